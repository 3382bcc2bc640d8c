/*
 * Reads one product's daily tick file into memory, sets each contract's replay state to a chosen
 * moment, and answers trade-date and bar-boundary questions for that replay. CompareError decodes
 * a binary file: a header, a 10-byte entry per day, then a block of 67-byte tick records for the
 * requested day. PushError moves every entry of _ExporterCode to the last tick at or before a time
 * and rebuilds its day and current-price figures from the ticks up to that point. VerifyError,
 * DestroyError, QueryError and ConcatError binary-search ascending date arrays for the next date,
 * the previous date, or the last date of an earlier month. CloneError starts a background chain:
 * RegisterError holds instanceCodeLock while it loads data and steps the date until some contract
 * has ticks, and RestartError may then run InsertError on another worker.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;
using mentor.Visitors;
using mentor.Mappers;
using mentor.Shared;
using mentor.Workers;
using mentor.Consumers;
using mentor.Strategies;
using mentor.Definitions;
using mentor;


namespace mentor.Mappers
{
    internal sealed partial class ServerMappingMapper
    {
        /// <summary>
        /// Returns null when the product code is unknown, and an empty array when the file is
        /// missing, too short, or has no entry or no ticks for the day. Otherwise it returns a
        /// one-element array: six header floats plus the day's tick list. Every price is rounded to
        /// the product's PriceDecimalSize, and volume and open-interest fields are left unrounded.
        /// RefWrapper must be a value type, because result[0] is assigned without being created
        /// first.
        /// </summary>
        internal static RefWrapper[] CompareError(string init, DateTime cust)
        {
            // A negative index means init is not a known product, so this method returns null
            // rather than an empty array.
            int productIndex = mdlRunFormula2.getProductIndex(init);
            if (productIndex < 0)
            {
                return null;
            }
            int priceDecimalSize = mdlRunFormula2.Product[productIndex].PriceDecimalSize;
            // Builds the file path from the container prefix, the product code twice and
            // AdapterContainer.CalcCode(cust), joined by decoded string pieces.
            string path = AdapterContainer._HelperContainer + init + PublisherConsumer.CollectWrapper(1825464351 ^ 1825464063) + init + PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290559158) + AdapterContainer.CalcCode(cust) + PublisherConsumer.CollectWrapper(910192922 ^ 910236774);
            if (!File.Exists(path))
            {
                // A missing file returns an empty array rather than null, so callers can tell "no
                // data" apart from "unknown product".
                return new RefWrapper[0];
            }
            int tickCount = 0;
            string name;
            byte[] data;
            // lockTaken lets the finally block release the monitor only when Monitor.Enter
            // actually ran. The early returns inside the try also pass through finally, so the
            // lock is released on those paths too.
            bool lockTaken = false;
            try
            {
                // The file is read under m_IteratorCode only while testsParser is set. Otherwise
                // this read takes no lock.
                if (ListenerListenerConsumer.testsParser)
                {
                    Monitor.Enter(AdapterContainer.m_IteratorCode, ref lockTaken);
                }
                FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                // A file of 30 bytes or fewer holds only the header at best, so no day index can
                // follow it.
                if (fileStream.Length <= 30L)
                {
                    fileStream.Close();
                    return new RefWrapper[0];
                }
                byte[] header = new byte[30];
                fileStream.Position = 0L;
                fileStream.Read(header, 0, 30);
                // The 16-bit value at offset 4 is passed to GetString as a byte count, so a name
                // of 5 UTF-16 characters is stored as 10. The name text starts at offset 6.
                short nameLength = BitConverter.ToInt16(header, 4);
                name = Encoding.Unicode.GetString(header, 6, (int)nameLength);
                // The day count sits at offset 26 and sizes the index: 3 days means 30 bytes of
                // entries.
                int dayCount = BitConverter.ToInt32(header, 26);
                byte[] dayIndex = new byte[dayCount * 10];
                // The index starts at offset 34, so bytes 30 to 33 are skipped.
                fileStream.Position = 34L;
                fileStream.Read(dayIndex, 0, dayCount * 10);
                int dataOffset = 0;
                int indexPosition = 0;
                // Each 10-byte entry holds a 16-bit day offset from SYBeginDate, a 32-bit tick
                // count and a 32-bit file offset. Every entry is scanned, so if two entries match
                // cust, the later one wins.
                for (int day = 0; day < dayCount; day++)
                {
                    // A stored offset of 5 becomes SYBeginDate plus five days. The match is an
                    // exact DateTime equality, so cust must carry no time of day.
                    DateTime tradeDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(dayIndex, indexPosition));
                    if (tradeDate == cust)
                    {
                        tickCount = BitConverter.ToInt32(dayIndex, indexPosition + 2);
                        dataOffset = BitConverter.ToInt32(dayIndex, indexPosition + 6);
                    }
                    indexPosition += 10;
                }
                // A tickCount of zero covers both "no entry matched cust" and "the entry holds no
                // ticks".
                if (tickCount == 0)
                {
                    fileStream.Close();
                    return new RefWrapper[0];
                }
                // The block is a 24-byte header of six floats followed by 67 bytes per tick. For
                // example, 2 ticks need 24 + 134 = 158 bytes, read from dataOffset.
                data = new byte[24 + tickCount * 67];
                fileStream.Position = (long)dataOffset;
                fileStream.Read(data, 0, 24 + tickCount * 67);
                fileStream.Close();
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(AdapterContainer.m_IteratorCode);
                }
            }

            // position walks through data in the same order the fields were written. Any change to
            // a field's width shifts every later field.
            int position = 0;
            RefWrapper[] result = new RefWrapper[1];
            result[0]._ItemWrapper = init;
            result[0]._UtilsWrapper = name;
            result[0].creatorWrapper = BitConverter.ToSingle(data, position);
            result[0].creatorWrapper = (float)Math.Round((double)result[0].creatorWrapper, priceDecimalSize);
            position += 4;
            result[0].iteratorWrapper = BitConverter.ToSingle(data, position);
            result[0].iteratorWrapper = (float)Math.Round((double)result[0].iteratorWrapper, priceDecimalSize);
            position += 4;
            result[0].tokenWrapper = BitConverter.ToSingle(data, position);
            result[0].tokenWrapper = (float)Math.Round((double)result[0].tokenWrapper, priceDecimalSize);
            position += 4;
            // This fourth header float is the only header value that is not rounded to the price
            // precision.
            result[0].m_DecoratorWrapper = BitConverter.ToSingle(data, position);
            position += 4;
            result[0].initializerWrapper = BitConverter.ToSingle(data, position);
            result[0].initializerWrapper = (float)Math.Round((double)result[0].initializerWrapper, priceDecimalSize);
            position += 4;
            result[0].printerWrapper = BitConverter.ToSingle(data, position);
            result[0].printerWrapper = (float)Math.Round((double)result[0].printerWrapper, priceDecimalSize);
            position += 4;
            // Each tick record is laid out as 2+4 bytes for the start, 2+4 for the end, 2 for the
            // trade date, five price floats, four volume or open-interest floats, one BS byte,
            // Amount, and three day-price floats. That totals 67 bytes.
            result[0]._FactoryWrapper = new List<struTickData>();
            int tick = 0;
            while (tick < tickCount)
            {
                // Each time is a day offset from SYBeginDate plus a millisecond offset within that
                // day. For example, offset 3 and 34200000 ms give the third day after SYBeginDate
                // at 09:30.
                struTickData item = new struTickData
                {
                    ActionDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(data, position))
                };
                position += 2;
                item.ActionDateTime = item.ActionDateTime.AddMilliseconds((double)BitConverter.ToInt32(data, position));
                position += 4;
                item.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(data, position));
                position += 2;
                item.EndDateTime = item.EndDateTime.AddMilliseconds((double)BitConverter.ToInt32(data, position));
                position += 4;
                // The start time read just above is overwritten with the end time, so ticks are
                // placed and searched by their end time.
                item.ActionDateTime = item.EndDateTime;
                item.TradeDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(data, position));
                position += 2;
                item.OpenPrice = BitConverter.ToSingle(data, position);
                item.OpenPrice = (float)Math.Round((double)item.OpenPrice, priceDecimalSize);
                position += 4;
                item.HighPrice = BitConverter.ToSingle(data, position);
                item.HighPrice = (float)Math.Round((double)item.HighPrice, priceDecimalSize);
                position += 4;
                item.LowPrice = BitConverter.ToSingle(data, position);
                item.LowPrice = (float)Math.Round((double)item.LowPrice, priceDecimalSize);
                position += 4;
                item.ClosePrice = BitConverter.ToSingle(data, position);
                item.ClosePrice = (float)Math.Round((double)item.ClosePrice, priceDecimalSize);
                position += 4;
                item.AveragePrice = BitConverter.ToSingle(data, position);
                item.AveragePrice = (float)Math.Round((double)item.AveragePrice, priceDecimalSize);
                position += 4;
                item.TradeVol = BitConverter.ToSingle(data, position);
                position += 4;
                item.TotalTradeVol = BitConverter.ToSingle(data, position);
                position += 4;
                item.OpenIntDiff = BitConverter.ToSingle(data, position);
                position += 4;
                item.OpenInt = BitConverter.ToSingle(data, position);
                position += 4;
                item.BS = data[position];
                position++;
                item.Amount = BitConverter.ToSingle(data, position);
                position += 4;
                item.DayOpenPrice = BitConverter.ToSingle(data, position);
                item.DayOpenPrice = (float)Math.Round((double)item.DayOpenPrice, priceDecimalSize);
                position += 4;
                item.DayHighPrice = BitConverter.ToSingle(data, position);
                item.DayHighPrice = (float)Math.Round((double)item.DayHighPrice, priceDecimalSize);
                position += 4;
                item.DayLowPrice = BitConverter.ToSingle(data, position);
                item.DayLowPrice = (float)Math.Round((double)item.DayLowPrice, priceDecimalSize);
                position += 4;
                // The record has no order-book fields, so the level-one quote is built from the
                // bar: the ask is the high, the bid is the low, and both sides use the tick's
                // traded volume.
                item.TradePrice = item.ClosePrice;
                item.SellPrice1 = item.HighPrice;
                item.SellVol1 = item.TradeVol;
                item.BuyPrice1 = item.LowPrice;
                item.BuyVol1 = item.TradeVol;
                // A tick that traded volume but has a low price of zero or less is dropped. A
                // zero-volume tick with a zero low is kept.
                bool invalidTick = item.LowPrice <= 0f && item.TradeVol > 0f;
                if (!invalidTick)
                {
                    result[0]._FactoryWrapper.Add(item);
                }
                tick++;
            }
            // Volumes and open interest are halved only when all three tests pass:
            // m_WriterContainer is 1, the product's ExchangeID differs from the decoded string,
            // and cust falls before _ProxyCode.
            bool halveVolumes = AdapterContainer.m_WriterContainer == 1 && mdlRunFormula2.Product[productIndex].ExchangeID != PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773444525) && cust < ServerMappingMapper._ProxyCode;
            if (halveVolumes)
            {
                for (int j = 0; j < result.Length; j++)
                {
                    for (int k = 0; k < result[j]._FactoryWrapper.Count; k++)
                    {
                        // The element is read, changed and stored back into the list, which keeps
                        // the change even when struTickData is a value type.
                        struTickData tickData = result[j]._FactoryWrapper[k];
                        tickData.TradeVol /= 2f;
                        tickData.TotalTradeVol /= 2f;
                        tickData.OpenIntDiff /= 2f;
                        tickData.OpenInt /= 2f;
                        result[j]._FactoryWrapper[k] = tickData;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Only contracts with ticks get fresh prices. A contract with an empty tick list just has
        /// TickPlayIndex set to -1, and its other fields keep their old values. The binary search
        /// assumes each predicateTemplate list is in ascending ActionDateTime order.
        /// </summary>
        internal static void PushError(DateTime value)
        {
            // When m_ExpressionCode is set, value.Date is added to m_StateCode unless it is
            // already present. The array grows by one slot per new date, and a duplicate date
            // leaves it unchanged.
            if (AdapterContainer.m_ExpressionCode)
            {
                int count = AdapterContainer.m_StateCode.Length;
                int position = 0;
                while (position < count)
                {
                    if (AdapterContainer.m_StateCode[position] == value.Date)
                    {
                        break;
                    }
                    position++;
                }
                if (position >= count)
                {
                    Array.Resize<DateTime>(ref AdapterContainer.m_StateCode, count + 1);
                    AdapterContainer.m_StateCode[count] = value.Date;
                }
            }

            // Every contract is marked for board, cmm and hold refresh, whether or not it has
            // ticks.
            int i = 0;
            while (i < ServerMappingMapper._ExporterCode.Length)
            {
                ServerMappingMapper._ExporterCode[i].BoardNeedUpdate = true;
                ServerMappingMapper._ExporterCode[i].CmmNeedUpdate = true;
                ServerMappingMapper._ExporterCode[i].HoldNeedUpdate = true;
                // An empty list means no tick can precede value. Only TickPlayIndex is reset in
                // that case.
                if (ServerMappingMapper._ExporterCode[i].predicateTemplate.Count <= 0)
                {
                    ServerMappingMapper._ExporterCode[i].TickPlayIndex = -1;
                }
                else
                {
                    // The search narrows low and high until they are adjacent, then picks the last
                    // tick whose ActionDateTime is at or before value. Worked example: ticks at
                    // 9:00, 9:01, 9:02 and 9:03 with value 9:01:30. middle=1 gives low=1, then
                    // middle=2 gives high=2. t[2] is later than value, so the index is low=1.
                    int low = 0;
                    int high = ServerMappingMapper._ExporterCode[i].predicateTemplate.Count - 1;
                    for (; ; )
                    {
                        // Writing the midpoint as low + (high - low) / 2 avoids the overflow that
                        // low + high could cause.
                        int middle = low + (high - low) / 2;
                        if (value <= ServerMappingMapper._ExporterCode[i].predicateTemplate[middle].ActionDateTime)
                        {
                            high = middle;
                        }
                        else
                        {
                            low = middle;
                        }
                        if (high - low <= 1)
                        {
                            break;
                        }
                    }
                    int tickIndex;
                    // When the loop ends, the answer is high if high's tick is not after value,
                    // and low otherwise.
                    if (ServerMappingMapper._ExporterCode[i].predicateTemplate[high].ActionDateTime <= value)
                    {
                        tickIndex = high;
                    }
                    else
                    {
                        tickIndex = low;
                    }
                    // This step matters when value precedes every tick. For example, with value
                    // 8:59 the search ends at low=0, and t[0] is later, so the index becomes -1.
                    if (ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].ActionDateTime > value)
                    {
                        tickIndex--;
                    }
                    ServerMappingMapper._ExporterCode[i].TickPlayIndex = tickIndex;
                    if (tickIndex >= 0)
                    {
                        // The previous tick's day high and low are kept so the code below can spot
                        // a new day extreme made at this tick. At index 0, tick 0's own values are
                        // used.
                        if (tickIndex > 0)
                        {
                            ServerMappingMapper._ExporterCode[i].LastDayHighPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex - 1].DayHighPrice;
                            ServerMappingMapper._ExporterCode[i].LastDayLowPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex - 1].DayLowPrice;
                        }
                        else
                        {
                            ServerMappingMapper._ExporterCode[i].LastDayHighPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[0].DayHighPrice;
                            ServerMappingMapper._ExporterCode[i].LastDayLowPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[0].DayLowPrice;
                        }
                        ServerMappingMapper._ExporterCode[i].DayOpenPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].DayOpenPrice;
                        ServerMappingMapper._ExporterCode[i].DayHighPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].DayHighPrice;
                        ServerMappingMapper._ExporterCode[i].DayLowPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].DayLowPrice;
                        ServerMappingMapper._ExporterCode[i].DayTradeVol = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].TotalTradeVol;
                        ServerMappingMapper._ExporterCode[i].DayTradeAmount = 0.0;
                        // DayTradeAmount is rebuilt from tick 0 through tickIndex each time. For
                        // the decoded ClassType it sums Amount; for any other type it sums average
                        // price × volume × VolumeMultiple.
                        if (ServerMappingMapper._ExporterCode[i].ClassType == PublisherConsumer.CollectWrapper(-931686993 ^ -931662873))
                        {
                            for (int j = 0; j <= tickIndex; j++)
                            {
                                ServerMappingMapper._ExporterCode[i].DayTradeAmount += (double)ServerMappingMapper._ExporterCode[i].predicateTemplate[j].Amount;
                            }
                        }
                        else
                        {
                            // For example, a tick with AveragePrice 10.5, TradeVol 2 and
                            // VolumeMultiple 10 adds 210.
                            for (int j = 0; j <= tickIndex; j++)
                            {
                                ServerMappingMapper._ExporterCode[i].DayTradeAmount += (double)(ServerMappingMapper._ExporterCode[i].predicateTemplate[j].AveragePrice * ServerMappingMapper._ExporterCode[i].predicateTemplate[j].TradeVol * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[i].ProductIndex].VolumeMultiple);
                            }
                        }
                        ServerMappingMapper._ExporterCode[i].CurrentDateTime = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].ActionDateTime;
                        ServerMappingMapper._ExporterCode[i].CurrentPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].TradePrice;
                        ServerMappingMapper._ExporterCode[i].CurrentVol = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].TradeVol;
                        // The current price and volume are taken from the latest tick at or before
                        // tickIndex that has TradeVol above zero. If no such tick exists, the
                        // values from tickIndex set just above remain.
                        for (int k = tickIndex; k >= 0; k--)
                        {
                            if (ServerMappingMapper._ExporterCode[i].predicateTemplate[k].TradeVol > 0f)
                            {
                                ServerMappingMapper._ExporterCode[i].CurrentPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[k].TradePrice;
                                ServerMappingMapper._ExporterCode[i].CurrentVol = ServerMappingMapper._ExporterCode[i].predicateTemplate[k].TradeVol;
                                break;
                            }
                        }
                        // CurrentPriceHigh is the day high only when this tick raised it above the
                        // previous tick's positive day high. Otherwise it falls back to the
                        // current price.
                        if (ServerMappingMapper._ExporterCode[i].LastDayHighPrice > 0f && ServerMappingMapper._ExporterCode[i].LastDayHighPrice < ServerMappingMapper._ExporterCode[i].DayHighPrice)
                        {
                            ServerMappingMapper._ExporterCode[i].CurrentPriceHigh = ServerMappingMapper._ExporterCode[i].DayHighPrice;
                        }
                        else
                        {
                            ServerMappingMapper._ExporterCode[i].CurrentPriceHigh = ServerMappingMapper._ExporterCode[i].CurrentPrice;
                        }
                        // This mirrors the high rule: the day low is used only when this tick
                        // pushed it below the previous tick's positive day low.
                        if (ServerMappingMapper._ExporterCode[i].LastDayLowPrice > 0f && ServerMappingMapper._ExporterCode[i].LastDayLowPrice > ServerMappingMapper._ExporterCode[i].DayLowPrice)
                        {
                            ServerMappingMapper._ExporterCode[i].CurrentPriceLow = ServerMappingMapper._ExporterCode[i].DayLowPrice;
                        }
                        else
                        {
                            ServerMappingMapper._ExporterCode[i].CurrentPriceLow = ServerMappingMapper._ExporterCode[i].CurrentPrice;
                        }
                        ServerMappingMapper._ExporterCode[i].OpenInt = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].OpenInt;
                        ServerMappingMapper._ExporterCode[i].BS = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].BS;
                        ServerMappingMapper._ExporterCode[i].BuyPrice1 = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].BuyPrice1;
                        ServerMappingMapper._ExporterCode[i].BuyVol1 = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].BuyVol1;
                        ServerMappingMapper._ExporterCode[i].SellPrice1 = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].SellPrice1;
                        ServerMappingMapper._ExporterCode[i].SellVol1 = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex].SellVol1;
                        // At tickIndex 0 there is no earlier tick, so LastCurrentPrice,
                        // LastBuyPrice and LastSellPrice keep their old values.
                        if (tickIndex - 1 >= 0)
                        {
                            ServerMappingMapper._ExporterCode[i].LastCurrentPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex - 1].TradePrice;
                            ServerMappingMapper._ExporterCode[i].LastBuyPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex - 1].BuyPrice1;
                            ServerMappingMapper._ExporterCode[i].LastSellPrice = ServerMappingMapper._ExporterCode[i].predicateTemplate[tickIndex - 1].SellPrice1;
                        }
                    }
                    else
                    {
                        // value falls before the first tick. Prices, volumes and the book are
                        // zeroed, and the clock is set to value.
                        ServerMappingMapper._ExporterCode[i].LastDayHighPrice = 0f;
                        ServerMappingMapper._ExporterCode[i].LastDayLowPrice = 0f;
                        ServerMappingMapper._ExporterCode[i].DayOpenPrice = 0f;
                        ServerMappingMapper._ExporterCode[i].DayHighPrice = 0f;
                        ServerMappingMapper._ExporterCode[i].DayLowPrice = 0f;
                        ServerMappingMapper._ExporterCode[i].DayTradeVol = 0f;
                        ServerMappingMapper._ExporterCode[i].DayTradeAmount = 0.0;
                        ServerMappingMapper._ExporterCode[i].CurrentDateTime = value;
                        ServerMappingMapper._ExporterCode[i].CurrentPriceHigh = 0f;
                        ServerMappingMapper._ExporterCode[i].CurrentPrice = 0f;
                        ServerMappingMapper._ExporterCode[i].CurrentPriceLow = 0f;
                        ServerMappingMapper._ExporterCode[i].CurrentVol = 0f;
                        // Open interest falls back to LastDayOpenInt instead of zero.
                        ServerMappingMapper._ExporterCode[i].OpenInt = ServerMappingMapper._ExporterCode[i].LastDayOpenInt;
                        ServerMappingMapper._ExporterCode[i].BS = 0;
                        ServerMappingMapper._ExporterCode[i].BuyPrice1 = 0f;
                        ServerMappingMapper._ExporterCode[i].BuyVol1 = 0f;
                        ServerMappingMapper._ExporterCode[i].SellPrice1 = 0f;
                        ServerMappingMapper._ExporterCode[i].SellVol1 = 0f;
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Returns the first TradeDate strictly after counter. It returns counter itself when the
        /// array is empty or counter is on or after the last date. The array must be in ascending
        /// TradeDate order.
        /// </summary>
        internal static DateTime VerifyError(struProductTradeDate[] value, DateTime counter)
        {
            if (value.Length == 0)
            {
                return counter;
            }
            int low = 0;
            int high = value.Length - 1;
            int found;
            for (; ; )
            {
                // The narrowing is the same as in PushError and ends with low and high adjacent or
                // equal, so an array of one element also works.
                int middle = low + (int)((double)(high - low) / 2.0);
                if (counter <= value[middle].TradeDate)
                {
                    high = middle;
                }
                else
                {
                    low = middle;
                }
                if (high - low <= 1)
                {
                    break;
                }
            }
            // found is the first index whose TradeDate is at or after counter. When counter is
            // past every date, found is the last index.
            if (counter <= value[low].TradeDate)
            {
                found = low;
            }
            else
            {
                found = high;
            }
            DateTime tradeDate;
            // Worked example with dates on days 3, 4 and 7. A counter of day 4 hits the equal date
            // at found=1, so the next date, day 7, is returned. A counter of day 5 gives found=2,
            // and since 5 is before 7, day 7 is returned.
            if (counter < value[found].TradeDate)
            {
                tradeDate = value[found].TradeDate;
            }
            else if (found < value.Length - 1)
            {
                tradeDate = value[found + 1].TradeDate;
            }
            else
            {
                tradeDate = counter;
            }
            return tradeDate;
        }

        /// <summary>
        /// Returns the last element of def strictly before selection, or SYBeginDate when def is
        /// empty or has no earlier date. def must be in ascending order.
        /// </summary>
        internal static DateTime DestroyError(DateTime[] def, DateTime selection)
        {
            if (def.Length == 0)
            {
                return mdlRunFormula2.SYBeginDate;
            }
            int low = 0;
            int high = def.Length - 1;
            int found;
            for (; ; )
            {
                int middle = low + (int)((double)(high - low) / 2.0);
                if (selection <= def[middle])
                {
                    high = middle;
                }
                else
                {
                    low = middle;
                }
                if (high - low <= 1)
                {
                    break;
                }
            }
            if (selection <= def[low])
            {
                found = low;
            }
            else
            {
                found = high;
            }
            // def[found] is before selection only when selection is past the last element. For
            // example, with days 3, 4 and 7 and a selection of day 8, this returns day 7.
            if (def[found] < selection)
            {
                return def[found];
            }
            // An exact or later match at index 0 has no predecessor. For example, a selection of
            // day 2 against days 3, 4 and 7 returns SYBeginDate.
            if (found <= 0)
            {
                return mdlRunFormula2.SYBeginDate;
            }
            return def[found - 1];
        }

        /// <summary>
        /// Follows the same search as DestroyError over TradeDate and returns the last trade date
        /// strictly before b. For example, with days 3, 4 and 7 and b on day 4, it returns day 3.
        /// </summary>
        internal static DateTime QueryError(struProductTradeDate[] ident, DateTime b)
        {
            // An empty array returns b itself, unlike DestroyError, which returns SYBeginDate.
            // When no earlier date exists in a non-empty array, the result is SYBeginDate.
            if (ident.Length == 0)
            {
                return b;
            }
            int low = 0;
            int high = ident.Length - 1;
            int found;
            for (; ; )
            {
                int middle = low + (int)((double)(high - low) / 2.0);
                if (b <= ident[middle].TradeDate)
                {
                    high = middle;
                }
                else
                {
                    low = middle;
                }
                if (high - low <= 1)
                {
                    break;
                }
            }
            if (b <= ident[low].TradeDate)
            {
                found = low;
            }
            else
            {
                found = high;
            }
            if (ident[found].TradeDate < b)
            {
                return ident[found].TradeDate;
            }
            if (found <= 0)
            {
                return mdlRunFormula2.SYBeginDate;
            }
            return ident[found - 1].TradeDate;
        }

        /// <summary>
        /// Returns the latest trade date in a month before ivk's month, or SYBeginDate when there
        /// is none or the array is empty. The array must be in ascending TradeDate order.
        /// </summary>
        internal static DateTime ConcatError(struProductTradeDate[] setup, DateTime ivk)
        {
            if (setup.Length == 0)
            {
                return mdlRunFormula2.SYBeginDate;
            }
            int low = 0;
            int high = setup.Length - 1;
            int found;
            for (; ; )
            {
                int middle = low + (int)((double)(high - low) / 2.0);
                if (ivk <= setup[middle].TradeDate)
                {
                    high = middle;
                }
                else
                {
                    low = middle;
                }
                if (high - low <= 1)
                {
                    break;
                }
            }
            if (ivk <= setup[low].TradeDate)
            {
                found = low;
            }
            else
            {
                found = high;
            }
            // The walk starts at the first date at or after ivk and steps back. Year*100 + month
            // turns each date into a sortable month key, so month 3 of a year gives year*100 + 3.
            // Every date in ivk's month, or in a later month, is skipped.
            for (int i = found; i >= 0; i--)
            {
                if (setup[i].TradeDate.Year * 100 + setup[i].TradeDate.Month < ivk.Year * 100 + ivk.Month)
                {
                    return setup[i].TradeDate;
                }
            }
            return mdlRunFormula2.SYBeginDate;
        }

        /// <summary>
        /// Decides whether the tick selection falls in a different period from the current one held
        /// in _CreatorCode and _UtilsCode, for the account entry at asset_Low. The answer is true
        /// when _RefCode is set and the trade date differs, or when the entry or its contract index
        /// is missing. The answer is false when the entry has no bars yet or the period type is not
        /// one of the four handled.
        /// </summary>
        internal static bool PrintError(int asset_Low, struTickData selection, int pool_offset)
        {
            // With _RefCode set, any change of trade date answers true before the period type is
            // looked at.
            if (AdapterContainer._RefCode && AdapterContainer._CreatorCode != selection.TradeDate)
            {
                return true;
            }
            if (AdapterContainer._AccountContainer[asset_Low] == null)
            {
                return true;
            }
            int contractIndex = AdapterContainer._AccountContainer[asset_Low]._IdentifierManager;
            if (contractIndex < 0)
            {
                return true;
            }
            string periodType = AdapterContainer._AccountContainer[asset_Low].m_AlgoManager;
            float periodValue = AdapterContainer._AccountContainer[asset_Low].m_SetterManager;
            List<struBarData> bars = AdapterContainer._AccountContainer[asset_Low]._DispatcherManager;
            DateTime actionDateTime = selection.ActionDateTime;
            DateTime tradeDate = selection.TradeDate;
            // With no bars yet, the answer is false whatever the period type.
            if (bars.Count <= 0)
            {
                return false;
            }
            if (periodType == PublisherConsumer.CollectWrapper(680025811 ^ 680025039))
            {
                // A period value of -2 compares year*100 + month keys, so the answer is true only
                // when the tick's trade date is in another calendar month.
                if (periodValue == -2f)
                {
                    int currentMonth = AdapterContainer._CreatorCode.Year * 100 + AdapterContainer._CreatorCode.Month;
                    int tickMonth = tradeDate.Year * 100 + tradeDate.Month;
                    return currentMonth != tickMonth;
                }
                if (periodValue == -1f)
                {
                    // A period value of -1 counts weeks as whole 7-day blocks since SYBeginDate,
                    // not calendar weeks. For example, day differences of 13 and 14 give weeks 1
                    // and 2.
                    int currentWeek = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, AdapterContainer._CreatorCode) / 7;
                    int tickWeek = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, tradeDate) / 7;
                    return currentWeek != tickWeek;
                }
                // Values of 1440 or more are whole days per period, using integer division. For
                // example, 2880 means 2 days, so PublishDic results 4 and 5 both give 2 and the
                // answer is false. Any value from 1440 to 2879 counts as 1 day.
                if (periodValue >= 1440f)
                {
                    int currentPeriod = mdlRunFormula2.PublishDic(ServerMappingMapper._ExporterCode[contractIndex].ProductIndex, AdapterContainer._CreatorCode) / ((int)periodValue / 1440);
                    int tickPeriod = mdlRunFormula2.PublishDic(ServerMappingMapper._ExporterCode[contractIndex].ProductIndex, tradeDate) / ((int)periodValue / 1440);
                    return currentPeriod != tickPeriod;
                }
                // Below one day, the answer is true when DefineDic maps the current time and the
                // tick's time to different bar times.
                DateTime currentBarTime = mdlRunFormula2.DefineDic(ServerMappingMapper._ExporterCode[contractIndex].ProductIndex, periodValue, AdapterContainer._UtilsCode, AdapterContainer._CreatorCode);
                DateTime tickBarTime = mdlRunFormula2.DefineDic(ServerMappingMapper._ExporterCode[contractIndex].ProductIndex, periodValue, actionDateTime, tradeDate);
                return currentBarTime != tickBarTime;
            }
            // This period type uses the same bar-time comparison with a fixed period of 1.
            if (periodType == PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297055032))
            {
                DateTime currentBarTime = mdlRunFormula2.DefineDic(ServerMappingMapper._ExporterCode[contractIndex].ProductIndex, 1f, AdapterContainer._UtilsCode, AdapterContainer._CreatorCode);
                DateTime tickBarTime = mdlRunFormula2.DefineDic(ServerMappingMapper._ExporterCode[contractIndex].ProductIndex, 1f, actionDateTime, tradeDate);
                return currentBarTime != tickBarTime;
            }
            // This period type ignores time and answers true only when pool_offset equals the
            // entry's contract index.
            if (periodType == PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089830539))
            {
                return pool_offset == contractIndex;
            }
            // For this period type, the answer is true when adding the tick would push the last
            // bar's volume past periodValue. For example, 80 + 30 > 100 gives true.
            if (periodType == PublisherConsumer.CollectWrapper(~-58467288 ^ 58467999))
            {
                return bars[bars.Count - 1].TradeVol + selection.TradeVol > periodValue;
            }
            return false;
        }

        /// <summary>
        /// The worker raises RunWorkerCompleted after RegisterError returns, so RestartError always
        /// sees the date originally passed in, and any follow-up work runs after that.
        /// </summary>
        internal static void CloneError(DateTime instance)
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(ServerMappingMapper.RegisterError);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ServerMappingMapper.RestartError);
            backgroundWorker.RunWorkerAsync(instance);
        }

        private static void RestartError(object instance, RunWorkerCompletedEventArgs pol)
        {
            // pol.Result is the date RegisterError stored before its loop, not any later date it
            // stepped to.
            DateTime dateTime = (DateTime)pol.Result;
            // The follow-up load runs only when m_WriterContainer is 3 or 4, on a second worker
            // with no completion handler.
            if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4)
            {
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(ServerMappingMapper.InsertError);
                backgroundWorker.RunWorkerAsync(dateTime);
            }
        }

        /// <summary>
        /// Loads data up to the last day of the month after value's month and passes each result to
        /// ObserverError.StartAttribute.
        /// </summary>
        private static void InsertError(object instance, DoWorkEventArgs cust)
        {
            DateTime value = (DateTime)cust.Argument;
            // Moving back to day 1, adding two months and subtracting a day gives the end of the
            // following month. For example, day 17 of a month becomes the last day of the next
            // month.
            DateTime monthStart = value.AddDays((double)(1 - value.Day));
            monthStart = monthStart.AddMonths(2);
            value = monthStart.AddDays(-1.0);
            List<ServerContextWorker> list = ServerMappingMapper.ReadError(AdapterContainer.messageContainer, mdlRunFormula2.SYBeginDate, value, ServerMappingMapper.configurationCode);
            int index = 0;
            while (index < list.Count)
            {
                // The first call that throws ends the whole method, so later entries in the list
                // are not passed to StartAttribute.
                try
                {
                    ObserverError.StartAttribute(list[index].dispatcherWrapper, list[index]._ReaderWrapper, list[index].instanceWrapper);
                }
                catch
                {
                    return;
                }
                index++;
            }
        }

        /// <summary>
        /// Guards m_InstanceCode with _MethodCode and _AdvisorCode. It is never reassigned, unlike
        /// m_InstanceCode, so every holder locks the same object.
        /// </summary>
        internal static readonly object instanceCodeLock = new object();

        /// <summary>
        /// Runs on a worker thread while holding instanceCodeLock. It reloads data up to instance,
        /// rebuilds m_InstanceCode with DeleteError, and stops as soon as any entry has ticks.
        /// Otherwise it steps instance with DeleteDic and tries again.
        /// </summary>
        private static void RegisterError(object def, DoWorkEventArgs result)
        {
            DateTime instance = (DateTime)result.Argument;
            // Result is set before the loop, so the completion handler gets the starting date even
            // if the loop later moves instance.
            result.Result = instance;
            // The lock statement releases instanceCodeLock on every return inside the loop,
            // including the one in the catch block.
            lock (ServerMappingMapper.instanceCodeLock)
            {
                while (true)
                {
                    ServerMappingMapper._MethodCode = instance;
                    ServerMappingMapper._AdvisorCode = ServerMappingMapper.configurationCode;
                    List<ServerContextWorker> list = ServerMappingMapper.ReadError(AdapterContainer.messageContainer, mdlRunFormula2.SYBeginDate, instance, ServerMappingMapper.configurationCode);
                    int index = 0;
                    while (index < list.Count)
                    {
                        try
                        {
                            ObserverError.StartAttribute(list[index].dispatcherWrapper, list[index]._ReaderWrapper, list[index].instanceWrapper);
                        }
                        catch
                        {
                            return;
                        }
                        index++;
                    }
                    // m_InstanceCode is replaced, not changed in place, so readers should lock
                    // instanceCodeLock rather than the array.
                    ServerMappingMapper.m_InstanceCode = ServerMappingMapper.DeleteError(instance, ServerMappingMapper.configurationCode);
                    for (int i = 0; i < ServerMappingMapper.m_InstanceCode.Length; i++)
                    {
                        if (ServerMappingMapper.m_InstanceCode[i].predicateTemplate.Count > 0)
                        {
                            return;
                        }
                    }
                    // The loop ends when DeleteDic returns the same date. Without this check, a
                    // date with no ticks and no further step would loop forever.
                    DateTime previous = instance;
                    instance = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, previous);
                    if (instance == previous)
                    {
                        return;
                    }
                }
            }
        }
    }
}
