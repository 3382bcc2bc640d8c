using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace mentor.Shared
{
    /// <summary>
    /// 回测结果统计与参数文件读写
    /// </summary>
    internal class InterceptorPrototype
    {
        internal static System.Collections.Generic.List<DicPrototype> m_CustomerPrototype = null;

        internal static System.Collections.Generic.List<mentor.Resolver.ConfigurationMapperResolver> _CollectionPrototype = null;

        #region EA统计

        /// <summary>
        /// 统一的回测数据分析方法,提供EA结果打分分析和手工绘图类使用
        /// </summary>
        /// <param name="config">回测数据</param>
        /// <param name="caller">过滤条件列表，可以一次过滤多个条件</param>
        /// <param name="productId">品种参数</param>
        /// <param name="beginDate">变量参数1:起始日期</param>
        /// <param name="endDate">变量参数2:结束日期</param>
        /// <param name="feeRate">变量参数3:每手平均手续费</param>
        /// <param name="slipRate">变量参数4:每手平均滑点</param>
        /// <param name="direction">下单方向，为null时不区分方向</param>
        /// <param name="minTradeCount">变量参数5:成交次数的阈值，少于此值不统计</param>
        internal static System.Collections.Generic.List<TestsError> AwakeAttribute(mentor.Shared.DicPrototype config, System.Collections.Generic.List<mentor.Mappers.FacadeMappingMapper> caller, string productId, System.DateTime beginDate, System.DateTime endDate, float feeRate, float slipRate, bool? direction, int minTradeCount)
        {
            // bigconfig takes config's header values but gets its own fresh account list, so the
            // pooled accounts built below never alter config's list. itemPrototype and
            // utilsPrototype are assigned by reference here, not copied, so both objects share
            // those lists.
            mentor.Shared.DicPrototype bigconfig = new mentor.Shared.DicPrototype();
            bigconfig.refPrototype = config.refPrototype;
            bigconfig._ValPrototype = config._ValPrototype;
            bigconfig.itemPrototype = config.itemPrototype;
            bigconfig.utilsPrototype = config.utilsPrototype;
            bigconfig.structPrototype = config.structPrototype;
            // Holds one entry per distinct vector of parameter values. Each entry's trade list
            // stays sorted by ExitDateTime because every addition goes through the merge below.
            bigconfig.m_CreatorPrototype = new List<mentor.Visitors.StubBridgeVisitor>();

            List<TestsError> strOptimizeStatistics_0 = null;
            List<mentor.Workers.TestsContextWorker> w0 = null;
            System.DateTime dtmP, d1Day, d2Day, d3Day;
            int ns, intFidx1, intFidx2, j;
            int? indexBegin, indexEnd;
            // Each source account either joins the pooled entry whose parameter values equal its
            // own, or starts a new entry, and then merges its windowed trades into that entry.
            for (int i = 0; i < config.m_CreatorPrototype.Count; i++)//比所有账户
            {
                // The comparison text is built at run time by CollectWrapper. When productId
                // equals it, no product filter applies. Otherwise an account is kept only if its
                // initializerError equals productId exactly. The file readers in this class fill
                // initializerError only when the instrument lookup succeeds.
                if (productId != mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479590130))
                {
                    if (config.m_CreatorPrototype[i].initializerError != productId)//比输入品种（如输入空，则不比，表示所有品种）
                    {
                        continue;
                    }
                }

                // This is a linear search for a pooled entry whose m_IteratorError values equal
                // this account's, position by position; parameter names are not compared. For
                // values [5, 20], an entry holding [5, 20] matches but [20, 5] does not. On a
                // match ns stops at that entry; otherwise ns ends equal to the list's count.
                for (ns = 0; ns < bigconfig.m_CreatorPrototype.Count; ns++)
                {
                    for (intFidx1 = 0; intFidx1 < config.m_CreatorPrototype[i].m_PrinterError.Length; intFidx1++)
                    {
                        // The first differing position ends the comparison, which leaves intFidx1
                        // below the array length and so marks this entry as no match.
                        if (config.m_CreatorPrototype[i].m_PrinterError[intFidx1].m_IteratorError != bigconfig.m_CreatorPrototype[ns].m_PrinterError[intFidx1].m_IteratorError)
                        {
                            break;
                        }
                    }

                    // intFidx1 reaching the array length means no position differed. An account
                    // with zero parameters therefore matches the first pooled entry there is.
                    if (intFidx1 >= config.m_CreatorPrototype[i].m_PrinterError.Length)
                    {
                        break;//找到了相同参数的账户i1
                    }
                }

                // When nothing matched, ns already equals the old count, and that becomes the
                // index of the entry added here, so the merge below can use ns in both cases. The
                // new entry shares this account's parameter array instead of copying it.
                if (ns >= bigconfig.m_CreatorPrototype.Count)//没有找到相同参数的账户
                {
                    mentor.Visitors.StubBridgeVisitor c_accCredentialPrototype = new mentor.Visitors.StubBridgeVisitor();
                    c_accCredentialPrototype.m_PrinterError = config.m_CreatorPrototype[i].m_PrinterError;
                    c_accCredentialPrototype.definitionError = new System.Collections.Generic.List<mentor.struOptimizeFinish>();

                    bigconfig.m_CreatorPrototype.Add(c_accCredentialPrototype);//组合账户也放到列表中
                }

                // Both helpers binary-search definitionError by ExitDateTime, so that list must be
                // in ascending exit order. indexBegin is the first trade exiting on or after
                // beginDate's day. indexEnd is the last trade exiting before the day after
                // endDate, so the window covers whole days at both ends.
                indexBegin = CallAttribute(config.m_CreatorPrototype[i].definitionError, beginDate);//起始日期
                indexEnd = ReflectAttribute(config.m_CreatorPrototype[i].definitionError, endDate);//结束日期
                // An empty list, or a window lying wholly before or after the trades, skips the
                // account. The pooled entry created above remains, possibly with no trades, and
                // only the minTradeCount check below can drop it.
                if (!indexBegin.HasValue || !indexEnd.HasValue)
                {
                    continue;
                }

                intFidx1 = indexBegin.Value;
                intFidx2 = indexEnd.Value;

                List<mentor.struOptimizeFinish> fill_0 = new System.Collections.Generic.List<mentor.struOptimizeFinish>();
                // When the window holds no trade, indexBegin ends above indexEnd and this loop
                // adds nothing, so fill_0 stays empty and the merge just keeps the pooled trades.
                for (j = intFidx1; j <= intFidx2; j++)
                {
                    // A null direction keeps every trade in the window. Otherwise only trades
                    // whose FshDirection equals the given value are kept, so true and false select
                    // the two sides separately.
                    if (direction == null || direction.Value == config.m_CreatorPrototype[i].definitionError[j].FshDirection)//下单方向
                    {
                        fill_0.Add(config.m_CreatorPrototype[i].definitionError[j]);
                    }
                }

                // This is a two-way merge of the pooled entry's trades and fill_0, both sorted by
                // ExitDateTime. Each pass takes at most one trade from each side, and once one
                // side runs out the other's remainder is appended and the loop ends. Example:
                // pooled exits [1, 3] and new exits [2] give 1 (pooled), then 2 (new, because 3 >
                // 2), then 3 from the tail copy.
                List<mentor.struOptimizeFinish> w1 = new System.Collections.Generic.List<mentor.struOptimizeFinish>();
                int z = 0, intInx = 0;
                while (true)
                {
                    // Without this check two empty inputs would loop forever, because neither tail
                    // branch below fires when both sides are exhausted from the start.
                    if (bigconfig.m_CreatorPrototype[ns].definitionError.Count == 0 && fill_0.Count == 0)
                    {
                        break;
                    }

                    // The two comparisons are separate checks, so one pass can take a pooled trade
                    // and then compare the next pooled trade against the same new trade.
                    if (z < bigconfig.m_CreatorPrototype[ns].definitionError.Count && intInx < fill_0.Count)
                    {
                        // On equal exit times the pooled trade is taken first, so trades already
                        // pooled stay ahead of newly merged ones with the same exit time.
                        if (bigconfig.m_CreatorPrototype[ns].definitionError[z].ExitDateTime <= fill_0[intInx].ExitDateTime)
                        {
                            w1.Add(bigconfig.m_CreatorPrototype[ns].definitionError[z]);
                            z++;
                        }
                    }

                    if (z < bigconfig.m_CreatorPrototype[ns].definitionError.Count && intInx < fill_0.Count)
                    {
                        if (bigconfig.m_CreatorPrototype[ns].definitionError[z].ExitDateTime > fill_0[intInx].ExitDateTime)
                        {
                            w1.Add(fill_0[intInx]);
                            intInx++;
                        }
                    }

                    // The pooled side is used up, so every remaining new trade is already in order
                    // and is appended as a block.
                    if (z >= bigconfig.m_CreatorPrototype[ns].definitionError.Count && intInx < fill_0.Count)
                    {
                        for (int r = intInx; r < fill_0.Count; r++)
                        {
                            w1.Add(fill_0[r]);
                        }
                        break;
                    }

                    if (z < bigconfig.m_CreatorPrototype[ns].definitionError.Count && intInx >= fill_0.Count)
                    {
                        for (int r = z; r < bigconfig.m_CreatorPrototype[ns].definitionError.Count; r++)
                        {
                            w1.Add(bigconfig.m_CreatorPrototype[ns].definitionError[r]);
                        }
                        break;
                    }
                }

                // The merged list replaces the entry's trades through the list indexer, which
                // keeps the update whether StubBridgeVisitor is a value type or a reference type.
                mentor.Visitors.StubBridgeVisitor w1_accCredentialPrototype = bigconfig.m_CreatorPrototype[ns];
                w1_accCredentialPrototype.definitionError = w1;
                bigconfig.m_CreatorPrototype[ns] = w1_accCredentialPrototype;
            }

            #region 统计

            //初始化输出数据
            strOptimizeStatistics_0 = new List<TestsError>();

            //付值
            for (j = 0; j < bigconfig.m_CreatorPrototype.Count; j++)//比所有账户
            {
                // A minTradeCount of 0 or less keeps every pooled entry, including those that
                // received no trades at all.
                if (bigconfig.m_CreatorPrototype[j].definitionError.Count < minTradeCount)//成交次数少于阈值则不统计
                {
                    continue;
                }

                // The output shares the pooled entry's parameter array and trade list by
                // reference; the statistics below only read them.
                TestsError oneStrOptimizeStatistics = new TestsError();
                oneStrOptimizeStatistics._BaseError = bigconfig.m_CreatorPrototype[j].m_PrinterError;
                oneStrOptimizeStatistics.strategyError = bigconfig.m_CreatorPrototype[j].definitionError;
                strOptimizeStatistics_0.Add(oneStrOptimizeStatistics);
            }//比所有账户

            //统计分析的结束日期从成交明细里计算
            dtmP = mdlRunFormula2.SYBeginDate;
            // dtmP becomes the latest ExitDateTime among the last trades of all results, which
            // relies on each list being sorted by exit time. With no trades anywhere, it stays at
            // SYBeginDate.
            for (intFidx1 = 0; intFidx1 < strOptimizeStatistics_0.Count; intFidx1++)
            {
                if (strOptimizeStatistics_0[intFidx1].strategyError.Count > 0)
                {
                    dtmP = dtmP > strOptimizeStatistics_0[intFidx1].strategyError[strOptimizeStatistics_0[intFidx1].strategyError.Count - 1].ExitDateTime ? dtmP : strOptimizeStatistics_0[intFidx1].strategyError[strOptimizeStatistics_0[intFidx1].strategyError.Count - 1].ExitDateTime;
                }
            }

            d1Day = dtmP.AddDays(-365);
            d2Day = dtmP.AddDays(-365 * 2);
            d3Day = dtmP.AddDays(-365 * 3);

            //第三步，分别统计
            for (intFidx1 = 0; intFidx1 < strOptimizeStatistics_0.Count; intFidx1++)
            {
                TestsError output = strOptimizeStatistics_0[intFidx1];
                // The counters below are zeroed before the trade pass adds to them, so the sums
                // come only from this result's trades.
                output.m_ConnectionError = 0;
                output._AuthenticationError = 0;
                output.exceptionError = 0;
                output._FacadeError = 0;
                output._RequestError = 0;
                output._ParamsError = 0;
                output.m_StatusError = 0;
                output._FilterError = 0;
                output.m_AdapterError = 0;
                output.m_ProducerError = 0;
                output._InstanceError = 0;
                output.methodError = 0;
                output._AttrError = 0;
                output._CollectionError = 0;
                output._InvocationError = 0;
                output.dispatcherError = 0;
                output.readerError = 0;
                output._ProcessError = 0;

                //第四步，统计分析连续盈亏,产品胜率等
                int intKill = 0, intWin = 0;

                // dblMaxMoney totals the net profit of the current run of winning trades, and
                // dblMinMoney the net loss of the current run of losing trades. Each resets to
                // zero when a trade of the other kind occurs.
                double dblMaxMoney = 0;
                double dblMinMoney = 0;

                // dblTempMax starts at config._WatcherPrototype and grows by each trade's net
                // result, so every return ratio below is taken against the running base before
                // that trade. Example: a base of 100000 and a first trade netting +2000 add 0.02
                // to _FilterError and raise the base to 102000.
                double dblTempMax = config._WatcherPrototype;
                for (ns = 0; ns < output.strategyError.Count; ns++)
                {
                    // The net cost scales the recorded amounts by the caller's rates. FeeAmount 2
                    // with feeRate 5 and SlipAmount 1 with slipRate 10 give 10 + 10 = 20.
                    double Fee_Money = output.strategyError[ns].FeeAmount * feeRate + output.strategyError[ns].SlipAmount * slipRate;//手续费
                    // m_ConnectionError counts trades and _FacadeError sums lots. m_ProducerError
                    // and _ProcessError keep the fee and slippage parts of the cost apart, and the
                    // fee share below uses m_ProducerError.
                    output.m_ConnectionError++;
                    output._FacadeError += output.strategyError[ns].TradeQty;
                    output.m_ProducerError += output.strategyError[ns].FeeAmount * feeRate;
                    output._ProcessError += output.strategyError[ns].SlipAmount * slipRate;
                    // A trade whose net result is exactly zero falls into the losing branch and
                    // counts as a loss.
                    if (output.strategyError[ns].ProfitAmount - Fee_Money > 0)//盈利次数　
                    {
                        output._AuthenticationError++;
                        output._ParamsError += output.strategyError[ns].ProfitAmount - Fee_Money;
                        // intKill counts consecutive winning trades and intWin consecutive losing
                        // ones; each branch resets the other counter.
                        intKill += 1;
                        intWin = 0;

                        dblMaxMoney += output.strategyError[ns].ProfitAmount - Fee_Money;
                        dblMinMoney = 0;
                        // _FilterError sums the return ratios of winning trades, and
                        // m_AdapterError sums those of losing trades as positive numbers.
                        output._FilterError += (output.strategyError[ns].ProfitAmount - Fee_Money) / dblTempMax;

                    }
                    else//亏损次数
                    {
                        output.exceptionError++;
                        // Loss amounts are kept as positive numbers, so m_StatusError and
                        // dblMinMoney grow as losses add up.
                        output.m_StatusError += -(output.strategyError[ns].ProfitAmount - Fee_Money);
                        intWin += 1;
                        intKill = 0;
                        dblMinMoney += -(output.strategyError[ns].ProfitAmount - Fee_Money);
                        dblMaxMoney = 0;
                        output.m_AdapterError += -(output.strategyError[ns].ProfitAmount - Fee_Money) / dblTempMax;
                    }

                    // The base moves after the ratio is taken, so the next trade is measured
                    // against equity that includes this one.
                    dblTempMax += output.strategyError[ns].ProfitAmount - Fee_Money;

                    // The maxima are updated after every trade, so a streak still running at the
                    // last trade is counted as well.
                    output._CollectionError = Math.Max(output._CollectionError, intKill);
                    output._InvocationError = Math.Max(output._InvocationError, intWin);
                    output.dispatcherError = Math.Max(output.dispatcherError, dblMaxMoney);
                    output.readerError = Math.Max(output.readerError, dblMinMoney);
                }

                //最大回撤与每年回撤等
                double maxa = double.MinValue, minA = 0;
                // dtmTradePrev holds the date of the latest peak. While it is still SYBeginDate,
                // no drawdown length is recorded.
                DateTime dtmTradePrev = mdlRunFormula2.SYBeginDate;
                double sum_year0 = 0;
                int ilength = 0;

                double maxa_year0 = double.MinValue, minA_year0 = 0;

                int intPrevYear = 0;

                // The drawdown figures come from the daily equity series rather than from the
                // trade list, so positions still open are marked to each day's close.
                if (output.strategyError.Count > 0)
                {
                    mentor.struOptimizeFinish one = output.strategyError[0];
                    mentor.Workers.TestsContextWorker wone;

                    // The first trade's exit year seeds the per-year tracking. The series itself
                    // starts at the earliest entry day, so its first points can fall in an earlier
                    // year.
                    intPrevYear = one.ExitDateTime.Year;
                    // w0 holds one point per calendar day. _RequestError is reused as the running
                    // equity: cumulative _ClassPrototype minus cumulative m_ProcessorPrototype.
                    // After the loop it holds the last day's value, which the averages and the
                    // annual return below treat as the total net profit.
                    w0 = ManageIdentifier(output.strategyError, feeRate, slipRate);
                    for (j = 0; j < w0.Count; j++)
                    {
                        output._RequestError = w0[j]._ClassPrototype - w0[j].m_ProcessorPrototype;
                        // A new equity high resets the trough to that high and records its date.
                        // Any other point can only lower the trough.
                        if (maxa < output._RequestError)//收益最高
                        {
                            maxa = output._RequestError;
                            minA = output._RequestError;
                            dtmTradePrev = w0[j].tagPrototype;
                        }
                        else
                        {
                            minA = Math.Min(minA, output._RequestError);
                            if (dtmTradePrev != mdlRunFormula2.SYBeginDate)
                            {
                                // The number of days since the last high goes into accountError
                                // when it is the longest seen so far.
                                output.accountError = Math.Max(output.accountError, (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, dtmTradePrev, w0[j].tagPrototype));//最长回撤天数
                            }
                        }

                        // Maximum drawdown is a percentage of config._WatcherPrototype. A peak of
                        // 20000 and a trough of 5000 on a base of 100000 give (20000 − 5000) × 100
                        // / 100000 = 15.
                        output._InstanceError = Math.Max(output._InstanceError, (maxa - minA) * 100 / config._WatcherPrototype);

                        //计算每年最大回撤
                        if (intPrevYear != w0[j].tagPrototype.Year || j == w0.Count - 1)
                        {
                            wone = w0[j];
                            intPrevYear = wone.tagPrototype.Year;
                            ilength += 1;
                            output.methodError += sum_year0;
                            maxa_year0 = output._RequestError;
                            minA_year0 = output._RequestError;
                            sum_year0 = 0;
                        }
                        else//否
                        {
                            // Within a year the same peak-and-trough rule runs on separate
                            // variables, so a year's drawdown starts fresh from its own first
                            // point.
                            if (maxa_year0 < output._RequestError)//收益最高
                            {
                                maxa_year0 = output._RequestError;
                                minA_year0 = output._RequestError;
                            }
                            else
                            {
                                minA_year0 = Math.Min(minA_year0, output._RequestError);
                            }
                            // sum_year0 keeps the year's largest drawdown as a percentage of the
                            // base; it is reset when the year closes.
                            sum_year0 = Math.Max(sum_year0, (maxa_year0 - minA_year0) * 100 / config._WatcherPrototype);
                        }
                    }
                }

                // The derived ratios use the unrounded totals, and rounding for display happens
                // only after all of them are computed.
                if (output.strategyError.Count > 0)
                {
                    // Average lots per trade: for example, 30 lots over 12 trades give 2.5.
                    output._SpecificationError = output.m_ConnectionError == 0 ? 0 : (float)Math.Round((float)output._FacadeError / (float)output.m_ConnectionError, 2);//手数
                    // The average net result per trade comes from the final equity value, so it
                    // includes open-position marking and every cost.
                    output._WriterError = output.m_ConnectionError == 0 ? 0 : Math.Round(output._RequestError / output.m_ConnectionError, 2);//平均每次收益
                    // The average win divides the total of winning net results by the number of
                    // wins; the average loss below does the same for losses, as a positive amount.
                    output.interceptorError = output._AuthenticationError == 0 ? 0 : Math.Round(output._ParamsError / output._AuthenticationError, 2);//平均盈利
                    output._CustomerError = output.exceptionError == 0 ? 0 : Math.Round(output.m_StatusError / output.exceptionError, 2);//平均亏损
                    // Fee share is a percentage of final equity: fees of 1500 against equity of
                    // 10000 give 15. With equity exactly zero it is reported as 0.
                    output._ExporterError = output._RequestError == 0 ? 0 : (float)Math.Round(output.m_ProducerError / output._RequestError * 100, 2);//手续费百分比
                    // The win rate is a fraction: 7 winning trades out of 10 give 0.7.
                    output._ServerError = output.m_ConnectionError == 0 ? 0 : (float)Math.Round((float)output._AuthenticationError / (float)output.m_ConnectionError, 2);//胜率
                    // _ProductError is the average win over the average loss. With no losing
                    // trades _CustomerError is 0, and the ratio is then reported as 0.
                    output._ProductError = output._CustomerError == 0 ? 0 : (float)Math.Round(output.interceptorError / output._CustomerError, 2);
                    // A win/loss ratio of 1.5 and a win rate of 0.4 give 1.5 × 0.4 − 0.6 = 0. The
                    // value is positive only when the ratio times the win rate exceeds the loss
                    // rate.
                    output._AdvisorError = (float)Math.Round(output._ProductError * output._ServerError - (1d - output._ServerError), 2);  //盈亏指数

                    //最后统一修饰输出数据
                    output._RequestError = Math.Round(output._RequestError, 0);
                    output._ParamsError = Math.Round(output._ParamsError, 0);
                    output.m_StatusError = Math.Round(output.m_StatusError, 0);
                    output.dispatcherError = Math.Round(output.dispatcherError, 0);
                    output.readerError = Math.Round(output.readerError, 0);
                    output._InstanceError = Math.Round(output._InstanceError, 2);
                    // ilength is at least 1 whenever the daily series has a point, because its
                    // last point always closes a year. Yearly drawdowns of 8 and 4 over two closed
                    // years give 6.
                    output.methodError = Math.Round(output.methodError / ilength, 2);//每年最大回撤百分比
                }

                // The result is stored back through the indexer so the change holds whether
                // TestsError is a value or reference type.
                strOptimizeStatistics_0[intFidx1] = output;//每个账户也放到列表中
            }//比所有账户

            // This second pass scores risk-adjusted return from per-trade returns, where each
            // return is the trade's net result divided by the running base before it.
            for (j = 0; j < strOptimizeStatistics_0.Count; j++)
            {
                List<mentor.struOptimizeFinish> w1 = strOptimizeStatistics_0[j].strategyError;
                int iLength = w1.Count;
                // A result with no trades gets zero for both figures and skips the return pass.
                if (iLength == 0)
                {
                    var w1_stuOptimizeResultabcPrototype = strOptimizeStatistics_0[j];
                    w1_stuOptimizeResultabcPrototype.m_ModelError = 0;
                    w1_stuOptimizeResultabcPrototype.serviceError = 0;
                    strOptimizeStatistics_0[j] = w1_stuOptimizeResultabcPrototype;
                }
                else
                {
                    //第三步，计算收益率
                    double Sum = 0, PerSum_ssb3, Profit_ssb3 = config._WatcherPrototype;
                    for (ns = 0; ns < w1.Count; ns++)
                    {
                        // This is the same net result as in the first pass: profit minus fee and
                        // slippage scaled by the caller's rates.
                        PerSum_ssb3 = w1[ns].ProfitAmount - w1[ns].FeeAmount * feeRate - w1[ns].SlipAmount * slipRate;
                        Sum += PerSum_ssb3 / Profit_ssb3;
                        Profit_ssb3 += PerSum_ssb3;
                    }
                    // Mean return per trade: returns of 0.02, −0.01 and 0.03 give about 0.01333.
                    double dblAvg = Sum / iLength;

                    //第四步，计算标准差
                    double dblSum2 = 0;
                    // The base is reset so this pass reproduces exactly the returns of the
                    // previous loop.
                    Profit_ssb3 = config._WatcherPrototype;
                    for (ns = 0; ns < w1.Count; ns++)
                    {
                        PerSum_ssb3 = w1[ns].ProfitAmount - w1[ns].FeeAmount * feeRate - w1[ns].SlipAmount * slipRate;
                        dblSum2 += Math.Pow(PerSum_ssb3 / Profit_ssb3 - dblAvg, 2);
                        Profit_ssb3 += PerSum_ssb3;
                    }

                    //第五步，计算模型优劣
                    var w2_traderange31 = strOptimizeStatistics_0[j];
                    // With one trade the n − 1 divisor below would be zero, so both figures are
                    // set to 0 instead.
                    if (iLength <= 1)
                    {
                        w2_traderange31.m_ModelError = 0;
                        w2_traderange31.serviceError = 0;
                    }
                    else
                    {
                        // This is the sample standard deviation with n − 1, rounded to six places
                        // before the ratio uses it. For the returns above, the squared deviations
                        // sum to about 0.000867, giving sqrt(0.000867 / 2) ≈ 0.0208, so
                        // m_ModelError ≈ 0.01333 / 0.0208 ≈ 0.64.
                        w2_traderange31.serviceError = Math.Round(Math.Sqrt(dblSum2 / (iLength - 1)), 6);
                        w2_traderange31.m_ModelError = Math.Round(dblAvg / w2_traderange31.serviceError, 6);
                    }

                    strOptimizeStatistics_0[j] = w2_traderange31;
                }
            }

            // diff counts calendar days from the entry date of the first listed trade to the exit
            // date of the last listed trade; times of day are dropped first.
            int diff = 0;
            for (j = 0; j < strOptimizeStatistics_0.Count; j++)
            {
                var w1_traderange31 = strOptimizeStatistics_0[j];

                // The span is computed only when the result has trades; diff of zero leads to a
                // zero annual return below.
                if (strOptimizeStatistics_0[j].strategyError.Count > 0)
                {
                    diff = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, strOptimizeStatistics_0[j].strategyError[0].EntryDateTime.Date, strOptimizeStatistics_0[j].strategyError[strOptimizeStatistics_0[j].strategyError.Count - 1].ExitDateTime.Date);//回测跨度的天数
                }

                //年化收益率
                if (diff != 0)
                {
                    // Annualised return is a percentage of the base: 15000 net over 730 days on a
                    // base of 100000 give 15000 / 2 / 100000 × 100 = 7.5. Dividing by 365f keeps
                    // the year fraction from being truncated.
                    w1_traderange31.m_RegError = (float)Math.Round((strOptimizeStatistics_0[j]._RequestError / (diff / 365f) / config._WatcherPrototype) * 100, 2);
                }
                else
                {
                    w1_traderange31.m_RegError = 0;
                }

                // _AttrError divides the annual return by the average yearly drawdown, for example
                // 7.5 / 5 = 1.5. It is 0 when no yearly drawdown was recorded.
                w1_traderange31._AttrError = w1_traderange31.methodError == 0 ? 0 : (float)Math.Round(w1_traderange31.m_RegError / strOptimizeStatistics_0[j].methodError, 2);//卡尔马比率

                strOptimizeStatistics_0[j] = w1_traderange31;
            }

            //筛选
            for (j = 0; j < caller.Count; j++)
            {
                // Each criterion removes results whose chosen value lies outside the closed range
                // from m_AdapterPrototype to m_WriterPrototype. Criteria apply one after another,
                // so a result must pass all of them. filterPrototype is compared with three
                // strings built by CollectWrapper to pick m_ModelError, m_RegError or _AttrError.
                if (caller[j].filterPrototype == mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251779336))//模型优劣取值范围
                {
                    // The list is walked backwards so RemoveAt does not shift results that have
                    // not yet been checked.
                    for (ns = strOptimizeStatistics_0.Count - 1; ns >= 0; ns--)
                    {
                        if (strOptimizeStatistics_0[ns].m_ModelError < caller[j].m_AdapterPrototype || strOptimizeStatistics_0[ns].m_ModelError > caller[j].m_WriterPrototype)
                        {
                            strOptimizeStatistics_0.RemoveAt(ns);
                        }
                    }
                }
                else if (caller[j].filterPrototype == mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28332114))//年化收益率取值范围
                {
                    for (ns = strOptimizeStatistics_0.Count - 1; ns >= 0; ns--)
                    {
                        if (strOptimizeStatistics_0[ns].m_RegError < caller[j].m_AdapterPrototype || strOptimizeStatistics_0[ns].m_RegError > caller[j].m_WriterPrototype)
                        {
                            strOptimizeStatistics_0.RemoveAt(ns);
                        }
                    }
                }
                else if (caller[j].filterPrototype == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600249989))//卡尔马比率
                {
                    for (ns = strOptimizeStatistics_0.Count - 1; ns >= 0; ns--)
                    {
                        if (strOptimizeStatistics_0[ns]._AttrError < caller[j].m_AdapterPrototype || strOptimizeStatistics_0[ns]._AttrError > caller[j].m_WriterPrototype)
                        {
                            strOptimizeStatistics_0.RemoveAt(ns);
                        }
                    }
                }
                else//其他比率取值范围
                {
                    // Any other filterPrototype is taken as a parameter name. Results with a
                    // parameter of that _CreatorError are tested on its m_IteratorError, and
                    // results without such a parameter are kept.
                    for (ns = strOptimizeStatistics_0.Count - 1; ns >= 0; ns--)
                    {
                        for (int ix = 0; ix < strOptimizeStatistics_0[ns]._BaseError.Length; ix++)
                        {
                            // Names are matched by exact string equality, so a name that differs
                            // only in case matches nothing and filters nothing.
                            if (strOptimizeStatistics_0[ns]._BaseError[ix]._CreatorError == caller[j].filterPrototype)
                            {
                                if (strOptimizeStatistics_0[ns]._BaseError[ix].m_IteratorError < caller[j].m_AdapterPrototype || strOptimizeStatistics_0[ns]._BaseError[ix].m_IteratorError > caller[j].m_WriterPrototype)
                                {
                                    // After the removal ns no longer names this result, so the
                                    // parameter scan stops at once.
                                    strOptimizeStatistics_0.RemoveAt(ns);
                                    break;
                                }
                            }
                        }
                    }


                }
            }

            #endregion


            return strOptimizeStatistics_0;
        }

        //找到开始日期的下标，找不到则返回null
        private static int? CallAttribute(System.Collections.Generic.List<mentor.struOptimizeFinish> trades, System.DateTime date)
        {
            // This binary search over trades sorted by ExitDateTime finds the first trade exiting
            // at or after the start of date's day. It returns null for an empty list or when every
            // trade exits earlier. Example: exits on days 1, 3 and 5 with date on day 2 narrow to
            // indices 0 and 1; trade 0 is too early and trade 1 is not, so 1 is returned.
            int intLength = trades.Count;
            if (intLength <= 0)
            {
                return null;
            }

            int? ret = null;

            // Truncating to midnight lets any trade on that day qualify, whatever the time of the
            // date passed in.
            date = date.Date;

            int Index1 = 0;
            int iMean = intLength - 1;
            int iM = 0;
            while (true)
            {
                // The bounds only shrink to two adjacent indices, or one for a single trade, and
                // the answer is chosen between those two below.
                iM = Index1 + (iMean - Index1) / 2;
                if (date <= trades[iM].ExitDateTime)
                {
                    iMean = iM;
                }
                else
                {
                    Index1 = iM;
                }

                // Index1 is checked first so the earlier of two qualifying trades wins.
                if (iMean - Index1 <= 1)
                {
                    if (date <= trades[Index1].ExitDateTime)
                    {
                        ret = Index1;
                    }
                    else
                    {
                        if (date <= trades[iMean].ExitDateTime)
                        {
                            ret = iMean;
                        }
                        else
                        {
                            ret = null;
                        }
                    }

                    break;
                }
            }

            return ret;
        }

        //找到结束日期的下标，找不到则返回null
        private static int? ReflectAttribute(System.Collections.Generic.List<mentor.struOptimizeFinish> trades, System.DateTime date)
        {
            // This finds the last trade exiting before midnight after date's day, for trades
            // sorted by ExitDateTime. It returns null for an empty list or when even the first
            // trade exits too late. Example: exits at 10:00 on days 1, 3 and 5 with date on day 3
            // set the limit to day 4 00:00; the search narrows to indices 1 and 2, trade 2 is past
            // the limit, so 1 is returned.
            int intLength = trades.Count;
            if (intLength <= 0)
            {
                return null;
            }

            int? intRet = null;

            // Moving the limit to the next midnight makes the end day inclusive for trades at any
            // time of day.
            date = date.Date.AddDays(1);

            int Index1 = 0;
            int iMean = intLength - 1;
            int iM = 0;
            while (true)
            {
                iM = Index1 + (iMean - Index1) / 2;
                if (date <= trades[iM].ExitDateTime)
                {
                    iMean = iM;
                }
                else
                {
                    Index1 = iM;
                }

                if (iMean - Index1 <= 1)
                {
                    // When the first candidate already exits after the limit, no trade qualifies.
                    if (date < trades[Index1].ExitDateTime)
                    {
                        intRet = null;
                    }
                    else if (date == trades[Index1].ExitDateTime)
                    {
                        // A trade exiting exactly at the limit belongs to the next day, so the
                        // index before it is taken, or null when it is the very first trade.
                        if (Index1 > 0)
                        {
                            intRet = Index1 - 1;
                        }
                        else
                        {
                            intRet = null;
                        }
                    }
                    else if (date <= trades[iMean].ExitDateTime)
                    {
                        intRet = Index1;
                    }
                    else
                    {
                        intRet = iMean;
                    }

                    break;
                }
            }

            return intRet;
        }

        #endregion


        #region EE开放函数，用来返回需要保存或者预加载的日线数据

        //经用户选择，返回指定品种需要保存的日线数据
        internal static System.Collections.Generic.List<mentor.Workers.ServerContextWorker> ResolveAttribute(System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter> last, byte indexselection)
        {
            // This builds the daily-data entries to save for the selected items: one entry per
            // product, trading date and kind (instanceWrapper), skipping any entry whose target
            // file already exists with content. For m_WriterContainer 3 or 4 the whole listing
            // comes from CollectAttribute instead.
            if (mentor.Visitors.AdapterContainer.m_WriterContainer == 3 || mentor.Visitors.AdapterContainer.m_WriterContainer == 4)//月
            {
                return CollectAttribute(last, indexselection);
            }

            System.Collections.Generic.List<mentor.Workers.ServerContextWorker> wKeepTradeDate = new System.Collections.Generic.List<mentor.Workers.ServerContextWorker>();
            int i, p, q;
            string stt;

            for (i = 0; i < last.Count; i++)
            {
                // p indexes mdlRunFormula2.Product by the item's product id. Its ProductTradeDate
                // array is walked in stored order, and the break below treats that order as
                // ascending.
                p = mdlRunFormula2.getProductIndex(last[i]._SetterError);
                for (q = 0; q < mdlRunFormula2.Product[p].ProductTradeDate.Length; q++)
                {
                    mentor.Workers.ServerContextWorker oneKeepTradeDate;
                    oneKeepTradeDate = new mentor.Workers.ServerContextWorker();

                    // Only dates on or after the item's _WatcherError get the kind chosen by
                    // indexselection: 0 when indexselection is 0, otherwise 1.
                    if (mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate >= last[i]._WatcherError)
                    {
                        if (mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate > last[i].roleError)
                        {
                            // A date past the item's roleError ends the scan for this item, so
                            // dates up to and including roleError are listed.
                            break;//不超过结束日期
                        }

                        // The path joins the data folder, the product id twice and a date code
                        // from GetCode with constant pieces from CollectWrapper. The two kinds use
                        // different pieces, so they name different files.
                        if (indexselection == 0)
                        {
                            stt = mentor.Visitors.AdapterContainer._HelperContainer + last[i]._SetterError + mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26886078) + last[i]._SetterError + mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875156121) + mentor.Visitors.AdapterContainer.GetCode(mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate) + mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654119674);
                            oneKeepTradeDate.dispatcherWrapper = last[i]._SetterError;
                            oneKeepTradeDate._ReaderWrapper = mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate;
                            oneKeepTradeDate.instanceWrapper = 0;
                            oneKeepTradeDate.methodWrapper = stt;
                        }
                        else
                        {
                            stt = mentor.Visitors.AdapterContainer._HelperContainer + last[i]._SetterError + mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265176088) + last[i]._SetterError + mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239791047) + mentor.Visitors.AdapterContainer.GetCode(mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate) + mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111657695);
                            oneKeepTradeDate.dispatcherWrapper = last[i]._SetterError;
                            oneKeepTradeDate._ReaderWrapper = mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate;
                            oneKeepTradeDate.instanceWrapper = 1;
                            oneKeepTradeDate.methodWrapper = stt;
                        }
                    }
                    else
                    {
                        // Trading dates before the item's start are always listed as kind 1,
                        // whatever indexselection is.
                        stt = mentor.Visitors.AdapterContainer._HelperContainer + last[i]._SetterError + mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011617015) + last[i]._SetterError + mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335204467) + mentor.Visitors.AdapterContainer.GetCode(mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate) + mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845635291);
                        oneKeepTradeDate.dispatcherWrapper = last[i]._SetterError;
                        oneKeepTradeDate._ReaderWrapper = mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate;
                        oneKeepTradeDate.instanceWrapper = 1;
                        oneKeepTradeDate.methodWrapper = stt;
                    }

                    // A backward linear scan looks for an entry with the same product, date and
                    // kind. Items sharing a product would otherwise add the same date twice.
                    int j = wKeepTradeDate.Count - 1;
                    for (; j >= 0; j--)
                    {
                        if (oneKeepTradeDate.dispatcherWrapper == wKeepTradeDate[j].dispatcherWrapper && oneKeepTradeDate._ReaderWrapper == wKeepTradeDate[j]._ReaderWrapper && oneKeepTradeDate.instanceWrapper == wKeepTradeDate[j].instanceWrapper)
                        {
                            break;
                        }
                    }

                    if (j < 0)
                    {
                        wKeepTradeDate.Add(oneKeepTradeDate);
                    }
                }
            }

            //剔除已存在且非空的数据文件，只返回需要保存的数据
            for (int i1 = wKeepTradeDate.Count - 1; i1 >= 0; i1--)
            {
                // Only missing or zero-length files remain. Walking backwards keeps RemoveAt from
                // skipping entries.
                if (System.IO.File.Exists(wKeepTradeDate[i1].methodWrapper) && (new System.IO.FileInfo(wKeepTradeDate[i1].methodWrapper).Length > 0))
                {
                    wKeepTradeDate.RemoveAt(i1);
                }
            }

            return wKeepTradeDate;
        }

        //月或年线
        internal static System.Collections.Generic.List<mentor.Workers.ServerContextWorker> CollectAttribute(System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter> init, byte indexselection)
        {
            // This is the monthly listing. For each item it walks the product's trading dates from
            // the first stored date to the earlier of roleError and the last stored date. At the
            // first trading date of each calendar month it lists a file built with CalcCode, when
            // that file is missing or empty. Every entry it makes is kind 1.
            System.Collections.Generic.List<mentor.Workers.ServerContextWorker> token_serial = new System.Collections.Generic.List<mentor.Workers.ServerContextWorker>();
            int i;
            string text;
            for (i = 0; i < init.Count; i++)
            {
                int p = mdlRunFormula2.getProductIndex(init[i]._SetterError);

                // A product with no stored trading dates would break the last-date lookup below,
                // so it is skipped.
                if (mdlRunFormula2.Product[p].ProductTradeDate.Length == 0)
                {
                    continue;//网络未下载数据或者数据有问题
                }

                // dtmEnd is the earlier of the item's end and the last stored trading date.
                // PublishDic turns both bounds into indices into ProductTradeDate.
                DateTime dtmEnd = init[i].roleError < mdlRunFormula2.Product[p].ProductTradeDate[mdlRunFormula2.Product[p].ProductTradeDate.Length - 1].TradeDate ? init[i].roleError : mdlRunFormula2.Product[p].ProductTradeDate[mdlRunFormula2.Product[p].ProductTradeDate.Length - 1].TradeDate;
                int intEndIndex = mdlRunFormula2.PublishDic(p, dtmEnd);
                DateTime dtmCurr = mdlRunFormula2.Product[p].ProductTradeDate[0].TradeDate;
                int intBeginIndex = mdlRunFormula2.PublishDic(p, dtmCurr);
                // dtmPrev starts at SYBeginDate, so the first date counts as a new month unless it
                // falls in the same year and month as SYBeginDate.
                DateTime dtmPrev = mdlRunFormula2.SYBeginDate;
                for (int q = intBeginIndex; q <= intEndIndex; q++)
                {
                    dtmCurr = mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate;
                    // Year and month are compared separately, so a January date after a December
                    // date counts as a change even though the month number drops.
                    if (dtmCurr.Year != dtmPrev.Year || dtmCurr.Month != dtmPrev.Month)
                    {
                        text = mentor.Visitors.AdapterContainer._HelperContainer + init[i]._SetterError + mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217878940) + init[i]._SetterError + mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239791047) + mentor.Visitors.AdapterContainer.CalcCode(mdlRunFormula2.Product[p].ProductTradeDate[q].TradeDate) + mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26962978);
                        // A missing file is listed. An existing file is listed only when it is
                        // empty, as handled in the branch below.
                        if (!System.IO.File.Exists(text))
                        {
                            mentor.Workers.ServerContextWorker token3 = new mentor.Workers.ServerContextWorker();
                            token3.dispatcherWrapper = init[i]._SetterError;
                            // AddDays(1 − Day) moves the date to the first of its month; the 17th
                            // moves back 16 days.
                            token3._ReaderWrapper = dtmCurr.AddDays(1 - dtmCurr.Day);
                            token3.instanceWrapper = 1;
                            token3.methodWrapper = text;
                            token_serial.Add(token3);
                        }
                        else
                        {
                            // An existing file with content needs no entry; an empty one is listed
                            // again, like a missing one.
                            if (new System.IO.FileInfo(text).Length > 0)
                            {
                                //文件存在
                            }
                            else
                            {
                                mentor.Workers.ServerContextWorker w2 = new mentor.Workers.ServerContextWorker();
                                w2.dispatcherWrapper = init[i]._SetterError;
                                w2._ReaderWrapper = dtmCurr.AddDays(1 - dtmCurr.Day);
                                w2.instanceWrapper = 1;
                                w2.methodWrapper = text;
                                token_serial.Add(w2);
                            }
                        }
                    }

                    dtmPrev = dtmCurr;
                }
            }

            return token_serial;
        }

        #endregion


        #region FA保存输入参数文件

        //输入参数文件的序列化
        internal static int InvokeAttribute(mentor.Shared.DicPrototype info)
        {
            // This serialises a parameter set with all its accounts and trades into one file named
            // after valuePrototype, and returns the number of bytes written. A first pass sums the
            // exact size of every field, and a second pass copies the fields in the same order. A
            // field added to one pass must be added to the other and to SelectAttribute.
            // valuePrototype is forced to begin with a CollectWrapper prefix, and the caller's
            // object keeps that change.
            if (!info.valuePrototype.StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28336486)))
            {
                info.valuePrototype = mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95830314) + info.valuePrototype;
            }

            int intHoldPosCost_start;
            byte[] datatest;
            int len1 = 0; len1 += sizeof(int);//系统版本号
            len1 += sizeof(int); //结果文件中个字段起始地址
            len1 += 2;//记录当前外挂系统所有参数sizeof(short)==2
            datatest = System.Text.Encoding.Unicode.GetBytes(info.valuePrototype);
            len1 += datatest.Length;
            // The sizes from here follow the write order: the taskPrototype byte, the
            // wrapperPrototype byte, the m_PredicatePrototype day offset and seconds, and the
            // 4-byte length of _ValPrototype, the only string in this layout with an int length
            // prefix.
            len1 += 1;
            len1 += 1;
            len1 += 4;
            len1 += 4;
            len1 += 4;
            datatest = System.Text.Encoding.Unicode.GetBytes(info._ValPrototype);
            len1 += datatest.Length;
            // Next come structPrototype, refPrototype, candidatePrototype and setterPrototype at 4
            // bytes each, _WatcherPrototype at 8, m_RolePrototype at 1, three 4-byte ints, and the
            // 2-byte length of _RulesPrototype.
            len1 += 4;
            len1 += 4;
            len1 += 4;
            len1 += 4;
            len1 += 8;
            len1 += 1;
            len1 += 4;
            len1 += 4;
            len1 += 4;
            len1 += 2;
            datatest = System.Text.Encoding.Unicode.GetBytes(info._RulesPrototype);
            len1 += datatest.Length;
            // Each item takes a 2-byte name length, the UTF-16 name and two 4-byte day offsets.
            // Each utility entry takes a 2-byte length, its name and four doubles.
            len1 += 4;
            for (int i = 0; i < info.itemPrototype.Count; i++)
            {
                len1 += 2;
                datatest = System.Text.Encoding.Unicode.GetBytes(info.itemPrototype[i].m_PredicateError);
                len1 += datatest.Length;
                len1 += 4;
                len1 += 4;
            }
            len1 += 4;
            for (int i = 0; i < info.utilsPrototype.Count; i++)
            {
                len1 += 2;
                datatest = System.Text.Encoding.Unicode.GetBytes(info.utilsPrototype[i].m_ConfigError);
                len1 += datatest.Length;
                len1 += 8;
                len1 += 8;
                len1 += 8;
                len1 += 8;
            }

            // The offset is taken before the account count, so a header-only reader that stops
            // here still gets the item and utility lists complete.
            intHoldPosCost_start = len1;
            len1 += 4;//账户数
            for (int i = 0; i < info.m_CreatorPrototype.Count; i++)
            {
                len1 += 2;
                datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].m_TokenError);
                len1 += datatest.Length;//合约ID
                // Each account adds two day offsets, m_ParameterError and the parameter count, at
                // 4 bytes each, after its length-prefixed instrument code.
                len1 += 4;
                len1 += 4;
                len1 += 4;
                len1 += 4;

                //参数数目
                for (int j = 0; j < info.m_CreatorPrototype[i].m_PrinterError.Length; j++)
                {
                    len1 += 2;
                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].m_PrinterError[j]._CreatorError);
                    len1 += datatest.Length;
                    len1 += 8;
                }


                //成交数目
                len1 += 4;
                // Each trade takes two length-prefixed ids, a direction byte, seven 4-byte values
                // (two day offsets, two second counts, two prices, lots), three doubles, two
                // floats and two more length-prefixed strings.
                for (int j = 0; j < info.m_CreatorPrototype[i].definitionError.Count; j++)
                {
                    len1 += 2;
                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].definitionError[j].ProductID);
                    len1 += datatest.Length;
                    len1 += 2;
                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].definitionError[j].InstrumentID);
                    len1 += datatest.Length;
                    len1 += 1;
                    len1 += 4;
                    len1 += 4;
                    len1 += 4;
                    len1 += 4;
                    len1 += 4;
                    len1 += 4;
                    len1 += 4;
                    len1 += 8;


                    len1 += 8;

                    len1 += 8;

                    len1 += 4;
                    len1 += 4;

                    len1 += 2;
                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].definitionError[j].FormulaName);
                    len1 += datatest.Length;

                    len1 += 2;
                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].definitionError[j].Memo);
                    len1 += datatest.Length;
                }
            }

            byte[] ret;
            ret = new byte[len1];
            len1 = 0;

            // Files written here always start with the int 8521302, and SelectAttribute skips it
            // without checking.
            System.Array.Copy(BitConverter.GetBytes(8521302), 0, ret, len1, 4);
            len1 += 4;

            System.Array.Copy(BitConverter.GetBytes(intHoldPosCost_start), 0, ret, len1, 4);
            len1 += 4;

            datatest = System.Text.Encoding.Unicode.GetBytes(info.valuePrototype);
            // String lengths are byte counts of the UTF-16 text stored as 16-bit values, so each
            // string must stay under 32768 bytes to read back correctly.
            System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
            len1 += 2;
            System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
            len1 += datatest.Length;

            // Flags take one byte each; SelectAttribute reads the value 1 as true and anything
            // else as false.
            ret[len1] = (info.taskPrototype ? (byte)1 : (byte)0);
            len1++;

            ret[len1] = info.wrapperPrototype;
            len1++;

            //下单日期、时间
            System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, info.m_PredicatePrototype.Date)), 0, ret, len1, 4);
            len1 += 4;

            System.Array.Copy(BitConverter.GetBytes((int)info.m_PredicatePrototype.TimeOfDay.TotalSeconds), 0, ret, len1, 4);
            len1 += 4;

            datatest = System.Text.Encoding.Unicode.GetBytes(info._ValPrototype);
            // _ValPrototype's length is written as a full int, matching the 4-byte read in
            // SelectAttribute.
            System.Array.Copy(BitConverter.GetBytes(datatest.Length), 0, ret, len1, 4);
            len1 += 4;
            System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
            len1 += datatest.Length;

            System.Array.Copy(BitConverter.GetBytes(info.structPrototype), 0, ret, len1, 4);
            len1 += 4;

            System.Array.Copy(BitConverter.GetBytes(info.refPrototype), 0, ret, len1, 4);
            len1 += 4;

            System.Array.Copy(BitConverter.GetBytes(info.candidatePrototype), 0, ret, len1, 4);
            len1 += 4;

            System.Array.Copy(BitConverter.GetBytes(info.setterPrototype), 0, ret, len1, 4);
            len1 += 4;

            System.Array.Copy(BitConverter.GetBytes(info._WatcherPrototype), 0, ret, len1, 8);
            len1 += 8;

            ret[len1] = info.m_RolePrototype;
            len1++;

            System.Array.Copy(BitConverter.GetBytes(info.threadPrototype), 0, ret, len1, 4);
            len1 += 4;

            System.Array.Copy(BitConverter.GetBytes(info.publisherPrototype), 0, ret, len1, 4);
            len1 += 4;

            System.Array.Copy(BitConverter.GetBytes(info.m_ConfigPrototype), 0, ret, len1, 4);
            len1 += 4;

            datatest = System.Text.Encoding.Unicode.GetBytes(info._RulesPrototype);
            // Only the low two bytes of the int length are copied. On little-endian platforms
            // these equal the 16-bit value the readers expect.
            System.Array.Copy(BitConverter.GetBytes(datatest.Length), 0, ret, len1, 2);
            len1 += 2;
            System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
            len1 += datatest.Length;

            System.Array.Copy(BitConverter.GetBytes(info.itemPrototype.Count), 0, ret, len1, 4);
            len1 += 4;
            for (int i = 0; i < info.itemPrototype.Count; i++)
            {
                datatest = System.Text.Encoding.Unicode.GetBytes(info.itemPrototype[i].m_PredicateError);
                System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
                len1 += 2;
                System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
                len1 += datatest.Length;


                // Item dates keep only their date part; any time of day is dropped on the round
                // trip.
                System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, info.itemPrototype[i]._WatcherError.Date)), 0, ret, len1, 4);
                len1 += 4;
                System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, info.itemPrototype[i].roleError.Date)), 0, ret, len1, 4);
                len1 += 4;
            }

            System.Array.Copy(BitConverter.GetBytes(info.utilsPrototype.Count), 0, ret, len1, 4);
            len1 += 4;
            for (int i = 0; i < info.utilsPrototype.Count; i++)
            {
                datatest = System.Text.Encoding.Unicode.GetBytes(info.utilsPrototype[i].m_ConfigError);
                System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
                len1 += 2;
                System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
                len1 += datatest.Length;
                System.Array.Copy(BitConverter.GetBytes(info.utilsPrototype[i].m_ValError), 0, ret, len1, 8);
                len1 += 8;
                System.Array.Copy(BitConverter.GetBytes(info.utilsPrototype[i]._StructError), 0, ret, len1, 8);
                len1 += 8;
                System.Array.Copy(BitConverter.GetBytes(info.utilsPrototype[i].refError), 0, ret, len1, 8);
                len1 += 8;
                System.Array.Copy(BitConverter.GetBytes(info.utilsPrototype[i].itemError), 0, ret, len1, 8);
                len1 += 8;
            }

            System.Array.Copy(BitConverter.GetBytes(info.m_CreatorPrototype.Count), 0, ret, len1, 4);
            len1 += 4;
            for (int i = 0; i < info.m_CreatorPrototype.Count; i++)
            {
                datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].m_TokenError);
                System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
                len1 += 2;
                System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
                len1 += datatest.Length;

                // Account dates are stored as day offsets only, so they come back at midnight.
                System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, info.m_CreatorPrototype[i].factoryError.Date)), 0, ret, len1, 4);
                len1 += 4;
                System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, info.m_CreatorPrototype[i]._RecordError.Date)), 0, ret, len1, 4);
                len1 += 4;
                System.Array.Copy(BitConverter.GetBytes(info.m_CreatorPrototype[i].m_ParameterError), 0, ret, len1, 4);
                len1 += 4;

                //参数数目
                System.Array.Copy(BitConverter.GetBytes(info.m_CreatorPrototype[i].m_PrinterError.Length), 0, ret, len1, 4);
                len1 += 4;
                for (int j = 0; j < info.m_CreatorPrototype[i].m_PrinterError.Length; j++)
                {
                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].m_PrinterError[j]._CreatorError);
                    System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
                    len1 += 2;
                    System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
                    len1 += datatest.Length;
                    System.Array.Copy(BitConverter.GetBytes(info.m_CreatorPrototype[i].m_PrinterError[j].m_IteratorError), 0, ret, len1, 8);
                    len1 += 8;
                }

                //成交数目
                System.Array.Copy(BitConverter.GetBytes(info.m_CreatorPrototype[i].definitionError.Count), 0, ret, len1, 4);
                len1 += 4;
                for (int j = 0; j < info.m_CreatorPrototype[i].definitionError.Count; j++)
                {
                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].definitionError[j].ProductID);
                    System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
                    len1 += 2;
                    System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
                    len1 += datatest.Length;
                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].definitionError[j].InstrumentID);
                    System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
                    len1 += 2;
                    System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
                    len1 += datatest.Length;

                    // The direction is written as one byte, 1 or 0. On little-endian platforms the
                    // first byte of the short's encoding carries it.
                    System.Array.Copy(BitConverter.GetBytes((short)(byte)(info.m_CreatorPrototype[i].definitionError[j].FshDirection ? 1 : 0)), 0, ret, len1, 1);
                    len1 += 1;
                    System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, info.m_CreatorPrototype[i].definitionError[j].EntryDateTime.Date)), 0, ret, len1, 4);
                    len1 += 4;
                    System.Array.Copy(BitConverter.GetBytes((int)info.m_CreatorPrototype[i].definitionError[j].EntryDateTime.TimeOfDay.TotalSeconds), 0, ret, len1, 4);
                    len1 += 4;
                    System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, info.m_CreatorPrototype[i].definitionError[j].ExitDateTime.Date)), 0, ret, len1, 4);
                    len1 += 4;
                    System.Array.Copy(BitConverter.GetBytes((int)info.m_CreatorPrototype[i].definitionError[j].ExitDateTime.TimeOfDay.TotalSeconds), 0, ret, len1, 4);
                    len1 += 4;
                    // Prices are narrowed to float, and the fee and slippage amounts further down
                    // likewise, so any precision beyond float is lost on the round trip.
                    System.Array.Copy(BitConverter.GetBytes((float)info.m_CreatorPrototype[i].definitionError[j].EntryPrice), 0, ret, len1, 4);
                    len1 += 4;
                    System.Array.Copy(BitConverter.GetBytes((float)info.m_CreatorPrototype[i].definitionError[j].ExitPrice), 0, ret, len1, 4);
                    len1 += 4;
                    System.Array.Copy(BitConverter.GetBytes((int)info.m_CreatorPrototype[i].definitionError[j].TradeQty), 0, ret, len1, 4);
                    len1 += 4;
                    System.Array.Copy(BitConverter.GetBytes((double)info.m_CreatorPrototype[i].definitionError[j].ProfitAmount), 0, ret, len1, 8);
                    len1 += 8;
                    System.Array.Copy(BitConverter.GetBytes((double)info.m_CreatorPrototype[i].definitionError[j].MaxAmount), 0, ret, len1, 8);
                    len1 += 8;
                    System.Array.Copy(BitConverter.GetBytes((double)info.m_CreatorPrototype[i].definitionError[j].MinAmount), 0, ret, len1, 8);
                    len1 += 8;
                    System.Array.Copy(BitConverter.GetBytes((float)info.m_CreatorPrototype[i].definitionError[j].FeeAmount), 0, ret, len1, 4);
                    len1 += 4;
                    System.Array.Copy(BitConverter.GetBytes((float)info.m_CreatorPrototype[i].definitionError[j].SlipAmount), 0, ret, len1, 4);
                    len1 += 4;

                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].definitionError[j].FormulaName);
                    System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
                    len1 += 2;
                    System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
                    len1 += datatest.Length;

                    datatest = System.Text.Encoding.Unicode.GetBytes(info.m_CreatorPrototype[i].definitionError[j].Memo);
                    System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, len1, 2);
                    len1 += 2;
                    System.Array.Copy(datatest, 0, ret, len1, datatest.Length);
                    len1 += datatest.Length;
                }
            }

            FileStream fileStream1;
            // FileMode.Create replaces any existing file of that name. The file extension comes
            // from CollectWrapper.
            fileStream1 = new FileStream(mentor.Visitors.AdapterContainer._BroadcasterContainer + info.valuePrototype.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495851162), FileMode.Create);
            fileStream1.Position = 0;
            fileStream1.Write(ret, 0, ret.Length);
            fileStream1.Flush();
            fileStream1.Close();

            return ret.Length;
        }

        #endregion


        #region G1读输入参数文件

        /// <summary>
        /// This reads back a file written by InvokeAttribute, field by field in the same order. A
        /// missing file, or one shorter than 4 bytes, yields a new DicPrototype with default
        /// values. _SystemPrototype records the file length.
        /// </summary>
        internal static mentor.Shared.DicPrototype SelectAttribute(string setup)
        {
            string hn = mentor.Visitors.AdapterContainer._BroadcasterContainer + setup.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510991945);
            if (!System.IO.File.Exists(hn))
            {
                return new mentor.Shared.DicPrototype();
            }

            FileStream fs = new FileStream(hn, FileMode.Open);
            int len = (int)fs.Length;
            if (len < sizeof(int))
            {
                fs.Close();
                return new mentor.Shared.DicPrototype();
            }

            byte[] s = new byte[len];
            fs.Position = 0;
            // The whole file is read into memory with one Read call, and all offsets below index
            // that buffer directly.
            fs.Read(s, 0, len);
            fs.Close();

            mentor.Shared.DicPrototype parameters;
            parameters = new mentor.Shared.DicPrototype();
            parameters._SystemPrototype = len;

            short ihh8;
            int Count3;
            int i;
            int VersionNo = 0;
            int l8;
            int intHoldPosCost_start = System.BitConverter.ToInt32(s, VersionNo);
            // Both header ints are skipped. Parsing follows the fixed layout and does not use the
            // stored offset.
            VersionNo += sizeof(int);//系统版本号
            VersionNo += sizeof(int);//原系统结果文件起始地址

            //记录当前外挂系统所有参数sizeof(short)==2
            ihh8 = System.BitConverter.ToInt16(s, VersionNo);
            VersionNo += sizeof(short);
            // Encoding.Unicode.GetString takes a byte count, so each length prefix is the UTF-16
            // byte length that InvokeAttribute wrote.
            parameters.valuePrototype = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
            VersionNo += ihh8;

            // Only the byte value 1 reads as true here, while the trade direction below treats any
            // nonzero byte as true.
            parameters.taskPrototype = s[VersionNo] == 1 ? true : false;
            VersionNo += 1;

            parameters.wrapperPrototype = s[VersionNo];
            VersionNo += 1;

            // The date is rebuilt from the day offset and then the seconds into the day, reversing
            // the split made when writing.
            parameters.m_PredicatePrototype = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
            VersionNo += sizeof(int);
            parameters.m_PredicatePrototype = parameters.m_PredicatePrototype.AddSeconds(System.BitConverter.ToInt32(s, VersionNo));
            VersionNo += sizeof(int);

            l8 = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);
            parameters._ValPrototype = System.Text.Encoding.Unicode.GetString(s, VersionNo, l8);
            VersionNo += l8;

            parameters.structPrototype = System.BitConverter.ToSingle(s, VersionNo);
            VersionNo += sizeof(Single);

            parameters.refPrototype = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);

            parameters.candidatePrototype = System.BitConverter.ToSingle(s, VersionNo);
            VersionNo += sizeof(Single);

            parameters.setterPrototype = System.BitConverter.ToSingle(s, VersionNo);
            VersionNo += sizeof(Single);

            parameters._WatcherPrototype = System.BitConverter.ToDouble(s, VersionNo);
            VersionNo += sizeof(double);

            parameters.m_RolePrototype = s[VersionNo];
            VersionNo += sizeof(byte);

            parameters.threadPrototype = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);

            parameters.publisherPrototype = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);

            parameters.m_ConfigPrototype = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);

            ihh8 = System.BitConverter.ToInt16(s, VersionNo);
            VersionNo += sizeof(short);
            parameters._RulesPrototype = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
            VersionNo += ihh8;


            Count3 = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);
            parameters.itemPrototype = new System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter>();
            for (i = 0; i < Count3; i++)//循环读取所选择品种的信息
            {
                mentor.Adapter.RulesManagerAdapter w1 = new mentor.Adapter.RulesManagerAdapter();

                ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                VersionNo += sizeof(short);
                w1.m_PredicateError = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                VersionNo += ihh8;
                // The instrument name and product id come from the instrument table. When the code
                // is not found (index below 0), both keep their defaults.
                int intInstrument = mdlRunFormula2.getInstrumentIndex(w1.m_PredicateError);
                if (intInstrument >= 0)
                {
                    w1.m_SystemError = mdlRunFormula2.Instrument[intInstrument].InstrumentName;
                    w1._SetterError = mdlRunFormula2.Instrument[intInstrument].ProductID;
                }

                // Item dates are rebuilt from day offsets and carry no time of day.
                w1._WatcherError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                VersionNo += sizeof(int);
                w1.roleError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                VersionNo += sizeof(int);

                parameters.itemPrototype.Add(w1);
            }

            Count3 = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);
            parameters.utilsPrototype = new System.Collections.Generic.List<mentor.Managers.MockBridgeManager>();
            for (i = 0; i < Count3; i++)
            {
                mentor.Managers.MockBridgeManager w1 = new mentor.Managers.MockBridgeManager();

                ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                VersionNo += sizeof(short);
                w1.m_ConfigError = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                VersionNo += ihh8;
                w1.m_ValError = System.BitConverter.ToDouble(s, VersionNo);
                VersionNo += sizeof(double);
                w1._StructError = System.BitConverter.ToDouble(s, VersionNo);
                VersionNo += sizeof(double);
                w1.refError = System.BitConverter.ToDouble(s, VersionNo);
                VersionNo += sizeof(double);
                w1.itemError = System.BitConverter.ToDouble(s, VersionNo);
                VersionNo += sizeof(double);

                parameters.utilsPrototype.Add(w1);
            }

            Count3 = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);
            parameters.m_CreatorPrototype = new System.Collections.Generic.List<mentor.Visitors.StubBridgeVisitor>();
            for (i = 0; i < Count3; i++)//读取账户信息
            {
                mentor.Visitors.StubBridgeVisitor w1 = new mentor.Visitors.StubBridgeVisitor();

                ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                VersionNo += sizeof(short);
                w1.m_TokenError = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                VersionNo += ihh8;
                // An account whose instrument code is not in the table keeps a default
                // initializerError, so AwakeAttribute's product filter cannot select it.
                int intInstrument = mdlRunFormula2.getInstrumentIndex(w1.m_TokenError);
                if (intInstrument >= 0)
                {
                    w1.m_DecoratorError = mdlRunFormula2.Instrument[intInstrument].InstrumentName;
                    w1.initializerError = mdlRunFormula2.Instrument[intInstrument].ProductID;
                }

                w1.factoryError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                VersionNo += sizeof(int);
                w1._RecordError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                VersionNo += sizeof(int);
                w1.m_ParameterError = System.BitConverter.ToSingle(s, VersionNo);
                VersionNo += sizeof(Single);

                int Count1 = System.BitConverter.ToInt32(s, VersionNo);
                VersionNo += sizeof(int);

                // The array is sized from the stored count, and its elements are filled in place
                // by index in the order they were written.
                w1.m_PrinterError = new mentor.Composer.MapIssuerComp[Count1];
                for (int j = 0; j < Count1; j++)
                {
                    ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                    VersionNo += sizeof(short);
                    w1.m_PrinterError[j]._CreatorError = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                    VersionNo += ihh8;
                    w1.m_PrinterError[j].m_IteratorError = System.BitConverter.ToDouble(s, VersionNo);
                    VersionNo += sizeof(double);
                }


                Count1 = System.BitConverter.ToInt32(s, VersionNo);
                VersionNo += sizeof(int);
                w1.definitionError = new System.Collections.Generic.List<mentor.struOptimizeFinish>();
                for (int j = 0; j < Count1; j++)
                {
                    mentor.struOptimizeFinish onestrOptimizeResult = new mentor.struOptimizeFinish();

                    ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                    VersionNo += sizeof(short);
                    onestrOptimizeResult.ProductID = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                    VersionNo += ihh8;

                    ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                    VersionNo += sizeof(short);
                    onestrOptimizeResult.InstrumentID = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                    VersionNo += ihh8;

                    // Any nonzero byte reads as true.
                    onestrOptimizeResult.FshDirection = s[VersionNo] == 0 ? false : true;
                    VersionNo += sizeof(byte);

                    onestrOptimizeResult.EntryDateTime = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                    VersionNo += sizeof(int);
                    onestrOptimizeResult.EntryDateTime = onestrOptimizeResult.EntryDateTime.AddSeconds(System.BitConverter.ToInt32(s, VersionNo));
                    VersionNo += sizeof(int);

                    onestrOptimizeResult.ExitDateTime = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                    VersionNo += sizeof(int);
                    onestrOptimizeResult.ExitDateTime = onestrOptimizeResult.ExitDateTime.AddSeconds(System.BitConverter.ToInt32(s, VersionNo));
                    VersionNo += sizeof(int);

                    onestrOptimizeResult.EntryPrice = System.BitConverter.ToSingle(s, VersionNo);
                    VersionNo += sizeof(Single);

                    onestrOptimizeResult.ExitPrice = System.BitConverter.ToSingle(s, VersionNo);
                    VersionNo += sizeof(Single);

                    onestrOptimizeResult.TradeQty = System.BitConverter.ToInt32(s, VersionNo);
                    VersionNo += sizeof(int);

                    onestrOptimizeResult.ProfitAmount = System.BitConverter.ToDouble(s, VersionNo);
                    VersionNo += sizeof(double);

                    onestrOptimizeResult.MaxAmount = System.BitConverter.ToDouble(s, VersionNo);
                    VersionNo += sizeof(double);

                    onestrOptimizeResult.MinAmount = System.BitConverter.ToDouble(s, VersionNo);
                    VersionNo += sizeof(double);

                    onestrOptimizeResult.FeeAmount = System.BitConverter.ToSingle(s, VersionNo);
                    VersionNo += sizeof(Single);

                    onestrOptimizeResult.SlipAmount = System.BitConverter.ToSingle(s, VersionNo);
                    VersionNo += sizeof(Single);

                    ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                    VersionNo += sizeof(short);
                    onestrOptimizeResult.FormulaName = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                    VersionNo += ihh8;

                    ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                    VersionNo += sizeof(short);
                    onestrOptimizeResult.Memo = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                    VersionNo += ihh8;

                    w1.definitionError.Add(onestrOptimizeResult);
                }

                parameters.m_CreatorPrototype.Add(w1);
            }

            return parameters;
        }

        #endregion


        #region 测算日期

        //取得数据目录下所有输入参数文件的头部信息
        internal static System.Collections.Generic.List<mentor.Shared.DicPrototype> ComputeAttribute()
        {
            // This lists every file in the data folder that matches a CollectWrapper pattern and
            // reads only its header, up to the offset stored in the second int, so accounts and
            // trades are never loaded. Each entry's _SystemPrototype holds the full file length,
            // and the result is sorted by m_PredicatePrototype.
            System.Collections.Generic.List<mentor.Shared.DicPrototype> parameter_array;
            parameter_array = new System.Collections.Generic.List<mentor.Shared.DicPrototype>();

            string[] files;
            files = Directory.GetFiles(mentor.Visitors.AdapterContainer._BroadcasterContainer, mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216411562));

            int hl8;
            for (int k = 0; k < files.Length; k++)
            {
                FileStream fs = new FileStream(files[k], FileMode.Open);
                hl8 = (int)fs.Length;

                // The first 8 bytes give the leading int and the header length. The file is then
                // reread from position 0 for exactly that many bytes.
                byte[] s = new byte[8];
                fs.Position = 0;
                fs.Read(s, 0, s.Length);

                int VersionNo = BitConverter.ToInt32(s, 0);
                int intHoldPosCost_start = BitConverter.ToInt32(s, 4);

                // The stored offset points just before the account count, so this buffer ends
                // right after the utility list, which is the last thing parsed below.
                s = new byte[intHoldPosCost_start];
                fs.Position = 0;
                fs.Read(s, 0, s.Length);
                fs.Close();

                mentor.Shared.DicPrototype parameters;
                parameters = new mentor.Shared.DicPrototype();
                parameters._SystemPrototype = hl8;

                short ihh8;
                int Count3;

                int I = 0;
                I += sizeof(int);//系统版本号
                I += sizeof(int); //结果文件中个字段起始地址

                //记录当前外挂系统所有参数
                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                parameters.valuePrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                parameters.taskPrototype = s[I] == 1 ? true : false;
                I += 1;

                parameters.wrapperPrototype = s[I];
                I += 1;

                parameters.m_PredicatePrototype = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);
                parameters.m_PredicatePrototype = parameters.m_PredicatePrototype.AddSeconds(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);

                int l8 = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                parameters._ValPrototype = System.Text.Encoding.Unicode.GetString(s, I, l8);
                I += l8;

                parameters.structPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                parameters.refPrototype = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);

                parameters.candidatePrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                parameters.setterPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                parameters._WatcherPrototype = System.BitConverter.ToDouble(s, I);
                I += sizeof(double);

                parameters.m_RolePrototype = s[I];
                I += sizeof(byte);

                parameters.threadPrototype = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);

                parameters.publisherPrototype = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);

                parameters.m_ConfigPrototype = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                parameters._RulesPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                Count3 = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                parameters.itemPrototype = new System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter>();
                for (int i = 0; i < Count3; i++)
                {
                    mentor.Adapter.RulesManagerAdapter w1 = new mentor.Adapter.RulesManagerAdapter();

                    ihh8 = System.BitConverter.ToInt16(s, I);
                    I += sizeof(short);
                    w1.m_PredicateError = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                    I += ihh8;
                    int Idx = mdlRunFormula2.getInstrumentIndex(w1.m_PredicateError);
                    if (Idx >= 0)
                    {
                        w1.m_SystemError = mdlRunFormula2.Instrument[Idx].InstrumentName;
                        w1._SetterError = mdlRunFormula2.Instrument[Idx].ProductID;
                    }

                    w1._WatcherError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                    I += sizeof(int);
                    w1.roleError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                    I += sizeof(int);

                    parameters.itemPrototype.Add(w1);
                }

                Count3 = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                parameters.utilsPrototype = new System.Collections.Generic.List<mentor.Managers.MockBridgeManager>();

                for (int i = 0; i < Count3; i++)
                {
                    mentor.Managers.MockBridgeManager w1 = new mentor.Managers.MockBridgeManager();

                    ihh8 = System.BitConverter.ToInt16(s, I);
                    I += sizeof(short);
                    w1.m_ConfigError = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                    I += ihh8;
                    w1.m_ValError = System.BitConverter.ToDouble(s, I);
                    I += sizeof(double);
                    w1._StructError = System.BitConverter.ToDouble(s, I);
                    I += sizeof(double);
                    w1.refError = System.BitConverter.ToDouble(s, I);
                    I += sizeof(double);
                    w1.itemError = System.BitConverter.ToDouble(s, I);
                    I += sizeof(double);
                    parameters.utilsPrototype.Add(w1);
                }

                // An empty account list marks the entry as header-only.
                parameters.m_CreatorPrototype = new System.Collections.Generic.List<mentor.Visitors.StubBridgeVisitor>();

                parameter_array.Add(parameters);
            }

            //按起始日期排序
            for (int k = 0; k < parameter_array.Count; k++)
            {
                // Bubble sort by m_PredicatePrototype. Swapping only on strictly later dates keeps
                // files with equal dates in directory order; dates [5, 2, 2] become [2, 2, 5] with
                // the two 2s in their original order.
                for (int j = 0; j < parameter_array.Count - 1 - k; j++)
                {
                    if (parameter_array[j].m_PredicatePrototype > parameter_array[j + 1].m_PredicatePrototype)
                    {
                        mentor.Shared.DicPrototype dataHead = parameter_array[j];
                        parameter_array[j] = parameter_array[j + 1];
                        parameter_array[j + 1] = dataHead;
                    }
                }
            }

            return parameter_array;
        }

        //根据条件按顺序生成需要计算的品种
        internal static System.Collections.Generic.List<mentor.Workers.ServerContextWorker> FillAttribute(mentor.Shared.DicPrototype task)
        {
            // This merges the daily-data entries needed for a parameter set. Kind 0 entries come
            // first when refPrototype is 0, then kind 1 entries, and an entry is skipped when its
            // product, date and kind are already present.
            System.Collections.Generic.List<mentor.Workers.ServerContextWorker> out_days = new System.Collections.Generic.List<mentor.Workers.ServerContextWorker>();

            //主力合约
            if (task.refPrototype == 0)
            {
                // ResolveAttribute has already dropped files that exist with content, so only work
                // still to do is listed.
                System.Collections.Generic.List<mentor.Workers.ServerContextWorker> zhuliday = ResolveAttribute(task.itemPrototype, 0);
                for (int i = 0; i < zhuliday.Count; i++)
                {
                    int f = 0;
                    for (; f < out_days.Count; f++)
                    {
                        if (out_days[f].dispatcherWrapper == zhuliday[i].dispatcherWrapper && out_days[f]._ReaderWrapper == zhuliday[i]._ReaderWrapper && out_days[f].instanceWrapper == zhuliday[i].instanceWrapper)
                        {
                            break;
                        }
                    }

                    if (f >= out_days.Count)
                    {
                        out_days.Add(zhuliday[i]);
                    }
                }
            }

            // The kind 1 list is requested in every case, and its entries are checked against all
            // earlier ones, including kind 0 entries.
            System.Collections.Generic.List<mentor.Workers.ServerContextWorker> days = ResolveAttribute(task.itemPrototype, 1);
            for (int i = 0; i < days.Count; i++)
            {
                int f = 0;
                for (; f < out_days.Count; f++)
                {
                    if (out_days[f].dispatcherWrapper == days[i].dispatcherWrapper && out_days[f]._ReaderWrapper == days[i]._ReaderWrapper && out_days[f].instanceWrapper == days[i].instanceWrapper)
                    {
                        break;
                    }
                }

                if (f >= out_days.Count)
                {
                    out_days.Add(days[i]);
                }
            }

            return out_days;
        }
        #endregion


        #region EE传入进度条存储最后一个bar数据

        //根据自动交易结算参数按顺序生成需要计算的品种
        internal static System.Collections.Generic.List<mentor.Workers.ServerContextWorker> RateAttribute(mentor.Resolver.ConfigurationMapperResolver setup)
        {
            // This is the same merge as FillAttribute, but for a settlement parameter set. It runs
            // over the item list of every entry in _EventPrototype, and _TokenizerPrototype
            // decides whether kind 0 entries are gathered first.
            System.Collections.Generic.List<mentor.Workers.ServerContextWorker> out_days = new System.Collections.Generic.List<mentor.Workers.ServerContextWorker>();

            //主力合约
            if (setup._TokenizerPrototype == 0)
            {
                for (int j = 0; j < setup._EventPrototype.Count; j++)
                {
                    System.Collections.Generic.List<mentor.Workers.ServerContextWorker> zhuliday = ResolveAttribute(setup._EventPrototype[j]._SpecificationPrototype, 0);
                    for (int i = 0; i < zhuliday.Count; i++)
                    {
                        int f = 0;
                        for (; f < out_days.Count; f++)
                        {
                            if (out_days[f].dispatcherWrapper == zhuliday[i].dispatcherWrapper && out_days[f]._ReaderWrapper == zhuliday[i]._ReaderWrapper && out_days[f].instanceWrapper == zhuliday[i].instanceWrapper)
                            {
                                break;
                            }
                        }

                        if (f >= out_days.Count)
                        {
                            out_days.Add(zhuliday[i]);
                        }
                    }
                }
            }

            // Kind 1 entries follow for every event, so an entry needed by several events appears
            // once.
            for (int j = 0; j < setup._EventPrototype.Count; j++)
            {
                System.Collections.Generic.List<mentor.Workers.ServerContextWorker> days = ResolveAttribute(setup._EventPrototype[j]._SpecificationPrototype, 1);
                for (int i = 0; i < days.Count; i++)
                {
                    int f = 0;
                    for (; f < out_days.Count; f++)
                    {
                        if (out_days[f].dispatcherWrapper == days[i].dispatcherWrapper && out_days[f]._ReaderWrapper == days[i]._ReaderWrapper && out_days[f].instanceWrapper == days[i].instanceWrapper)
                        {
                            break;
                        }
                    }

                    if (f >= out_days.Count)
                    {
                        out_days.Add(days[i]);
                    }
                }
            }

            return out_days;
        }
        #endregion


        #region G+统计回测画面，实时透视统计（包括清内容）

        //复制参数但不包括成交记录，然后返回
        internal static mentor.Shared.DicPrototype CountAttribute(mentor.Shared.DicPrototype spec)
        {
            // This returns a new parameter set with the same header values and fresh copies of the
            // item and utility entries, but with no accounts. taskPrototype and _RulesPrototype
            // are reset rather than copied. The copy's lists are new objects, so changing them
            // leaves spec's lists alone.
            mentor.Shared.DicPrototype ye;
            ye = new mentor.Shared.DicPrototype();
            ye.valuePrototype = spec.valuePrototype;
            ye.wrapperPrototype = spec.wrapperPrototype;
            ye._SystemPrototype = spec._SystemPrototype;
            ye.m_PredicatePrototype = spec.m_PredicatePrototype;
            ye.refPrototype = spec.refPrototype;
            ye._ValPrototype = spec._ValPrototype;
            ye.structPrototype = spec.structPrototype;
            ye.candidatePrototype = spec.candidatePrototype;
            ye.setterPrototype = spec.setterPrototype;
            ye._WatcherPrototype = spec._WatcherPrototype;
            ye.m_RolePrototype = spec.m_RolePrototype;
            ye.threadPrototype = spec.threadPrototype;
            ye.publisherPrototype = spec.publisherPrototype;
            ye.m_ConfigPrototype = spec.m_ConfigPrototype;
            ye.itemPrototype = new System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter>();
            for (int i = 0; i < spec.itemPrototype.Count; i++)
            {
                mentor.Adapter.RulesManagerAdapter w1 = new mentor.Adapter.RulesManagerAdapter();
                w1.m_PredicateError = spec.itemPrototype[i].m_PredicateError;
                w1.m_SystemError = spec.itemPrototype[i].m_SystemError;
                w1._SetterError = spec.itemPrototype[i]._SetterError;

                w1._WatcherError = spec.itemPrototype[i]._WatcherError;
                w1.roleError = spec.itemPrototype[i].roleError;

                ye.itemPrototype.Add(w1);
            }

            ye.utilsPrototype = new System.Collections.Generic.List<mentor.Managers.MockBridgeManager>();
            for (int i = 0; i < spec.utilsPrototype.Count; i++)
            {
                mentor.Managers.MockBridgeManager w1 = new mentor.Managers.MockBridgeManager();
                w1.m_ConfigError = spec.utilsPrototype[i].m_ConfigError;
                w1.m_ValError = spec.utilsPrototype[i].m_ValError;
                w1._StructError = spec.utilsPrototype[i]._StructError;
                w1.refError = spec.utilsPrototype[i].refError;
                // utilsError is carried over here, although the file writers in this class do not
                // store it.
                w1.utilsError = spec.utilsPrototype[i].utilsError;
                w1.itemError = spec.utilsPrototype[i].itemError;

                ye.utilsPrototype.Add(w1);
            }
            ye.m_CreatorPrototype = new System.Collections.Generic.List<mentor.Visitors.StubBridgeVisitor>();
            ye.taskPrototype = false;
            ye._RulesPrototype = "";
            return ye;
        }
        #endregion

        #region J2读自动交易结算参数

        //读取数据目录下所有自动交易结算参数文件
        internal static System.Collections.Generic.List<mentor.Resolver.ConfigurationMapperResolver> ForgotAttribute()
        {
            // This reads the header of every settlement file in the data folder, up to the offset
            // stored in its second int. That covers the events but not the trades or the equity
            // list. parameterPrototype holds the full file length, and the list is sorted by
            // m_DefinitionPrototype.
            System.Collections.Generic.List<mentor.Resolver.ConfigurationMapperResolver> value = new System.Collections.Generic.List<mentor.Resolver.ConfigurationMapperResolver>();
            string[] files = Directory.GetFiles(mentor.Visitors.AdapterContainer._BroadcasterContainer, mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65307742));

            int hl8;
            for (int k = 0; k < files.Length; k++)
            {
                FileStream fs = new FileStream(files[k], FileMode.Open);
                hl8 = (int)fs.Length;

                // The first 8 bytes are read on their own; the second int gives how many bytes to
                // reread as the header.
                byte[] s = new byte[8];
                fs.Position = 0;
                fs.Read(s, 0, s.Length);

                int VersionNo = BitConverter.ToInt32(s, 0);
                int intHoldPosCost_start = BitConverter.ToInt32(s, 4);

                s = new byte[intHoldPosCost_start];
                fs.Position = 0;
                fs.Read(s, 0, s.Length);
                fs.Close();

                mentor.Resolver.ConfigurationMapperResolver parameters;
                parameters = new mentor.Resolver.ConfigurationMapperResolver();
                parameters.parameterPrototype = hl8;

                short ihh8;
                int Count1, Count2;

                int I = 0;
                I += sizeof(int);//系统版本号
                I += sizeof(int); //结果文件中个字段起始地址

                //记录当前外挂系统所有参数
                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                parameters.iteratorPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                parameters.factoryPrototype = s[I] == 1 ? true : false;
                I += 1;

                parameters.m_TokenPrototype = s[I];
                I += 1;

                parameters.m_DefinitionPrototype = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);
                parameters.m_DefinitionPrototype = parameters.m_DefinitionPrototype.AddSeconds(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);

                parameters._IndexerPrototype = System.BitConverter.ToDouble(s, I);
                I += sizeof(double);

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                parameters.recordPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                parameters._TokenizerPrototype = s[I];
                I += 1;

                // Headers whose leading int is 8521304 or more carry an extra printerPrototype
                // byte. Older ones lack it and get 1.
                if (VersionNo >= 8521304)
                {
                    parameters.printerPrototype = s[I];
                    I += 1;
                }
                else
                {
                    parameters.printerPrototype = 1;
                }

                parameters.globalPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);
                parameters._ObjectPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                Count1 = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                parameters._EventPrototype = new List<mentor.Composer.AttrIssuerComp>();
                for (int i = 0; i < Count1; i++)
                {
                    mentor.Composer.AttrIssuerComp issue1 = new mentor.Composer.AttrIssuerComp();

                    // The event name has a 16-bit length prefix, but _BasePrototype has a 32-bit
                    // one, matching DisableAttribute.
                    int ic = System.BitConverter.ToInt16(s, I);
                    I += sizeof(short);
                    issue1.testsPrototype = System.Text.Encoding.Unicode.GetString(s, I, ic);
                    I += ic;

                    ic = System.BitConverter.ToInt32(s, I);
                    I += sizeof(int);
                    issue1._BasePrototype = System.Text.Encoding.Unicode.GetString(s, I, ic);
                    I += ic;

                    issue1.strategyPrototype = System.BitConverter.ToSingle(s, I);
                    I += sizeof(Single);

                    issue1.m_ConnectionPrototype = s[I];
                    I += sizeof(byte);

                    issue1._AuthenticationPrototype = System.BitConverter.ToInt32(s, I);
                    I += sizeof(int);

                    issue1.m_ExceptionPrototype = System.BitConverter.ToSingle(s, I);
                    I += sizeof(Single);

                    issue1._ServerPrototype = System.BitConverter.ToSingle(s, I);
                    I += sizeof(Single);

                    Count2 = System.BitConverter.ToInt32(s, I);
                    I += sizeof(int);
                    issue1._SpecificationPrototype = new System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter>();
                    for (int j = 0; j < Count2; j++)
                    {
                        mentor.Adapter.RulesManagerAdapter w1 = new mentor.Adapter.RulesManagerAdapter();

                        ihh8 = System.BitConverter.ToInt16(s, I);
                        I += sizeof(short);
                        w1.m_PredicateError = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                        I += ihh8;
                        int Idx = mdlRunFormula2.getInstrumentIndex(w1.m_PredicateError);
                        if (Idx >= 0)
                        {
                            w1.m_SystemError = mdlRunFormula2.Instrument[Idx].InstrumentName;
                            w1._SetterError = mdlRunFormula2.Instrument[Idx].ProductID;
                        }

                        w1._WatcherError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                        I += sizeof(int);
                        w1.roleError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                        I += sizeof(int);

                        issue1._SpecificationPrototype.Add(w1);
                    }

                    Count2 = System.BitConverter.ToInt32(s, I);
                    I += sizeof(int);
                    issue1.m_FacadePrototype = new List<mentor.Mappers.RequestPrototype>();
                    for (int j = 0; j < Count2; j++)
                    {
                        mentor.Mappers.RequestPrototype reference1 = new mentor.Mappers.RequestPrototype();

                        ihh8 = System.BitConverter.ToInt16(s, I);
                        I += sizeof(short);
                        reference1.paramsPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                        I += ihh8;

                        reference1._StatusPrototype = System.BitConverter.ToDouble(s, I);
                        I += sizeof(double);

                        issue1.m_FacadePrototype.Add(reference1);
                    }

                    parameters._EventPrototype.Add(issue1);
                }


                value.Add(parameters);
            }

            //按结算日期排序
            for (int k = 0; k < value.Count; k++)
            {
                // This is the same bubble sort as ComputeAttribute, keyed on
                // m_DefinitionPrototype; equal dates keep directory order.
                for (int j = 0; j < value.Count - 1 - k; j++)
                {
                    if (value[j].m_DefinitionPrototype > value[j + 1].m_DefinitionPrototype)
                    {
                        mentor.Resolver.ConfigurationMapperResolver dataHead = value[j];
                        value[j] = value[j + 1];
                        value[j + 1] = dataHead;
                    }
                }
            }

            return value;
        }
        #endregion

        #region K 保存指定目录下的自动交易结算参数

        //保存指定目录下的自动交易结算参数
        internal static int DisableAttribute(mentor.Resolver.ConfigurationMapperResolver task)
        {
            // This serialises a settlement parameter set, with its events, trades and equity
            // entries, into a file named after iteratorPrototype, and returns the byte count. The
            // size pass and the write pass must list the same fields in the same order, and
            // CheckAttribute reads that order back.
            int hl8, Count;
            byte[] datatest;
            int intHoldPosCost_start = 0;
            intHoldPosCost_start += sizeof(int);//系统版本号
            intHoldPosCost_start += sizeof(int); //结果文件中个字段起始地址

            // Header sizes: the name with a 2-byte length, two flag bytes, the date as a day
            // offset plus seconds, the 8-byte _IndexerPrototype, and recordPrototype with a 2-byte
            // length.
            intHoldPosCost_start += sizeof(short);
            datatest = System.Text.Encoding.Unicode.GetBytes(task.iteratorPrototype);
            intHoldPosCost_start += datatest.Length;
            intHoldPosCost_start += 1;
            intHoldPosCost_start += 1;
            intHoldPosCost_start += sizeof(int);
            intHoldPosCost_start += sizeof(int);
            intHoldPosCost_start += sizeof(double);
            intHoldPosCost_start += sizeof(short);
            datatest = System.Text.Encoding.Unicode.GetBytes(task.recordPrototype);
            intHoldPosCost_start += datatest.Length;
            // Next come the _TokenizerPrototype and printerPrototype bytes, then globalPrototype
            // and _ObjectPrototype counted with sizeof(int), which equals the size of a float, and
            // then the event count.
            intHoldPosCost_start += 1;
            intHoldPosCost_start += 1;
            intHoldPosCost_start += sizeof(int);
            intHoldPosCost_start += sizeof(int);
            intHoldPosCost_start += sizeof(int);
            for (int j = 0; j < task._EventPrototype.Count; j++)
            {
                // Each event takes its name with a 2-byte length, _BasePrototype with a 4-byte
                // length, a float, a byte, an int, two floats, then the item list and the facade
                // list, each with a 4-byte count.
                intHoldPosCost_start += sizeof(short);
                datatest = System.Text.Encoding.Unicode.GetBytes(task._EventPrototype[j].testsPrototype);
                intHoldPosCost_start += datatest.Length;
                intHoldPosCost_start += sizeof(int);
                datatest = System.Text.Encoding.Unicode.GetBytes(task._EventPrototype[j]._BasePrototype);
                intHoldPosCost_start += datatest.Length;
                intHoldPosCost_start += sizeof(Single);
                intHoldPosCost_start += sizeof(byte);
                intHoldPosCost_start += sizeof(int);
                intHoldPosCost_start += sizeof(Single);
                intHoldPosCost_start += sizeof(Single);

                intHoldPosCost_start += sizeof(int);
                for (int i = 0; i < task._EventPrototype[j]._SpecificationPrototype.Count; i++)
                {
                    intHoldPosCost_start += sizeof(short);
                    datatest = System.Text.Encoding.Unicode.GetBytes(task._EventPrototype[j]._SpecificationPrototype[i].m_PredicateError);
                    intHoldPosCost_start += datatest.Length;
                    intHoldPosCost_start += sizeof(int);
                    intHoldPosCost_start += sizeof(int);
                }

                intHoldPosCost_start += sizeof(int);
                for (int i = 0; i < task._EventPrototype[j].m_FacadePrototype.Count; i++)
                {
                    intHoldPosCost_start += sizeof(short);
                    datatest = System.Text.Encoding.Unicode.GetBytes(task._EventPrototype[j].m_FacadePrototype[i].paramsPrototype);
                    intHoldPosCost_start += datatest.Length;
                    intHoldPosCost_start += sizeof(double);
                }
            }

            // hl8 marks where the trade count starts. ForgotAttribute reads exactly this many
            // bytes as the header.
            hl8 = intHoldPosCost_start;
            intHoldPosCost_start += sizeof(int);
            for (int i = 0; i < task._SchemaPrototype.Count; i++)
            {
                // Each trade takes two length-prefixed ids, a direction byte, seven 4-byte values,
                // the profit as a double, five floats (fee, slippage and the three Origin values)
                // and two length-prefixed strings. Unlike the parameter file, MaxAmount and
                // MinAmount are not stored.
                intHoldPosCost_start += sizeof(short);
                datatest = System.Text.Encoding.Unicode.GetBytes(task._SchemaPrototype[i].ProductID);
                intHoldPosCost_start += datatest.Length;
                intHoldPosCost_start += sizeof(short);
                datatest = System.Text.Encoding.Unicode.GetBytes(task._SchemaPrototype[i].InstrumentID);
                intHoldPosCost_start += datatest.Length;
                intHoldPosCost_start += 1;
                intHoldPosCost_start += sizeof(int);
                intHoldPosCost_start += sizeof(int);
                intHoldPosCost_start += sizeof(int);
                intHoldPosCost_start += sizeof(int);
                intHoldPosCost_start += sizeof(int);
                intHoldPosCost_start += sizeof(int);
                intHoldPosCost_start += sizeof(int);

                intHoldPosCost_start += sizeof(double);
                intHoldPosCost_start += sizeof(Single);
                intHoldPosCost_start += sizeof(Single);
                intHoldPosCost_start += sizeof(Single);
                intHoldPosCost_start += sizeof(Single);
                intHoldPosCost_start += sizeof(Single);

                intHoldPosCost_start += sizeof(short);
                datatest = System.Text.Encoding.Unicode.GetBytes(task._SchemaPrototype[i].FormulaName);
                intHoldPosCost_start += datatest.Length;
                intHoldPosCost_start += 2;
                datatest = System.Text.Encoding.Unicode.GetBytes(task._SchemaPrototype[i].Memo);
                intHoldPosCost_start += datatest.Length;
            }

            // Each equity entry is a 4-byte day offset followed by an 8-byte value.
            intHoldPosCost_start += sizeof(int);
            for (int i = 0; i < task._PolicyPrototype.Count; i++)
            {
                intHoldPosCost_start += sizeof(int);
                intHoldPosCost_start += sizeof(double);
            }

            byte[] ret;
            ret = new byte[intHoldPosCost_start];
            intHoldPosCost_start = 0;

            // The leading int is written as 8521306. CheckAttribute parses any leading value of
            // 8521305 or more with this full layout, including the equity list.
            System.Array.Copy(BitConverter.GetBytes(8521306), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;

            System.Array.Copy(BitConverter.GetBytes(hl8), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;

            datatest = System.Text.Encoding.Unicode.GetBytes(task.iteratorPrototype);
            System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
            intHoldPosCost_start += 2;
            System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
            intHoldPosCost_start += datatest.Length;
            ret[intHoldPosCost_start] = task.factoryPrototype ? (byte)1 : (byte)0;
            intHoldPosCost_start += 1;
            ret[intHoldPosCost_start] = task.m_TokenPrototype;
            intHoldPosCost_start += 1;
            System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, task.m_DefinitionPrototype.Date)), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;
            System.Array.Copy(BitConverter.GetBytes((int)task.m_DefinitionPrototype.TimeOfDay.TotalSeconds), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;
            System.Array.Copy(BitConverter.GetBytes((double)task._IndexerPrototype), 0, ret, intHoldPosCost_start, 8);
            intHoldPosCost_start += 8;
            datatest = System.Text.Encoding.Unicode.GetBytes(task.recordPrototype);
            System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
            intHoldPosCost_start += 2;
            System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
            intHoldPosCost_start += datatest.Length;
            ret[intHoldPosCost_start] = task._TokenizerPrototype;
            intHoldPosCost_start += 1;
            ret[intHoldPosCost_start] = task.printerPrototype;
            intHoldPosCost_start += 1;
            System.Array.Copy(BitConverter.GetBytes((task.globalPrototype)), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;
            System.Array.Copy(BitConverter.GetBytes((task._ObjectPrototype)), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;

            Count = task._EventPrototype.Count;
            System.Array.Copy(BitConverter.GetBytes(Count), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;
            for (int j = 0; j < Count; j++)
            {
                datatest = System.Text.Encoding.Unicode.GetBytes(task._EventPrototype[j].testsPrototype);
                System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
                intHoldPosCost_start += 2;
                System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
                intHoldPosCost_start += datatest.Length;
                datatest = System.Text.Encoding.Unicode.GetBytes(task._EventPrototype[j]._BasePrototype);
                System.Array.Copy(BitConverter.GetBytes(datatest.Length), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
                intHoldPosCost_start += datatest.Length;
                System.Array.Copy(BitConverter.GetBytes((task._EventPrototype[j].strategyPrototype)), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                ret[intHoldPosCost_start] = ((task._EventPrototype[j].m_ConnectionPrototype));
                intHoldPosCost_start += 1;
                System.Array.Copy(BitConverter.GetBytes((task._EventPrototype[j]._AuthenticationPrototype)), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((task._EventPrototype[j].m_ExceptionPrototype)), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((task._EventPrototype[j]._ServerPrototype)), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes(task._EventPrototype[j]._SpecificationPrototype.Count), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                for (int i = 0; i < task._EventPrototype[j]._SpecificationPrototype.Count; i++)
                {
                    datatest = System.Text.Encoding.Unicode.GetBytes(task._EventPrototype[j]._SpecificationPrototype[i].m_PredicateError);
                    System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
                    intHoldPosCost_start += 2;
                    System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
                    intHoldPosCost_start += datatest.Length;
                    System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, task._EventPrototype[j]._SpecificationPrototype[i]._WatcherError.Date)), 0, ret, intHoldPosCost_start, 4);
                    intHoldPosCost_start += 4;
                    System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, task._EventPrototype[j]._SpecificationPrototype[i].roleError.Date)), 0, ret, intHoldPosCost_start, 4);
                    intHoldPosCost_start += 4;
                }

                System.Array.Copy(BitConverter.GetBytes(task._EventPrototype[j].m_FacadePrototype.Count), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                for (int i = 0; i < task._EventPrototype[j].m_FacadePrototype.Count; i++)
                {
                    datatest = System.Text.Encoding.Unicode.GetBytes(task._EventPrototype[j].m_FacadePrototype[i].paramsPrototype);
                    System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
                    intHoldPosCost_start += 2;
                    System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
                    intHoldPosCost_start += datatest.Length;
                    System.Array.Copy(BitConverter.GetBytes((task._EventPrototype[j].m_FacadePrototype[i]._StatusPrototype)), 0, ret, intHoldPosCost_start, 8);
                    intHoldPosCost_start += 8;
                }
            }

            //成交记录保存
            Count = task._SchemaPrototype.Count;
            System.Array.Copy(BitConverter.GetBytes(Count), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;
            for (int i = 0; i < task._SchemaPrototype.Count; i++)
            {
                datatest = System.Text.Encoding.Unicode.GetBytes(task._SchemaPrototype[i].ProductID);
                System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
                intHoldPosCost_start += 2;
                System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
                intHoldPosCost_start += datatest.Length;
                datatest = System.Text.Encoding.Unicode.GetBytes(task._SchemaPrototype[i].InstrumentID);
                System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
                intHoldPosCost_start += 2;
                System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
                intHoldPosCost_start += datatest.Length;
                System.Array.Copy(BitConverter.GetBytes((short)(byte)(task._SchemaPrototype[i].FshDirection ? 1 : 0)), 0, ret, intHoldPosCost_start, 1);
                intHoldPosCost_start += 1;
                System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, task._SchemaPrototype[i].EntryDateTime.Date)), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((int)task._SchemaPrototype[i].EntryDateTime.TimeOfDay.TotalSeconds), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, task._SchemaPrototype[i].ExitDateTime.Date)), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((int)task._SchemaPrototype[i].ExitDateTime.TimeOfDay.TotalSeconds), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((float)task._SchemaPrototype[i].EntryPrice), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((float)task._SchemaPrototype[i].ExitPrice), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((int)task._SchemaPrototype[i].TradeQty), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((double)task._SchemaPrototype[i].ProfitAmount), 0, ret, intHoldPosCost_start, 8);
                intHoldPosCost_start += 8;
                System.Array.Copy(BitConverter.GetBytes((float)task._SchemaPrototype[i].FeeAmount), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((float)task._SchemaPrototype[i].SlipAmount), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((float)task._SchemaPrototype[i].OriginEntryPrice), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((float)task._SchemaPrototype[i].OriginExitPrice), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((float)task._SchemaPrototype[i].OriginSlipAmount), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;

                datatest = System.Text.Encoding.Unicode.GetBytes(task._SchemaPrototype[i].FormulaName);
                System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
                intHoldPosCost_start += 2;
                System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
                intHoldPosCost_start += datatest.Length;
                datatest = System.Text.Encoding.Unicode.GetBytes(task._SchemaPrototype[i].Memo);
                System.Array.Copy(BitConverter.GetBytes((short)datatest.Length), 0, ret, intHoldPosCost_start, 2);
                intHoldPosCost_start += 2;
                System.Array.Copy(datatest, 0, ret, intHoldPosCost_start, datatest.Length);
                intHoldPosCost_start += datatest.Length;
            }

            //权益
            System.Array.Copy(BitConverter.GetBytes(task._PolicyPrototype.Count), 0, ret, intHoldPosCost_start, 4);
            intHoldPosCost_start += 4;
            for (int i = 0; i < task._PolicyPrototype.Count; i++)
            {
                // Equity entries keep only the date part of indexerParser.
                System.Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, task._PolicyPrototype[i].indexerParser.Date)), 0, ret, intHoldPosCost_start, 4);
                intHoldPosCost_start += 4;
                System.Array.Copy(BitConverter.GetBytes((task._PolicyPrototype[i]._TokenizerParser)), 0, ret, intHoldPosCost_start, 8);
                intHoldPosCost_start += 8;
            }

            FileStream fileStream1;
            // FileMode.Create overwrites any earlier file of that name; the extension comes from
            // CollectWrapper.
            fileStream1 = new FileStream(mentor.Visitors.AdapterContainer._BroadcasterContainer + task.iteratorPrototype.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968952840), FileMode.Create);
            fileStream1.Position = 0;
            fileStream1.Write(ret, 0, ret.Length);
            fileStream1.Flush();
            fileStream1.Close();

            return ret.Length;
        }
        #endregion

        #region L3读指定目录下保存的自动交易结算参数（有压缩与未压缩两种）

        //读指定目录下保存的自动交易结算参数（有压缩与未压缩两种）
        internal static mentor.Resolver.ConfigurationMapperResolver CheckAttribute(string name)
        {
            // This loads a complete settlement file, and its leading int chooses the layout.
            // 8521302 goes to FindAttribute and other values below 8521305 go to FlushAttribute;
            // each reopens the file by name. Newer files are parsed here, including the trade list
            // and the equity list. A missing file, or one under 4 bytes, gives a new object with
            // default values.
            string hn = mentor.Visitors.AdapterContainer._BroadcasterContainer + name.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777997635);
            mentor.Resolver.ConfigurationMapperResolver parameters;
            parameters = new mentor.Resolver.ConfigurationMapperResolver();
            if (!System.IO.File.Exists(hn))
            {
                return parameters;
            }

            FileStream fs = new FileStream(hn, FileMode.Open);
            int len = (int)fs.Length;
            if (len < sizeof(int))
            {
                fs.Close();
                return parameters;
            }

            byte[] s = new byte[len];
            fs.Position = 0;
            fs.Read(s, 0, len);
            fs.Close();
            // parameterPrototype records the file length in bytes.
            parameters.parameterPrototype = len;

            short ihh8;
            int Count1, Count2, Count3, Count4, i, j;

            // The leading int is checked before any other field, because the older layouts place
            // later fields at different offsets.
            int intHoldPosCost_start = System.BitConverter.ToInt32(s, 0);
            if (intHoldPosCost_start == 8521302)//原先的老结果文件，需要加载进来然后保存成新结果文件以测算叠加日期
            {
                return FindAttribute(name);
            }

            if (intHoldPosCost_start < 8521305)//1.1.3之前保存的结果文件，返回那时保存的结果
            {
                return FlushAttribute(name);
            }

            int I = 0;
            I += sizeof(int);//系统版本号
            I += sizeof(int); //结果文件中个字段起始地址

            //记录当前外挂系统所有参数
            ihh8 = System.BitConverter.ToInt16(s, I);
            I += sizeof(short);
            parameters.iteratorPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
            I += ihh8;

            parameters.factoryPrototype = s[I] == 1 ? true : false;
            I += 1;

            parameters.m_TokenPrototype = s[I];
            I += 1;

            parameters.m_DefinitionPrototype = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
            I += sizeof(int);
            parameters.m_DefinitionPrototype = parameters.m_DefinitionPrototype.AddSeconds(System.BitConverter.ToInt32(s, I));
            I += sizeof(int);

            parameters._IndexerPrototype = System.BitConverter.ToDouble(s, I);
            I += sizeof(double);

            ihh8 = System.BitConverter.ToInt16(s, I);
            I += sizeof(short);
            parameters.recordPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
            I += ihh8;

            parameters._TokenizerPrototype = s[I];
            I += 1;

            if (intHoldPosCost_start >= 8521304)
            {
                parameters.printerPrototype = s[I];
                I += 1;
            }
            else
            {
                parameters.printerPrototype = 1;
            }

            parameters.globalPrototype = System.BitConverter.ToSingle(s, I);
            I += sizeof(Single);
            parameters._ObjectPrototype = System.BitConverter.ToSingle(s, I);
            I += sizeof(Single);

            Count1 = System.BitConverter.ToInt32(s, I);
            I += sizeof(int);
            parameters._EventPrototype = new System.Collections.Generic.List<mentor.Composer.AttrIssuerComp>();
            for (i = 0; i < Count1; i++)
            {
                mentor.Composer.AttrIssuerComp issue1;
                issue1 = new mentor.Composer.AttrIssuerComp();

                // ic holds first the 16-bit name length and then the 32-bit _BasePrototype length.
                int ic = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                issue1.testsPrototype = System.Text.Encoding.Unicode.GetString(s, I, ic);
                I += ic;

                ic = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                issue1._BasePrototype = System.Text.Encoding.Unicode.GetString(s, I, ic);
                I += ic;

                issue1.strategyPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                issue1.m_ConnectionPrototype = s[I];
                I += sizeof(byte);

                issue1._AuthenticationPrototype = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);

                issue1.m_ExceptionPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                issue1._ServerPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                Count2 = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                issue1._SpecificationPrototype = new System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter>();
                for (j = 0; j < Count2; j++)
                {
                    mentor.Adapter.RulesManagerAdapter w1;
                    w1 = new mentor.Adapter.RulesManagerAdapter();

                    ihh8 = System.BitConverter.ToInt16(s, I);
                    I += sizeof(short);
                    w1.m_PredicateError = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                    I += ihh8;

                    int Idx = mdlRunFormula2.getInstrumentIndex(w1.m_PredicateError);
                    if (Idx >= 0)
                    {
                        w1.m_SystemError = mdlRunFormula2.Instrument[Idx].InstrumentName;
                        w1._SetterError = mdlRunFormula2.Instrument[Idx].ProductID;
                    }

                    w1._WatcherError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                    I += sizeof(int);
                    w1.roleError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                    I += sizeof(int);

                    issue1._SpecificationPrototype.Add(w1);
                }

                Count2 = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                issue1.m_FacadePrototype = new List<mentor.Mappers.RequestPrototype>();
                for (j = 0; j < Count2; j++)
                {
                    mentor.Mappers.RequestPrototype reference1;
                    reference1 = new mentor.Mappers.RequestPrototype();

                    ihh8 = System.BitConverter.ToInt16(s, I);
                    I += sizeof(short);
                    reference1.paramsPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                    I += ihh8;

                    reference1._StatusPrototype = System.BitConverter.ToDouble(s, I);
                    I += sizeof(double);

                    issue1.m_FacadePrototype.Add(reference1);
                }

                parameters._EventPrototype.Add(issue1);
            }

            // Trades are read in DisableAttribute's order, including the three Origin floats,
            // which the layout read by FindAttribute lacks.
            Count3 = System.BitConverter.ToInt32(s, I);
            I += sizeof(int);
            parameters._SchemaPrototype = new System.Collections.Generic.List<mentor.struOptimizeFinish>();
            for (i = 0; i < Count3; i++)
            {
                mentor.struOptimizeFinish onestrOptimizeResult = new mentor.struOptimizeFinish();

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                onestrOptimizeResult.ProductID = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                onestrOptimizeResult.InstrumentID = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                onestrOptimizeResult.FshDirection = s[I] == 0 ? false : true;
                I += sizeof(byte);

                onestrOptimizeResult.EntryDateTime = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);
                onestrOptimizeResult.EntryDateTime = onestrOptimizeResult.EntryDateTime.AddSeconds(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);

                onestrOptimizeResult.ExitDateTime = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);
                onestrOptimizeResult.ExitDateTime = onestrOptimizeResult.ExitDateTime.AddSeconds(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);

                onestrOptimizeResult.EntryPrice = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.ExitPrice = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.TradeQty = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);

                onestrOptimizeResult.ProfitAmount = System.BitConverter.ToDouble(s, I);
                I += sizeof(double);

                onestrOptimizeResult.FeeAmount = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.SlipAmount = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.OriginEntryPrice = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.OriginExitPrice = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.OriginSlipAmount = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                onestrOptimizeResult.FormulaName = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                onestrOptimizeResult.Memo = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                parameters._SchemaPrototype.Add(onestrOptimizeResult);
            }

            // The equity list exists only in this layout; each entry is a day offset and a double.
            Count4 = System.BitConverter.ToInt32(s, I);
            I += sizeof(int);
            parameters._PolicyPrototype = new System.Collections.Generic.List<mentor.Wrappers.PublisherPropertyWrapper>();
            for (i = 0; i < Count4; i++)
            {
                mentor.Wrappers.PublisherPropertyWrapper w2 = new mentor.Wrappers.PublisherPropertyWrapper();
                w2.indexerParser = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);
                w2._TokenizerParser = System.BitConverter.ToDouble(s, I);
                I += sizeof(double);

                parameters._PolicyPrototype.Add(w2);
            }

            return parameters;
        }
        #endregion

        #region L4读指定目录下保存的自动交易结算参数（有压缩与未压缩两种） 1.1.3

        /// <summary>
        /// This reads the layout with Origin fields per trade but no equity list, and
        /// CheckAttribute sends leading values below 8521305 here. The printer byte is read only
        /// when the leading int is exactly 8521304; otherwise printerPrototype is 1.
        /// _PolicyPrototype is returned as an empty list.
        /// </summary>
        internal static mentor.Resolver.ConfigurationMapperResolver FlushAttribute(string value)
        {
            string hn = mentor.Visitors.AdapterContainer._BroadcasterContainer + value.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466132898);
            mentor.Resolver.ConfigurationMapperResolver parameters;
            parameters = new mentor.Resolver.ConfigurationMapperResolver();
            if (!System.IO.File.Exists(hn))
            {
                return parameters;
            }

            FileStream fs = new FileStream(hn, FileMode.Open);
            int len = (int)fs.Length;
            if (len < sizeof(int))
            {
                fs.Close();
                return parameters;
            }

            byte[] s = new byte[len];
            fs.Position = 0;
            fs.Read(s, 0, len);
            fs.Close();
            parameters.parameterPrototype = len;

            short ihh8;
            int Count1, Count2, Count4;

            int intHoldPosCost_start = System.BitConverter.ToInt32(s, 0);
            // A leading 8521302 is passed on to FindAttribute, so this method also handles such
            // files when called directly.
            if (intHoldPosCost_start == 8521302)//原先的老结果文件，需要加载进来然后保存成新结果文件以测算叠加日期
            {
                return FindAttribute(value);
            }

            int I = 0;
            I += sizeof(int);//系统版本号
            I += sizeof(int); //结果文件中个字段起始地址

            //记录当前外挂系统所有参数
            ihh8 = System.BitConverter.ToInt16(s, I);
            I += sizeof(short);
            parameters.iteratorPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
            I += ihh8;

            parameters.factoryPrototype = s[I] == 1 ? true : false;
            I += 1;

            parameters.m_TokenPrototype = s[I];
            I += 1;

            parameters.m_DefinitionPrototype = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
            I += sizeof(int);
            parameters.m_DefinitionPrototype = parameters.m_DefinitionPrototype.AddSeconds(System.BitConverter.ToInt32(s, I));
            I += sizeof(int);

            parameters._IndexerPrototype = System.BitConverter.ToDouble(s, I);
            I += sizeof(double);

            ihh8 = System.BitConverter.ToInt16(s, I);
            I += sizeof(short);
            parameters.recordPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
            I += ihh8;

            parameters._TokenizerPrototype = s[I];
            I += 1;

            // Only the exact value 8521304 carries the printer byte in this layout.
            if (intHoldPosCost_start == 8521304)
            {
                parameters.printerPrototype = s[I];
                I += 1;
            }
            else
            {
                parameters.printerPrototype = 1;
            }

            parameters.globalPrototype = System.BitConverter.ToSingle(s, I);
            I += sizeof(Single);
            parameters._ObjectPrototype = System.BitConverter.ToSingle(s, I);
            I += sizeof(Single);

            Count1 = System.BitConverter.ToInt32(s, I);
            I += sizeof(int);
            parameters._EventPrototype = new System.Collections.Generic.List<mentor.Composer.AttrIssuerComp>();
            for (int i = 0; i < Count1; i++)
            {
                mentor.Composer.AttrIssuerComp issue1;
                issue1 = new mentor.Composer.AttrIssuerComp();

                int ic = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                issue1.testsPrototype = System.Text.Encoding.Unicode.GetString(s, I, ic);
                I += ic;

                ic = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                issue1._BasePrototype = System.Text.Encoding.Unicode.GetString(s, I, ic);
                I += ic;

                issue1.strategyPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                issue1.m_ConnectionPrototype = s[I];
                I += sizeof(byte);

                issue1._AuthenticationPrototype = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);

                issue1.m_ExceptionPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                issue1._ServerPrototype = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                Count2 = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                issue1._SpecificationPrototype = new System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter>();
                for (int j = 0; j < Count2; j++)
                {
                    mentor.Adapter.RulesManagerAdapter w1;
                    w1 = new mentor.Adapter.RulesManagerAdapter();

                    ihh8 = System.BitConverter.ToInt16(s, I);
                    I += sizeof(short);
                    w1.m_PredicateError = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                    I += ihh8;

                    int Idx = mdlRunFormula2.getInstrumentIndex(w1.m_PredicateError);
                    if (Idx >= 0)
                    {
                        w1.m_SystemError = mdlRunFormula2.Instrument[Idx].InstrumentName;
                        w1._SetterError = mdlRunFormula2.Instrument[Idx].ProductID;
                    }
                    w1._WatcherError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                    I += sizeof(int);
                    w1.roleError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                    I += sizeof(int);

                    issue1._SpecificationPrototype.Add(w1);
                }

                Count2 = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);
                issue1.m_FacadePrototype = new List<mentor.Mappers.RequestPrototype>();
                for (int j = 0; j < Count2; j++)
                {
                    mentor.Mappers.RequestPrototype reference1;
                    reference1 = new mentor.Mappers.RequestPrototype();

                    ihh8 = System.BitConverter.ToInt16(s, I);
                    I += sizeof(short);
                    reference1.paramsPrototype = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                    I += ihh8;

                    reference1._StatusPrototype = System.BitConverter.ToDouble(s, I);
                    I += sizeof(double);

                    issue1.m_FacadePrototype.Add(reference1);
                }

                parameters._EventPrototype.Add(issue1);
            }

            Count4 = System.BitConverter.ToInt32(s, I);
            I += sizeof(int);
            parameters._SchemaPrototype = new System.Collections.Generic.List<mentor.struOptimizeFinish>();
            for (int i = 0; i < Count4; i++)
            {
                mentor.struOptimizeFinish onestrOptimizeResult = new mentor.struOptimizeFinish();

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                onestrOptimizeResult.ProductID = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                onestrOptimizeResult.InstrumentID = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                onestrOptimizeResult.FshDirection = s[I] == 0 ? false : true;
                I += sizeof(byte);

                onestrOptimizeResult.EntryDateTime = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);
                onestrOptimizeResult.EntryDateTime = onestrOptimizeResult.EntryDateTime.AddSeconds(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);

                onestrOptimizeResult.ExitDateTime = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);
                onestrOptimizeResult.ExitDateTime = onestrOptimizeResult.ExitDateTime.AddSeconds(System.BitConverter.ToInt32(s, I));
                I += sizeof(int);

                onestrOptimizeResult.EntryPrice = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.ExitPrice = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.TradeQty = System.BitConverter.ToInt32(s, I);
                I += sizeof(int);

                onestrOptimizeResult.ProfitAmount = System.BitConverter.ToDouble(s, I);
                I += sizeof(double);

                onestrOptimizeResult.FeeAmount = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.SlipAmount = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.OriginEntryPrice = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.OriginExitPrice = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                onestrOptimizeResult.OriginSlipAmount = System.BitConverter.ToSingle(s, I);
                I += sizeof(Single);

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                onestrOptimizeResult.FormulaName = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                ihh8 = System.BitConverter.ToInt16(s, I);
                I += sizeof(short);
                onestrOptimizeResult.Memo = System.Text.Encoding.Unicode.GetString(s, I, ihh8);
                I += ihh8;

                parameters._SchemaPrototype.Add(onestrOptimizeResult);
            }

            // This layout stores no equity entries, so an empty list is supplied for callers that
            // iterate it.
            parameters._PolicyPrototype = new System.Collections.Generic.List<mentor.Wrappers.PublisherPropertyWrapper>();

            return parameters;
        }
        #endregion

        #region L5读取程序保存的自动交易结算参数（有压缩与未压缩两种）

        /// <summary>
        /// This reads the layout CheckAttribute uses for a leading 8521302: no printer byte, no
        /// Origin fields per trade and no equity list. So _PolicyPrototype is returned empty and
        /// printerPrototype is not set. The leading int is not checked here.
        /// </summary>
        internal static mentor.Resolver.ConfigurationMapperResolver FindAttribute(string name)
        {
            string hn = mentor.Visitors.AdapterContainer._BroadcasterContainer + name.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206283570);
            mentor.Resolver.ConfigurationMapperResolver parameters;
            parameters = new mentor.Resolver.ConfigurationMapperResolver();
            if (!System.IO.File.Exists(hn))
            {
                return parameters;
            }

            FileStream fs = new FileStream(hn, FileMode.Open);
            int len = (int)fs.Length;
            if (len < sizeof(int))
            {
                fs.Close();
                return parameters;
            }

            byte[] s = new byte[len];
            fs.Position = 0;
            fs.Read(s, 0, len);
            fs.Close();
            parameters.parameterPrototype = len;

            short ihh8;
            int Count1, Count2, Count3, i1, i2;

            // Both header ints are skipped unused; the layout is fixed from here on.
            int VersionNo = 0;
            VersionNo += sizeof(int);
            VersionNo += sizeof(int);

            ihh8 = System.BitConverter.ToInt16(s, VersionNo);
            VersionNo += sizeof(short);
            parameters.iteratorPrototype = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
            VersionNo += ihh8;

            parameters.factoryPrototype = s[VersionNo] == 1 ? true : false;
            VersionNo += 1;

            parameters.m_TokenPrototype = s[VersionNo];
            VersionNo += 1;

            parameters.m_DefinitionPrototype = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
            VersionNo += sizeof(int);
            parameters.m_DefinitionPrototype = parameters.m_DefinitionPrototype.AddSeconds(System.BitConverter.ToInt32(s, VersionNo));
            VersionNo += sizeof(int);

            parameters._IndexerPrototype = System.BitConverter.ToDouble(s, VersionNo);
            VersionNo += sizeof(double);

            ihh8 = System.BitConverter.ToInt16(s, VersionNo);
            VersionNo += sizeof(short);
            parameters.recordPrototype = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
            VersionNo += ihh8;

            parameters._TokenizerPrototype = s[VersionNo];
            VersionNo += 1;

            parameters.globalPrototype = System.BitConverter.ToSingle(s, VersionNo);
            VersionNo += sizeof(Single);
            parameters._ObjectPrototype = System.BitConverter.ToSingle(s, VersionNo);
            VersionNo += sizeof(Single);

            Count1 = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);
            parameters._EventPrototype = new List<mentor.Composer.AttrIssuerComp>();
            for (i1 = 0; i1 < Count1; i1++)
            {
                mentor.Composer.AttrIssuerComp issue1 = new mentor.Composer.AttrIssuerComp();

                int ic = System.BitConverter.ToInt16(s, VersionNo);
                VersionNo += sizeof(short);
                issue1.testsPrototype = System.Text.Encoding.Unicode.GetString(s, VersionNo, ic);
                VersionNo += ic;

                ic = System.BitConverter.ToInt32(s, VersionNo);
                VersionNo += sizeof(int);
                issue1._BasePrototype = System.Text.Encoding.Unicode.GetString(s, VersionNo, ic);
                VersionNo += ic;

                issue1.strategyPrototype = System.BitConverter.ToSingle(s, VersionNo);
                VersionNo += sizeof(Single);

                issue1.m_ConnectionPrototype = s[VersionNo];
                VersionNo += sizeof(byte);

                issue1._AuthenticationPrototype = System.BitConverter.ToInt32(s, VersionNo);
                VersionNo += sizeof(int);

                issue1.m_ExceptionPrototype = System.BitConverter.ToSingle(s, VersionNo);
                VersionNo += sizeof(Single);

                issue1._ServerPrototype = System.BitConverter.ToSingle(s, VersionNo);
                VersionNo += sizeof(Single);

                Count2 = System.BitConverter.ToInt32(s, VersionNo);
                VersionNo += sizeof(int);
                issue1._SpecificationPrototype = new System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter>();
                for (i2 = 0; i2 < Count2; i2++)
                {
                    mentor.Adapter.RulesManagerAdapter w1 = new mentor.Adapter.RulesManagerAdapter();

                    ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                    VersionNo += sizeof(short);
                    w1.m_PredicateError = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                    VersionNo += ihh8;
                    int Idx = mdlRunFormula2.getInstrumentIndex(w1.m_PredicateError);
                    if (Idx >= 0)
                    {
                        w1.m_SystemError = mdlRunFormula2.Instrument[Idx].InstrumentName;
                        w1._SetterError = mdlRunFormula2.Instrument[Idx].ProductID;
                    }

                    w1._WatcherError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                    VersionNo += sizeof(int);
                    w1.roleError = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                    VersionNo += sizeof(int);

                    issue1._SpecificationPrototype.Add(w1);
                }

                Count2 = System.BitConverter.ToInt32(s, VersionNo);
                VersionNo += sizeof(int);
                issue1.m_FacadePrototype = new List<mentor.Mappers.RequestPrototype>();
                for (i2 = 0; i2 < Count2; i2++)
                {
                    mentor.Mappers.RequestPrototype reference1 = new mentor.Mappers.RequestPrototype();

                    ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                    VersionNo += sizeof(short);
                    reference1.paramsPrototype = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                    VersionNo += ihh8;

                    reference1._StatusPrototype = System.BitConverter.ToDouble(s, VersionNo);
                    VersionNo += sizeof(double);

                    issue1.m_FacadePrototype.Add(reference1);
                }

                parameters._EventPrototype.Add(issue1);
            }

            Count3 = System.BitConverter.ToInt32(s, VersionNo);
            VersionNo += sizeof(int);
            parameters._SchemaPrototype = new System.Collections.Generic.List<mentor.struOptimizeFinish>();
            for (i1 = 0; i1 < Count3; i1++)
            {
                mentor.struOptimizeFinish onestrOptimizeResult = new mentor.struOptimizeFinish();

                ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                VersionNo += sizeof(short);
                onestrOptimizeResult.ProductID = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                VersionNo += ihh8;

                ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                VersionNo += sizeof(short);
                onestrOptimizeResult.InstrumentID = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                VersionNo += ihh8;

                onestrOptimizeResult.FshDirection = s[VersionNo] == 0 ? false : true;
                VersionNo += sizeof(byte);

                onestrOptimizeResult.EntryDateTime = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                VersionNo += sizeof(int);
                onestrOptimizeResult.EntryDateTime = onestrOptimizeResult.EntryDateTime.AddSeconds(System.BitConverter.ToInt32(s, VersionNo));
                VersionNo += sizeof(int);

                onestrOptimizeResult.ExitDateTime = mdlRunFormula2.SYBeginDate.AddDays(System.BitConverter.ToInt32(s, VersionNo));
                VersionNo += sizeof(int);
                onestrOptimizeResult.ExitDateTime = onestrOptimizeResult.ExitDateTime.AddSeconds(System.BitConverter.ToInt32(s, VersionNo));
                VersionNo += sizeof(int);

                onestrOptimizeResult.EntryPrice = System.BitConverter.ToSingle(s, VersionNo);
                VersionNo += sizeof(Single);

                onestrOptimizeResult.ExitPrice = System.BitConverter.ToSingle(s, VersionNo);
                VersionNo += sizeof(Single);

                onestrOptimizeResult.TradeQty = System.BitConverter.ToInt32(s, VersionNo);
                VersionNo += sizeof(int);

                onestrOptimizeResult.ProfitAmount = System.BitConverter.ToDouble(s, VersionNo);
                VersionNo += sizeof(double);

                onestrOptimizeResult.FeeAmount = System.BitConverter.ToSingle(s, VersionNo);
                VersionNo += sizeof(Single);

                onestrOptimizeResult.SlipAmount = System.BitConverter.ToSingle(s, VersionNo);
                VersionNo += sizeof(Single);

                ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                VersionNo += sizeof(short);
                onestrOptimizeResult.FormulaName = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                VersionNo += ihh8;

                ihh8 = System.BitConverter.ToInt16(s, VersionNo);
                VersionNo += sizeof(short);
                onestrOptimizeResult.Memo = System.Text.Encoding.Unicode.GetString(s, VersionNo, ihh8);
                VersionNo += ihh8;

                parameters._SchemaPrototype.Add(onestrOptimizeResult);
            }

            // No equity section exists in this layout, so an empty list is supplied.
            parameters._PolicyPrototype = new System.Collections.Generic.List<mentor.Wrappers.PublisherPropertyWrapper>();

            return parameters;
        }
        #endregion

        #region L6反解析小程序成自动交易结算参数

        //反解析小程序成自动交易结算参数
        internal static mentor.Resolver.ConfigurationMapperResolver RevertAttribute(mentor.Resolver.ConfigurationMapperResolver init)
        {
            // This builds a fresh settlement parameter set from init's settings and event
            // definitions, with rebuilt item and facade lists but no trades. factoryPrototype is
            // reset to false, and _PolicyPrototype is not assigned.
            mentor.Resolver.ConfigurationMapperResolver new_parameters = new mentor.Resolver.ConfigurationMapperResolver();
            new_parameters.iteratorPrototype = init.iteratorPrototype;
            new_parameters.m_TokenPrototype = init.m_TokenPrototype;
            new_parameters.parameterPrototype = init.parameterPrototype;
            new_parameters.m_DefinitionPrototype = init.m_DefinitionPrototype;
            new_parameters._IndexerPrototype = init._IndexerPrototype;
            new_parameters._EventPrototype = new List<mentor.Composer.AttrIssuerComp>();
            new_parameters.factoryPrototype = false;
            new_parameters.recordPrototype = init.recordPrototype;
            new_parameters._SchemaPrototype = new List<mentor.struOptimizeFinish>();
            new_parameters._TokenizerPrototype = init._TokenizerPrototype;
            new_parameters.printerPrototype = init.printerPrototype;
            new_parameters.globalPrototype = init.globalPrototype;
            new_parameters._ObjectPrototype = init._ObjectPrototype;

            for (int i = 0; i < init._EventPrototype.Count; i++)
            {
                mentor.Composer.AttrIssuerComp issue1 = new mentor.Composer.AttrIssuerComp();
                issue1.testsPrototype = init._EventPrototype[i].testsPrototype;
                issue1._BasePrototype = init._EventPrototype[i]._BasePrototype;
                issue1.strategyPrototype = init._EventPrototype[i].strategyPrototype;
                issue1.m_ConnectionPrototype = init._EventPrototype[i].m_ConnectionPrototype;
                issue1._AuthenticationPrototype = init._EventPrototype[i]._AuthenticationPrototype;
                issue1.m_ExceptionPrototype = init._EventPrototype[i].m_ExceptionPrototype;
                issue1._ServerPrototype = init._EventPrototype[i]._ServerPrototype;

                issue1._SpecificationPrototype = new System.Collections.Generic.List<mentor.Adapter.RulesManagerAdapter>();
                for (int j = 0; j < init._EventPrototype[i]._SpecificationPrototype.Count; j++)
                {
                    mentor.Adapter.RulesManagerAdapter w1;
                    w1 = new mentor.Adapter.RulesManagerAdapter();
                    w1.m_PredicateError = init._EventPrototype[i]._SpecificationPrototype[j].m_PredicateError;
                    w1.m_SystemError = init._EventPrototype[i]._SpecificationPrototype[j].m_SystemError;
                    w1._SetterError = init._EventPrototype[i]._SpecificationPrototype[j]._SetterError;

                    w1._WatcherError = init._EventPrototype[i]._SpecificationPrototype[j]._WatcherError;
                    w1.roleError = init._EventPrototype[i]._SpecificationPrototype[j].roleError;

                    issue1._SpecificationPrototype.Add(w1);
                }

                issue1.m_FacadePrototype = new List<mentor.Mappers.RequestPrototype>();
                for (int j = 0; j < init._EventPrototype[i].m_FacadePrototype.Count; j++)
                {
                    mentor.Mappers.RequestPrototype reference1;
                    reference1 = new mentor.Mappers.RequestPrototype();
                    reference1.paramsPrototype = init._EventPrototype[i].m_FacadePrototype[j].paramsPrototype;
                    reference1._StatusPrototype = init._EventPrototype[i].m_FacadePrototype[j]._StatusPrototype;

                    issue1.m_FacadePrototype.Add(reference1);
                }

                new_parameters._EventPrototype.Add(issue1);
            }

            return new_parameters;
        }
        #endregion L6反解析小程序成结果参数

        #region 统计结果信息

        //统计主方法一
        internal static System.Collections.Generic.List<mentor.Configurations.InvocationListenerConfig> SetupIdentifier(mentor.Resolver.ConfigurationMapperResolver value)
        {
            //每手平均手续费和滑点
            float atObjPrm = value.globalPrototype;
            // This computes statistics per product for a settlement's trades, plus one combined
            // row when more than one product traded. Fees use globalPrototype as the rate, and
            // slippage uses _ObjectPrototype only when _TokenizerPrototype is nonzero; with 0, a
            // trade with SlipAmount 3 adds no slippage cost. Returns are measured against
            // _IndexerPrototype as the starting base.
            float atObjPrd = (value._TokenizerPrototype == 0) ? 0.0f : value._ObjectPrototype;

            System.Collections.Generic.List<mentor.Configurations.InvocationListenerConfig> product_a1;
            product_a1 = new System.Collections.Generic.List<mentor.Configurations.InvocationListenerConfig>();

            //将多账户的交易记录按品种分别放入product_a1
            int i, p;
            // Trades are grouped by ProductID in order of first appearance, and each group keeps
            // its trades in their original order.
            for (i = 0; i < value._SchemaPrototype.Count; i++)
            {
                for (p = 0; p < product_a1.Count; p++)
                {
                    if (product_a1[p].m_MockError == value._SchemaPrototype[i].ProductID)
                    {
                        product_a1[p].messageError.Add(value._SchemaPrototype[i]);
                        break;
                    }
                }

                if (p >= product_a1.Count)
                {
                    mentor.Configurations.InvocationListenerConfig oneproduct_a1 = new mentor.Configurations.InvocationListenerConfig();
                    oneproduct_a1.m_MockError = value._SchemaPrototype[i].ProductID; //临时产品名称信息
                    oneproduct_a1.messageError = new System.Collections.Generic.List<mentor.struOptimizeFinish>();
                    oneproduct_a1.messageError.Add(value._SchemaPrototype[i]);

                    product_a1.Add(oneproduct_a1);
                }
            }

            for (i = 0; i < product_a1.Count; i++)
            {
                var w1_productDB = product_a1[i];
                var w1_posA = mdlRunFormula2.getProductIndex(w1_productDB.m_MockError);
                // The group label becomes the product id, a CollectWrapper separator and the
                // product name. The product index is used without a check, so each ProductID must
                // exist in the product table.
                w1_productDB.m_MockError = w1_productDB.m_MockError + mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251749154) + mdlRunFormula2.Product[w1_posA].ProductName;

                product_a1[i] = w1_productDB;
            }

            //将所有账户的成交记录也放入product_a1中
            if (product_a1.Count > 1)
            {
                // The combined row shares the whole _SchemaPrototype list by reference and is
                // added only when there are at least two products.
                mentor.Configurations.InvocationListenerConfig oneproduct_a1 = new mentor.Configurations.InvocationListenerConfig();
                oneproduct_a1.m_MockError = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945768662);
                oneproduct_a1.messageError = value._SchemaPrototype;
                product_a1.Add(oneproduct_a1);
            }

            //统计分析的结束日期从成交明细里计算
            DateTime d0Day = mdlRunFormula2.SYBeginDate, dTmp;
            // d0Day ends as the latest trading date of the last trade in any group, or SYBeginDate
            // when there are no trades.
            for (i = 0; i < product_a1.Count; i++)
            {
                if (product_a1[i].messageError.Count > 0)
                {
                    dTmp = mdlRunFormula2.getTradeDate(product_a1[i].messageError[product_a1[i].messageError.Count - 1].ExitDateTime);
                    d0Day = d0Day > dTmp ? d0Day : dTmp;
                }
            }

            DateTime d1Day, d2Day, d3Day;
            d1Day = d0Day.AddDays(-365);
            d2Day = d0Day.AddDays(-365 * 2);
            d3Day = d0Day.AddDays(-365 * 3);

            for (p = 0; p < product_a1.Count; p++)
            {
                mentor.Configurations.InvocationListenerConfig output = product_a1[p];
                output._ImporterError = 0;
                output.pageError = 0;
                output._CallbackError = 0;
                output.m_ConfigurationError = 0;
                output.broadcasterError = 0;
                output.workerError = 0;
                output.proxyError = 0;
                output.comparatorError = 0;
                output.m_FieldError = 0;
                output.singletonError = 0;
                output.issuerPrototype = 0;
                output._ContextPrototype = 0;
                output._DescriptorPrototype = 0;
                output._ResolverPrototype = 0;
                output._ListenerPrototype = 0;
                output._VisitorPrototype = 0;
                output.interpreterPrototype = 0;
                output._StubPrototype = 0;

                // As in AwakeAttribute, intKill counts consecutive wins and intWin consecutive
                // losses.
                int intKill = 0, intWin = 0;
                double dblMaxMoney = 0;
                double dblMinMoney = 0;

                // Return ratios use a running base that starts at _IndexerPrototype. A base of
                // 50000 and a trade netting −1000 add 0.02 to m_FieldError and lower the base to
                // 49000.
                double dblTempMax = value._IndexerPrototype;
                for (int w0 = 0; w0 < output.messageError.Count; w0++)
                {
                    // A FeeAmount of 4 at rate 2.5 plus a SlipAmount of 2 at rate 5 give a cost of
                    // 20.
                    var Fee_Money = output.messageError[w0].FeeAmount * atObjPrm + output.messageError[w0].SlipAmount * atObjPrd; //手续费
                    output._ImporterError++;
                    output.m_ConfigurationError += output.messageError[w0].TradeQty;
                    // broadcasterError holds only the latest trade's net result here; the equity
                    // pass below overwrites it with the running equity.
                    output.broadcasterError = output.messageError[w0].ProfitAmount - Fee_Money;
                    output.singletonError += output.messageError[w0].FeeAmount * atObjPrm;
                    // The slippage total adds each trade's OriginSlipAmount, unscaled, on top of
                    // the scaled SlipAmount.
                    output._StubPrototype += output.messageError[w0].SlipAmount * atObjPrd + output.messageError[w0].OriginSlipAmount;
                    // A zero net result counts as a loss.
                    if (output.messageError[w0].ProfitAmount - Fee_Money > 0) //盈利次数　
                    {
                        output.pageError++;
                        output.workerError += output.messageError[w0].ProfitAmount - Fee_Money;
                        intKill += 1;
                        intWin = 0;

                        dblMaxMoney += output.messageError[w0].ProfitAmount - Fee_Money;
                        dblMinMoney = 0;
                        output.comparatorError += (output.messageError[w0].ProfitAmount - Fee_Money) / dblTempMax;
                    }
                    else //亏损次数
                    {
                        output._CallbackError++;
                        output.proxyError += -(output.messageError[w0].ProfitAmount - Fee_Money);
                        intWin += 1;
                        intKill = 0;

                        dblMinMoney += -(output.messageError[w0].ProfitAmount - Fee_Money);
                        dblMaxMoney = 0;
                        output.m_FieldError += -(output.messageError[w0].ProfitAmount - Fee_Money) / dblTempMax;
                    }

                    dblTempMax += output.messageError[w0].ProfitAmount - Fee_Money;

                    output._ResolverPrototype = Math.Max(output._ResolverPrototype, intKill);
                    output._ListenerPrototype = Math.Max(output._ListenerPrototype, intWin);
                    output._VisitorPrototype = Math.Max(output._VisitorPrototype, dblMaxMoney);
                    output.interpreterPrototype = Math.Max(output.interpreterPrototype, dblMinMoney);
                }

                //最大回撤与每年回撤等
                double maxa = double.MinValue;
                double minA = 0;
                var dtmTradePrev = mdlRunFormula2.SYBeginDate;
                double sum_year0 = 0;
                int ilength = 0;

                double maxa_year0 = double.MinValue;
                double minA_year0 = 0;

                int intPrevYear = 0;

                if (output.messageError.Count > 0)
                {
                    // Years come from trading dates through getTradeDate, both for this seed and,
                    // through ManageIdentifier's series, for every point.
                    intPrevYear = mdlRunFormula2.getTradeDate(output.messageError[0].ExitDateTime).Year;
                    // After this loop broadcasterError holds the last day's equity net of costs,
                    // which the averages and the annual return treat as total net profit.
                    List<mentor.Workers.TestsContextWorker> w0 = ManageIdentifier(output.messageError, atObjPrm, atObjPrd);
                    for (i = 0; i < w0.Count; i++)
                    {
                        output.broadcasterError = w0[i]._ClassPrototype - w0[i].m_ProcessorPrototype;
                        if (maxa < output.broadcasterError) //收益最高
                        {
                            maxa = output.broadcasterError;
                            minA = output.broadcasterError;
                            dtmTradePrev = w0[i].tagPrototype;
                        }
                        else
                        {
                            minA = Math.Min(minA, output.broadcasterError);
                            if (dtmTradePrev != mdlRunFormula2.SYBeginDate)
                            {
                                // m_BridgePrototype keeps the longest span in days from a peak to
                                // a later point below it.
                                output.m_BridgePrototype = Math.Max(output.m_BridgePrototype, (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, dtmTradePrev, w0[i].tagPrototype)); //最长回撤天数
                            }
                        }

                        // Drawdown is a percentage of the base: a fall from 12000 to 9000 on a
                        // base of 60000 gives 5.
                        output.issuerPrototype = Math.Max(output.issuerPrototype, (maxa - minA) * 100 / value._IndexerPrototype);

                        //计算每年最大回撤
                        if (intPrevYear != w0[i].tagPrototype.Year || (i == w0.Count - 1))
                        {
                            // Closing a year adds its largest drawdown percentage to
                            // _ContextPrototype and seeds the next year's tracking with the
                            // current value.
                            intPrevYear = w0[i].tagPrototype.Year;
                            ilength += 1;
                            output._ContextPrototype += sum_year0;
                            maxa_year0 = output.broadcasterError;
                            minA_year0 = output.broadcasterError;
                            sum_year0 = 0;
                        }
                        else //否
                        {
                            if (maxa_year0 < output.broadcasterError) //收益最高
                            {
                                maxa_year0 = output.broadcasterError;
                                minA_year0 = output.broadcasterError;
                            }
                            else
                            {
                                minA_year0 = Math.Min(minA_year0, output.broadcasterError);
                            }

                            // sum_year0 keeps the year's largest drawdown as a percentage of the
                            // base.
                            sum_year0 = Math.Max(sum_year0, (maxa_year0 - minA_year0) * 100 / value._IndexerPrototype);
                        }
                    }
                }

                if (output.messageError.Count > 0)
                {
                    // All ratios here are derived from unrounded totals, before the rounding block
                    // below.
                    output.m_RegistryError = output._ImporterError == 0 ? 0 : (float)Math.Round(((float)output.m_ConfigurationError / (float)output._ImporterError), 2); //手数
                    output.getterError = output._ImporterError == 0 ? 0 : Math.Round(output.broadcasterError / output._ImporterError, 2); //平均每次收益
                    output.queueError = output.pageError == 0 ? 0 : Math.Round(output.workerError / output.pageError, 2); //平均盈利
                    output.annotationError = output._CallbackError == 0 ? 0 : Math.Round(output.proxyError / output._CallbackError, 2); //平均亏损
                    // Fee share is a percentage of final equity; with equity 0 it is reported as
                    // 0.
                    output.m_ProcError = output.broadcasterError == 0 ? 0 : (float)Math.Round((output.singletonError / output.broadcasterError) * 100, 2); //手续费百分比
                    output.m_HelperError = output._ImporterError == 0 ? 0 : (float)Math.Round(((float)output.pageError / (float)output._ImporterError), 2); //胜率
                    // poolError is the average win over the average loss. _ManagerPrototype weighs
                    // it by the win rate: 2.0 × 0.3 − 0.7 = −0.1.
                    output.poolError = output.annotationError == 0 ? 0 : (float)Math.Round((output.queueError / output.annotationError), 2);
                    output._ManagerPrototype = (float)Math.Round((output.poolError * output.m_HelperError - (1d - output.m_HelperError)), 2); //盈亏指数

                    //统一修饰输出数据
                    output.broadcasterError = Math.Round(output.broadcasterError, 0);
                    output.workerError = Math.Round(output.workerError, 0);
                    output.proxyError = Math.Round(output.proxyError, 0);
                    output._VisitorPrototype = Math.Round(output._VisitorPrototype, 0);
                    output.interpreterPrototype = Math.Round(output.interpreterPrototype, 0);
                    output.issuerPrototype = Math.Round(output.issuerPrototype, 2);
                    // This averages the yearly drawdown figures over the number of closed years.
                    output._ContextPrototype = Math.Round(output._ContextPrototype / ilength, 2);
                }

                product_a1[p] = output;
            }

            //计算每个品种的标准差与模型优度
            for (int j = 0; j < product_a1.Count; j++)
            {
                // Per-trade returns against the compounding base give a mean and a sample
                // deviation, and m_MappingPrototype is their ratio. A group with one trade or none
                // gets zeros.
                var w1 = product_a1[j].messageError;
                int iLength = w1.Count;
                if (iLength == 0)
                {
                    var w1_stuYieldAryOutput = product_a1[j];
                    w1_stuYieldAryOutput.m_MappingPrototype = 0;
                    w1_stuYieldAryOutput.propertyPrototype = 0;
                    product_a1[j] = w1_stuYieldAryOutput;
                }
                else
                {
                    //第三步，计算收益率
                    double Sum = 0;
                    double PerSum1 = 0;
                    // Two trades netting +1000 and +2000 on a base of 100000 give returns of 0.01
                    // and 2000 / 101000 ≈ 0.0198.
                    double Profit1 = value._IndexerPrototype;
                    for (i = 0; i < w1.Count; i++)
                    {
                        PerSum1 = w1[i].ProfitAmount - w1[i].FeeAmount * atObjPrm - w1[i].SlipAmount * atObjPrd;
                        Sum += PerSum1 / Profit1;
                        Profit1 += PerSum1;
                    }

                    double Avg1 = Sum / iLength;

                    //第四步，计算标准差
                    double dblSum2 = 0;
                    // The base is reset so the deviation pass uses the same per-trade returns as
                    // the mean.
                    Profit1 = value._IndexerPrototype;
                    for (i = 0; i < w1.Count; i++)
                    {
                        PerSum1 = w1[i].ProfitAmount - w1[i].FeeAmount * atObjPrm - w1[i].SlipAmount * atObjPrd;
                        dblSum2 += Math.Pow((PerSum1 / Profit1 - Avg1), 2);
                        Profit1 += PerSum1;
                    }

                    //第五步，计算模型优劣
                    var w1_roundM = product_a1[j];
                    // With a single trade the n − 1 divisor would be zero, so both figures stay 0.
                    if (iLength <= 1)
                    {
                        w1_roundM.m_MappingPrototype = 0;
                        w1_roundM.propertyPrototype = 0;
                    }
                    else
                    {
                        // The deviation is rounded to six places before the ratio is taken, so
                        // m_MappingPrototype is computed from the rounded value.
                        w1_roundM.propertyPrototype = Math.Round(Math.Sqrt(dblSum2 / (iLength - 1)), 6);
                        w1_roundM.m_MappingPrototype = Math.Round(Avg1 / w1_roundM.propertyPrototype, 6);
                    }

                    product_a1[j] = w1_roundM;
                }
            }

            //统计交易跨度
            int diff = 0;
            // The span is the number of days between the trading dates of the first trade's entry
            // and the last trade's exit, and _MapperPrototype annualises final equity over it.
            // 3650 net over 365 days on a base of 73000 gives 5 percent.
            for (i = 0; i < product_a1.Count; i++)
            {
                mentor.Configurations.InvocationListenerConfig output = product_a1[i];
                if (product_a1[i].messageError.Count > 0)
                {
                    diff = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.getTradeDate(product_a1[i].messageError[0].EntryDateTime), mdlRunFormula2.getTradeDate(product_a1[i].messageError[product_a1[i].messageError.Count - 1].ExitDateTime)); //回测跨度的天数
                }

                if (diff == 0)
                {
                    output._MapperPrototype = 0;
                }
                else
                {
                    output._MapperPrototype = (float)Math.Round((product_a1[i].broadcasterError / (diff / 365f) / value._IndexerPrototype) * 100, 2);
                }

                // _DescriptorPrototype divides the annual return by the average yearly drawdown;
                // it is 0 when that average is 0.
                output._DescriptorPrototype = output._ContextPrototype == 0 ? 0 : (float)Math.Round((output._MapperPrototype / product_a1[i]._ContextPrototype), 2);

                product_a1[i] = output;
            }

            return product_a1;
        }

        //统计主方法二
        internal static List<mentor.Workers.TestsContextWorker> ManageIdentifier(List<mentor.struOptimizeFinish> trades, float feeRate, float slipRate)
        {
            //三个参数分别为一组成交记录，每手手续费，与每手滑点
            DateTime d0, d1;
            // This builds a daily equity series from a set of trades: one point per calendar day
            // from the earliest entry trading date to the latest exit trading date. A closed trade
            // adds its realised profit and costs to its exit day and every later day. On each day
            // a trade is open, its profit at that day's bar close is added to that day only.
            List<mentor.Workers.TestsContextWorker> d = new List<mentor.Workers.TestsContextWorker>();

            // The cached bar cursors are rewound to 0 because this call may visit earlier days
            // than the previous one. AlgoConsumer is a struct, so the change is written back
            // through the indexer.
            for (int i = 0; i < dispatcherPrototype.Count; i++)
            {
                AlgoConsumer w1 = dispatcherPrototype[i];
                w1.m_IdentifierConsumer = 0;

                dispatcherPrototype[i] = w1;
            }

            // d0 starts at SYEndDate and d1 at SYBeginDate so the min and max below can take any
            // trade date. With no trades d0 stays after d1, and the series is empty.
            d0 = mdlRunFormula2.SYEndDate;
            d1 = mdlRunFormula2.SYBeginDate;
            for (int i = 0; i < trades.Count; i++)
            {
                var wday1 = mdlRunFormula2.getTradeDate(trades[i].EntryDateTime);
                var wday2 = mdlRunFormula2.getTradeDate(trades[i].ExitDateTime);

                d0 = d0 < wday1 ? d0 : wday1;
                d1 = d1 > wday2 ? d1 : wday2;
            }

            //定义时间序列
            mentor.Workers.TestsContextWorker oneTime;
            // Points advance one calendar day at a time, weekends included, so the series has d1 −
            // d0 + 1 points.
            for (DateTime j = d0; j <= d1; j = j.AddDays(1))
            {
                oneTime = new mentor.Workers.TestsContextWorker();
                oneTime.tagPrototype = j;
                oneTime.m_ProcessorPrototype = 0;
                oneTime._ClassPrototype = 0;
                d.Add(oneTime);
            }

            int idMem = 0;
            // w4 maps instrument code to instrument index for this call only, which saves repeated
            // getInstrumentIndex lookups for trades on the same contract.
            var w4 = new List<TokenizerVisitorDef>();
            for (int i = 0; i < trades.Count; i++)
            {
                d0 = mdlRunFormula2.getTradeDate(trades[i].EntryDateTime);
                d1 = mdlRunFormula2.getTradeDate(trades[i].ExitDateTime);

                int inst1 = -1;
                for (int i1 = 0; i1 < w4.Count; i1++)
                {
                    if (w4[i1].m_WrapperConsumer == trades[i].InstrumentID)
                    {
                        inst1 = w4[i1]._TaskConsumer;
                        break;
                    }
                }

                if (inst1 == -1)
                {
                    inst1 = mdlRunFormula2.getInstrumentIndex(trades[i].InstrumentID);

                    TokenizerVisitorDef oneCode;
                    oneCode = new TokenizerVisitorDef();
                    oneCode.m_WrapperConsumer = trades[i].InstrumentID;
                    oneCode._TaskConsumer = inst1;
                    w4.Add(oneCode);
                }

                // The bar range for a contract runs from its OpenDate to the earlier of its
                // ExpireDate and this trade's exit trading date.
                var idPrd = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[inst1].ProductID);
                var d0Day = mdlRunFormula2.Instrument[inst1].OpenDate; //(合约开始)
                var d1Day = mdlRunFormula2.Instrument[inst1].ExpireDate < d1 ? mdlRunFormula2.Instrument[inst1].ExpireDate : d1;

                int idx = -1;
                // Bars are cached in dispatcherPrototype per contract and date range across calls,
                // so a trade whose range differs from every cached entry loads its own copy.
                for (int i1 = 0; i1 < dispatcherPrototype.Count; i1++)
                {
                    if (dispatcherPrototype[i1]._TemplateConsumer == trades[i].InstrumentID && dispatcherPrototype[i1].dicConsumer == d0Day && dispatcherPrototype[i1].m_ValueConsumer == d1Day)
                    {
                        idx = i1;
                        break;
                    }
                }

                if (idx == -1)
                {
                    AlgoConsumer w1;
                    w1 = new AlgoConsumer();
                    w1._TemplateConsumer = trades[i].InstrumentID;
                    w1.m_IdentifierConsumer = 0;
                    bool w2 = true;
                    bool w3 = false;
                    // Contracts whose code ends with a CollectWrapper suffix are loaded with the
                    // two bar-loading flags swapped.
                    if (w1._TemplateConsumer.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327180788))) //反序合约（其实就是把以前字典合约数据搬过来了）
                    {
                        w2 = false;
                        w3 = true;
                    }

                    w1.dicConsumer = d0Day;
                    w1.m_ValueConsumer = d1Day;

                    // Daily bars are requested with a 1440 interval and a period name from
                    // CollectWrapper, and only the BarData list is kept.
                    w1.attributeConsumer = mdlRunFormula2.GetBarData(w1._TemplateConsumer, idPrd, true, w1.m_ValueConsumer, mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477031952), 1440f, w2, true, w1.dicConsumer, w3).BarData;

                    dispatcherPrototype.Add(w1);
                    idx = dispatcherPrototype.Count - 1;
                }

                // idMem moves back or forward until its point's date equals the entry trading
                // date. This relies on every entry trading date being one of the series' days,
                // which holds because the series starts at the earliest one and steps by a day.
                while (idMem < d.Count)
                {
                    if (d0 < d[idMem].tagPrototype)
                    {
                        idMem--;
                    }
                    else
                    {
                        if (d[idMem].tagPrototype < d0)
                        {
                            idMem++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // The trade then touches each day from its entry day through its exit day,
                // stopping at the first day after d1.
                for (int j = idMem; j < d.Count; j++)
                {
                    if (d[j].tagPrototype > d1)
                    {
                        break;
                    }

                    // The contract's bar cursor moves to the last bar whose EndTradeDate is on or
                    // before the day: back while the bar lies after the day, forward while the
                    // next bar is not past it. Bars dated 2, 5 and 6 with day 4 leave the cursor
                    // on the bar of day 2.
                    int id = dispatcherPrototype[idx].m_IdentifierConsumer;
                    while (id < dispatcherPrototype[idx].attributeConsumer.Count)
                    {
                        if (d[j].tagPrototype < dispatcherPrototype[idx].attributeConsumer[id].EndTradeDate)
                        {
                            id--;
                        }
                        else
                        {
                            if ((id < dispatcherPrototype[idx].attributeConsumer.Count - 1) && (dispatcherPrototype[idx].attributeConsumer[id].EndTradeDate < d[j].tagPrototype) && (d[j].tagPrototype < dispatcherPrototype[idx].attributeConsumer[id + 1].EndTradeDate))
                            {
                                break;
                            }
                            else if (dispatcherPrototype[idx].attributeConsumer[id].EndTradeDate < d[j].tagPrototype)
                            {
                                id++;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }

                    AlgoConsumer w1 = dispatcherPrototype[idx];
                    w1.m_IdentifierConsumer = id;
                    dispatcherPrototype[idx] = w1;
                    // A cursor past the last bar means no bar covers this day, so the remaining
                    // days of this trade are not marked.
                    if (id >= dispatcherPrototype[idx].attributeConsumer.Count)
                    {
                        break;
                    }

                    // On the exit day the realised profit, sign × (exit − entry) × VolumeMultiple
                    // × lots, and the trade's costs go into this and every later point, so they
                    // stay in the equity. Example: a long of 2 lots from 3500 to 3530 with
                    // multiplier 10 adds 600.
                    if (d[j].tagPrototype == d1)//为平仓日期
                    {
                        double profit = (trades[i].FshDirection ? 1 : -1) * (trades[i].ExitPrice - trades[i].EntryPrice) * mdlRunFormula2.Product[idPrd].VolumeMultiple * trades[i].TradeQty;
                        //手续费
                        for (int j1 = j; j1 < d.Count; j1++)
                        {
                            var w2 = d[j1];
                            w2.m_ProcessorPrototype += trades[i].FeeAmount * feeRate + trades[i].SlipAmount * slipRate; //每笔成交的手续费+滑点
                            w2._ClassPrototype += profit; //账户权益
                            d[j1] = w2;
                        }
                    }
                    else //如非平仓日期
                    {
                        // On an open day the position is marked to that day's bar close for that
                        // day only: the same long at a close of 3520 adds 400.
                        var w5 = d[j];
                        w5._ClassPrototype += (trades[i].FshDirection ? 1 : -1) * (dispatcherPrototype[idx].attributeConsumer[id].ClosePrice - trades[i].EntryPrice) * mdlRunFormula2.Product[idPrd].VolumeMultiple * trades[i].TradeQty; //账户权益
                        d[j] = w5;
                    }
                }
            }

            return d;
        }
        #endregion EE统计结果信息

        //开高低收量
        internal static void EnableIdentifier(ref RefWrapper[] item, DateTime pred)
        {
            // This shifts the prices of tick series whose code ends with a CollectWrapper suffix
            // by an amount from getTotalBonusAmount for date pred. Every listed price field of
            // every tick gets the same amount, so differences between them are kept, and each tick
            // is written back into its list.
            for (int i = 0; i < item.Length; i++)
            {
                if (item[i]._UtilsWrapper.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256884892)))
                {
                    // The amount is computed once per series and then applied to all of that
                    // series' ticks.
                    var Value = mdlRunFormula2.getTotalBonusAmount(item[i]._UtilsWrapper, pred, mdlRunFormula2.getBonusRightIndex(item[i]._UtilsWrapper));

                    for (int j = 0; j < item[i]._FactoryWrapper.Count; j++)
                    {
                        struTickData w1 = item[i]._FactoryWrapper[j];
                        w1.OpenPrice += Value;
                        w1.AveragePrice += Value;
                        w1.HighPrice += Value;
                        w1.LowPrice += Value;
                        w1.ClosePrice += Value;
                        w1.DayOpenPrice += Value;
                        w1.DayHighPrice += Value;
                        w1.DayLowPrice += Value;
                        w1.TradePrice += Value;
                        w1.BuyPrice1 += Value;
                        w1.SellPrice1 += Value;

                        item[i]._FactoryWrapper[j] = w1;
                    }
                }
            }
        }

        internal static System.DateTime _ProductPrototype = mdlRunFormula2.SYBeginDate;

        internal static System.DateTime _ProducerPrototype = mdlRunFormula2.SYEndDate;

        internal static bool m_ExporterPrototype = true;

        internal static int _InvocationPrototype = 1024;

        //合约日线数据缓存
        internal static System.Collections.Generic.List<AlgoConsumer> dispatcherPrototype = new System.Collections.Generic.List<AlgoConsumer>();

        /// <summary>
        /// A cache entry for one contract's daily bars: _TemplateConsumer, dicConsumer and
        /// m_ValueConsumer form the lookup key, and m_IdentifierConsumer is the bar cursor that
        /// ManageIdentifier moves. Because this is a struct, any change must be stored back into
        /// dispatcherPrototype.
        /// </summary>
        internal struct AlgoConsumer
        {
            internal string _TemplateConsumer;
            internal System.Collections.Generic.List<struBarData> attributeConsumer;
            /// <summary>
            /// The cursor carries over from one day to the next within a call, so each day's bar
            /// search starts near the previous day's bar.
            /// </summary>
            internal int m_IdentifierConsumer;
            internal System.DateTime dicConsumer;
            internal System.DateTime m_ValueConsumer;
        }

        /// <summary>
        /// Pairs an instrument code with its index in the instrument table, for ManageIdentifier's
        /// per-call lookup list.
        /// </summary>
        internal struct TokenizerVisitorDef
        {
            internal string m_WrapperConsumer;
            internal int _TaskConsumer;
        }
    }
}
