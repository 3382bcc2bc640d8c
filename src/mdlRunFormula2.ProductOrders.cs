/*
 * Turns formula trade signals into orders for a sub-task. Each method first nets the requested
 * quantity against what is already held or pending, then calls MapDic or createOptimizeMultiCmm.
 * The contract-level methods (BPK, SK, SP, SPK) run CalcDic over matching unfinished Commission
 * entries, then size close and open legs from Hold and AdapterTask counts. The Product methods
 * resolve a category to its main contract for the trade date, gate batched orders by an interval
 * check, and price them from contract data chosen by PriceType and shifted by AddPoint.
 * ProductSwitchMainContract moves holds from other contracts onto the main one, and the
 * OptimizeMulti methods work on an objOptimizeMulti's lists, or on InfoParser's shared lists when
 * it is null.
 */
using System;

namespace mentor
{
    public partial class mdlRunFormula2
    {
        /// <summary>
        /// Works on the direction-true side. It runs CalcDic on pending direction-false open
        /// entries, closes the opposite holds that AwakeDic does not already offset, then opens
        /// whatever part of TradeQty AssetDic does not already count. Returns the open quantity,
        /// which is zero or negative when nothing new is opened.
        /// </summary>
        public static int BPK(string SubTaskName, string Contract, int TradeQty, float TradePrice, string FormulaName) {
            int openQty;

            // Walks Commission from the end; each entry for this sub-task and contract with
            // CmmDirection false and CmmIsExit 0 is passed to CalcDic by its request, exchange and
            // order-system IDs.
            for (var i = Commission.Count - 1; i >= 0; i--)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContract == Contract && !Commission[i].CmmDirection && Commission[i].CmmIsExit == 0)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
            // closeQty starts at the negated AwakeDic count and then adds every direction-false
            // Hold quantity; e.g. AwakeDic 3 and holds of 2 and 3 give closeQty 2, so only the
            // uncovered part is sent.
            int closeQty = -mentor.Consumers.AdapterTask.AwakeDic(SubTaskName, Contract, true);
            var loopTo = Hold.Count - 1;
            for (var i = 0; i <= loopTo; i++)
            {
                if (Hold[i].SubTaskName == SubTaskName && Hold[i].HldContract == Contract && !Hold[i].HldDirection)
                {
                    closeQty += Hold[i].HldQty;
                }
            }
            // Only a positive remainder sends an exit-flag (1) order; zero or negative means the
            // holds are already offset.
            if (closeQty > 0)
            {
                var contractIndex = getContractIndex(Contract);
                MapDic(SubTaskName, contractIndex, true, 1, TradePrice, closeQty, FormulaName, 0, "", -1f, -1f);
            }
            // openQty is TradeQty less AssetDic's true-side count; e.g. TradeQty 10 with 4 already
            // counted leaves 6 to open. No upper clamp is applied here.
            var tradeQty = mentor.Consumers.AdapterTask.AssetDic(SubTaskName, Contract, true);
            openQty = TradeQty - tradeQty;
            if (openQty > 0)
            {
                var contractIndex2 = getContractIndex(Contract);
                MapDic(SubTaskName, contractIndex2, true, 0, TradePrice, openQty, FormulaName, 0, "", -1f, -1f);
            }
            return openQty;

        }
        /// <summary>
        /// Opens on the direction-false side only, with no close leg. CalcDic runs over pending
        /// direction-true open entries, then TradeQty minus AssetDic's false-side count is opened.
        /// Returns that difference even when it is zero or negative.
        /// </summary>
        public static int SK(string SubTaskName, string Contract, int TradeQty, float TradePrice, string FormulaName) {
            int openQty;

            for (var i = Commission.Count - 1; i >= 0; i--)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContract == Contract && Commission[i].CmmDirection && Commission[i].CmmIsExit == 0)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
            openQty = TradeQty - mentor.Consumers.AdapterTask.AssetDic(SubTaskName, Contract, false);
            if (openQty > 0)
            {
                var contractIndex = getContractIndex(Contract);
                MapDic(SubTaskName, contractIndex, false, 0, TradePrice, openQty, FormulaName, 0, "", -1f, -1f);
            }
            return openQty;

        }
        /// <summary>
        /// Sends a direction-false exit-flag order sized by the smaller of TradeQty and CallDic's
        /// count, so it never exceeds what CallDic reports. A zero or negative TradeQty or count
        /// sends nothing.
        /// </summary>
        public static void SP(string SubTaskName, string Contract, int TradeQty, float TradePrice, string FormulaName) {
            int holdQty = mentor.Consumers.AdapterTask.CallDic(SubTaskName, Contract, true);
            TradeQty = Math.Min(TradeQty, holdQty);
            if (TradeQty > 0)
            {
                var contractIndex = getContractIndex(Contract);
                MapDic(SubTaskName, contractIndex, false, 1, TradePrice, TradeQty, FormulaName, 0, "", -1f, -1f);
            }


        }
        /// <summary>
        /// Mirror of BPK on the direction-false side: CalcDic over pending direction-true entries,
        /// then the direction-true holds not offset by AwakeDic are closed, then TradeQty less
        /// AssetDic's false-side count is opened.
        /// </summary>
        public static int SPK(string SubTaskName, string Contract, int TradeQty, float TradePrice, string FormulaName) {
            int openQty;

            for (var i = Commission.Count - 1; i >= 0; i--)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContract == Contract && Commission[i].CmmDirection && Commission[i].CmmIsExit == 0)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
            // Same netting as in BPK but over direction-true holds; e.g. holds totalling 4 with
            // AwakeDic 4 give 0, so no exit order is sent.
            var closeQty = -mentor.Consumers.AdapterTask.AwakeDic(SubTaskName, Contract, false);
            var loopTo1 = Hold.Count - 1;
            for (int j = 0; j <= loopTo1; j++)
            {
                if (Hold[j].SubTaskName == SubTaskName && Hold[j].HldContract == Contract && Hold[j].HldDirection)
                {
                    closeQty += Hold[j].HldQty;
                }
            }
            if (closeQty > 0)
            {
                var contractIndex = getContractIndex(Contract);
                MapDic(SubTaskName, contractIndex, false, 1, TradePrice, closeQty, FormulaName, 0, "", -1f, -1f);
            }
            var tradeQty = mentor.Consumers.AdapterTask.AssetDic(SubTaskName, Contract, false);
            openQty = TradeQty - tradeQty;
            if (openQty > 0)
            {
                var contractIndex3 = getContractIndex(Contract);
                MapDic(SubTaskName, contractIndex3, false, 0, TradePrice, openQty, FormulaName, 0, "", -1f, -1f);
            }
            return openQty;

        }
        /// <summary>
        /// Tries the exit leg first by calling ProductBP with int.MaxValue, which lets the hold and
        /// BatchQty alone cap the size. ProductBK runs when batching is off, or when batching is on
        /// and ProductBP placed nothing, and its result then replaces ProductBP's. In batch mode
        /// one call therefore sends at most one batch, either closing or opening.
        /// </summary>
        public static struProductTradeResult ProductBPK(string SubTaskName, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, System.DateTime CurrentTradeDate, string Memo) {
            var rtnVal = ProductBP(SubTaskName, Category, int.MaxValue, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            // Equivalent to BatchQty == 0 || rtnVal.Vol == 0.
            if (BatchQty == 0 || BatchQty != 0 && rtnVal.Vol == 0)
            {
                rtnVal = ProductBK(SubTaskName, Category, TradeQty, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            }
            return rtnVal;

        }
        /// <summary>
        /// Opens on the category's main contract with direction true, after CalcDic on pending
        /// direction-false open entries of the category. The amount is TradeQty less ReflectDic's
        /// count. When that is not positive, nothing is sent and Vol carries the difference,
        /// possibly negative, with TradePrice 0.
        /// </summary>
        public static struProductTradeResult ProductBK(string SubTaskName, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, System.DateTime CurrentTradeDate, string Memo) {
            int tradeQty;
            int openQty;

            for (var i = Commission.Count - 1; i >= 0; i--)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && !Commission[i].CmmDirection && Commission[i].CmmIsExit == 0)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
            // ReflectDic is queried with the category, not a contract, so the count is not tied to
            // the main contract chosen below.
            tradeQty = mentor.Consumers.AdapterTask.ReflectDic(SubTaskName, Category, true);
            openQty = TradeQty - tradeQty;
            float tradePrice = 0f;
            if (openQty > 0)
            {
                // The main contract is resolved from CurrentTradeDate only when an order may be
                // sent.
                var Contract = getMainContract(Category, CurrentTradeDate);
                // In batch mode an order goes out only when getLastOrderDateTime allows it for
                // this contract and interval; otherwise Vol 0 and TradePrice 0 are returned and
                // nothing is sent.
                if (BatchQty != 0 && !getLastOrderDateTime(SubTaskName, Contract, IntervalSecond))
                {
                    return new struProductTradeResult()
                {
                    TradePrice = tradePrice,
                    Vol = 0
                };
                }
                var contractIndex = getContractIndex(Contract);
                // PriceType picks which contract field prices the order, and types 1 and 3 fall
                // back to a second field when the first reads 0. On this side AddPoint is
                // subtracted, e.g. a field of 3500 with AddPoint 2 gives 3498. A null or other
                // PriceType matches no constant and yields float.MinValue, with no AddPoint
                // applied.
                if (PriceType == 1.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825465217));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815997983));
                    }
                    tradePrice -= AddPoint;
                }
                else if (PriceType == 2.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981820));
                    tradePrice -= AddPoint;
                }
                else if (PriceType == 3.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968917582));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932600112));
                    }
                    tradePrice -= AddPoint;
                }
                else
                {
                    tradePrice = float.MinValue;
                }
                // BatchQty caps one order; e.g. openQty 7 with BatchQty 3 sends 3 and reports Vol
                // 3, leaving the rest to later calls.
                if (BatchQty != 0)
                {
                    openQty = Math.Min(openQty, BatchQty);
                }
                MapDic(SubTaskName, contractIndex, true, 0, tradePrice, openQty, FormulaName, 0, Memo, -1f, -1f);
            }
            return new struProductTradeResult()
            {
                TradePrice = tradePrice,
                Vol = openQty
            };

        }
        /// <summary>
        /// Sends a direction-true exit-flag order on the main contract, sized by the smaller of
        /// TradeQty, CollectDic's false-side count and, when nonzero, BatchQty. No CalcDic pass
        /// runs here. Pricing follows the same PriceType rules as ProductBK, with AddPoint
        /// subtracted.
        /// </summary>
        public static struProductTradeResult ProductBP(string SubTaskName, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, System.DateTime CurrentTradeDate, string Memo) {
            float tradePrice = 0f;
            int holdQty = mentor.Consumers.AdapterTask.CollectDic(SubTaskName, Category, false);
            // When the hold is zero or less, no order is sent, and Vol comes back 0 with
            // TradePrice 0.
            if (holdQty > 0)
            {
                // TradeQty is clamped to the hold first, so int.MaxValue from ProductBPK becomes
                // the full hold; e.g. a hold of 5 gives 5, then 2 once BatchQty 2 applies.
                TradeQty = Math.Min(TradeQty, holdQty);
                var Contract = getMainContract(Category, CurrentTradeDate);
                if (BatchQty != 0 && !getLastOrderDateTime(SubTaskName, Contract, IntervalSecond))
                {
                    return new struProductTradeResult()
                {
                    TradePrice = tradePrice,
                    Vol = 0
                };
                }
                var contractIndex = getContractIndex(Contract);
                if (PriceType == 1.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439759897));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654081110));
                    }
                    tradePrice -= AddPoint;
                }
                else if (PriceType == 2.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26870440));
                    tradePrice -= AddPoint;
                }
                else if (PriceType == 3.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790105441));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402014546));
                    }
                    tradePrice -= AddPoint;
                }
                else
                {
                    tradePrice = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }
                MapDic(SubTaskName, contractIndex, true, 1, tradePrice, TradeQty, FormulaName, 0, Memo, -1f, -1f);
            }
            // Vol is the sent quantity when a hold existed and 0 otherwise; the batch-gate path
            // has already returned 0 above.
            return new struProductTradeResult()
            {
                TradePrice = tradePrice,
                Vol = holdQty > 0 ? TradeQty : 0
            };

        }
        /// <summary>
        /// Same two-step order as ProductBPK using the direction-false methods: ProductSP at
        /// int.MaxValue first, then ProductSK when not batching or when ProductSP placed nothing.
        /// </summary>
        public static struProductTradeResult ProductSPK(string SubTaskName, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, System.DateTime CurrentTradeDate, string Memo) {
            var rtnVal = ProductSP(SubTaskName, Category, int.MaxValue, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            if (BatchQty == 0 || BatchQty != 0 && rtnVal.Vol == 0)
            {
                rtnVal = ProductSK(SubTaskName, Category, TradeQty, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            }
            return rtnVal;

        }
        /// <summary>
        /// Mirror of ProductBK for direction false. CalcDic runs over pending direction-true open
        /// entries, then TradeQty less ReflectDic's false-side count is opened on the main
        /// contract. AddPoint is added to the looked-up price here, e.g. 3500 with AddPoint 2 gives
        /// 3502, and an unmatched PriceType still yields float.MinValue.
        /// </summary>
        public static struProductTradeResult ProductSK(string SubTaskName, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, System.DateTime CurrentTradeDate, string Memo) {
            int tradeQty;
            int openQty;

            for (var i = Commission.Count - 1; i >= 0; i--)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && Commission[i].CmmDirection && Commission[i].CmmIsExit == 0)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
            tradeQty = mentor.Consumers.AdapterTask.ReflectDic(SubTaskName, Category, false);
            openQty = TradeQty - tradeQty;
            float tradePrice = 0f;
            if (openQty > 0)
            {
                var Contract = getMainContract(Category, CurrentTradeDate);
                if (BatchQty != 0 && !getLastOrderDateTime(SubTaskName, Contract, IntervalSecond))
                {
                    return new struProductTradeResult()
                {
                    TradePrice = tradePrice,
                    Vol = 0
                };
                }
                var contractIndex = getContractIndex(Contract);
                if (PriceType == 1.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009428995));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867026926));
                    }
                    tradePrice += AddPoint;
                }
                else if (PriceType == 2.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826538308));
                    tradePrice += AddPoint;
                }
                else if (PriceType == 3.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65656266));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383934204));
                    }
                    tradePrice += AddPoint;
                }
                else
                {
                    tradePrice = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    openQty = Math.Min(openQty, BatchQty);
                }
                MapDic(SubTaskName, contractIndex, false, 0, tradePrice, openQty, FormulaName, 0, Memo, -1f, -1f);
            }
            return new struProductTradeResult()
            {
                TradePrice = tradePrice,
                Vol = openQty
            };

        }
        /// <summary>
        /// Mirror of ProductBP for direction false, sized from CollectDic's true-side count, with
        /// AddPoint added to the price and no CalcDic pass.
        /// </summary>
        public static struProductTradeResult ProductSP(string SubTaskName, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, System.DateTime CurrentTradeDate, string Memo) {
            int holdQty = mentor.Consumers.AdapterTask.CollectDic(SubTaskName, Category, true);
            float tradePrice = 0f;
            if (holdQty > 0)
            {
                TradeQty = Math.Min(TradeQty, holdQty);
                var Contract = getMainContract(Category, CurrentTradeDate);
                if (BatchQty != 0 && !getLastOrderDateTime(SubTaskName, Contract, IntervalSecond))
                {
                    return new struProductTradeResult()
                {
                    TradePrice = tradePrice,
                    Vol = 0
                };
                }
                var contractIndex = getContractIndex(Contract);
                if (PriceType == 1.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552957740));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867026926));
                    }
                    tradePrice += AddPoint;
                }
                else if (PriceType == 2.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945809654));
                    tradePrice += AddPoint;
                }
                else if (PriceType == 3.0d)
                {
                    tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867026926));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058502733));
                    }
                    tradePrice += AddPoint;
                }
                else
                {
                    tradePrice = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }
                MapDic(SubTaskName, contractIndex, false, 1, tradePrice, TradeQty, FormulaName, 0, Memo, -1f, -1f);
            }
            return new struProductTradeResult()
            {
                TradePrice = tradePrice,
                Vol = holdQty > 0 ? TradeQty : 0
            };

        }
        /// <summary>
        /// Moves this category's holds that sit on any contract other than the current main one.
        /// Each is closed with exit flag 1 using its own contract index and HldUniqueID, and the
        /// net of those holds is reopened on the main contract. The net counts direction-true holds
        /// as positive and direction-false holds as negative; e.g. 5 true and 2 false give 3,
        /// reopened as 3 with direction true, while -3 would reopen 3 with direction false. Vol
        /// returns the signed net.
        /// </summary>
        public static struProductTradeResult ProductSwitchMainContract(string SubTaskName, string Category, int ProductIndex, double? PriceType, float AddPoint, string FormulaName, System.DateTime CurrentTradeDate) {
            struProductTradeResult rtnVal = default(struProductTradeResult);
            float tradePrice;
            int holdQty = 0;
            var Contract = getMainContract(Category, CurrentTradeDate);
            var loopTo = Hold.Count - 1;
            for (var i = 0; i <= loopTo; i++)
            {
                if (Hold[i].SubTaskName == SubTaskName && Hold[i].HldCategoryNO == Category && Hold[i].HldContract != Contract)
                {
                    int j;
                    var loopTo1 = Commission.Count - 1;
                    for (j = 0; j <= loopTo1; j++)
                    {
                        // Looks for any Commission entry of this sub-task with CmmIsExit 1 on the
                        // held contract; j ends equal to Commission.Count only when none matches.
                        if (Commission[j].SubTaskName == SubTaskName && Commission[j].CmmContract == Hold[i].HldContract && Commission[j].CmmIsExit == 1)
                        {
                            break;
                        }
                    }
                    // A match ends the whole Hold scan, not just this hold, so later holds stay
                    // where they are. The net gathered from holds already closed still drives the
                    // reopen below.
                    if (j < Commission.Count)
                    {
                        break;
                    }
                    // Direction-true holds are closed with direction false, so AddPoint is added,
                    // and an unmatched PriceType gives float.MaxValue here.
                    if (Hold[i].HldDirection)
                    {
                        holdQty += Hold[i].HldQty;
                        if (PriceType == 1.0d)
                        {
                            tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867026878));
                            if (tradePrice == 0f)
                            {
                                tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722812419));
                            }
                            tradePrice += AddPoint;
                        }
                        else if (PriceType == 2.0d)
                        {
                            tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692693711));
                            tradePrice += AddPoint;
                        }
                        else if (PriceType == 3.0d)
                        {
                            tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637016168));
                            if (tradePrice == 0f)
                            {
                                tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815997983));
                            }
                            tradePrice += AddPoint;
                        }
                        else
                        {
                            tradePrice = float.MaxValue;
                        }
                        MapDic(SubTaskName, Hold[i].HldContractIndex, false, 1, tradePrice, Hold[i].HldQty, FormulaName, Hold[i].HldUniqueID, "", -1f, -1f);
                    }
                    else
                    {
                        // Direction-false holds reduce the net and are closed with direction true,
                        // so AddPoint is subtracted, and an unmatched PriceType gives
                        // float.MinValue.
                        holdQty -= Hold[i].HldQty;
                        if (PriceType == 1.0d)
                        {
                            tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956244130));
                            if (tradePrice == 0f)
                            {
                                tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637016120));
                            }
                            tradePrice -= AddPoint;
                        }
                        else if (PriceType == 2.0d)
                        {
                            tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945809654));
                            tradePrice -= AddPoint;
                        }
                        else if (PriceType == 3.0d)
                        {
                            tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680602927));
                            if (tradePrice == 0f)
                            {
                                tradePrice = (float)getContractData(Hold[i].HldContract, mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009429075));
                            }
                            tradePrice -= AddPoint;
                        }
                        else
                        {
                            tradePrice = float.MinValue;
                        }
                        MapDic(SubTaskName, Hold[i].HldContractIndex, true, 1, tradePrice, Hold[i].HldQty, FormulaName, Hold[i].HldUniqueID, "", -1f, -1f);
                    }
                }
            }
            // A zero net, from no holds or from equal and opposite ones, sends no open order even
            // if holds were closed above, and returns Vol 0 with TradePrice 0.
            if (holdQty == 0)
            {
                rtnVal.TradePrice = 0f;
                rtnVal.Vol = 0;
                return rtnVal;
            }
            else
            {
                var contractIndex = getContractIndex(Contract);
                // A positive net opens with direction true and AddPoint subtracted. A negative net
                // opens -holdQty with direction false and AddPoint added, where an unmatched
                // PriceType gives float.MaxValue.
                if (holdQty > 0)
                {
                    if (PriceType == 1.0d)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796821737));
                        if (tradePrice == 0f)
                        {
                            tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670720031));
                        }
                        tradePrice -= AddPoint;
                    }
                    else if (PriceType == 2.0d)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167530));
                        tradePrice -= AddPoint;
                    }
                    else if (PriceType == 3.0d)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169762000));
                        if (tradePrice == 0f)
                        {
                            tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439759897));
                        }
                        tradePrice -= AddPoint;
                    }
                    else
                    {
                        tradePrice = float.MinValue;
                    }
                    MapDic(SubTaskName, contractIndex, true, 0, tradePrice, holdQty, FormulaName, 0, "", -1f, -1f);
                }
                else
                {
                    if (PriceType == 1.0d)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651230986));
                        if (tradePrice == 0f)
                        {
                            tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468790678));
                        }
                        tradePrice += AddPoint;
                    }
                    else if (PriceType == 2.0d)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185934553));
                        tradePrice += AddPoint;
                    }
                    else if (PriceType == 3.0d)
                    {
                        tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(902941156)) + 1003001108 ^ 100059310));
                        if (tradePrice == 0f)
                        {
                            tradePrice = (float)getContractData(Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49005287));
                        }
                        tradePrice += AddPoint;
                    }
                    else
                    {
                        tradePrice = float.MaxValue;
                    }
                    MapDic(SubTaskName, contractIndex, false, 0, tradePrice, -holdQty, FormulaName, 0, "", -1f, -1f);
                }
                // TradePrice reports the main-contract price just used, not the prices of the
                // closing orders.
                rtnVal.TradePrice = tradePrice;
                rtnVal.Vol = holdQty;
                return rtnVal;
            }
        }
        /// <summary>
        /// Same close-then-open sequencing as ProductBPK, routed through OptimizeMultiProductBP and
        /// OptimizeMultiProductBK with the same OptimizeMulti and ProductIndex.
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductBPK(mentor.objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, System.DateTime CurrentTradeDate, string Memo) {
            var rtnVal = OptimizeMultiProductBP(OptimizeMulti, SubTaskName, ProductIndex, Category, int.MaxValue, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            if (BatchQty == 0 || BatchQty != 0 && rtnVal.Vol == 0)
            {
                rtnVal = OptimizeMultiProductBK(OptimizeMulti, SubTaskName, ProductIndex, Category, TradeQty, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            }
            return rtnVal;

        }
        /// <summary>
        /// Works on an objOptimizeMulti's lists instead of Commission and Hold, and records the
        /// order through createOptimizeMultiCmm rather than MapDic; a null OptimizeMulti is handed
        /// to DefaultProductBK. Unlike ProductBK, a non-positive remainder returns the default
        /// result with Vol 0.
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductBK(mentor.objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, System.DateTime CurrentTradeDate, string Memo) {
            if (OptimizeMulti is null)
            {
                return DefaultProductBK(SubTaskName, ProductIndex, Category, TradeQty, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            }
            else
            {
                struProductTradeResult rtnVal = default(struProductTradeResult);
                int i;
                // Removes from m_RequestParser every direction-false entry with CmmIsExit 0 for
                // this sub-task and ProductID. Iterating from the end keeps RemoveAt from shifting
                // entries not yet visited.
                var loopTo = OptimizeMulti.m_RequestParser.Count - 1;
                for (i = loopTo; i >= 0; i -= 1)
                {
                    if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && !OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                    {
                        OptimizeMulti.m_RequestParser.RemoveAt(i);
                    }
                }
                // pendingQty adds the CmmQty of direction-true open entries still in
                // m_RequestParser to the HldQty of direction-true entries in m_ParamsParser; e.g.
                // TradeQty 10 with 3 pending and 4 held leaves 3 to send.
                var pendingQty = 0;
                var loopTo1 = OptimizeMulti.m_RequestParser.Count - 1;
                for (var j = 0; j <= loopTo1; j++)
                {
                    if (OptimizeMulti.m_RequestParser[j].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[j].ProductID == Category && OptimizeMulti.m_RequestParser[j].CmmDirection && OptimizeMulti.m_RequestParser[j].CmmIsExit == 0)
                    {
                        pendingQty += OptimizeMulti.m_RequestParser[j].CmmQty;
                    }
                }
                var loopTo2 = OptimizeMulti.m_ParamsParser.Count - 1;
                for (var j = 0; j <= loopTo2; j++)
                {
                    if (OptimizeMulti.m_ParamsParser[j].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[j].ProductID == Category && OptimizeMulti.m_ParamsParser[j].HldDirection)
                    {
                        pendingQty += OptimizeMulti.m_ParamsParser[j].HldQty;
                    }
                }
                TradeQty -= pendingQty;
                if (TradeQty > 0)
                {
                    var Contract = getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
                    // The batch gate here is ValidateIdentifier, which is given CurrentDateTime
                    // rather than CurrentTradeDate.
                    if (BatchQty != 0 && !mentor.Consumers.ListenerListenerConsumer.ValidateIdentifier(OptimizeMulti, SubTaskName, Contract, IntervalSecond, CurrentDateTime))
                    {
                        rtnVal.TradePrice = 0f;
                        rtnVal.Vol = 0;
                        return rtnVal;
                    }
                    float tradePrice;
                    // Same PriceType rules as ProductBK, with prices read through
                    // getOptimizeMultiContractData for this OptimizeMulti.
                    if (PriceType == 1.0d)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(~-992330104 ^ 992330473)));
                        if (tradePrice == 0f)
                        {
                            tradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282535222));
                        }
                        tradePrice -= AddPoint;
                    }
                    else if (PriceType == 2.0d)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082321546));
                        tradePrice -= AddPoint;
                    }
                    else if (PriceType == 3.0d)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(~-888753555 ^ 888753756)));
                        if (tradePrice == 0f)
                        {
                            tradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778027861));
                        }
                        tradePrice -= AddPoint;
                    }
                    else
                    {
                        tradePrice = float.MinValue;
                    }
                    if (BatchQty != 0)
                    {
                        TradeQty = Math.Min(TradeQty, BatchQty);
                    }
                    // The result is filled before createOptimizeMultiCmm is called, so Vol reports
                    // the batch-capped quantity handed to it.
                    rtnVal.TradePrice = tradePrice;
                    rtnVal.Vol = TradeQty;
                    createOptimizeMultiCmm(OptimizeMulti, SubTaskName, Contract, tradePrice, TradeQty, true, 0, 0, OptimizeMulti.m_ReaderParser, FormulaName, Memo, 0f, true);
                }
                return rtnVal;
            }

        }
        /// <summary>
        /// Same algorithm as OptimizeMultiProductBK but over the static InfoParser lists:
        /// databaseParser for pending entries, composerParser for holds, ConnectIdentifier for the
        /// batch gate and m_ErrorParser for the new entry. Null is passed wherever an
        /// objOptimizeMulti is expected. The removals change those shared lists for every caller.
        /// </summary>
        private static struProductTradeResult DefaultProductBK(string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, DateTime CurrentTradeDate, string Memo)
        {
            struProductTradeResult rtnVal = default(struProductTradeResult);
            int i;

            var loopTo = mentor.Consumers.InfoParser.databaseParser.Count - 1;
            for (i = loopTo; i >= 0; i -= 1)
            {
                // Removes direction-false open entries for this sub-task and category from the
                // shared databaseParser before counting; walking backward means no removal skips
                // an entry.
                if (mentor.Consumers.InfoParser.databaseParser[i].SubTaskName == SubTaskName && mentor.Consumers.InfoParser.databaseParser[i].ProductID == Category && !mentor.Consumers.InfoParser.databaseParser[i].CmmDirection && mentor.Consumers.InfoParser.databaseParser[i].CmmIsExit == 0)
                {
                    mentor.Consumers.InfoParser.databaseParser.RemoveAt(i);
                }
            }
            int pendingQty = 0;
            var loopTo1 = mentor.Consumers.InfoParser.databaseParser.Count - 1;
            int j;
            for (j = 0; j <= loopTo1; j++)
            {
                if (mentor.Consumers.InfoParser.databaseParser[j].SubTaskName == SubTaskName && mentor.Consumers.InfoParser.databaseParser[j].ProductID == Category && mentor.Consumers.InfoParser.databaseParser[j].CmmDirection && mentor.Consumers.InfoParser.databaseParser[j].CmmIsExit == 0)
                {
                    pendingQty += mentor.Consumers.InfoParser.databaseParser[j].CmmQty;
                }
            }
            var loopTo2 = mentor.Consumers.InfoParser.composerParser.Count - 1;
            for (j = 0; j <= loopTo2; j++)
            {
                if (mentor.Consumers.InfoParser.composerParser[j].SubTaskName == SubTaskName && mentor.Consumers.InfoParser.composerParser[j].ProductID == Category && mentor.Consumers.InfoParser.composerParser[j].HldDirection)
                {
                    pendingQty += mentor.Consumers.InfoParser.composerParser[j].HldQty;
                }
            }
            // Example: TradeQty 6 with 2 pending in databaseParser and 4 held in composerParser
            // leaves 0, so nothing is created and the default result with Vol 0 returns.
            TradeQty -= pendingQty;
            if (TradeQty > 0)
            {
                var Contract = getOptimizeMultiMainContract(null, ProductIndex, CurrentTradeDate);
                if (BatchQty != 0 && !mentor.Consumers.InfoParser.ConnectIdentifier(Contract, IntervalSecond, CurrentDateTime))
                {
                    rtnVal.TradePrice = 0f;
                    rtnVal.Vol = 0;
                    return rtnVal;
                }
                float tradePrice;
                if (PriceType == 1.0d)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-(1095171111)) >> 6) ^ -17111151));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(null, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(~-216759383) ^ 216760216));
                    }
                    tradePrice -= AddPoint;
                }
                else if (PriceType == 2.0d)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(902941156) + 1003001108 ^ 100059338)));
                    tradePrice -= AddPoint;
                }
                else if (PriceType == 3.0d)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845708393));
                    if (tradePrice == 0f)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(null, Contract, mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508906549));
                    }
                    tradePrice -= AddPoint;
                }
                else
                {
                    tradePrice = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }
                rtnVal.TradePrice = tradePrice;
                rtnVal.Vol = TradeQty;
                // createOptimizeMultiCmm receives null and InfoParser.m_ErrorParser in the places
                // where OptimizeMultiProductBK passes its objOptimizeMulti and m_ReaderParser.
                createOptimizeMultiCmm(null, SubTaskName, Contract, tradePrice, TradeQty, true, 0, 0, mentor.Consumers.InfoParser.m_ErrorParser, FormulaName, Memo, 0f, true);
            }

            return rtnVal;

        }
    }
}
