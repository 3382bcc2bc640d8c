/*
 * Drives tick-by-tick playback over the contract tick lists held in
 * ServerMappingMapper._ExporterCode, and handles the toolbar and window events of the main form.
 * NextContractCode picks the contract whose next unplayed tick comes earliest. UpdateContractTick
 * copies that tick into the contract's live fields. RefershSrategy replays the same tick range
 * into each matching account's bars, and RefreshPlayStatus then redraws the status text and any
 * open windows. InitInstrumentList picks the start time and trade date for the current account,
 * and registerDate_DoWork sends a date message built from each contract's last tick. Every one of
 * these reads the same static arrays, and none of them advances TickPlayIndex.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Visitors;
using mentor.Workers;

namespace mentor.Managers
{
    internal partial class ManagerDatabase : Form
    {
        /// <summary>
        /// Sets AdapterContainer._UtilsCode (a start time) and _CreatorCode (a trade date) for the
        /// selected account, then starts the database with AwakeDatabase. When no contract has a
        /// next tick, it falls back to the first period of the account's product on the date from
        /// DeleteDic. It returns early, changing nothing, if the account index is invalid or that
        /// date yields no usable period.
        /// </summary>
        internal void InitInstrumentList()
        {
            int m = AdapterContainer.collectionContainer;
            // Guards every later use of the account: the index must be inside the array, the slot
            // must be non-null, and _IdentifierManager must not be negative.
            if (m < 0 || m >= AdapterContainer._AccountContainer.Length || AdapterContainer._AccountContainer[m] == null || AdapterContainer._AccountContainer[m]._IdentifierManager < 0) return;
            // The result is kept in _ProcessorRepository. A value of -1 means that no contract has
            // a next tick before SYEndDate.
            _ProcessorRepository = NextContractCode();
            if (_ProcessorRepository < 0)
            {
                DateTime configDate = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, ServerMappingMapper._InvocationCode);
                // The fallback needs a date strictly later than _InvocationCode. An equal or
                // earlier date leaves every AdapterContainer field untouched.
                if (configDate <= ServerMappingMapper._InvocationCode)
                    return;
                int product = AdapterContainer._AccountContainer[m].m_WrapperManager;
                struDateTimePeriod[] period = mdlRunFormula2.GetDateTimePeriod(product, configDate);
                if (period.Length == 0)
                    return;
                AdapterContainer._UtilsCode = period[0]._ConfigWrapper;
                AdapterContainer._CreatorCode = configDate;
            }
            else
            {
                // Looks at the contract's next unplayed tick, at TickPlayIndex + 1.
                // NextContractCode only returns contracts that have such a tick, so the index is
                // in range here.
                if (_ProcessorRepository >= 0 && ServerMappingMapper.PrintError(m, ServerMappingMapper._ExporterCode[_ProcessorRepository].predicateTemplate[ServerMappingMapper._ExporterCode[_ProcessorRepository].TickPlayIndex + 1], _ProcessorRepository))
                {
                    AdapterContainer._UtilsCode = ServerMappingMapper._ExporterCode[_ProcessorRepository].predicateTemplate[ServerMappingMapper._ExporterCode[_ProcessorRepository].TickPlayIndex + 1].ActionDateTime;
                    AdapterContainer._CreatorCode = mdlRunFormula2.getTradeDate(AdapterContainer.m_AttrContainer);
                }
                else
                {
                    // PrintError rejected the next tick, so the current playback time and
                    // _InvocationCode are used instead of values taken from the tick.
                    AdapterContainer._UtilsCode = mdlRunFormula2.CurrentDateTime;
                    AdapterContainer._CreatorCode = ServerMappingMapper._InvocationCode;
                }
            }
            // These two assignments run only after one of the branches above has set both
            // _UtilsCode and _CreatorCode.
            AdapterContainer.itemCode = m;
            AdapterContainer._RefCode = true;
            if (AdapterContainer._GetterContainer)
            {
                AwakeDatabase(null, null);
            }
            else
            {
                AwakeDatabase(null, null);
            }
        }

        private void ManagerDatabase_SizeChanged(object sender, EventArgs e)
        {
            // Switches between two states on each size change: borderless and maximized, or
            // sizable with the window state saved before the switch.
            if (this.FormBorderStyle == FormBorderStyle.None)
            {
                this.WindowState = identifierRepository;
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            else
            {
                // Saves the current WindowState first, so that the next call can restore it from
                // identifierRepository.
                identifierRepository = this.WindowState;
                // The form is hidden while its border and state change, and shown again
                // afterwards.
                this.SetVisibleCore(false);
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.SetVisibleCore(true);
            }
        }

        private void ToolStripButton_Config_Click(object sender, EventArgs e)
        {
            mentor.Configurations.ProducerListenerConfig.DeleteMapper().ShowDialog();
        }

        private void ToolStripButton_Monitor_Click(object sender, EventArgs e)
        {
            // CountContainer is called on every use, and the same window is closed if visible or
            // shown otherwise, so the button works as a show/hide toggle.
            if (ConsumerManagerAdapter.CountContainer().Visible)
            {
                ConsumerManagerAdapter.CountContainer().Close();
            }
            else
            {
                ConsumerManagerAdapter.CountContainer().Show(this);
            }
        }

        /// <summary>
        /// Applies the wait cursor or the default cursor to the form, to each non-null MDI child,
        /// and to three controls under every thread entry of every non-null account.
        /// </summary>
        internal void SetBusyCursor(bool busy)
        {
            Cursor cursor = busy ? Cursors.WaitCursor : Cursors.Default;
            this.Cursor = cursor;
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i] != null)
                {
                    this.MdiChildren[i].Cursor = cursor;
                }
            }
            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                if (AdapterContainer._AccountContainer[i] != null)
                {
                    for (int j = 0; j < AdapterContainer._AccountContainer[i].m_ThreadManager.Count; j++)
                    {
                        // Assumes that _Merchant, database and _Visitor are set on every entry in
                        // m_ThreadManager.
                        AdapterContainer._AccountContainer[i].m_ThreadManager[j].m_DatabaseAttribute._Merchant.Cursor = cursor;
                        AdapterContainer._AccountContainer[i].m_ThreadManager[j].m_DatabaseAttribute.database.Cursor = cursor;
                        AdapterContainer._AccountContainer[i].m_ThreadManager[j].m_DatabaseAttribute._Visitor.Cursor = cursor;
                    }
                }
            }
        }

        private void ToolStripButton_DB_Click(object sender, EventArgs e)
        {
            GlobalContextWorker.ExcludeDescriptor().ShowDialog();
        }

        private void mnuConfig_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripButton_Instrument_Click(object sender, EventArgs e)
        {
            // The flag and the visibility of _StatusDatabase are kept in step: each click flips
            // the flag and copies it to Visible.
            AdapterContainer._DescriptorCode.modelTemplate = !AdapterContainer._DescriptorCode.modelTemplate;
            _StatusDatabase.Visible = AdapterContainer._DescriptorCode.modelTemplate;
            writerComposer.Show();
        }


        /// <summary>
        /// Copies the next unplayed tick (at TickPlayIndex + 1) of contract next_asset into its
        /// live quote fields. The caller must make sure that index exists and must advance
        /// TickPlayIndex itself.
        /// </summary>
        private void UpdateContractTick(int next_asset)
        {
            int newTickCount = ServerMappingMapper._ExporterCode[next_asset].TickPlayIndex + 1;
            struTickData newTick = ServerMappingMapper._ExporterCode[next_asset].predicateTemplate[newTickCount];
            //Last Prices
            ServerMappingMapper._ExporterCode[next_asset].LastCurrentPrice = ServerMappingMapper._ExporterCode[next_asset].CurrentPrice;
            // The previous best buy and sell prices are saved here, before they are overwritten
            // from the new tick further down.
            ServerMappingMapper._ExporterCode[next_asset].LastBuyPrice = ServerMappingMapper._ExporterCode[next_asset].BuyPrice1;
            ServerMappingMapper._ExporterCode[next_asset].LastSellPrice = ServerMappingMapper._ExporterCode[next_asset].SellPrice1;

            // TotalTradeVol is assigned, not added, because it already holds the running day
            // total.
            ServerMappingMapper._ExporterCode[next_asset].DayTradeVol = newTick.TotalTradeVol;

            // One class type carries its traded value directly in Amount. For every other type,
            // the value is worked out from the tick.
            if (ServerMappingMapper._ExporterCode[next_asset].ClassType == PublisherConsumer.CollectWrapper(~33683919 ^ -33660808))
            {
                ServerMappingMapper._ExporterCode[next_asset].DayTradeAmount += newTick.Amount;
            }
            else
            {
                // Value is average price × volume × the product's volume multiple. For example,
                // 100 × 3 × 10 = 3000 is added to DayTradeAmount.
                ServerMappingMapper._ExporterCode[next_asset].DayTradeAmount += newTick.AveragePrice * newTick.TradeVol * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[next_asset].ProductIndex].VolumeMultiple;
            }

            //update current tick info
            ServerMappingMapper._ExporterCode[next_asset].CurrentDateTime = newTick.ActionDateTime;
            ServerMappingMapper._ExporterCode[next_asset].OpenIntDiff = newTick.OpenIntDiff;
            ServerMappingMapper._ExporterCode[next_asset].OpenInt = newTick.OpenInt;
            ServerMappingMapper._ExporterCode[next_asset].DayOpenPrice = newTick.DayOpenPrice;

            // The old day high and low must be saved before they are replaced, because the
            // CurrentPriceHigh and CurrentPriceLow tests below compare old with new.
            ServerMappingMapper._ExporterCode[next_asset].LastDayHighPrice = ServerMappingMapper._ExporterCode[next_asset].DayHighPrice;
            ServerMappingMapper._ExporterCode[next_asset].LastDayLowPrice = ServerMappingMapper._ExporterCode[next_asset].DayLowPrice;
            ServerMappingMapper._ExporterCode[next_asset].DayHighPrice = newTick.DayHighPrice;
            ServerMappingMapper._ExporterCode[next_asset].DayLowPrice = newTick.DayLowPrice;

            // A tick with zero volume leaves the current price, volume and BS from the last trade
            // in place.
            if (newTick.TradeVol != 0)
            {//no recored( time switch case) do not update
                ServerMappingMapper._ExporterCode[next_asset].CurrentPrice = newTick.TradePrice;
                ServerMappingMapper._ExporterCode[next_asset].CurrentVol = newTick.TradeVol;
                ServerMappingMapper._ExporterCode[next_asset].BS = newTick.BS;
            }
            // If the previous high was positive and the new day high is above it, this tick set a
            // new high. For example, 50 → 52 makes CurrentPriceHigh 52. Otherwise CurrentPriceHigh
            // falls back to CurrentPrice.
            if (ServerMappingMapper._ExporterCode[next_asset].LastDayHighPrice > 0 && ServerMappingMapper._ExporterCode[next_asset].LastDayHighPrice < ServerMappingMapper._ExporterCode[next_asset].DayHighPrice)
            {
                ServerMappingMapper._ExporterCode[next_asset].CurrentPriceHigh = ServerMappingMapper._ExporterCode[next_asset].DayHighPrice;
            }
            else
            {
                ServerMappingMapper._ExporterCode[next_asset].CurrentPriceHigh = ServerMappingMapper._ExporterCode[next_asset].CurrentPrice;
            }
            // The same rule mirrored for lows: a positive previous low that the new day low
            // undercuts means this tick made the new low.
            if (ServerMappingMapper._ExporterCode[next_asset].LastDayLowPrice > 0 && ServerMappingMapper._ExporterCode[next_asset].LastDayLowPrice > ServerMappingMapper._ExporterCode[next_asset].DayLowPrice)
            {
                ServerMappingMapper._ExporterCode[next_asset].CurrentPriceLow = ServerMappingMapper._ExporterCode[next_asset].DayLowPrice;
            }
            else
            {
                ServerMappingMapper._ExporterCode[next_asset].CurrentPriceLow = ServerMappingMapper._ExporterCode[next_asset].CurrentPrice;
            }
            ServerMappingMapper._ExporterCode[next_asset].BuyPrice1 = newTick.BuyPrice1;
            ServerMappingMapper._ExporterCode[next_asset].BuyVol1 = newTick.BuyVol1;
            ServerMappingMapper._ExporterCode[next_asset].SellPrice1 = newTick.SellPrice1;
            ServerMappingMapper._ExporterCode[next_asset].SellVol1 = newTick.SellVol1;

            // These three flags tell other code that the board, cmm and hold views need redrawing.
            ServerMappingMapper._ExporterCode[next_asset].BoardNeedUpdate = true;
            ServerMappingMapper._ExporterCode[next_asset].CmmNeedUpdate = true;
            ServerMappingMapper._ExporterCode[next_asset].HoldNeedUpdate = true;

        }


        /// <summary>
        /// For each running account whose _DicManager equals key, feeds every tick of contract
        /// param that the account has not yet seen, up to and including the next tick, into
        /// updateBarData and SelectBridge. Afterwards m_MethodManager records the time of the next
        /// tick.
        /// </summary>
        private void RefershSrategy(int param, string key)
        {
            int nextEffectiveId = ServerMappingMapper._ExporterCode[param].TickPlayIndex + 1;

            int newEffectiveId = nextEffectiveId;

            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                // Skips null accounts and accounts with any of the three flags set.
                // RefreshPlayStatus uses the same filter, but without the key test.
                if (AdapterContainer._AccountContainer[i] != null && !AdapterContainer._AccountContainer[i]._ConfigurationManager && !AdapterContainer._AccountContainer[i].m_RegistryManager && !AdapterContainer._AccountContainer[i]._BroadcasterManager
                    && AdapterContainer._AccountContainer[i]._DicManager == key)
                {
                    // Reset for each account, because each account has its own m_MethodManager.
                    newEffectiveId = nextEffectiveId;
                    // Searches backwards for the last tick at or before the account's stored time.
                    // If that is tick 7 and the next index is 10, ticks 8 to 10 are replayed. If
                    // no earlier tick qualifies, only the next tick is replayed.
                    for (int j = nextEffectiveId - 1; j >= 0; j--)
                    {
                        if (ServerMappingMapper._ExporterCode[param].predicateTemplate[j].ActionDateTime <= AdapterContainer._AccountContainer[i].m_MethodManager)
                        {
                            newEffectiveId = j + 1;
                            break;
                        }

                    }
                    // The upper bound is inclusive, so the next tick itself is always fed in, even
                    // when the range holds only that tick.
                    for (int j = newEffectiveId; j <= nextEffectiveId; j++)
                    {
                        mdlRunFormula2.updateBarData(ServerMappingMapper._ExporterCode[param].ProductIndex
                            , ServerMappingMapper._ExporterCode[param].predicateTemplate[j]
                            , ServerMappingMapper._ExporterCode[param].LastDayHighPrice, ServerMappingMapper._ExporterCode[param].LastDayLowPrice
                            , AdapterContainer._AccountContainer[i].m_AlgoManager, AdapterContainer._AccountContainer[i].m_SetterManager, AdapterContainer._AccountContainer[i]._DispatcherManager);
                        AdapterContainer._AccountContainer[i].SelectBridge(true, ServerMappingMapper._ExporterCode[param].predicateTemplate[j], true);
                    }
                    // Storing this time makes the next call start its backward search from here,
                    // so no tick is fed to the same account twice.
                    AdapterContainer._AccountContainer[i].m_MethodManager = ServerMappingMapper._ExporterCode[param].predicateTemplate[nextEffectiveId].ActionDateTime;
                }

            }
        }

        /// <summary>
        /// Returns the index of the contract whose next unplayed tick has the earliest
        /// ActionDateTime before SYEndDate, or -1 if there is none.
        /// </summary>
        private int NextContractCode()
        {
            int res = -1;
            DateTime lastTime = mdlRunFormula2.SYEndDate;

            for (int i = 0; i < ServerMappingMapper._ExporterCode.Length; i++)
            {
                // A contract whose TickPlayIndex already points at its last tick has nothing left
                // to play.
                if (ServerMappingMapper._ExporterCode[i].TickPlayIndex + 1 >= ServerMappingMapper._ExporterCode[i].predicateTemplate.Count)
                    continue; //No Data
                // The test is strict, so ticks at SYEndDate or later are never chosen. On equal
                // times, the contract with the lower index wins.
                if (ServerMappingMapper._ExporterCode[i].predicateTemplate[ServerMappingMapper._ExporterCode[i].TickPlayIndex + 1].ActionDateTime < lastTime)
                {
                    lastTime = ServerMappingMapper._ExporterCode[i].predicateTemplate[ServerMappingMapper._ExporterCode[i].TickPlayIndex + 1].ActionDateTime;
                    res = i;
                }
            }
            return res;
        }


        /// <summary>
        /// Builds a binary date message for the DateTime argument and passes it to
        /// ObserverError.InsertAttribute. Only when the date equals _BroadcasterCode does the
        /// message also list each contract's last tick time.
        /// </summary>
        private void registerDate_DoWork(object accept, DoWorkEventArgs interceptor)
        {
            DateTime key = (DateTime)interceptor.Argument;
            if (key == ServerMappingMapper._BroadcasterCode)
            {

                int num = ServerMappingMapper._ExporterCode.Length;
                // 7 bytes of header: one type byte, a 2-byte day offset and a 4-byte contract
                // count. Each contract then adds 2 + name bytes + 6. For example, a 4-character
                // ContractID takes 8 UTF-16 bytes, so 16 bytes in all.
                int length = 7;
                for (int i = 0; i < num; i++)
                {
                    byte[] temp = Encoding.Unicode.GetBytes(ServerMappingMapper._ExporterCode[i].ContractID);
                    length += 2 + temp.Length + 6;
                }

                byte[] buf = new byte[length];
                buf[0] = 26;
                length = 1;
                // Only the first two bytes from BitConverter are copied, in machine byte order, so
                // the day offset from SYBeginDate must fit in two bytes.
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, key)), 0, buf, length, 2);
                length += 2;
                Array.Copy(BitConverter.GetBytes(num), 0, buf, length, 4);
                length += 4;
                for (int i = 0; i < num; i++)
                {
                    DateTime last;
                    if (ServerMappingMapper._ExporterCode[i].predicateTemplate.Count > 0)
                    {
                        // Uses the EndDateTime of the contract's last tick. A contract with no
                        // ticks reports SYBeginDate, which gives a day offset of 0.
                        last = ServerMappingMapper._ExporterCode[i].predicateTemplate[ServerMappingMapper._ExporterCode[i].predicateTemplate.Count - 1].EndDateTime;
                    }
                    else
                    {
                        last = mdlRunFormula2.SYBeginDate;
                    }
                    byte[] temp = Encoding.Unicode.GetBytes(ServerMappingMapper._ExporterCode[i].ContractID);
                    // The length prefix counts bytes, not characters. The name is encoded with
                    // Encoding.Unicode, the same encoding used when the buffer size was worked
                    // out.
                    Array.Copy(BitConverter.GetBytes(temp.Length), 0, buf, length, 2);
                    length += 2;
                    Array.Copy(temp, 0, buf, length, temp.Length);
                    length += temp.Length;
                    Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, last)), 0, buf, length, 2);
                    length += 2;
                    // Time of day in milliseconds as a 4-byte int. The date part is carried by the
                    // preceding day offset.
                    Array.Copy(BitConverter.GetBytes((int)last.TimeOfDay.TotalMilliseconds), 0, buf, length, 4);
                    length += 4;
                }
                try
                {
                    byte[] res = ObserverError.InsertAttribute(buf, false, 0);
                }
                catch (Exception p)
                {
                    // Any failure from InsertAttribute is thrown again, so it leaves the handler
                    // instead of being swallowed.
                    throw p;
                }
            }
            else
            {
                // For every other date, only the 7-byte header is sent, with the contract count
                // written as zero.
                byte[] buf = new byte[7];
                buf[0] = 26;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, key)), 0, buf, 1, 2);
                Array.Copy(BitConverter.GetBytes(0), 0, buf, 3, 4);
                try
                {
                    byte[] res = ObserverError.InsertAttribute(buf, false, 0);
                }
                catch (Exception p)
                {
                    throw p;
                }
            }

        }

        /// <summary>
        /// Refreshes the screen after a playback step: the status text, every visible singleton
        /// window, and each running account through ReadMapping.
        /// </summary>
        internal void RefreshPlayStatus(object sender, EventArgs e)
        {
            // m_WriterDatabase is disabled on every refresh, whatever the playback state.
            m_WriterDatabase.Enabled = false;
            // The first part of the status text is a fixed string when m_StructCode is set, and
            // comes from LoginCode otherwise. Both parts are joined with " | ".
            m_ObserverRepository.Text = (AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(~-888753555 ^ 888744628) : AdapterContainer.LoginCode(mdlRunFormula2.CurrentDateTime)) + " | " + AdapterContainer.IncludeCode(mdlRunFormula2.CurrentDateTime);

            if (AttributeInterpreter.InterruptIssuer().Visible)
            {
                AttributeInterpreter.InterruptIssuer().DefineIssuer(mdlRunFormula2.CurrentDateTime);
            }
            if (ThreadIssuer.QueryManager().Visible)
            {
                ThreadIssuer.QueryManager().MoveManager();
            }
            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                if (AdapterContainer._AccountContainer[i] != null && !AdapterContainer._AccountContainer[i]._ConfigurationManager && !AdapterContainer._AccountContainer[i].m_RegistryManager && !AdapterContainer._AccountContainer[i]._BroadcasterManager)
                {
                    AdapterContainer._AccountContainer[i].ReadMapping();
                }
            }
            if (ConsumerManagerAdapter.CountContainer().Visible)
            {
                ConsumerManagerAdapter.CountContainer().ListProcessor(false);
                ConsumerManagerAdapter.CountContainer().ChangeProcessor(false);
                ConsumerManagerAdapter.CountContainer().CancelProcessor();
            }
            if (GetClient()._AdapterComposer.Visible)
            {
                GetClient().RegisterDatabase(2, -1);
            }
        }

       

        /// <summary>
        /// Tells whether going from fromDate to toDate crosses a period boundary of the kind chosen
        /// by _QueueCode. The answer is always false when _ExpressionRepository is set or the code
        /// is 0, and for any code not handled below.
        /// </summary>
        private bool IsPeriodCrossed(DateTime fromDate, DateTime toDate)
        {
            if (_ExpressionRepository) return false;

            if (ServerMappingMapper._QueueCode == 0) return false;
            if (ServerMappingMapper._QueueCode == 1)
            {
                // Weekly rule: the day of week going back (Friday 5 → Monday 1) shows a week
                // boundary, and so does a gap of 7 days or more.
                if (fromDate.DayOfWeek > toDate.DayOfWeek || mdlRunFormula2.DateDiff(enumDateInterval.Day, fromDate, toDate) >= 7)
                    return true;
            }
            if (ServerMappingMapper._QueueCode == 2)
            {
                // Monthly rule: only the Month property is compared. The year is not checked.
                if (fromDate.Month != toDate.Month)
                    return true;
            }
            if (ServerMappingMapper._QueueCode == 3)
            {
                // Crossed only when fromDate falls on or before poolCode and toDate falls after
                // it. Both dates are cut to their date part before the comparison.
                if (fromDate.Date <= ServerMappingMapper.poolCode && toDate.Date > ServerMappingMapper.poolCode)
                    return true;
            }
            return false;
        }
    }
}
