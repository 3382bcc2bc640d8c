/*
 * Loads and prepares price-bar data for charting and maps clock times to trading dates, using the
 * shared static tables Instrument, Product, BonusRight and Commission. The mode value
 * mentor.Visitors.AdapterContainer.m_WriterContainer switches several rules. Mode 4 drops the
 * intraday cutoff, modes 3 and 4 change how the loaders step between dates, and mode 1 lets the
 * loaders roll from one contract code to the next. GetBarData chooses a loading path from
 * DrawType. Most paths walk backwards one trading date at a time through ServerMappingMapper,
 * putting each older batch in front. They then append the current day and apply a bonus
 * adjustment. The lookup and date helpers above GetBarData supply the indexes and dates those
 * paths need. CalcDic removes one matching Commission entry and updates visible views.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mentor.Mappers;

namespace mentor
{
    public partial class mdlRunFormula2
    {
        /// <summary>
        /// Returns the BeginTradeDate of the bar at BarIndex. Any index below 0 or at or past
        /// BarData.Count gives SYBeginDate instead, so callers can probe one position past either
        /// end without an exception.
        /// </summary>
        public static DateTime getTradeDate(int BarIndex, List<struBarData> BarData)
        {
            if (BarIndex < 0)
                return SYBeginDate;
            else if (BarIndex >= BarData.Count)
                return SYBeginDate;
            else
                return BarData[BarIndex].BeginTradeDate;
        }

        /// <summary>
        /// Maps a clock time to a trading date using the date table UsingTradeDate. Times at or
        /// after the cutoff minute, and all of Saturday and Sunday, go to the next listed date
        /// after the calendar day through DeleteDic. Times before the cutoff on Monday to Friday
        /// keep their own calendar day.
        /// </summary>
        public static DateTime getTradeDateBak(DateTime ActionDateTime, DateTime[] UsingTradeDate)
        {
            DateTime outTradeDate;
            int CloseMinute;

            // In mode 4 the cutoff is 1440. TimeOfDay.TotalMinutes is always below 1440, so
            // weekdays never roll forward and only weekends use the table. In every other mode the
            // cutoff is minute 1010 of the day (16:50).
            if (mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
            {
                CloseMinute = 1440;
            }
            else
            {
                CloseMinute = 1010;
            }
            if (ActionDateTime.DayOfWeek == DayOfWeek.Friday)
            {
                if (ActionDateTime.TimeOfDay.TotalMinutes >= CloseMinute)
                {
                    outTradeDate = DeleteDic(UsingTradeDate, ActionDateTime.Date);
                }
                else
                {
                    outTradeDate = ActionDateTime.Date
                                   .AddDays(0);
                }
            }
            else if (ActionDateTime.DayOfWeek == DayOfWeek.Saturday)
            {
                // A weekend time always goes to the first table entry after that day. If the table
                // holds no later entry, DeleteDic returns the weekend day itself.
                outTradeDate = DeleteDic(UsingTradeDate, ActionDateTime.Date);
            }
            else if (ActionDateTime.DayOfWeek == DayOfWeek.Sunday)
            {
                outTradeDate = DeleteDic(UsingTradeDate, ActionDateTime.Date);
            }
            else
            {
                if (ActionDateTime.TimeOfDay.TotalMinutes >= CloseMinute)
                {
                    outTradeDate = DeleteDic(UsingTradeDate, ActionDateTime.Date);
                }
                else
                {
                    outTradeDate = ActionDateTime.Date
                                   .AddDays(0);
                }
            }
            return outTradeDate;
        }

        /// <summary>
        /// Same mapping as getTradeDateBak, but it uses no date table: the next trading day is
        /// found from the weekday alone. Because of this, a weekday holiday is still returned as a
        /// trading date.
        /// </summary>
        public static DateTime getTradeDate(DateTime ActionDateTime)
        {
            // Mode 4 uses no cutoff at all and simply drops the time of day.
            if (mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
            {
                return ActionDateTime.Date;
            }

            DateTime outTradeDate;
            int CloseMinute = 1010;
            if (ActionDateTime.DayOfWeek == DayOfWeek.Friday)
            {
                // Friday at or after 16:50 moves on by three days to Monday. For example, Friday
                // at 17:00 is TotalMinutes 1020, which is at least 1010, so the result is
                // Date.AddDays(3).
                if (ActionDateTime.TimeOfDay.TotalMinutes >= CloseMinute)
                {
                    outTradeDate = ActionDateTime.Date
                                   .AddDays(3);
                }
                else
                {
                    outTradeDate = ActionDateTime.Date
                                   .AddDays(0);
                }
            }
            else if (ActionDateTime.DayOfWeek == DayOfWeek.Saturday)
            {
                // Saturday adds 2 days and Sunday adds 1, so both land on the following Monday
                // whatever the time of day.
                outTradeDate = ActionDateTime.Date
                               .AddDays(2);
            }
            else if (ActionDateTime.DayOfWeek == DayOfWeek.Sunday)
            {
                outTradeDate = ActionDateTime.Date
                               .AddDays(1);
            }
            else
            {
                // Monday to Thursday at or after the cutoff moves to the next calendar day, so
                // Thursday evening becomes Friday. Earlier times keep their own date.
                if (ActionDateTime.TimeOfDay.TotalMinutes >= CloseMinute)
                {
                    outTradeDate = ActionDateTime.Date
                                   .AddDays(1);
                }
                else
                {
                    outTradeDate = ActionDateTime.Date
                                   .AddDays(0);
                }
            }
            return outTradeDate;
        }

        /// <summary>
        /// Linear scan of Instrument that ignores letter case by upper-casing both sides. It
        /// returns the first matching position, or -1 when there is none. GetBarData uses the
        /// result directly as an Instrument index, so the contract it passes must be listed in
        /// Instrument.
        /// </summary>
        public static int getInstrumentIndex(string InstrumentID)
        {
            int InstrumentIndex = -1;
            for (int i = 0; i < Instrument.Count; i++)
            {
                if (Instrument[i].InstrumentID.ToUpper() == InstrumentID.ToUpper())
                {
                    InstrumentIndex = i;
                    break;
                }
            }
            return InstrumentIndex;
        }

        /// <summary>
        /// Works like getInstrumentIndex but over BonusRight. The argument is upper-cased once,
        /// before the loop, rather than on every comparison. A result of -1 means the contract has
        /// no bonus entries, and getBonusRightPrice treats -1 as "leave the price unchanged".
        /// </summary>
        public static int getBonusRightIndex(string InstrumentID)
        {
            InstrumentID = InstrumentID.ToUpper();
            int BonusRightIndex = -1;
            for (int i = 0; i < BonusRight.Count; i++)
            {
                if (BonusRight[i].InstrumentID.ToUpper() == InstrumentID)
                {
                    BonusRightIndex = i;
                    break;
                }
            }
            return BonusRightIndex;
        }

        /// <summary>
        /// Carries a price from an older trading date forward through every bonus event that falls
        /// after the price's own date and no later than CurrentTradeDate. Each event is applied in
        /// list order, and each result feeds the next event, so the effects compound.
        /// </summary>
        public static float getBonusRightPrice(int BonusRightIndex,
                                               DateTime PriceTradeDateTime,
                                               float Price,
                                               DateTime CurrentTradeDate)
        {
            // Both an unknown contract (index -1) and a contract with an empty event list return
            // the input price unchanged.
            if (BonusRightIndex == -1)
                return Price;
            else if (BonusRight[BonusRightIndex].BonusRight2.Count <= 0)
                return Price;

            // Both times pass through getTradeDate(DateTime) first. This way a time after the
            // cutoff counts toward the next trading date before it is compared with the event
            // dates.
            DateTime PriceTradeDate = getTradeDate(PriceTradeDateTime);
            DateTime CurrentDate = getTradeDate(CurrentTradeDate);
            for (int i = 0; i < BonusRight[BonusRightIndex].BonusRight2.Count; i++)
            {
                // The scan stops at the first event later than the current date, which means
                // BonusRight2 must be sorted by TradeDate in ascending order. Events on or before
                // the price's own date are skipped because the price already reflects them.
                if (BonusRight[BonusRightIndex].BonusRight2[i].TradeDate > CurrentDate)
                    break;
                else if (PriceTradeDate >= BonusRight[BonusRightIndex].BonusRight2[i].TradeDate)
                    continue;

                // New price = (price + IssuePrice*IssueStock - BonusAmount) / (1 + BonusStock +
                // IssueStock). For example, price 10 with BonusAmount 0.5, BonusStock 0.1 and no
                // issue gives (10 - 0.5) / 1.1, which is about 8.64.
                float BonusAmount = BonusRight[BonusRightIndex].BonusRight2[i].IssuePrice *
                                    BonusRight[BonusRightIndex].BonusRight2[i].IssueStock -
                                    BonusRight[BonusRightIndex].BonusRight2[i].BonusAmount;
                float BonusStock = BonusRight[BonusRightIndex].BonusRight2[i].BonusStock +
                                   BonusRight[BonusRightIndex].BonusRight2[i].IssueStock;
                Price = (Price + BonusAmount) / (1 + BonusStock);
            }
            return Price;
        }
        /// <summary>
        /// Binary search over last, which must be sorted in ascending order. It returns the first
        /// entry strictly later than selection. If no entry is later, it returns selection itself.
        /// For example, with entries 3, 4, 5 and selection 4, the result is 5. With selection 6,
        /// the result is 6.
        /// </summary>
        internal static DateTime DeleteDic(DateTime[] last, DateTime selection)
        {
            DateTime value;
            int max = 0;
            int min = 0;
            int middle = 0;
            int ceiling = 0;

            min = 0;
            ceiling = last.Length - 1;
            // An empty table has nothing to search, so the input is returned unchanged.
            if (last.Length == 0)
            {
                return selection;
            }
            // The loop keeps selection above last[min] or at min, and at or below last[ceiling].
            // It narrows the range until the two bounds are adjacent or equal. For a one-element
            // table the body runs once and both bounds stay at 0.
            do
            {
                middle = min + (int)((double)(ceiling - min) / 2);
                if (selection <= last[middle])
                {
                    ceiling = middle;
                }
                else
                {
                    min = middle;
                }
            }
            while ((ceiling - min) > 1);
            // This picks the lowest index whose entry is at or above selection. If selection is
            // above every entry, it falls through to the last index.
            if (selection <= last[min])
            {
                max = min;
            }
            else
            {
                max = ceiling;
            }

            // An exact match is skipped in favour of the next entry, so the result is always
            // strictly later than selection, unless the match is the last entry. In that case
            // selection is returned.
            if (selection < last[max])
            {
                value = last[max];
            }
            else
            {
                if (max < last.Length - 1)
                    value = last[max + 1];
                else
                    value = selection;
            }
            return value;
        }

        /// <summary>
        /// Builds the bars, the list of contracts used, the real-time data days and the average
        /// daily range for one contract and chart type. Every branch that loads history fills
        /// BarData from the newest date backwards. Each batch goes in at index 0, so the final list
        /// runs from oldest to newest. Unless IsDrawRT is set, the current day's bars are appended
        /// at the end afterwards.
        /// </summary>
        public static struGetBarData GetBarData(string ContractNO,
                                                int CategoryIndex,
                                                bool IsDrawRT,
                                                DateTime DrawRTTradeDate,
                                                string DrawType,
                                                float TimePeriod,
                                                bool IsBonusRight,
                                                bool IsOptimize,
                                                DateTime OptimizeBeginDate,
                                                bool IsBonusRight2 = false)
        {
            List<struBarData> BarData = new List<struBarData>();
            List<string> ContractNOList = new List<string>();
            List<DateTime> DataDays_RT = new List<DateTime>();
            List<struContractList> ContractList = new List<struContractList>();
            float AvgPriceRange = 0;
            struGetBarData tmpGetBarData = new struGetBarData();
            // An optimisation run that is not a real-time draw returns empty lists and an
            // AvgPriceRange of 0 without touching any table. It follows that whenever IsOptimize
            // is true further down, IsDrawRT is also true.
            if (IsOptimize && !IsDrawRT)
            {
                tmpGetBarData.BarData = BarData;
                tmpGetBarData.DataDays_RT = DataDays_RT;
                tmpGetBarData.ContractList = ContractList;
                tmpGetBarData.AvgPriceRange = AvgPriceRange;
                return tmpGetBarData;
            }
            
            // The first entry is the requested contract. Contract rolls in mode 1 append later
            // codes, and the ContractList section at the end reads this list back.
            ContractNOList.Add(ContractNO);
            DateTime CurrentTradeDateTime = CurrentDateTime;
            List<struBarData> tmpBarData = new List<struBarData>();
            if (DrawType == "TimeChart")
            {
                // A TimePeriod strictly between 0 and 1 uses LoginError for each date and passes
                // TimePeriod unchanged to WriteError.
                if (0 < TimePeriod && TimePeriod < 1)
                {
                    int InstrumentIndex = getInstrumentIndex(ContractNO);
                    string ProductID = Instrument[InstrumentIndex].ProductID;
                    int PropertyTask = getProductIndex(ProductID);
                    int BonusRightIndex = getBonusRightIndex(ContractNO);

                    struProductTradeDate[] ProductTradeDate = Product[PropertyTask].ProductTradeDate;
                    // DrawRTTradeDate is replaced by the QueryError result for the day after it.
                    // When IsDrawRT is set, this value becomes both the current trading date and
                    // the first date loaded.
                    DrawRTTradeDate = ServerMappingMapper.QueryError(ProductTradeDate, DrawRTTradeDate.AddDays(1));
                    DateTime CurrentTradeDate;
                    DateTime Date;
                    if (IsDrawRT)
                    {
                        CurrentTradeDate = DrawRTTradeDate;
                        Date = DrawRTTradeDate;
                    }
                    else
                    {
                        CurrentTradeDate = getTradeDate(CurrentTradeDateTime);
                        Date = ServerMappingMapper.QueryError(ProductTradeDate, CurrentTradeDate);
                    }
                    string contractCode = ContractNO;

                    // Outside optimisation, the loop repeats until BarData holds at least
                    // _ImporterContainer bars. During optimisation it repeats while Date is not
                    // earlier than OptimizeBeginDate. The breaks inside also stop it at
                    // SYBeginDate or when a load returns null.
                    while (!(IsOptimize || BarData.Count >= mentor.Visitors.AdapterContainer._ImporterContainer) ||
                           (IsOptimize && Date >= OptimizeBeginDate))
                    {
                        // In mode 1, and outside optimisation, ChangeError may switch to a
                        // different contract code and date before loading. Each new code is
                        // recorded once at the point where it first appears.
                        if (mentor.Visitors.AdapterContainer.m_WriterContainer == 1 && !IsOptimize)
                        {
                            mentor.Adapter.SystemManagerAdapter nextContract = ServerMappingMapper.ChangeError(contractCode, Date);
                            if (contractCode != nextContract._MappingTask)
                            {
                                ContractNOList.Add(nextContract._MappingTask);
                            }
                            contractCode = nextContract._MappingTask;
                            Date = nextContract.propertyTask;
                        }
                        if (Date <= SYBeginDate)
                            break;
                        tmpBarData = ServerMappingMapper.LoginError(ProductID, contractCode, Date);
                        if (tmpBarData == null)
                            break;
                        tmpBarData = ServerMappingMapper.WriteError(tmpBarData, CategoryIndex, TimePeriod);
                        // Each batch goes in front, so the batch from this pass ends up before all
                        // the bars already in BarData.
                        BarData.InsertRange(0, tmpBarData);
                        // Modes 3 and 4 step to the next date to load with ConcatError, and all
                        // other modes use QueryError. The same split appears in each
                        // backward-loading loop that follows.
                        if (mentor.Visitors.AdapterContainer.m_WriterContainer == 3 ||
                            mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
                        {
                            Date = ServerMappingMapper.ConcatError(ProductTradeDate, Date);
                        }
                        else
                        {
                            Date = ServerMappingMapper.QueryError(ProductTradeDate, Date);
                        }
                    }

                    // Today's bars come from UpdateError rather than the history loader. They are
                    // added last, so they end up after all the history.
                    if (!IsDrawRT)
                    {
                        tmpBarData = ServerMappingMapper.UpdateError(Instrument[InstrumentIndex].ProductID, ContractNO, CurrentTradeDate);
                        List<struBarData> tmpBarData2 = ServerMappingMapper.WriteError(tmpBarData, CategoryIndex, TimePeriod);
                        BarData.AddRange(tmpBarData2);
                    }
                    // The two adjustments exclude each other: CreateError runs when IsBonusRight
                    // is set, and SortError runs only when IsBonusRight2 is set without
                    // IsBonusRight. Every path repeats this pattern.
                    if (IsBonusRight)
                    {
                        ServerMappingMapper.CreateError(ContractNO, BonusRightIndex, CurrentTradeDate, ref BarData);
                    }
                    if (!IsBonusRight && IsBonusRight2)
                    {
                        ServerMappingMapper.SortError(ContractNO, BonusRightIndex, ref BarData);
                    }
                }
                else if (TimePeriod < 0 || TimePeriod >= 1440)
                {
                    // This branch handles negative periods and periods of 1440 or more. It always
                    // gathers daily bars (period 1440) into BarData2 first, with a bar limit of at
                    // least 100000, and only afterwards converts them to the requested period.
                    int NumberRateDisplay = Math.Max(100000, mentor.Visitors.AdapterContainer._ImporterContainer);
                    int InstrumentIndex = getInstrumentIndex(ContractNO);
                    string ProductID = Instrument[InstrumentIndex].ProductID;
                    int PropertyTask = getProductIndex(ProductID);
                    int BonusRightIndex = getBonusRightIndex(ContractNO);

                    struProductTradeDate[] ProductTradeDate = Product[PropertyTask].ProductTradeDate;
                    DrawRTTradeDate = ServerMappingMapper.QueryError(ProductTradeDate, DrawRTTradeDate.AddDays(1));
                    DateTime CurrentTradeDate;
                    DateTime Date;
                    if (IsDrawRT)
                    {
                        CurrentTradeDate = DrawRTTradeDate;
                        Date = DrawRTTradeDate;
                    }
                    else
                    {
                        CurrentTradeDate = getTradeDate(CurrentTradeDateTime);
                        Date = ServerMappingMapper.QueryError(ProductTradeDate, CurrentTradeDate);
                    }
                    string contractCode = ContractNO;
                    mentor.Adapter.SystemManagerAdapter[] contractSteps;
                    List<struBarData> BarData2 = new List<struBarData>();
                    // Unlike the other loops, this one compares with '>', so it stops only once
                    // BarData2 holds more bars than NumberRateDisplay.
                    while (!(IsOptimize || BarData2.Count > NumberRateDisplay) ||
                           (IsOptimize && Date >= OptimizeBeginDate))
                    {
                        // When StopError reports a different contract, both steps load in the same
                        // pass. The first loads the old contract at the current Date, and the
                        // second loads the new contract at the date StopError returned. Otherwise
                        // only one step is loaded.
                        if (mentor.Visitors.AdapterContainer.m_WriterContainer == 1 && !IsOptimize)
                        {
                            mentor.Adapter.SystemManagerAdapter nextContract = ServerMappingMapper.StopError(contractCode, Date);
                            if (nextContract._MappingTask != contractCode)
                            {
                                ContractNOList.Add(nextContract._MappingTask);
                                contractSteps = new mentor.Adapter.SystemManagerAdapter[2];
                                contractSteps[0]._MappingTask = contractCode;
                                contractSteps[0].propertyTask = Date;
                                contractSteps[1]._MappingTask = nextContract._MappingTask;
                                contractSteps[1].propertyTask = nextContract.propertyTask;
                            }
                            else
                            {
                                contractSteps = new mentor.Adapter.SystemManagerAdapter[1];
                                contractSteps[0]._MappingTask = contractCode;
                                contractSteps[0].propertyTask = Date;
                            }
                        }
                        else
                        {
                            contractSteps = new mentor.Adapter.SystemManagerAdapter[1];
                            contractSteps[0]._MappingTask = contractCode;
                            contractSteps[0].propertyTask = Date;
                        }

                        // Each step updates contractCode and Date, so the next outer pass
                        // continues from the last step's contract and date.
                        for (int i = 0; i < contractSteps.Length; i++)
                        {
                            contractCode = contractSteps[i]._MappingTask;
                            Date = contractSteps[i].propertyTask;
                            if (Date <= SYBeginDate)
                                break;
                            tmpBarData = ServerMappingMapper.PatchError(ProductID, contractCode, Date, true);
                            if (tmpBarData == null)
                                break;
                            tmpBarData = ServerMappingMapper.WriteError(tmpBarData, CategoryIndex, 1440);
                            BarData2.InsertRange(0, tmpBarData);
                        }
                        // A break inside the for loop only ends that loop. These two checks repeat
                        // its exit conditions so that the outer loop stops as well.
                        if (Date <= SYBeginDate)
                        {
                            break;
                        }
                        if (tmpBarData == null)
                            break;
                        // This path always steps with ConcatError, whatever the mode, unlike the
                        // other loaders.
                        Date = ServerMappingMapper.ConcatError(ProductTradeDate, Date);
                    }
                    if (!IsDrawRT)
                    {
                        tmpBarData = ServerMappingMapper.UpdateError(Instrument[InstrumentIndex].ProductID, ContractNO, CurrentTradeDate);
                        tmpBarData = ServerMappingMapper.WriteError(tmpBarData, CategoryIndex, 1440);
                        BarData2.AddRange(tmpBarData);
                    }
                    if (IsBonusRight)
                    {
                        ServerMappingMapper.CreateError(ContractNO, BonusRightIndex, CurrentTradeDate, ref BarData2);
                    }
                    if (!IsBonusRight && IsBonusRight2)
                    {
                        ServerMappingMapper.SortError(ContractNO, BonusRightIndex, ref BarData2);
                    }

                    // -1 goes to MoveError and -2 to InitError. A period above 1440 goes to
                    // RunError with the whole number of days, for example 4320 / 1440 = 3. A
                    // period of exactly 1440 goes back through WriteError. Any other negative
                    // value assigns nothing, so BarData stays empty.
                    if (TimePeriod == -1)
                    {
                        BarData = ServerMappingMapper.MoveError(BarData2);
                    }
                    else if (TimePeriod == -2)
                    {
                        BarData = ServerMappingMapper.InitError(BarData2);
                    }
                    else if (TimePeriod > 1440)
                    {
                        BarData = ServerMappingMapper.RunError(BarData2, (int)(TimePeriod / 1440), CategoryIndex);
                    }
                    else if (TimePeriod == 1440)
                    {
                        BarData = ServerMappingMapper.WriteError(BarData2, CategoryIndex, TimePeriod);
                    }
                }
                else
                {
                    // The remaining periods, 0 and from 1 up to but not including 1440, load with
                    // PatchError and are converted by WriteError at TimePeriod.
                    int InstrumentIndex = getInstrumentIndex(ContractNO);
                    string ProductID = Instrument[InstrumentIndex].ProductID;
                    int PropertyTask = getProductIndex(ProductID);
                    int BonusRightIndex = getBonusRightIndex(ContractNO);

                    struProductTradeDate[] ProductTradeDate = Product[PropertyTask].ProductTradeDate;
                    DrawRTTradeDate = ServerMappingMapper.QueryError(ProductTradeDate, DrawRTTradeDate.AddDays(1));
                    DateTime CurrentTradeDate;
                    DateTime Date;
                    if (IsDrawRT)
                    {
                        CurrentTradeDate = DrawRTTradeDate;
                        Date = DrawRTTradeDate;
                    }
                    else
                    {
                        CurrentTradeDate = getTradeDate(CurrentTradeDateTime);
                        Date = ServerMappingMapper.QueryError(ProductTradeDate, CurrentTradeDate);
                    }
                    string contractCode = ContractNO;
                    List<struBarData> BarData2;
                    while (!(IsOptimize || BarData.Count >= mentor.Visitors.AdapterContainer._ImporterContainer) ||
                           (IsOptimize && Date >= OptimizeBeginDate))
                    {
                        if (mentor.Visitors.AdapterContainer.m_WriterContainer == 1 && !IsOptimize)
                        {
                            mentor.Adapter.SystemManagerAdapter nextContract = ServerMappingMapper.ChangeError(contractCode, Date);
                            if (contractCode != nextContract._MappingTask)
                            {
                                ContractNOList.Add(nextContract._MappingTask);
                            }
                            contractCode = nextContract._MappingTask;
                            Date = nextContract.propertyTask;
                        }
                        if (Date <= SYBeginDate)
                            break;
                        List<mentor.struBarData> dayBarData = ServerMappingMapper.PatchError(ProductID, contractCode, Date,
                            TimePeriod == 1440);
                        if (dayBarData == null)
                            break;
                        BarData2 = ServerMappingMapper.WriteError(dayBarData, CategoryIndex, TimePeriod);
                        BarData.InsertRange(0, BarData2);

                        if (mentor.Visitors.AdapterContainer.m_WriterContainer == 3 ||
                            mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
                        {
                            Date = ServerMappingMapper.ConcatError(ProductTradeDate, Date);
                        }
                        else
                        {
                            Date = ServerMappingMapper.QueryError(ProductTradeDate, Date);
                        }
                    }
                    // The list is trimmed to about _ImporterContainer bars without splitting a
                    // trading day. The first bar kept is at Count - _ImporterContainer, and
                    // earlier bars from that same day are kept too. For example, with a limit of 3
                    // and days A,A,B,B,B,C, the bar at index 3 is B. The scan stops at index 1 (A)
                    // and removes two bars, which leaves B,B,B,C.
                    if (!IsOptimize && BarData.Count > mentor.Visitors.AdapterContainer._ImporterContainer)
                    {
                        DateTime TradeDate = BarData[BarData.Count - mentor.Visitors.AdapterContainer._ImporterContainer]
                                             .BeginTradeDate;
                        for (int i = BarData.Count - mentor.Visitors.AdapterContainer._ImporterContainer - 1; i >= 0; i--)
                        {
                            if (BarData[i].BeginTradeDate != TradeDate)
                            {
                                BarData.RemoveRange(0, i + 1);
                                break;
                            }
                        }
                    }
                    if (!IsDrawRT)
                    {
                        tmpBarData = ServerMappingMapper.UpdateError(Instrument[InstrumentIndex].ProductID, ContractNO, CurrentTradeDate);
                        BarData2 = ServerMappingMapper.WriteError(tmpBarData, CategoryIndex, TimePeriod);
                        BarData.AddRange(BarData2);
                    }
                    if (IsBonusRight)
                    {
                        ServerMappingMapper.CreateError(ContractNO, BonusRightIndex, CurrentTradeDate, ref BarData);
                    }
                    if (!IsBonusRight && IsBonusRight2)
                    {
                        ServerMappingMapper.SortError(ContractNO, BonusRightIndex, ref BarData);
                    }
                }
            }
            else if (DrawType == "StickChart")
            {
                // This path loads only a single day with no backward loop. With IsDrawRT it reads
                // through LoginError with Product[CategoryIndex].ProductID. Otherwise it reads
                // today through UpdateError. A null result leaves BarData empty.
                int InstrumentIndex = getInstrumentIndex(ContractNO);
                int BonusRightIndex = getBonusRightIndex(ContractNO);
                DateTime CurrentTradeDate;
                if (IsDrawRT)
                {
                    CurrentTradeDate = DrawRTTradeDate;
                    tmpBarData = ServerMappingMapper.LoginError(Product[CategoryIndex].ProductID, ContractNO, CurrentTradeDate);
                }
                else
                {
                    CurrentTradeDate = getTradeDate(CurrentTradeDateTime);
                    tmpBarData = ServerMappingMapper.UpdateError(Instrument[InstrumentIndex].ProductID, ContractNO, CurrentTradeDate);
                }
                if (tmpBarData != null)
                {
                    BarData = tmpBarData;
                }
                if (IsBonusRight)
                {
                    ServerMappingMapper.CreateError(ContractNO, BonusRightIndex, CurrentTradeDate, ref BarData);
                }
                if (!IsBonusRight && IsBonusRight2)
                {
                    ServerMappingMapper.SortError(ContractNO, BonusRightIndex, ref BarData);
                }
            }
            else if (DrawType == "Candle+VolumeChart")
            {
                int InstrumentIndex = getInstrumentIndex(ContractNO);
                int PropertyTask = getProductIndex(Instrument[InstrumentIndex].ProductID);
                int BonusRightIndex = getBonusRightIndex(ContractNO);

                struProductTradeDate[] ProductTradeDate = Product[PropertyTask].ProductTradeDate;
                DrawRTTradeDate = ServerMappingMapper.QueryError(ProductTradeDate, DrawRTTradeDate.AddDays(1));
                DateTime CurrentTradeDate;
                DateTime Date;
                if (IsDrawRT)
                {
                    CurrentTradeDate = DrawRTTradeDate;
                    Date = DrawRTTradeDate;
                }
                else
                {
                    CurrentTradeDate = getTradeDate(CurrentTradeDateTime);
                    Date = ServerMappingMapper.QueryError(ProductTradeDate, CurrentTradeDate);
                }
                while (!(IsOptimize || BarData.Count >= mentor.Visitors.AdapterContainer._ImporterContainer) ||
                       (IsOptimize && Date >= OptimizeBeginDate))
                {
                    // The loop ends when Date equals SYBeginDate exactly or falls before the
                    // contract's OpenDate. It never rolls to another contract, so ContractNOList
                    // keeps only the requested code.
                    if (Date == SYBeginDate)
                    {
                        break;
                    }
                    if (Date < Instrument[getInstrumentIndex(ContractNO)].OpenDate)
                    {
                        break;
                    }
                    List<struBarData> tmpBarData2 = ServerMappingMapper.LoginError(Instrument[InstrumentIndex].ProductID,
                        ContractNO, Date);
                    if (tmpBarData2 == null)
                    {
                        break;
                    }
                    // TimePeriod is truncated to an int here, so for example 2.5 becomes 2.
                    List<struBarData> candleBarData = ServerMappingMapper.AssetError(ref tmpBarData2, (int)TimePeriod);
                    BarData.InsertRange(0, candleBarData);

                    if (mentor.Visitors.AdapterContainer.m_WriterContainer == 3 ||
                        mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
                    {
                        Date = ServerMappingMapper.ConcatError(ProductTradeDate, Date);
                    }
                    else
                    {
                        Date = ServerMappingMapper.QueryError(ProductTradeDate, Date);
                    }
                }
                if (!IsDrawRT)
                {
                    tmpBarData = ServerMappingMapper.UpdateError(Instrument[InstrumentIndex].ProductID, ContractNO, CurrentTradeDate);
                    List<struBarData> candleBarData = ServerMappingMapper.AssetError(ref tmpBarData, (int)TimePeriod);
                    BarData.AddRange(candleBarData);
                }
                if (IsBonusRight)
                {
                    ServerMappingMapper.CreateError(ContractNO, BonusRightIndex, CurrentTradeDate, ref BarData);
                }
                if (!IsBonusRight && IsBonusRight2)
                {
                    ServerMappingMapper.SortError(ContractNO, BonusRightIndex, ref BarData);
                }
            }
            else if (DrawType == "RainbowChart")
            {
                int InstrumentIndex = getInstrumentIndex(ContractNO);
                int PropertyTask = getProductIndex(Instrument[InstrumentIndex].ProductID);
                int BonusRightIndex = getBonusRightIndex(ContractNO);

                struProductTradeDate[] ProductTradeDate = Product[PropertyTask].ProductTradeDate;
                DrawRTTradeDate = ServerMappingMapper.QueryError(ProductTradeDate, DrawRTTradeDate.AddDays(1));
                DateTime CurrentTradeDate;
                DateTime Date;
                if (IsDrawRT)
                {
                    CurrentTradeDate = DrawRTTradeDate;
                    Date = DrawRTTradeDate;
                }
                else
                {
                    CurrentTradeDate = getTradeDate(CurrentTradeDateTime);
                    Date = ServerMappingMapper.QueryError(ProductTradeDate, CurrentTradeDate);
                }
                List<struBarData> minuteBarData;
                float SumAvgPriceRange = 0;
                while (!(IsOptimize || BarData.Count >= mentor.Visitors.AdapterContainer._ImporterContainer) ||
                       (IsOptimize && Date >= OptimizeBeginDate))
                {
                    if (Date == SYBeginDate)
                    {
                        break;
                    }
                    if (Date < Instrument[getInstrumentIndex(ContractNO)].OpenDate)
                    {
                        break;
                    }
                    List<struBarData> tmpBarData2 = ServerMappingMapper.PatchError(Instrument[InstrumentIndex].ProductID, ContractNO, Date, false);
                    if (tmpBarData2 == null)
                    {
                        break;
                    }
                    // Rainbow bars are loaded at a one-minute period and only become rainbow bars
                    // later, through DefineError.
                    minuteBarData = ServerMappingMapper.WriteError(tmpBarData2, CategoryIndex, 1);
                    BarData.InsertRange(0, minuteBarData);

                    if (mentor.Visitors.AdapterContainer.m_WriterContainer == 3 ||
                        mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
                    {
                        Date = ServerMappingMapper.ConcatError(ProductTradeDate, Date);
                    }
                    else
                    {
                        Date = ServerMappingMapper.QueryError(ProductTradeDate, Date);
                    }
                }
                // This averages the high-low range over at most the last 10 trading days of
                // history. It walks backwards and closes a day whenever EndTradeDate changes
                // between bar i-1 and bar i, or when i reaches 1. The loop stops at index 1, so
                // bar 0 is not part of any range.
                float MaxPrice = float.MinValue;
                float MinPrice = float.MaxValue;
                int IX1 = 0;
                for (int i = BarData.Count - 1; i > 0; i--)
                {
                    MaxPrice = MaxPrice > BarData[i].HighPrice ? MaxPrice : BarData[i].HighPrice;
                    MinPrice = MinPrice < BarData[i].LowPrice ? MinPrice : BarData[i].LowPrice;
                    if (i == 1 || BarData[i - 1].EndTradeDate != BarData[i].EndTradeDate)
                    {
                        SumAvgPriceRange += MaxPrice - MinPrice;
                        MaxPrice = float.MinValue;
                        MinPrice = float.MaxValue;
                        IX1++;
                    }

                    if (IX1 >= 10)
                    {
                        break;
                    }
                }
                // When BarData holds fewer than two bars, IX1 stays 0 and the float division gives
                // NaN. The average is taken before today's bars are appended and before
                // DefineError runs, so it covers history only.
                AvgPriceRange = SumAvgPriceRange / IX1;
                if (!IsDrawRT)
                {
                    tmpBarData = ServerMappingMapper.UpdateError(Instrument[InstrumentIndex].ProductID, ContractNO, CurrentTradeDate);
                    minuteBarData = ServerMappingMapper.WriteError(tmpBarData, CategoryIndex, 1);
                    BarData.AddRange(minuteBarData);
                }
                BarData = ServerMappingMapper.DefineError(BarData, CategoryIndex);
                if (IsBonusRight)
                {
                    ServerMappingMapper.CreateError(ContractNO, BonusRightIndex, CurrentTradeDate, ref BarData);
                }
                if (!IsBonusRight && IsBonusRight2)
                {
                    ServerMappingMapper.SortError(ContractNO, BonusRightIndex, ref BarData);
                }

                // DataDays_RT is filled only on this path. Every other DrawType returns it empty.
                DataDays_RT = ServerMappingMapper.StartError(CurrentTradeDate, BarData);
            }

            // Outside modes 3 and 4, a contract ending in 指数 takes its contract list from
            // OrderError over the loaded bars. All other cases build the list from the codes
            // gathered while loading.
            if (mentor.Visitors.AdapterContainer.m_WriterContainer != 3 &&
                mentor.Visitors.AdapterContainer.m_WriterContainer != 4 && ContractNO.EndsWith("指数"))
            {
                ContractList = ServerMappingMapper.OrderError(CategoryIndex, BarData);
            }
            else
            {
                ContractList = new List<struContractList>();
                // The list is read in reverse, so the last code added appears first. Each OpenDate
                // is passed through RemoveError before it is stored. Each code must also be found
                // by getInstrumentIndex.
                for (int i = ContractNOList.Count - 1; i >= 0; i--)
                {
                    struContractList contractItem = new struContractList();
                    contractItem.ContractNO = ContractNOList[i];
                    int InstrumentIndex = getInstrumentIndex(contractItem.ContractNO);
                    contractItem.OpenDateTime = Instrument[InstrumentIndex].OpenDate;
                    contractItem.OpenDateTime = ServerMappingMapper.RemoveError(CategoryIndex, contractItem.OpenDateTime);
                    ContractList.Add(contractItem);
                }
            }
            tmpGetBarData.BarData = BarData;
            tmpGetBarData.DataDays_RT = DataDays_RT;
            tmpGetBarData.ContractList = ContractList;
            tmpGetBarData.AvgPriceRange = AvgPriceRange;
            return tmpGetBarData;
        }

        /// <summary>
        /// Removes the first Commission entry whose SubTaskName equals item and whose RequestID
        /// equals cfg_count, and at most one entry is removed. Entries that don't match are left
        /// alone, and with no match the method does nothing.
        /// </summary>
        internal static void CalcDic(string item, int cfg_count, string pool, string config2)
        {
            int CmmContractIndex;
            for (int i = 0; i < Commission.Count; i++)
            {
                // CmmContractIndex is read before RemoveAt. After the removal, Commission[i]
                // refers to the next entry, and the saved value is still needed for the comparison
                // below.
                CmmContractIndex = Commission[i].CmmContractIndex;
                if (Commission[i].SubTaskName == item && Commission[i].RequestID == cfg_count)
                {
                    if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                    {
                        // The visible view receives the RequestID before the entry is removed,
                        // while Commission[i] still refers to the matching entry.
                        mentor.Adapter.ConsumerManagerAdapter.CountContainer().WriteProcessor(Commission[i].RequestID);
                    }
                    Commission.RemoveAt(i);
                    if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
                    {
                        // The other view is reset with RegisterDatabase(2, -1) only when it is
                        // visible and its _ParserRepository equals the contract index of the
                        // removed entry.
                        if (mentor.Managers.ManagerDatabase.GetClient()._ParserRepository == CmmContractIndex)
                        {
                            mentor.Managers.ManagerDatabase.GetClient().RegisterDatabase(2, -1);
                        }
                    }
                    // Returning at once stops the scan, so a second matching entry would stay in
                    // the list.
                    return;
                }
            }
        }
    }
}
