/*
 * Turns a desired position into at most one new order request per call for a subtask. It works
 * either at product level, resolving the main contract from ProductIndex and CurrentTradeDate, or
 * directly on a named contract. Each method nets holdings (HldDirection, HldQty) against pending
 * requests (CmmDirection, CmmIsExit, CmmQty) to get the quantity still needed, then hands that
 * quantity and a price to createOptimizeMultiCmm. A null objOptimizeMulti sends the call to a
 * private twin that repeats the same steps on the InfoParser lists and m_ErrorParser instead of
 * the object's m_ParamsParser, m_RequestParser and m_ReaderParser. Some of these methods also
 * remove entries from the request lists, so the lists are changed as well as read.
 */
using mentor.Consumers;
using mentor.Definitions;
using System;
using System.Linq;
using System.Windows.Forms;

namespace mentor
{
    public partial class mdlRunFormula2
    {

        /// <summary>
        /// subtaskname：子任务名称
        /// ProductIndex：品种位置
        /// 品种ID：使用Option写好的; 
        /// tradeqty：交易数量
        /// useqtymemo:"BP"; 最新价 or 对价 
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductBP(objOptimizeMulti OptimizeMulti,string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, DateTime CurrentTradeDate, string Memo)
        {
            // A null OptimizeMulti routes to OptimizeBP, which runs the same steps against the
            // InfoParser lists; every argument is passed through unchanged.
            if (OptimizeMulti == null)
            {
                return OptimizeBP(SubTaskName, ProductIndex, Category, TradeQty, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            }
            // Returned as constructed when there is nothing to close, so callers then see
            // TradePrice and Vol at the values a new struProductTradeResult carries.
            struProductTradeResult mProductTradeResult = new struProductTradeResult();

            // curhold nets holdings against pending requests for this subtask and product.
            // Example: two holdings of 5 and 3 with HldDirection false and one pending exit
            // request of 2 give curhold 6.
            int curhold = 0;
            for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
            {
                // HldDirection ^ true is the negation of HldDirection, so only holdings whose
                // direction flag is false are counted.
                if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category && (OptimizeMulti.m_ParamsParser[i].HldDirection ^ true))
                {
                    curhold += OptimizeMulti.m_ParamsParser[i].HldQty;
                }
            }

            // Subtracting requests already flagged CmmDirection true with CmmIsExit 1 keeps a
            // repeated call from asking again for quantity that is already requested. This is the
            // same flag pair this method passes to createOptimizeMultiCmm below.
            for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
            {
                if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1)
                {
                    curhold -= OptimizeMulti.m_RequestParser[i].CmmQty;
                }
            }
            // A zero or negative net, meaning nothing is held or all of it is already covered by
            // pending requests, skips the contract lookup, the quote reads and the request.
            if (curhold > 0)
            {
                // Caps the request at what is still uncovered: TradeQty 10 with curhold 6 becomes
                // 6, while TradeQty 4 stays 4.
                TradeQty = Math.Min(TradeQty, curhold);
                // The main contract is resolved from ProductIndex and CurrentTradeDate, so the
                // request goes to that contract rather than to Category itself.
                string ContractID = getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
                // With batching on (BatchQty not zero), a request is created only when
                // ValidateIdentifier passes for this subtask, contract, IntervalSecond and
                // CurrentDateTime. With BatchQty zero the check is skipped.
                if (BatchQty != 0)
                {
                    if (ListenerListenerConsumer.ValidateIdentifier(OptimizeMulti, SubTaskName, ContractID, IntervalSecond, CurrentDateTime) == false)
                    {
                        // A failed check returns a zero price and zero volume without creating any
                        // request.
                        mProductTradeResult.TradePrice = 0;
                        mProductTradeResult.Vol = 0;
                        return mProductTradeResult;
                    }
                }

                float price;
                // PriceType is a nullable double compared with 1, 2 and 3. Null or any other value
                // fails every comparison and falls to the last branch.
                if (PriceType == 1)
                {
                    // Reads a quote field for the contract, keyed by the value
                    // PublisherConsumer.CollectWrapper returns, and narrows .Value to float.
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607978216)).Value;
                    // A zero reading is treated as unavailable and a second field is tried. If
                    // that also reads zero, the price goes on as 0 minus AddPoint.
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(-751595732 ^ -751596318)).Value;
                    }

                    // Here AddPoint is subtracted from the quote, whereas the SK and SP variants
                    // add it. Example: quote 3500 and AddPoint 2 give 3498.
                    price -= AddPoint;
                }
                else if (PriceType == 2)
                {
                    // Type 2 reads a single field with no fallback, so a zero reading is used as
                    // it is.
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(-662181988 ^ -662182810)).Value;
                    price -= AddPoint;
                }
                else if (PriceType == 3)
                {
                    // Type 3 follows the same read-then-fallback pattern as type 1, with its own
                    // pair of keys.
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722812499)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495819804)).Value;
                    }

                    price -= AddPoint;
                }
                else
                {
                    // An unrecognised or null PriceType yields float.MinValue, and that value is
                    // still used as the price of the request below.
                    price = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    // Batching is applied after the holding cap: curhold 6 and BatchQty 4 give 4,
                    // leaving 2 for a later call.
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }
                // The result reports the price and volume that were actually requested.
                mProductTradeResult.TradePrice = price;
                mProductTradeResult.Vol = TradeQty;
                // Creates the request with direction true and exit flag 1 on m_ReaderParser,
                // passing FormulaName and Memo through.
                createOptimizeMultiCmm(OptimizeMulti, SubTaskName, ContractID, price, TradeQty, true, 1, 0, OptimizeMulti.m_ReaderParser, FormulaName, Memo, 0, true);
            }
            return mProductTradeResult;
        }
        /// <summary>
        /// Twin of OptimizeMultiProductBP for a null OptimizeMulti. It reads holdings from
        /// InfoParser.composerParser and requests from InfoParser.databaseParser, and passes null
        /// to the contract, quote and request helpers.
        /// </summary>
        private static struProductTradeResult OptimizeBP(string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, DateTime CurrentTradeDate, string Memo)
        {
            struProductTradeResult mProductTradeResult = new struProductTradeResult();
            int curhold = 0;
            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].ProductID == Category && (InfoParser.composerParser[i].HldDirection ^ true))
                {
                    curhold += InfoParser.composerParser[i].HldQty;
                }
            }

            // As in the object path, requests flagged CmmDirection true with CmmIsExit 1 reduce
            // the quantity still to close.
            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].ProductID == Category && InfoParser.databaseParser[i].CmmDirection && InfoParser.databaseParser[i].CmmIsExit == 1)
                {
                    curhold -= InfoParser.databaseParser[i].CmmQty;
                }
            }
            // Nothing is requested when the net is zero or negative.
            if (curhold > 0)
            {
                TradeQty = Math.Min(TradeQty, curhold);
                string ContractID = getOptimizeMultiMainContract(null, ProductIndex, CurrentTradeDate);
                if (BatchQty != 0)
                {
                    // The batching gate here is InfoParser.ConnectIdentifier, which takes no
                    // subtask name, unlike ValidateIdentifier in the object path.
                    if (InfoParser.ConnectIdentifier(ContractID, IntervalSecond, CurrentDateTime) == false)
                    {
                        mProductTradeResult.TradePrice = 0;
                        mProductTradeResult.Vol = 0;
                        return mProductTradeResult;
                    }
                }

                float price;
                if (PriceType == 1)
                {
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(712880184 ^ 712881062)).Value;
                    // A zero reading falls back to a second field before AddPoint is applied.
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167518)).Value;
                    }

                    // AddPoint is subtracted, as in OptimizeMultiProductBP.
                    price -= AddPoint;
                }
                else if (PriceType == 2)
                {
                    // Single read with no fallback, as in the object path.
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(-163098292 ^ -163097930)).Value;
                    price -= AddPoint;
                }
                else if (PriceType == 3)
                {
                    // Type 3 read with its own fallback key below.
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495819852)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(833909565 ^ 833908899)).Value;
                    }

                    price -= AddPoint;
                }
                else
                {
                    // A null or other PriceType gives float.MinValue here too.
                    price = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    // Batch cap applied after the holding cap.
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }
                mProductTradeResult.TradePrice = price;
                mProductTradeResult.Vol = TradeQty;
                // The request list argument is InfoParser.m_ErrorParser rather than an object's
                // m_ReaderParser; the flags are the same (true, 1).
                createOptimizeMultiCmm(null, SubTaskName, ContractID, price, TradeQty, true, 1, 0, InfoParser.m_ErrorParser, FormulaName, Memo, 0, true);
            }
            return mProductTradeResult;
        }


        /// <summary>
        /// subtaskname：子任务名称
        /// ProductIndex：品种位置
        /// 品种ID：使用Option写好的; 
        /// tradeqty：交易数量
        /// useqtymemo:"SPK"; 最新价 or 对价 
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductSPK(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, DateTime CurrentTradeDate, string Memo)
        {
            // Runs a closing step and then possibly an opening step, returning the result of the
            // last step that ran.
            struProductTradeResult mProductTradeResult;
            // The SP step gets int.MaxValue, so it is limited only by what is held and by
            // BatchQty. The caller's TradeQty is kept for the SK step, where it acts as a target
            // total.
            mProductTradeResult = OptimizeMultiProductSP(OptimizeMulti, SubTaskName, ProductIndex, Category, int.MaxValue, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);

            // Without batching, both steps run in the same call. With batching, SK runs only when
            // SP returned zero volume, so a call creates at most one batch. When both steps run,
            // the SK result replaces the SP result.
            if (BatchQty == 0 || (BatchQty != 0 && mProductTradeResult.Vol == 0))
            {
                mProductTradeResult = OptimizeMultiProductSK(OptimizeMulti, SubTaskName, ProductIndex, Category, TradeQty, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            }
            return mProductTradeResult;
        }

        /// <summary>
        /// subtaskname：子任务名称
        /// ProductIndex：品种位置
        /// 品种ID：使用Option写好的; 
        /// tradeqty：交易数量
        /// useqtymemo:"SK"; 最新价 or 对价 
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductSK(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, DateTime CurrentTradeDate, string Memo)
        {
            // A null OptimizeMulti routes to OptimizeSK with the same arguments.
            if (OptimizeMulti == null)
            {
                return OptimizeSK(SubTaskName, ProductIndex, Category, TradeQty, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            }
            struProductTradeResult mProductTradeResult = new struProductTradeResult();
            // Walks backwards so that RemoveAt does not shift entries not yet visited. It drops
            // pending non-exit requests with CmmDirection true for this subtask and product, so
            // they are neither counted nor left in the list.
            for (int i = OptimizeMulti.m_RequestParser.Count - 1; i >= 0; i--)
            {
                if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                {
                    OptimizeMulti.m_RequestParser.RemoveAt(i);
                }

            }
            // curhold here is what already exists in this method's direction: pending non-exit
            // requests with CmmDirection false, plus holdings with HldDirection false.
            int curhold = 0;
            for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
            {
                if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && (OptimizeMulti.m_RequestParser[i].CmmDirection == false) && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                {
                    curhold += OptimizeMulti.m_RequestParser[i].CmmQty;
                }
            }

            for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
            {
                if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category && (OptimizeMulti.m_ParamsParser[i].HldDirection ^ true))
                {
                    curhold += OptimizeMulti.m_ParamsParser[i].HldQty;
                }
            }
            // TradeQty is a target total, not an increment. Example: target 8 with 2 pending and 3
            // held leaves 3 to request; a result of zero or less requests nothing.
            TradeQty -= curhold;
            if (TradeQty > 0)
            {
                // The contract is resolved only when there is quantity left to request.
                string ContractID = getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
                if (BatchQty != 0)
                {
                    // Same batching gate as OptimizeMultiProductBP: a failure returns zero price
                    // and volume and creates nothing.
                    if (ListenerListenerConsumer.ValidateIdentifier(OptimizeMulti, SubTaskName, ContractID, IntervalSecond, CurrentDateTime) == false)
                    {
                        mProductTradeResult.TradePrice = 0;
                        mProductTradeResult.Vol = 0;
                        return mProductTradeResult;
                    }
                }
                float price;
                // Same PriceType dispatch as in the BP method, except that AddPoint is added
                // rather than subtracted.
                if (PriceType == 1)
                {
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(1778028235 ^ 1778027781)).Value;
                    // Fallback to a second field when the first reads zero.
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(~471614233 ^ -471613576)).Value;
                    }
                    // Example: quote 3500 plus AddPoint 2 gives 3502.
                    price += AddPoint;
                }
                else if (PriceType == 2)
                {
                    // Type 2 has no fallback.
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(-362224918 ^ -362225392)).Value;
                    price += AddPoint;
                }
                else if (PriceType == 3)
                {
                    // Type 3 follows the read-then-fallback pattern.
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207547149)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(-696088460 ^ -696087622)).Value;
                    }

                    price += AddPoint;

                }
                else
                {
                    // A null or other PriceType yields float.MinValue.
                    price = float.MinValue;

                }
                if (BatchQty != 0)
                {
                    // Caps the remaining target at BatchQty: 3 remaining with BatchQty 2 gives 2.
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }


                mProductTradeResult.TradePrice = price;
                mProductTradeResult.Vol = TradeQty;
                // Direction false with exit flag 0, the same pair the counting loop above adds up,
                // so the next call counts this request as already pending.
                createOptimizeMultiCmm(OptimizeMulti, SubTaskName, ContractID, price, TradeQty, false, 0, 0, OptimizeMulti.m_ReaderParser, FormulaName, Memo, 0, true);
            }
            return mProductTradeResult;
        }

        /// <summary>
        /// Twin of OptimizeMultiProductSK for a null OptimizeMulti, removing from and counting
        /// InfoParser.databaseParser and adding InfoParser.composerParser holdings.
        /// </summary>
        private static struProductTradeResult OptimizeSK(string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, DateTime CurrentTradeDate, string Memo)
        {
            struProductTradeResult mProductTradeResult = new struProductTradeResult();
            int curhold = 0;
            // Backward walk, so removals do not skip entries; it drops pending non-exit requests
            // with CmmDirection true.
            for (int i = InfoParser.databaseParser.Count - 1; i >= 0; i--)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].ProductID == Category && InfoParser.databaseParser[i].CmmDirection && InfoParser.databaseParser[i].CmmIsExit == 0)
                {
                    InfoParser.databaseParser.RemoveAt(i);
                }

            }
            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                // Since ^ binds tighter than &&, CmmDirection ^ true is evaluated first and
                // selects requests whose direction flag is false.
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].ProductID == Category && InfoParser.databaseParser[i].CmmDirection ^ true && InfoParser.databaseParser[i].CmmIsExit == 0)
                {
                    curhold += InfoParser.databaseParser[i].CmmQty;
                }

            }
            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].ProductID == Category && (InfoParser.composerParser[i].HldDirection ^ true))
                {
                    curhold += InfoParser.composerParser[i].HldQty;
                }

            }
            // Same target-minus-existing rule as the object path.
            TradeQty -= curhold;
            if (TradeQty > 0)
            {
                string ContractID = getOptimizeMultiMainContract(null, ProductIndex, CurrentTradeDate);
                if (BatchQty != 0)
                {

                    // ConnectIdentifier is the batching gate in this path.
                    if (InfoParser.ConnectIdentifier(ContractID, IntervalSecond, CurrentDateTime) == false)
                    {
                        mProductTradeResult.TradePrice = 0;
                        mProductTradeResult.Vol = 0;
                        return mProductTradeResult;
                    }
                }

                float price;
                // PriceType dispatch adds AddPoint, as in the object path.
                if (PriceType == 1)
                {
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400734191)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147835245)).Value;
                    }

                    price += AddPoint;
                }
                else if (PriceType == 2)
                {
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372894362)).Value;
                    price += AddPoint;
                }
                else if (PriceType == 3)
                {
                    // Type 3 read; a zero reading falls back to another key below.
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(466093610 ^ 466093492)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17111103)).Value;
                    }

                    price += AddPoint;
                }
                else
                {
                    // A null or other PriceType yields float.MinValue.
                    price = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }
                mProductTradeResult.TradePrice = price;
                mProductTradeResult.Vol = TradeQty;
                // Request created with direction false and exit flag 0 on
                // InfoParser.m_ErrorParser.
                createOptimizeMultiCmm(null, SubTaskName, ContractID, price, TradeQty, false, 0, 0, InfoParser.m_ErrorParser, FormulaName, Memo, 0, true);
            }
            return mProductTradeResult;
        }

        /// <summary>
        /// subtaskname：子任务名称
        /// ProductIndex：品种位置
        /// 品种ID：使用Option写好的; 
        /// tradeqty：交易数量
        /// useqtymemo:"SP"; 最新价 or 对价 
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductSP(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, DateTime CurrentTradeDate, string Memo)
        {
            // A null OptimizeMulti routes to OptimizeSP.
            if (OptimizeMulti == null)
            {
                return OptimizeSP(SubTaskName, ProductIndex, Category, TradeQty, PriceType, AddPoint, BatchQty, IntervalSecond, FormulaName, CurrentTradeDate, Memo);
            }
            struProductTradeResult mProductTradeResult = new struProductTradeResult();

            int curhold = 0;

            // Mirror of the BP count with the directions swapped: holdings with HldDirection true
            // add, and pending exit requests with CmmDirection false subtract.
            for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
            {
                if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category && OptimizeMulti.m_ParamsParser[i].HldDirection)
                {
                    curhold += OptimizeMulti.m_ParamsParser[i].HldQty;
                }
            }
            for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
            {
                if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmDirection == false && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1)
                {
                    curhold -= OptimizeMulti.m_RequestParser[i].CmmQty;
                }
            }

            // Zero or negative net means nothing is requested and the result is returned as
            // constructed.
            if (curhold > 0)
            {
                // When called from OptimizeMultiProductSPK, TradeQty is int.MaxValue, so this cap
                // leaves exactly curhold.
                TradeQty = Math.Min(TradeQty, curhold);
                string ContractID = getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
                if (BatchQty != 0)
                {
                    // Batching gate, as in the other product-level methods.
                    if (ListenerListenerConsumer.ValidateIdentifier(OptimizeMulti, SubTaskName, ContractID, IntervalSecond, CurrentDateTime) == false)
                    {
                        mProductTradeResult.TradePrice = 0;
                        mProductTradeResult.Vol = 0;
                        return mProductTradeResult;
                    }
                }

                float price;
                if (PriceType == 1)
                {
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645494516)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100059310)).Value;
                    }
                    // AddPoint is added in this method.
                    price += AddPoint;
                }
                else if (PriceType == 2)
                {
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662741396)).Value;
                    price += AddPoint;
                }
                else if (PriceType == 3)
                {
                    // Type 3 read with its own fallback below.
                    price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(1111744931 ^ 1111745085)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(OptimizeMulti, ContractID, PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722387)).Value;
                    }

                    price += AddPoint;
                }
                else
                {
                    // A null or other PriceType yields float.MinValue.
                    price = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }
                mProductTradeResult.TradePrice = price;
                mProductTradeResult.Vol = TradeQty;
                // Direction false with exit flag 1, the pair the subtraction loop above counts.
                createOptimizeMultiCmm(OptimizeMulti, SubTaskName, ContractID, price, TradeQty, false, 1, 0, OptimizeMulti.m_ReaderParser, FormulaName, Memo, 0, true);
            }
            return mProductTradeResult;
        }
        /// <summary>
        /// Twin of OptimizeMultiProductSP over the InfoParser lists, with ConnectIdentifier as the
        /// gate and m_ErrorParser as the request list.
        /// </summary>
        private static struProductTradeResult OptimizeSP(string SubTaskName, int ProductIndex, string Category, int TradeQty, double? PriceType, float AddPoint, int BatchQty, int IntervalSecond, string FormulaName, DateTime CurrentTradeDate, string Memo)
        {
            struProductTradeResult mProductTradeResult = new struProductTradeResult();

            int curhold = 0;

            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].ProductID == Category && InfoParser.composerParser[i].HldDirection)
                {
                    curhold += InfoParser.composerParser[i].HldQty;
                }
            }
            // Pending exit requests with CmmDirection false reduce the quantity still to close.
            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].ProductID == Category && InfoParser.databaseParser[i].CmmDirection == false && InfoParser.databaseParser[i].CmmIsExit == 1)
                {
                    curhold -= InfoParser.databaseParser[i].CmmQty;
                }
            }

            if (curhold > 0)
            {
                TradeQty = Math.Min(TradeQty, curhold);
                string ContractID = getOptimizeMultiMainContract(null, ProductIndex, CurrentTradeDate);
                if (BatchQty != 0)
                {
                    // A failed gate returns zero price and volume.
                    if (InfoParser.ConnectIdentifier(ContractID, IntervalSecond, CurrentDateTime) == false)
                    {
                        mProductTradeResult.TradePrice = 0;
                        mProductTradeResult.Vol = 0;
                        return mProductTradeResult;
                    }
                }

                float price;
                if (PriceType == 1)
                {
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(651230404 ^ 651230986)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(1282978579 ^ 1282977933)).Value;
                    }

                    // AddPoint is added after the optional fallback read.
                    price += AddPoint;
                }
                else if (PriceType == 2)
                {
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178615791)).Value;
                    price += AddPoint;
                }
                else if (PriceType == 3)
                {
                    price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290567466)).Value;
                    if (price == 0)
                    {
                        price = (float)getOptimizeMultiContractData(null, ContractID, PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950109949)).Value;
                    }

                    price += AddPoint;
                }
                else
                {
                    // A null or other PriceType yields float.MinValue.
                    price = float.MinValue;
                }
                if (BatchQty != 0)
                {
                    TradeQty = Math.Min(TradeQty, BatchQty);
                }

                mProductTradeResult.TradePrice = price;
                mProductTradeResult.Vol = TradeQty;
                // Request created with direction false and exit flag 1.
                createOptimizeMultiCmm(null, SubTaskName, ContractID, price, TradeQty, false, 1, 0, InfoParser.m_ErrorParser, FormulaName, Memo, 0, true);
            }

            return mProductTradeResult;
        }

        /// <summary>
        /// subtaskname：子任务名称
        /// contractid ：合约ID，跟option写法一样
        /// tradeqty：交易数量
        /// useqtymemo:"BPK"; 最新价 or 对价 
        /// </summary>
        public static int OptimizeMultiBPK(objOptimizeMulti OptimizeMulti, string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            // The BP step is capped only by the holding count, not by TradeQty. Its return value
            // is overwritten on the next line, so the caller receives the BK figure.
            int RetVol = OptimizeMultiBP(OptimizeMulti, SubTaskName, Contract, int.MaxValue, TradePrice);

            // TradeQty is the target for BK; see OptimizeMultiBK for how it nets existing
            // quantity.
            RetVol = OptimizeMultiBK(OptimizeMulti, SubTaskName, Contract, TradeQty, TradePrice);
            return RetVol;
        }

        /// <summary>
        /// subtaskname：子任务名称
        /// contractid ：合约ID，跟option写法一样
        /// tradeqty：交易数量
        /// useqtymemo:"BK"; 最新价 or 对价 
        /// </summary>
        public static int OptimizeMultiBK(objOptimizeMulti OptimizeMulti, string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            // A null OptimizeMulti routes to ContractBK.
            if (OptimizeMulti == null)
            {
                return ContractBK(SubTaskName, Contract, TradeQty, TradePrice);
            }
            // Contract-level methods match on InstrumentID rather than ProductID and take the
            // price from the caller, with no quote reads, batching gate or AddPoint.
            int curhold = 0;
            //多余的报单，撤单
            for (int i = OptimizeMulti.m_RequestParser.Count - 1; i >= 0; i--)
            {
                // Removes pending non-exit requests with CmmDirection false, the opposite
                // direction to the request this method creates.
                if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].InstrumentID == Contract && OptimizeMulti.m_RequestParser[i].CmmDirection == false && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                {
                    OptimizeMulti.m_RequestParser.RemoveAt(i);
                }

            }
            for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
            {
                // Counts pending non-exit requests in this method's direction (CmmDirection true)
                // toward what already exists.
                if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].InstrumentID == Contract && OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                {
                    curhold += OptimizeMulti.m_RequestParser[i].CmmQty;
                }
            }

            for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
            {
                // Holdings with HldDirection true count toward the target as well.
                if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].InstrumentID == Contract && OptimizeMulti.m_ParamsParser[i].HldDirection)
                {
                    curhold += OptimizeMulti.m_ParamsParser[i].HldQty;
                }
            }

            // Requests only the shortfall. Example: target 5 with 2 pending and 1 held requests 2.
            if (TradeQty - curhold > 0)
            {
                // Direction true, exit flag 0; FormulaName is empty and the memo comes from
                // CollectWrapper.
                createOptimizeMultiCmm(OptimizeMulti, SubTaskName, Contract, TradePrice, TradeQty - curhold, true, 0, 0, OptimizeMulti.m_ReaderParser, "", PublisherConsumer.CollectWrapper(-662181988 ^ -662492880), 0, true);
            }
            // The shortfall is returned even when not positive: target 3 with 5 already in place
            // returns -2 and creates no request.
            return TradeQty - curhold;
        }
        /// <summary>
        /// Twin of OptimizeMultiBK over InfoParser.databaseParser and composerParser, creating on
        /// InfoParser.m_ErrorParser.
        /// </summary>
        private static int ContractBK(string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            int curhold = 0;
            //多余的报单，撤单
            for (int i = InfoParser.databaseParser.Count - 1; i >= 0; i--)
            {
                // Backward removal of opposite-direction pending non-exit requests, as in the
                // object path.
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].InstrumentID == Contract && InfoParser.databaseParser[i].CmmDirection == false && InfoParser.databaseParser[i].CmmIsExit == 0)
                {
                    InfoParser.databaseParser.RemoveAt(i);
                }

            }
            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].InstrumentID == Contract && InfoParser.databaseParser[i].CmmDirection && InfoParser.databaseParser[i].CmmIsExit == 0)
                {
                    curhold += InfoParser.databaseParser[i].CmmQty;
                }
            }
            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].InstrumentID == Contract && InfoParser.composerParser[i].HldDirection)
                {
                    curhold += InfoParser.composerParser[i].HldQty;
                }
            }

            // Same shortfall rule; a value of zero or less creates nothing but is still returned.
            if (TradeQty - curhold > 0)
            {
                createOptimizeMultiCmm(null, SubTaskName, Contract, TradePrice, TradeQty - curhold, true, 0, 0, InfoParser.m_ErrorParser, "", PublisherConsumer.CollectWrapper(282535672 ^ 282323028), 0, true);
            }
            return TradeQty - curhold;
        }

        /// <summary>
        /// subtaskname：子任务名称
        /// contractid ：合约ID，跟option写法一样
        /// tradeqty：交易数量
        /// useqtymemo:"BP"; 最新价 or 对价 
        /// </summary>
        public static int OptimizeMultiBP(objOptimizeMulti OptimizeMulti, string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            // A null OptimizeMulti routes to ContractBP.
            if (OptimizeMulti == null)
            {
                return ContractBP(SubTaskName, Contract, TradeQty, TradePrice);
            }
            int curhold = 0;
            // Holdings with HldDirection false add to curhold, and pending exit requests with
            // CmmDirection true subtract, as in OptimizeMultiProductBP.
            for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
            {
                if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].InstrumentID == Contract && OptimizeMulti.m_ParamsParser[i].HldDirection ^ true)
                {
                    curhold += OptimizeMulti.m_ParamsParser[i].HldQty;
                }
            }
            for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
            {
                if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].InstrumentID == Contract && OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1)
                {
                    curhold -= OptimizeMulti.m_RequestParser[i].CmmQty;
                }
            }
            // If pending exits exceed holdings, curhold is negative and so is the result. Example:
            // 2 held with 3 pending gives -1, and no request is made.
            TradeQty = Math.Min(TradeQty, curhold);
            if (TradeQty > 0)
            {
                // Direction true with exit flag 1 at the caller's TradePrice.
                createOptimizeMultiCmm(OptimizeMulti, SubTaskName, Contract, TradePrice, TradeQty, true, 1, 0, OptimizeMulti.m_ReaderParser, "", PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63529362), 0, true);
            }

            // Returns the capped quantity, which equals the requested volume when positive.
            return TradeQty;
        }
        /// <summary>
        /// Twin of OptimizeMultiBP over the InfoParser lists.
        /// </summary>
        private static int ContractBP(string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            int curhold = 0;
            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].InstrumentID == Contract && InfoParser.composerParser[i].HldDirection ^ true)
                {
                    curhold += InfoParser.composerParser[i].HldQty;
                }
            }
            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].InstrumentID == Contract && InfoParser.databaseParser[i].CmmDirection && InfoParser.databaseParser[i].CmmIsExit == 1)
                {
                    curhold -= InfoParser.databaseParser[i].CmmQty;
                }
            }
            // Same cap as the object path; it can be negative when pending exits exceed holdings.
            TradeQty = Math.Min(TradeQty, curhold);
            if (TradeQty > 0)
            {
                // Request created on InfoParser.m_ErrorParser with direction true and exit flag 1.
                createOptimizeMultiCmm(null, SubTaskName, Contract, TradePrice, TradeQty, true, 1, 0, InfoParser.m_ErrorParser, "", PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950849905), 0, true);
            }

            return TradeQty;
        }

        /// <summary>
        /// subtaskname：子任务名称
        /// contractid ：合约ID，跟option写法一样
        /// tradeqty：交易数量
        /// useqtymemo:"SPK"; 最新价 or 对价 
        /// </summary>
        public static int OptimizeMultiSPK(objOptimizeMulti OptimizeMulti, string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            // The SP step is uncapped by TradeQty (int.MaxValue), and its value is overwritten on
            // the next line.
            int RetVol = OptimizeMultiSP(OptimizeMulti, SubTaskName, Contract, int.MaxValue, TradePrice);

            // Returns whatever OptimizeMultiSK returns for the caller's TradeQty and TradePrice.
            RetVol = OptimizeMultiSK(OptimizeMulti, SubTaskName, Contract, TradeQty, TradePrice);
            return RetVol;
        }
    }
}
