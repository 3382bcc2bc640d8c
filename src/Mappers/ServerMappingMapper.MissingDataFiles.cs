/*
 * Scans the per-symbol trade-date tables in mdlRunFormula2 for data files that are absent or
 * zero-length, and returns one ServerContextWorker per gap holding the symbol, a date, a 0/1 flag
 * and the file path. When AdapterContainer.m_WriterContainer is 3 or 4, the two day-level scans,
 * ReadError and PostError, hand off to PrepareError and InstantiateError, which check one file per
 * calendar month instead. The remaining methods apply BonusRight records to bar prices
 * (CreateError and SortError change the caller's list in place, CalculateError reverses the
 * adjustment for one price), merge the trade dates of several symbols into one sorted array, pick
 * main or substitute contract codes for a date, and list the distinct end dates of bars. All
 * lookups read the static tables of mdlRunFormula2 and the class members _BroadcasterCode,
 * _WorkerCode and _InvocationCode.
 */
using System;
using System.Collections.Generic;
using System.IO;

using mentor.Adapter;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Visitors;
using mentor.Workers;
using mentor.Definitions;

namespace mentor.Mappers
{
    internal sealed partial class ServerMappingMapper
    {
		#region 从给定的路径读取数据错误处理
		/// <summary>
		///     尾部建议变更错误处理
		/// </summary>
		/// <param name="last">数据标识集</param>
		/// <param name="col">日线开始日期</param>
		/// <param name="util">日线结束日期</param>
		/// <param name="numpred2">1:即时单周期建议</param>
		/// <returns></returns>
		internal static List<ServerContextWorker> ReadError(ListenerAttribute[] last, DateTime col, DateTime util, Byte numpred2)
        {
			#region 强制使用5分钟线计算
			// In mode 3 or 4 the whole range is handed to PrepareError, so no per-day files are
			// checked and the instant-quote block below is never reached.
			if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4)
			{
				return PrepareError(last, col, util, numpred2);
			}
			#endregion
			//-----------初始化-----------
			List<ServerContextWorker> misc = new List<ServerContextWorker>();
            // One path variable serves both the per-day loop and the instant-quote check, and it
            // is rebuilt before each File.Exists call.
            String dataFile;
            //-----------定义合约-----------
            for (Int32 i = 0; i < last.Length; ++i)
            {
                // The symbol is resolved to its row in mdlRunFormula2.Product. Symbols whose
                // trade-date array is empty are skipped, which also keeps the first-element and
                // last-element reads below in range.
                Int32 productIndex = mdlRunFormula2.getProductIndex(last[i]._InterpreterAttribute);
                if (mdlRunFormula2.Product[productIndex].ProductTradeDate.Length == 0) continue;
                //------品种交易日索引------
                DateTime primary = util < mdlRunFormula2.Product[productIndex].ProductTradeDate[mdlRunFormula2.Product[productIndex].ProductTradeDate.Length - 1].TradeDate ?
                                              util : mdlRunFormula2.Product[productIndex].ProductTradeDate[mdlRunFormula2.Product[productIndex].ProductTradeDate.Length - 1].TradeDate;
                // The requested range is clamped to the table before PublishDic turns each end
                // into an index. For example, if util lies after the last trade date, primary
                // becomes that last date, so endIndex points at the table's final entry and the
                // inclusive loop below cannot run past it.
                Int32 endIndex = mdlRunFormula2.PublishDic(productIndex, primary);
                DateTime visitor = col > mdlRunFormula2.Product[productIndex].ProductTradeDate[0].TradeDate ?
                                              col : mdlRunFormula2.Product[productIndex].ProductTradeDate[0].TradeDate;
                Int32 beginIndex = mdlRunFormula2.PublishDic(productIndex, visitor);
                //----------------------------
                for (Int32 j = beginIndex; j <= endIndex; ++j)
                {
                    // The two clauses reduce to "date differs from _BroadcasterCode, or
                    // _WorkerCode is set". A date equal to _BroadcasterCode is checked only when
                    // _WorkerCode is true.
                    if (
                            mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate != _BroadcasterCode ||
                            (mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate == _BroadcasterCode && _WorkerCode)
                          )
                    {
                        // The path is _HelperContainer, the symbol, a CollectWrapper string, the
                        // symbol again, another CollectWrapper string, the day code from
                        // AdapterContainer.GetCode, and a final CollectWrapper string, giving one
                        // file per symbol and trade date.
                        dataFile = AdapterContainer._HelperContainer + last[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(255643143 ^ 255652071) + last[i]._InterpreterAttribute +
                                      PublisherConsumer.CollectWrapper(~471614233 ^ -471621916) + AdapterContainer.GetCode(mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate) + PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183079570);
                        // An absent file and a zero-length file lead to the same record. The two
                        // branches differ only in the File.Exists test, so a file counts as
                        // present only when it exists and holds at least one byte.
                        if (!File.Exists(dataFile))
                        {
							// Records start from default, so any field not set here keeps its
							// default value. instanceWrapper 1 marks entries found by the per-day
							// loop, as opposed to the 0 used by the instant-quote check below.
							ServerContextWorker unit = default (ServerContextWorker);
							unit.dispatcherWrapper = last[i]._InterpreterAttribute;
							unit._ReaderWrapper = mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate;
							unit.instanceWrapper = 1;
							unit.methodWrapper = dataFile;
							misc.Add(unit);
                        }
                        else
                        {
							if (new FileInfo(dataFile).Length <= 0)
                            {
								ServerContextWorker frame = default (ServerContextWorker);
								frame.dispatcherWrapper = last[i]._InterpreterAttribute;
								frame._ReaderWrapper = mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate;
								frame.instanceWrapper = 1;
								frame.methodWrapper = dataFile;
								misc.Add(frame);
                            }
						}
                    }
                }
                //-----------处理即时行情-----------
                if (numpred2 == 0 && mdlRunFormula2.Product[productIndex].ClassType == PublisherConsumer.CollectWrapper(439760775 ^ 439769627) &&
                       (
                           util != _BroadcasterCode ||
                           (util == _BroadcasterCode && _WorkerCode)
                       ))
                {
                    // This block runs only when numpred2 is 0, the product's ClassType equals a
                    // CollectWrapper string, and util passes the same _BroadcasterCode/_WorkerCode
                    // test. The index from PublishDic is used only if it is non-negative and the
                    // trade date there equals util exactly, so util must itself be a listed trade
                    // date.
                    Int32 currentIndex = mdlRunFormula2.PublishDic(productIndex, util);
                    if (currentIndex >= 0)
                    {
                        if (mdlRunFormula2.Product[productIndex].ProductTradeDate[currentIndex].TradeDate == util)
                        {
                            // The path is built like the per-day path but from util. The record
                            // carries instanceWrapper 0, so a date already reported by the loop
                            // can appear a second time with flag 0.
                            dataFile = AdapterContainer._HelperContainer + last[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(-1747715642 ^ -1747728602) + last[i]._InterpreterAttribute +
                                          PublisherConsumer.CollectWrapper(~217886587 ^ -217877882) + AdapterContainer.GetCode(util) + PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174222222);
                            if (!File.Exists(dataFile))
                            {
								ServerContextWorker nullable = default (ServerContextWorker);
								nullable.dispatcherWrapper = last[i]._InterpreterAttribute;
								nullable._ReaderWrapper = util;
								nullable.instanceWrapper = 0;
								nullable.methodWrapper = dataFile;
								misc.Add(nullable);
							}
                            else
                            {
								if (new FileInfo(dataFile).Length <= 0)
                                {
									ServerContextWorker engine = default (ServerContextWorker);
									engine.dispatcherWrapper = last[i]._InterpreterAttribute;
									engine._ReaderWrapper = util;
									engine.instanceWrapper = 0;
									engine.methodWrapper = dataFile;
									misc.Add(engine);
                                }
                            }
                        }
                    }
                }
            }

            // Records are grouped by symbol in input order. Within a symbol they follow ascending
            // table index, and any instant-quote record comes last.
            return misc;
        }

		/// <summary>
		///     尾部建议变更错误处理
		/// </summary>
		/// <param name="ident">数据标识集</param>
		/// <param name="version_cont">1:即时单周期建议</param>
		/// <returns></returns>
		internal static List<ServerContextWorker> PostError(ListenerAttribute[] ident, Byte version_cont)
        {
			#region 强制使用5分钟线计算
			// Mode 3 or 4 hands off to InstantiateError. Unlike ReadError, this method takes no
			// date range and checks every entry in each product's trade-date table.
			if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4)
			{
				return InstantiateError(ident, version_cont);
			}
			#endregion
			//-----------初始化-----------
			List<ServerContextWorker> connect = new List<ServerContextWorker>();
            String process;
            //-----------定义合约-----------
            for (Int32 i = 0; i < ident.Length; ++i)
            {
                Int32 productIndex = mdlRunFormula2.getProductIndex(ident[i]._InterpreterAttribute);
                // An empty trade-date table skips the symbol, so it contributes no records.
                if (mdlRunFormula2.Product[productIndex].ProductTradeDate.Length == 0) continue;
                //---------------------------
                for (Int32 j = 0; j < mdlRunFormula2.Product[productIndex].ProductTradeDate.Length; ++j)
                {
                    // Same filter as ReadError: a date equal to _BroadcasterCode is checked only
                    // when _WorkerCode is true.
                    if (
                            mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate != _BroadcasterCode ||
                            (mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate == _BroadcasterCode && _WorkerCode)
                          )
                    {
                        // This is the main per-day file. A missing or zero-length file yields a
                        // record with instanceWrapper 1.
                        process = AdapterContainer._HelperContainer + ident[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(1111744931 ^ 1111744323) + ident[i]._InterpreterAttribute +
                                     PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265177338) + AdapterContainer.GetCode(mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate) + PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619067768);
                        if (!File.Exists(process))
                        {
							ServerContextWorker container = default (ServerContextWorker);
							container.dispatcherWrapper = ident[i]._InterpreterAttribute;
							container._ReaderWrapper = mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate;
							container.instanceWrapper = 1;
							container.methodWrapper = process;
							connect.Add(container);
                        }
                        else
                        {
							if (new FileInfo(process).Length <= 0)
                            {
								ServerContextWorker parameter = default (ServerContextWorker);
								parameter.dispatcherWrapper = ident[i]._InterpreterAttribute;
								parameter._ReaderWrapper = mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate;
								parameter.instanceWrapper = 1;
								parameter.methodWrapper = process;
								connect.Add(parameter);
                            }
						}
                        //-----------处理财务指标-----------
                        if (ObserverError.classError >= 200)
                        {
                            // Only when ObserverError.classError is at least 200, a second file
                            // per date is built with different CollectWrapper strings and reported
                            // with instanceWrapper 0, so one date can add up to two records.
                            process = AdapterContainer._HelperContainer + ident[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(~33683919 ^ -33670960) + ident[i]._InterpreterAttribute +
                                         PublisherConsumer.CollectWrapper(-929956908 ^ -929965610) + AdapterContainer.GetCode(mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate) + PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296961622);
                            if (!File.Exists(process))
                            {
								ServerContextWorker network = default (ServerContextWorker);
								network.dispatcherWrapper = ident[i]._InterpreterAttribute;
								network._ReaderWrapper = mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate;
								network.instanceWrapper = 0;
								network.methodWrapper = process;
								connect.Add(network);
                            }
                            else
                            {
							    if (new FileInfo(process).Length <= 0)
                                {
								    ServerContextWorker constructor = default (ServerContextWorker);
								    constructor.dispatcherWrapper = ident[i]._InterpreterAttribute;
								    constructor._ReaderWrapper = mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate;
								    constructor.instanceWrapper = 0;
								    constructor.methodWrapper = process;
								    connect.Add(constructor);
                                }
						    }
                        }
                    }
                }
            }

            // For each symbol and date, the flag-1 record comes before that date's flag-0 record.
            return connect;
        }
        #endregion

		#region 头部按月结束补足数据错误处理

        /// <summary>
        ///     头部按月结束补足数据错误处理
        /// </summary>
        /// <param name="ident">数据标识集</param>
        /// <param name="second">日线开始日期</param>
        /// <param name="c">日线结束日期</param>
        /// <param name="t2">1:即时单周期建议</param>
        /// <returns></returns>
        internal static List<ServerContextWorker> PrepareError(ListenerAttribute[] ident, DateTime second, DateTime c, Byte t2)
        {
            #region 结果列表初始化（返回结果）

            #region 带返回的初始化代码

            // Receives one record per month whose file is absent or zero-length.
            List<ServerContextWorker> result = new List<ServerContextWorker>();

            #endregion

            #endregion

            #region 局部变量

            #region 循环索引

            Int32 i;
            // j holds the end index and t the start index of the clamped range, following the same
            // clamping as ReadError.
            Int32 j, t;

            #endregion

            DateTime EndDate, BeginDate, PrevDate;
            String s;

            #endregion

            #region 定义合约

            for (i = 0; i < ident.Length; i++)
            {
                Int32 productIndex = mdlRunFormula2.getProductIndex(ident[i]._InterpreterAttribute);
                if (mdlRunFormula2.Product[productIndex].ProductTradeDate.Length == 0) continue;
                // The end date is clamped to the product's last trade date, so PublishDic is asked
                // only for dates inside the table.
                EndDate = c < mdlRunFormula2.Product[productIndex].ProductTradeDate[mdlRunFormula2.Product[productIndex].ProductTradeDate.Length - 1].TradeDate ? c : mdlRunFormula2.Product[productIndex].ProductTradeDate[mdlRunFormula2.Product[productIndex].ProductTradeDate.Length - 1].TradeDate;
                j = mdlRunFormula2.PublishDic(productIndex, EndDate);
                // The start date is clamped to the first trade date in the same way.
                BeginDate = second > mdlRunFormula2.Product[productIndex].ProductTradeDate[0].TradeDate ? second : mdlRunFormula2.Product[productIndex].ProductTradeDate[0].TradeDate;
                t = mdlRunFormula2.PublishDic(productIndex, BeginDate);
                // PrevDate starts at SYBeginDate and is compared only by year and month. Only the
                // first trade date of each calendar month in the range triggers a file check. For
                // example, trade dates on the 3rd, 4th and 5th of one month and the 2nd of the
                // next check the 3rd and the 2nd.
                PrevDate = mdlRunFormula2.SYBeginDate;
                DateTime TradeDate;

                for (Int32 k = t; k <= j; k++)
                {
                    TradeDate = mdlRunFormula2.Product[productIndex].ProductTradeDate[k].TradeDate;
                    if (TradeDate.Year == PrevDate.Year && TradeDate.Month == PrevDate.Month) continue;
                    // The date part comes from AdapterContainer.CalcCode here, where the day-level
                    // scans use GetCode.
                    s = AdapterContainer._HelperContainer + ident[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(-(-12509618) ^ 12509010) + ident[i]._InterpreterAttribute +
                        PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 637024756) + AdapterContainer.CalcCode(mdlRunFormula2.Product[productIndex].ProductTradeDate[k].TradeDate) + PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169705058);
                    if (!File.Exists(s))
                    {
						ServerContextWorker missing = default (ServerContextWorker);
						missing.dispatcherWrapper = ident[i]._InterpreterAttribute;
						DateTime d = TradeDate;
						// AddDays(1 - Day) moves the date to the first of its month while keeping
						// the time of day. For example, day 17 gives AddDays(-16), which is day 1.
						missing._ReaderWrapper = d.AddDays((1 - d.Day));
						missing.instanceWrapper = 1;
						missing.methodWrapper = s;
						result.Add(missing);
                    }
                    else
                    {
                        if (new FileInfo(s).Length <= 0)
                        {
							ServerContextWorker handle = default (ServerContextWorker);
							handle.dispatcherWrapper = ident[i]._InterpreterAttribute;
							DateTime d = TradeDate;
							handle._ReaderWrapper = d.AddDays((1 - d.Day));
							handle.instanceWrapper = 1;
							handle.methodWrapper = s;
							result.Add(handle);
                        }
                    }

                    // PrevDate advances only after a check. Skipped dates share its month, so the
                    // result is the same either way.
                    PrevDate = TradeDate;
                }
            }

            #endregion

            #region 返回结果
            // Records follow input symbol order, then ascending month.
            return result;
            #endregion
        }

		#endregion

        #region 头部日线补足数据错误处理
        /// <summary>
        ///     头部日线补足数据错误处理
        /// </summary>
        /// <param name="last">数据标识集</param>
        /// <param name="previous_result">1:即时单周期建议</param>
        /// <returns></returns>
        internal static List<ServerContextWorker> InstantiateError(ListenerAttribute[] last, Byte previous_result)
        {
            #region 结果列表初始化（返回结果）

            #region 带返回的初始化代码

            // Same month-level scan as PrepareError, but over each product's whole trade-date
            // table with no date range.
            List<ServerContextWorker> tokens = new List<ServerContextWorker>();

            #endregion

            #endregion

            #region 局部变量

            #region 循环索引

            Int32 i;
            Int32 j;

            #endregion

            DateTime PrevDate, TradeDate;
            String s;

            #endregion

            #region 定义合约

            for (i = 0; i < last.Length; i++)
            {
                Int32 productIndex = mdlRunFormula2.getProductIndex(last[i]._InterpreterAttribute);
                if (mdlRunFormula2.Product[productIndex].ProductTradeDate.Length == 0) continue;
                // Resetting PrevDate for each symbol makes the first month of every symbol get
                // checked, unless it shares year and month with SYBeginDate.
                PrevDate = mdlRunFormula2.SYBeginDate;

                for (j = 0; j < mdlRunFormula2.Product[productIndex].ProductTradeDate.Length; j++)
                {
                    TradeDate = mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate;
                    if (TradeDate.Year == PrevDate.Year && TradeDate.Month == PrevDate.Month) continue;
                    // The file is keyed by CalcCode of the month's first listed trade date, as in
                    // PrepareError.
                    s = AdapterContainer._HelperContainer + last[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867033748) + last[i]._InterpreterAttribute +
                        PublisherConsumer.CollectWrapper(1538621723 ^ 1538630425) + AdapterContainer.CalcCode(mdlRunFormula2.Product[productIndex].ProductTradeDate[j].TradeDate) + PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280786020);

                    if (!File.Exists(s))
                    {
						ServerContextWorker misc = default (ServerContextWorker);
						misc.dispatcherWrapper = last[i]._InterpreterAttribute;
						DateTime d = TradeDate;
						// The reported date is the first calendar day of that month, not the trade
						// date that was checked.
						misc._ReaderWrapper = d.AddDays((1 - d.Day));
						misc.instanceWrapper = 1;
						misc.methodWrapper = s;
						tokens.Add(misc);
                    }
                    else
                    {
                        if (new FileInfo(s).Length <= 0)
                        {
							ServerContextWorker connect = default (ServerContextWorker);
							connect.dispatcherWrapper = last[i]._InterpreterAttribute;
							DateTime d = TradeDate;
							connect._ReaderWrapper = d.AddDays((1 - d.Day));
							connect.instanceWrapper = 1;
							connect.methodWrapper = s;
							tokens.Add(connect);
                        }
                    }
                    // PrevDate is updated only for dates that were checked.
                    PrevDate = TradeDate;
                }
            }

            #endregion

            #region 返回结果
            // One record per month that lacks a non-empty file, in symbol and month order.
            return tokens;
            #endregion
        }
        #endregion

		#region 添加合约代码错误处理

		/// <summary>
		///     添加合约代码错误处理
		/// </summary>
		/// <param name="config">查询品种</param>
		/// <param name="visitor">查询日期</param>
		/// <returns></returns>
		internal static String AddError(String config, DateTime visitor)
        {
            // The search is linear over MainInstrument for the entry with ProductID equal to
            // config. Within it, the first MainInstrument2 range with BeginDate <= visitor <=
            // EndDate supplies the code, and both bounds are inclusive.
            for (Int32 i = 0; i < mdlRunFormula2.MainInstrument.Count; i++)
            {
                if (mdlRunFormula2.MainInstrument[i].ProductID == config)
                {
                    for (Int32 j = 0; j < mdlRunFormula2.MainInstrument[i].MainInstrument2.Count; j++)
                    {
                        if (mdlRunFormula2.MainInstrument[i].MainInstrument2[j].BeginDate <= visitor &&
                           visitor <= mdlRunFormula2.MainInstrument[i].MainInstrument2[j].EndDate)
                        {
                            return mdlRunFormula2.MainInstrument[i].MainInstrument2[j].InstrumentID;
                        }
                    }
                    // Only the first MainInstrument entry with a matching ProductID is examined.
                    // If none of its ranges contains the date, the search stops here.
                    break;
                }
            }
            // An empty string means either no product matched or no range covered the date.
            return "";
        }

        /// <summary>
        /// Returns the first Instrument whose ProductID equals key and whose InstrumentID ends with
        /// a CollectWrapper string, or an empty string if there is none.
        /// </summary>
        private static String SetError(String key)
        {
            for (int i = 0; i < mdlRunFormula2.Instrument.Count; ++i)
            {
                if (mdlRunFormula2.Instrument[i].ProductID == key && mdlRunFormula2.Instrument[i].InstrumentID.EndsWith(PublisherConsumer.CollectWrapper(1402013900 ^ 1402044824))) return mdlRunFormula2.Instrument[i].InstrumentID;
            }
            return "";
        }
		#endregion

		#region 创建RenkoData函数错误处理

		/// <summary>
		/// col_High indexes BonusRight, and -1 means no records. Records are taken in order up to
		/// the first one after pool. Each bar beginning before a record's date becomes (price +
		/// cashAdjust) / (1 + shareRatio), where cashAdjust = IssuePrice*IssueStock - BonusAmount.
		/// For example, BonusAmount 0.5, BonusStock 0.1 and no issue give cashAdjust -0.5, so 10.5
		/// becomes 10 / 1.1 ≈ 9.09.
		/// </summary>
		internal static void CreateError(string def, Int32 col_High, DateTime pool, ref List<struBarData> init2)//根据除权数据计算实时除权后的数据
        {
            if (col_High == -1)
            {
                return;
            }
            if (!(mdlRunFormula2.BonusRight[col_High].BonusRight2.Count > 0))
            {
                return;
            }
            for (int j = 0; j < mdlRunFormula2.BonusRight[col_High].BonusRight2.Count; j++)
            {
                // Breaking here relies on BonusRight2 being in ascending TradeDate order, since
                // later records are never looked at.
                if (mdlRunFormula2.BonusRight[col_High].BonusRight2[j].TradeDate > pool)
                {
                    break;
                }
                float cashAdjust = mdlRunFormula2.BonusRight[col_High].BonusRight2[j].IssuePrice * mdlRunFormula2.BonusRight[col_High].BonusRight2[j].IssueStock - mdlRunFormula2.BonusRight[col_High].BonusRight2[j].BonusAmount;
                float shareRatio = mdlRunFormula2.BonusRight[col_High].BonusRight2[j].BonusStock + mdlRunFormula2.BonusRight[col_High].BonusRight2[j].IssueStock;
                // A bar that precedes several records is adjusted once per record, so the
                // adjustments compound.
                for (int k = 0; k < init2.Count; k++)
                {
                    // Breaking on the first bar at or after the record date relies on init2 being
                    // sorted by BeginTradeDate ascending.
                    if (init2[k].BeginTradeDate >= mdlRunFormula2.BonusRight[col_High].BonusRight2[j].TradeDate)
                    {
                        break;
                    }
                    // List<T> returns a struct copy, so the changed copy must be written back to
                    // init2[k] for the change to stick.
                    struBarData bar = init2[k];
					bar.OpenPrice = (bar.OpenPrice + cashAdjust) / (1f + shareRatio);
                    bar.HighPrice = (bar.HighPrice + cashAdjust) / (1f + shareRatio);
                    bar.LowPrice = (bar.LowPrice + cashAdjust) / (1f + shareRatio);
                    bar.ClosePrice = (bar.ClosePrice + cashAdjust) / (1f + shareRatio);
                    bar.AveragePrice = (bar.AveragePrice + cashAdjust) / (1f + shareRatio);
                    bar.BuyPrice1 = (bar.BuyPrice1 + cashAdjust) / (1f + shareRatio);
                    bar.SellPrice1 = (bar.SellPrice1 + cashAdjust) / (1f + shareRatio);
                    bar.CurrentPrice = (bar.CurrentPrice + cashAdjust) / (1f + shareRatio);
                    init2[k] = bar;
                }
            }
        }
        #endregion

		#region 数据读取排序错误处理
        /// <summary>
        ///     数据读取排序错误处理
        /// </summary>
        /// <param name="v">指定合约</param>
        /// <param name="indexOf_b">除权数据索引</param>
        /// <param name="temp">股票数据</param>
        internal static void SortError(string v, int indexOf_b, ref List<struBarData> temp)//根据除权数据调整除权前的股价数据
        {
            // dateTime starts at SYBeginDate, so the first bar with a different BeginTradeDate
            // triggers a lookup. getTotalBonusAmount is called again only when BeginTradeDate
            // changes, and consecutive bars of the same day reuse the amount.
            DateTime dateTime = mdlRunFormula2.SYBeginDate;
            float bonus = 0f;
            for (int l = 0; l < temp.Count; l++)
            {
                if (dateTime != temp[l].BeginTradeDate)
                {
                    dateTime = temp[l].BeginTradeDate;
                    bonus = mdlRunFormula2.getTotalBonusAmount(v, dateTime, indexOf_b);
                }
                // When bonus is zero the bar is left alone. Otherwise the amount is added to all
                // eight price fields. For example, bonus 0.3 turns a close of 9.7 into 10.0.
                if (!(bonus == 0f))
                {
                    struBarData struBarData = temp[l];
                    struBarData.OpenPrice += bonus;
                    struBarData.HighPrice += bonus;
                    struBarData.LowPrice += bonus;
                    struBarData.ClosePrice += bonus;
                    struBarData.AveragePrice += bonus;
                    struBarData.BuyPrice1 += bonus;
                    struBarData.SellPrice1 += bonus;
                    struBarData.CurrentPrice += bonus;
                    temp[l] = struBarData;
                }
            }
        }
		#endregion

		#region 先将当前K线数据进行收盘价还原错误处理
        /// <summary>
        ///     先将当前K线数据进行收盘价还原错误处理
        /// </summary>
        /// <param name="positionitem">合约数据索引</param>
        /// <param name="attr">交易时间</param>
        /// <param name="rule">价格</param>
        /// <param name="config2">日线数据结束日期时间</param>
        /// <returns></returns>
        internal static float CalculateError(int positionitem, DateTime attr, float rule, DateTime config2)
        {
            #region 求实际交易日的值

            // attr is first mapped to its trade date, and that date is what gets compared with
            // record dates.
            DateTime tradeDate = mdlRunFormula2.getTradeDate(attr);

            #endregion

            // With no record index or an empty record list, the price is returned unchanged.
            if (positionitem == -1) return rule;
            if (!(mdlRunFormula2.BonusRight[positionitem].BonusRight2.Count > 0)) return rule;
            // Records are walked from last to first. Those after config2 are skipped, and the walk
            // stops at the first record on or before tradeDate. Each remaining record applies
            // rule*(1 + shareRatio) - cashAdjust, the inverse of CreateError. For example, 9.09
            // with shareRatio 0.1 and cashAdjust -0.5 gives 9.09*1.1 + 0.5 ≈ 10.5.
            for (int j = mdlRunFormula2.BonusRight[positionitem].BonusRight2.Count - 1; j >= 0; j--)
            {
                if (mdlRunFormula2.BonusRight[positionitem].BonusRight2[j].TradeDate > config2) continue;
                if (tradeDate >= mdlRunFormula2.BonusRight[positionitem].BonusRight2[j].TradeDate) break;
                float cashAdjust = mdlRunFormula2.BonusRight[positionitem].BonusRight2[j].IssuePrice * mdlRunFormula2.BonusRight[positionitem].BonusRight2[j].IssueStock - mdlRunFormula2.BonusRight[positionitem].BonusRight2[j].BonusAmount;
                float shareRatio = mdlRunFormula2.BonusRight[positionitem].BonusRight2[j].BonusStock + mdlRunFormula2.BonusRight[positionitem].BonusRight2[j].IssueStock;
                rule = rule * (1f + shareRatio) - cashAdjust;
            }
            return rule;
        }
        #endregion

		#region 剔除指定品种的合约交易限制错误处理
		/// <summary>
		///     剔除指定品种的合约交易限制错误处理
		/// </summary>
		/// <param name="i">数据标识集</param>
		internal static DateTime[] ListError(ListenerAttribute[] i)
        {
            #region 交易日集合初始化

            #region 合约_交易日条目

            // Holds one entry per distinct symbol, found by linear search and grown one slot at a
            // time, each paired with that product's trade-date array.
            RegistryMapperResolver[] tradeDateEntries = new RegistryMapperResolver[0];

            #endregion

            String s;
            bool Flag = false;

            #endregion

            #region 计算所有子任务

            for (Int32 idx = 0; idx < i.Length; idx++)
            {
                // Flag becomes true if any input entry's issuerAttribute equals a CollectWrapper
                // string. It decides whether _BroadcasterCode is appended at the end.
                if (i[idx].issuerAttribute == PublisherConsumer.CollectWrapper(2009429965 ^ 2009406033)) Flag = true;
                s = i[idx]._InterpreterAttribute;

                int lenTradeDateEntries = tradeDateEntries.Length;
                Int32 idxTradeDateEntries = 0;
                for (; idxTradeDateEntries < lenTradeDateEntries; idxTradeDateEntries++)
                {
                    if (tradeDateEntries[idxTradeDateEntries].definitionTemplate == s) break;
                }
                if (!(idxTradeDateEntries < lenTradeDateEntries))
                {
                    // A symbol not found in the entries gets a new slot at the end, so duplicate
                    // symbols in the input share one entry.
                    Array.Resize(ref tradeDateEntries, idxTradeDateEntries + 1);
                    tradeDateEntries[idxTradeDateEntries].definitionTemplate = s;
                    tradeDateEntries[idxTradeDateEntries].m_ParameterTemplate = mdlRunFormula2.Product[mdlRunFormula2.getProductIndex(s)].ProductTradeDate;
                }
            }

            #endregion

            #region 遍历了所有子任务 => 交易日集合处理

            #region 初始化交易日集合

            // positX remembers where the previous date was found. Each lookup first searches from
            // positX to the end and then from 0 to positX - 1, so runs of dates in the same order
            // as tradeDates are found near positX. A date is appended only if both searches miss.
            Int32 positX = 0;
            DateTime[] tradeDates = new DateTime[0];

            #endregion

            #region 遍历所有子任务以处理该子任务中的交易日，并将之加入到交易日集合中，处理中保证交易日集合中交易日的唯一性

            for (Int32 idxTradeDateEntries = 0; idxTradeDateEntries < tradeDateEntries.Length; idxTradeDateEntries++)
            {
                // 查询当前交易日是否已经在交易日集合中
                for (Int32 idxTradeDates = 0; idxTradeDates < tradeDateEntries[idxTradeDateEntries].m_ParameterTemplate.Length; idxTradeDates++)
                {
                    Int32 lenTradeDates = tradeDates.Length;
                    Int32 w = positX;
                    for (; w < lenTradeDates; w++)
                    {
                        if (tradeDates[w] == tradeDateEntries[idxTradeDateEntries].m_ParameterTemplate[idxTradeDates].TradeDate)
                        {
                            positX = w;
                            break;
                        }
                    }
                    // Getting past the loop without a break means the forward search missed, so
                    // the part before positX is searched next.
                    if (!(w < lenTradeDates))
                    {
                        // 如果交易日已经在交易日集合中存在则已跳出循环；
                        // 否则说明该交易日在交易日集合中还未出现，则将该交易日在交易日集合的末尾加入
                        lenTradeDates = positX;
                        // Example: with tradeDates holding A, B, C and positX 1, a lookup of A
                        // misses from index 1 onward, then finds A at index 0 and sets positX to
                        // 0.
                        w = 0;
                        for (; w < lenTradeDates; w++)
                        {
                            if (tradeDates[w] == tradeDateEntries[idxTradeDateEntries].m_ParameterTemplate[idxTradeDates].TradeDate)
                            {
                                positX = w;
                                break;
                            }
                        }
                        // Both searches missed, so the date is new and is appended. positX is not
                        // moved.
                        if (!(w < lenTradeDates))
                        {
                            lenTradeDates = tradeDates.Length;
                            Array.Resize(ref tradeDates, lenTradeDates + 1);
                            tradeDates[lenTradeDates] = tradeDateEntries[idxTradeDateEntries].m_ParameterTemplate[idxTradeDates].TradeDate;
                        }
                    }
                }
            }

            #endregion

            #region 对交易日集合进行排序，对应 交易日的无序性

            // Dates are stored in order of first appearance across symbols, so they are sorted
            // ascending here.
            Array.Sort(tradeDates);

            #endregion

            #region 将Flag==true时的运行条件告知给交易日集合

            // 将不存在的交易日赋值给交易日集合【对于Flag==true的任务而言，它有着独特的交易日】
            if (Flag && _BroadcasterCode != mdlRunFormula2.SYBeginDate)
            {
                // _BroadcasterCode is appended only when the array is empty or its last date is
                // earlier. This keeps the array sorted and free of duplicates, and an earlier
                // value is not inserted.
                Int32 idx = tradeDates.Length;
                if (idx == 0 || tradeDates[idx - 1] < _BroadcasterCode)
                {
                    Array.Resize(ref tradeDates, idx + 1);
                    tradeDates[idx] = _BroadcasterCode;
                }
            }

            #endregion

            #endregion

            // Distinct trade dates of all given symbols, ascending, possibly ending with
            // _BroadcasterCode.
            return tradeDates;
        }
        #endregion

		#region 更换与替补
		/// <summary>
		///     更换与替补错误处理
		/// </summary>
		/// <param name="var1">合约代码</param>
		/// <param name="ord">交易日期</param>
		internal static SystemManagerAdapter ChangeError(string var1, DateTime ord)
        {
            // mapping is a struct assigned on every branch before it is returned.
            SystemManagerAdapter mapping;

            Int32 instrumentIndex = mdlRunFormula2.getInstrumentIndex(var1);
            // When ord falls before this instrument's OpenDate, a substitute is looked for. It
            // must have the same ProductID, an InstrumentID ending with the last two characters of
            // var1, and an ExpireDate no later than OpenDate plus 15 days. The one with the latest
            // such ExpireDate wins.
            if (ord < mdlRunFormula2.Instrument[instrumentIndex].OpenDate)
            {
                DateTime objTradeDate = mdlRunFormula2.SYBeginDate;
                Int32 specialIndex = -1;
                for (Int32 i = 0; i < mdlRunFormula2.Instrument.Count; i++)
                {
                    if (
                            mdlRunFormula2.Instrument[i].ProductID == mdlRunFormula2.Instrument[instrumentIndex].ProductID &&
                            mdlRunFormula2.Instrument[i].InstrumentID.EndsWith(var1.Substring(var1.Length - 2)) &&
                            mdlRunFormula2.Instrument[i].ExpireDate <= mdlRunFormula2.Instrument[instrumentIndex].OpenDate.AddDays(15) &&
                            mdlRunFormula2.Instrument[i].ExpireDate > objTradeDate
                        )

                    {
                        // The strict > keeps the first instrument among those with equal
                        // ExpireDate. Starting from SYBeginDate excludes any instrument expiring
                        // on or before it.
                        objTradeDate = mdlRunFormula2.Instrument[i].ExpireDate;
                        specialIndex = i;
                    }
                }

                if (specialIndex >= 0)
                {
                    mapping._MappingTask = mdlRunFormula2.Instrument[specialIndex].InstrumentID;
                    // The substitute's date is the earlier of its ExpireDate and ord.
                    mapping.propertyTask = (mdlRunFormula2.Instrument[specialIndex].ExpireDate < ord ? mdlRunFormula2.Instrument[specialIndex].ExpireDate : ord);
                }
                else
                {
                    mapping._MappingTask = var1;
                    // Without a substitute, the code stays var1 and the date becomes SYBeginDate.
                    mapping.propertyTask = mdlRunFormula2.SYBeginDate;
                }
            }
            else
            {
                mapping._MappingTask = var1;
                // ord on or after OpenDate keeps both values unchanged.
                mapping.propertyTask = ord;
            }
            return mapping;
        }

        /// <summary>
        ///     更换与替补错误处理
        /// </summary>
        /// <param name="def">合约代码</param>
        /// <param name="cust">交易日期</param>
        internal static SystemManagerAdapter StopError(string def, DateTime cust)
        {
            // Same search as ChangeError, but the OpenDate test uses the first day of cust's
            // month. For example, cust on day 20 and OpenDate on day 10 of the same month give t
            // on day 1, which is before OpenDate, so a substitute is searched where ChangeError
            // would not search.
            DateTime t = cust.AddDays(1 - cust.Day);
            SystemManagerAdapter mapping;
            Int32 instrumentIndex = mdlRunFormula2.getInstrumentIndex(def);
            if (t < mdlRunFormula2.Instrument[instrumentIndex].OpenDate)
            {
                DateTime latestExpireDate = mdlRunFormula2.SYBeginDate;
                Int32 matchIndex = -1;
                for (Int32 m = 0; m < mdlRunFormula2.Instrument.Count; m ++)
                {
                    if (
                            mdlRunFormula2.Instrument[m].ProductID == mdlRunFormula2.Instrument[instrumentIndex].ProductID &&
                            mdlRunFormula2.Instrument[m].InstrumentID.EndsWith(def.Substring(def.Length - 2)) &&
                            (mdlRunFormula2.Instrument[m].ExpireDate <= mdlRunFormula2.Instrument[instrumentIndex].OpenDate.AddDays(15)) &&
                            (mdlRunFormula2.Instrument[m].ExpireDate > latestExpireDate)
                        )
                    {
                        latestExpireDate = mdlRunFormula2.Instrument[m].ExpireDate;
                        matchIndex = m;
                    }
                }
                if (matchIndex >= 0)
                {
                    mapping._MappingTask = mdlRunFormula2.Instrument[matchIndex].InstrumentID;
                    // The returned date still uses cust itself, not the month start t.
                    mapping.propertyTask = (mdlRunFormula2.Instrument[matchIndex].ExpireDate < cust ? mdlRunFormula2.Instrument[matchIndex].ExpireDate : cust);
                }
                else
                {
                    mapping._MappingTask = def;
                    mapping.propertyTask = mdlRunFormula2.SYBeginDate;
                }
            }
            else
            {
                mapping._MappingTask = def;
                mapping.propertyTask = cust;
            }
            return mapping;
        }
        #endregion

		#region 获取合约错误处理
        /// <summary>
        ///     获取合约错误处理
        /// </summary>
        /// <param name="task_Low">品种列表中的索引号</param>
        /// <param name="result">10分钟数据集合</param>
        /// <returns></returns>
        internal static List<struContractList> OrderError(int task_Low, List<struBarData> result)
        {
            DateTime openDateTime;

            #region 如果Count>0，则Open赋值为result的第一个元素的BeginTradeDate；否则，赋值为_InvocationCode

            // The first bar's BeginTradeDate sets the start point, so result is expected in time
            // order. An empty list falls back to _InvocationCode.
            if (result.Count > 0)
            {
                openDateTime = result[0].BeginTradeDate;
            }
            else
            {
                openDateTime = _InvocationCode;
            }

            #endregion

            List<struContractList> contractLists = new List<struContractList>();
            // Only the first MainInstrument entry with the product's ProductID is used. Inside it,
            // the first range whose EndDate is on or after openDateTime starts the output.
            for (Int32 i = 0; i < mdlRunFormula2.MainInstrument.Count; i++)
            {
                if (mdlRunFormula2.MainInstrument[i].ProductID == mdlRunFormula2.Product[task_Low].ProductID)
                {
                    for (Int32 j = 0; j < mdlRunFormula2.MainInstrument[i].MainInstrument2.Count; j++)
                    {
                        if (openDateTime <= mdlRunFormula2.MainInstrument[i].MainInstrument2[j].EndDate)
                        {
                            // From that range to the end, every later range is added, so the list
                            // covers the contract in force at the start date and all that follow.
                            for (Int32 k = j; k < mdlRunFormula2.MainInstrument[i].MainInstrument2.Count; k++)
                            {
                                struContractList r;
                                r = default(struContractList);
                                r.ContractNO = mdlRunFormula2.MainInstrument[i].MainInstrument2[k].InstrumentID;
                                r.OpenDateTime = mdlRunFormula2.MainInstrument[i].MainInstrument2[k].BeginDate;
                                // The range's BeginDate is replaced by what RemoveError returns
                                // for this product.
                                r.OpenDateTime = RemoveError(task_Low, r.OpenDateTime);
                                contractLists.Add(r);
                            }
                            break;
                        }
                    }
                    // If no product matched, or no range ended on or after the start date, the
                    // list is returned empty.
                    break;
                }
            }
            return contractLists;
        }
		#endregion

		#region 将10分钟线数据转换为日线数据错误处理
        /// <summary>
        ///     将10分钟线数据转换为日线数据错误处理——起始日期日期集合
        /// </summary>
        /// <param name="v">结束交易日</param>
        /// <param name="token">K线数据</param>
        /// <returns></returns>
        internal static List<DateTime> StartError(DateTime v, List<struBarData> token)
        {
            // Only adjacent equal EndTradeDate values are merged, since each bar is compared with
            // the last added date. A repeat that is not adjacent is added again.
            List<DateTime> dateTimes = new List<DateTime>();
            for (Int32 i = 0; i < token.Count; i++)
            {
                if (dateTimes.Count == 0 || dateTimes[dateTimes.Count - 1] != token[i].EndTradeDate)
                {
                    dateTimes.Add(token[i].EndTradeDate);
                }
            }
            // v is appended unless it is already last, so the list is never empty and always ends
            // with v. For example, end dates D1, D1, D2 with v = D3 give D1, D2, D3, while v = D2
            // gives D1, D2.
            if (dateTimes.Count <= 0 || dateTimes[dateTimes.Count - 1] != v)
            {
                dateTimes.Add(v);
            }
            return dateTimes;
        }
        #endregion
    }
}
