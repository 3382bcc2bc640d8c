/*
 * Builds the per-day market view that other code reads. CalcError collects, for each product in
 * AdapterContainer.messageContainer, the contracts open on a date, with previous-day prices and
 * tick lists. DeleteError calls it or MapError and adds generated ids and names. UpdateError turns
 * one contract's ticks in the static _ExporterCode array into bar records. PublishError merges the
 * products' trading sessions into one sorted, non-overlapping timeline with millisecond offsets,
 * and GetError snaps a time to a bar start inside a product's sessions. The shared static fields
 * _ExporterCode, _InvocationCode, _BroadcasterCode and _WorkerCode, and the mode value
 * m_WriterContainer, decide which path each method takes.
 */
namespace mentor.Mappers
{
    internal sealed partial class ServerMappingMapper
    {
        /// <summary>
        /// Returns one struBarData for each tick of contract ivk that has positive volume, from
        /// tick 0 through TickPlayIndex inclusive. Each bar copies exactly one tick, so it has no
        /// aggregation: its open, high, low and close are that tick's own fields. The result is
        /// empty when no contract in _ExporterCode has that id. It is also empty when the id is
        /// resolved through AddError and comes back empty.
        /// </summary>
        internal static System.Collections.Generic.List<struBarData> UpdateError(string asset, string ivk, System.DateTime control)
        {
            // The result list stays empty unless a matching contract has at least one tick with
            // volume.
            var ServerBarDataMapper = new System.Collections.Generic.List<struBarData>();

            // In modes 3 and 4 ivk is used exactly as passed. In other modes an id with a given
            // suffix is first replaced by a resolved contract id.
            if (mentor.Visitors.AdapterContainer.m_WriterContainer != 3 && mentor.Visitors.AdapterContainer.m_WriterContainer != 4)
            {
                if (ivk.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159137416)))
                {
                    // The suffixed id is replaced by the contract id that AddError returns for
                    // this asset at the time control. Ticks are then looked up under that id.
                    ivk = ServerMappingMapper.AddError(asset, control);

                    // An empty id means no contract could be resolved, so the empty list is
                    // returned at once rather than scanning for a blank ContractID.
                    if (ivk == "")
                    {
                        return ServerBarDataMapper;
                    }
                }
            }

            // Every contract in _ExporterCode is scanned and there is no break. If two entries
            // share a ContractID, both add their bars, one after the other.
            for (int ServerTickDataMapper = 0, loopTo = ServerMappingMapper._ExporterCode.Length - 1; ServerTickDataMapper <= loopTo; ServerTickDataMapper++)
            {
                if (ServerMappingMapper._ExporterCode[ServerTickDataMapper].ContractID == ivk)
                {
                    // The bound is inclusive. A TickPlayIndex of 2 examines ticks 0, 1 and 2, and
                    // the -1 that CalcError assigns examines none. TickPlayIndex must stay below
                    // predicateTemplate.Count, or the indexer throws.
                    for (int ServerPositionMapper = 0, loopTo1 = ServerMappingMapper._ExporterCode[ServerTickDataMapper].TickPlayIndex; ServerPositionMapper <= loopTo1; ServerPositionMapper++)
                    {
                        // Ticks with zero or negative TradeVol produce no bar, so the list can be
                        // shorter than TickPlayIndex + 1.
                        if (ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].TradeVol > 0f)
                        {
                            var ServerAccountMapper = new struBarData();

                            // The bar spans the tick's ActionDateTime to its EndDateTime. The data
                            // window repeats the same span.
                            ServerAccountMapper.BeginDateTime = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].ActionDateTime;
                            ServerAccountMapper.EndDateTime = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].EndDateTime;
                            ServerAccountMapper.DataBeginDateTime = ServerAccountMapper.BeginDateTime;
                            ServerAccountMapper.DataEndDateTime = ServerAccountMapper.EndDateTime;
                            // Both trade dates come from the single tick, so a bar never crosses a
                            // trade date.
                            ServerAccountMapper.BeginTradeDate = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].TradeDate;
                            ServerAccountMapper.EndTradeDate = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].TradeDate;
                            ServerAccountMapper.OpenPrice = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].OpenPrice;
                            ServerAccountMapper.HighPrice = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].HighPrice;
                            ServerAccountMapper.LowPrice = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].LowPrice;
                            ServerAccountMapper.ClosePrice = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].ClosePrice;
                            ServerAccountMapper.AveragePrice = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].AveragePrice;
                            ServerAccountMapper.TradeVol = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].TradeVol;
                            ServerAccountMapper.TotalTradeVol = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].TotalTradeVol;
                            ServerAccountMapper.OpenIntDiff = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].OpenIntDiff;
                            ServerAccountMapper.OpenInt = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].OpenInt;
                            ServerAccountMapper.BuyPrice1 = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].BuyPrice1;
                            ServerAccountMapper.BuyVol1 = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].BuyVol1;
                            ServerAccountMapper.SellPrice1 = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].SellPrice1;
                            ServerAccountMapper.SellVol1 = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].SellVol1;
                            // The current price and volume mirror the tick's close price and trade
                            // volume.
                            ServerAccountMapper.CurrentPrice = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].ClosePrice;
                            ServerAccountMapper.CurrentVol = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].TradeVol;
                            ServerAccountMapper.BS = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].BS;
                            ServerAccountMapper.DayHighPrice = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].DayHighPrice;
                            ServerAccountMapper.DayLowPrice = ServerMappingMapper._ExporterCode[ServerTickDataMapper].predicateTemplate[ServerPositionMapper].DayLowPrice;
                            // struBarData is filled field by field as a local value and then
                            // added, so later changes to the tick do not reach the bar.
                            ServerBarDataMapper.Add(ServerAccountMapper);
                        }
                    }
                }
            }
            return ServerBarDataMapper;
        }

        /// <summary>
        /// Builds the trading-session timeline for the date setup. First it collects every time
        /// period of every product whose date period contains setup. It merges overlapping periods,
        /// drops the merged-away ones and sorts the rest by start. It then sets midpoint boundaries
        /// between neighbours. When setup equals _InvocationCode, it stretches or trims the
        /// sessions to the tick range found in _ExporterCode. Finally it gives each session its
        /// length and starting offset in milliseconds.
        /// </summary>
        internal static mentor.Adapter.DispatcherAttribute[] PublishError(System.DateTime setup)
        {
            // The result starts empty and grows one slot for each time period. An empty
            // messageContainer or no matching date period yields an empty array.
            mentor.Adapter.DispatcherAttribute[] ServerPeriodsMapper = new mentor.Adapter.DispatcherAttribute[0];
            int ServerIsHideMapper;
            mentor.Adapter.DispatcherAttribute ServerChartDataMapper;
            int ServerIndicatorMapper;
            int ServerHistoricalDataMapper = 0;

            while (ServerHistoricalDataMapper < mentor.Visitors.AdapterContainer.messageContainer.Length)
            {
                // Each messageContainer entry is mapped to its product index through its
                // _InterpreterAttribute. That index selects the DatePeriod list below.
                int ServerCacheMapper = mdlRunFormula2.getProductIndex(mentor.Visitors.AdapterContainer.messageContainer[ServerHistoricalDataMapper]._InterpreterAttribute);
                System.DateTime ServerDataExportMapper;
                int ServerIndicatorValueMapper, ServerMarketDataMapper, ServerOrderMapper;

                // On Mondays, periods that begin before midnight are placed from two days earlier.
                // A BeginTime of -3 hours with setup at Monday 00:00 gives Saturday 00:00 minus 3
                // hours, which is Friday 21:00. On other days the same period would start at 21:00
                // of the previous day.
                if (setup.DayOfWeek == System.DayOfWeek.Monday)
                {
                    ServerDataExportMapper = setup.AddDays(-2d);
                }
                else
                {
                    ServerDataExportMapper = setup;
                }

                ServerIndicatorValueMapper = 0;

                for (int loopTo = mdlRunFormula2.Product[ServerCacheMapper].DatePeriod.Length - 1; ServerIndicatorValueMapper <= loopTo; ServerIndicatorValueMapper++)
                {
                    // Only date periods whose inclusive BeginDate..EndDate range contains setup
                    // add sessions. A product can add sessions from several date periods.
                    if (mdlRunFormula2.Product[ServerCacheMapper].DatePeriod[ServerIndicatorValueMapper].BeginDate <= setup && setup <= mdlRunFormula2.Product[ServerCacheMapper].DatePeriod[ServerIndicatorValueMapper].EndDate)
                    {
                        ServerMarketDataMapper = 0;

                        for (int loopTo1 = mdlRunFormula2.Product[ServerCacheMapper].DatePeriod[ServerIndicatorValueMapper].TimePeriod.Length - 1; ServerMarketDataMapper <= loopTo1; ServerMarketDataMapper++)
                        {
                            // The array grows by exactly one slot for each time period, and the
                            // new slot is filled just below.
                            ServerOrderMapper = ServerPeriodsMapper.Length;
                            System.Array.Resize(ref ServerPeriodsMapper, ServerOrderMapper + 1);
                            // A negative BeginTime marks a session that opens before setup's
                            // midnight. Its start and its end are both offset from the possibly
                            // shifted base date; all other sessions are offset from setup itself.
                            if (mdlRunFormula2.Product[ServerCacheMapper].DatePeriod[ServerIndicatorValueMapper].TimePeriod[ServerMarketDataMapper].BeginTime < new System.TimeSpan(0L))
                            {
                                ServerPeriodsMapper[ServerOrderMapper].m_AccountAttribute = ServerDataExportMapper.AddMinutes(mdlRunFormula2.Product[ServerCacheMapper].DatePeriod[ServerIndicatorValueMapper].TimePeriod[ServerMarketDataMapper].BeginTime.TotalMinutes);
                                ServerPeriodsMapper[ServerOrderMapper].m_ModelAttribute = ServerDataExportMapper.AddMinutes(mdlRunFormula2.Product[ServerCacheMapper].DatePeriod[ServerIndicatorValueMapper].TimePeriod[ServerMarketDataMapper].EndTime.TotalMinutes);
                            }
                            else
                            {
                                ServerPeriodsMapper[ServerOrderMapper].m_AccountAttribute = setup.AddMinutes(mdlRunFormula2.Product[ServerCacheMapper].DatePeriod[ServerIndicatorValueMapper].TimePeriod[ServerMarketDataMapper].BeginTime.TotalMinutes);
                                ServerPeriodsMapper[ServerOrderMapper].m_ModelAttribute = setup.AddMinutes(mdlRunFormula2.Product[ServerCacheMapper].DatePeriod[ServerIndicatorValueMapper].TimePeriod[ServerMarketDataMapper].EndTime.TotalMinutes);
                            }
                        }
                    }
                }

                ServerHistoricalDataMapper += 1;
            }

            // Merge pass: m_AccountAttribute is the start and m_ModelAttribute the end.
            // SYBeginDate in a start marks an entry that has been folded into another one.
            int ServerSignalMapper = 0;
            int ServerSettingsMapper;

            for (int loopTo2 = ServerPeriodsMapper.Length - 1; ServerSignalMapper <= loopTo2; ServerSignalMapper++)
            {
                ServerSettingsMapper = 0;
                for (int loopTo3 = ServerPeriodsMapper.Length - 1; ServerSettingsMapper <= loopTo3; ServerSettingsMapper++)
                {
                    // Two live entries i and j merge when they overlap. The test is inclusive, so
                    // 09:00–10:15 and 10:15–11:30 merge into 09:00–11:30. The i != j check stops
                    // an entry from absorbing itself.
                    if (ServerSignalMapper != ServerSettingsMapper && ServerPeriodsMapper[ServerSignalMapper].m_AccountAttribute != mdlRunFormula2.SYBeginDate && ServerPeriodsMapper[ServerSettingsMapper].m_AccountAttribute != mdlRunFormula2.SYBeginDate && ServerPeriodsMapper[ServerSettingsMapper].m_AccountAttribute <= ServerPeriodsMapper[ServerSignalMapper].m_ModelAttribute && ServerPeriodsMapper[ServerSettingsMapper].m_ModelAttribute >= ServerPeriodsMapper[ServerSignalMapper].m_AccountAttribute)
                    {
                        // Entry i is widened to the earlier start and the later end of the pair.
                        ServerPeriodsMapper[ServerSignalMapper].m_AccountAttribute = ServerPeriodsMapper[ServerSignalMapper].m_AccountAttribute < ServerPeriodsMapper[ServerSettingsMapper].m_AccountAttribute ? ServerPeriodsMapper[ServerSignalMapper].m_AccountAttribute : ServerPeriodsMapper[ServerSettingsMapper].m_AccountAttribute;
                        ServerPeriodsMapper[ServerSignalMapper].m_ModelAttribute = ServerPeriodsMapper[ServerSignalMapper].m_ModelAttribute > ServerPeriodsMapper[ServerSettingsMapper].m_ModelAttribute ? ServerPeriodsMapper[ServerSignalMapper].m_ModelAttribute : ServerPeriodsMapper[ServerSettingsMapper].m_ModelAttribute;
                        // Only j's start is overwritten with the sentinel. Its end keeps its old
                        // value, but the entry is skipped by later comparisons and dropped during
                        // compaction.
                        ServerPeriodsMapper[ServerSettingsMapper].m_AccountAttribute = mdlRunFormula2.SYBeginDate;
                    }
                }
            }

            // In-place compaction: survivors are copied forward in their current order, and the
            // array is then cut to their count.
            ServerIsHideMapper = 0;
            int ServerExporterMapper = 0;

            for (int loopTo4 = ServerPeriodsMapper.Length - 1; ServerExporterMapper <= loopTo4; ServerExporterMapper++)
            {
                if (ServerPeriodsMapper[ServerExporterMapper].m_AccountAttribute != mdlRunFormula2.SYBeginDate)
                {
                    ServerPeriodsMapper[ServerIsHideMapper] = ServerPeriodsMapper[ServerExporterMapper];
                    ServerIsHideMapper += 1;
                }
            }

            System.Array.Resize(ref ServerPeriodsMapper, ServerIsHideMapper);

            ServerExporterMapper = 0;
            int ServerChartDataMapperMapper;

            // Exchange sort by start time, ascending. Every pair (i, j>i) is compared and swapped
            // when out of order, so this costs O(n²), which is fine for a handful of sessions.
            for (int loopTo5 = ServerPeriodsMapper.Length - 1; ServerExporterMapper <= loopTo5; ServerExporterMapper++)
            {
                ServerChartDataMapperMapper = ServerExporterMapper + 1;
                for (int loopTo6 = ServerPeriodsMapper.Length - 1; ServerChartDataMapperMapper <= loopTo6; ServerChartDataMapperMapper++)
                {
                    if (ServerPeriodsMapper[ServerExporterMapper].m_AccountAttribute > ServerPeriodsMapper[ServerChartDataMapperMapper].m_AccountAttribute)
                    {
                        ServerChartDataMapper = ServerPeriodsMapper[ServerExporterMapper];
                        ServerPeriodsMapper[ServerExporterMapper] = ServerPeriodsMapper[ServerChartDataMapperMapper];
                        ServerPeriodsMapper[ServerChartDataMapperMapper] = ServerChartDataMapper;
                    }
                }
            }

            // m_MethodAttribute and advisorAttribute become the lower and upper boundaries of each
            // session. Neighbouring sessions split the gap between them at its midpoint, so the
            // boundaries cover the day without gaps.
            int ServerFacadeMapper = 0;

            for (int loopTo7 = ServerPeriodsMapper.Length - 1; ServerFacadeMapper <= loopTo7; ServerFacadeMapper++)
            {
                if (ServerFacadeMapper == 0)
                {
                    // The first session's lower boundary is midnight of its own start date.
                    ServerPeriodsMapper[ServerFacadeMapper].m_MethodAttribute = ServerPeriodsMapper[ServerFacadeMapper].m_AccountAttribute.Date;
                }
                else
                {
                    // The minute difference is halved with integer division. A previous end of
                    // 11:30 and a start of 13:30 give 120 / 2 = 60 minutes, so the boundary is
                    // 12:30. An odd gap of 15 minutes gives 7, so the boundary sits 7 minutes
                    // after the previous end.
                    ServerPeriodsMapper[ServerFacadeMapper].m_MethodAttribute = ServerPeriodsMapper[ServerFacadeMapper - 1].m_ModelAttribute.AddMinutes((double)(mdlRunFormula2.DateDiff(enumDateInterval.Minute, ServerPeriodsMapper[ServerFacadeMapper - 1].m_ModelAttribute, ServerPeriodsMapper[ServerFacadeMapper].m_AccountAttribute) / 2L));
                }

                if (ServerFacadeMapper == ServerPeriodsMapper.Length - 1)
                {
                    // The ref local writes straight into the array element. The last session's
                    // upper boundary is therefore midnight after the day its end falls on.
                    ref System.DateTime argbutton = ref ServerPeriodsMapper[ServerFacadeMapper].advisorAttribute;
                    argbutton = ServerPeriodsMapper[ServerFacadeMapper].m_ModelAttribute.Date;
                    argbutton = argbutton.AddDays(1d);
                }
                else
                {
                    // Same midpoint rule as the lower boundary, using the next session's start.
                    // For the 12:30 example, this session's upper boundary equals the next
                    // session's lower boundary.
                    ServerPeriodsMapper[ServerFacadeMapper].advisorAttribute = ServerPeriodsMapper[ServerFacadeMapper].m_ModelAttribute.AddMinutes((double)(mdlRunFormula2.DateDiff(enumDateInterval.Minute, ServerPeriodsMapper[ServerFacadeMapper].m_ModelAttribute, ServerPeriodsMapper[ServerFacadeMapper + 1].m_AccountAttribute) / 2L));
                }
            }

            int ServerConnectionMapper = ServerPeriodsMapper.Length - 1;

            // m_ReaderAttribute and _InstanceAttribute begin as copies of each session's start and
            // end. Only the copies are adjusted below, so the merged start and end stay as they
            // were.
            for (int ServerParametersMapper = 0; ServerParametersMapper <= ServerConnectionMapper; ServerParametersMapper++)
            {
                ServerPeriodsMapper[ServerParametersMapper].m_ReaderAttribute = ServerPeriodsMapper[ServerParametersMapper].m_AccountAttribute;
                ServerPeriodsMapper[ServerParametersMapper]._InstanceAttribute = ServerPeriodsMapper[ServerParametersMapper].m_ModelAttribute;
            }

            // The tick-based adjustment only runs for the date held in _InvocationCode. For other
            // dates the sessions keep their scheduled bounds.
            if (_InvocationCode == setup)
            {
                // Earliest and latest tick times across all contracts. They start at the opposite
                // extremes, SYEndDate and SYBeginDate, so the first real value always replaces
                // them.
                System.DateTime ServerAuthenticationMapper = mdlRunFormula2.SYEndDate;
                System.DateTime ServerConfigurationMapper = mdlRunFormula2.SYBeginDate;
                int ServerStrategyMapper = 0;
                int ServerMessageMapper = ServerMappingMapper._ExporterCode.Length - 1;

                int ServerModelMapper = 0;

                while (ServerModelMapper <= ServerMessageMapper)
                {
                    // Counts the ticks of every contract, including zero-volume ones. A total of
                    // zero later disables the trimming step.
                    ServerStrategyMapper += ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate.Count;
                    if (ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate.Count > 0)
                    {
                        for (int ServerTemplateMapper = 0, loopTo9 = ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate.Count - 1; ServerTemplateMapper <= loopTo9; ServerTemplateMapper++)
                        {
                            // A contract's first tick with positive volume may lower the earliest
                            // time, and the scan of that contract stops there.
                            if (ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate[ServerTemplateMapper].TradeVol > 0f)
                            {
                                ServerAuthenticationMapper = ServerAuthenticationMapper < ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate[ServerTemplateMapper].ActionDateTime ? ServerAuthenticationMapper : ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate[ServerTemplateMapper].ActionDateTime;
                                break;
                            }
                            // The scan of a contract also stops at the first tick later than the
                            // current earliest time. Ticks after it in that list are not examined.
                            if (ServerAuthenticationMapper < ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate[ServerTemplateMapper].ActionDateTime)
                            {
                                break;
                            }
                        }

                        // The latest time comes from each contract's last tick, whatever its
                        // volume.
                        ServerConfigurationMapper = ServerConfigurationMapper > ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate[ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate.Count - 1].ActionDateTime ? ServerConfigurationMapper : ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate[ServerMappingMapper._ExporterCode[ServerModelMapper].predicateTemplate.Count - 1].ActionDateTime;

                    }
                    ServerModelMapper += 1;
                }

                if (ServerPeriodsMapper.Length != 0)
                {
                    // In mode 4 the outer bounds are rounded to whole hours of actual data. An
                    // earliest tick at 09:05:30 gives 09:00. A latest tick at 14:59:58 gives
                    // ceiling 15, then 15:00 minus 1 ms, which is 14:59:59.999.
                    if (mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
                    {
                        ref System.DateTime argbutton1 = ref ServerPeriodsMapper[0].m_ReaderAttribute;
                        argbutton1 = ServerAuthenticationMapper.Date.AddHours(System.Math.Floor(ServerAuthenticationMapper.TimeOfDay.TotalHours));
                        ref System.DateTime argbutton2 = ref ServerPeriodsMapper[ServerPeriodsMapper.Length - 1]._InstanceAttribute;
                        argbutton2 = ServerConfigurationMapper.Date.AddHours(System.Math.Ceiling(ServerConfigurationMapper.TimeOfDay.TotalHours));
                        argbutton2 = argbutton2.AddMilliseconds(-1d);
                    }
                    else
                    {
                        // In other modes the outer bounds are only widened, never narrowed, so
                        // ticks outside the schedule still fall inside the first or last session.
                        if (ServerPeriodsMapper[0].m_ReaderAttribute > ServerAuthenticationMapper)
                        {
                            ServerPeriodsMapper[0].m_ReaderAttribute = ServerAuthenticationMapper;
                        }
                        if (ServerPeriodsMapper[ServerPeriodsMapper.Length - 1]._InstanceAttribute < ServerConfigurationMapper)
                        {
                            ServerPeriodsMapper[ServerPeriodsMapper.Length - 1]._InstanceAttribute = ServerConfigurationMapper;
                        }
                    }
                }

                // Trimming needs at least one tick, and it is skipped when setup also equals
                // _BroadcasterCode.
                if (ServerStrategyMapper > 0 && _InvocationCode == setup && _BroadcasterCode != setup)
                {
                    // Walks back from the last session. The first session found whose upper
                    // boundary lies before the earliest tick is dropped, together with every
                    // session before it.
                    for (int ServerResultMapper = ServerPeriodsMapper.Length - 1; ServerResultMapper >= 0; ServerResultMapper += -1)
                    {
                        if (ServerPeriodsMapper[ServerResultMapper].advisorAttribute < ServerAuthenticationMapper)
                        {
                            for (int ServerNotificationMapper = ServerResultMapper + 1, loopTo11 = ServerPeriodsMapper.Length - 1; ServerNotificationMapper <= loopTo11; ServerNotificationMapper++)
                            {
                                // Entries after index r move down by r + 1 places. With r = 1,
                                // entry 2 goes to 0 and entry 3 goes to 1.
                                ServerPeriodsMapper[ServerNotificationMapper - ServerResultMapper - 1] = ServerPeriodsMapper[ServerNotificationMapper];
                            }

                            // The new length is Length - r - 1, which is the number of entries
                            // that were moved.
                            System.Array.Resize(ref ServerPeriodsMapper, ServerPeriodsMapper.Length - ServerResultMapper - 1);
                            break;
                        }
                    }

                    int ServerAlertMapper = ServerPeriodsMapper.Length - 1;

                    // Cuts the array at the first session whose lower boundary lies after the
                    // latest tick, so sessions that start after the data ends are removed.
                    for (int ServerSignalsMapper = 0; ServerSignalsMapper <= ServerAlertMapper; ServerSignalsMapper++)
                    {
                        if (ServerConfigurationMapper < ServerPeriodsMapper[ServerSignalsMapper].m_MethodAttribute)
                        {
                            System.Array.Resize(ref ServerPeriodsMapper, ServerSignalsMapper);
                            break;
                        }
                    }
                }
            }

            ServerIndicatorMapper = 0;
            int ServerTokenMapper = ServerPeriodsMapper.Length - 1;

            for (int ServerRefMapper = 0; ServerRefMapper <= ServerTokenMapper; ServerRefMapper++)
            {
                // m_RegAttribute is the session length in milliseconds, and serviceAttribute is
                // the sum of all earlier lengths. For 09:00–11:30 and 13:30–15:00 that gives
                // 9,000,000 ms at offset 0, then 5,400,000 ms at offset 9,000,000.
                ServerPeriodsMapper[ServerRefMapper].m_RegAttribute = (int)mdlRunFormula2.DateDiff(enumDateInterval.MilliSecond, ServerPeriodsMapper[ServerRefMapper].m_ReaderAttribute, ServerPeriodsMapper[ServerRefMapper]._InstanceAttribute);
                ServerPeriodsMapper[ServerRefMapper].serviceAttribute = ServerIndicatorMapper;
                ServerIndicatorMapper = ServerIndicatorMapper + ServerPeriodsMapper[ServerRefMapper].m_RegAttribute;
            }

            return ServerPeriodsMapper;
        }

        /// <summary>
        /// Snaps temp to the start of the bar of size vis that contains it. Time is counted only
        /// across the trading sessions that GetDateTimePeriod returns for value_High on temp's
        /// trade date. Each session's m_StructWrapper is treated as a number of seconds, and
        /// _ConfigWrapper as its start. It returns default(DateTime) when the snapped offset lies
        /// past the last session.
        /// </summary>
        internal static System.DateTime GetError(int value_High, float vis, System.DateTime temp)
        {
            System.DateTime ServerRepositoryMapper = mdlRunFormula2.getTradeDate(temp);
            struDateTimePeriod[] ServerSchemaMapper = mdlRunFormula2.GetDateTimePeriod(value_High, ServerRepositoryMapper);
            int ServerTaskMapper = 0;
            int ServerStreamMapper;
            int ServerBarDataMapper;
            int ServerContractMapper;
            System.DateTime ServerFactoryMapper;
            // Totals the trading seconds up to temp. Sessions whose m_ValWrapper plus one minute
            // is not after temp add their full length. The first session that is after it adds the
            // clamped seconds elapsed from its start, and the loop stops there.
            for (int v = 0; v < ServerSchemaMapper.Length; v++)
            {
                if (temp < ServerSchemaMapper[v].m_ValWrapper.AddMinutes(1d))
                {
                    int ad = (int)mdlRunFormula2.DateDiff(enumDateInterval.Second, ServerSchemaMapper[v]._ConfigWrapper, temp);
                    // The clamp keeps the elapsed seconds between 0 and length - 1. A temp before
                    // the session start counts as its first second, and one in the extra minute
                    // counts as its last second.
                    ad = ad < 0 ? 0 : ad;
                    ad = ad >= ServerSchemaMapper[v].m_StructWrapper ? ServerSchemaMapper[v].m_StructWrapper - 1 : ad;
                    ServerTaskMapper += ad;
                    break;
                }

                ServerTaskMapper += ServerSchemaMapper[v].m_StructWrapper;
            }

            // Bar size in seconds: vis below 1 is multiplied by 1000, so 0.03 gives 30. Otherwise
            // vis is taken as minutes, so 5 gives 300.
            if (vis < 1f)
            {
                ServerStreamMapper = (int)System.Math.Round((double)(vis * 1000f));
            }
            else
            {
                ServerStreamMapper = (int)System.Math.Round((double)(vis * 60f));
            }

            // Integer division floors to the bar index, and multiplying back gives the bar's
            // starting offset. For sessions 09:00–10:15 (4500 s) and 10:30–11:30 (3600 s), temp
            // 10:41:20 and vis 5: elapsed is 4500 + 680 = 5180, which gives bar 17 and offset
            // 5100.
            ServerBarDataMapper = ServerTaskMapper / ServerStreamMapper;
            ServerContractMapper = ServerStreamMapper * ServerBarDataMapper;
            ServerFactoryMapper = default;
            // Walks the sessions to place the offset. In the example, 5100 is at least 4500, so
            // 600 remains, and 600 < 3600 gives 10:30 plus 600 s, which is 10:40.
            for (int ag = 0; ag < ServerSchemaMapper.Length; ag++)
            {
                if (!(ServerContractMapper < ServerSchemaMapper[ag].m_StructWrapper))
                {
                    ServerContractMapper -= ServerSchemaMapper[ag].m_StructWrapper;
                }
                else
                {
                    ServerFactoryMapper = ServerSchemaMapper[ag]._ConfigWrapper.AddSeconds(ServerContractMapper);
                    break;
                }
            }

            return ServerFactoryMapper;
        }
        /// <summary>
        /// Gets the day's contract list, from CalcError when cfg_Z is 0 and from MapError
        /// otherwise. It then gives each contract a generated RndInstrumentID and
        /// RndInstrumentName, built from fixed prefixes and the contract's instrument index padded
        /// with zeros.
        /// </summary>
        internal static struContract[] DeleteError(System.DateTime value, byte cfg_Z)
        {
            struContract[] ServerLogMapper;
            if (cfg_Z == 0)
            {
                ServerLogMapper = ServerMappingMapper.CalcError(value);
            }
            else
            {
                ServerLogMapper = ServerMappingMapper.MapError(value);
            }

            for (int ServerDataStructureMapper = 0, loopTo2 = ServerLogMapper.Length - 1; ServerDataStructureMapper <= loopTo2; ServerDataStructureMapper++)
            {
                int ServerContractContractMapper = mdlRunFormula2.getInstrumentIndex(ServerLogMapper[ServerDataStructureMapper].ContractID);
                string ServerDataBlockMapper, ServerDataBlockDataMapper;
                // Modes 3 and 4 use six padded digits and a single form for both id and name.
                // Other modes use four digits and may substitute a fixed name suffix.
                if (mentor.Visitors.AdapterContainer.m_WriterContainer == 3 | mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
                {
                    // Adding 1,000,000 and dropping the leading 1 pads with zeros: index 42
                    // becomes 1000042, which becomes 000042.
                    ServerDataBlockMapper = (1000000 + ServerContractContractMapper).ToString().Substring(1, 6);
                    ServerDataBlockDataMapper = (1000000 + ServerContractContractMapper).ToString().Substring(1, 6);
                    ServerLogMapper[ServerDataStructureMapper].RndInstrumentID = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671067755) + ServerDataBlockMapper;
                    ServerLogMapper[ServerDataStructureMapper].RndInstrumentName = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820005691) + ServerDataBlockDataMapper;
                }
                else
                {
                    // The same padding with 10,000 gives four digits: index 42 becomes 10042,
                    // which becomes 0042.
                    ServerDataBlockMapper = (10000 + ServerContractContractMapper).ToString().Substring(1, 4);
                    ServerDataBlockDataMapper = (10000 + ServerContractContractMapper).ToString().Substring(1, 4);
                    // Contracts whose id ends with one of two given suffixes get a fixed name
                    // suffix in place of the digits. Their id still uses the digits. The second
                    // check runs after the first, so it wins if both match.
                    if (ServerLogMapper[ServerDataStructureMapper].ContractID.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256884892)))
                    {
                        ServerDataBlockDataMapper = mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640534438);
                    }
                    if (ServerLogMapper[ServerDataStructureMapper].ContractID.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169759866)))
                    {
                        ServerDataBlockDataMapper = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844420490);
                    }

                    ServerLogMapper[ServerDataStructureMapper].RndInstrumentID = mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777843654) + ServerDataBlockMapper;
                    ServerLogMapper[ServerDataStructureMapper].RndInstrumentName = mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771817852) + ServerDataBlockDataMapper;
                }


            }

            return ServerLogMapper;
        }

        /// <summary>
        /// Builds the contracts of every product in messageContainer that are listed between their
        /// OpenDate and ExpireDate, inclusive, on init. When init equals the cached
        /// _BroadcasterCode and _WorkerCode is false, tick lists come from SearchError and extra
        /// data from ObserverError.ChangeAttribute, and the contracts are passed on to ResetError.
        /// Otherwise previous-day prices and ticks come from ValidateError or ExcludeError.
        /// </summary>
        internal static struContract[] CalcError(System.DateTime init)
        {
            // The array grows in blocks of 100, and ServerSettingsMapper counts the filled slots
            // across all products. The array is cut to that count before returning.
            struContract[] ServerMetadataMapper = new struContract[0];
            int ServerSettingsMapper = 0;
            for (int ServerModelMapper = 0, loopTo18 = mentor.Visitors.AdapterContainer.messageContainer.Length - 1; ServerModelMapper <= loopTo18; ServerModelMapper++)
            {
                // The contract id that AddError resolves for this product on init. Only the
                // contract with this exact id gets a MainInstrument value.
                string ServerTemplateMapper = ServerMappingMapper.AddError(mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._InterpreterAttribute, init);

                if (init == ServerMappingMapper._BroadcasterCode && !ServerMappingMapper._WorkerCode)
                {
                    // Tick lists per contract, matched to contracts by _FilterWrapper below.
                    mentor.Strategies.StatusWrapper[] ServerSignalMapper = ServerMappingMapper.SearchError(mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._InterpreterAttribute, init);

                    for (int ServerErrorCodeMapper = 0, loopTo14 = mdlRunFormula2.Instrument.Count - 1; ServerErrorCodeMapper <= loopTo14; ServerErrorCodeMapper++)
                    {
                        // Product match plus an inclusive listing window. A contract expiring on
                        // init is still included.
                        if (mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._InterpreterAttribute == mdlRunFormula2.Instrument[ServerErrorCodeMapper].ProductID && mdlRunFormula2.Instrument[ServerErrorCodeMapper].OpenDate <= init && init <= mdlRunFormula2.Instrument[ServerErrorCodeMapper].ExpireDate)
                        {
                            if (!(ServerSettingsMapper < ServerMetadataMapper.Length))
                            {
                                System.Array.Resize(ref ServerMetadataMapper, ServerMetadataMapper.Length + 100);
                            }

                            ServerMetadataMapper[ServerSettingsMapper].ContractID = mdlRunFormula2.Instrument[ServerErrorCodeMapper].InstrumentID;
                            ServerMetadataMapper[ServerSettingsMapper].ContractName = mdlRunFormula2.Instrument[ServerErrorCodeMapper].InstrumentName;
                            ServerMetadataMapper[ServerSettingsMapper].ExchangeID = mdlRunFormula2.Instrument[ServerErrorCodeMapper].ExchangeID;
                            ServerMetadataMapper[ServerSettingsMapper].ExchangeIndex = mdlRunFormula2.GetDic(mdlRunFormula2.Instrument[ServerErrorCodeMapper].ExchangeID);
                            ServerMetadataMapper[ServerSettingsMapper].ExchangeName = mdlRunFormula2._WatcherTemplate[ServerMetadataMapper[ServerSettingsMapper].ExchangeIndex].mockAttribute;
                            ServerMetadataMapper[ServerSettingsMapper].ExchangeSName = mdlRunFormula2._WatcherTemplate[ServerMetadataMapper[ServerSettingsMapper].ExchangeIndex]._MessageAttribute;
                            ServerMetadataMapper[ServerSettingsMapper].ProductID = mdlRunFormula2.Instrument[ServerErrorCodeMapper].ProductID;
                            ServerMetadataMapper[ServerSettingsMapper].ProductIndex = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[ServerErrorCodeMapper].ProductID);
                            ServerMetadataMapper[ServerSettingsMapper].ProductName = mdlRunFormula2.Product[ServerMetadataMapper[ServerSettingsMapper].ProductIndex].ProductName;
                            ServerMetadataMapper[ServerSettingsMapper].BonusRightIndex = mdlRunFormula2.getBonusRightIndex(ServerMetadataMapper[ServerSettingsMapper].ContractID);
                            ServerMetadataMapper[ServerSettingsMapper].ShortMarginRatio = mdlRunFormula2.Instrument[ServerErrorCodeMapper].ShortMarginRatio;
                            ServerMetadataMapper[ServerSettingsMapper].LongMarginRatio = mdlRunFormula2.Instrument[ServerErrorCodeMapper].LongMarginRatio;
                            ServerMetadataMapper[ServerSettingsMapper].OpenDate = mdlRunFormula2.Instrument[ServerErrorCodeMapper].OpenDate;
                            ServerMetadataMapper[ServerSettingsMapper].ExpireDate = mdlRunFormula2.Instrument[ServerErrorCodeMapper].ExpireDate;
                            // TickPlayIndex starts at -1, so UpdateError yields no bars for a
                            // contract until the index is moved forward.
                            ServerMetadataMapper[ServerSettingsMapper].TickPlayIndex = -1;
                            ServerMetadataMapper[ServerSettingsMapper].PriceTick = mdlRunFormula2.Product[ServerMetadataMapper[ServerSettingsMapper].ProductIndex].PriceTick;
                            ServerMetadataMapper[ServerSettingsMapper].PriceDecimalSize = mdlRunFormula2.Product[ServerMetadataMapper[ServerSettingsMapper].ProductIndex].PriceDecimalSize;
                            ServerMetadataMapper[ServerSettingsMapper].ClassType = mdlRunFormula2.Product[ServerMetadataMapper[ServerSettingsMapper].ProductIndex].ClassType;
                            // A fresh list stands in for contracts that have no entry in
                            // SearchError's result.
                            ServerMetadataMapper[ServerSettingsMapper].predicateTemplate = new System.Collections.Generic.List<struTickData>();

                            if (ServerMetadataMapper[ServerSettingsMapper].ContractID == ServerTemplateMapper)
                            {
                                ServerMetadataMapper[ServerSettingsMapper].MainInstrument = ServerMappingMapper.SetError(ServerMetadataMapper[ServerSettingsMapper].ProductID);
                            }
                            else
                            {
                                ServerMetadataMapper[ServerSettingsMapper].MainInstrument = "";
                            }

                            for (int ServerMarketMapper = 0, loopTo15 = ServerSignalMapper.Length - 1; ServerMarketMapper <= loopTo15; ServerMarketMapper++)
                            {
                                if (ServerSignalMapper[ServerMarketMapper]._FilterWrapper == ServerMetadataMapper[ServerSettingsMapper].ContractID)
                                {
                                    // This assigns the List reference itself. The ticks appended
                                    // later for this contract therefore go into the same list
                                    // object that SearchError returned.
                                    ServerMetadataMapper[ServerSettingsMapper].predicateTemplate = ServerSignalMapper[ServerMarketMapper].m_AdapterWrapper;
                                    break;
                                }
                            }
                            // IsHide is copied from the product entry, so all contracts of one
                            // product share it.
                            ServerMetadataMapper[ServerSettingsMapper].IsHide = mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._ContextAttribute;
                            ServerSettingsMapper += 1;
                        }
                    }

                    var ServerIndicatorValueMapper = new mentor.Shared.AuthenticationWrapper[0];
                    // Loops over every contract built so far, across products, and keeps only this
                    // product's contracts. For each one it records the id, the time of its last
                    // tick (or SYBeginDate when it has none) and init, for the call below.
                    for (int ServerCacheMapper = 0, loopTo16 = ServerSettingsMapper - 1; ServerCacheMapper <= loopTo16; ServerCacheMapper++)
                    {
                        if (mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._InterpreterAttribute == ServerMetadataMapper[ServerCacheMapper].ProductID)
                        {
                            int ServerDataExportMapper = ServerIndicatorValueMapper.Length;
                            // Grows by one slot for each contract of this product.
                            System.Array.Resize(ref ServerIndicatorValueMapper, ServerDataExportMapper + 1);
                            ServerIndicatorValueMapper[ServerDataExportMapper].m_ExceptionWrapper = ServerMetadataMapper[ServerCacheMapper].ContractID;

                            if (ServerMetadataMapper[ServerCacheMapper].predicateTemplate.Count > 0)
                            {
                                ServerIndicatorValueMapper[ServerDataExportMapper].serverWrapper = ServerMetadataMapper[ServerCacheMapper].predicateTemplate[ServerMetadataMapper[ServerCacheMapper].predicateTemplate.Count - 1].ActionDateTime;
                            }
                            else
                            {
                                ServerIndicatorValueMapper[ServerDataExportMapper].serverWrapper = mdlRunFormula2.SYBeginDate;
                            }

                            ServerIndicatorValueMapper[ServerDataExportMapper]._FacadeWrapper = init;
                        }
                    }
                    mentor.Wrappers.TokenPropertyWrapper ServerMarketDataMapper = mentor.Visitors.ObserverError.ChangeAttribute(ServerIndicatorValueMapper, init, (byte)0);
                    // If the record or flag returned differs from the cached pair, the cache is
                    // updated and the whole list is rebuilt through DeleteError(init, 0). That
                    // result, which already has its generated ids, is returned, and the contracts
                    // built so far in this call are discarded.
                    if (ServerMappingMapper._BroadcasterCode != ServerMarketDataMapper.m_RecordWrapper || !(ServerMappingMapper._WorkerCode == ServerMarketDataMapper.definitionWrapper))
                    {
                        ServerMappingMapper._BroadcasterCode = ServerMarketDataMapper.m_RecordWrapper;
                        ServerMappingMapper._WorkerCode = ServerMarketDataMapper.definitionWrapper;
                        return ServerMappingMapper.DeleteError(init, 0);
                    }

                    // Collects each contract's id with its tick list for ResetError. It starts
                    // with 100 slots and grows by 100.
                    var ServerOrderMapper = new mentor.Pools.SpecificationWrapper[100];

                    int ServerAccountMapper = 0;
                    for (int ServerPositionMapper = 0, loopTo17 = ServerSettingsMapper - 1; ServerPositionMapper <= loopTo17; ServerPositionMapper++)
                    {
                        // Only the first parameter entry whose m_EventWrapper equals the contract
                        // id is used, because of the break below.
                        for (int ServerChartDataMapper = 0, loopTo13 = ServerMarketDataMapper._ParameterWrapper.Length - 1; ServerChartDataMapper <= loopTo13; ServerChartDataMapper++)
                        {
                            if (ServerMetadataMapper[ServerPositionMapper].ContractID == ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper].m_EventWrapper)
                            {
                                ServerMetadataMapper[ServerPositionMapper].LastDayAveragePrice = ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper].indexerWrapper;
                                ServerMetadataMapper[ServerPositionMapper].LastDayClosePrice = ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper].tokenizerWrapper;
                                ServerMetadataMapper[ServerPositionMapper].LastDaySettlePrice = ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper]._GlobalWrapper;
                                // For one class type, a zero settle price falls back to the
                                // previous close.
                                if (ServerMetadataMapper[ServerPositionMapper].ClassType == mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816005529) & ServerMetadataMapper[ServerPositionMapper].LastDaySettlePrice == 0f)
                                {
                                    ServerMetadataMapper[ServerPositionMapper].LastDaySettlePrice = ServerMetadataMapper[ServerPositionMapper].LastDayClosePrice;
                                }
                                ServerMetadataMapper[ServerPositionMapper].LastDayOpenInt = ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper]._ObjectWrapper;
                                ServerMetadataMapper[ServerPositionMapper].UpperLimitPrice = ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper].m_SchemaWrapper;
                                ServerMetadataMapper[ServerPositionMapper].LowerLimitPrice = ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper].m_PolicyWrapper;
                                // Open interest starts at the previous day's value.
                                ServerMetadataMapper[ServerPositionMapper].OpenInt = ServerMetadataMapper[ServerPositionMapper].LastDayOpenInt;
                                ServerMetadataMapper[ServerPositionMapper].IsHide = mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._ContextAttribute;
                                // The ticks returned are appended after any ticks already in the
                                // contract's list, not put in place of them.
                                for (int ServerEngineMapper = 0; ServerEngineMapper < ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper].m_TestsWrapper.Count; ServerEngineMapper++)
                                {
                                    ServerMetadataMapper[ServerPositionMapper].predicateTemplate.Add(ServerMarketDataMapper._ParameterWrapper[ServerChartDataMapper].m_TestsWrapper[ServerEngineMapper]);
                                }

                                if (!(ServerAccountMapper < ServerOrderMapper.Length))
                                {
                                    System.Array.Resize(ref ServerOrderMapper, ServerOrderMapper.Length + 100);
                                }

                                ServerOrderMapper[ServerAccountMapper].m_RequestWrapper = ServerMetadataMapper[ServerPositionMapper].ContractID;
                                ServerOrderMapper[ServerAccountMapper].m_ParamsWrapper = ServerMetadataMapper[ServerPositionMapper].predicateTemplate;
                                ServerAccountMapper += 1;
                                break;
                            }
                        }
                    }

                    // Cut to the number of contracts actually matched, which can be zero, before
                    // they are handed to ResetError with the product id and init.
                    System.Array.Resize(ref ServerOrderMapper, ServerAccountMapper);
                    ServerMappingMapper.ResetError(ServerOrderMapper, mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._InterpreterAttribute, init);
                }
                else
                {
                    mentor.Shared.RefWrapper[] ServerPositionMapper = new mentor.Shared.RefWrapper[0];
                    // The source of previous-day data depends on the product's issuerAttribute.
                    // ValidateError is used for one given value and ExcludeError for every other
                    // value.
                    if (mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper].issuerAttribute == mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992324843))
                    {
                        ServerPositionMapper = ServerMappingMapper.ValidateError(mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._InterpreterAttribute, init);
                    }
                    else
                    {
                        ServerPositionMapper = ServerMappingMapper.ExcludeError(mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._InterpreterAttribute, init);
                    }

                    for (int ServerAlertMapper = 0, loopTo20 = mdlRunFormula2.Instrument.Count - 1; ServerAlertMapper <= loopTo20; ServerAlertMapper++)
                    {
                        if (mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._InterpreterAttribute == mdlRunFormula2.Instrument[ServerAlertMapper].ProductID && mdlRunFormula2.Instrument[ServerAlertMapper].OpenDate <= init && init <= mdlRunFormula2.Instrument[ServerAlertMapper].ExpireDate)
                        {
                            if (!(ServerSettingsMapper < ServerMetadataMapper.Length))
                            {
                                System.Array.Resize(ref ServerMetadataMapper, ServerMetadataMapper.Length + 100);
                            }

                            ServerMetadataMapper[ServerSettingsMapper].ContractID = mdlRunFormula2.Instrument[ServerAlertMapper].InstrumentID;
                            ServerMetadataMapper[ServerSettingsMapper].ContractName = mdlRunFormula2.Instrument[ServerAlertMapper].InstrumentName;
                            ServerMetadataMapper[ServerSettingsMapper].ExchangeID = mdlRunFormula2.Instrument[ServerAlertMapper].ExchangeID;
                            ServerMetadataMapper[ServerSettingsMapper].ExchangeIndex = mdlRunFormula2.GetDic(mdlRunFormula2.Instrument[ServerAlertMapper].ExchangeID);
                            ServerMetadataMapper[ServerSettingsMapper].ExchangeName = mdlRunFormula2._WatcherTemplate[ServerMetadataMapper[ServerSettingsMapper].ExchangeIndex].mockAttribute;
                            ServerMetadataMapper[ServerSettingsMapper].ExchangeSName = mdlRunFormula2._WatcherTemplate[ServerMetadataMapper[ServerSettingsMapper].ExchangeIndex]._MessageAttribute;
                            ServerMetadataMapper[ServerSettingsMapper].ProductID = mdlRunFormula2.Instrument[ServerAlertMapper].ProductID;
                            ServerMetadataMapper[ServerSettingsMapper].ProductIndex = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[ServerAlertMapper].ProductID);
                            ServerMetadataMapper[ServerSettingsMapper].ProductName = mdlRunFormula2.Product[ServerMetadataMapper[ServerSettingsMapper].ProductIndex].ProductName;
                            ServerMetadataMapper[ServerSettingsMapper].BonusRightIndex = mdlRunFormula2.getBonusRightIndex(ServerMetadataMapper[ServerSettingsMapper].ContractID);
                            ServerMetadataMapper[ServerSettingsMapper].ShortMarginRatio = mdlRunFormula2.Instrument[ServerAlertMapper].ShortMarginRatio;
                            ServerMetadataMapper[ServerSettingsMapper].LongMarginRatio = mdlRunFormula2.Instrument[ServerAlertMapper].LongMarginRatio;
                            ServerMetadataMapper[ServerSettingsMapper].OpenDate = mdlRunFormula2.Instrument[ServerAlertMapper].OpenDate;
                            ServerMetadataMapper[ServerSettingsMapper].ExpireDate = mdlRunFormula2.Instrument[ServerAlertMapper].ExpireDate;
                            ServerMetadataMapper[ServerSettingsMapper].TickPlayIndex = -1;
                            ServerMetadataMapper[ServerSettingsMapper].PriceTick = mdlRunFormula2.Product[ServerMetadataMapper[ServerSettingsMapper].ProductIndex].PriceTick;
                            ServerMetadataMapper[ServerSettingsMapper].PriceDecimalSize = mdlRunFormula2.Product[ServerMetadataMapper[ServerSettingsMapper].ProductIndex].PriceDecimalSize;
                            ServerMetadataMapper[ServerSettingsMapper].ClassType = mdlRunFormula2.Product[ServerMetadataMapper[ServerSettingsMapper].ProductIndex].ClassType;
                            ServerMetadataMapper[ServerSettingsMapper].predicateTemplate = new System.Collections.Generic.List<struTickData>();

                            if (ServerMetadataMapper[ServerSettingsMapper].ContractID == ServerTemplateMapper)
                            {
                                ServerMetadataMapper[ServerSettingsMapper].MainInstrument = ServerMappingMapper.SetError(ServerMetadataMapper[ServerSettingsMapper].ProductID);
                            }
                            else
                            {
                                ServerMetadataMapper[ServerSettingsMapper].MainInstrument = "";
                            }

                            // The first entry whose _UtilsWrapper equals the contract id supplies
                            // its previous-day prices, limits and tick list. Without a match these
                            // fields keep their default values and the empty list made above.
                            for (int ServerCacheDataMapper = 0, loopTo21 = ServerPositionMapper.Length - 1; ServerCacheDataMapper <= loopTo21; ServerCacheDataMapper++)
                            {
                                if (ServerPositionMapper[ServerCacheDataMapper]._UtilsWrapper == ServerMetadataMapper[ServerSettingsMapper].ContractID)
                                {
                                    ServerMetadataMapper[ServerSettingsMapper].LastDayAveragePrice = ServerPositionMapper[ServerCacheDataMapper].creatorWrapper;
                                    ServerMetadataMapper[ServerSettingsMapper].LastDayClosePrice = ServerPositionMapper[ServerCacheDataMapper].iteratorWrapper;
                                    ServerMetadataMapper[ServerSettingsMapper].LastDaySettlePrice = ServerPositionMapper[ServerCacheDataMapper].tokenWrapper;
                                    // Same rule as the other path: for one class type, a zero
                                    // settle price is replaced by the previous close.
                                    if (ServerMetadataMapper[ServerSettingsMapper].ClassType == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819970445) & ServerMetadataMapper[ServerSettingsMapper].LastDaySettlePrice == 0f)
                                    {
                                        ServerMetadataMapper[ServerSettingsMapper].LastDaySettlePrice = ServerMetadataMapper[ServerSettingsMapper].LastDayClosePrice;
                                    }
                                    ServerMetadataMapper[ServerSettingsMapper].LastDayOpenInt = ServerPositionMapper[ServerCacheDataMapper].m_DecoratorWrapper;
                                    ServerMetadataMapper[ServerSettingsMapper].UpperLimitPrice = ServerPositionMapper[ServerCacheDataMapper].initializerWrapper;
                                    ServerMetadataMapper[ServerSettingsMapper].LowerLimitPrice = ServerPositionMapper[ServerCacheDataMapper].printerWrapper;
                                    ServerMetadataMapper[ServerSettingsMapper].predicateTemplate = ServerPositionMapper[ServerCacheDataMapper]._FactoryWrapper;
                                    break;
                                }
                            }

                            ServerMetadataMapper[ServerSettingsMapper].IsHide = mentor.Visitors.AdapterContainer.messageContainer[ServerModelMapper]._ContextAttribute;
                            ServerSettingsMapper += 1;
                        }
                    }
                }
            }

            // Trims the spare slots left by growing in blocks of 100, so the length equals the
            // number of contracts built.
            System.Array.Resize(ref ServerMetadataMapper, ServerSettingsMapper);
            return ServerMetadataMapper;
        }
    }
}
