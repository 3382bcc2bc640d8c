/*
 * Places and cancels formula orders for one subtask. Each placing routine works on an
 * objOptimizeMulti container when one is given: its m_RequestParser holds pending requests, its
 * m_ParamsParser holds holdings, and its m_ReaderParser goes with each new order. When the
 * container is null, the same logic runs on the shared lists InfoParser.databaseParser,
 * InfoParser.composerParser and InfoParser.m_ErrorParser. Opening and closing first net the
 * requested quantity against holdings and pending requests, then pass any remainder to
 * createOptimizeMultiCmm. In every order built here, direction true subtracts AddPoint from the
 * market price and direction false adds it. The cancel routines either hand Commission entries to
 * CalcDic or delete pending requests from the lists, and ChasePriceOrder cancels and resubmits
 * Commission orders through MapDic once the price has moved past TriggerPoint.
 */
using mentor.Consumers;
using mentor.Definitions;
using System;

namespace mentor
{
    public partial class mdlRunFormula2
    {
        #region  公式下单交易函数

        /// <summary>
        /// 公式优化多空多空单交易函数
        /// </summary>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="OptimizeMulti">优化多空品种容器</param>
        /// <param name="Contract">交易合约</param>
        /// <param name="TradeQty">净买入委托手数</param>
        /// <param name="TradePrice">委托价格</param>
        /// <returns>剩余可交易手数</returns>
        public static int OptimizeMultiSK(objOptimizeMulti OptimizeMulti, string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            // A null container sends the whole call to SKWithoutOptimizeMulti, which runs the same
            // netting over the InfoParser lists. The result is the quantity still to open, which
            // is zero or negative when pending requests and holdings already cover TradeQty.
            if (OptimizeMulti == null)
            {
                return SKWithoutOptimizeMulti(SubTaskName, Contract, TradeQty, TradePrice);
            }
            else
            {
                // Collects quantity already working or held on this side, so repeated calls with
                // the same TradeQty only top up the gap instead of stacking new orders.
                int SumHoldQty = 0;

                // Pending opening requests with CmmDirection true for this subtask and contract
                // are deleted first. Walking from the end keeps the indexes still to be visited
                // valid while RemoveAt shifts the list.
                for (int i = OptimizeMulti.m_RequestParser.Count - 1; i >= 0; --i)
                {
                    if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName &&
                        OptimizeMulti.m_RequestParser[i].InstrumentID == Contract &&
                        OptimizeMulti.m_RequestParser[i].CmmDirection == true && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                    {
                        OptimizeMulti.m_RequestParser.RemoveAt(i);
                    }
                }

                // Adds pending opening requests (CmmDirection false, CmmIsExit 0) that go the same
                // way as the order this method would create.
                for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
                {
                    if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName &&
                        OptimizeMulti.m_RequestParser[i].InstrumentID == Contract &&
                        OptimizeMulti.m_RequestParser[i].CmmDirection == false && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                    {
                        SumHoldQty += OptimizeMulti.m_RequestParser[i].CmmQty;
                    }
                }

                // Adds held quantity with HldDirection false for the same subtask and contract.
                for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
                {
                    if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName &&
                        OptimizeMulti.m_ParamsParser[i].InstrumentID == Contract &&
                        OptimizeMulti.m_ParamsParser[i].HldDirection == false)
                    {
                        SumHoldQty += OptimizeMulti.m_ParamsParser[i].HldQty;
                    }
                }

                // Example: TradeQty 5 with 1 lot pending and 2 held gives 5 - 3 = 2 lots sent.
                // With 6 already held the difference is -1 and nothing is sent.
                if (TradeQty - SumHoldQty > 0)
                {
                    // The shortfall goes out with direction false, exit flag 0 and an empty
                    // formula name, against the container's m_ReaderParser.
                    createOptimizeMultiCmm(OptimizeMulti, SubTaskName, Contract, TradePrice, TradeQty - SumHoldQty, false, 0, 0, OptimizeMulti.m_ReaderParser, "", PublisherConsumer.CollectWrapper(1845708199 ^ 1845988193), 0, true);
                }
                // The raw difference is returned even when it is not positive, so a caller can see
                // by how much existing quantity exceeds TradeQty.
                return TradeQty - SumHoldQty;
            }
        }

        /// <summary>
        /// 公式优化多空空单平仓交易函数
        /// </summary>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="OptimizeMulti">优化多空品种容器</param>
        /// <param name="Contract">交易合约</param>
        /// <param name="TradeQty">净买入委托手数</param>
        /// <param name="TradePrice">委托价格</param>
        /// <returns>可平仓手数</returns>
        public static int OptimizeMultiSP(objOptimizeMulti OptimizeMulti, string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            // A null container delegates to SPWithoutOptimizeMulti. Otherwise the closable
            // quantity is held quantity minus closes already pending, and TradeQty is capped to
            // it.
            if (OptimizeMulti == null)
            {
                return SPWithoutOptimizeMulti(SubTaskName, Contract, TradeQty, TradePrice);
            }
            else
            {
                int HoldQty = 0;

                // Sums holdings with HldDirection true for this subtask and contract. These are
                // the holdings that the order below, with direction false and exit flag 1, closes.
                for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
                {
                    if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName &&
                        OptimizeMulti.m_ParamsParser[i].InstrumentID == Contract &&
                        OptimizeMulti.m_ParamsParser[i].HldDirection == true)
                    {
                        HoldQty += OptimizeMulti.m_ParamsParser[i].HldQty;
                    }
                }

                // Subtracts pending closing requests (CmmDirection false, CmmIsExit 1), so
                // quantity already being closed is not closed twice.
                for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
                {
                    if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName &&
                        OptimizeMulti.m_RequestParser[i].InstrumentID == Contract &&
                        OptimizeMulti.m_RequestParser[i].CmmDirection == false && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1)
                    {
                        HoldQty -= OptimizeMulti.m_RequestParser[i].CmmQty;
                    }
                }
                // Example: 4 held, 1 pending close and TradeQty 5 give Math.Min(5, 3) = 3. If
                // pending closes exceed holdings, the cap is negative and no order is created.
                TradeQty = Math.Min(TradeQty, HoldQty);

                if (TradeQty > 0)
                {
                    // Closing order with direction false, exit flag 1 and no formula name.
                    createOptimizeMultiCmm(OptimizeMulti, SubTaskName, Contract, TradePrice, TradeQty, false, 1, 0, OptimizeMulti.m_ReaderParser, "", PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600490201), 0, true);
                }
                // Returns the capped quantity, which is zero or negative when nothing is closable.
                return TradeQty;
            }
        }



        /// <summary>
        /// Same netting as OptimizeMultiSP, but over the shared lists. Holdings come from
        /// InfoParser.composerParser and pending requests from InfoParser.databaseParser, and the
        /// order is created with a null container against InfoParser.m_ErrorParser.
        /// </summary>
        private static int SPWithoutOptimizeMulti(string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            int HoldQty = 0;

            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].InstrumentID == Contract &&
                    (InfoParser.composerParser[i].HldDirection == true))
                {
                    HoldQty += InfoParser.composerParser[i].HldQty;
                }
            }

            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].InstrumentID == Contract && InfoParser.databaseParser[i].CmmDirection == false && InfoParser.databaseParser[i].CmmIsExit == 1)
                {
                    HoldQty -= InfoParser.databaseParser[i].CmmQty;
                }
            }
            // Example: composerParser holds 2 lots, databaseParser has no pending close, and
            // TradeQty is 3. Math.Min(3, 2) gives 2 lots closed, and 2 is returned.
            TradeQty = Math.Min(TradeQty, HoldQty);

            if (TradeQty > 0)
            {
                createOptimizeMultiCmm(null, SubTaskName, Contract, TradePrice, TradeQty, false, 1, 0, InfoParser.m_ErrorParser, "", PublisherConsumer.CollectWrapper(-790105775 ^ -790413409), 0, true);
            }
            return TradeQty;
        }


        /// <summary>
        /// 公式优化多空多空单品种换主力合约平移
        /// </summary>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="Category">品种编号</param>
        /// <param name="ProductIndex">产品在产品列表中的序号</param>
        /// <param name="PriceType">平移价格类型 1最新价(提高说明最新价实际成交价格优先) 2对手价 3挂单价(提高挂单价即挂出买单时候的价格)</param>
        /// <param name="AddPoint">平移附加点数</param>
        /// <param name="FormulaName">公式名称</param>
        /// <param name="CurrentTradeDate">数据当前交易日</param>
        /// <returns>委托均价,委托手数</returns>
        public static struProductTradeResult OptimizeMultiProductSwitchMainContract(objOptimizeMulti OptimizeMulti, string SubTaskName, string Category, int ProductIndex, double? PriceType, float AddPoint, string FormulaName, DateTime CurrentTradeDate)
        {
            // A null container delegates to ProductSwitchMainContractWithoutOptimizeMulti, which
            // repeats this roll over the InfoParser lists.
            if (OptimizeMulti == null)
            {
                return ProductSwitchMainContractWithoutOptimizeMulti(SubTaskName, Category, ProductIndex, PriceType, AddPoint, FormulaName, CurrentTradeDate);
            }
            else
            {
                // Main contract for the product at ProductIndex on CurrentTradeDate. Every holding
                // of Category on any other contract is closed, and the net is reopened on this
                // one.
                string MainContract = getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
                // HoldQty becomes the signed net of the rolled holdings: HldDirection true adds
                // and false subtracts. Its sign chooses the side reopened on the main contract.
                int HoldQty = 0;
                // TradePrice keeps the last price computed. With no reopening order, the returned
                // price is that of the last closing order, or 0 when nothing was closed.
                float TradePrice = 0;

                for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
                {
                    // Only holdings of this subtask and product that sit on a contract other than
                    // MainContract are rolled.
                    if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName &&
                        OptimizeMulti.m_ParamsParser[i].ProductID == Category &&
                        OptimizeMulti.m_ParamsParser[i].InstrumentID != MainContract)
                    {
                        //如果排除上一单主力移仓的委托单，仍有未成交的主力移仓，退出
                        int x = 0;
                        // Searches pending requests for an exit (CmmIsExit 1) on the holding's
                        // contract, of either direction, which shows an earlier roll is still
                        // working.
                        for (; x < OptimizeMulti.m_RequestParser.Count; x++)
                        {
                            if (OptimizeMulti.m_RequestParser[x].SubTaskName == OptimizeMulti.m_ParamsParser[i].SubTaskName &&
                               OptimizeMulti.m_RequestParser[x].InstrumentID == OptimizeMulti.m_ParamsParser[i].InstrumentID &&
                               OptimizeMulti.m_RequestParser[x].CmmIsExit == 1)
                            { break; }
                        }
                        // A pending exit ends the whole scan, not just this holding. Later
                        // holdings are neither closed nor counted, and the reopen below uses only
                        // the quantity summed so far.
                        if (x < OptimizeMulti.m_RequestParser.Count) { break; }

                        // HldDirection true holdings are closed in full with direction false and
                        // exit flag 1, so AddPoint is added to the price.
                        if (OptimizeMulti.m_ParamsParser[i].HldDirection == true)
                        {
                            HoldQty += OptimizeMulti.m_ParamsParser[i].HldQty;
                            // PriceType is a double?, so null matches none of 1, 2 or 3. Types 1
                            // and 3 read a field of the old contract and repeat the read on the
                            // main contract when it gives 0. Type 2 has no fallback.
                            if (PriceType == 1)
                            {
                                TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_ParamsParser[i].InstrumentID, PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819962891));
                                if (TradePrice == 0)
                                {
                                    TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637016168));
                                }
                                TradePrice = TradePrice + AddPoint;
                            }
                            else if (PriceType == 2)
                            {
                                TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_ParamsParser[i].InstrumentID, PublisherConsumer.CollectWrapper(654081944 ^ 654081122));
                                TradePrice = TradePrice + AddPoint;
                            }
                            else if (PriceType == 3)
                            {
                                TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_ParamsParser[i].InstrumentID, PublisherConsumer.CollectWrapper(-193735 ^ -194393));
                                if (TradePrice == 0)
                                {
                                    TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(-1622950589 ^ -1622950259));
                                }
                                TradePrice = TradePrice + AddPoint;
                            }
                            else
                            {
                                // Any PriceType other than 1, 2 or 3, including null, prices this
                                // close at float.MaxValue.
                                TradePrice = float.MaxValue;
                            }
                            // The quantity is this holding's own HldQty, not the running net, and
                            // the formula name is attached to the close.
                            createOptimizeMultiCmm(OptimizeMulti, SubTaskName, OptimizeMulti.m_ParamsParser[i].InstrumentID, TradePrice, OptimizeMulti.m_ParamsParser[i].HldQty, false, 1, 0, OptimizeMulti.m_ReaderParser, FormulaName, PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182402464), 0, true);
                        }
                        else
                        {
                            // HldDirection false holdings lower the net and are closed with
                            // direction true and exit flag 1, so AddPoint is subtracted on this
                            // side.
                            HoldQty -= OptimizeMulti.m_ParamsParser[i].HldQty;
                            if (PriceType == 1)
                            {
                                TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_ParamsParser[i].InstrumentID, PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495819804));
                                if (TradePrice == 0)
                                {
                                    TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117795029));
                                }
                                TradePrice = TradePrice - AddPoint;
                            }
                            else if (PriceType == 2)
                            {
                                TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_ParamsParser[i].InstrumentID, PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290567502));
                                TradePrice = TradePrice - AddPoint;
                            }
                            else if (PriceType == 3)
                            {
                                // Type 3 on this side reads a different field of the old contract
                                // than type 3 on the other side, again with a main-contract
                                // fallback when it gives 0.
                                TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_ParamsParser[i].InstrumentID, PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819962891));
                                if (TradePrice == 0)
                                {
                                    TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637016168));
                                }
                                TradePrice = TradePrice - AddPoint;
                            }
                            else
                            {
                                // An unmatched PriceType prices this close at float.MinValue.
                                TradePrice = float.MinValue;
                            }
                            createOptimizeMultiCmm(OptimizeMulti, SubTaskName, OptimizeMulti.m_ParamsParser[i].InstrumentID, TradePrice, OptimizeMulti.m_ParamsParser[i].HldQty, true, 1, 0, OptimizeMulti.m_ReaderParser, FormulaName, PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932914650), 0, true);
                        }

                    }

                }

                // A positive net reopens HoldQty lots on MainContract with direction true and exit
                // flag 0. The price comes only from the main contract, with AddPoint subtracted.
                if (HoldQty > 0)
                {
                    if (PriceType == 1)
                    {
                        TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400734143));
                        if (TradePrice == 0)
                        {
                            TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459058));
                        }
                        TradePrice = TradePrice - AddPoint;
                    }
                    else if (PriceType == 2)
                    {
                        TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867026826));
                        TradePrice = TradePrice - AddPoint;
                    }
                    else if (PriceType == 3)
                    {
                        TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(-28374064 ^ -28375010));
                        if (TradePrice == 0)
                        {
                            TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49002447));
                        }
                        TradePrice = TradePrice - AddPoint;
                    }
                    else
                    {
                        // An unmatched PriceType prices the reopen at float.MinValue.
                        TradePrice = float.MinValue;
                    }

                    // Example: 3 lots with HldDirection true on contract A and 1 with HldDirection
                    // false on B give HoldQty 3 - 1 = 2. A and B are closed in full above, and 2
                    // lots are opened here on the main contract.
                    createOptimizeMultiCmm(OptimizeMulti, SubTaskName, MainContract, TradePrice, HoldQty, true, 0, 0, OptimizeMulti.m_ReaderParser, FormulaName, PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -27184694), 0, true);
                }
                // A negative net reopens -HoldQty lots with direction false and exit flag 0,
                // adding AddPoint. For example, HoldQty -2 opens 2 lots.
                if (HoldQty < 0)
                {
                    if (PriceType == 1)
                    {
                        TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(-1094925427 ^ -1094926269));
                        if (TradePrice == 0)
                        {
                            TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12509740));
                        }
                        TradePrice = TradePrice + AddPoint;
                    }
                    else if (PriceType == 2)
                    {
                        TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619141106));
                        TradePrice = TradePrice + AddPoint;
                    }
                    else if (PriceType == 3)
                    {
                        TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(-931686993 ^ -931686863));
                        if (TradePrice == 0)
                        {
                            TradePrice = (float)getOptimizeMultiContractData(OptimizeMulti, MainContract, PublisherConsumer.CollectWrapper(206256826 ^ 206256500));
                        }
                        TradePrice = TradePrice + AddPoint;
                    }
                    else
                    {
                        // An unmatched PriceType prices the reopen at float.MaxValue.
                        TradePrice = float.MaxValue;
                    }
                    createOptimizeMultiCmm(OptimizeMulti, SubTaskName, MainContract, TradePrice, -HoldQty, false, 0, 0, OptimizeMulti.m_ReaderParser, FormulaName, PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671337217), 0, true);
                }
                // Vol is the signed net, so its sign tells which side was reopened. 0 means no
                // reopen: nothing to roll, balanced holdings, or a pending exit met before any
                // holding was counted.
                return new struProductTradeResult()
                {
                    TradePrice = TradePrice,
                    Vol = HoldQty
                };
            }
        }


        /// <summary>
        /// 公式优化多空多空单品种换主力合约平移
        /// </summary>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="Category">品种编号</param>
        /// <param name="ProductIndex">产品在产品列表中的序号</param>
        /// <param name="PriceType">平移价格类型 1最新价(提高说明最新价实际成交价格优先) 2对手价 3挂单价(提高挂单价即挂出买单时候的价格)</param>
        /// <param name="AddPoint">平移附加点数</param>
        /// <param name="FormulaName">公式名称</param>
        /// <param name="CurrentTradeDate">数据当前交易日</param>
        /// <returns>委托均价,委托手数</returns>

        private static struProductTradeResult ProductSwitchMainContractWithoutOptimizeMulti(string SubTaskName, string Category, int ProductIndex, double? PriceType, float AddPoint, string FormulaName, DateTime CurrentTradeDate)
        {
            // Mirrors the container version. Holdings come from InfoParser.composerParser and
            // pending requests from InfoParser.databaseParser, and every order gets a null
            // container and InfoParser.m_ErrorParser.
            string mainContract = getOptimizeMultiMainContract(null, ProductIndex, CurrentTradeDate);
            // Signed net of rolled holdings, built the same way as HoldQty in the container
            // version and returned as Vol.
            int holdQty = 0;
            float tradePrice = 0;

            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName &&
                    InfoParser.composerParser[i].ProductID == Category &&
                    InfoParser.composerParser[i].InstrumentID != mainContract)
                {

                    // Looks for a pending exit request of either direction on the holding's
                    // contract in databaseParser.
                    int x = 0;
                    for (; x < InfoParser.databaseParser.Count; x++)
                    {
                        if (InfoParser.databaseParser[x].SubTaskName == InfoParser.composerParser[i].SubTaskName &&
                           InfoParser.databaseParser[x].InstrumentID == InfoParser.composerParser[i].InstrumentID &&
                           InfoParser.databaseParser[x].CmmIsExit == 1)
                        { break; }
                    }
                    // As in the container version, a pending exit stops the scan of all remaining
                    // holdings, and any quantity counted so far is still reopened below.
                    if (x < InfoParser.databaseParser.Count) { break; }

                    // HldDirection true holdings are closed with direction false and exit flag 1,
                    // so AddPoint is added.
                    if (InfoParser.composerParser[i].HldDirection == true)
                    {

                        holdQty += InfoParser.composerParser[i].HldQty;
                        if (PriceType == 1)
                        {
                            tradePrice = (float)getOptimizeMultiContractData(null, InfoParser.composerParser[i].InstrumentID, PublisherConsumer.CollectWrapper(1845708199 ^ 1845708393));
                            if (tradePrice == 0)  { tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400734143)); } //如果持仓品种最新价为0，从主力价格取
                            tradePrice += AddPoint; //挂单点位再进行加减
                        }
                        else if (PriceType == 2)
                        {
                            tradePrice = (float)getOptimizeMultiContractData(null, InfoParser.composerParser[i].InstrumentID, PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558558));
                            tradePrice += AddPoint; //挂单点位再进行加减
                                              
                        }
                        else if (PriceType == 3)
                        {

                            tradePrice = (float)getOptimizeMultiContractData(null, InfoParser.composerParser[i].InstrumentID, PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619141014));
                            if (tradePrice == 0)
                            { tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265185590)); } //如果持仓品种最新价为0，从主力价格取

                            tradePrice += AddPoint; //挂单点位再进行加减
                        }
                        else
                        {
                            // PriceType null or outside 1 to 3 gives float.MaxValue for this
                            // close.
                            tradePrice = float.MaxValue;
                        }
                        // Each close carries the holding's full HldQty and the formula name.
                        createOptimizeMultiCmm(null, SubTaskName, InfoParser.composerParser[i].InstrumentID, tradePrice, InfoParser.composerParser[i].HldQty, false, 1, 0, InfoParser.m_ErrorParser, FormulaName, PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183251078), 0, true);
                    }
                    else
                    {
                        // HldDirection false holdings subtract from the net and are closed with
                        // direction true, so AddPoint is subtracted.
                        holdQty -= InfoParser.composerParser[i].HldQty;
                        if (PriceType == 1)
                        {
                            tradePrice = (float)getOptimizeMultiContractData(null, InfoParser.composerParser[i].InstrumentID, PublisherConsumer.CollectWrapper(-929956908 ^ -929957814));
                            if (tradePrice == 0)
                            {
                                tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12509820)); //如果持仓品种最新价为0，从主力价格取
                            }
                            tradePrice -= AddPoint; //挂单点位再进行加减
                        }
                        else if (PriceType == 2)
                        {
                            tradePrice = (float)getOptimizeMultiContractData(null, InfoParser.composerParser[i].InstrumentID, PublisherConsumer.CollectWrapper(-384376539 ^ -384376097));
                            tradePrice -= AddPoint; //挂单点位再进行加减
                        }
                        else if (PriceType == 3)
                        {
                            tradePrice = (float)getOptimizeMultiContractData(null, InfoParser.composerParser[i].InstrumentID, PublisherConsumer.CollectWrapper(~-992330104 ^ 992330425));
                            if (tradePrice == 0)
                            {
                                tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477033618)); //如果持仓品种最新价为0，从主力价格取
                            }
                            tradePrice -= AddPoint; //挂单点位再进行加减
                        }
                        else
                        {
                            // PriceType null or outside 1 to 3 gives float.MinValue for this
                            // close.
                            tradePrice = float.MinValue;
                        }
                        createOptimizeMultiCmm(null, SubTaskName, InfoParser.composerParser[i].InstrumentID, tradePrice, InfoParser.composerParser[i].HldQty, true, 1, 0, InfoParser.m_ErrorParser, FormulaName, PublisherConsumer.CollectWrapper(1424833727 ^ 1424618455), 0, true);
                    }

                }

            }

            // A positive net opens holdQty lots on mainContract with direction true and exit flag
            // 0. Types 1 and 3 retry the main contract with another field when the first read
            // gives 0.
            if (holdQty > 0)
            {
                if (PriceType == 1)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(680025811 ^ 680025421));
                    if (tradePrice == 0)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(-751595732 ^ -751596318));
                    }
                    tradePrice -= AddPoint; //挂单点位再进行加减

                }
                else if (PriceType == 2)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(206256826 ^ 206256448));
                    tradePrice -= AddPoint; //挂单点位再进行加减
                }
                else if (PriceType == 3)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(1845708199 ^ 1845708393));
                    if (tradePrice == 0)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(1538621723 ^ 1538622085));
                    }
                    tradePrice -= AddPoint; //挂单点位再进行加减
                }
                else
                {
                    // An unmatched PriceType gives float.MinValue for the reopen.
                    tradePrice = float.MinValue;
                }

                // Example: closes of 4 lots with HldDirection true and 1 with HldDirection false
                // leave holdQty 3, so 3 lots open here.
                createOptimizeMultiCmm(null, SubTaskName, mainContract, tradePrice, holdQty, true, 0, 0, InfoParser.m_ErrorParser, FormulaName, PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1969193192), 0, true);
            }
            // A negative net opens -holdQty lots with direction false and exit flag 0, adding
            // AddPoint.
            if (holdQty < 0)
            {
                if (PriceType == 1)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(-931686993 ^ -931686815));
                    if (tradePrice == 0)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(-696088460 ^ -696087574));
                    }
                    tradePrice += AddPoint; //挂单点位再进行加减
                }
                else if (PriceType == 2)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796821645));
                    tradePrice += AddPoint; //挂单点位再进行加减
                }
                else if (PriceType == 3)
                {
                    tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(355292865 ^ 355292511));
                    if (tradePrice == 0)
                    {
                        tradePrice = (float)getOptimizeMultiContractData(null, mainContract, PublisherConsumer.CollectWrapper(~578237711 ^ -578238146));
                    }
                    tradePrice += AddPoint; //挂单点位再进行加减
                }
                else
                {
                    // An unmatched PriceType gives float.MaxValue for the reopen.
                    tradePrice = float.MaxValue;
                }
                createOptimizeMultiCmm(null, SubTaskName, mainContract, tradePrice, -holdQty, false, 0, 0, InfoParser.m_ErrorParser, FormulaName, PublisherConsumer.CollectWrapper(651230404 ^ 651441068), 0, true);
            }
            // Returns the last price set and the signed net, which is 0 when no reopen was sent.
            return new struProductTradeResult()
            {
                TradePrice = tradePrice,
                Vol = holdQty
            };
        }

        /// <summary>
        /// 撤销委托下单函数
        /// </summary>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="Contract">撤单合约</param>
        public static void CancelCmm(string SubTaskName, string Contract)
        {
            // Each Commission entry of this subtask on Contract has its RequestID, CmmExchangeNO
            // and OrderSysID passed to CalcDic. Walking from the end means that if an entry is
            // removed during the call, the entries still to be visited do not shift.
            for (int i = Commission.Count - 1; i >= 0; --i)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContract == Contract)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
        }
        /// <summary>
        /// 撤销品种委托下单函数
        /// </summary>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="ProductID">撤单品种代码</param>
        public static void ProductCancelCmm(string SubTaskName, string ProductID)
        {
            // Same as CancelCmm, but matched on CmmCategoryNO, so orders of the product on any
            // contract are handed to CalcDic.
            for (int i = Commission.Count - 1; i >= 0; --i)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == ProductID)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
        }



        /// <summary>
        /// Same netting as OptimizeMultiSK, over the shared lists. Pending requests come from
        /// InfoParser.databaseParser and holdings from InfoParser.composerParser, and the order
        /// goes out with a null container against InfoParser.m_ErrorParser.
        /// </summary>
        private static int SKWithoutOptimizeMulti(string SubTaskName, string Contract, int TradeQty, float TradePrice)
        {
            int SumHoldQty = 0;

            // Pending opens with CmmDirection true for this subtask and contract are deleted from
            // databaseParser first. The reverse walk keeps RemoveAt from skipping entries.
            for (int i = InfoParser.databaseParser.Count - 1; i >= 0; --i)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName &&
                    InfoParser.databaseParser[i].InstrumentID == Contract &&
                    InfoParser.databaseParser[i].CmmDirection == true && InfoParser.databaseParser[i].CmmIsExit == 0)
                {
                    InfoParser.databaseParser.RemoveAt(i);
                }
            }

            // Adds pending opens with CmmDirection false and exit flag 0.
            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName &&
                    InfoParser.databaseParser[i].InstrumentID == Contract &&
                    InfoParser.databaseParser[i].CmmDirection == false && InfoParser.databaseParser[i].CmmIsExit == 0)
                {
                    SumHoldQty += InfoParser.databaseParser[i].CmmQty;
                }
            }

            // Adds held quantity with HldDirection false.
            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName &&
                    InfoParser.composerParser[i].InstrumentID == Contract &&
                    InfoParser.composerParser[i].HldDirection == false)
                {
                    SumHoldQty += InfoParser.composerParser[i].HldQty;
                }
            }

            // Example: TradeQty 4 with 4 already pending or held gives 0, so no order is created
            // and 0 is returned.
            if (TradeQty - SumHoldQty > 0)
            {
                createOptimizeMultiCmm(null, SubTaskName, Contract, TradePrice, TradeQty - SumHoldQty, false, 0, 0, InfoParser.m_ErrorParser, "", PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2118005213), 0, true);
            }
            return TradeQty - SumHoldQty;
        }
        /// <summary>
        /// 优化多空撤销委托下单函数
        /// </summary>
        /// <param name="OptimizeMulti">优化多空品种容器</param>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="Contract">撤单合约</param>
        public static void OptimizeMultiCancelCmm(objOptimizeMulti OptimizeMulti, string SubTaskName, string Contract)
        {
            // Without a container, matching entries are deleted from InfoParser.databaseParser by
            // contract and subtask, whatever their direction or exit flag. Nothing goes to CalcDic
            // here, unlike CancelCmm.
            if (OptimizeMulti == null)
            {
                for (int i = InfoParser.databaseParser.Count - 1; i >= 0; --i)
                {
                    if (InfoParser.databaseParser[i].InstrumentID == Contract && InfoParser.databaseParser[i].SubTaskName == SubTaskName)
                    {
                        InfoParser.databaseParser.RemoveAt(i);
                    }
                }
            }
            else
            {

                // With a container, the same deletion runs on its m_RequestParser. The walk from
                // the end keeps RemoveAt from skipping the next entry.
                for (int i = OptimizeMulti.m_RequestParser.Count - 1; i >= 0; --i)
                {
                    if (OptimizeMulti.m_RequestParser[i].InstrumentID == Contract && OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName)
                    {
                        OptimizeMulti.m_RequestParser.RemoveAt(i);
                    }
                }
            }
        }
        /// <summary>
        /// 优化多空撤销品种委托下单函数
        /// </summary>
        /// <param name="OptimizeMulti">优化多空品种容器</param>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="ProductID">撤单品种代码</param>
        public static void OptimizeMultiProductCancelCmm(objOptimizeMulti OptimizeMulti, string SubTaskName, string ProductID)
        {
            // Same as OptimizeMultiCancelCmm, but entries are matched on ProductID, so pending
            // requests on every contract of the product are dropped.
            if (OptimizeMulti == null)
            {
                for (int i = InfoParser.databaseParser.Count - 1; i >= 0; --i)
                {
                    if (InfoParser.databaseParser[i].ProductID == ProductID && InfoParser.databaseParser[i].SubTaskName == SubTaskName)
                    {
                        InfoParser.databaseParser.RemoveAt(i);
                    }
                }
            }
            else
            {

                // Reverse walk over the container's pending requests, deleting every one of this
                // product and subtask.
                for (int i = OptimizeMulti.m_RequestParser.Count - 1; i >= 0; --i)
                {
                    if (OptimizeMulti.m_RequestParser[i].ProductID == ProductID && OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName)
                    {
                        OptimizeMulti.m_RequestParser.RemoveAt(i);
                    }
                }
            }

        }

        /// <summary>
        /// 追价下单函数，检测到价格变换后，撤销已下委托单重新以最新行情价格进行委托交易
        /// </summary>
        /// <param name="SubTaskName">子任务名称</param>
        /// <param name="Category">品种编号</param>
        /// <param name="PriceType">价格类型 1最新价 2对手价 3挂单价(追挂单价即在挂出买单时追加)</param>
        /// <param name="AddPoint">达到切换条件后附加点数</param>
        /// <param name="TriggerPoint">触发追价点数</param>
        public static void ChasePriceOrder(string SubTaskName, string Category, double? PriceType, float AddPoint, float TriggerPoint)
        {

            // Walks Commission from the end. Each chase cancels an entry through CalcDic and
            // submits a replacement through MapDic, and the reverse walk keeps earlier indexes
            // valid if those calls change the list.
            for (int i = Commission.Count - 1; i >= 0; --i)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category)
                {
                    // Orders with CmmDirection true are chased when the market price has risen
                    // more than TriggerPoint above the order price. Orders with direction false
                    // are chased when it has fallen more than TriggerPoint below.
                    if (Commission[i].CmmDirection == true)
                    {
                        float TradePrice;
                        // The price comes from getContractData on the order's own contract. Types
                        // 1 and 3 retry with another field when the first read gives 0, and type 2
                        // has no fallback.
                        if (PriceType == 1)
                        {
                            TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(-218733230 ^ -218732852));
                            if (TradePrice == 0)
                            {
                                TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722387));
                            }
                        }
                        else if (PriceType == 2)
                        {
                            TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932600140));
                        }
                        else if (PriceType == 3)
                        {
                            TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372894382));
                            if (TradePrice == 0)
                            {
                                TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256854610));
                            }
                        }
                        else
                        {
                            // With float.MinValue, the test below cannot hold for any finite order
                            // price, so an unmatched PriceType never chases this side.
                            TradePrice = float.MinValue;
                        }
                        // Example: an order at 100, price 103 and TriggerPoint 2 give 100 < 101,
                        // so the order is cancelled and resent at 103 - AddPoint.
                        if (Commission[i].CmmPrice < TradePrice - TriggerPoint)
                        {
                            // The fields are copied before CalcDic, so MapDic receives the
                            // original quantity, flags, exit holding ID, formula name and memo
                            // even if the cancel alters or removes entry i.
                            string Contract = Commission[i].CmmContract;
                            // MapDic takes a contract index, not the code, hence getContractIndex.
                            int ContractIndex = getContractIndex(Contract);
                            int Qty = Commission[i].CmmQty;
                            // Direction true uses TradePrice - AddPoint, the same rule as the roll
                            // orders above.
                            float Price = TradePrice - AddPoint;
                            bool Direction = Commission[i].CmmDirection;
                            int CmmIsExit = Commission[i].CmmIsExit;
                            int ExitHldUniqueID = Commission[i].ExitHldUniqueID;
                            string FormulaName = Commission[i].FormulaName;
                            string Memo = Commission[i].Memo;
                            // Cancel first, then resubmit: both calls use the values captured
                            // above.
                            CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                            MapDic(SubTaskName, ContractIndex, Direction, CmmIsExit, Price, Qty, FormulaName, ExitHldUniqueID, Memo, -1, -1);
                        }
                    }
                    else
                    {
                        float TradePrice;
                        if (PriceType == 1)
                        {
                            TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223793701));
                            if (TradePrice == 0)
                            {
                                TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558650));
                            }
                        }
                        else if (PriceType == 2)
                        {
                            TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(-929956908 ^ -929957842));
                        }
                        else if (PriceType == 3)
                        {
                            TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487900797));
                            if (TradePrice == 0)
                            {
                                TradePrice = (float)getContractData(Commission[i].CmmContract, PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182186298));
                            }
                        }
                        else
                        {
                            // With float.MaxValue, the test below cannot hold for any finite order
                            // price, so an unmatched PriceType never chases this side.
                            TradePrice = float.MaxValue;
                        }
                        // A price read of 0 skips the chase. Example: an order at 105, price 102
                        // and TriggerPoint 2 give 105 > 104, so the order is resent at 102 +
                        // AddPoint.
                        if (TradePrice != 0 && Commission[i].CmmPrice > TradePrice + TriggerPoint)
                        {
                            string Contract = Commission[i].CmmContract;
                            int ContractIndex = getContractIndex(Contract);
                            int Qty = Commission[i].CmmQty;
                            // Direction false adds AddPoint to the market price for the
                            // replacement order.
                            float Price = TradePrice + AddPoint;
                            bool Direction = Commission[i].CmmDirection;
                            int CmmIsExit = Commission[i].CmmIsExit;
                            int ExitHldUniqueID = Commission[i].ExitHldUniqueID;
                            string FormulaName = Commission[i].FormulaName;
                            string Memo = Commission[i].Memo;
                            CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                            MapDic(SubTaskName, ContractIndex, Direction, CmmIsExit, Price, Qty, FormulaName, ExitHldUniqueID, Memo, -1, -1);
                        }
                    }

                }
            }
        }
        #endregion
    }


}
