/*
 * Resolves instrument, product, exchange and contract identifiers against the shared tables in
 * mdlRunFormula2 and the local contract array, works out session start and end times for a
 * product, and regroups time-ordered lists of struBarData into coarser bars. The lookup methods
 * chain together: RevertCode turns an instrument into a product ID, which ManageError and
 * EnableError take on to an exchange and then to a watcher entry. WriteError, RunError, MoveError
 * and InitError share one pattern: walk the input in order, open a new bar whenever a bucket key
 * changes, and otherwise fold the element into the last bar. Because each element is compared only
 * with the one before it, the input must be sorted by time or buckets split. DefineError fills the
 * gaps between bars with flat, zero-volume bars. All of these read static state such as Product,
 * Instrument, SYBeginDate and _ExporterCode, so those must be filled before the calls.
 */
using System;
using System.Collections.Generic;
using mentor.Adapter;
using mentor.Definitions;
using mentor.Serialization;
using mentor.Visitors;

namespace mentor.Mappers {
    internal sealed partial class ServerMappingMapper {
        internal static string m_AdapterCode;
        internal static bool m_AccountCode;
        internal static bool _ServiceCode;
        internal static int _RegCode;
        internal static bool _AttrCode;
        internal static bool processCode;
        internal static bool m_MockCode;
        internal static int m_MessageCode;
        internal static int _ImporterCode;
        internal static float _PageCode;
        internal static float m_CallbackCode;
        internal static DispatcherAttribute[] helperCode;
        internal static bool comparatorCode;
        internal static bool _FieldCode;
        internal static TimeSpan m_GetterCode;
        internal static byte _QueueCode;
        internal static DateTime poolCode;
        /// <summary>
        /// Contract table that CustomizeError, PopError and CancelError read. It starts empty, so
        /// until it is assigned those methods return -1, "" or leave their input unchanged.
        /// </summary>
        internal static struContract[] _ExporterCode = new struContract[0];
        /// <summary>
        /// Scans Instrument in order and returns the ProductID of the first entry whose
        /// InstrumentID matches v, ignoring case. If no entry matches, it returns the value built
        /// at the start. A null v throws at ToUpper.
        /// </summary>
        internal static string RevertCode(string v) {
            // Fallback result that is returned when no instrument matches.
            string text = PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100115998);
            v = v.ToUpper();
            for (int i = 0; i < mdlRunFormula2.Instrument.Count; i = i + 1) {
                // Both sides are upper-cased, so "ab" and "AB" match the same instrument.
                if (mdlRunFormula2.Instrument[i].InstrumentID.ToUpper() == v) {
                    text = mdlRunFormula2.Instrument[i].ProductID;
                    break;
                }
            }
            return text;
        }
        /// <summary>
        /// Returns the ProductName of the first product whose ProductID equals info exactly,
        /// including case, or "" when none does.
        /// </summary>
        internal static string SetupError(string info) {
            string result = "";
            for (int i = 0; i < mdlRunFormula2.Product.Count; i = i + 1) {
                if (mdlRunFormula2.Product[i].ProductID == info) {
                    result = mdlRunFormula2.Product[i].ProductName;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Lookup in two steps: instrument to product ID through RevertCode, then that product's
        /// ExchangeID. For an unknown instrument, RevertCode's fallback value is searched as a
        /// product ID, and "" comes back if nothing matches.
        /// </summary>
        internal static string ManageError(string v) {
            string result = "";
            string text = ServerMappingMapper.RevertCode(v);
            for (int i = 0; i < mdlRunFormula2.Product.Count; i = i + 1) {
                if (mdlRunFormula2.Product[i].ProductID == text) {
                    result = mdlRunFormula2.Product[i].ExchangeID;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Lookup in three steps: instrument to product, product to ExchangeID, then the first
        /// _WatcherTemplate entry whose m_ProcessAttribute equals that exchange, returning its
        /// mockAttribute. It returns "" when the chain breaks at the last step.
        /// </summary>
        internal static string EnableError(string spec) {
            string text = "";
            string text2 = "";
            string text3 = ServerMappingMapper.RevertCode(spec);
            for (int i = 0; i < mdlRunFormula2.Product.Count; i = i + 1) {
                if (mdlRunFormula2.Product[i].ProductID == text3) {
                    text = mdlRunFormula2.Product[i].ExchangeID;
                    break;
                }
            }
            // If no product matched, text is still "", so this loop can only hit an entry whose
            // m_ProcessAttribute is "".
            for (int i = 0; i < mdlRunFormula2._WatcherTemplate.Length; i = i + 1) {
                if (mdlRunFormula2._WatcherTemplate[i].m_ProcessAttribute == text) {
                    text2 = mdlRunFormula2._WatcherTemplate[i].mockAttribute;
                    break;
                }
            }
            return text2;
        }
        /// <summary>
        /// The last step of EnableError on its own. It maps an exchange value straight to the
        /// mockAttribute of the first matching _WatcherTemplate entry, or to "".
        /// </summary>
        internal static string NewError(string first) {
            string result = "";
            for (int i = 0; i < mdlRunFormula2._WatcherTemplate.Length; i = i + 1) {
                if (mdlRunFormula2._WatcherTemplate[i].m_ProcessAttribute == first) {
                    result = mdlRunFormula2._WatcherTemplate[i].mockAttribute;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the index in _ExporterCode of the first contract whose ContractID or
        /// RndInstrumentID equals key, ignoring case, or -1. A null key is searched as "".
        /// </summary>
        internal static int CustomizeError(string key) {
            if (key == null) {
                key = "";
            }
            key = key.ToUpper();
            int result = -1;
            for (int i = 0; i < ServerMappingMapper._ExporterCode.Length; i = i + 1) {
                // Either identifier can match. If two contracts share a value, the lower index
                // wins because of the break.
                if (ServerMappingMapper._ExporterCode[i].ContractID.ToUpper() == key || ServerMappingMapper._ExporterCode[i].RndInstrumentID.ToUpper() == key) {
                    result = i;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Maps an instrument to the index of its product in Product. It returns -1 when the
        /// instrument is unknown, and otherwise whatever getProductIndex gives for the instrument's
        /// ProductID.
        /// </summary>
        internal static int ViewError(string param) {
            int instrumentIndex = mdlRunFormula2.getInstrumentIndex(param);
            int result = -1;
            if (instrumentIndex >= 0) {
                string productID = mdlRunFormula2.Instrument[instrumentIndex].ProductID;
                result = mdlRunFormula2.getProductIndex(productID);
            }
            return result;
        }
        /// <summary>
        /// Finds a product index from a code that may carry a suffix. It tries the code with its
        /// last 3 characters removed, then with the last 4 removed, then the whole code. For
        /// "ab1234" the tries are "ab1", "ab" and "ab1234", in that order, and the first
        /// non-negative index is returned.
        /// </summary>
        internal static int VisitError(string spec) {
            // A code shorter than 3 characters throws here. A code of exactly 3 characters tries
            // "" first.
            string text = spec.Substring(0, spec.Length - 3);
            int num = mdlRunFormula2.getProductIndex(text);
            if (num < 0) {
                // Only reached if the first try failed. A 3-character code throws here, because
                // the length would be -1.
                text = spec.Substring(0, spec.Length - 4);
                num = mdlRunFormula2.getProductIndex(text);
            }
            if (num < 0) {
                text = spec;
                num = mdlRunFormula2.getProductIndex(text);
            }
            return num;
        }
        /// <summary>
        /// Returns the ContractName of the first contract whose ContractID equals last exactly, or
        /// "" for null, empty or unmatched input.
        /// </summary>
        internal static string PopError(string last) {
            string result;
            if (string.IsNullOrEmpty(last)) {
                result = "";
            } else {
                string text = "";
                for (int i = 0; i < ServerMappingMapper._ExporterCode.Length; i = i + 1) {
                    if (ServerMappingMapper._ExporterCode[i].ContractID == last) {
                        text = ServerMappingMapper._ExporterCode[i].ContractName;
                        break;
                    }
                }
                result = text;
            }
            return result;
        }
        /// <summary>
        /// Copies the latest quote fields (time, high, price, low, volume, open interest, BS and
        /// level-1 bid/ask) from _ExporterCode into each element of ident that has entries in
        /// predicateTemplate. Elements are matched on both ExchangeID and ContractID. The writes go
        /// into the caller's array elements; elements that are skipped or have no match keep their
        /// old values.
        /// </summary>
        internal static void CancelError(ref struContract[] ident) {
            for (int i = 0; i < ident.Length; i = i + 1) {
                // Only contracts with at least one predicateTemplate entry are refreshed. A null
                // predicateTemplate would throw here.
                if (ident[i].predicateTemplate.Count > 0) {
                    for (int j = 0; j < ServerMappingMapper._ExporterCode.Length; j = j + 1) {
                        // Both keys must match, so a ContractID that exists on two exchanges is
                        // kept apart.
                        if (ident[i].ExchangeID == ServerMappingMapper._ExporterCode[j].ExchangeID && ident[i].ContractID == ServerMappingMapper._ExporterCode[j].ContractID) {
                            ident[i].CurrentDateTime = ServerMappingMapper._ExporterCode[j].CurrentDateTime;
                            ident[i].CurrentPriceHigh = ServerMappingMapper._ExporterCode[j].CurrentPriceHigh;
                            ident[i].CurrentPrice = ServerMappingMapper._ExporterCode[j].CurrentPrice;
                            ident[i].CurrentPriceLow = ServerMappingMapper._ExporterCode[j].CurrentPriceLow;
                            ident[i].CurrentVol = ServerMappingMapper._ExporterCode[j].CurrentVol;
                            ident[i].OpenInt = ServerMappingMapper._ExporterCode[j].OpenInt;
                            ident[i].BS = ServerMappingMapper._ExporterCode[j].BS;
                            ident[i].BuyPrice1 = ServerMappingMapper._ExporterCode[j].BuyPrice1;
                            ident[i].BuyVol1 = ServerMappingMapper._ExporterCode[j].BuyVol1;
                            ident[i].SellPrice1 = ServerMappingMapper._ExporterCode[j].SellPrice1;
                            ident[i].SellVol1 = ServerMappingMapper._ExporterCode[j].SellVol1;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Computes the latest session close for date ord across the products named in init. For
        /// each product it takes the first DatePeriod that covers ord and builds a candidate end
        /// time, keeping the largest. If no product yields a candidate, it returns the last
        /// millisecond of ord's day.
        /// </summary>
        internal static DateTime LogoutError(ListenerAttribute[] init, DateTime ord) {
            // SYBeginDate serves as the "nothing found yet" marker that is tested after the loop.
            DateTime dateTime = mdlRunFormula2.SYBeginDate;
            for (int i = 0; i < init.Length; i = i + 1) {
                int productIndex = mdlRunFormula2.getProductIndex(init[i]._InterpreterAttribute);
                struDatePeriod[] datePeriod = mdlRunFormula2.Product[productIndex].DatePeriod;
                for (int j = 0; j < datePeriod.Length; j = j + 1) {
                    if (datePeriod[j].BeginDate <= ord && ord <= datePeriod[j].EndDate) {
                        DateTime value;
                        // With sessions defined, the end is ord plus the EndTime of the last
                        // TimePeriod plus 5 minutes. For example, ord at midnight with a last
                        // EndTime of 15:00 gives 15:05 that day.
                        if (datePeriod[j].TimePeriod != null && datePeriod[j].TimePeriod.Length > 0) {
                            value = ord.Add(datePeriod[j].TimePeriod[datePeriod[j].TimePeriod.Length - 1].EndTime).AddMinutes(5.0);
                            dateTime = ((dateTime > value) ? dateTime : value);
                        } else {
                            // Without sessions, the end of the whole day (23:59:59.999) is used.
                            value = ord.Add(new TimeSpan(0, 23, 59, 59, 999));
                            dateTime = ((dateTime > value) ? dateTime : value);
                        }
                        // Only the first DatePeriod covering ord counts for each product.
                        break;
                    }
                }
            }
            DateTime result;
            // Still equal to the marker means no DatePeriod covered ord for any product.
            if (dateTime == mdlRunFormula2.SYBeginDate) {
                result = ord.Add(new TimeSpan(0, 23, 59, 59, 999));
            } else {
                result = dateTime;
            }
            return result;
        }
        /// <summary>
        /// Returns the start of the first trading session of product index versionvalue for date
        /// token. It uses the BeginTime of the first TimePeriod of the first DatePeriod that covers
        /// token, and falls back to midnight of token when no period covers it or no sessions are
        /// defined.
        /// </summary>
        internal static DateTime RemoveError(int versionvalue, DateTime token) {
            struDatePeriod[] datePeriod = mdlRunFormula2.Product[versionvalue].DatePeriod;
            for (int i = 0; i < datePeriod.Length; i = i + 1) {
                if (datePeriod[i].BeginDate <= token && token <= datePeriod[i].EndDate) {
                    if (datePeriod[i].TimePeriod != null && datePeriod[i].TimePeriod.Length > 0) {
                        DateTime result;
                        // A negative BeginTime means the session opens before midnight. The result
                        // is one day after QueryError's date plus that negative offset. For
                        // example, -180 minutes gives 21:00 on QueryError's date.
                        if (datePeriod[i].TimePeriod[0].BeginTime.TotalMinutes < 0.0) {
                            DateTime dateTime = ServerMappingMapper.QueryError(mdlRunFormula2.Product[versionvalue].ProductTradeDate, token);
                            result = dateTime.AddDays(1.0).AddMinutes(datePeriod[i].TimePeriod[0].BeginTime.TotalMinutes);
                        } else {
                            // A non-negative BeginTime is an offset from token's midnight. For
                            // example, 540 minutes gives 09:00.
                            result = token.Date.AddMinutes(datePeriod[i].TimePeriod[0].BeginTime.TotalMinutes);
                        }
                        return result;
                    }
                    return token.Date;
                }
            }
            return token.Date;
        }
        /// <summary>
        /// Regroups the bars of product index connection into buckets of elapsed trading time. A
        /// template below 1 sets the bucket width to template*1000 seconds (0.015 gives 15); a
        /// template of 1 or more sets it to template*60 seconds (5 gives 300). A new output bar
        /// starts when the trade date or the bucket number changes, and otherwise the input is
        /// merged into the last output bar. Input bars whose trade date falls in no DatePeriod are
        /// dropped.
        /// </summary>
        internal static List<struBarData> WriteError(List<struBarData> value, int connection, float template) {
            int num;
            if (template < 1f) {
                num = (int)Math.Round((double)(template * 1000f));
            } else {
                num = (int)Math.Round((double)(template * 60f));
            }
            // num2 and num3 carry the previous input's DayHighPrice and DayLowPrice. num4 is the
            // current bucket number, starting at -1 so the first kept bar always opens a new item
            // and list[Count-1] is never read while the list is empty.
            List<struBarData> list = new List<struBarData>();
            float num2 = 0f;
            float num3 = 0f;
            int num4 = -1;
            DateTime dateTime = mdlRunFormula2.SYBeginDate;
            for (int i = 0; i < value.Count; i = i + 1) {
                for (int j = 0; j < mdlRunFormula2.Product[connection].DatePeriod.Length; j = j + 1) {
                    if (mdlRunFormula2.Product[connection].DatePeriod[j].BeginDate <= value[i].BeginTradeDate && value[i].BeginTradeDate <= mdlRunFormula2.Product[connection].DatePeriod[j].EndDate) {
                        // num5 counts the seconds of trading time from the start of the first
                        // session up to this bar, adding session lengths one by one.
                        int num5 = 0;
                        for (int k = 0; k < mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod.Length; k = k + 1) {
                            int num6;
                            // Cut-off in minutes of the day above which a time is moved back 24
                            // hours, so evening times sort before morning sessions that have
                            // negative BeginTimes. At 1440 the shift never happens, because
                            // TimeOfDay is always under a day. At 1010 the cut-off is 16:50.
                            if (AdapterContainer.m_WriterContainer == 4) {
                                num6 = 1440;
                            } else {
                                num6 = 1010;
                            }
                            TimeSpan timeSpan = value[i].BeginDateTime.TimeOfDay;
                            if (value[i].BeginDateTime.TimeOfDay.TotalMinutes > (double)num6) {
                                timeSpan = timeSpan.Add(new TimeSpan(-24, 0, 0));
                            }
                            // The bar falls in this session if its time is before the session's
                            // EndTime plus a 5-minute grace. The offset from BeginTime is clamped
                            // to the range 0 to length-1, so a bar early or late by up to 5
                            // minutes still lands in the session's first or last second.
                            if (timeSpan < mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod[k].EndTime.Add(new TimeSpan(0, 5, 0))) {
                                int num7 = (int)(timeSpan.TotalSeconds - mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod[k].BeginTime.TotalSeconds);
                                if (num7 < 0) {
                                    num7 = 0;
                                }
                                if (num7 >= (int)(mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod[k].EndTime.TotalSeconds - mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod[k].BeginTime.TotalSeconds)) {
                                    num7 = (int)(mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod[k].EndTime.TotalSeconds - mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod[k].BeginTime.TotalSeconds) - 1;
                                }
                                num5 += num7;
                                break;
                            } else {
                                // A session that ends before the bar is counted at its full
                                // length. If no session holds the bar, num5 ends up as the total
                                // trading time of the day.
                                num5 += (int)(mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod[k].EndTime.TotalSeconds - mdlRunFormula2.Product[connection].DatePeriod[j].TimePeriod[k].BeginTime.TotalSeconds);
                            }
                        }
                        // On a new trade date, the day high and low are reset to this bar's own
                        // values, so the checks below pick HighPrice and LowPrice for the first
                        // bar of the day.
                        if (dateTime != value[i].BeginTradeDate) {
                            num2 = value[i].DayHighPrice;
                            num3 = value[i].DayLowPrice;
                        }
                        // Bucket number is num5 / width. With width 300 and a session starting
                        // 09:00, a bar at 09:04 gives 240/300 = 0 and a bar at 09:07 gives 420/300
                        // = 1, so the two fall into different outputs.
                        if (dateTime != value[i].BeginTradeDate || num4 != num5 / num) {
                            struBarData item = default(struBarData);
                            // The bucket's boundary times come from DefineDic and UpdateDic for
                            // this product, width and trade date. The Data times are then widened
                            // to cover the input's own data range.
                            item.BeginDateTime = mdlRunFormula2.DefineDic(connection, template, value[i].BeginDateTime, value[i].BeginTradeDate);
                            item.EndDateTime = mdlRunFormula2.UpdateDic(connection, template, value[i].BeginDateTime, value[i].BeginTradeDate);
                            item.DataBeginDateTime = item.BeginDateTime;
                            item.DataBeginDateTime = ((item.DataBeginDateTime < value[i].DataBeginDateTime) ? item.DataBeginDateTime : value[i].DataBeginDateTime);
                            item.DataEndDateTime = item.EndDateTime;
                            item.DataEndDateTime = ((item.DataEndDateTime > value[i].DataEndDateTime) ? item.DataEndDateTime : value[i].DataEndDateTime);
                            item.BeginTradeDate = value[i].BeginTradeDate;
                            item.EndTradeDate = value[i].EndTradeDate;
                            item.OpenPrice = value[i].OpenPrice;
                            item.ClosePrice = value[i].ClosePrice;
                            // Amount is rebuilt as AveragePrice times TradeVol, so that later
                            // merges can recompute a volume-weighted average.
                            item.Amount = (double)(value[i].AveragePrice * (float)value[i].TradeVol);
                            item.AveragePrice = value[i].AveragePrice;
                            item.TradeVol = value[i].TradeVol;
                            item.OpenInt = value[i].OpenInt;
                            item.BuyPrice1 = value[i].BuyPrice1;
                            item.BuyVol1 = value[i].BuyVol1;
                            item.SellPrice1 = value[i].SellPrice1;
                            item.SellVol1 = value[i].SellVol1;
                            item.CurrentPrice = value[i].CurrentPrice;
                            item.CurrentVol = value[i].CurrentVol;
                            item.BS = value[i].BS;
                            if (num2 == 0f) {
                                item.HighPrice = value[i].HighPrice;
                            } else {
                                // If the running day high rose from the previous input to this
                                // one, the new DayHighPrice is used as the bar's high. Otherwise
                                // the bar's HighPrice is used. The low is handled the same way,
                                // mirrored, below.
                                item.HighPrice = ((num2 < value[i].DayHighPrice) ? value[i].DayHighPrice : value[i].HighPrice);
                            }
                            if (num3 == 0f) {
                                item.LowPrice = value[i].LowPrice;
                            } else {
                                item.LowPrice = ((num3 > value[i].DayLowPrice) ? value[i].DayLowPrice : value[i].LowPrice);
                            }
                            num2 = value[i].DayHighPrice;
                            num3 = value[i].DayLowPrice;
                            list.Add(item);
                            dateTime = value[i].BeginTradeDate;
                            num4 = num5 / num;
                            if (dateTime != value[i].BeginTradeDate) {
                                num4 = 0;
                            }
                        } else {
                            // Merge branch: the close, open interest and quote fields take the
                            // latest input's values. EndDateTime keeps the bucket end set when the
                            // item was created.
                            int index = list.Count - 1;
                            struBarData item2 = list[index];
                            item2.DataEndDateTime = ((item2.DataEndDateTime > value[i].DataEndDateTime) ? item2.DataEndDateTime : value[i].DataEndDateTime);
                            item2.EndTradeDate = value[i].EndTradeDate;
                            item2.ClosePrice = value[i].ClosePrice;
                            item2.TradeVol += value[i].TradeVol;
                            // Volume-weighted average. For example, inputs (avg 10, vol 2) and
                            // (avg 13, vol 1) give Amount 33 and volume 3, so the average is 11.
                            // When the total volume is 0, the previous average is kept and no
                            // division by zero occurs.
                            item2.Amount += (double)(value[i].AveragePrice * (float)value[i].TradeVol);
                            if (item2.TradeVol != 0f) {
                                item2.AveragePrice = (float)(item2.Amount / (double)item2.TradeVol);
                            }
                            item2.OpenInt = value[i].OpenInt;
                            item2.BuyPrice1 = value[i].BuyPrice1;
                            item2.BuyVol1 = value[i].BuyVol1;
                            item2.SellPrice1 = value[i].SellPrice1;
                            item2.SellVol1 = value[i].SellVol1;
                            item2.CurrentPrice = value[i].CurrentPrice;
                            item2.CurrentVol = value[i].CurrentVol;
                            item2.BS = value[i].BS;
                            if (num2 == 0f) {
                                item2.HighPrice = Math.Max(item2.HighPrice, value[i].HighPrice);
                            } else {
                                item2.HighPrice = Math.Max(item2.HighPrice, (num2 < value[i].DayHighPrice) ? value[i].DayHighPrice : value[i].HighPrice);
                            }
                            if (num3 == 0f) {
                                item2.LowPrice = Math.Min(item2.LowPrice, value[i].LowPrice);
                            } else {
                                item2.LowPrice = Math.Min(item2.LowPrice, (num3 > value[i].DayLowPrice) ? value[i].DayLowPrice : value[i].LowPrice);
                            }
                            num2 = value[i].DayHighPrice;
                            num3 = value[i].DayLowPrice;
                            // struBarData is copied out of the list, so the changed copy has to be
                            // written back.
                            list[index] = item2;
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Groups bars into blocks of map_high trading days. The day number comes from PublishDic
        /// for flags_serv and each bar's trade date. A new output starts when the block number
        /// changes, and otherwise the input is merged with plain max/min on the high and low. A
        /// map_high of 0 throws DivideByZeroException.
        /// </summary>
        internal static List<struBarData> RunError(List<struBarData> key, int map_high, int flags_serv) {
            List<struBarData> list = new List<struBarData>();
            int num = -1;
            for (int i = 0; i < key.Count; i = i + 1) {
                // With map_high 3, day numbers 0 to 2 give block 0 and day numbers 3 to 5 give
                // block 1. The starting num of -1 makes the first bar open a new item.
                int num2 = mdlRunFormula2.PublishDic(flags_serv, key[i].BeginTradeDate);
                int num3 = num2 / map_high;
                if (num != num3) {
                    struBarData item = default(struBarData);
                    item.BeginDateTime = key[i].BeginDateTime;
                    item.EndDateTime = key[i].EndDateTime;
                    item.DataBeginDateTime = item.BeginDateTime;
                    item.DataBeginDateTime = ((item.DataBeginDateTime < key[i].DataBeginDateTime) ? item.DataBeginDateTime : key[i].DataBeginDateTime);
                    item.DataEndDateTime = item.EndDateTime;
                    item.DataEndDateTime = ((item.DataEndDateTime > key[i].DataEndDateTime) ? item.DataEndDateTime : key[i].DataEndDateTime);
                    item.BeginTradeDate = key[i].BeginTradeDate;
                    item.EndTradeDate = key[i].EndTradeDate;
                    item.OpenPrice = key[i].OpenPrice;
                    item.HighPrice = key[i].HighPrice;
                    item.LowPrice = key[i].LowPrice;
                    item.ClosePrice = key[i].ClosePrice;
                    item.Amount = (double)(key[i].AveragePrice * (float)key[i].TradeVol);
                    item.AveragePrice = key[i].AveragePrice;
                    item.TradeVol = key[i].TradeVol;
                    item.OpenInt = key[i].OpenInt;
                    item.BuyPrice1 = key[i].BuyPrice1;
                    item.BuyVol1 = key[i].BuyVol1;
                    item.SellPrice1 = key[i].SellPrice1;
                    item.SellVol1 = key[i].SellVol1;
                    item.CurrentPrice = key[i].CurrentPrice;
                    item.CurrentVol = key[i].CurrentVol;
                    item.BS = key[i].BS;
                    list.Add(item);
                    num = num3;
                } else {
                    int index = list.Count - 1;
                    struBarData item2 = list[index];
                    // Unlike WriteError, the merged bar's EndDateTime is moved out to the latest
                    // input.
                    item2.EndDateTime = key[i].EndDateTime;
                    item2.EndTradeDate = key[i].EndTradeDate;
                    item2.DataEndDateTime = ((item2.DataEndDateTime > key[i].DataEndDateTime) ? item2.DataEndDateTime : key[i].DataEndDateTime);
                    item2.HighPrice = Math.Max(item2.HighPrice, key[i].HighPrice);
                    item2.LowPrice = Math.Min(item2.LowPrice, key[i].LowPrice);
                    item2.ClosePrice = key[i].ClosePrice;
                    item2.TradeVol += key[i].TradeVol;
                    item2.Amount += (double)(key[i].AveragePrice * (float)key[i].TradeVol);
                    if (item2.TradeVol != 0f) {
                        item2.AveragePrice = (float)(item2.Amount / (double)item2.TradeVol);
                    }
                    item2.OpenInt = key[i].OpenInt;
                    item2.BuyPrice1 = key[i].BuyPrice1;
                    item2.BuyVol1 = key[i].BuyVol1;
                    item2.SellPrice1 = key[i].SellPrice1;
                    item2.SellVol1 = key[i].SellVol1;
                    item2.CurrentPrice = key[i].CurrentPrice;
                    item2.CurrentVol = key[i].CurrentVol;
                    item2.BS = key[i].BS;
                    list[index] = item2;
                }
            }
            return list;
        }
        /// <summary>
        /// Groups bars into 7-day blocks counted in whole days from SYBeginDate, rather than
        /// calendar weeks. Days 0 to 6 give block 0 and days 7 to 13 give block 1, so each block
        /// starts on SYBeginDate's weekday. The merge rules match RunError.
        /// </summary>
        internal static List<struBarData> MoveError(List<struBarData> config) {
            List<struBarData> list = new List<struBarData>();
            int num = -1;
            for (int i = 0; i < config.Count; i = i + 1) {
                // DateDiff's day count is cast to int before the division by 7.
                int num3 = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, config[i].BeginTradeDate) / 7;
                if (num != num3) {
                    struBarData item = default(struBarData);
                    item.BeginDateTime = config[i].BeginDateTime;
                    item.EndDateTime = config[i].EndDateTime;
                    item.DataBeginDateTime = item.BeginDateTime;
                    item.DataBeginDateTime = ((item.DataBeginDateTime < config[i].DataBeginDateTime) ? item.DataBeginDateTime : config[i].DataBeginDateTime);
                    item.DataEndDateTime = item.EndDateTime;
                    item.DataEndDateTime = ((item.DataEndDateTime > config[i].DataEndDateTime) ? item.DataEndDateTime : config[i].DataEndDateTime);
                    item.BeginTradeDate = config[i].BeginTradeDate;
                    item.EndTradeDate = config[i].EndTradeDate;
                    item.OpenPrice = config[i].OpenPrice;
                    item.HighPrice = config[i].HighPrice;
                    item.LowPrice = config[i].LowPrice;
                    item.ClosePrice = config[i].ClosePrice;
                    item.Amount = (double)(config[i].AveragePrice * (float)config[i].TradeVol);
                    item.AveragePrice = config[i].AveragePrice;
                    item.TradeVol = config[i].TradeVol;
                    item.OpenInt = config[i].OpenInt;
                    item.BuyPrice1 = config[i].BuyPrice1;
                    item.BuyVol1 = config[i].BuyVol1;
                    item.SellPrice1 = config[i].SellPrice1;
                    item.SellVol1 = config[i].SellVol1;
                    item.CurrentPrice = config[i].CurrentPrice;
                    item.CurrentVol = config[i].CurrentVol;
                    item.BS = config[i].BS;
                    list.Add(item);
                    num = num3;
                } else {
                    int index = list.Count - 1;
                    struBarData item2 = list[index];
                    item2.EndDateTime = config[i].EndDateTime;
                    item2.EndTradeDate = config[i].EndTradeDate;
                    item2.DataEndDateTime = ((item2.DataEndDateTime > config[i].DataEndDateTime) ? item2.DataEndDateTime : config[i].DataEndDateTime);
                    item2.HighPrice = Math.Max(item2.HighPrice, config[i].HighPrice);
                    item2.LowPrice = Math.Min(item2.LowPrice, config[i].LowPrice);
                    item2.ClosePrice = config[i].ClosePrice;
                    item2.TradeVol += config[i].TradeVol;
                    item2.Amount += (double)(config[i].AveragePrice * (float)config[i].TradeVol);
                    if (item2.TradeVol != 0f) {
                        item2.AveragePrice = (float)(item2.Amount / (double)item2.TradeVol);
                    }
                    item2.OpenInt = config[i].OpenInt;
                    item2.BuyPrice1 = config[i].BuyPrice1;
                    item2.BuyVol1 = config[i].BuyVol1;
                    item2.SellPrice1 = config[i].SellPrice1;
                    item2.SellVol1 = config[i].SellVol1;
                    item2.CurrentPrice = config[i].CurrentPrice;
                    item2.CurrentVol = config[i].CurrentVol;
                    item2.BS = config[i].BS;
                    list[index] = item2;
                }
            }
            return list;
        }
        /// <summary>
        /// Groups bars by calendar month of their trade date, with the same merge rules as
        /// RunError. The key is Year*100+Month; for example, month 5 of year Y gives Y*100+5. The
        /// starting key 0 can never equal a real month, so the first bar opens a new item.
        /// </summary>
        internal static List<struBarData> InitError(List<struBarData> res) {
            List<struBarData> list = new List<struBarData>();
            int num = 0;
            for (int i = 0; i < res.Count; i = i + 1) {
                int num2 = res[i].BeginTradeDate.Year * 100 + res[i].BeginTradeDate.Month;
                if (num != num2) {
                    struBarData item = default(struBarData);
                    item.BeginDateTime = res[i].BeginDateTime;
                    item.EndDateTime = res[i].EndDateTime;
                    item.DataBeginDateTime = item.BeginDateTime;
                    item.DataBeginDateTime = ((item.DataBeginDateTime < res[i].DataBeginDateTime) ? item.DataBeginDateTime : res[i].DataBeginDateTime);
                    item.DataEndDateTime = item.EndDateTime;
                    item.DataEndDateTime = ((item.DataEndDateTime > res[i].DataEndDateTime) ? item.DataEndDateTime : res[i].DataEndDateTime);
                    item.BeginTradeDate = res[i].BeginTradeDate;
                    item.EndTradeDate = res[i].EndTradeDate;
                    item.OpenPrice = res[i].OpenPrice;
                    item.HighPrice = res[i].HighPrice;
                    item.LowPrice = res[i].LowPrice;
                    item.ClosePrice = res[i].ClosePrice;
                    item.Amount = (double)(res[i].AveragePrice * (float)res[i].TradeVol);
                    item.AveragePrice = res[i].AveragePrice;
                    item.TradeVol = res[i].TradeVol;
                    item.OpenInt = res[i].OpenInt;
                    item.BuyPrice1 = res[i].BuyPrice1;
                    item.BuyVol1 = res[i].BuyVol1;
                    item.SellPrice1 = res[i].SellPrice1;
                    item.SellVol1 = res[i].SellVol1;
                    item.CurrentPrice = res[i].CurrentPrice;
                    item.CurrentVol = res[i].CurrentVol;
                    item.BS = res[i].BS;
                    list.Add(item);
                    num = num2;
                } else {
                    int index = list.Count - 1;
                    struBarData item2 = list[index];
                    item2.EndDateTime = res[i].EndDateTime;
                    item2.EndTradeDate = res[i].EndTradeDate;
                    item2.DataEndDateTime = ((item2.DataEndDateTime > res[i].DataEndDateTime) ? item2.DataEndDateTime : res[i].DataEndDateTime);
                    item2.HighPrice = Math.Max(item2.HighPrice, res[i].HighPrice);
                    item2.LowPrice = Math.Min(item2.LowPrice, res[i].LowPrice);
                    item2.ClosePrice = res[i].ClosePrice;
                    item2.TradeVol += res[i].TradeVol;
                    item2.Amount += (double)(res[i].AveragePrice * (float)res[i].TradeVol);
                    if (item2.TradeVol != 0f) {
                        item2.AveragePrice = (float)(item2.Amount / (double)item2.TradeVol);
                    }
                    item2.OpenInt = res[i].OpenInt;
                    item2.BuyPrice1 = res[i].BuyPrice1;
                    item2.BuyVol1 = res[i].BuyVol1;
                    item2.SellPrice1 = res[i].SellPrice1;
                    item2.SellVol1 = res[i].SellVol1;
                    item2.CurrentPrice = res[i].CurrentPrice;
                    item2.CurrentVol = res[i].CurrentVol;
                    item2.BS = res[i].BS;
                    list[index] = item2;
                }
            }
            return list;
        }
        /// <summary>
        /// Fills the gaps in a bar series for product index bend with flat bars of zero volume.
        /// Each input bar is mapped to a slot index in its day's period table. The missing slots
        /// before it, and the unused slots at the end of each trade date, get bars priced at the
        /// last close and carrying the last open interest, level-1 quote and BS. Input bars are
        /// appended unchanged, in their original order.
        /// </summary>
        internal static List<struBarData> DefineError(List<struBarData> instance, int bend) {
            List<struBarData> list = new List<struBarData>();
            DateTime dateTime = mdlRunFormula2.SYBeginDate;
            int num = 0;
            // num2 is the slot of the last bar emitted for the current trade date, and -1 means
            // none yet. num3 is the price used for fill bars, and 0 means no price is known yet.
            int num2 = -1;
            struDateTimePeriod[] array = null;
            float num3 = 0f;
            float num4 = 0f;
            float num5 = 0f;
            float num6 = 0f;
            float num7 = 0f;
            float num8 = 0f;
            byte b = 0;
            for (int i = 0; i < instance.Count; i = i + 1) {
                // On a change of trade date, the remaining slots of the previous date (dateTime)
                // are filled first, up to the last slot index that LogoutDic reports for that
                // date's table.
                if (dateTime != instance[i].BeginTradeDate) {
                    array = mdlRunFormula2.GetDateTimePeriod(bend, dateTime);
                    int num9 = mdlRunFormula2.LogoutDic(array);
                    if (num2 != -1) {
                        // If no price is known yet, the trailing fill takes this bar's open and
                        // the other fields from it.
                        if (num3 == 0f) {
                            num3 = instance[i].OpenPrice;
                            num4 = instance[i].OpenInt;
                            dateTime = instance[i].BeginTradeDate;
                            num5 = instance[i].BuyPrice1;
                            num7 = instance[i].BuyVol1;
                            num6 = instance[i].SellPrice1;
                            num8 = instance[i].SellVol1;
                            b = instance[i].BS;
                        }
                        // Trailing fill bars are stamped with the previous trade date for both
                        // BeginTradeDate and EndTradeDate. Each one covers BeginDateTime plus 999
                        // ms.
                        for (int j = num2 + 1; j <= num9; j = j + 1) {
                            struBarData item = default(struBarData);
                            item.BeginDateTime = mdlRunFormula2.PopDic(array, j);
                            item.EndDateTime = item.BeginDateTime.AddMilliseconds(999.0);
                            item.DataBeginDateTime = item.BeginDateTime;
                            item.DataEndDateTime = item.EndDateTime;
                            item.BeginTradeDate = dateTime;
                            item.EndTradeDate = dateTime;
                            item.OpenPrice = num3;
                            item.HighPrice = num3;
                            item.LowPrice = num3;
                            item.ClosePrice = num3;
                            item.Amount = 0.0;
                            item.AveragePrice = num3;
                            item.TradeVol = 0f;
                            item.OpenInt = num4;
                            item.BuyPrice1 = num5;
                            item.BuyVol1 = num7;
                            item.SellPrice1 = num6;
                            item.SellVol1 = num8;
                            item.CurrentPrice = num3;
                            item.CurrentVol = 0f;
                            item.BS = b;
                            list.Add(item);
                        }
                        // Resetting to -1 makes the new date's leading fill start from slot 0.
                        num2 = -1;
                    }
                    // The period table is rebuilt for the trade date that getTradeDate derives
                    // from this bar's own time.
                    DateTime tradeDate = mdlRunFormula2.getTradeDate(instance[i].BeginDateTime);
                    array = mdlRunFormula2.GetDateTimePeriod(bend, tradeDate);
                }
                // CancelDic gives this bar's slot in the current table. Slots from num2+1 to num-1
                // are missing and get filled below.
                num = mdlRunFormula2.CancelDic(array, instance[i].BeginDateTime);
                // Before any bar has been emitted, leading gaps are filled flat at the first bar's
                // open.
                if (num3 == 0f) {
                    num3 = instance[i].OpenPrice;
                    num4 = instance[i].OpenInt;
                    dateTime = instance[i].BeginTradeDate;
                    num5 = instance[i].BuyPrice1;
                    num7 = instance[i].BuyVol1;
                    num6 = instance[i].SellPrice1;
                    num8 = instance[i].SellVol1;
                    b = instance[i].BS;
                }
                for (int j = num2 + 1; j <= num - 1; j = j + 1) {
                    struBarData item2 = default(struBarData);
                    item2.BeginDateTime = mdlRunFormula2.PopDic(array, j);
                    item2.EndDateTime = item2.BeginDateTime.AddMilliseconds(999.0);
                    item2.DataBeginDateTime = item2.BeginDateTime;
                    item2.DataEndDateTime = item2.EndDateTime;
                    item2.OpenPrice = num3;
                    item2.HighPrice = num3;
                    item2.LowPrice = num3;
                    item2.ClosePrice = num3;
                    item2.Amount = 0.0;
                    item2.AveragePrice = num3;
                    item2.TradeVol = 0f;
                    item2.OpenInt = num4;
                    // Leading fill bars take this input bar's trade dates, unlike the trailing
                    // fill, which uses the previous date.
                    item2.BeginTradeDate = instance[i].BeginTradeDate;
                    item2.EndTradeDate = instance[i].EndTradeDate;
                    item2.BuyPrice1 = num5;
                    item2.BuyVol1 = num7;
                    item2.SellPrice1 = num6;
                    item2.SellVol1 = num8;
                    item2.CurrentPrice = num3;
                    item2.CurrentVol = 0f;
                    item2.BS = b;
                    list.Add(item2);
                }
                // From here on, fills use this bar's close and open interest and its quote fields,
                // and num2 moves to its slot.
                list.Add(instance[i]);
                num2 = num;
                num3 = instance[i].ClosePrice;
                num4 = instance[i].OpenInt;
                dateTime = instance[i].BeginTradeDate;
                num5 = instance[i].BuyPrice1;
                num7 = instance[i].BuyVol1;
                num6 = instance[i].SellPrice1;
                num8 = instance[i].SellVol1;
                b = instance[i].BS;
            }
            return list;
        }
    }
}
