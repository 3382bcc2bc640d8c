/*
 * Simulates order fills against tick data and keeps all of its state in static fields: a quote
 * table with one entry per instrument, a list of pending orders, a list of open holdings and a
 * list of closed-trade records. WriteIdentifier loads one tick into an instrument's quote entry.
 * One of RunIdentifier, MoveIdentifier, InitIdentifier or DefineIdentifier then matches that
 * instrument's pending orders against the entry. Each matcher has its own fill test and fill
 * price, closes opposite holdings into records and opens new holdings. In these matchers every
 * close or open moves the running total tagParser by profit less fees and slippage, weighted by
 * classParser and processorParser, and every opening refreshes the peak margin in algoParser.
 * CancelIdentifier rolls the quote table into a new period and smooths per-product volume, so
 * LogoutIdentifier must build valueParser before CancelIdentifier or WriteIdentifier runs.
 */
using Microsoft.VisualBasic.CompilerServices;
using mentor.Adapter;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Serialization;
using mentor.Shared;
using mentor.Workers;
using System;
using System.Collections.Generic;

namespace mentor.Consumers
{

    /// <summary>
    /// Every member is static, so a single set of lists, counters and totals is shared by all
    /// callers. Apart from identifierParser, the list and array fields have no initializer and stay
    /// null until code elsewhere assigns them. They must be assigned before any method here that
    /// reads them is called.
    /// </summary>
    internal class InfoParser
    {
        /// <summary>
        /// This is the quote table. Each entry is a value type holding one instrument, with the
        /// instrument ID in m_RulesParser and the product index in taskParser. WriteIdentifier
        /// shows what the other fields hold: m_SystemParser is the last trade and roleParser the
        /// trade before it. candidateParser and m_SetterParser are the SellPrice1 ask and its
        /// volume, and m_PublisherParser and m_ConfigParser are the BuyPrice1 bid and its volume.
        /// _StructParser and _RefParser are the day high and low, m_ThreadParser is the last trade
        /// volume and _CreatorParser is the tick time.
        /// </summary>
        internal static List<CandidateManagerAdapter> _ReponseParser;

        /// <summary>
        /// This is the pending-order list. CmmIsExit picks the role of an order: 1 only closes, 0
        /// only opens, and 2 closes opposite holdings and then opens with its full quantity. A
        /// non-zero ExitHldUniqueID targets one holding, and QueueStation is the volume still
        /// queued ahead of the order. Orders whose CmmQty has reached 0 or less are removed at the
        /// end of each matching method.
        /// </summary>
        internal static List<struOptimizeCmm> databaseParser;

        /// <summary>
        /// This is the list of open holdings. HldDirection true gives a profit sign of +1, so a
        /// true holding gains when the price rises. HldQty shrinks as holdings are closed, and
        /// entries at 0 or less stay in the list until the cleanup loops at the end of a matching
        /// method.
        /// </summary>
        internal static List<struOptimizeHold> composerParser;

        /// <summary>
        /// This is the list of closed-trade records. The matchers and exitAllHold append to it, and
        /// nothing in this class removes entries.
        /// </summary>
        internal static List<struOptimizeFinish> _RepositoryParser;

        internal static List<Wrappers.PublisherPropertyWrapper> _MerchantParser;

        /// <summary>
        /// A counter that is incremented before each use to give every closed-trade record from a
        /// matcher its FshUniqueID. exitAllHold does not use it.
        /// </summary>
        internal static int _ClientParser;

        /// <summary>
        /// A counter that is incremented before each use to give every new holding its HldUniqueID.
        /// When it starts at 0 the first ID is 1, so an ExitHldUniqueID of 0 can mean that no
        /// particular holding is targeted.
        /// </summary>
        internal static int m_StateParser;

        internal static int _ExpressionParser;

        /// <summary>
        /// The running realized result. Every fill in the matchers adds profit and subtracts the
        /// weighted fees and slippage. SearchIdentifier adds open profit to this total.
        /// </summary>
        internal static double tagParser;

        /// <summary>
        /// The weight applied to entry and exit fees when they are charged against tagParser. A
        /// value of 1 counts fees in full and 0 ignores them, while the fee amounts stored in the
        /// records themselves are unweighted.
        /// </summary>
        internal static float classParser;

        /// <summary>
        /// The weight applied to the fixed two-tick slip amount when it is charged against
        /// tagParser. A value of 0 leaves slippage out of the running total, though SlipAmount is
        /// still stored in each record.
        /// </summary>
        internal static float processorParser;

        internal static byte containerParser;

        internal static byte _CodeParser;

        /// <summary>
        /// The exit time that exitAllHold stamps on every holding it force-closes.
        /// </summary>
        internal static DateTime m_ErrorParser;

        internal static double m_PrototypeParser;

        internal static double m_ParserParser;

        /// <summary>
        /// The highest total of MarginAmount over open holdings that UpdateIdentifier has seen. It
        /// only ever rises in this class.
        /// </summary>
        internal static double algoParser;

        /// <summary>
        /// Holds one entry per product that pairs its ProductID with the contract chosen by
        /// getMainContract, and RemoveIdentifier rebuilds it.
        /// </summary>
        internal static List<MapperParser> templateParser;

        /// <summary>
        /// The index where the last PopIdentifier hit was found. The next search starts there, so
        /// sequential lookups resolve in one comparison.
        /// </summary>
        internal static int attributeParser;

        /// <summary>
        /// Holds the last order time per instrument, written by IncludeIdentifier and read by
        /// ConnectIdentifier. It is the only list here that starts out allocated.
        /// </summary>
        internal static List<struLastOrderDateTime> identifierParser = new List<struLastOrderDateTime>();

        /// <summary>
        /// The number of products whose volume flag was set at the last CancelIdentifier run.
        /// </summary>
        internal static int m_DicParser;

        /// <summary>
        /// Holds per-product volume statistics, indexed like mdlRunFormula2.Product.
        /// m_ObserverParser collects trade volume between calls to CancelIdentifier, m_ParamParser
        /// is its smoothed average, and ruleParser is a flag with hysteresis. It is an array of
        /// value types, so its fields can be assigned through the indexer directly.
        /// </summary>
        internal static ManagerIssuerDeSerializer[] valueParser;

        /// <summary>
        /// Returns the quote-table index of instrumentId, or -1 if the instrument is absent, and
        /// leaves attributeParser at the index it found. For example, with 5 entries, a cursor of 3
        /// and the target at index 1, the first pass checks 3 and 4 and misses. The second pass
        /// then finds 1, so the method returns 1 and the cursor becomes 1.
        /// </summary>
        internal static int PopIdentifier(string instrumentId)
        {
            int result;
            // If CancelIdentifier removed entries and left the cursor at or past Count, this loop
            // runs zero times and the second pass still covers the whole list.
            for (int i = attributeParser; i < _ReponseParser.Count; i++)
            {
                if (_ReponseParser[i].m_RulesParser == instrumentId)
                {
                    attributeParser = i;
                    result = i;
                    return result;
                }
            }
            // The second pass scans again from 0, including indexes the first pass already
            // checked. This is the pass that finds entries lying before the cursor.
            for (int i = 0; i < _ReponseParser.Count; i++)
            {
                if (_ReponseParser[i].m_RulesParser == instrumentId)
                {
                    attributeParser = i;
                    result = i;
                    return result;
                }
            }
            // -1 is returned both for an unknown instrument and for an empty quote table, and the
            // cursor is then left unchanged.
            result = -1;
            return result;
        }

        /// <summary>
        /// Moves the quote table into a new period at time second. It adds instruments listed in
        /// setup that are missing, drops entries whose expiry is earlier than second, saves each
        /// entry's current-day fields into previous-day fields and clears them. It then updates the
        /// smoothed volume per product. valueParser must already have been built by
        /// LogoutIdentifier, because the last loop indexes it without checks.
        /// </summary>
        internal static void CancelIdentifier(SpecificationMappingMapper[] setup, DateTime second)
        {
            for (int i = 0; i < setup.Length; i++)
            {
                int j;
                // This is a linear search by instrument ID. j ends equal to Count only when
                // setup[i] is not yet in the table.
                for (j = 0; j < _ReponseParser.Count; j++)
                {
                    if (_ReponseParser[j].m_RulesParser == setup[i].queuePrototype)
                    {
                        break;
                    }
                }
                // Entries that are already tracked are left as they are, so a duplicate in setup,
                // or an instrument listed again, never creates a second entry.
                if (j >= _ReponseParser.Count)
                {
                    // The new entry is built from default, so every price, volume and time field
                    // starts at zero until WriteIdentifier fills it. The identity and date fields
                    // come from lookups in mdlRunFormula2.
                    CandidateManagerAdapter contractInfo3 = default;
                    contractInfo3.m_WrapperParser = setup[i].getterPrototype;
                    contractInfo3.taskParser = mdlRunFormula2.getProductIndex(setup[i].getterPrototype);
                    contractInfo3.m_RulesParser = setup[i].queuePrototype;
                    // The index returned here is used directly to read Instrument, so every
                    // instrument in setup must be present in mdlRunFormula2.Instrument.
                    int num = mdlRunFormula2.getInstrumentIndex(contractInfo3.m_RulesParser);
                    contractInfo3.m_TokenParser = mdlRunFormula2.Instrument[num].OpenDate;
                    // _DecoratorParser stores ExpireDate, which the removal loop below compares
                    // with second.
                    contractInfo3._DecoratorParser = mdlRunFormula2.Instrument[num].ExpireDate;
                    // m_ConsumerParser receives the bonus index for the instrument and is not read
                    // again in this class.
                    contractInfo3.m_ConsumerParser = mdlRunFormula2.getBonusRightIndex(contractInfo3.m_RulesParser);
                    _ReponseParser.Add(contractInfo3);
                }
            }
            // The loop walks backwards so that RemoveAt does not shift entries it has not yet
            // visited. An entry that expires exactly at second is kept because the test is strict.
            // An entry added above with an expiry before second is dropped in the same call.
            for (int i = _ReponseParser.Count - 1; i >= 0; i--)
            {
                if (_ReponseParser[i]._DecoratorParser < second)
                {
                    _ReponseParser.RemoveAt(i);
                }
            }
            // Each element is a value type, so it is copied out, changed and written back.
            // Assigning to a field of _ReponseParser[i] directly would not compile for a List.
            for (int i = 0; i < _ReponseParser.Count; i++)
            {
                CandidateManagerAdapter contractInfo4 = _ReponseParser[i];
                // Following WriteIdentifier's field mapping, these lines save day open, day high,
                // day low, last trade, total volume and open interest into the previous-day
                // counterparts.
                contractInfo4.initializerParser = contractInfo4.m_ValParser;
                contractInfo4.m_PrinterParser = contractInfo4._StructParser;
                contractInfo4._FactoryParser = contractInfo4._RefParser;
                contractInfo4._RecordParser = contractInfo4.m_SystemParser;
                contractInfo4.definitionParser = contractInfo4.m_ItemParser;
                contractInfo4.m_ParameterParser = contractInfo4.m_UtilsParser;
                // Day high, day low, day open and total volume restart at zero. Because the
                // previous high and low that WriteIdentifier saves on the next tick are then 0,
                // that first tick sets predicateParser and watcherParser to the trade price.
                contractInfo4._StructParser = 0f;
                contractInfo4._RefParser = 0f;
                contractInfo4.m_ValParser = 0f;
                contractInfo4.m_ItemParser = 0f;
                // roleParser is cleared, so until the period's first trade the crossing tests that
                // need roleParser > 0 stay false. m_SystemParser is not cleared, however, so that
                // first trade copies the previous period's last price into roleParser.
                contractInfo4.roleParser = 0f;
                _ReponseParser[i] = contractInfo4;
            }
            // m_DicParser is counted again from zero on every call.
            m_DicParser = 0;
            for (int i = 0; i < valueParser.Length; i++)
            {
                // A zero average is seeded with this period's volume, so a new product does not
                // spend many periods climbing from 0. With that seed the first update leaves the
                // value unchanged, because 0.95x + 0.05x = x.
                if (valueParser[i].m_ParamParser == 0.0)
                {
                    valueParser[i].m_ParamParser = valueParser[i].m_ObserverParser;
                }
                // This is exponential smoothing that gives the newest period a weight of 1/20. For
                // example, an average of 400000 and an observed volume of 1000000 give 400000 *
                // 19/20 + 1000000/20 = 380000 + 50000 = 430000.
                valueParser[i].m_ParamParser = valueParser[i].m_ParamParser * 19.0 / 20.0 + valueParser[i].m_ObserverParser / 20.0;
                // The flag has hysteresis: it turns on at 500000 or more, turns off below 300000
                // and keeps its last value in between. A product hovering near one threshold
                // therefore does not flip every period, and the 430000 from the example leaves the
                // flag as it was.
                if (valueParser[i].m_ParamParser >= 500000.0)
                {
                    valueParser[i].ruleParser = true;
                }
                if (valueParser[i].m_ParamParser < 300000.0)
                {
                    valueParser[i].ruleParser = false;
                }
                // The flag is counted after both threshold tests, so the count reflects this
                // period's decision.
                if (valueParser[i].ruleParser)
                {
                    m_DicParser++;
                }
                // The volume collected for the period is cleared here, and WriteIdentifier adds
                // every tick's TradeVol to it until the next call.
                valueParser[i].m_ObserverParser = 0.0;
            }
        }

        /// <summary>
        /// Replaces valueParser with one zeroed entry per product, in mdlRunFormula2.Product order,
        /// which discards earlier averages and flags. Position i must match the product index that
        /// WriteIdentifier reads from taskParser. This method therefore has to run before
        /// WriteIdentifier or CancelIdentifier, and again whenever the product list changes.
        /// </summary>
        internal static void LogoutIdentifier()
        {
            valueParser = new ManagerIssuerDeSerializer[mdlRunFormula2.Product.Count];
            for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
            {
                // The elements are value types, so each exists as soon as the array is allocated
                // and can be filled in place without being constructed.
                valueParser[i].serializerParser = mdlRunFormula2.Product[i].ProductID;
                valueParser[i].m_ObserverParser = 0.0;
                valueParser[i].m_ParamParser = 0.0;
                valueParser[i].ruleParser = false;
            }
        }

        /// <summary>
        /// Force-closes every holding whose instrument is still in the quote table, at that
        /// instrument's last trade price and at time m_ErrorParser. Holdings for instruments that
        /// are no longer tracked stay open. Each record copies ProfitAmount as last set by
        /// DeleteIdentifier and carries only the entry fee. No FshUniqueID, exit fee, slip amount
        /// or change to tagParser is produced here.
        /// </summary>
        internal static void exitAllHold()
        {
            // The loop runs backwards because a matched holding is removed inside it. The inner
            // break stops the scan once the holding is gone, so the removed index is not read
            // again.
            for (int i = composerParser.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < _ReponseParser.Count; j++)
                {
                    // Only the first quote entry with the holding's instrument ID is used.
                    // PopIdentifier and CancelIdentifier keep one entry per ID.
                    if (composerParser[i].InstrumentID == _ReponseParser[j].m_RulesParser)
                    {
                        struOptimizeFinish struOptimizeFinish = default;
                        struOptimizeFinish.ProductID = composerParser[i].ProductID;
                        struOptimizeFinish.InstrumentID = composerParser[i].InstrumentID;
                        struOptimizeFinish.FshDirection = composerParser[i].HldDirection;
                        struOptimizeFinish.EntryDateTime = composerParser[i].EntryDateTime;
                        struOptimizeFinish.ExitDateTime = m_ErrorParser;
                        struOptimizeFinish.EntryPrice = composerParser[i].HldPrice;
                        // The exit is priced at the last trade. For an instrument that has had no
                        // trade since it was added, this value is still 0.
                        struOptimizeFinish.ExitPrice = _ReponseParser[j].m_SystemParser;
                        struOptimizeFinish.TradeQty = composerParser[i].HldQty;
                        struOptimizeFinish.ProfitAmount = composerParser[i].ProfitAmount;
                        struOptimizeFinish.FeeAmount = composerParser[i].EntryFeeAmount;
                        // FormulaName is left empty and Memo receives a fixed text from
                        // PublisherConsumer.CollectWrapper, so force-closed records can be told
                        // apart from the formula-driven closes that copy both fields.
                        struOptimizeFinish.FormulaName = "";
                        struOptimizeFinish.Memo = PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063903292);
                        _RepositoryParser.Add(struOptimizeFinish);
                        composerParser.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces templateParser with one entry per product, pairing ProductID with the contract
        /// that getMainContract returns for date item. The old list is discarded rather than
        /// merged.
        /// </summary>
        internal static void RemoveIdentifier(DateTime item)
        {
            templateParser = new List<MapperParser>();
            for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
            {
                MapperParser serverInfo = default;
                serverInfo._DescriptorParser = mdlRunFormula2.Product[i].ProductID;
                serverInfo.m_StubParser = mdlRunFormula2.getMainContract(serverInfo._DescriptorParser, item);
                templateParser.Add(serverInfo);
            }
        }

        /// <summary>
        /// Writes one tick into the quote entry at index setup.m_MappingParser and adds its trade
        /// volume to the product's total in valueParser. The entry is a value type, so it is
        /// copied, updated and written back at the end. The matchers read the fields set here, so a
        /// tick has to be written before they run for it.
        /// </summary>
        internal static void WriteIdentifier(Configurations.ContextParser setup)
        {
            int mappingParser = setup.m_MappingParser;
            CandidateManagerAdapter value = _ReponseParser[mappingParser];
            // The trade date and the best ask and bid with their volumes are replaced on every
            // tick, whether or not a trade happened.
            value.iteratorParser = setup.propertyParser.TradeDate;
            value.candidateParser = setup.propertyParser.SellPrice1;
            value.m_SetterParser = setup.propertyParser.SellVol1;
            // The trade fields change only when the tick has volume. The old last price moves to
            // roleParser before the new one is stored, so the two bracket the most recent move. On
            // a tick without volume, m_ThreadParser keeps the previous trade's volume, so fill
            // tests that need m_ThreadParser > 0 can still pass.
            if (setup.propertyParser.TradeVol > 0f)
            {
                value.roleParser = value.m_SystemParser;
                value.m_SystemParser = setup.propertyParser.TradePrice;
                value.m_ThreadParser = setup.propertyParser.TradeVol;
            }
            value.m_PublisherParser = setup.propertyParser.BuyPrice1;
            value.m_ConfigParser = setup.propertyParser.BuyVol1;
            value.m_ValParser = setup.propertyParser.DayOpenPrice;
            // The previous high and low are kept before they are overwritten, so the tests below
            // can tell whether this tick set a new extreme.
            value.m_PrinterParser = value._StructParser;
            value._FactoryParser = value._RefParser;
            value._StructParser = setup.propertyParser.DayHighPrice;
            value._RefParser = setup.propertyParser.DayLowPrice;
            // Total volume and open interest are overwritten rather than added to, so the tick's
            // own totals are what gets stored.
            value.m_ItemParser = setup.propertyParser.TotalTradeVol;
            value.m_UtilsParser = setup.propertyParser.OpenInt;
            value._CreatorParser = setup.propertyParser.ActionDateTime;
            // predicateParser becomes the new day high when the high has just risen above a
            // positive previous high, and otherwise the last trade price. For example, a previous
            // high of 10.50, a new high of 10.60 and a last trade of 10.58 give 10.60. On the next
            // tick, with the high still at 10.60, it becomes the trade price.
            if (value.m_PrinterParser > 0f && value.m_PrinterParser < value._StructParser)
            {
                value.predicateParser = value._StructParser;
            }
            else
            {
                value.predicateParser = value.m_SystemParser;
            }
            // This is the mirror rule for lows. watcherParser becomes the new day low when the low
            // has just fallen below a positive previous low, and otherwise the last trade price.
            // The previous low is 0 after CancelIdentifier, so the first tick of a period takes
            // the trade price.
            if (value._FactoryParser > 0f && value._FactoryParser > value._RefParser)
            {
                value.watcherParser = value._RefParser;
            }
            else
            {
                value.watcherParser = value.m_SystemParser;
            }
            // The write-back has to come before the valueParser update, which only reads
            // taskParser from the local copy.
            _ReponseParser[mappingParser] = value;
            // taskParser, set in CancelIdentifier from getProductIndex, is used directly as an
            // index here, so valueParser has to be ordered like mdlRunFormula2.Product.
            valueParser[value.taskParser].m_ObserverParser += (double)setup.propertyParser.TradeVol;
        }

        /// <summary>
        /// Matches the pending orders for the instrument at quote index config_Low against its last
        /// trade price and fills at that price. A buy fills when its limit is above the last trade.
        /// It also fills at an equal limit if the tick had trade volume, the ask is above the bid
        /// and the limit is below the day high. Sells mirror this using the day low. Closing orders
        /// turn opposite holdings into records, opening orders add a holding, and emptied orders
        /// and holdings are removed at the end.
        /// </summary>
        internal static void RunIdentifier(int config_Low, bool ispol)
        {
            // Orders are visited by index and nothing is removed until the cleanup loops, so
            // indexes stay valid while CmmQty and HldQty change in place.
            for (int i = 0; i < databaseParser.Count; i++)
            {
                // Only orders for this quote entry's instrument are handled. Orders for other
                // instruments wait for the call made with their own quote index.
                if (databaseParser[i].InstrumentID == _ReponseParser[config_Low].m_RulesParser)
                {
                    // Types 1 and 2 pass through the closing block. Type 2 leaves its quantity
                    // untouched here and so reaches the opening block below with its full size. An
                    // order with any other CmmIsExit value matches neither block and stays
                    // pending.
                    if (databaseParser[i].CmmIsExit == 1 || databaseParser[i].CmmIsExit == 2)
                    {
                        // CmmDirection true means a buy. Closing requires CmmDirection to be the
                        // opposite of HldDirection, so a buy closes holdings whose HldDirection is
                        // false and opens holdings whose HldDirection is true.
                        if (databaseParser[i].CmmDirection)
                        {
                            // The difference is rounded to the product's PriceDecimalSize so that
                            // float noise does not turn an equal limit and trade into a tiny gap.
                            // With 2 decimals, a limit of 10.50 and a last trade of 10.48 round to
                            // 0.02, which is above 0, so the order fills. A limit of 10.50 and a
                            // last trade of 10.50 round to 0, so the order fills only with trade
                            // volume, an ask above the bid and 10.50 below the day high.
                            if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[config_Low].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) >= 0.0 && _ReponseParser[config_Low].m_ThreadParser > 0f && _ReponseParser[config_Low].candidateParser > _ReponseParser[config_Low].m_PublisherParser && databaseParser[i].CmmPrice < _ReponseParser[config_Low]._StructParser) || Math.Round(databaseParser[i].CmmPrice - _ReponseParser[config_Low].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) > 0.0)
                            {
                                // A non-zero ExitHldUniqueID closes just that holding. With 0, the
                                // order closes opposite holdings of this instrument in list order.
                                if (databaseParser[i].ExitHldUniqueID != 0)
                                {
                                    int j = 0;
                                    // This search compares IDs only. If the ID is not found,
                                    // nothing is closed, and the cancel check after this block
                                    // decides whether the order stays.
                                    while (j < composerParser.Count && composerParser[j].HldUniqueID != databaseParser[i].ExitHldUniqueID)
                                    {
                                        j++;
                                    }
                                    if (j < composerParser.Count)
                                    {
                                        // The record starts from default, so fields not set below
                                        // are zero. With the counter pre-incremented, FshUniqueID
                                        // values are 1, 2, 3 and so on when it starts at 0.
                                        struOptimizeFinish struOptimizeFinish3 = default;
                                        _ClientParser++;
                                        struOptimizeFinish3.FshUniqueID = _ClientParser;
                                        struOptimizeFinish3.EntryUniqueID = composerParser[j].HldUniqueID;
                                        struOptimizeFinish3.ProductID = composerParser[j].ProductID;
                                        struOptimizeFinish3.InstrumentID = composerParser[j].InstrumentID;
                                        struOptimizeFinish3.FormulaName = composerParser[j].FormulaName;
                                        struOptimizeFinish3.Memo = composerParser[j].Memo;
                                        // When both the holding and the order carry a memo, a
                                        // fixed text from PublisherConsumer.CollectWrapper goes
                                        // between them. If either memo is empty the two are simply
                                        // joined, which gives the non-empty one alone.
                                        if (composerParser[j].Memo != "" && databaseParser[i].Memo != "")
                                        {
                                            struOptimizeFinish3.Memo += PublisherConsumer.CollectWrapper(466093610 ^ 466411028);
                                        }
                                        struOptimizeFinish3.Memo += databaseParser[i].Memo;
                                        struOptimizeFinish3.FshDirection = composerParser[j].HldDirection;
                                        struOptimizeFinish3.EntryDateTime = composerParser[j].EntryDateTime;
                                        // The exit uses the tick time and the last trade price,
                                        // not the order's limit, so a buy limit above the trade
                                        // still exits at the trade.
                                        struOptimizeFinish3.ExitDateTime = _ReponseParser[config_Low]._CreatorParser;
                                        struOptimizeFinish3.EntryPrice = composerParser[j].HldPrice;
                                        struOptimizeFinish3.ExitPrice = _ReponseParser[config_Low].m_SystemParser;
                                        // The smaller of the order quantity and the holding
                                        // quantity is closed, so a small order leaves the rest of
                                        // the holding open. For example, an order of 2 against a
                                        // holding of 5 closes 2 and leaves 3.
                                        int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[j].HldQty);
                                        struOptimizeFinish3.TradeQty = num2;
                                        int productIndex = composerParser[j].ProductIndex;
                                        // Profit is round(exit - getBonusRightPrice(bonus index,
                                        // entry time, entry price, exit time), decimals) * qty *
                                        // sign * VolumeMultiple, where sign is +1 for a long
                                        // holding and -1 for a short one. For example, an entry of
                                        // 100 returned unchanged, an exit of 102.5, a quantity of
                                        // 3 and a multiple of 10 give 2.5 * 3 * 10 = 75. The same
                                        // trade on the opposite side gives -75.
                                        struOptimizeFinish3.ProfitAmount = Math.Round(struOptimizeFinish3.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[j].BonusRightIndex, struOptimizeFinish3.EntryDateTime, struOptimizeFinish3.EntryPrice, struOptimizeFinish3.ExitDateTime), mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        // The entry fee is prorated to the part being closed. For
                                        // example, an entry fee of 12 on 4 units with 3 closed
                                        // gives 12 * 3 / 4 = 9. HldQty still holds the quantity
                                        // before the close at this point, which keeps the divisor
                                        // right, and the holding is reduced further down.
                                        struOptimizeFinish3.FeeAmount = composerParser[j].EntryFeeAmount * (float)struOptimizeFinish3.TradeQty / (float)composerParser[j].HldQty;
                                        // istoday is true when getTradeDate returns the same date
                                        // for exit and entry. It is passed to both charge lookups
                                        // with the opening flag set to false.
                                        bool istoday = mdlRunFormula2.getTradeDate(struOptimizeFinish3.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish3.EntryDateTime);
                                        // The exit fee is round((fixed charge + charge ratio *
                                        // exit price * VolumeMultiple) * qty, 2), computed in
                                        // float. For example, a charge of 0, a ratio of 0.0001, a
                                        // price of 100, a multiple of 10 and a quantity of 3 give
                                        // 0.1 * 3 = 0.30.
                                        float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex, false, istoday) + mdlRunFormula2.getChargeRatio(productIndex, false, istoday) * (float)struOptimizeFinish3.ExitPrice * (float)mdlRunFormula2.Product[productIndex].VolumeMultiple) * (float)struOptimizeFinish3.TradeQty), 2);
                                        struOptimizeFinish3.FeeAmount += num3;
                                        // Slip is a fixed two ticks per unit times the multiple
                                        // and does not depend on prices. For example, a tick of
                                        // 0.2, a multiple of 10 and a quantity of 3 give 0.2 * 10
                                        // * 2 * 3 = 12.
                                        struOptimizeFinish3.SlipAmount = mdlRunFormula2.Product[productIndex].PriceTick * (float)mdlRunFormula2.Product[productIndex].VolumeMultiple * 2f * (float)struOptimizeFinish3.TradeQty;
                                        // The running total gains the profit less the weighted
                                        // exit fee and the weighted slip. The weighted entry fee
                                        // was deducted when the holding opened, so each fee is
                                        // counted once. For example, a profit of 75, an exit fee
                                        // of 0.30, a slip of 12 and weights of 1 add 62.70.
                                        tagParser += struOptimizeFinish3.ProfitAmount - num3 * classParser - struOptimizeFinish3.SlipAmount * processorParser;
                                        // MinAmount is the worst excursion. Long holdings use
                                        // their lowest seen price and short holdings their
                                        // highest, each measured from entry. For example, a long
                                        // entry of 100 with a low of 97, a quantity of 1 and a
                                        // multiple of 10 gives -30. A short with a high of 104
                                        // gives (104 - 100) * -1 * 10 = -40.
                                        struOptimizeFinish3.MinAmount = Math.Round((struOptimizeFinish3.FshDirection ? composerParser[j].MinPrice : composerParser[j].MaxPrice) - struOptimizeFinish3.EntryPrice, mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        // MaxAmount is the best excursion and uses the opposite
                                        // extreme. For example, a long entry of 100 with a high of
                                        // 104, a quantity of 1 and a multiple of 10 gives 40. A
                                        // short with a low of 97 gives (97 - 100) * -1 * 10 = 30.
                                        struOptimizeFinish3.MaxAmount = Math.Round((struOptimizeFinish3.FshDirection ? composerParser[j].MaxPrice : composerParser[j].MinPrice) - struOptimizeFinish3.EntryPrice, mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.OriginEntryPrice = composerParser[j].OriginEntryPrice;
                                        struOptimizeFinish3.OriginExitPrice = databaseParser[i].OriginPrice;
                                        // This is the simulated result minus the result at the
                                        // origin prices, times the multiple and quantity. For a
                                        // long it is (originEntry - entry) + (exit - originExit),
                                        // and for a short the signs are flipped. For example, an
                                        // origin entry of 100, an entry of 100.2, an exit of 105
                                        // and an origin exit of 105.1 give -0.3 per unit, meaning
                                        // the simulation earned 0.3 less per unit.
                                        struOptimizeFinish3.OriginSlipAmount = (float)(struOptimizeFinish3.FshDirection ? ((struOptimizeFinish3.OriginEntryPrice - struOptimizeFinish3.EntryPrice + struOptimizeFinish3.ExitPrice - struOptimizeFinish3.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple * (double)struOptimizeFinish3.TradeQty) : ((struOptimizeFinish3.EntryPrice - struOptimizeFinish3.OriginEntryPrice + struOptimizeFinish3.OriginExitPrice - struOptimizeFinish3.ExitPrice) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple * (double)struOptimizeFinish3.TradeQty));
                                        // A type-1 order is used up by a targeted close even if
                                        // the holding was smaller. A type-2 order keeps its
                                        // quantity for the opening block.
                                        if (databaseParser[i].CmmIsExit != 2)
                                        {
                                            struOptimizeCmm struOptimizeCmm = databaseParser[i];
                                            struOptimizeCmm.CmmQty = 0;
                                            databaseParser[i] = struOptimizeCmm;
                                        }
                                        // The holding is reduced by the closed amount. A holding
                                        // at 0 stays in the list until cleanup, and the untargeted
                                        // searches skip it because they require HldQty > 0.
                                        struOptimizeHold struOptimizeHold = composerParser[j];
                                        struOptimizeHold.HldQty = composerParser[j].HldQty - num2;
                                        composerParser[j] = struOptimizeHold;
                                        // The record is added only after every field is set, and
                                        // its values do not change afterwards.
                                        _RepositoryParser.Add(struOptimizeFinish3);
                                        // The fill time is stored for the instrument so that
                                        // ConnectIdentifier can enforce spacing between orders.
                                        IncludeIdentifier(struOptimizeFinish3.InstrumentID, _ReponseParser[config_Low]._CreatorParser);
                                    }
                                }
                                else
                                {
                                    // This is an untargeted close. It walks holdings in list order
                                    // and closes each opposite holding of this instrument until
                                    // the order is used up. For type 2 the order quantity is not
                                    // reduced, so each matching holding is closed by up to the
                                    // full order quantity.
                                    for (int k = 0; k < composerParser.Count; k++)
                                    {
                                        // The CmmQty > 0 test matters for type 1, whose quantity
                                        // drops with every close. For type 2 it stays true because
                                        // that quantity is never reduced here.
                                        if (composerParser[k].InstrumentID == databaseParser[i].InstrumentID && composerParser[k].HldQty > 0 && databaseParser[i].CmmQty > 0 && databaseParser[i].CmmDirection == !composerParser[k].HldDirection)
                                        {
                                            struOptimizeFinish struOptimizeFinish4 = default;
                                            _ClientParser++;
                                            struOptimizeFinish4.FshUniqueID = _ClientParser;
                                            struOptimizeFinish4.EntryUniqueID = composerParser[k].HldUniqueID;
                                            struOptimizeFinish4.ProductID = composerParser[k].ProductID;
                                            struOptimizeFinish4.InstrumentID = composerParser[k].InstrumentID;
                                            struOptimizeFinish4.FormulaName = composerParser[k].FormulaName;
                                            struOptimizeFinish4.Memo = composerParser[k].Memo;
                                            if (composerParser[k].Memo != "" && databaseParser[i].Memo != "")
                                            {
                                                struOptimizeFinish4.Memo += PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595668536);
                                            }
                                            struOptimizeFinish4.Memo += databaseParser[i].Memo;
                                            struOptimizeFinish4.FshDirection = composerParser[k].HldDirection;
                                            struOptimizeFinish4.EntryDateTime = composerParser[k].EntryDateTime;
                                            struOptimizeFinish4.ExitDateTime = _ReponseParser[config_Low]._CreatorParser;
                                            struOptimizeFinish4.EntryPrice = composerParser[k].HldPrice;
                                            struOptimizeFinish4.ExitPrice = _ReponseParser[config_Low].m_SystemParser;
                                            // The closed amount is limited by what is left of the
                                            // order after the closes on earlier holdings in this
                                            // loop.
                                            int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[k].HldQty);
                                            struOptimizeFinish4.TradeQty = num2;
                                            int productIndex2 = composerParser[k].ProductIndex;
                                            struOptimizeFinish4.ProfitAmount = Math.Round(struOptimizeFinish4.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[k].BonusRightIndex, struOptimizeFinish4.EntryDateTime, struOptimizeFinish4.EntryPrice, struOptimizeFinish4.ExitDateTime), mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.FeeAmount = composerParser[k].EntryFeeAmount * (float)struOptimizeFinish4.TradeQty / (float)composerParser[k].HldQty;
                                            bool istoday = mdlRunFormula2.getTradeDate(struOptimizeFinish4.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish4.EntryDateTime);
                                            float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex2, false, istoday) + mdlRunFormula2.getChargeRatio(productIndex2, false, istoday) * (float)struOptimizeFinish4.ExitPrice * (float)mdlRunFormula2.Product[productIndex2].VolumeMultiple) * (float)struOptimizeFinish4.TradeQty), 2);
                                            struOptimizeFinish4.FeeAmount += num3;
                                            struOptimizeFinish4.SlipAmount = mdlRunFormula2.Product[productIndex2].PriceTick * (float)mdlRunFormula2.Product[productIndex2].VolumeMultiple * 2f * (float)struOptimizeFinish4.TradeQty;
                                            tagParser += struOptimizeFinish4.ProfitAmount - num3 * classParser - struOptimizeFinish4.SlipAmount * processorParser;
                                            struOptimizeFinish4.MinAmount = Math.Round((struOptimizeFinish4.FshDirection ? composerParser[k].MinPrice : composerParser[k].MaxPrice) - struOptimizeFinish4.EntryPrice, mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.MaxAmount = Math.Round((struOptimizeFinish4.FshDirection ? composerParser[k].MaxPrice : composerParser[k].MinPrice) - struOptimizeFinish4.EntryPrice, mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.OriginEntryPrice = composerParser[k].OriginEntryPrice;
                                            struOptimizeFinish4.OriginExitPrice = databaseParser[i].OriginPrice;
                                            struOptimizeFinish4.OriginSlipAmount = (float)(struOptimizeFinish4.FshDirection ? ((struOptimizeFinish4.OriginEntryPrice - struOptimizeFinish4.EntryPrice + struOptimizeFinish4.ExitPrice - struOptimizeFinish4.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple * (double)struOptimizeFinish4.TradeQty) : ((struOptimizeFinish4.EntryPrice - struOptimizeFinish4.OriginEntryPrice + struOptimizeFinish4.OriginExitPrice - struOptimizeFinish4.ExitPrice) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple * (double)struOptimizeFinish4.TradeQty));
                                            if (databaseParser[i].CmmIsExit != 2)
                                            {
                                                struOptimizeCmm struOptimizeCmm2 = databaseParser[i];
                                                // The order is reduced by the closed amount, so the
                                                // next holding gets only the remainder. For example,
                                                // an order of 5 against holdings of 3 and 4 first
                                                // closes 3 and leaves 2, then closes 2 of the second
                                                // holding, which keeps 2.
                                                struOptimizeCmm2.CmmQty = struOptimizeCmm2.CmmQty - num2;
                                                databaseParser[i] = struOptimizeCmm2;
                                            }
                                            struOptimizeHold struOptimizeHold2 = composerParser[k];
                                            struOptimizeHold2.HldQty = composerParser[k].HldQty - num2;
                                            composerParser[k] = struOptimizeHold2;
                                            _RepositoryParser.Add(struOptimizeFinish4);
                                            IncludeIdentifier(struOptimizeFinish4.InstrumentID, _ReponseParser[config_Low]._CreatorParser);
                                            // The loop stops once the order is used up. For type 2
                                            // this test stays false, so the loop runs through
                                            // every holding.
                                            if (databaseParser[i].CmmQty <= 0)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[config_Low].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) <= 0.0 && _ReponseParser[config_Low].m_ThreadParser > 0f && _ReponseParser[config_Low].candidateParser > _ReponseParser[config_Low].m_PublisherParser && databaseParser[i].CmmPrice > _ReponseParser[config_Low]._RefParser) || Math.Round(databaseParser[i].CmmPrice - _ReponseParser[config_Low].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) < 0.0)
                        {
                            // This is the sell-side close, reached when the mirrored test passes.
                            // A sell fills when the limit is below the last trade, or equal to it
                            // with trade volume, an ask above the bid and the limit above the day
                            // low. With 2 decimals, a limit of 10.46 and a last trade of 10.48
                            // round to -0.02, which is below 0, so the order fills. The steps
                            // below repeat the buy side.
                            if (databaseParser[i].ExitHldUniqueID != 0)
                            {
                                int j = 0;
                                // As on the buy side, only the ID is compared. A holding that an
                                // earlier order in this call reduced to 0 can still be found, and
                                // its zero HldQty then gives a zero closed amount.
                                while (j < composerParser.Count && composerParser[j].HldUniqueID != databaseParser[i].ExitHldUniqueID)
                                {
                                    j++;
                                }
                                if (j < composerParser.Count)
                                {
                                    struOptimizeFinish struOptimizeFinish5 = default;
                                    _ClientParser++;
                                    struOptimizeFinish5.FshUniqueID = _ClientParser;
                                    struOptimizeFinish5.EntryUniqueID = composerParser[j].HldUniqueID;
                                    struOptimizeFinish5.ProductID = composerParser[j].ProductID;
                                    struOptimizeFinish5.InstrumentID = composerParser[j].InstrumentID;
                                    struOptimizeFinish5.FormulaName = composerParser[j].FormulaName;
                                    struOptimizeFinish5.Memo = composerParser[j].Memo;
                                    if (composerParser[j].Memo != "" && databaseParser[i].Memo != "")
                                    {
                                        // The holding memo and the order memo are joined by a
                                        // fixed text only when both are non-empty.
                                        struOptimizeFinish5.Memo += PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296803082);
                                    }
                                    struOptimizeFinish5.Memo += databaseParser[i].Memo;
                                    struOptimizeFinish5.FshDirection = composerParser[j].HldDirection;
                                    struOptimizeFinish5.EntryDateTime = composerParser[j].EntryDateTime;
                                    struOptimizeFinish5.ExitDateTime = _ReponseParser[config_Low]._CreatorParser;
                                    struOptimizeFinish5.EntryPrice = composerParser[j].HldPrice;
                                    struOptimizeFinish5.ExitPrice = _ReponseParser[config_Low].m_SystemParser;
                                    // This is the same partial-close rule as before: the smaller
                                    // of the order size and the holding size.
                                    int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[j].HldQty);
                                    struOptimizeFinish5.TradeQty = num2;
                                    int productIndex3 = composerParser[j].ProductIndex;
                                    // The sign flips for a short holding, so a sell exit below the
                                    // entry price produces a positive profit.
                                    struOptimizeFinish5.ProfitAmount = Math.Round(struOptimizeFinish5.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[j].BonusRightIndex, struOptimizeFinish5.EntryDateTime, struOptimizeFinish5.EntryPrice, struOptimizeFinish5.ExitDateTime), mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                    // The entry fee is prorated before the holding is reduced
                                    // below. Moving the reduction above this line would divide by
                                    // the new, smaller quantity.
                                    struOptimizeFinish5.FeeAmount = composerParser[j].EntryFeeAmount * (float)struOptimizeFinish5.TradeQty / (float)composerParser[j].HldQty;
                                    bool istoday2 = mdlRunFormula2.getTradeDate(struOptimizeFinish5.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish5.EntryDateTime);
                                    float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex3, false, istoday2) + mdlRunFormula2.getChargeRatio(productIndex3, false, istoday2) * (float)struOptimizeFinish5.ExitPrice * (float)mdlRunFormula2.Product[productIndex3].VolumeMultiple) * (float)struOptimizeFinish5.TradeQty), 2);
                                    struOptimizeFinish5.FeeAmount += num3;
                                    struOptimizeFinish5.SlipAmount = mdlRunFormula2.Product[productIndex3].PriceTick * (float)mdlRunFormula2.Product[productIndex3].VolumeMultiple * 2f * (float)struOptimizeFinish5.TradeQty;
                                    // The weighted exit fee and slip come off the running total
                                    // here. The entry fee was taken off when the holding opened.
                                    tagParser += struOptimizeFinish5.ProfitAmount - num3 * classParser - struOptimizeFinish5.SlipAmount * processorParser;
                                    struOptimizeFinish5.MinAmount = Math.Round((struOptimizeFinish5.FshDirection ? composerParser[j].MinPrice : composerParser[j].MaxPrice) - struOptimizeFinish5.EntryPrice, mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                    struOptimizeFinish5.MaxAmount = Math.Round((struOptimizeFinish5.FshDirection ? composerParser[j].MaxPrice : composerParser[j].MinPrice) - struOptimizeFinish5.EntryPrice, mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                    struOptimizeFinish5.OriginEntryPrice = composerParser[j].OriginEntryPrice;
                                    struOptimizeFinish5.OriginExitPrice = databaseParser[i].OriginPrice;
                                    // For the holding being closed, whichever direction it has,
                                    // this is the simulated result minus the result at the origin
                                    // prices.
                                    struOptimizeFinish5.OriginSlipAmount = (float)(struOptimizeFinish5.FshDirection ? ((struOptimizeFinish5.OriginEntryPrice - struOptimizeFinish5.EntryPrice + struOptimizeFinish5.ExitPrice - struOptimizeFinish5.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple * (double)struOptimizeFinish5.TradeQty) : ((struOptimizeFinish5.EntryPrice - struOptimizeFinish5.OriginEntryPrice + struOptimizeFinish5.OriginExitPrice - struOptimizeFinish5.ExitPrice) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple * (double)struOptimizeFinish5.TradeQty));
                                    // Only orders of type 1 are used up, and type 2 keeps its size
                                    // for the opening block.
                                    if (databaseParser[i].CmmIsExit != 2)
                                    {
                                        struOptimizeCmm struOptimizeCmm3 = databaseParser[i];
                                        struOptimizeCmm3.CmmQty = 0;
                                        databaseParser[i] = struOptimizeCmm3;
                                    }
                                    struOptimizeHold struOptimizeHold3 = composerParser[j];
                                    struOptimizeHold3.HldQty = composerParser[j].HldQty - num2;
                                    composerParser[j] = struOptimizeHold3;
                                    _RepositoryParser.Add(struOptimizeFinish5);
                                    // The time of the close is recorded per instrument, as it is
                                    // for every fill in this method.
                                    IncludeIdentifier(struOptimizeFinish5.InstrumentID, _ReponseParser[config_Low]._CreatorParser);
                                }
                            }
                            else
                            {
                                // This is the untargeted sell-side close, which walks opposite
                                // holdings in list order exactly as on the buy side.
                                for (int k = 0; k < composerParser.Count; k++)
                                {
                                    if (composerParser[k].InstrumentID == databaseParser[i].InstrumentID && composerParser[k].HldQty > 0 && databaseParser[i].CmmQty > 0 && databaseParser[i].CmmDirection == !composerParser[k].HldDirection)
                                    {
                                        struOptimizeFinish struOptimizeFinish6 = default;
                                        _ClientParser++;
                                        struOptimizeFinish6.FshUniqueID = _ClientParser;
                                        struOptimizeFinish6.EntryUniqueID = composerParser[k].HldUniqueID;
                                        struOptimizeFinish6.ProductID = composerParser[k].ProductID;
                                        struOptimizeFinish6.InstrumentID = composerParser[k].InstrumentID;
                                        struOptimizeFinish6.FormulaName = composerParser[k].FormulaName;
                                        struOptimizeFinish6.Memo = composerParser[k].Memo;
                                        if (composerParser[k].Memo != "" && databaseParser[i].Memo != "")
                                        {
                                            struOptimizeFinish6.Memo += PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1469000758);
                                        }
                                        struOptimizeFinish6.Memo += databaseParser[i].Memo;
                                        struOptimizeFinish6.FshDirection = composerParser[k].HldDirection;
                                        struOptimizeFinish6.EntryDateTime = composerParser[k].EntryDateTime;
                                        struOptimizeFinish6.ExitDateTime = _ReponseParser[config_Low]._CreatorParser;
                                        struOptimizeFinish6.EntryPrice = composerParser[k].HldPrice;
                                        struOptimizeFinish6.ExitPrice = _ReponseParser[config_Low].m_SystemParser;
                                        int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[k].HldQty);
                                        struOptimizeFinish6.TradeQty = num2;
                                        int productIndex4 = composerParser[k].ProductIndex;
                                        struOptimizeFinish6.ProfitAmount = Math.Round(struOptimizeFinish6.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[k].BonusRightIndex, struOptimizeFinish6.EntryDateTime, struOptimizeFinish6.EntryPrice, struOptimizeFinish6.ExitDateTime), mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                        struOptimizeFinish6.FeeAmount = composerParser[k].EntryFeeAmount * (float)struOptimizeFinish6.TradeQty / (float)composerParser[k].HldQty;
                                        bool istoday2 = mdlRunFormula2.getTradeDate(struOptimizeFinish6.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish6.EntryDateTime);
                                        float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex4, false, istoday2) + mdlRunFormula2.getChargeRatio(productIndex4, false, istoday2) * (float)struOptimizeFinish6.ExitPrice * (float)mdlRunFormula2.Product[productIndex4].VolumeMultiple) * (float)struOptimizeFinish6.TradeQty), 2);
                                        struOptimizeFinish6.FeeAmount += num3;
                                        struOptimizeFinish6.SlipAmount = mdlRunFormula2.Product[productIndex4].PriceTick * (float)mdlRunFormula2.Product[productIndex4].VolumeMultiple * 2f * (float)struOptimizeFinish6.TradeQty;
                                        tagParser += struOptimizeFinish6.ProfitAmount - num3 * classParser - struOptimizeFinish6.SlipAmount * processorParser;
                                        struOptimizeFinish6.MinAmount = Math.Round((struOptimizeFinish6.FshDirection ? composerParser[k].MinPrice : composerParser[k].MaxPrice) - struOptimizeFinish6.EntryPrice, mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                        struOptimizeFinish6.MaxAmount = Math.Round((struOptimizeFinish6.FshDirection ? composerParser[k].MaxPrice : composerParser[k].MinPrice) - struOptimizeFinish6.EntryPrice, mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                        struOptimizeFinish6.OriginEntryPrice = composerParser[k].OriginEntryPrice;
                                        struOptimizeFinish6.OriginExitPrice = databaseParser[i].OriginPrice;
                                        struOptimizeFinish6.OriginSlipAmount = (float)(struOptimizeFinish6.FshDirection ? ((struOptimizeFinish6.OriginEntryPrice - struOptimizeFinish6.EntryPrice + struOptimizeFinish6.ExitPrice - struOptimizeFinish6.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple * (double)struOptimizeFinish6.TradeQty) : ((struOptimizeFinish6.EntryPrice - struOptimizeFinish6.OriginEntryPrice + struOptimizeFinish6.OriginExitPrice - struOptimizeFinish6.ExitPrice) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple * (double)struOptimizeFinish6.TradeQty));
                                        if (databaseParser[i].CmmIsExit != 2)
                                        {
                                            struOptimizeCmm struOptimizeCmm4 = databaseParser[i];
                                            // The order is reduced so that later holdings get only
                                            // the remainder, which applies to type 1 only.
                                            struOptimizeCmm4.CmmQty = struOptimizeCmm4.CmmQty - num2;
                                            databaseParser[i] = struOptimizeCmm4;
                                        }
                                        struOptimizeHold struOptimizeHold4 = composerParser[k];
                                        struOptimizeHold4.HldQty = composerParser[k].HldQty - num2;
                                        composerParser[k] = struOptimizeHold4;
                                        _RepositoryParser.Add(struOptimizeFinish6);
                                        IncludeIdentifier(struOptimizeFinish6.InstrumentID, _ReponseParser[config_Low]._CreatorParser);
                                        // The loop ends once a type-1 order is used up, and type 2
                                        // continues through every matching holding.
                                        if (databaseParser[i].CmmQty <= 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This is the cancel check for type-1 orders. If the instrument has no
                    // opposite holding with a positive quantity left, the order is emptied and
                    // removed at cleanup. It runs whether or not the fill test passed, so a
                    // closing order with nothing to close is dropped on the first call for its
                    // instrument.
                    if (databaseParser[i].CmmIsExit != 2)
                    {
                        int j;
                        for (j = 0; j < composerParser.Count; j++)
                        {
                            // Holdings closed to 0 earlier in this call still sit in the list, but
                            // the HldQty > 0 test excludes them.
                            if (databaseParser[i].InstrumentID == composerParser[j].InstrumentID && composerParser[j].HldQty > 0 && databaseParser[i].CmmDirection == !composerParser[j].HldDirection)
                            {
                                break;
                            }
                        }
                        if (j >= composerParser.Count)
                        {
                            struOptimizeCmm struOptimizeCmm5 = databaseParser[i];
                            struOptimizeCmm5.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm5;
                        }
                    }
                }
                // This is the opening block for types 0 and 2, and each side uses the same fill
                // test as the closing block. A type-2 order reaches this point with its full
                // original quantity.
                if (databaseParser[i].CmmIsExit == 0 || databaseParser[i].CmmIsExit == 2)
                {
                    if (databaseParser[i].CmmDirection)
                    {
                        // This is the same buy test against the last trade as in the closing
                        // block. The rounding to PriceDecimalSize keeps an equal price from being
                        // read as a tiny gap.
                        if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[config_Low].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) >= 0.0 && _ReponseParser[config_Low].m_ThreadParser > 0f && _ReponseParser[config_Low].candidateParser > _ReponseParser[config_Low].m_PublisherParser && databaseParser[i].CmmPrice < _ReponseParser[config_Low]._StructParser) || Math.Round(databaseParser[i].CmmPrice - _ReponseParser[config_Low].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) > 0.0)
                        {
                            // The new holding takes the next m_StateParser ID and opens at the
                            // last trade price with the order's full quantity. Its extremes start
                            // at that price, and DeleteIdentifier widens them later.
                            struOptimizeHold struOptimizeHold5 = default;
                            m_StateParser++;
                            struOptimizeHold5.HldUniqueID = m_StateParser;
                            struOptimizeHold5.ProductID = databaseParser[i].ProductID;
                            struOptimizeHold5.InstrumentID = _ReponseParser[config_Low].m_RulesParser;
                            // The bonus index is stored so that profit code can pass it to
                            // getBonusRightPrice. CalcIdentifier skips holdings whose index is
                            // negative.
                            struOptimizeHold5.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(struOptimizeHold5.InstrumentID);
                            struOptimizeHold5.FormulaName = databaseParser[i].FormulaName;
                            struOptimizeHold5.Memo = databaseParser[i].Memo;
                            struOptimizeHold5.HldDirection = databaseParser[i].CmmDirection;
                            struOptimizeHold5.EntryDateTime = _ReponseParser[config_Low]._CreatorParser;
                            struOptimizeHold5.HldPrice = _ReponseParser[config_Low].m_SystemParser;
                            struOptimizeHold5.HldQty = databaseParser[i].CmmQty;
                            struOptimizeHold5.MaxPrice = _ReponseParser[config_Low].m_SystemParser;
                            struOptimizeHold5.MinPrice = _ReponseParser[config_Low].m_SystemParser;
                            int productIndex5 = databaseParser[i].ProductIndex;
                            struOptimizeHold5.ProductIndex = databaseParser[i].ProductIndex;
                            // The entry fee is round((fixed charge + ratio * price *
                            // getContractSize) * qty, 2), with both lookup flags set to true. The
                            // closing fee uses VolumeMultiple instead of getContractSize.
                            struOptimizeHold5.EntryFeeAmount = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex5, true, true) + mdlRunFormula2.getChargeRatio(productIndex5, true, true) * (float)struOptimizeHold5.HldPrice * mdlRunFormula2.getContractSize(productIndex5)) * (float)struOptimizeHold5.HldQty), 2);
                            struOptimizeHold5.OriginEntryPrice = databaseParser[i].OriginPrice;
                            // Margin is price * qty * VolumeMultiple * MarginRatio. For example, a
                            // price of 100, a quantity of 2, a multiple of 10 and a ratio of 0.1
                            // give 200. The value is fixed here and is not reduced by later
                            // partial closes.
                            struOptimizeHold5.MarginAmount = (float)(struOptimizeHold5.HldPrice * (double)struOptimizeHold5.HldQty * (double)mdlRunFormula2.Product[productIndex5].VolumeMultiple * (double)mdlRunFormula2.Product[productIndex5].MarginRatio);
                            // The weighted entry fee is taken off the running total when the
                            // holding opens, so a close adds only its own exit fee.
                            tagParser -= struOptimizeHold5.EntryFeeAmount * classParser;
                            struOptimizeCmm struOptimizeCmm6 = databaseParser[i];
                            // An opening order is used up in one step, since this method has no
                            // partial entry fills.
                            struOptimizeCmm6.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm6;
                            composerParser.Add(struOptimizeHold5);
                            // The peak is measured after the new holding is appended, so it
                            // includes this holding's margin.
                            UpdateIdentifier();
                            // Opening also updates the instrument's last order time for
                            // ConnectIdentifier.
                            IncludeIdentifier(struOptimizeHold5.InstrumentID, _ReponseParser[config_Low]._CreatorParser);
                        }
                    }
                    else if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[config_Low].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) <= 0.0 && _ReponseParser[config_Low].m_ThreadParser > 0f && _ReponseParser[config_Low].candidateParser > _ReponseParser[config_Low].m_PublisherParser && databaseParser[i].CmmPrice > _ReponseParser[config_Low]._RefParser) || Math.Round(databaseParser[i].CmmPrice - _ReponseParser[config_Low].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) < 0.0)
                    {
                        // The sell-side opening mirrors the buy side. The new holding's
                        // HldDirection is false, which makes the sign in later profit calculations
                        // -1.
                        struOptimizeHold struOptimizeHold6 = default;
                        m_StateParser++;
                        struOptimizeHold6.HldUniqueID = m_StateParser;
                        struOptimizeHold6.ProductID = databaseParser[i].ProductID;
                        struOptimizeHold6.InstrumentID = _ReponseParser[config_Low].m_RulesParser;
                        struOptimizeHold6.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(struOptimizeHold6.InstrumentID);
                        struOptimizeHold6.FormulaName = databaseParser[i].FormulaName;
                        struOptimizeHold6.Memo = databaseParser[i].Memo;
                        struOptimizeHold6.HldDirection = databaseParser[i].CmmDirection;
                        struOptimizeHold6.EntryDateTime = _ReponseParser[config_Low]._CreatorParser;
                        struOptimizeHold6.HldPrice = _ReponseParser[config_Low].m_SystemParser;
                        struOptimizeHold6.HldQty = databaseParser[i].CmmQty;
                        struOptimizeHold6.MaxPrice = _ReponseParser[config_Low].m_SystemParser;
                        struOptimizeHold6.MinPrice = _ReponseParser[config_Low].m_SystemParser;
                        int productIndex6 = databaseParser[i].ProductIndex;
                        struOptimizeHold6.ProductIndex = databaseParser[i].ProductIndex;
                        // The entry fee uses the same formula with flags true, priced at the last
                        // trade.
                        struOptimizeHold6.EntryFeeAmount = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex6, true, true) + mdlRunFormula2.getChargeRatio(productIndex6, true, true) * (float)struOptimizeHold6.HldPrice * mdlRunFormula2.getContractSize(productIndex6)) * (float)struOptimizeHold6.HldQty), 2);
                        struOptimizeHold6.OriginEntryPrice = databaseParser[i].OriginPrice;
                        struOptimizeHold6.MarginAmount = (float)(struOptimizeHold6.HldPrice * (double)struOptimizeHold6.HldQty * (double)mdlRunFormula2.Product[productIndex6].VolumeMultiple * (double)mdlRunFormula2.Product[productIndex6].MarginRatio);
                        tagParser -= struOptimizeHold6.EntryFeeAmount * classParser;
                        struOptimizeCmm struOptimizeCmm7 = databaseParser[i];
                        struOptimizeCmm7.CmmQty = 0;
                        databaseParser[i] = struOptimizeCmm7;
                        composerParser.Add(struOptimizeHold6);
                        // The peak margin is checked again with this holding in the list.
                        UpdateIdentifier();
                        IncludeIdentifier(struOptimizeHold6.InstrumentID, _ReponseParser[config_Low]._CreatorParser);
                    }
                }
            }
            // The cleanup loops run backwards so that RemoveAt does not skip entries. Used-up
            // orders and fully closed holdings leave the lists only here, after every order in
            // this call has been handled.
            for (int i = databaseParser.Count - 1; i >= 0; i--)
            {
                if (databaseParser[i].CmmQty <= 0)
                {
                    databaseParser.RemoveAt(i);
                }
            }
            // Any holding reduced to 0 or below by closes in this call is removed.
            for (int i = composerParser.Count - 1; i >= 0; i--)
            {
                if (composerParser[i].HldQty <= 0)
                {
                    composerParser.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Matches the instrument's pending orders against the best quotes instead of the last
        /// trade. A buy fills when its limit reaches a positive ask. With isattr false it also
        /// fills when the limit lies strictly between the last two trade prices, and it fills when
        /// QueueStation has gone negative through GetIdentifier. Sells mirror this with the bid.
        /// With isattr true, a limit better than the quote fills at the quote, and otherwise at the
        /// limit.
        /// </summary>
        internal static void MoveIdentifier(int setup_ID, bool isattr)
        {
            for (int i = 0; i < databaseParser.Count; i++)
            {
                if (databaseParser[i].InstrumentID == _ReponseParser[setup_ID].m_RulesParser)
                {
                    if (databaseParser[i].CmmIsExit == 1 || databaseParser[i].CmmIsExit == 2)
                    {
                        if (databaseParser[i].CmmDirection)
                        {
                            // flag is true when the trade price crossed the limit between the
                            // previous trade (roleParser) and the last one. Both prices must be
                            // positive and the bounds are strict. For example, a previous trade of
                            // 10.40, a last trade of 10.46 and a limit of 10.43 give true, while a
                            // limit of exactly 10.46 gives false.
                            bool flag = _ReponseParser[setup_ID].roleParser > 0f && _ReponseParser[setup_ID].m_SystemParser > 0f && Math.Min(_ReponseParser[setup_ID].m_SystemParser, _ReponseParser[setup_ID].roleParser) < databaseParser[i].CmmPrice && databaseParser[i].CmmPrice < Math.Max(_ReponseParser[setup_ID].m_SystemParser, _ReponseParser[setup_ID].roleParser);
                            // With 2 decimals, a buy limit of 10.50 against an ask of 10.47 rounds
                            // to 0.03, which is at least 0, so the order fills. A negative
                            // QueueStation fills the order whatever the prices, and with isattr
                            // true the crossing rule is switched off.
                            if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[setup_ID].candidateParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) >= 0.0 && _ReponseParser[setup_ID].candidateParser > 0f) || (!isattr && flag) || databaseParser[i].QueueStation < 0)
                            {
                                // A non-zero ExitHldUniqueID closes that one holding, and 0 closes
                                // opposite holdings of this instrument in list order.
                                if (databaseParser[i].ExitHldUniqueID != 0)
                                {
                                    int j = 0;
                                    // This search skips holdings already at 0 or less. A holding
                                    // closed earlier in the same call therefore cannot be matched
                                    // again, and the order then goes through the cancel check.
                                    while (j < composerParser.Count && (composerParser[j].HldUniqueID != databaseParser[i].ExitHldUniqueID || composerParser[j].HldQty <= 0))
                                    {
                                        j++;
                                    }
                                    if (j < composerParser.Count)
                                    {
                                        struOptimizeFinish struOptimizeFinish3 = default;
                                        _ClientParser++;
                                        struOptimizeFinish3.FshUniqueID = _ClientParser;
                                        struOptimizeFinish3.EntryUniqueID = composerParser[j].HldUniqueID;
                                        struOptimizeFinish3.ProductID = composerParser[j].ProductID;
                                        struOptimizeFinish3.InstrumentID = composerParser[j].InstrumentID;
                                        struOptimizeFinish3.FormulaName = composerParser[j].FormulaName;
                                        struOptimizeFinish3.Memo = composerParser[j].Memo;
                                        if (composerParser[j].Memo != "" && databaseParser[i].Memo != "")
                                        {
                                            struOptimizeFinish3.Memo += PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878695567);
                                        }
                                        struOptimizeFinish3.Memo += databaseParser[i].Memo;
                                        struOptimizeFinish3.FshDirection = composerParser[j].HldDirection;
                                        struOptimizeFinish3.EntryDateTime = composerParser[j].EntryDateTime;
                                        struOptimizeFinish3.ExitDateTime = _ReponseParser[setup_ID]._CreatorParser;
                                        struOptimizeFinish3.EntryPrice = composerParser[j].HldPrice;
                                        // With isattr set and a positive ask below the limit, the
                                        // fill takes the ask, and otherwise the limit. For
                                        // example, a limit of 10.50 and an ask of 10.47 fill at
                                        // 10.47 with isattr and at 10.50 without it.
                                        struOptimizeFinish3.ExitPrice = ((isattr && _ReponseParser[setup_ID].candidateParser > 0f && databaseParser[i].CmmPrice > _ReponseParser[setup_ID].candidateParser) ? _ReponseParser[setup_ID].candidateParser : databaseParser[i].CmmPrice);
                                        // As in RunIdentifier, the smaller of the order size and
                                        // the holding size is closed, and the rest of the holding
                                        // stays open.
                                        int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[j].HldQty);
                                        struOptimizeFinish3.TradeQty = num2;
                                        int productIndex = composerParser[j].ProductIndex;
                                        // Profit uses the fill price chosen above, so the
                                        // quote-or-limit rule feeds straight into the result and
                                        // into tagParser.
                                        struOptimizeFinish3.ProfitAmount = Math.Round(struOptimizeFinish3.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[j].BonusRightIndex, struOptimizeFinish3.EntryDateTime, struOptimizeFinish3.EntryPrice, struOptimizeFinish3.ExitDateTime), mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.FeeAmount = composerParser[j].EntryFeeAmount * (float)struOptimizeFinish3.TradeQty / (float)composerParser[j].HldQty;
                                        bool istoday = mdlRunFormula2.getTradeDate(struOptimizeFinish3.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish3.EntryDateTime);
                                        float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex, false, istoday) + mdlRunFormula2.getChargeRatio(productIndex, false, istoday) * (float)struOptimizeFinish3.ExitPrice * (float)mdlRunFormula2.Product[productIndex].VolumeMultiple) * (float)struOptimizeFinish3.TradeQty), 2);
                                        struOptimizeFinish3.FeeAmount += num3;
                                        struOptimizeFinish3.SlipAmount = mdlRunFormula2.Product[productIndex].PriceTick * (float)mdlRunFormula2.Product[productIndex].VolumeMultiple * 2f * (float)struOptimizeFinish3.TradeQty;
                                        // Fees and slip are weighted with classParser and
                                        // processorParser as in the other matchers.
                                        tagParser += struOptimizeFinish3.ProfitAmount - num3 * classParser - struOptimizeFinish3.SlipAmount * processorParser;
                                        struOptimizeFinish3.MinAmount = Math.Round((struOptimizeFinish3.FshDirection ? composerParser[j].MinPrice : composerParser[j].MaxPrice) - struOptimizeFinish3.EntryPrice, mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.MaxAmount = Math.Round((struOptimizeFinish3.FshDirection ? composerParser[j].MaxPrice : composerParser[j].MinPrice) - struOptimizeFinish3.EntryPrice, mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.OriginEntryPrice = composerParser[j].OriginEntryPrice;
                                        struOptimizeFinish3.OriginExitPrice = databaseParser[i].OriginPrice;
                                        struOptimizeFinish3.OriginSlipAmount = (float)(struOptimizeFinish3.FshDirection ? ((struOptimizeFinish3.OriginEntryPrice - struOptimizeFinish3.EntryPrice + struOptimizeFinish3.ExitPrice - struOptimizeFinish3.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple * (double)struOptimizeFinish3.TradeQty) : ((struOptimizeFinish3.EntryPrice - struOptimizeFinish3.OriginEntryPrice + struOptimizeFinish3.OriginExitPrice - struOptimizeFinish3.ExitPrice) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple * (double)struOptimizeFinish3.TradeQty));
                                        // A targeted close uses up a type-1 order completely,
                                        // while type 2 keeps its quantity for the opening block.
                                        if (databaseParser[i].CmmIsExit != 2)
                                        {
                                            struOptimizeCmm struOptimizeCmm = databaseParser[i];
                                            struOptimizeCmm.CmmQty = 0;
                                            databaseParser[i] = struOptimizeCmm;
                                        }
                                        struOptimizeHold struOptimizeHold = composerParser[j];
                                        struOptimizeHold.HldQty = composerParser[j].HldQty - num2;
                                        composerParser[j] = struOptimizeHold;
                                        _RepositoryParser.Add(struOptimizeFinish3);
                                        // Every fill in this method records its time for
                                        // ConnectIdentifier.
                                        IncludeIdentifier(struOptimizeFinish3.InstrumentID, _ReponseParser[setup_ID]._CreatorParser);
                                    }
                                }
                                else
                                {
                                    // This is an untargeted close with the same walk and stop
                                    // rules as in RunIdentifier, but each exit is priced by the
                                    // quote-or-limit rule.
                                    for (int k = 0; k < composerParser.Count; k++)
                                    {
                                        if (composerParser[k].InstrumentID == databaseParser[i].InstrumentID && composerParser[k].HldQty > 0 && databaseParser[i].CmmQty > 0 && databaseParser[i].CmmDirection == !composerParser[k].HldDirection)
                                        {
                                            struOptimizeFinish struOptimizeFinish4 = default;
                                            _ClientParser++;
                                            struOptimizeFinish4.FshUniqueID = _ClientParser;
                                            struOptimizeFinish4.EntryUniqueID = composerParser[k].HldUniqueID;
                                            struOptimizeFinish4.ProductID = composerParser[k].ProductID;
                                            struOptimizeFinish4.InstrumentID = composerParser[k].InstrumentID;
                                            struOptimizeFinish4.FormulaName = composerParser[k].FormulaName;
                                            struOptimizeFinish4.Memo = composerParser[k].Memo;
                                            if (composerParser[k].Memo != "" && databaseParser[i].Memo != "")
                                            {
                                                struOptimizeFinish4.Memo += PublisherConsumer.CollectWrapper(-28374064 ^ -28584978);
                                            }
                                            struOptimizeFinish4.Memo += databaseParser[i].Memo;
                                            struOptimizeFinish4.FshDirection = composerParser[k].HldDirection;
                                            struOptimizeFinish4.EntryDateTime = composerParser[k].EntryDateTime;
                                            struOptimizeFinish4.ExitDateTime = _ReponseParser[setup_ID]._CreatorParser;
                                            struOptimizeFinish4.EntryPrice = composerParser[k].HldPrice;
                                            // The fill price rule is the same as for the targeted
                                            // close.
                                            struOptimizeFinish4.ExitPrice = ((isattr && _ReponseParser[setup_ID].candidateParser > 0f && databaseParser[i].CmmPrice > _ReponseParser[setup_ID].candidateParser) ? _ReponseParser[setup_ID].candidateParser : databaseParser[i].CmmPrice);
                                            int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[k].HldQty);
                                            struOptimizeFinish4.TradeQty = num2;
                                            int productIndex2 = composerParser[k].ProductIndex;
                                            struOptimizeFinish4.ProfitAmount = Math.Round(struOptimizeFinish4.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[k].BonusRightIndex, struOptimizeFinish4.EntryDateTime, struOptimizeFinish4.EntryPrice, struOptimizeFinish4.ExitDateTime), mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.FeeAmount = composerParser[k].EntryFeeAmount * (float)struOptimizeFinish4.TradeQty / (float)composerParser[k].HldQty;
                                            bool istoday = mdlRunFormula2.getTradeDate(struOptimizeFinish4.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish4.EntryDateTime);
                                            float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex2, false, istoday) + mdlRunFormula2.getChargeRatio(productIndex2, false, istoday) * (float)struOptimizeFinish4.ExitPrice * (float)mdlRunFormula2.Product[productIndex2].VolumeMultiple) * (float)struOptimizeFinish4.TradeQty), 2);
                                            struOptimizeFinish4.FeeAmount += num3;
                                            struOptimizeFinish4.SlipAmount = mdlRunFormula2.Product[productIndex2].PriceTick * (float)mdlRunFormula2.Product[productIndex2].VolumeMultiple * 2f * (float)struOptimizeFinish4.TradeQty;
                                            tagParser += struOptimizeFinish4.ProfitAmount - num3 * classParser - struOptimizeFinish4.SlipAmount * processorParser;
                                            struOptimizeFinish4.MinAmount = Math.Round((struOptimizeFinish4.FshDirection ? composerParser[k].MinPrice : composerParser[k].MaxPrice) - struOptimizeFinish4.EntryPrice, mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.MaxAmount = Math.Round((struOptimizeFinish4.FshDirection ? composerParser[k].MaxPrice : composerParser[k].MinPrice) - struOptimizeFinish4.EntryPrice, mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.OriginEntryPrice = composerParser[k].OriginEntryPrice;
                                            struOptimizeFinish4.OriginExitPrice = databaseParser[i].OriginPrice;
                                            struOptimizeFinish4.OriginSlipAmount = (float)(struOptimizeFinish4.FshDirection ? ((struOptimizeFinish4.OriginEntryPrice - struOptimizeFinish4.EntryPrice + struOptimizeFinish4.ExitPrice - struOptimizeFinish4.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple * (double)struOptimizeFinish4.TradeQty) : ((struOptimizeFinish4.EntryPrice - struOptimizeFinish4.OriginEntryPrice + struOptimizeFinish4.OriginExitPrice - struOptimizeFinish4.ExitPrice) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple * (double)struOptimizeFinish4.TradeQty));
                                            if (databaseParser[i].CmmIsExit != 2)
                                            {
                                                struOptimizeCmm struOptimizeCmm2 = databaseParser[i];
                                                // For type 1, the remaining quantity passes to the
                                                // next matching holding.
                                                struOptimizeCmm2.CmmQty = struOptimizeCmm2.CmmQty - num2;
                                                databaseParser[i] = struOptimizeCmm2;
                                            }
                                            struOptimizeHold struOptimizeHold2 = composerParser[k];
                                            struOptimizeHold2.HldQty = composerParser[k].HldQty - num2;
                                            composerParser[k] = struOptimizeHold2;
                                            _RepositoryParser.Add(struOptimizeFinish4);
                                            IncludeIdentifier(struOptimizeFinish4.InstrumentID, _ReponseParser[setup_ID]._CreatorParser);
                                            // For type 2 this test stays false, so every matching
                                            // holding in the list is closed.
                                            if (databaseParser[i].CmmQty <= 0)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This is the crossing test for sells, with the same strict bounds and
                            // the same positive-price requirements as for buys.
                            bool flag = _ReponseParser[setup_ID].roleParser > 0f && _ReponseParser[setup_ID].m_SystemParser > 0f && Math.Min(_ReponseParser[setup_ID].m_SystemParser, _ReponseParser[setup_ID].roleParser) < databaseParser[i].CmmPrice && databaseParser[i].CmmPrice < Math.Max(_ReponseParser[setup_ID].m_SystemParser, _ReponseParser[setup_ID].roleParser);
                            // A sell fills when the limit is at or below a positive bid, when the
                            // crossing rule holds, or when the queue position is negative. With 2
                            // decimals, a limit of 10.40 against a bid of 10.42 rounds to -0.02,
                            // which is at most 0, so the order fills.
                            if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[setup_ID].m_PublisherParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) <= 0.0 && _ReponseParser[setup_ID].m_PublisherParser > 0f) || (!isattr && flag) || databaseParser[i].QueueStation < 0)
                            {
                                if (databaseParser[i].ExitHldUniqueID != 0)
                                {
                                    int j = 0;
                                    // This is the same targeted search as on the buy side,
                                    // skipping holdings that are already empty.
                                    while (j < composerParser.Count && (composerParser[j].HldUniqueID != databaseParser[i].ExitHldUniqueID || composerParser[j].HldQty <= 0))
                                    {
                                        j++;
                                    }
                                    if (j < composerParser.Count)
                                    {
                                        struOptimizeFinish struOptimizeFinish5 = default;
                                        _ClientParser++;
                                        struOptimizeFinish5.FshUniqueID = _ClientParser;
                                        struOptimizeFinish5.EntryUniqueID = composerParser[j].HldUniqueID;
                                        struOptimizeFinish5.ProductID = composerParser[j].ProductID;
                                        struOptimizeFinish5.InstrumentID = composerParser[j].InstrumentID;
                                        struOptimizeFinish5.FormulaName = composerParser[j].FormulaName;
                                        struOptimizeFinish5.Memo = composerParser[j].Memo;
                                        if (composerParser[j].Memo != "" && databaseParser[i].Memo != "")
                                        {
                                            struOptimizeFinish5.Memo += PublisherConsumer.CollectWrapper(-931686993 ^ -931967599);
                                        }
                                        struOptimizeFinish5.Memo += databaseParser[i].Memo;
                                        struOptimizeFinish5.FshDirection = composerParser[j].HldDirection;
                                        struOptimizeFinish5.EntryDateTime = composerParser[j].EntryDateTime;
                                        struOptimizeFinish5.ExitDateTime = _ReponseParser[setup_ID]._CreatorParser;
                                        struOptimizeFinish5.EntryPrice = composerParser[j].HldPrice;
                                        // A sell fills at the bid when isattr is set and the bid
                                        // is above the limit, and otherwise at the limit. For
                                        // example, a limit of 10.40 and a bid of 10.42 fill at
                                        // 10.42 with isattr.
                                        struOptimizeFinish5.ExitPrice = ((isattr && _ReponseParser[setup_ID].m_PublisherParser > 0f && databaseParser[i].CmmPrice < _ReponseParser[setup_ID].m_PublisherParser) ? _ReponseParser[setup_ID].m_PublisherParser : databaseParser[i].CmmPrice);
                                        int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[j].HldQty);
                                        struOptimizeFinish5.TradeQty = num2;
                                        int productIndex3 = composerParser[j].ProductIndex;
                                        struOptimizeFinish5.ProfitAmount = Math.Round(struOptimizeFinish5.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[j].BonusRightIndex, struOptimizeFinish5.EntryDateTime, struOptimizeFinish5.EntryPrice, struOptimizeFinish5.ExitDateTime), mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                        struOptimizeFinish5.FeeAmount = composerParser[j].EntryFeeAmount * (float)struOptimizeFinish5.TradeQty / (float)composerParser[j].HldQty;
                                        bool istoday2 = mdlRunFormula2.getTradeDate(struOptimizeFinish5.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish5.EntryDateTime);
                                        float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex3, false, istoday2) + mdlRunFormula2.getChargeRatio(productIndex3, false, istoday2) * (float)struOptimizeFinish5.ExitPrice * (float)mdlRunFormula2.Product[productIndex3].VolumeMultiple) * (float)struOptimizeFinish5.TradeQty), 2);
                                        struOptimizeFinish5.FeeAmount += num3;
                                        struOptimizeFinish5.SlipAmount = mdlRunFormula2.Product[productIndex3].PriceTick * (float)mdlRunFormula2.Product[productIndex3].VolumeMultiple * 2f * (float)struOptimizeFinish5.TradeQty;
                                        tagParser += struOptimizeFinish5.ProfitAmount - num3 * classParser - struOptimizeFinish5.SlipAmount * processorParser;
                                        struOptimizeFinish5.MinAmount = Math.Round((struOptimizeFinish5.FshDirection ? composerParser[j].MinPrice : composerParser[j].MaxPrice) - struOptimizeFinish5.EntryPrice, mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                        struOptimizeFinish5.MaxAmount = Math.Round((struOptimizeFinish5.FshDirection ? composerParser[j].MaxPrice : composerParser[j].MinPrice) - struOptimizeFinish5.EntryPrice, mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                        struOptimizeFinish5.OriginEntryPrice = composerParser[j].OriginEntryPrice;
                                        struOptimizeFinish5.OriginExitPrice = databaseParser[i].OriginPrice;
                                        struOptimizeFinish5.OriginSlipAmount = (float)(struOptimizeFinish5.FshDirection ? ((struOptimizeFinish5.OriginEntryPrice - struOptimizeFinish5.EntryPrice + struOptimizeFinish5.ExitPrice - struOptimizeFinish5.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple * (double)struOptimizeFinish5.TradeQty) : ((struOptimizeFinish5.EntryPrice - struOptimizeFinish5.OriginEntryPrice + struOptimizeFinish5.OriginExitPrice - struOptimizeFinish5.ExitPrice) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple * (double)struOptimizeFinish5.TradeQty));
                                        if (databaseParser[i].CmmIsExit != 2)
                                        {
                                            struOptimizeCmm struOptimizeCmm3 = databaseParser[i];
                                            struOptimizeCmm3.CmmQty = 0;
                                            databaseParser[i] = struOptimizeCmm3;
                                        }
                                        struOptimizeHold struOptimizeHold3 = composerParser[j];
                                        struOptimizeHold3.HldQty = composerParser[j].HldQty - num2;
                                        composerParser[j] = struOptimizeHold3;
                                        _RepositoryParser.Add(struOptimizeFinish5);
                                        IncludeIdentifier(struOptimizeFinish5.InstrumentID, _ReponseParser[setup_ID]._CreatorParser);
                                    }
                                }
                                else
                                {
                                    // This is the untargeted sell-side close, walking opposite
                                    // holdings in list order.
                                    for (int k = 0; k < composerParser.Count; k++)
                                    {
                                        if (composerParser[k].InstrumentID == databaseParser[i].InstrumentID && composerParser[k].HldQty > 0 && databaseParser[i].CmmQty > 0 && databaseParser[i].CmmDirection == !composerParser[k].HldDirection)
                                        {
                                            struOptimizeFinish struOptimizeFinish6 = default;
                                            _ClientParser++;
                                            struOptimizeFinish6.FshUniqueID = _ClientParser;
                                            struOptimizeFinish6.EntryUniqueID = composerParser[k].HldUniqueID;
                                            struOptimizeFinish6.ProductID = composerParser[k].ProductID;
                                            struOptimizeFinish6.InstrumentID = composerParser[k].InstrumentID;
                                            struOptimizeFinish6.FormulaName = composerParser[k].FormulaName;
                                            struOptimizeFinish6.Memo = composerParser[k].Memo;
                                            if (composerParser[k].Memo != "" && databaseParser[i].Memo != "")
                                            {
                                                struOptimizeFinish6.Memo += PublisherConsumer.CollectWrapper(-218733230 ^ -218972820);
                                            }
                                            struOptimizeFinish6.Memo += databaseParser[i].Memo;
                                            struOptimizeFinish6.FshDirection = composerParser[k].HldDirection;
                                            struOptimizeFinish6.EntryDateTime = composerParser[k].EntryDateTime;
                                            struOptimizeFinish6.ExitDateTime = _ReponseParser[setup_ID]._CreatorParser;
                                            struOptimizeFinish6.EntryPrice = composerParser[k].HldPrice;
                                            // The same sell-side quote-or-limit rule prices each
                                            // untargeted close.
                                            struOptimizeFinish6.ExitPrice = ((isattr && _ReponseParser[setup_ID].m_PublisherParser > 0f && databaseParser[i].CmmPrice < _ReponseParser[setup_ID].m_PublisherParser) ? _ReponseParser[setup_ID].m_PublisherParser : databaseParser[i].CmmPrice);
                                            int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[k].HldQty);
                                            struOptimizeFinish6.TradeQty = num2;
                                            int productIndex4 = composerParser[k].ProductIndex;
                                            struOptimizeFinish6.ProfitAmount = Math.Round(struOptimizeFinish6.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[k].BonusRightIndex, struOptimizeFinish6.EntryDateTime, struOptimizeFinish6.EntryPrice, struOptimizeFinish6.ExitDateTime), mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                            struOptimizeFinish6.FeeAmount = composerParser[k].EntryFeeAmount * (float)struOptimizeFinish6.TradeQty / (float)composerParser[k].HldQty;
                                            bool istoday2 = mdlRunFormula2.getTradeDate(struOptimizeFinish6.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish6.EntryDateTime);
                                            float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex4, false, istoday2) + mdlRunFormula2.getChargeRatio(productIndex4, false, istoday2) * (float)struOptimizeFinish6.ExitPrice * (float)mdlRunFormula2.Product[productIndex4].VolumeMultiple) * (float)struOptimizeFinish6.TradeQty), 2);
                                            struOptimizeFinish6.FeeAmount += num3;
                                            struOptimizeFinish6.SlipAmount = mdlRunFormula2.Product[productIndex4].PriceTick * (float)mdlRunFormula2.Product[productIndex4].VolumeMultiple * 2f * (float)struOptimizeFinish6.TradeQty;
                                            tagParser += struOptimizeFinish6.ProfitAmount - num3 * classParser - struOptimizeFinish6.SlipAmount * processorParser;
                                            struOptimizeFinish6.MinAmount = Math.Round((struOptimizeFinish6.FshDirection ? composerParser[k].MinPrice : composerParser[k].MaxPrice) - struOptimizeFinish6.EntryPrice, mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                            struOptimizeFinish6.MaxAmount = Math.Round((struOptimizeFinish6.FshDirection ? composerParser[k].MaxPrice : composerParser[k].MinPrice) - struOptimizeFinish6.EntryPrice, mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                            struOptimizeFinish6.OriginEntryPrice = composerParser[k].OriginEntryPrice;
                                            struOptimizeFinish6.OriginExitPrice = databaseParser[i].OriginPrice;
                                            struOptimizeFinish6.OriginSlipAmount = (float)(struOptimizeFinish6.FshDirection ? ((struOptimizeFinish6.OriginEntryPrice - struOptimizeFinish6.EntryPrice + struOptimizeFinish6.ExitPrice - struOptimizeFinish6.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple * (double)struOptimizeFinish6.TradeQty) : ((struOptimizeFinish6.EntryPrice - struOptimizeFinish6.OriginEntryPrice + struOptimizeFinish6.OriginExitPrice - struOptimizeFinish6.ExitPrice) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple * (double)struOptimizeFinish6.TradeQty));
                                            if (databaseParser[i].CmmIsExit != 2)
                                            {
                                                struOptimizeCmm struOptimizeCmm4 = databaseParser[i];
                                                // Only type 1 is reduced, and type 2 keeps its size
                                                // for the opening block.
                                                struOptimizeCmm4.CmmQty = struOptimizeCmm4.CmmQty - num2;
                                                databaseParser[i] = struOptimizeCmm4;
                                            }
                                            struOptimizeHold struOptimizeHold4 = composerParser[k];
                                            struOptimizeHold4.HldQty = composerParser[k].HldQty - num2;
                                            composerParser[k] = struOptimizeHold4;
                                            _RepositoryParser.Add(struOptimizeFinish6);
                                            IncludeIdentifier(struOptimizeFinish6.InstrumentID, _ReponseParser[setup_ID]._CreatorParser);
                                            if (databaseParser[i].CmmQty <= 0)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A type-1 order with no opposite holding left is emptied for cleanup, whether
                    // or not it filled.
                    if (databaseParser[i].CmmIsExit != 2)
                    {
                        int j;
                        for (j = 0; j < composerParser.Count; j++)
                        {
                            if (databaseParser[i].InstrumentID == composerParser[j].InstrumentID && composerParser[j].HldQty > 0 && databaseParser[i].CmmDirection == !composerParser[j].HldDirection)
                            {
                                break;
                            }
                        }
                        if (j >= composerParser.Count)
                        {
                            struOptimizeCmm struOptimizeCmm5 = databaseParser[i];
                            struOptimizeCmm5.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm5;
                        }
                    }
                }
                // This is the opening block for types 0 and 2, using the same quote, crossing and
                // queue tests as the closing block.
                if (databaseParser[i].CmmIsExit == 0 || databaseParser[i].CmmIsExit == 2)
                {
                    if (databaseParser[i].CmmDirection)
                    {
                        // The crossing test is evaluated again here because the opening block does
                        // not share the local from the closing block.
                        bool flag = _ReponseParser[setup_ID].roleParser > 0f && _ReponseParser[setup_ID].m_SystemParser > 0f && Math.Min(_ReponseParser[setup_ID].m_SystemParser, _ReponseParser[setup_ID].roleParser) < databaseParser[i].CmmPrice && databaseParser[i].CmmPrice < Math.Max(_ReponseParser[setup_ID].m_SystemParser, _ReponseParser[setup_ID].roleParser);
                        // This is the same buy test as for closing, so a type-2 order that closed
                        // also opens in the same call.
                        if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[setup_ID].candidateParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) >= 0.0 && _ReponseParser[setup_ID].candidateParser > 0f) || (!isattr && flag) || databaseParser[i].QueueStation < 0)
                        {
                            struOptimizeHold struOptimizeHold5 = default;
                            m_StateParser++;
                            struOptimizeHold5.HldUniqueID = m_StateParser;
                            struOptimizeHold5.ProductID = databaseParser[i].ProductID;
                            struOptimizeHold5.InstrumentID = _ReponseParser[setup_ID].m_RulesParser;
                            struOptimizeHold5.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(struOptimizeHold5.InstrumentID);
                            struOptimizeHold5.FormulaName = databaseParser[i].FormulaName;
                            struOptimizeHold5.Memo = databaseParser[i].Memo;
                            struOptimizeHold5.HldDirection = databaseParser[i].CmmDirection;
                            struOptimizeHold5.EntryDateTime = _ReponseParser[setup_ID]._CreatorParser;
                            // The entry price follows the same quote-or-limit rule as exits. The
                            // extremes, however, start at the last trade price, so excursions are
                            // measured from the trade.
                            struOptimizeHold5.HldPrice = ((isattr && _ReponseParser[setup_ID].candidateParser > 0f && databaseParser[i].CmmPrice > _ReponseParser[setup_ID].candidateParser) ? _ReponseParser[setup_ID].candidateParser : databaseParser[i].CmmPrice);
                            struOptimizeHold5.HldQty = databaseParser[i].CmmQty;
                            struOptimizeHold5.MaxPrice = _ReponseParser[setup_ID].m_SystemParser;
                            struOptimizeHold5.MinPrice = _ReponseParser[setup_ID].m_SystemParser;
                            int productIndex5 = databaseParser[i].ProductIndex;
                            struOptimizeHold5.ProductIndex = databaseParser[i].ProductIndex;
                            // The entry fee is computed on the chosen entry price with both lookup
                            // flags set to true.
                            struOptimizeHold5.EntryFeeAmount = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex5, true, true) + mdlRunFormula2.getChargeRatio(productIndex5, true, true) * (float)struOptimizeHold5.HldPrice * mdlRunFormula2.getContractSize(productIndex5)) * (float)struOptimizeHold5.HldQty), 2);
                            struOptimizeHold5.OriginEntryPrice = databaseParser[i].OriginPrice;
                            struOptimizeHold5.MarginAmount = (float)(struOptimizeHold5.HldPrice * (double)struOptimizeHold5.HldQty * (double)mdlRunFormula2.Product[productIndex5].VolumeMultiple * (double)mdlRunFormula2.Product[productIndex5].MarginRatio);
                            // The weighted entry fee comes off the running total as the holding
                            // opens.
                            tagParser -= struOptimizeHold5.EntryFeeAmount * classParser;
                            struOptimizeCmm struOptimizeCmm6 = databaseParser[i];
                            struOptimizeCmm6.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm6;
                            composerParser.Add(struOptimizeHold5);
                            // The peak margin is updated with the new holding included.
                            UpdateIdentifier();
                            IncludeIdentifier(struOptimizeHold5.InstrumentID, _ReponseParser[setup_ID]._CreatorParser);
                        }
                    }
                    else
                    {
                        bool flag = _ReponseParser[setup_ID].roleParser > 0f && _ReponseParser[setup_ID].m_SystemParser > 0f && Math.Min(_ReponseParser[setup_ID].m_SystemParser, _ReponseParser[setup_ID].roleParser) < databaseParser[i].CmmPrice && databaseParser[i].CmmPrice < Math.Max(_ReponseParser[setup_ID].m_SystemParser, _ReponseParser[setup_ID].roleParser);
                        // This is the sell-side opening test: the limit at or below a positive
                        // bid, the crossing rule, or a negative queue position.
                        if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[setup_ID].m_PublisherParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) <= 0.0 && _ReponseParser[setup_ID].m_PublisherParser > 0f) || (!isattr && flag) || databaseParser[i].QueueStation < 0)
                        {
                            struOptimizeHold struOptimizeHold6 = default;
                            m_StateParser++;
                            struOptimizeHold6.HldUniqueID = m_StateParser;
                            struOptimizeHold6.ProductID = databaseParser[i].ProductID;
                            struOptimizeHold6.InstrumentID = _ReponseParser[setup_ID].m_RulesParser;
                            struOptimizeHold6.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(struOptimizeHold6.InstrumentID);
                            struOptimizeHold6.FormulaName = databaseParser[i].FormulaName;
                            struOptimizeHold6.Memo = databaseParser[i].Memo;
                            struOptimizeHold6.HldDirection = databaseParser[i].CmmDirection;
                            struOptimizeHold6.EntryDateTime = _ReponseParser[setup_ID]._CreatorParser;
                            // A sell opens at the bid when isattr is set and the bid is above the
                            // limit.
                            struOptimizeHold6.HldPrice = ((isattr && _ReponseParser[setup_ID].m_PublisherParser > 0f && databaseParser[i].CmmPrice < _ReponseParser[setup_ID].m_PublisherParser) ? _ReponseParser[setup_ID].m_PublisherParser : databaseParser[i].CmmPrice);
                            struOptimizeHold6.HldQty = databaseParser[i].CmmQty;
                            struOptimizeHold6.MaxPrice = _ReponseParser[setup_ID].m_SystemParser;
                            struOptimizeHold6.MinPrice = _ReponseParser[setup_ID].m_SystemParser;
                            int productIndex6 = databaseParser[i].ProductIndex;
                            struOptimizeHold6.ProductIndex = databaseParser[i].ProductIndex;
                            struOptimizeHold6.EntryFeeAmount = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex6, true, true) + mdlRunFormula2.getChargeRatio(productIndex6, true, true) * (float)struOptimizeHold6.HldPrice * mdlRunFormula2.getContractSize(productIndex6)) * (float)struOptimizeHold6.HldQty), 2);
                            struOptimizeHold6.OriginEntryPrice = databaseParser[i].OriginPrice;
                            struOptimizeHold6.MarginAmount = (float)(struOptimizeHold6.HldPrice * (double)struOptimizeHold6.HldQty * (double)mdlRunFormula2.Product[productIndex6].VolumeMultiple * (double)mdlRunFormula2.Product[productIndex6].MarginRatio);
                            tagParser -= struOptimizeHold6.EntryFeeAmount * classParser;
                            struOptimizeCmm struOptimizeCmm7 = databaseParser[i];
                            struOptimizeCmm7.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm7;
                            composerParser.Add(struOptimizeHold6);
                            // As on the buy side, the peak margin is refreshed after the holding
                            // is added.
                            UpdateIdentifier();
                            IncludeIdentifier(struOptimizeHold6.InstrumentID, _ReponseParser[setup_ID]._CreatorParser);
                        }
                    }
                }
            }
            // Cleanup runs backwards over both lists and removes used-up orders and empty holdings
            // once every order has been handled.
            for (int i = databaseParser.Count - 1; i >= 0; i--)
            {
                if (databaseParser[i].CmmQty <= 0)
                {
                    databaseParser.RemoveAt(i);
                }
            }
            for (int i = composerParser.Count - 1; i >= 0; i--)
            {
                if (composerParser[i].HldQty <= 0)
                {
                    composerParser.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This is another quote-based matcher, which differs from MoveIdentifier in three ways.
        /// Its quote test requires volume on that side, m_SetterParser for asks and m_ConfigParser
        /// for bids, rather than a positive price. Its queue rule needs QueueStation &lt;= 0
        /// together with a limit at or through the last trade on a tick with trade volume and
        /// quote-side volume. It also records no last order time. injectreg plays the role of
        /// isattr.
        /// </summary>
        internal static void InitIdentifier(int insert_ITEMAt, bool injectreg)
        {
            for (int i = 0; i < databaseParser.Count; i++)
            {
                if (databaseParser[i].InstrumentID == _ReponseParser[insert_ITEMAt].m_RulesParser)
                {
                    if (databaseParser[i].CmmIsExit == 1 || databaseParser[i].CmmIsExit == 2)
                    {
                        if (databaseParser[i].CmmDirection)
                        {
                            // This buy-exit crossing test uses inclusive bounds, so a limit equal
                            // to either of the last two trade prices counts. The other three
                            // crossing tests in this method use strict bounds.
                            bool flag = _ReponseParser[insert_ITEMAt].roleParser > 0f && _ReponseParser[insert_ITEMAt].m_SystemParser > 0f && Math.Min(_ReponseParser[insert_ITEMAt].m_SystemParser, _ReponseParser[insert_ITEMAt].roleParser) <= databaseParser[i].CmmPrice && databaseParser[i].CmmPrice <= Math.Max(_ReponseParser[insert_ITEMAt].m_SystemParser, _ReponseParser[insert_ITEMAt].roleParser);
                            // For example, take a limit of 10.50, an ask of 10.52, a last trade of
                            // 10.50, a QueueStation of 0, a trade volume of 200 and an ask volume
                            // of 50. The ask clause fails because the rounded difference is -0.02,
                            // but the queue clause holds, so the order fills at its limit.
                            if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[insert_ITEMAt].candidateParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) >= 0.0 && _ReponseParser[insert_ITEMAt].m_SetterParser > 0f) || (!injectreg && flag) || (databaseParser[i].QueueStation <= 0 && Math.Round(databaseParser[i].CmmPrice - _ReponseParser[insert_ITEMAt].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) >= 0.0 && _ReponseParser[insert_ITEMAt].m_ThreadParser > 0f && _ReponseParser[insert_ITEMAt].m_SetterParser > 0f))
                            {
                                // The targeted and untargeted closes follow MoveIdentifier's
                                // steps, with injectreg choosing between the quote and the limit.
                                if (databaseParser[i].ExitHldUniqueID != 0)
                                {
                                    int j = 0;
                                    // The targeted search skips holdings already reduced to 0 or
                                    // less in this call.
                                    while (j < composerParser.Count && (composerParser[j].HldUniqueID != databaseParser[i].ExitHldUniqueID || composerParser[j].HldQty <= 0))
                                    {
                                        j++;
                                    }
                                    if (j < composerParser.Count)
                                    {
                                        struOptimizeFinish struOptimizeFinish3 = default;
                                        _ClientParser++;
                                        struOptimizeFinish3.FshUniqueID = _ClientParser;
                                        struOptimizeFinish3.EntryUniqueID = composerParser[j].HldUniqueID;
                                        struOptimizeFinish3.ProductID = composerParser[j].ProductID;
                                        struOptimizeFinish3.InstrumentID = composerParser[j].InstrumentID;
                                        struOptimizeFinish3.FormulaName = composerParser[j].FormulaName;
                                        struOptimizeFinish3.Memo = composerParser[j].Memo;
                                        if (composerParser[j].Memo != "" && databaseParser[i].Memo != "")
                                        {
                                            struOptimizeFinish3.Memo += PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256610802);
                                        }
                                        struOptimizeFinish3.Memo += databaseParser[i].Memo;
                                        struOptimizeFinish3.FshDirection = composerParser[j].HldDirection;
                                        struOptimizeFinish3.EntryDateTime = composerParser[j].EntryDateTime;
                                        struOptimizeFinish3.ExitDateTime = _ReponseParser[insert_ITEMAt]._CreatorParser;
                                        struOptimizeFinish3.EntryPrice = composerParser[j].HldPrice;
                                        // With injectreg set and a positive ask below the limit,
                                        // the close takes the ask, and otherwise the limit.
                                        struOptimizeFinish3.ExitPrice = ((injectreg && _ReponseParser[insert_ITEMAt].candidateParser > 0f && databaseParser[i].CmmPrice > _ReponseParser[insert_ITEMAt].candidateParser) ? _ReponseParser[insert_ITEMAt].candidateParser : databaseParser[i].CmmPrice);
                                        int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[j].HldQty);
                                        struOptimizeFinish3.TradeQty = num2;
                                        int productIndex = composerParser[j].ProductIndex;
                                        struOptimizeFinish3.ProfitAmount = Math.Round(struOptimizeFinish3.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[j].BonusRightIndex, struOptimizeFinish3.EntryDateTime, struOptimizeFinish3.EntryPrice, struOptimizeFinish3.ExitDateTime), mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.FeeAmount = composerParser[j].EntryFeeAmount * (float)struOptimizeFinish3.TradeQty / (float)composerParser[j].HldQty;
                                        bool istoday = mdlRunFormula2.getTradeDate(struOptimizeFinish3.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish3.EntryDateTime);
                                        float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex, false, istoday) + mdlRunFormula2.getChargeRatio(productIndex, false, istoday) * (float)struOptimizeFinish3.ExitPrice * (float)mdlRunFormula2.Product[productIndex].VolumeMultiple) * (float)struOptimizeFinish3.TradeQty), 2);
                                        struOptimizeFinish3.FeeAmount += num3;
                                        struOptimizeFinish3.SlipAmount = mdlRunFormula2.Product[productIndex].PriceTick * (float)mdlRunFormula2.Product[productIndex].VolumeMultiple * 2f * (float)struOptimizeFinish3.TradeQty;
                                        tagParser += struOptimizeFinish3.ProfitAmount - num3 * classParser - struOptimizeFinish3.SlipAmount * processorParser;
                                        struOptimizeFinish3.MinAmount = Math.Round((struOptimizeFinish3.FshDirection ? composerParser[j].MinPrice : composerParser[j].MaxPrice) - struOptimizeFinish3.EntryPrice, mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.MaxAmount = Math.Round((struOptimizeFinish3.FshDirection ? composerParser[j].MaxPrice : composerParser[j].MinPrice) - struOptimizeFinish3.EntryPrice, mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.OriginEntryPrice = composerParser[j].OriginEntryPrice;
                                        struOptimizeFinish3.OriginExitPrice = databaseParser[i].OriginPrice;
                                        struOptimizeFinish3.OriginSlipAmount = (float)(struOptimizeFinish3.FshDirection ? ((struOptimizeFinish3.OriginEntryPrice - struOptimizeFinish3.EntryPrice + struOptimizeFinish3.ExitPrice - struOptimizeFinish3.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple * (double)struOptimizeFinish3.TradeQty) : ((struOptimizeFinish3.EntryPrice - struOptimizeFinish3.OriginEntryPrice + struOptimizeFinish3.OriginExitPrice - struOptimizeFinish3.ExitPrice) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple * (double)struOptimizeFinish3.TradeQty));
                                        // Only type 1 is used up, and type 2 carries its full size
                                        // into the opening block.
                                        if (databaseParser[i].CmmIsExit != 2)
                                        {
                                            struOptimizeCmm struOptimizeCmm = databaseParser[i];
                                            struOptimizeCmm.CmmQty = 0;
                                            databaseParser[i] = struOptimizeCmm;
                                        }
                                        struOptimizeHold struOptimizeHold = composerParser[j];
                                        struOptimizeHold.HldQty = composerParser[j].HldQty - num2;
                                        composerParser[j] = struOptimizeHold;
                                        // No IncludeIdentifier call follows fills in this method,
                                        // so ConnectIdentifier keeps the time of the last fill
                                        // from the other matchers.
                                        _RepositoryParser.Add(struOptimizeFinish3);
                                    }
                                }
                                else
                                {
                                    // The untargeted close walks opposite holdings in list order
                                    // until a type-1 order is used up.
                                    for (int k = 0; k < composerParser.Count; k++)
                                    {
                                        if (composerParser[k].InstrumentID == databaseParser[i].InstrumentID && composerParser[k].HldQty > 0 && databaseParser[i].CmmQty > 0 && databaseParser[i].CmmDirection == !composerParser[k].HldDirection)
                                        {
                                            struOptimizeFinish struOptimizeFinish4 = default;
                                            _ClientParser++;
                                            struOptimizeFinish4.FshUniqueID = _ClientParser;
                                            struOptimizeFinish4.EntryUniqueID = composerParser[k].HldUniqueID;
                                            struOptimizeFinish4.ProductID = composerParser[k].ProductID;
                                            struOptimizeFinish4.InstrumentID = composerParser[k].InstrumentID;
                                            struOptimizeFinish4.FormulaName = composerParser[k].FormulaName;
                                            struOptimizeFinish4.Memo = composerParser[k].Memo;
                                            if (composerParser[k].Memo != "" && databaseParser[i].Memo != "")
                                            {
                                                struOptimizeFinish4.Memo += PublisherConsumer.CollectWrapper(~1552958181 ^ -1553242844);
                                            }
                                            struOptimizeFinish4.Memo += databaseParser[i].Memo;
                                            struOptimizeFinish4.FshDirection = composerParser[k].HldDirection;
                                            struOptimizeFinish4.EntryDateTime = composerParser[k].EntryDateTime;
                                            struOptimizeFinish4.ExitDateTime = _ReponseParser[insert_ITEMAt]._CreatorParser;
                                            struOptimizeFinish4.EntryPrice = composerParser[k].HldPrice;
                                            // Each untargeted close is priced by the same
                                            // ask-or-limit rule.
                                            struOptimizeFinish4.ExitPrice = ((injectreg && _ReponseParser[insert_ITEMAt].candidateParser > 0f && databaseParser[i].CmmPrice > _ReponseParser[insert_ITEMAt].candidateParser) ? _ReponseParser[insert_ITEMAt].candidateParser : databaseParser[i].CmmPrice);
                                            int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[k].HldQty);
                                            struOptimizeFinish4.TradeQty = num2;
                                            int productIndex2 = composerParser[k].ProductIndex;
                                            struOptimizeFinish4.ProfitAmount = Math.Round(struOptimizeFinish4.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[k].BonusRightIndex, struOptimizeFinish4.EntryDateTime, struOptimizeFinish4.EntryPrice, struOptimizeFinish4.ExitDateTime), mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.FeeAmount = composerParser[k].EntryFeeAmount * (float)struOptimizeFinish4.TradeQty / (float)composerParser[k].HldQty;
                                            bool istoday = mdlRunFormula2.getTradeDate(struOptimizeFinish4.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish4.EntryDateTime);
                                            float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex2, false, istoday) + mdlRunFormula2.getChargeRatio(productIndex2, false, istoday) * (float)struOptimizeFinish4.ExitPrice * (float)mdlRunFormula2.Product[productIndex2].VolumeMultiple) * (float)struOptimizeFinish4.TradeQty), 2);
                                            struOptimizeFinish4.FeeAmount += num3;
                                            struOptimizeFinish4.SlipAmount = mdlRunFormula2.Product[productIndex2].PriceTick * (float)mdlRunFormula2.Product[productIndex2].VolumeMultiple * 2f * (float)struOptimizeFinish4.TradeQty;
                                            tagParser += struOptimizeFinish4.ProfitAmount - num3 * classParser - struOptimizeFinish4.SlipAmount * processorParser;
                                            struOptimizeFinish4.MinAmount = Math.Round((struOptimizeFinish4.FshDirection ? composerParser[k].MinPrice : composerParser[k].MaxPrice) - struOptimizeFinish4.EntryPrice, mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.MaxAmount = Math.Round((struOptimizeFinish4.FshDirection ? composerParser[k].MaxPrice : composerParser[k].MinPrice) - struOptimizeFinish4.EntryPrice, mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.OriginEntryPrice = composerParser[k].OriginEntryPrice;
                                            struOptimizeFinish4.OriginExitPrice = databaseParser[i].OriginPrice;
                                            struOptimizeFinish4.OriginSlipAmount = (float)(struOptimizeFinish4.FshDirection ? ((struOptimizeFinish4.OriginEntryPrice - struOptimizeFinish4.EntryPrice + struOptimizeFinish4.ExitPrice - struOptimizeFinish4.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple * (double)struOptimizeFinish4.TradeQty) : ((struOptimizeFinish4.EntryPrice - struOptimizeFinish4.OriginEntryPrice + struOptimizeFinish4.OriginExitPrice - struOptimizeFinish4.ExitPrice) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple * (double)struOptimizeFinish4.TradeQty));
                                            if (databaseParser[i].CmmIsExit != 2)
                                            {
                                                struOptimizeCmm struOptimizeCmm2 = databaseParser[i];
                                                struOptimizeCmm2.CmmQty = struOptimizeCmm2.CmmQty - num2;
                                                databaseParser[i] = struOptimizeCmm2;
                                            }
                                            struOptimizeHold struOptimizeHold2 = composerParser[k];
                                            struOptimizeHold2.HldQty = composerParser[k].HldQty - num2;
                                            composerParser[k] = struOptimizeHold2;
                                            // As in the targeted branch, the record is stored
                                            // without updating the instrument's last order time.
                                            _RepositoryParser.Add(struOptimizeFinish4);
                                            if (databaseParser[i].CmmQty <= 0)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The sell-side crossing test uses strict bounds.
                            bool flag = _ReponseParser[insert_ITEMAt].roleParser > 0f && _ReponseParser[insert_ITEMAt].m_SystemParser > 0f && Math.Min(_ReponseParser[insert_ITEMAt].m_SystemParser, _ReponseParser[insert_ITEMAt].roleParser) < databaseParser[i].CmmPrice && databaseParser[i].CmmPrice < Math.Max(_ReponseParser[insert_ITEMAt].m_SystemParser, _ReponseParser[insert_ITEMAt].roleParser);
                            // A sell fills when the limit is at or below the bid with bid volume,
                            // when the crossing rule holds without injectreg, or when QueueStation
                            // <= 0 and the limit is at or below a last trade that had volume with
                            // bid volume present.
                            if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[insert_ITEMAt].m_PublisherParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) <= 0.0 && _ReponseParser[insert_ITEMAt].m_ConfigParser > 0f) || (!injectreg && flag) || (databaseParser[i].QueueStation <= 0 && Math.Round(databaseParser[i].CmmPrice - _ReponseParser[insert_ITEMAt].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) <= 0.0 && _ReponseParser[insert_ITEMAt].m_ThreadParser > 0f && _ReponseParser[insert_ITEMAt].m_ConfigParser > 0f))
                            {
                                // A targeted sell close picks the holding by ID and skips any
                                // holding already at 0 or less.
                                if (databaseParser[i].ExitHldUniqueID != 0)
                                {
                                    int j = 0;
                                    while (j < composerParser.Count && (composerParser[j].HldUniqueID != databaseParser[i].ExitHldUniqueID || composerParser[j].HldQty <= 0))
                                    {
                                        j++;
                                    }
                                    if (j < composerParser.Count)
                                    {
                                        struOptimizeFinish struOptimizeFinish5 = default;
                                        _ClientParser++;
                                        struOptimizeFinish5.FshUniqueID = _ClientParser;
                                        struOptimizeFinish5.EntryUniqueID = composerParser[j].HldUniqueID;
                                        struOptimizeFinish5.ProductID = composerParser[j].ProductID;
                                        struOptimizeFinish5.InstrumentID = composerParser[j].InstrumentID;
                                        struOptimizeFinish5.FormulaName = composerParser[j].FormulaName;
                                        struOptimizeFinish5.Memo = composerParser[j].Memo;
                                        if (composerParser[j].Memo != "" && databaseParser[i].Memo != "")
                                        {
                                            struOptimizeFinish5.Memo += PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -99847881);
                                        }
                                        struOptimizeFinish5.Memo += databaseParser[i].Memo;
                                        struOptimizeFinish5.FshDirection = composerParser[j].HldDirection;
                                        struOptimizeFinish5.EntryDateTime = composerParser[j].EntryDateTime;
                                        struOptimizeFinish5.ExitDateTime = _ReponseParser[insert_ITEMAt]._CreatorParser;
                                        struOptimizeFinish5.EntryPrice = composerParser[j].HldPrice;
                                        // A sell close takes the bid when injectreg is set and the
                                        // bid is above the limit.
                                        struOptimizeFinish5.ExitPrice = ((injectreg && _ReponseParser[insert_ITEMAt].m_PublisherParser > 0f && databaseParser[i].CmmPrice < _ReponseParser[insert_ITEMAt].m_PublisherParser) ? _ReponseParser[insert_ITEMAt].m_PublisherParser : databaseParser[i].CmmPrice);
                                        int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[j].HldQty);
                                        struOptimizeFinish5.TradeQty = num2;
                                        int productIndex3 = composerParser[j].ProductIndex;
                                        struOptimizeFinish5.ProfitAmount = Math.Round(struOptimizeFinish5.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[j].BonusRightIndex, struOptimizeFinish5.EntryDateTime, struOptimizeFinish5.EntryPrice, struOptimizeFinish5.ExitDateTime), mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                        struOptimizeFinish5.FeeAmount = composerParser[j].EntryFeeAmount * (float)struOptimizeFinish5.TradeQty / (float)composerParser[j].HldQty;
                                        bool istoday2 = mdlRunFormula2.getTradeDate(struOptimizeFinish5.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish5.EntryDateTime);
                                        float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex3, false, istoday2) + mdlRunFormula2.getChargeRatio(productIndex3, false, istoday2) * (float)struOptimizeFinish5.ExitPrice * (float)mdlRunFormula2.Product[productIndex3].VolumeMultiple) * (float)struOptimizeFinish5.TradeQty), 2);
                                        struOptimizeFinish5.FeeAmount += num3;
                                        struOptimizeFinish5.SlipAmount = mdlRunFormula2.Product[productIndex3].PriceTick * (float)mdlRunFormula2.Product[productIndex3].VolumeMultiple * 2f * (float)struOptimizeFinish5.TradeQty;
                                        tagParser += struOptimizeFinish5.ProfitAmount - num3 * classParser - struOptimizeFinish5.SlipAmount * processorParser;
                                        struOptimizeFinish5.MinAmount = Math.Round((struOptimizeFinish5.FshDirection ? composerParser[j].MinPrice : composerParser[j].MaxPrice) - struOptimizeFinish5.EntryPrice, mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                        struOptimizeFinish5.MaxAmount = Math.Round((struOptimizeFinish5.FshDirection ? composerParser[j].MaxPrice : composerParser[j].MinPrice) - struOptimizeFinish5.EntryPrice, mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                        struOptimizeFinish5.OriginEntryPrice = composerParser[j].OriginEntryPrice;
                                        struOptimizeFinish5.OriginExitPrice = databaseParser[i].OriginPrice;
                                        struOptimizeFinish5.OriginSlipAmount = (float)(struOptimizeFinish5.FshDirection ? ((struOptimizeFinish5.OriginEntryPrice - struOptimizeFinish5.EntryPrice + struOptimizeFinish5.ExitPrice - struOptimizeFinish5.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple * (double)struOptimizeFinish5.TradeQty) : ((struOptimizeFinish5.EntryPrice - struOptimizeFinish5.OriginEntryPrice + struOptimizeFinish5.OriginExitPrice - struOptimizeFinish5.ExitPrice) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple * (double)struOptimizeFinish5.TradeQty));
                                        if (databaseParser[i].CmmIsExit != 2)
                                        {
                                            struOptimizeCmm struOptimizeCmm3 = databaseParser[i];
                                            struOptimizeCmm3.CmmQty = 0;
                                            databaseParser[i] = struOptimizeCmm3;
                                        }
                                        struOptimizeHold struOptimizeHold3 = composerParser[j];
                                        struOptimizeHold3.HldQty = composerParser[j].HldQty - num2;
                                        composerParser[j] = struOptimizeHold3;
                                        _RepositoryParser.Add(struOptimizeFinish5);
                                    }
                                }
                                else
                                {
                                    // The untargeted sell close walks opposite holdings in list
                                    // order.
                                    for (int k = 0; k < composerParser.Count; k++)
                                    {
                                        if (composerParser[k].InstrumentID == databaseParser[i].InstrumentID && composerParser[k].HldQty > 0 && databaseParser[i].CmmQty > 0 && databaseParser[i].CmmDirection == !composerParser[k].HldDirection)
                                        {
                                            struOptimizeFinish struOptimizeFinish6 = default;
                                            _ClientParser++;
                                            struOptimizeFinish6.FshUniqueID = _ClientParser;
                                            struOptimizeFinish6.EntryUniqueID = composerParser[k].HldUniqueID;
                                            struOptimizeFinish6.ProductID = composerParser[k].ProductID;
                                            struOptimizeFinish6.InstrumentID = composerParser[k].InstrumentID;
                                            struOptimizeFinish6.FormulaName = composerParser[k].FormulaName;
                                            struOptimizeFinish6.Memo = composerParser[k].Memo;
                                            if (composerParser[k].Memo != "" && databaseParser[i].Memo != "")
                                            {
                                                struOptimizeFinish6.Memo += PublisherConsumer.CollectWrapper(439760775 ^ 439545785);
                                            }
                                            struOptimizeFinish6.Memo += databaseParser[i].Memo;
                                            struOptimizeFinish6.FshDirection = composerParser[k].HldDirection;
                                            struOptimizeFinish6.EntryDateTime = composerParser[k].EntryDateTime;
                                            struOptimizeFinish6.ExitDateTime = _ReponseParser[insert_ITEMAt]._CreatorParser;
                                            struOptimizeFinish6.EntryPrice = composerParser[k].HldPrice;
                                            // The same sell-side bid-or-limit rule prices each
                                            // untargeted close.
                                            struOptimizeFinish6.ExitPrice = ((injectreg && _ReponseParser[insert_ITEMAt].m_PublisherParser > 0f && databaseParser[i].CmmPrice < _ReponseParser[insert_ITEMAt].m_PublisherParser) ? _ReponseParser[insert_ITEMAt].m_PublisherParser : databaseParser[i].CmmPrice);
                                            int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[k].HldQty);
                                            struOptimizeFinish6.TradeQty = num2;
                                            int productIndex4 = composerParser[k].ProductIndex;
                                            struOptimizeFinish6.ProfitAmount = Math.Round(struOptimizeFinish6.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[k].BonusRightIndex, struOptimizeFinish6.EntryDateTime, struOptimizeFinish6.EntryPrice, struOptimizeFinish6.ExitDateTime), mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                            struOptimizeFinish6.FeeAmount = composerParser[k].EntryFeeAmount * (float)struOptimizeFinish6.TradeQty / (float)composerParser[k].HldQty;
                                            bool istoday2 = mdlRunFormula2.getTradeDate(struOptimizeFinish6.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish6.EntryDateTime);
                                            float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex4, false, istoday2) + mdlRunFormula2.getChargeRatio(productIndex4, false, istoday2) * (float)struOptimizeFinish6.ExitPrice * (float)mdlRunFormula2.Product[productIndex4].VolumeMultiple) * (float)struOptimizeFinish6.TradeQty), 2);
                                            struOptimizeFinish6.FeeAmount += num3;
                                            struOptimizeFinish6.SlipAmount = mdlRunFormula2.Product[productIndex4].PriceTick * (float)mdlRunFormula2.Product[productIndex4].VolumeMultiple * 2f * (float)struOptimizeFinish6.TradeQty;
                                            tagParser += struOptimizeFinish6.ProfitAmount - num3 * classParser - struOptimizeFinish6.SlipAmount * processorParser;
                                            struOptimizeFinish6.MinAmount = Math.Round((struOptimizeFinish6.FshDirection ? composerParser[k].MinPrice : composerParser[k].MaxPrice) - struOptimizeFinish6.EntryPrice, mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                            struOptimizeFinish6.MaxAmount = Math.Round((struOptimizeFinish6.FshDirection ? composerParser[k].MaxPrice : composerParser[k].MinPrice) - struOptimizeFinish6.EntryPrice, mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                            struOptimizeFinish6.OriginEntryPrice = composerParser[k].OriginEntryPrice;
                                            struOptimizeFinish6.OriginExitPrice = databaseParser[i].OriginPrice;
                                            struOptimizeFinish6.OriginSlipAmount = (float)(struOptimizeFinish6.FshDirection ? ((struOptimizeFinish6.OriginEntryPrice - struOptimizeFinish6.EntryPrice + struOptimizeFinish6.ExitPrice - struOptimizeFinish6.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple * (double)struOptimizeFinish6.TradeQty) : ((struOptimizeFinish6.EntryPrice - struOptimizeFinish6.OriginEntryPrice + struOptimizeFinish6.OriginExitPrice - struOptimizeFinish6.ExitPrice) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple * (double)struOptimizeFinish6.TradeQty));
                                            if (databaseParser[i].CmmIsExit != 2)
                                            {
                                                struOptimizeCmm struOptimizeCmm4 = databaseParser[i];
                                                struOptimizeCmm4.CmmQty = struOptimizeCmm4.CmmQty - num2;
                                                databaseParser[i] = struOptimizeCmm4;
                                            }
                                            struOptimizeHold struOptimizeHold4 = composerParser[k];
                                            struOptimizeHold4.HldQty = composerParser[k].HldQty - num2;
                                            composerParser[k] = struOptimizeHold4;
                                            _RepositoryParser.Add(struOptimizeFinish6);
                                            // For type 2 the quantity never drops, so every
                                            // opposite holding is closed.
                                            if (databaseParser[i].CmmQty <= 0)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This is the cancel check: a type-1 order is emptied when nothing opposite
                    // with a positive quantity is left to close.
                    if (databaseParser[i].CmmIsExit != 2)
                    {
                        int j;
                        for (j = 0; j < composerParser.Count; j++)
                        {
                            if (databaseParser[i].InstrumentID == composerParser[j].InstrumentID && composerParser[j].HldQty > 0 && databaseParser[i].CmmDirection == !composerParser[j].HldDirection)
                            {
                                break;
                            }
                        }
                        if (j >= composerParser.Count)
                        {
                            struOptimizeCmm struOptimizeCmm5 = databaseParser[i];
                            struOptimizeCmm5.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm5;
                        }
                    }
                }
                if (databaseParser[i].CmmIsExit == 0 || databaseParser[i].CmmIsExit == 2)
                {
                    if (databaseParser[i].CmmDirection)
                    {
                        // In the opening path the buy crossing test is strict, unlike the
                        // inclusive test used when closing.
                        bool flag = _ReponseParser[insert_ITEMAt].roleParser > 0f && _ReponseParser[insert_ITEMAt].m_SystemParser > 0f && Math.Min(_ReponseParser[insert_ITEMAt].m_SystemParser, _ReponseParser[insert_ITEMAt].roleParser) < databaseParser[i].CmmPrice && databaseParser[i].CmmPrice < Math.Max(_ReponseParser[insert_ITEMAt].m_SystemParser, _ReponseParser[insert_ITEMAt].roleParser);
                        // This is the same three-clause buy test as for closing, apart from the
                        // strict crossing bounds.
                        if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[insert_ITEMAt].candidateParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) >= 0.0 && _ReponseParser[insert_ITEMAt].m_SetterParser > 0f) || (!injectreg && flag) || (databaseParser[i].QueueStation <= 0 && Math.Round(databaseParser[i].CmmPrice - _ReponseParser[insert_ITEMAt].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) >= 0.0 && _ReponseParser[insert_ITEMAt].m_ThreadParser > 0f && _ReponseParser[insert_ITEMAt].m_SetterParser > 0f))
                        {
                            struOptimizeHold struOptimizeHold5 = default;
                            m_StateParser++;
                            struOptimizeHold5.HldUniqueID = m_StateParser;
                            struOptimizeHold5.ProductID = databaseParser[i].ProductID;
                            struOptimizeHold5.InstrumentID = _ReponseParser[insert_ITEMAt].m_RulesParser;
                            struOptimizeHold5.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(struOptimizeHold5.InstrumentID);
                            struOptimizeHold5.FormulaName = databaseParser[i].FormulaName;
                            struOptimizeHold5.Memo = databaseParser[i].Memo;
                            struOptimizeHold5.HldDirection = databaseParser[i].CmmDirection;
                            struOptimizeHold5.EntryDateTime = _ReponseParser[insert_ITEMAt]._CreatorParser;
                            // The entry price is the ask when injectreg is set and the ask is
                            // below the limit, and otherwise the limit.
                            struOptimizeHold5.HldPrice = ((injectreg && _ReponseParser[insert_ITEMAt].candidateParser > 0f && databaseParser[i].CmmPrice > _ReponseParser[insert_ITEMAt].candidateParser) ? _ReponseParser[insert_ITEMAt].candidateParser : databaseParser[i].CmmPrice);
                            struOptimizeHold5.HldQty = databaseParser[i].CmmQty;
                            struOptimizeHold5.MaxPrice = _ReponseParser[insert_ITEMAt].m_SystemParser;
                            struOptimizeHold5.MinPrice = _ReponseParser[insert_ITEMAt].m_SystemParser;
                            int productIndex5 = databaseParser[i].ProductIndex;
                            struOptimizeHold5.ProductIndex = databaseParser[i].ProductIndex;
                            struOptimizeHold5.EntryFeeAmount = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex5, true, true) + mdlRunFormula2.getChargeRatio(productIndex5, true, true) * (float)struOptimizeHold5.HldPrice * mdlRunFormula2.getContractSize(productIndex5)) * (float)struOptimizeHold5.HldQty), 2);
                            struOptimizeHold5.OriginEntryPrice = databaseParser[i].OriginPrice;
                            struOptimizeHold5.MarginAmount = (float)(struOptimizeHold5.HldPrice * (double)struOptimizeHold5.HldQty * (double)mdlRunFormula2.Product[productIndex5].VolumeMultiple * (double)mdlRunFormula2.Product[productIndex5].MarginRatio);
                            tagParser -= struOptimizeHold5.EntryFeeAmount * classParser;
                            struOptimizeCmm struOptimizeCmm6 = databaseParser[i];
                            struOptimizeCmm6.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm6;
                            composerParser.Add(struOptimizeHold5);
                            // The peak margin is refreshed. No last order time is stored after an
                            // opening in this method.
                            UpdateIdentifier();
                        }
                    }
                    else
                    {
                        bool flag = _ReponseParser[insert_ITEMAt].roleParser > 0f && _ReponseParser[insert_ITEMAt].m_SystemParser > 0f && Math.Min(_ReponseParser[insert_ITEMAt].m_SystemParser, _ReponseParser[insert_ITEMAt].roleParser) < databaseParser[i].CmmPrice && databaseParser[i].CmmPrice < Math.Max(_ReponseParser[insert_ITEMAt].m_SystemParser, _ReponseParser[insert_ITEMAt].roleParser);
                        // This is the sell opening test, with the same three clauses as the sell
                        // close.
                        if ((Math.Round(databaseParser[i].CmmPrice - _ReponseParser[insert_ITEMAt].m_PublisherParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) <= 0.0 && _ReponseParser[insert_ITEMAt].m_ConfigParser > 0f) || (!injectreg && flag) || (databaseParser[i].QueueStation <= 0 && Math.Round(databaseParser[i].CmmPrice - _ReponseParser[insert_ITEMAt].m_SystemParser, mdlRunFormula2.Product[databaseParser[i].ProductIndex].PriceDecimalSize) <= 0.0 && _ReponseParser[insert_ITEMAt].m_ThreadParser > 0f && _ReponseParser[insert_ITEMAt].m_ConfigParser > 0f))
                        {
                            struOptimizeHold struOptimizeHold6 = default;
                            m_StateParser++;
                            struOptimizeHold6.HldUniqueID = m_StateParser;
                            struOptimizeHold6.ProductID = databaseParser[i].ProductID;
                            struOptimizeHold6.InstrumentID = _ReponseParser[insert_ITEMAt].m_RulesParser;
                            struOptimizeHold6.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(struOptimizeHold6.InstrumentID);
                            struOptimizeHold6.FormulaName = databaseParser[i].FormulaName;
                            struOptimizeHold6.Memo = databaseParser[i].Memo;
                            struOptimizeHold6.HldDirection = databaseParser[i].CmmDirection;
                            struOptimizeHold6.EntryDateTime = _ReponseParser[insert_ITEMAt]._CreatorParser;
                            // A short holding opens at the bid when injectreg is set and the bid
                            // is above the limit.
                            struOptimizeHold6.HldPrice = ((injectreg && _ReponseParser[insert_ITEMAt].m_PublisherParser > 0f && databaseParser[i].CmmPrice < _ReponseParser[insert_ITEMAt].m_PublisherParser) ? _ReponseParser[insert_ITEMAt].m_PublisherParser : databaseParser[i].CmmPrice);
                            struOptimizeHold6.HldQty = databaseParser[i].CmmQty;
                            struOptimizeHold6.MaxPrice = _ReponseParser[insert_ITEMAt].m_SystemParser;
                            struOptimizeHold6.MinPrice = _ReponseParser[insert_ITEMAt].m_SystemParser;
                            int productIndex6 = databaseParser[i].ProductIndex;
                            struOptimizeHold6.ProductIndex = databaseParser[i].ProductIndex;
                            struOptimizeHold6.EntryFeeAmount = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex6, true, true) + mdlRunFormula2.getChargeRatio(productIndex6, true, true) * (float)struOptimizeHold6.HldPrice * mdlRunFormula2.getContractSize(productIndex6)) * (float)struOptimizeHold6.HldQty), 2);
                            struOptimizeHold6.OriginEntryPrice = databaseParser[i].OriginPrice;
                            struOptimizeHold6.MarginAmount = (float)(struOptimizeHold6.HldPrice * (double)struOptimizeHold6.HldQty * (double)mdlRunFormula2.Product[productIndex6].VolumeMultiple * (double)mdlRunFormula2.Product[productIndex6].MarginRatio);
                            tagParser -= struOptimizeHold6.EntryFeeAmount * classParser;
                            struOptimizeCmm struOptimizeCmm7 = databaseParser[i];
                            struOptimizeCmm7.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm7;
                            composerParser.Add(struOptimizeHold6);
                            UpdateIdentifier();
                        }
                    }
                }
            }
            // Cleanup removes used-up orders and emptied holdings, walking backwards.
            for (int i = databaseParser.Count - 1; i >= 0; i--)
            {
                if (databaseParser[i].CmmQty <= 0)
                {
                    databaseParser.RemoveAt(i);
                }
            }
            for (int i = composerParser.Count - 1; i >= 0; i--)
            {
                if (composerParser[i].HldQty <= 0)
                {
                    composerParser.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// A quote-based matcher without rounding, crossing or queue rules. A buy fills only when
        /// its limit is at or above a positive ask that has volume, and a sell only when its limit
        /// is at or below a positive bid that has volume. The fill price is the middle value of the
        /// limit, that quote and the previous trade price roleParser, as computed by
        /// PublishIdentifier.
        /// </summary>
        internal static void DefineIdentifier(int previous_reference, bool reginstall)
        {
            for (int i = 0; i < databaseParser.Count; i++)
            {
                if (databaseParser[i].InstrumentID == _ReponseParser[previous_reference].m_RulesParser)
                {
                    if (databaseParser[i].CmmIsExit == 1 || databaseParser[i].CmmIsExit == 2)
                    {
                        if (databaseParser[i].CmmDirection)
                        {
                            // The prices are compared directly in float without rounding. For
                            // example, a limit of 10.50 fills against an ask of 10.47 that has
                            // volume and does not fill against 10.51.
                            if (databaseParser[i].CmmPrice >= _ReponseParser[previous_reference].candidateParser && _ReponseParser[previous_reference].candidateParser > 0f && _ReponseParser[previous_reference].m_SetterParser > 0f)
                            {
                                if (databaseParser[i].ExitHldUniqueID != 0)
                                {
                                    int j = 0;
                                    // The targeted search skips holdings that are already at 0 or
                                    // less.
                                    while (j < composerParser.Count && (composerParser[j].HldUniqueID != databaseParser[i].ExitHldUniqueID || composerParser[j].HldQty <= 0))
                                    {
                                        j++;
                                    }
                                    if (j < composerParser.Count)
                                    {
                                        struOptimizeFinish struOptimizeFinish3 = default;
                                        _ClientParser++;
                                        struOptimizeFinish3.FshUniqueID = _ClientParser;
                                        struOptimizeFinish3.EntryUniqueID = composerParser[j].HldUniqueID;
                                        struOptimizeFinish3.ProductID = composerParser[j].ProductID;
                                        struOptimizeFinish3.InstrumentID = composerParser[j].InstrumentID;
                                        struOptimizeFinish3.FormulaName = composerParser[j].FormulaName;
                                        struOptimizeFinish3.Memo = composerParser[j].Memo;
                                        if (composerParser[j].Memo != "" && databaseParser[i].Memo != "")
                                        {
                                            struOptimizeFinish3.Memo += PublisherConsumer.CollectWrapper(~1552958181 ^ -1553242844);
                                        }
                                        struOptimizeFinish3.Memo += databaseParser[i].Memo;
                                        struOptimizeFinish3.FshDirection = composerParser[j].HldDirection;
                                        struOptimizeFinish3.EntryDateTime = composerParser[j].EntryDateTime;
                                        struOptimizeFinish3.ExitDateTime = _ReponseParser[previous_reference]._CreatorParser;
                                        struOptimizeFinish3.EntryPrice = composerParser[j].HldPrice;
                                        // The fill price is the median of the limit, the ask and
                                        // roleParser. For example, a limit of 10.50 and an ask of
                                        // 10.47 give 10.48 with a previous trade of 10.48, 10.47
                                        // with a previous trade of 0 after CancelIdentifier, and
                                        // 10.50 with a previous trade of 10.60.
                                        struOptimizeFinish3.ExitPrice = PublishIdentifier(databaseParser[i].CmmPrice, _ReponseParser[previous_reference].candidateParser, _ReponseParser[previous_reference].roleParser);
                                        int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[j].HldQty);
                                        struOptimizeFinish3.TradeQty = num2;
                                        int productIndex = composerParser[j].ProductIndex;
                                        struOptimizeFinish3.ProfitAmount = Math.Round(struOptimizeFinish3.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[j].BonusRightIndex, struOptimizeFinish3.EntryDateTime, struOptimizeFinish3.EntryPrice, struOptimizeFinish3.ExitDateTime), mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.FeeAmount = composerParser[j].EntryFeeAmount * (float)struOptimizeFinish3.TradeQty / (float)composerParser[j].HldQty;
                                        bool istoday = mdlRunFormula2.getTradeDate(struOptimizeFinish3.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish3.EntryDateTime);
                                        float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex, false, istoday) + mdlRunFormula2.getChargeRatio(productIndex, false, istoday) * (float)struOptimizeFinish3.ExitPrice * (float)mdlRunFormula2.Product[productIndex].VolumeMultiple) * (float)struOptimizeFinish3.TradeQty), 2);
                                        struOptimizeFinish3.FeeAmount += num3;
                                        struOptimizeFinish3.SlipAmount = mdlRunFormula2.Product[productIndex].PriceTick * (float)mdlRunFormula2.Product[productIndex].VolumeMultiple * 2f * (float)struOptimizeFinish3.TradeQty;
                                        tagParser += struOptimizeFinish3.ProfitAmount - num3 * classParser - struOptimizeFinish3.SlipAmount * processorParser;
                                        struOptimizeFinish3.MinAmount = Math.Round((struOptimizeFinish3.FshDirection ? composerParser[j].MinPrice : composerParser[j].MaxPrice) - struOptimizeFinish3.EntryPrice, mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.MaxAmount = Math.Round((struOptimizeFinish3.FshDirection ? composerParser[j].MaxPrice : composerParser[j].MinPrice) - struOptimizeFinish3.EntryPrice, mdlRunFormula2.Product[productIndex].PriceDecimalSize) * (double)struOptimizeFinish3.TradeQty * (struOptimizeFinish3.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple;
                                        struOptimizeFinish3.OriginEntryPrice = composerParser[j].OriginEntryPrice;
                                        struOptimizeFinish3.OriginExitPrice = databaseParser[i].OriginPrice;
                                        struOptimizeFinish3.OriginSlipAmount = (float)(struOptimizeFinish3.FshDirection ? ((struOptimizeFinish3.OriginEntryPrice - struOptimizeFinish3.EntryPrice + struOptimizeFinish3.ExitPrice - struOptimizeFinish3.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple * (double)struOptimizeFinish3.TradeQty) : ((struOptimizeFinish3.EntryPrice - struOptimizeFinish3.OriginEntryPrice + struOptimizeFinish3.OriginExitPrice - struOptimizeFinish3.ExitPrice) * (double)mdlRunFormula2.Product[productIndex].VolumeMultiple * (double)struOptimizeFinish3.TradeQty));
                                        if (databaseParser[i].CmmIsExit != 2)
                                        {
                                            struOptimizeCmm struOptimizeCmm = databaseParser[i];
                                            struOptimizeCmm.CmmQty = 0;
                                            databaseParser[i] = struOptimizeCmm;
                                        }
                                        struOptimizeHold struOptimizeHold = composerParser[j];
                                        struOptimizeHold.HldQty = composerParser[j].HldQty - num2;
                                        composerParser[j] = struOptimizeHold;
                                        _RepositoryParser.Add(struOptimizeFinish3);
                                        // The instrument's last order time is updated after each
                                        // close.
                                        IncludeIdentifier(struOptimizeFinish3.InstrumentID, _ReponseParser[previous_reference]._CreatorParser);
                                    }
                                }
                                else
                                {
                                    // The untargeted close follows the same list-order walk and
                                    // stop rule as the other matchers.
                                    for (int k = 0; k < composerParser.Count; k++)
                                    {
                                        if (composerParser[k].InstrumentID == databaseParser[i].InstrumentID && composerParser[k].HldQty > 0 && databaseParser[i].CmmQty > 0 && databaseParser[i].CmmDirection == !composerParser[k].HldDirection)
                                        {
                                            struOptimizeFinish struOptimizeFinish4 = default;
                                            _ClientParser++;
                                            struOptimizeFinish4.FshUniqueID = _ClientParser;
                                            struOptimizeFinish4.EntryUniqueID = composerParser[k].HldUniqueID;
                                            struOptimizeFinish4.ProductID = composerParser[k].ProductID;
                                            struOptimizeFinish4.InstrumentID = composerParser[k].InstrumentID;
                                            struOptimizeFinish4.FormulaName = composerParser[k].FormulaName;
                                            struOptimizeFinish4.Memo = composerParser[k].Memo;
                                            if (composerParser[k].Memo != "" && databaseParser[i].Memo != "")
                                            {
                                                struOptimizeFinish4.Memo += PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207237293);
                                            }
                                            struOptimizeFinish4.Memo += databaseParser[i].Memo;
                                            struOptimizeFinish4.FshDirection = composerParser[k].HldDirection;
                                            struOptimizeFinish4.EntryDateTime = composerParser[k].EntryDateTime;
                                            struOptimizeFinish4.ExitDateTime = _ReponseParser[previous_reference]._CreatorParser;
                                            struOptimizeFinish4.EntryPrice = composerParser[k].HldPrice;
                                            // Untargeted closes use the same median price, so
                                            // every holding closed by this order exits at one
                                            // price.
                                            struOptimizeFinish4.ExitPrice = PublishIdentifier(databaseParser[i].CmmPrice, _ReponseParser[previous_reference].candidateParser, _ReponseParser[previous_reference].roleParser);
                                            int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[k].HldQty);
                                            struOptimizeFinish4.TradeQty = num2;
                                            int productIndex2 = composerParser[k].ProductIndex;
                                            struOptimizeFinish4.ProfitAmount = Math.Round(struOptimizeFinish4.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[k].BonusRightIndex, struOptimizeFinish4.EntryDateTime, struOptimizeFinish4.EntryPrice, struOptimizeFinish4.ExitDateTime), mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.FeeAmount = composerParser[k].EntryFeeAmount * (float)struOptimizeFinish4.TradeQty / (float)composerParser[k].HldQty;
                                            bool istoday = mdlRunFormula2.getTradeDate(struOptimizeFinish4.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish4.EntryDateTime);
                                            float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex2, false, istoday) + mdlRunFormula2.getChargeRatio(productIndex2, false, istoday) * (float)struOptimizeFinish4.ExitPrice * (float)mdlRunFormula2.Product[productIndex2].VolumeMultiple) * (float)struOptimizeFinish4.TradeQty), 2);
                                            struOptimizeFinish4.FeeAmount += num3;
                                            struOptimizeFinish4.SlipAmount = mdlRunFormula2.Product[productIndex2].PriceTick * (float)mdlRunFormula2.Product[productIndex2].VolumeMultiple * 2f * (float)struOptimizeFinish4.TradeQty;
                                            tagParser += struOptimizeFinish4.ProfitAmount - num3 * classParser - struOptimizeFinish4.SlipAmount * processorParser;
                                            struOptimizeFinish4.MinAmount = Math.Round((struOptimizeFinish4.FshDirection ? composerParser[k].MinPrice : composerParser[k].MaxPrice) - struOptimizeFinish4.EntryPrice, mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.MaxAmount = Math.Round((struOptimizeFinish4.FshDirection ? composerParser[k].MaxPrice : composerParser[k].MinPrice) - struOptimizeFinish4.EntryPrice, mdlRunFormula2.Product[productIndex2].PriceDecimalSize) * (double)struOptimizeFinish4.TradeQty * (struOptimizeFinish4.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple;
                                            struOptimizeFinish4.OriginEntryPrice = composerParser[k].OriginEntryPrice;
                                            struOptimizeFinish4.OriginExitPrice = databaseParser[i].OriginPrice;
                                            struOptimizeFinish4.OriginSlipAmount = (float)(struOptimizeFinish4.FshDirection ? ((struOptimizeFinish4.OriginEntryPrice - struOptimizeFinish4.EntryPrice + struOptimizeFinish4.ExitPrice - struOptimizeFinish4.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple * (double)struOptimizeFinish4.TradeQty) : ((struOptimizeFinish4.EntryPrice - struOptimizeFinish4.OriginEntryPrice + struOptimizeFinish4.OriginExitPrice - struOptimizeFinish4.ExitPrice) * (double)mdlRunFormula2.Product[productIndex2].VolumeMultiple * (double)struOptimizeFinish4.TradeQty));
                                            if (databaseParser[i].CmmIsExit != 2)
                                            {
                                                struOptimizeCmm struOptimizeCmm2 = databaseParser[i];
                                                struOptimizeCmm2.CmmQty = struOptimizeCmm2.CmmQty - num2;
                                                databaseParser[i] = struOptimizeCmm2;
                                            }
                                            struOptimizeHold struOptimizeHold2 = composerParser[k];
                                            struOptimizeHold2.HldQty = composerParser[k].HldQty - num2;
                                            composerParser[k] = struOptimizeHold2;
                                            _RepositoryParser.Add(struOptimizeFinish4);
                                            IncludeIdentifier(struOptimizeFinish4.InstrumentID, _ReponseParser[previous_reference]._CreatorParser);
                                            if (databaseParser[i].CmmQty <= 0)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (databaseParser[i].CmmPrice <= _ReponseParser[previous_reference].m_PublisherParser && _ReponseParser[previous_reference].m_PublisherParser > 0f && _ReponseParser[previous_reference].m_ConfigParser > 0f)
                        {
                            // The sell side is reached when the limit is at or below a positive
                            // bid with volume. The closing steps mirror the buy side.
                            if (databaseParser[i].ExitHldUniqueID != 0)
                            {
                                int j = 0;
                                while (j < composerParser.Count && (composerParser[j].HldUniqueID != databaseParser[i].ExitHldUniqueID || composerParser[j].HldQty <= 0))
                                {
                                    j++;
                                }
                                if (j < composerParser.Count)
                                {
                                    struOptimizeFinish struOptimizeFinish5 = default;
                                    _ClientParser++;
                                    struOptimizeFinish5.FshUniqueID = _ClientParser;
                                    struOptimizeFinish5.EntryUniqueID = composerParser[j].HldUniqueID;
                                    struOptimizeFinish5.ProductID = composerParser[j].ProductID;
                                    struOptimizeFinish5.InstrumentID = composerParser[j].InstrumentID;
                                    struOptimizeFinish5.FormulaName = composerParser[j].FormulaName;
                                    struOptimizeFinish5.Memo = composerParser[j].Memo;
                                    if (composerParser[j].Memo != "" && databaseParser[i].Memo != "")
                                    {
                                        struOptimizeFinish5.Memo += PublisherConsumer.CollectWrapper(255643143 ^ 255333945);
                                    }
                                    struOptimizeFinish5.Memo += databaseParser[i].Memo;
                                    struOptimizeFinish5.FshDirection = composerParser[j].HldDirection;
                                    struOptimizeFinish5.EntryDateTime = composerParser[j].EntryDateTime;
                                    struOptimizeFinish5.ExitDateTime = _ReponseParser[previous_reference]._CreatorParser;
                                    struOptimizeFinish5.EntryPrice = composerParser[j].HldPrice;
                                    // The sell fill price is the median of the limit, the bid and
                                    // roleParser. For example, a limit of 10.40, a bid of 10.45
                                    // and a previous trade of 10.43 give 10.43.
                                    struOptimizeFinish5.ExitPrice = PublishIdentifier(databaseParser[i].CmmPrice, _ReponseParser[previous_reference].m_PublisherParser, _ReponseParser[previous_reference].roleParser);
                                    int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[j].HldQty);
                                    struOptimizeFinish5.TradeQty = num2;
                                    int productIndex3 = composerParser[j].ProductIndex;
                                    struOptimizeFinish5.ProfitAmount = Math.Round(struOptimizeFinish5.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[j].BonusRightIndex, struOptimizeFinish5.EntryDateTime, struOptimizeFinish5.EntryPrice, struOptimizeFinish5.ExitDateTime), mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                    struOptimizeFinish5.FeeAmount = composerParser[j].EntryFeeAmount * (float)struOptimizeFinish5.TradeQty / (float)composerParser[j].HldQty;
                                    bool istoday2 = mdlRunFormula2.getTradeDate(struOptimizeFinish5.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish5.EntryDateTime);
                                    float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex3, false, istoday2) + mdlRunFormula2.getChargeRatio(productIndex3, false, istoday2) * (float)struOptimizeFinish5.ExitPrice * (float)mdlRunFormula2.Product[productIndex3].VolumeMultiple) * (float)struOptimizeFinish5.TradeQty), 2);
                                    struOptimizeFinish5.FeeAmount += num3;
                                    struOptimizeFinish5.SlipAmount = mdlRunFormula2.Product[productIndex3].PriceTick * (float)mdlRunFormula2.Product[productIndex3].VolumeMultiple * 2f * (float)struOptimizeFinish5.TradeQty;
                                    tagParser += struOptimizeFinish5.ProfitAmount - num3 * classParser - struOptimizeFinish5.SlipAmount * processorParser;
                                    struOptimizeFinish5.MinAmount = Math.Round((struOptimizeFinish5.FshDirection ? composerParser[j].MinPrice : composerParser[j].MaxPrice) - struOptimizeFinish5.EntryPrice, mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                    struOptimizeFinish5.MaxAmount = Math.Round((struOptimizeFinish5.FshDirection ? composerParser[j].MaxPrice : composerParser[j].MinPrice) - struOptimizeFinish5.EntryPrice, mdlRunFormula2.Product[productIndex3].PriceDecimalSize) * (double)struOptimizeFinish5.TradeQty * (struOptimizeFinish5.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple;
                                    struOptimizeFinish5.OriginEntryPrice = composerParser[j].OriginEntryPrice;
                                    struOptimizeFinish5.OriginExitPrice = databaseParser[i].OriginPrice;
                                    struOptimizeFinish5.OriginSlipAmount = (float)(struOptimizeFinish5.FshDirection ? ((struOptimizeFinish5.OriginEntryPrice - struOptimizeFinish5.EntryPrice + struOptimizeFinish5.ExitPrice - struOptimizeFinish5.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple * (double)struOptimizeFinish5.TradeQty) : ((struOptimizeFinish5.EntryPrice - struOptimizeFinish5.OriginEntryPrice + struOptimizeFinish5.OriginExitPrice - struOptimizeFinish5.ExitPrice) * (double)mdlRunFormula2.Product[productIndex3].VolumeMultiple * (double)struOptimizeFinish5.TradeQty));
                                    if (databaseParser[i].CmmIsExit != 2)
                                    {
                                        struOptimizeCmm struOptimizeCmm3 = databaseParser[i];
                                        struOptimizeCmm3.CmmQty = 0;
                                        databaseParser[i] = struOptimizeCmm3;
                                    }
                                    struOptimizeHold struOptimizeHold3 = composerParser[j];
                                    struOptimizeHold3.HldQty = composerParser[j].HldQty - num2;
                                    composerParser[j] = struOptimizeHold3;
                                    _RepositoryParser.Add(struOptimizeFinish5);
                                    IncludeIdentifier(struOptimizeFinish5.InstrumentID, _ReponseParser[previous_reference]._CreatorParser);
                                }
                            }
                            else
                            {
                                for (int k = 0; k < composerParser.Count; k++)
                                {
                                    if (composerParser[k].InstrumentID == databaseParser[i].InstrumentID && composerParser[k].HldQty > 0 && databaseParser[i].CmmQty > 0 && databaseParser[i].CmmDirection == !composerParser[k].HldDirection)
                                    {
                                        struOptimizeFinish struOptimizeFinish6 = default;
                                        _ClientParser++;
                                        struOptimizeFinish6.FshUniqueID = _ClientParser;
                                        struOptimizeFinish6.EntryUniqueID = composerParser[k].HldUniqueID;
                                        struOptimizeFinish6.ProductID = composerParser[k].ProductID;
                                        struOptimizeFinish6.InstrumentID = composerParser[k].InstrumentID;
                                        struOptimizeFinish6.FormulaName = composerParser[k].FormulaName;
                                        struOptimizeFinish6.Memo = composerParser[k].Memo;
                                        if (composerParser[k].Memo != "" && databaseParser[i].Memo != "")
                                        {
                                            struOptimizeFinish6.Memo += PublisherConsumer.CollectWrapper(282535672 ^ 282328774);
                                        }
                                        struOptimizeFinish6.Memo += databaseParser[i].Memo;
                                        struOptimizeFinish6.FshDirection = composerParser[k].HldDirection;
                                        struOptimizeFinish6.EntryDateTime = composerParser[k].EntryDateTime;
                                        struOptimizeFinish6.ExitDateTime = _ReponseParser[previous_reference]._CreatorParser;
                                        struOptimizeFinish6.EntryPrice = composerParser[k].HldPrice;
                                        // The same median prices each untargeted sell close.
                                        struOptimizeFinish6.ExitPrice = PublishIdentifier(databaseParser[i].CmmPrice, _ReponseParser[previous_reference].m_PublisherParser, _ReponseParser[previous_reference].roleParser);
                                        int num2 = Math.Min(databaseParser[i].CmmQty, composerParser[k].HldQty);
                                        struOptimizeFinish6.TradeQty = num2;
                                        int productIndex4 = composerParser[k].ProductIndex;
                                        struOptimizeFinish6.ProfitAmount = Math.Round(struOptimizeFinish6.ExitPrice - mdlRunFormula2.getBonusRightPrice(composerParser[k].BonusRightIndex, struOptimizeFinish6.EntryDateTime, struOptimizeFinish6.EntryPrice, struOptimizeFinish6.ExitDateTime), mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                        struOptimizeFinish6.FeeAmount = composerParser[k].EntryFeeAmount * (float)struOptimizeFinish6.TradeQty / (float)composerParser[k].HldQty;
                                        bool istoday2 = mdlRunFormula2.getTradeDate(struOptimizeFinish6.ExitDateTime) == mdlRunFormula2.getTradeDate(struOptimizeFinish6.EntryDateTime);
                                        float num3 = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex4, false, istoday2) + mdlRunFormula2.getChargeRatio(productIndex4, false, istoday2) * (float)struOptimizeFinish6.ExitPrice * (float)mdlRunFormula2.Product[productIndex4].VolumeMultiple) * (float)struOptimizeFinish6.TradeQty), 2);
                                        struOptimizeFinish6.FeeAmount += num3;
                                        struOptimizeFinish6.SlipAmount = mdlRunFormula2.Product[productIndex4].PriceTick * (float)mdlRunFormula2.Product[productIndex4].VolumeMultiple * 2f * (float)struOptimizeFinish6.TradeQty;
                                        tagParser += struOptimizeFinish6.ProfitAmount - num3 * classParser - struOptimizeFinish6.SlipAmount * processorParser;
                                        struOptimizeFinish6.MinAmount = Math.Round((struOptimizeFinish6.FshDirection ? composerParser[k].MinPrice : composerParser[k].MaxPrice) - struOptimizeFinish6.EntryPrice, mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                        struOptimizeFinish6.MaxAmount = Math.Round((struOptimizeFinish6.FshDirection ? composerParser[k].MaxPrice : composerParser[k].MinPrice) - struOptimizeFinish6.EntryPrice, mdlRunFormula2.Product[productIndex4].PriceDecimalSize) * (double)struOptimizeFinish6.TradeQty * (struOptimizeFinish6.FshDirection ? 1 : -1) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple;
                                        struOptimizeFinish6.OriginEntryPrice = composerParser[k].OriginEntryPrice;
                                        struOptimizeFinish6.OriginExitPrice = databaseParser[i].OriginPrice;
                                        struOptimizeFinish6.OriginSlipAmount = (float)(struOptimizeFinish6.FshDirection ? ((struOptimizeFinish6.OriginEntryPrice - struOptimizeFinish6.EntryPrice + struOptimizeFinish6.ExitPrice - struOptimizeFinish6.OriginExitPrice) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple * (double)struOptimizeFinish6.TradeQty) : ((struOptimizeFinish6.EntryPrice - struOptimizeFinish6.OriginEntryPrice + struOptimizeFinish6.OriginExitPrice - struOptimizeFinish6.ExitPrice) * (double)mdlRunFormula2.Product[productIndex4].VolumeMultiple * (double)struOptimizeFinish6.TradeQty));
                                        if (databaseParser[i].CmmIsExit != 2)
                                        {
                                            struOptimizeCmm struOptimizeCmm4 = databaseParser[i];
                                            struOptimizeCmm4.CmmQty = struOptimizeCmm4.CmmQty - num2;
                                            databaseParser[i] = struOptimizeCmm4;
                                        }
                                        struOptimizeHold struOptimizeHold4 = composerParser[k];
                                        struOptimizeHold4.HldQty = composerParser[k].HldQty - num2;
                                        composerParser[k] = struOptimizeHold4;
                                        _RepositoryParser.Add(struOptimizeFinish6);
                                        IncludeIdentifier(struOptimizeFinish6.InstrumentID, _ReponseParser[previous_reference]._CreatorParser);
                                        if (databaseParser[i].CmmQty <= 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This is the cancel check for type-1 orders with nothing opposite left to
                    // close.
                    if (databaseParser[i].CmmIsExit != 2)
                    {
                        int j;
                        for (j = 0; j < composerParser.Count; j++)
                        {
                            if (databaseParser[i].InstrumentID == composerParser[j].InstrumentID && composerParser[j].HldQty > 0 && databaseParser[i].CmmDirection == !composerParser[j].HldDirection)
                            {
                                break;
                            }
                        }
                        if (j >= composerParser.Count)
                        {
                            struOptimizeCmm struOptimizeCmm5 = databaseParser[i];
                            struOptimizeCmm5.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm5;
                        }
                    }
                }
                if (databaseParser[i].CmmIsExit == 0 || databaseParser[i].CmmIsExit == 2)
                {
                    if (databaseParser[i].CmmDirection)
                    {
                        // This is the same unrounded buy test as for closing.
                        if (databaseParser[i].CmmPrice >= _ReponseParser[previous_reference].candidateParser && _ReponseParser[previous_reference].candidateParser > 0f && _ReponseParser[previous_reference].m_SetterParser > 0f)
                        {
                            struOptimizeHold struOptimizeHold5 = default;
                            m_StateParser++;
                            struOptimizeHold5.HldUniqueID = m_StateParser;
                            struOptimizeHold5.ProductID = databaseParser[i].ProductID;
                            struOptimizeHold5.InstrumentID = _ReponseParser[previous_reference].m_RulesParser;
                            struOptimizeHold5.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(struOptimizeHold5.InstrumentID);
                            struOptimizeHold5.FormulaName = databaseParser[i].FormulaName;
                            struOptimizeHold5.Memo = databaseParser[i].Memo;
                            struOptimizeHold5.HldDirection = databaseParser[i].CmmDirection;
                            struOptimizeHold5.EntryDateTime = _ReponseParser[previous_reference]._CreatorParser;
                            // A long holding opens at the median of the limit, the ask and
                            // roleParser.
                            struOptimizeHold5.HldPrice = PublishIdentifier(databaseParser[i].CmmPrice, _ReponseParser[previous_reference].candidateParser, _ReponseParser[previous_reference].roleParser);
                            struOptimizeHold5.HldQty = databaseParser[i].CmmQty;
                            struOptimizeHold5.MaxPrice = _ReponseParser[previous_reference].m_SystemParser;
                            struOptimizeHold5.MinPrice = _ReponseParser[previous_reference].m_SystemParser;
                            int productIndex5 = databaseParser[i].ProductIndex;
                            struOptimizeHold5.ProductIndex = databaseParser[i].ProductIndex;
                            // The entry fee is computed on the median entry price.
                            struOptimizeHold5.EntryFeeAmount = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex5, true, true) + mdlRunFormula2.getChargeRatio(productIndex5, true, true) * (float)struOptimizeHold5.HldPrice * mdlRunFormula2.getContractSize(productIndex5)) * (float)struOptimizeHold5.HldQty), 2);
                            struOptimizeHold5.OriginEntryPrice = databaseParser[i].OriginPrice;
                            struOptimizeHold5.MarginAmount = (float)(struOptimizeHold5.HldPrice * (double)struOptimizeHold5.HldQty * (double)mdlRunFormula2.Product[productIndex5].VolumeMultiple * (double)mdlRunFormula2.Product[productIndex5].MarginRatio);
                            tagParser -= struOptimizeHold5.EntryFeeAmount * classParser;
                            struOptimizeCmm struOptimizeCmm6 = databaseParser[i];
                            struOptimizeCmm6.CmmQty = 0;
                            databaseParser[i] = struOptimizeCmm6;
                            composerParser.Add(struOptimizeHold5);
                            UpdateIdentifier();
                            IncludeIdentifier(struOptimizeHold5.InstrumentID, _ReponseParser[previous_reference]._CreatorParser);
                        }
                    }
                    else if (databaseParser[i].CmmPrice <= _ReponseParser[previous_reference].m_PublisherParser && _ReponseParser[previous_reference].m_PublisherParser > 0f && _ReponseParser[previous_reference].m_ConfigParser > 0f)
                    {
                        // A short holding opens at the median of the limit, the bid and roleParser
                        // when the sell test passes.
                        struOptimizeHold struOptimizeHold6 = default;
                        m_StateParser++;
                        struOptimizeHold6.HldUniqueID = m_StateParser;
                        struOptimizeHold6.ProductID = databaseParser[i].ProductID;
                        struOptimizeHold6.InstrumentID = _ReponseParser[previous_reference].m_RulesParser;
                        struOptimizeHold6.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(struOptimizeHold6.InstrumentID);
                        struOptimizeHold6.FormulaName = databaseParser[i].FormulaName;
                        struOptimizeHold6.Memo = databaseParser[i].Memo;
                        struOptimizeHold6.HldDirection = databaseParser[i].CmmDirection;
                        struOptimizeHold6.EntryDateTime = _ReponseParser[previous_reference]._CreatorParser;
                        struOptimizeHold6.HldPrice = PublishIdentifier(databaseParser[i].CmmPrice, _ReponseParser[previous_reference].m_PublisherParser, _ReponseParser[previous_reference].roleParser);
                        struOptimizeHold6.HldQty = databaseParser[i].CmmQty;
                        struOptimizeHold6.MaxPrice = _ReponseParser[previous_reference].m_SystemParser;
                        struOptimizeHold6.MinPrice = _ReponseParser[previous_reference].m_SystemParser;
                        int productIndex6 = databaseParser[i].ProductIndex;
                        struOptimizeHold6.ProductIndex = databaseParser[i].ProductIndex;
                        struOptimizeHold6.EntryFeeAmount = (float)Math.Round((double)((float)(mdlRunFormula2.getChargeAmount(productIndex6, true, true) + mdlRunFormula2.getChargeRatio(productIndex6, true, true) * (float)struOptimizeHold6.HldPrice * mdlRunFormula2.getContractSize(productIndex6)) * (float)struOptimizeHold6.HldQty), 2);
                        struOptimizeHold6.OriginEntryPrice = databaseParser[i].OriginPrice;
                        struOptimizeHold6.MarginAmount = (float)(struOptimizeHold6.HldPrice * (double)struOptimizeHold6.HldQty * (double)mdlRunFormula2.Product[productIndex6].VolumeMultiple * (double)mdlRunFormula2.Product[productIndex6].MarginRatio);
                        tagParser -= struOptimizeHold6.EntryFeeAmount * classParser;
                        struOptimizeCmm struOptimizeCmm7 = databaseParser[i];
                        struOptimizeCmm7.CmmQty = 0;
                        databaseParser[i] = struOptimizeCmm7;
                        composerParser.Add(struOptimizeHold6);
                        UpdateIdentifier();
                        IncludeIdentifier(struOptimizeHold6.InstrumentID, _ReponseParser[previous_reference]._CreatorParser);
                    }
                }
            }
            // Cleanup after all orders have been handled removes used-up orders and emptied
            // holdings.
            for (int i = databaseParser.Count - 1; i >= 0; i--)
            {
                if (databaseParser[i].CmmQty <= 0)
                {
                    databaseParser.RemoveAt(i);
                }
            }
            for (int i = composerParser.Count - 1; i >= 0; i--)
            {
                if (composerParser[i].HldQty <= 0)
                {
                    composerParser.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Sums MarginAmount over every open holding and raises algoParser to that sum if it is
        /// larger, so algoParser holds the peak total. The sum includes holdings at 0 waiting for
        /// cleanup, and MarginAmount is fixed at opening. For example, holdings with 200 and 150 of
        /// margin raise a peak of 300 to 350.
        /// </summary>
        private static void UpdateIdentifier()
        {
            double num = 0.0;
            for (int i = 0; i < composerParser.Count; i++)
            {
                num += composerParser[i].MarginAmount;
            }
            if ((double)num > algoParser)
            {
                algoParser = num;
            }
        }

        /// <summary>
        /// Returns the median of three floats using three compare-and-swap steps. The arguments are
        /// passed by value, so the swaps do not affect the caller. For example, (10.50, 10.47,
        /// 10.45) swaps to 10.47 and 10.50, then 10.50 &gt; 10.45 puts 10.45 in the middle, then
        /// 10.47 &gt; 10.45 swaps again, which returns 10.47.
        /// </summary>
        private static float PublishIdentifier(float res, float cust, float dic)
        {
            if (res > cust)
            {
                float num = cust;
                cust = res;
                res = num;
            }
            // After the first swap cust is at least res. This step moves the larger of cust and
            // dic into dic, so dic ends as the maximum.
            if (cust > dic)
            {
                float num = dic;
                dic = cust;
                cust = num;
            }
            // With the maximum in dic, this last swap leaves the larger of the other two, the
            // median, in cust.
            if (res > cust)
            {
                float num = cust;
                cust = res;
                res = num;
            }
            return cust;
        }

        /// <summary>
        /// Moves the queue positions of resting orders forward for the instrument at quote index
        /// ID_res. col only gates the call, and a non-positive value does nothing. The amount
        /// subtracted is the entry's m_ThreadParser. MoveIdentifier fills on a negative position
        /// and InitIdentifier on a position of 0 or less.
        /// </summary>
        internal static void GetIdentifier(int ID_res, float col)
        {
            if (col <= 0f)
            {
                return;
            }
            for (int i = 0; i < databaseParser.Count; i++)
            {
                if (databaseParser[i].InstrumentID != _ReponseParser[ID_res].m_RulesParser)
                {
                    continue;
                }
                // The comparison is exact float equality, so only an order priced identically to
                // the last trade is moved forward. For example, a queue of 500 and a trade of 120
                // at that price give 380. The cast to int drops any fraction.
                if (databaseParser[i].CmmPrice == _ReponseParser[ID_res].m_SystemParser)
                {
                    struOptimizeCmm struOptimizeCmm = databaseParser[i];
                    struOptimizeCmm.QueueStation = (int)(struOptimizeCmm.QueueStation - _ReponseParser[ID_res].m_ThreadParser);
                    databaseParser[i] = struOptimizeCmm;
                }
                // A queue position above the volume shown at the order's price on the bid is
                // capped to that volume. For example, 380 ahead with 300 shown gives 300. The ask
                // clause is checked only when this bid clause is false.
                if (databaseParser[i].CmmPrice == _ReponseParser[ID_res].m_PublisherParser && databaseParser[i].QueueStation > _ReponseParser[ID_res].m_ConfigParser)
                {
                    struOptimizeCmm struOptimizeCmm2 = databaseParser[i];
                    struOptimizeCmm2.QueueStation = (int)_ReponseParser[ID_res].m_ConfigParser;
                    databaseParser[i] = struOptimizeCmm2;
                }
                else if (databaseParser[i].CmmPrice == _ReponseParser[ID_res].candidateParser && databaseParser[i].QueueStation > _ReponseParser[ID_res].m_SetterParser)
                {
                    struOptimizeCmm struOptimizeCmm3 = databaseParser[i];
                    struOptimizeCmm3.QueueStation = (int)_ReponseParser[ID_res].m_SetterParser;
                    databaseParser[i] = struOptimizeCmm3;
                }
            }
        }

        /// <summary>
        /// Marks open holdings of the instrument at quote index versionsetup to its last trade. It
        /// widens MaxPrice and MinPrice and recomputes ProfitAmount with the same formula used for
        /// a close. SearchIdentifier sums these values and exitAllHold copies them. For example, a
        /// long entry of 100, a last trade of 98, a quantity of 2 and a multiple of 10 give -40.
        /// </summary>
        internal static void DeleteIdentifier(int versionsetup)
        {
            for (int i = 0; i < composerParser.Count; i++)
            {
                if (composerParser[i].InstrumentID == _ReponseParser[versionsetup].m_RulesParser)
                {
                    struOptimizeHold struOptimizeHold = composerParser[i];
                    // The product index comes from the quote entry rather than from the holding's
                    // ProductIndex.
                    int taskParser = _ReponseParser[versionsetup].taskParser;
                    // The extremes only widen, and MinAmount and MaxAmount are later computed from
                    // them when the holding closes.
                    struOptimizeHold.MaxPrice = Math.Max(struOptimizeHold.MaxPrice, _ReponseParser[versionsetup].m_SystemParser);
                    struOptimizeHold.MinPrice = Math.Min(struOptimizeHold.MinPrice, _ReponseParser[versionsetup].m_SystemParser);
                    struOptimizeHold.ProfitAmount = Math.Round(_ReponseParser[versionsetup].m_SystemParser - mdlRunFormula2.getBonusRightPrice(struOptimizeHold.BonusRightIndex, struOptimizeHold.EntryDateTime, struOptimizeHold.HldPrice, _ReponseParser[versionsetup]._CreatorParser), mdlRunFormula2.Product[taskParser].PriceDecimalSize) * (double)struOptimizeHold.HldQty * (struOptimizeHold.HldDirection ? 1 : -1) * (double)mdlRunFormula2.Product[taskParser].VolumeMultiple;
                    composerParser[i] = struOptimizeHold;
                }
            }
        }

        /// <summary>
        /// For holdings with bonus data, rescales MaxPrice and MinPrice for every bonus event whose
        /// TradeDate falls after fromDate and no later than ivk. The new value is (old + IssuePrice
        /// * IssueStock - BonusAmount) / (1 + BonusStock + IssueStock). For example, an extreme of
        /// 20 with a BonusAmount of 0.5, a BonusStock of 0.1 and no issue gives 19.5 / 1.1 ≈ 17.73.
        /// Entry prices are not changed here.
        /// </summary>
        internal static void CalcIdentifier(DateTime fromDate, DateTime ivk)
        {
            for (int i = 0; i < composerParser.Count; i++)
            {
                int bonusRightIndex = composerParser[i].BonusRightIndex;
                // A negative index means the holding has no bonus data, so it is skipped.
                if (bonusRightIndex >= 0)
                {
                    for (int j = 0; j < mdlRunFormula2.BonusRight[bonusRightIndex].BonusRight2.Count; j++)
                    {
                        // The window excludes fromDate and includes ivk. Consecutive calls in
                        // which each ivk becomes the next fromDate apply every event once.
                        if (fromDate < mdlRunFormula2.BonusRight[bonusRightIndex].BonusRight2[j].TradeDate && mdlRunFormula2.BonusRight[bonusRightIndex].BonusRight2[j].TradeDate <= ivk)
                        {
                            float num = mdlRunFormula2.BonusRight[bonusRightIndex].BonusRight2[j].IssuePrice * mdlRunFormula2.BonusRight[bonusRightIndex].BonusRight2[j].IssueStock - mdlRunFormula2.BonusRight[bonusRightIndex].BonusRight2[j].BonusAmount;
                            float num2 = mdlRunFormula2.BonusRight[bonusRightIndex].BonusRight2[j].BonusStock + mdlRunFormula2.BonusRight[bonusRightIndex].BonusRight2[j].IssueStock;
                            struOptimizeHold struOptimizeHold = composerParser[i];
                            struOptimizeHold.MaxPrice = (float)((struOptimizeHold.MaxPrice + (double)num) / (double)(1f + num2));
                            struOptimizeHold.MinPrice = (float)((struOptimizeHold.MinPrice + (double)num) / (double)(1f + num2));
                            composerParser[i] = struOptimizeHold;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the instrument setup array for date col from the running formulas. Every product
        /// active at col is fetched once, through ValidateError when next_control is 0 and through
        /// ExcludeError otherwise. The returned entries are copied into records along with their
        /// ticks, and TestIdentifier then shifts the prices of entries whose ID ends with a fixed
        /// suffix. CancelIdentifier accepts the result.
        /// </summary>
        internal static SpecificationMappingMapper[] MapIdentifier(List<struRuningFormula> instance, DateTime col, byte next_control)
        {
            List<RefWrapper> list = new List<RefWrapper>();
            for (int i = 0; i < instance.Count; i++)
            {
                int j = 0;
                // Deduplication compares ProductID with the _ItemWrapper of entries already
                // collected. If a fetch returned nothing for a product, a later formula with the
                // same product triggers another fetch.
                while (j < list.Count)
                {
                    if (instance[i].ProductID == list[j]._ItemWrapper)
                    {
                        break;
                    }
                    j++;
                }
                // Both date bounds are inclusive, so a formula whose range starts or ends on col
                // is included.
                if (j >= list.Count && instance[i].OptimizeMultiBeginDate <= col && col <= instance[i].OptimizeMultiEndDate)
                {
                    RefWrapper[] arrayCustomInfo;
                    if (next_control == 0)
                    {
                        arrayCustomInfo = ServerMappingMapper.ValidateError(instance[i].ProductID, col);
                    }
                    else
                    {
                        arrayCustomInfo = ServerMappingMapper.ExcludeError(instance[i].ProductID, col);
                    }
                    for (int k = 0; k < arrayCustomInfo.Length; k++)
                    {
                        list.Add(arrayCustomInfo[k]);
                    }
                }
            }
            SpecificationMappingMapper[] array = new SpecificationMappingMapper[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                // queuePrototype becomes the instrument ID and getterPrototype the product, which
                // are the two fields CancelIdentifier reads.
                array[i].queuePrototype = list[i]._UtilsWrapper;
                array[i].m_ListenerParser = list[i].printerWrapper;
                array[i].poolPrototype = list[i].creatorWrapper;
                array[i].singletonPrototype = list[i].iteratorWrapper;
                array[i].m_ProcPrototype = list[i].m_DecoratorWrapper;
                array[i]._AnnotationPrototype = list[i].tokenWrapper;
                array[i].getterPrototype = list[i]._ItemWrapper;
                array[i].resolverParser = list[i].initializerWrapper;
                // m_InterpreterParser starts at -1 in every record.
                array[i].m_InterpreterParser = -1;
                // The ticks are copied element by element into an array sized to the wrapper's
                // list.
                array[i]._VisitorParser = new struTickData[list[i]._FactoryWrapper.Count];
                for (int j = 0; j < list[i]._FactoryWrapper.Count; j++)
                {
                    array[i]._VisitorParser[j] = list[i]._FactoryWrapper[j];
                }
            }
            // TestIdentifier edits each record's tick array in place before the array is returned.
            TestIdentifier(ref array, col);
            return array;
        }

        /// <summary>
        /// Returns equity as the running realized total plus the ProfitAmount of each open holding
        /// as last set by DeleteIdentifier. For example, a tagParser of 500 with holdings at -40
        /// and 120 gives 580. Weighted entry fees of open holdings are already in tagParser.
        /// </summary>
        internal static double SearchIdentifier()
        {
            double num = 0.0;
            for (int i = 0; i < composerParser.Count; i++)
            {
                num += composerParser[i].ProfitAmount;
            }
            return tagParser + num;
        }

        /// <summary>
        /// For each record whose instrument ID ends with a fixed text from
        /// PublisherConsumer.CollectWrapper, adds getTotalBonusAmount for date pol to every price
        /// field of every tick. Volumes are not changed. For example, a bonus total of 0.8 moves a
        /// trade price of 12.00 to 12.80 and a day high of 12.40 to 13.20.
        /// </summary>
        internal static void TestIdentifier(ref SpecificationMappingMapper[] def, DateTime pol)
        {
            int i = 0;
            while (i < def.Length)
            {
                if (def[i].queuePrototype.EndsWith(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327180788)))
                {
                    // The amount is looked up once per record and applied to all of its ticks.
                    float bonusAmount = mdlRunFormula2.getTotalBonusAmount(def[i].queuePrototype, pol, mdlRunFormula2.getBonusRightIndex(def[i].queuePrototype));
                    for (int j = 0; j < def[i]._VisitorParser.Length; j++)
                    {
                        // Every price field moves by the same amount, so the spreads and ranges
                        // within a tick are unchanged.
                        struTickData value = def[i]._VisitorParser[j];
                        value.OpenPrice += bonusAmount;
                        value.AveragePrice += bonusAmount;
                        value.HighPrice += bonusAmount;
                        value.LowPrice += bonusAmount;
                        value.ClosePrice += bonusAmount;
                        value.DayOpenPrice += bonusAmount;
                        value.DayHighPrice += bonusAmount;
                        value.DayLowPrice += bonusAmount;
                        value.TradePrice += bonusAmount;
                        value.BuyPrice1 = value.BuyPrice1 + bonusAmount;
                        value.SellPrice1 = value.SellPrice1 + bonusAmount;
                        def[i]._VisitorParser[j] = value;
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Applies the same price shift as TestIdentifier to the tick lists of RefWrapper entries,
        /// using their _UtilsWrapper IDs and date selection. For example, a bonus total of 0.5
        /// turns a bid of 9.80 into 10.30.
        /// </summary>
        internal static void LoginIdentifier(ref RefWrapper[] info, DateTime selection)
        {
            int i = 0;
            while (i < info.Length)
            {
                if (info[i]._UtilsWrapper.EndsWith(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662771514)))
                {
                    float bonusAmount = mdlRunFormula2.getTotalBonusAmount(info[i]._UtilsWrapper, selection, mdlRunFormula2.getBonusRightIndex(info[i]._UtilsWrapper));
                    for (int j = 0; j < info[i]._FactoryWrapper.Count; j++)
                    {
                        struTickData value = info[i]._FactoryWrapper[j];
                        value.OpenPrice += bonusAmount;
                        value.AveragePrice += bonusAmount;
                        value.HighPrice += bonusAmount;
                        value.LowPrice += bonusAmount;
                        value.ClosePrice += bonusAmount;
                        value.DayOpenPrice += bonusAmount;
                        value.DayHighPrice += bonusAmount;
                        value.DayLowPrice += bonusAmount;
                        value.TradePrice += bonusAmount;
                        value.BuyPrice1 = value.BuyPrice1 + bonusAmount;
                        value.SellPrice1 = value.SellPrice1 + bonusAmount;
                        // The shifted tick is written back through the list indexer, so the
                        // wrapper's own list is changed.
                        info[i]._FactoryWrapper[j] = value;
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Returns the margin needed at this moment. Open holdings are valued at their entry price
        /// and pending type-0 orders at their limit, each as price * qty * VolumeMultiple *
        /// MarginRatio, summed in float. Orders of types 1 and 2 are left out. For example, a
        /// holding of 100 * 2 * 10 * 0.1 = 200 plus an order of 50 * 4 * 10 * 0.1 = 200 gives 400.
        /// </summary>
        internal static double PatchIdentifier()
        {
            float num = 0f;
            for (int i = 0; i < composerParser.Count; i++)
            {
                // The margin is recomputed from current fields instead of reading MarginAmount, so
                // partial closes reduce it here.
                float num2 = composerParser[i].HldPrice * (composerParser[i].HldQty * mdlRunFormula2.Product[composerParser[i].ProductIndex].VolumeMultiple) * mdlRunFormula2.Product[composerParser[i].ProductIndex].MarginRatio;
                num += num2;
            }
            for (int j = 0; j < databaseParser.Count; j++)
            {
                if (databaseParser[j].CmmIsExit == 0)
                {
                    float num3 = databaseParser[j].CmmPrice * (databaseParser[j].CmmQty * mdlRunFormula2.Product[databaseParser[j].ProductIndex].VolumeMultiple) * mdlRunFormula2.Product[databaseParser[j].ProductIndex].MarginRatio;
                    num += num3;
                }
            }
            return num;
        }

        /// <summary>
        /// Inserts or updates the last order time for an instrument. It overwrites the time of the
        /// first entry with a matching ID, or appends a new entry. The entry is a value type, so it
        /// is copied, changed and written back. When entries are added only here, each instrument
        /// has at most one.
        /// </summary>
        public static void IncludeIdentifier(string init, DateTime vis)
        {
            for (int i = 0; i < identifierParser.Count; i++)
            {
                if (identifierParser[i].InstrumentID == init)
                {
                    struLastOrderDateTime value = identifierParser[i];
                    value.LastOrderDateTime = vis;
                    identifierParser[i] = value;
                    return;
                }
            }
            struLastOrderDateTime item = default;
            item.InstrumentID = init;
            item.LastOrderDateTime = vis;
            identifierParser.Add(item);
        }

        /// <summary>
        /// Returns false while any order for instrument asset is pending, true when no last order
        /// time is recorded, and otherwise true once at least sum_connection seconds have passed
        /// since that time. For example, a last time of 09:30:00 with a spacing of 60 gives false
        /// at 09:30:59 and true at 09:31:00.
        /// </summary>
        public static bool ConnectIdentifier(string asset, int sum_connection, DateTime util)
        {
            for (int i = 0; i < databaseParser.Count; i++)
            {
                if (databaseParser[i].InstrumentID == asset)
                {
                    return false;
                }
            }
            for (int i = 0; i < identifierParser.Count; i++)
            {
                if (identifierParser[i].InstrumentID == asset)
                {
                    DateTime dateTime = util;
                    struLastOrderDateTime struLastOrderDateTime = identifierParser[i];
                    // The bound is inclusive, so a spacing of 0 returns true at the same instant.
                    return dateTime >= struLastOrderDateTime.LastOrderDateTime.AddSeconds((double)sum_connection);
                }
            }
            return true;
        }
    }
}
