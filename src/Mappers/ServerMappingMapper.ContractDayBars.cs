/*
 * Reads one trading day's binary bar file for a product from disk and returns the bars of a single
 * named contract as struBarData values. LoginError parses a format in which each contract's header
 * sits directly before its 57-byte single-price records. PatchError parses an indexed format whose
 * header table points at a compact 50-byte section and a full 67-byte section. Both hand writer
 * modes 3 and 4 to IncludeError, replace names ending in a given suffix with the result of
 * AddError, round prices to the product's decimal size and, under one condition, halve volumes.
 * When testsParser is set, file access happens under a lock on m_IteratorCode, which is shared
 * with other code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using mentor.Visitors;
using mentor.Consumers;
using mentor.Definitions;

namespace mentor.Mappers {
    using static mdlRunFormula2;

    internal sealed partial class ServerMappingMapper {
        #region  存取硬盘数据
        /// <summary>
        /// Loads the bars of contract b for the day given by rule from the single-price file of
        /// product ident. It returns null when the product is unknown or the file is missing. It
        /// returns an empty list when the file is empty or the name cannot be resolved, and
        /// otherwise the filtered bars in file order.
        /// </summary>
        internal static List<struBarData> LoginError(string ident, string b, DateTime rule) {
            // Writer modes 3 and 4 are served entirely by IncludeError, so none of the parsing
            // below runs in those modes.
            if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4) {
                return IncludeError(ident, b, rule, false);
            } else if (configurationCode == 1) {
                // With configurationCode 1 the indexed format is read instead, and passing false
                // makes PatchError return its 67-byte full records rather than the compact ones.
                return PatchError(ident, b, rule, false);
            }
            // An unknown product yields null, which callers can tell apart from the empty list
            // returned for an empty file.
            int productIndex = mdlRunFormula2.getProductIndex(ident); if (productIndex < 0) {
                return null;
            }
            // Every price read below is rounded to this many decimal places, so with 2 decimals a
            // stored 4012.5031 becomes 4012.5.
            int decimals = Product[productIndex].PriceDecimalSize;
            // The path joins the data root, the product code twice and the day code from
            // GetCode(rule). Its final suffix differs from the one PatchError uses, which is how
            // the two readers open different files.
            string fileName = AdapterContainer._HelperContainer + ident + PublisherConsumer.CollectWrapper(16096) + ident + PublisherConsumer.CollectWrapper(8706) + AdapterContainer.GetCode(rule) + PublisherConsumer.CollectWrapper(93538);
            List<struBarData> bars = new List<struBarData>(0);
            // A missing file returns null before any lock is taken or any byte is read.
            if (!File.Exists(fileName)) {
                return null;
            }
            byte[] buffer;
            // When testsParser is set the whole read runs under a lock on m_IteratorCode,
            // serialising it with other code that locks the same object; otherwise the identical
            // read runs without the lock. FileShare.Read lets other readers open the file at the
            // same time.
            if (ListenerListenerConsumer.testsParser) {
                lock (AdapterContainer.m_IteratorCode) {
                    FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // The whole file is loaded into one buffer and all parsing below works on that
                    // in-memory copy.
                    buffer = new byte[stream.Length];
                    stream.Position = 0L;
                    stream.Read(buffer, 0, buffer.Length);
                    stream.Close();
                    stream.Dispose();
                }
            } else {
                FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                buffer = new byte[stream.Length];
                stream.Position = 0L;
                stream.Read(buffer, 0, buffer.Length);
                stream.Close();
                stream.Dispose();
            }
            // A zero-length file has no contracts and yields an empty list, not null.
            if (buffer.Length == 0) {
                return bars;
            }
            // A contract name ending in the given suffix is not looked up as it stands; it is
            // replaced by the name AddError returns for the product and day.
            if (AdapterContainer.m_WriterContainer != 3 && AdapterContainer.m_WriterContainer != 4 && b.EndsWith(PublisherConsumer.CollectWrapper(35156))) {
                b = AddError(ident, rule);
                // An empty name from AddError means nothing can match, so the read ends with an
                // empty list even though the file was already loaded.
                if (b == "") {
                    return bars;
                }
            }
            byte[] data = buffer;
            int offset = 0;
            // The buffer starts with a 4-byte contract count. Each contract then has a 50-byte
            // header (2-byte name length, 20-byte name field, 24 unused bytes, 4-byte record
            // count), followed directly by its 57-byte records. BitConverter reads every value in
            // machine byte order.
            int contractCount = BitConverter.ToInt32(data, offset);
            offset += 4;
            // There is no index, so every contract block is walked even after a match, and a name
            // that appears twice would have the bars of both blocks appended.
            for (int contractIndex = 0; contractIndex < contractCount; contractIndex++) {
                // The length counts bytes, not characters, because Encoding.Unicode stores two
                // bytes per character, so a length of 12 gives a six-character name.
                int nameLength = BitConverter.ToInt16(data, offset);
                offset += 2;
                string contractName = Encoding.Unicode.GetString(data, offset, nameLength);
                // The name field is always 20 bytes wide whatever nameLength says, so the offset
                // moves past the whole field.
                offset += 20;

                // These six 4-byte header fields are not used here, but the offset must still step
                // over them to reach the record count.
                offset += 4;
                offset += 4;
                offset += 4;
                offset += 4;
                offset += 4;
                offset += 4;

                int recordCount = BitConverter.ToInt32(data, offset);
                offset += 4;
                // The comparison is exact and case-sensitive against b, which may have been
                // replaced by the resolved name above.
                if (contractName == b) {
                    for (int recordIndex = 0; recordIndex < recordCount; recordIndex++) {
                        // default gives every field zero, so fields this format never fills, such
                        // as Amount, stay zero in the result.
                        struBarData bar = default(struBarData);
                        // A timestamp is a 2-byte day count from SYBeginDate plus a 4-byte
                        // millisecond count within that day, so day 3 with 34200000 ms gives
                        // SYBeginDate plus 3 days and 9:30:00. A record has only one timestamp, so
                        // EndDateTime equals BeginDateTime.
                        bar.BeginDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(data, offset));
                        offset += 2;
                        bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(data, offset));
                        bar.EndDateTime = bar.BeginDateTime;
                        offset += 4;
                        // The trading date is a separate 2-byte day count from the same base and
                        // can differ from the calendar day of the timestamp.
                        bar.BeginTradeDate = SYBeginDate.AddDays(BitConverter.ToInt16(data, offset));
                        bar.EndTradeDate = bar.BeginTradeDate;
                        offset += 2;
                        // The twelve bytes after the trading date are stepped over unread.
                        offset += 4;
                        offset += 4;
                        offset += 4;
                        // Math.Round works in double here and the rounded value is cast back to
                        // float.
                        bar.ClosePrice = BitConverter.ToSingle(data, offset);
                        bar.ClosePrice = (float)Math.Round(bar.ClosePrice, decimals);
                        offset += 4;
                        bar.TradeVol = BitConverter.ToSingle(data, offset);
                        offset += 4;
                        bar.TotalTradeVol = BitConverter.ToSingle(data, offset);
                        offset += 4;
                        bar.OpenIntDiff = BitConverter.ToSingle(data, offset);
                        offset += 4;
                        bar.OpenInt = BitConverter.ToSingle(data, offset);
                        offset += 4;
                        // BS is kept as the raw byte from the file; PatchError instead recomputes
                        // it from open and close.
                        bar.BS = data[offset];
                        offset++;
                        // The best sell and buy prices and their volumes are real fields in this
                        // format, and both prices get the same rounding as the close.
                        bar.SellPrice1 = BitConverter.ToSingle(data, offset);
                        bar.SellPrice1 = (float)Math.Round(bar.SellPrice1, decimals);
                        offset += 4;
                        bar.SellVol1 = BitConverter.ToSingle(data, offset);
                        offset += 4;
                        bar.BuyPrice1 = BitConverter.ToSingle(data, offset);
                        bar.BuyPrice1 = (float)Math.Round(bar.BuyPrice1, decimals);
                        offset += 4;
                        bar.BuyVol1 = BitConverter.ToSingle(data, offset);
                        offset += 4;

                        // A record holds a single price, so open, high, low, average and current
                        // price all copy the close, which lets the record stand in wherever a full
                        // bar is expected.
                        bar.OpenPrice = bar.ClosePrice;
                        bar.HighPrice = bar.ClosePrice;
                        bar.LowPrice = bar.ClosePrice;
                        bar.AveragePrice = bar.ClosePrice;
                        bar.CurrentPrice = bar.ClosePrice;
                        bar.CurrentVol = bar.TradeVol;
                        bar.DataBeginDateTime = bar.BeginDateTime;
                        bar.DataEndDateTime = bar.EndDateTime;
                        // Records with a non-positive price or volume are dropped. The offset has
                        // already moved past all 57 bytes, so skipping one keeps the parse
                        // aligned.
                        if (bar.ClosePrice <= 0f || bar.TradeVol <= 0f) {
                            continue;
                        }
                        bars.Add(bar);
                    }
                } else {
                    // A non-matching contract is skipped by size alone: 2+4+2+12+20+1+16 = 57
                    // bytes per record, so 100 records move the offset by 5700.
                    offset += 57 * recordCount;
                }
            }
            // In writer mode 1, for products whose exchange ID differs from one fixed value and
            // for days before _ProxyCode, volumes and open interest are halved. For example,
            // TradeVol 10 and OpenInt 300 become 5 and 150, while prices are left unchanged.
            if (AdapterContainer.m_WriterContainer == 1 && Product[productIndex].ExchangeID != PublisherConsumer.CollectWrapper(93550) && rule < _ProxyCode) {
                for (int index = 0; index < bars.Count; index++) {
                    // struBarData is a value type, so the indexer returns a copy that must be
                    // written back into the list or the halving is lost.
                    struBarData bar = bars[index];
                    bar.TradeVol = bar.TradeVol / 2;
                    bar.TotalTradeVol = bar.TotalTradeVol / 2;
                    bar.OpenIntDiff = bar.OpenIntDiff / 2;
                    bar.OpenInt = bar.OpenInt / 2;
                    bar.CurrentVol = bar.CurrentVol / 2;
                    bars[index] = bar;
                }
            }
            return bars;
        }
        /// <summary>
        /// Loads bars of contract visitor for day temp from the indexed file of product setup. With
        /// extractconnection2 true it returns the compact 50-byte records, otherwise the full
        /// 67-byte ones. The null and empty-list results follow the same rules as LoginError.
        /// </summary>
        internal static List<struBarData> PatchError(string setup, string visitor, DateTime temp, bool extractconnection2) {
            if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4) {
                // Writer modes 3 and 4 are handed to IncludeError along with the record-kind flag.
                return IncludeError(setup, visitor, temp, extractconnection2);
            } else if (AdapterContainer.m_WriterContainer != 3 && AdapterContainer.m_WriterContainer != 4 && visitor.EndsWith(PublisherConsumer.CollectWrapper(35156)) && extractconnection2) {
                // A suffixed name with compact records requested goes entirely to ConnectError, so
                // the suffix resolution further down is reached only for full-record reads.
                return ConnectError(setup, temp);
            }
            int productIndex = mdlRunFormula2.getProductIndex(setup);
            if (productIndex < 0) {
                return null;
            }
            int decimals = Product[productIndex].PriceDecimalSize;
            // The path has the same shape as in LoginError but ends with a different suffix, which
            // selects the indexed file.
            string fileName = AdapterContainer._HelperContainer + setup + PublisherConsumer.CollectWrapper(16096) + setup + PublisherConsumer.CollectWrapper(8706) + AdapterContainer.GetCode(temp) + PublisherConsumer.CollectWrapper(93564);
            if (!File.Exists(fileName)) {
                return null;
            }
            List<struBarData> bars = new List<struBarData>(0);
            // Both branches below run the same parse and differ only in holding the lock on
            // m_IteratorCode when testsParser is set, so any change to the layout or field
            // handling has to be made in both.
            if (ListenerListenerConsumer.testsParser) {
                lock (AdapterContainer.m_IteratorCode) {
                    FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // An empty file closes the stream and returns an empty list.
                    if (stream.Length <= 0L) {
                        stream.Close();
                        stream.Dispose();
                        return bars;
                    }
                    // Suffixed names are resolved through AddError only after the file is open; an
                    // empty result closes the stream and returns an empty list.
                    if (AdapterContainer.m_WriterContainer != 3 && AdapterContainer.m_WriterContainer != 4 && visitor.EndsWith(PublisherConsumer.CollectWrapper(35156))) {
                        visitor = AddError(setup, temp);
                        if (visitor == "") {
                            stream.Close();
                            return bars;
                        }
                    }
                    // The first 4 bytes hold the number of index entries.
                    byte[] buffer = new byte[4];
                    stream.Position = 0L;
                    stream.Read(buffer, 0, buffer.Length);
                    int contractCount = BitConverter.ToInt32(buffer, 0);
                    // Each index entry is 34 bytes: a 2-byte name length, a 20-byte name field, a
                    // 4-byte data position, a 4-byte compact count and a 4-byte full count. Only
                    // this table is read here, so 5 contracts need 170 bytes starting at file
                    // position 4.
                    buffer = new byte[(contractCount) * (2 + 20 + 4 + 4 + 4)];
                    stream.Position = 4L;
                    stream.Read(buffer, 0, buffer.Length);
                    int offset = 0;
                    for (int contractIndex = 0; contractIndex < contractCount; contractIndex++) {
                        int nameLength = BitConverter.ToInt16(buffer, offset);
                        offset += 2;
                        // As in LoginError, nameLength is a byte count, and the full 20-byte field
                        // is skipped afterwards.
                        string contractName = Encoding.Unicode.GetString(buffer, offset, nameLength);
                        offset += 20;

                        // dataPosition is the absolute file offset of this contract's compact
                        // section, and its full section comes later in the file.
                        int dataPosition = BitConverter.ToInt32(buffer, offset);
                        offset += 4;
                        int compactCount = BitConverter.ToInt32(buffer, offset);
                        offset += 4;
                        int fullCount = BitConverter.ToInt32(buffer, offset);
                        offset += 4;
                        if (contractName == visitor) {
                            if (extractconnection2) {
                                // A compact record is 50 bytes: two 6-byte timestamps, a 2-byte
                                // trading day, five prices, then volume, open-interest change,
                                // open interest and amount as floats. All records are read as one
                                // block starting at dataPosition.
                                buffer = new byte[compactCount * 50];
                                stream.Position = dataPosition;
                                stream.Read(buffer, 0, buffer.Length);
                                offset = 0;
                                for (int barIndex = 0; barIndex < compactCount; barIndex++) {
                                    struBarData bar = default(struBarData);
                                    // The begin and end timestamps each combine a day count from
                                    // SYBeginDate with milliseconds, so a compact bar has a real
                                    // duration, unlike the records in LoginError.
                                    bar.BeginDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                    offset += 2;
                                    bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(buffer, offset));
                                    offset += 4;
                                    bar.EndDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                    offset += 2;
                                    bar.EndDateTime = bar.EndDateTime.AddMilliseconds(BitConverter.ToInt32(buffer, offset));
                                    offset += 4;
                                    bar.BeginTradeDate = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                    bar.EndTradeDate = bar.BeginTradeDate;
                                    offset += 2;
                                    bar.OpenPrice = BitConverter.ToSingle(buffer, offset);
                                    bar.OpenPrice = (float)Math.Round(bar.OpenPrice, decimals);
                                    offset += 4;
                                    bar.HighPrice = BitConverter.ToSingle(buffer, offset);
                                    bar.HighPrice = (float)Math.Round(bar.HighPrice, decimals);
                                    offset += 4;
                                    bar.LowPrice = BitConverter.ToSingle(buffer, offset);
                                    bar.LowPrice = (float)Math.Round(bar.LowPrice, decimals);
                                    offset += 4;
                                    bar.ClosePrice = BitConverter.ToSingle(buffer, offset);
                                    bar.ClosePrice = (float)Math.Round(bar.ClosePrice, decimals);
                                    offset += 4;
                                    bar.AveragePrice = BitConverter.ToSingle(buffer, offset);
                                    bar.AveragePrice = (float)Math.Round(bar.AveragePrice, decimals);
                                    offset += 4;
                                    bar.TradeVol = BitConverter.ToSingle(buffer, offset);
                                    // Compact records carry no cumulative volume, so TotalTradeVol
                                    // is set to the bar's own volume.
                                    bar.TotalTradeVol = bar.TradeVol;
                                    offset += 4;
                                    bar.OpenIntDiff = BitConverter.ToSingle(buffer, offset);
                                    offset += 4;
                                    bar.OpenInt = BitConverter.ToSingle(buffer, offset);
                                    offset += 4;
                                    bar.Amount = BitConverter.ToSingle(buffer, offset);
                                    offset += 4;

                                    // No order-book fields are stored, so best sell and buy take
                                    // the high and the low, and both sides take the bar volume.
                                    bar.SellPrice1 = bar.HighPrice;
                                    bar.SellVol1 = bar.TradeVol;
                                    bar.BuyPrice1 = bar.LowPrice;
                                    bar.BuyVol1 = bar.TradeVol;
                                    bar.CurrentPrice = bar.ClosePrice;
                                    bar.CurrentVol = bar.TradeVol;
                                    // BS is 1 when the bar closed at or above its open and 0
                                    // otherwise, so open 10.0 with close 10.2 gives 1, and open
                                    // 10.2 with close 10.0 gives 0.
                                    bar.BS = (byte)((bar.OpenPrice <= bar.ClosePrice) ? 1 : 0);
                                    bar.DataBeginDateTime = bar.BeginDateTime;
                                    bar.DataEndDateTime = bar.EndDateTime;
                                    // Only bars with a non-positive low and a positive volume are
                                    // dropped. A zero-volume bar is kept even with zero prices,
                                    // which is a looser filter than the one in LoginError.
                                    if (bar.LowPrice <= 0f && bar.TradeVol > 0f) {
                                        continue;
                                    }
                                    bars.Add(bar);
                                }
                            } else {
                                // Full records are 67 bytes and start after the compact section
                                // plus 24 more bytes, so dataPosition 1000 with compactCount 10
                                // starts the read at 1000 + 500 + 24 = 1524.
                                buffer = new byte[fullCount * 67];
                                stream.Position = dataPosition + compactCount * 50 + 24;
                                stream.Read(buffer, 0, buffer.Length);
                                offset = 0;
                                for (int barIndex = 0; barIndex < fullCount; barIndex++) {
                                    struBarData bar = default(struBarData);
                                    bar.BeginDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                    offset += 2;
                                    bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(buffer, offset));
                                    offset += 4;
                                    bar.EndDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                    offset += 2;
                                    bar.EndDateTime = bar.EndDateTime.AddMilliseconds(BitConverter.ToInt32(buffer, offset));
                                    offset += 4;
                                    bar.BeginTradeDate = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                    bar.EndTradeDate = bar.BeginTradeDate;
                                    offset += 2;
                                    bar.OpenPrice = BitConverter.ToSingle(buffer, offset);
                                    bar.OpenPrice = (float)Math.Round(bar.OpenPrice, decimals);
                                    offset += 4;
                                    bar.HighPrice = BitConverter.ToSingle(buffer, offset);
                                    bar.HighPrice = (float)Math.Round(bar.HighPrice, decimals);
                                    offset += 4;
                                    bar.LowPrice = BitConverter.ToSingle(buffer, offset);
                                    bar.LowPrice = (float)Math.Round(bar.LowPrice, decimals);
                                    offset += 4;
                                    bar.ClosePrice = BitConverter.ToSingle(buffer, offset);
                                    bar.ClosePrice = (float)Math.Round(bar.ClosePrice, decimals);
                                    offset += 4;
                                    bar.AveragePrice = BitConverter.ToSingle(buffer, offset);
                                    bar.AveragePrice = (float)Math.Round(bar.AveragePrice, decimals);
                                    offset += 4;
                                    bar.TradeVol = BitConverter.ToSingle(buffer, offset);
                                    offset += 4;
                                    // Unlike the compact form, full records store cumulative
                                    // volume separately from the bar volume.
                                    bar.TotalTradeVol = BitConverter.ToSingle(buffer, offset);
                                    offset += 4;
                                    bar.OpenIntDiff = BitConverter.ToSingle(buffer, offset);
                                    offset += 4;
                                    bar.OpenInt = BitConverter.ToSingle(buffer, offset);
                                    offset += 4;
                                    // The stored BS byte is read only to keep the offset aligned;
                                    // it is overwritten below by the open/close comparison.
                                    bar.BS = buffer[offset];
                                    offset++;
                                    bar.Amount = BitConverter.ToSingle(buffer, offset);
                                    offset += 4;
                                    // Twelve trailing bytes are skipped, and 14 + 20 + 16 + 1 + 4
                                    // + 12 = 67 gives the record size used for the read.
                                    offset += 4;
                                    offset += 4;
                                    offset += 4;

                                    bar.SellPrice1 = bar.HighPrice;
                                    bar.SellVol1 = bar.TradeVol;
                                    bar.BuyPrice1 = bar.LowPrice;
                                    bar.BuyVol1 = bar.TradeVol;
                                    bar.CurrentPrice = bar.ClosePrice;
                                    bar.CurrentVol = bar.TradeVol;
                                    bar.BS = (byte)((bar.OpenPrice <= bar.ClosePrice) ? 1 : 0);
                                    bar.DataBeginDateTime = bar.BeginDateTime;
                                    bar.DataEndDateTime = bar.EndDateTime;
                                    if (bar.LowPrice <= 0f && bar.TradeVol > 0f) {
                                        continue;
                                    }
                                    bars.Add(bar);
                                }
                            }
                            // The loop has to stop after a match because buffer and offset now
                            // point into record data rather than the index. Going on would read
                            // record bytes as index entries, so only the first entry with the name
                            // is used.
                            break;
                        }
                    }
                    stream.Close();
                    stream.Dispose();
                }
            } else {
                // This is the same parse as the locked branch, run without taking the lock on
                // m_IteratorCode.
                FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                if (stream.Length <= 0L) {
                    stream.Close();
                    stream.Dispose();
                    return bars;
                }
                if (AdapterContainer.m_WriterContainer != 3 && AdapterContainer.m_WriterContainer != 4 && visitor.EndsWith(PublisherConsumer.CollectWrapper(35156))) {
                    visitor = AddError(setup, temp);
                    if (visitor == "") {
                        stream.Close();
                        return bars;
                    }
                }
                byte[] buffer = new byte[4];
                stream.Position = 0L;
                stream.Read(buffer, 0, buffer.Length);
                int contractCount = BitConverter.ToInt32(buffer, 0);
                // The index table is sized and read exactly as in the locked branch.
                buffer = new byte[(contractCount) * (2 + 20 + 4 + 4 + 4)];
                stream.Position = 4L;
                stream.Read(buffer, 0, buffer.Length);
                int offset = 0;
                for (int contractIndex = 0; contractIndex < contractCount; contractIndex++) {
                    int nameLength = BitConverter.ToInt16(buffer, offset);
                    offset += 2;
                    string contractName = Encoding.Unicode.GetString(buffer, offset, nameLength);
                    offset += 20;

                    int dataPosition = BitConverter.ToInt32(buffer, offset);
                    offset += 4;
                    int compactCount = BitConverter.ToInt32(buffer, offset);
                    offset += 4;
                    int fullCount = BitConverter.ToInt32(buffer, offset);
                    offset += 4;
                    if (contractName == visitor) {
                        if (extractconnection2) {
                            buffer = new byte[compactCount * 50];
                            stream.Position = dataPosition;
                            stream.Read(buffer, 0, buffer.Length);
                            offset = 0;
                            for (int barIndex = 0; barIndex < compactCount; barIndex++) {
                                struBarData bar = default(struBarData);
                                bar.BeginDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                offset += 2;
                                bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(buffer, offset));
                                offset += 4;
                                bar.EndDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                offset += 2;
                                bar.EndDateTime = bar.EndDateTime.AddMilliseconds(BitConverter.ToInt32(buffer, offset));
                                offset += 4;
                                bar.BeginTradeDate = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                bar.EndTradeDate = bar.BeginTradeDate;
                                offset += 2;
                                bar.OpenPrice = BitConverter.ToSingle(buffer, offset);
                                bar.OpenPrice = (float)Math.Round(bar.OpenPrice, decimals);
                                offset += 4;
                                bar.HighPrice = BitConverter.ToSingle(buffer, offset);
                                bar.HighPrice = (float)Math.Round(bar.HighPrice, decimals);
                                offset += 4;
                                bar.LowPrice = BitConverter.ToSingle(buffer, offset);
                                bar.LowPrice = (float)Math.Round(bar.LowPrice, decimals);
                                offset += 4;
                                bar.ClosePrice = BitConverter.ToSingle(buffer, offset);
                                bar.ClosePrice = (float)Math.Round(bar.ClosePrice, decimals);
                                offset += 4;
                                bar.AveragePrice = BitConverter.ToSingle(buffer, offset);
                                bar.AveragePrice = (float)Math.Round(bar.AveragePrice, decimals);
                                offset += 4;
                                bar.TradeVol = BitConverter.ToSingle(buffer, offset);
                                bar.TotalTradeVol = bar.TradeVol;
                                offset += 4;
                                bar.OpenIntDiff = BitConverter.ToSingle(buffer, offset);
                                offset += 4;
                                bar.OpenInt = BitConverter.ToSingle(buffer, offset);
                                offset += 4;
                                bar.Amount = BitConverter.ToSingle(buffer, offset);
                                offset += 4;

                                bar.SellPrice1 = bar.HighPrice;
                                bar.SellVol1 = bar.TradeVol;
                                bar.BuyPrice1 = bar.LowPrice;
                                bar.BuyVol1 = bar.TradeVol;
                                bar.CurrentPrice = bar.ClosePrice;
                                bar.CurrentVol = bar.TradeVol;
                                bar.BS = (byte)((bar.OpenPrice <= bar.ClosePrice) ? 1 : 0);
                                bar.DataBeginDateTime = bar.BeginDateTime;
                                bar.DataEndDateTime = bar.EndDateTime;
                                if (bar.LowPrice <= 0f && bar.TradeVol > 0f) {
                                    continue;
                                }
                                bars.Add(bar);
                            }
                        } else {
                            buffer = new byte[fullCount * 67];
                            // The full-record start is computed the same way as in the locked
                            // branch: the compact section's size plus 24 bytes past dataPosition.
                            stream.Position = dataPosition + compactCount * 50 + 24;
                            stream.Read(buffer, 0, buffer.Length);
                            offset = 0;
                            for (int barIndex = 0; barIndex < fullCount; barIndex++) {
                                struBarData bar = default(struBarData);
                                bar.BeginDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                offset += 2;
                                bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(buffer, offset));
                                offset += 4;
                                bar.EndDateTime = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                offset += 2;
                                bar.EndDateTime = bar.EndDateTime.AddMilliseconds(BitConverter.ToInt32(buffer, offset));
                                offset += 4;
                                bar.BeginTradeDate = SYBeginDate.AddDays(BitConverter.ToInt16(buffer, offset));
                                bar.EndTradeDate = bar.BeginTradeDate;
                                offset += 2;
                                bar.OpenPrice = BitConverter.ToSingle(buffer, offset);
                                bar.OpenPrice = (float)Math.Round(bar.OpenPrice, decimals);
                                offset += 4;
                                bar.HighPrice = BitConverter.ToSingle(buffer, offset);
                                bar.HighPrice = (float)Math.Round(bar.HighPrice, decimals);
                                offset += 4;
                                bar.LowPrice = BitConverter.ToSingle(buffer, offset);
                                bar.LowPrice = (float)Math.Round(bar.LowPrice, decimals);
                                offset += 4;
                                bar.ClosePrice = BitConverter.ToSingle(buffer, offset);
                                bar.ClosePrice = (float)Math.Round(bar.ClosePrice, decimals);
                                offset += 4;
                                bar.AveragePrice = BitConverter.ToSingle(buffer, offset);
                                bar.AveragePrice = (float)Math.Round(bar.AveragePrice, decimals);
                                offset += 4;
                                bar.TradeVol = BitConverter.ToSingle(buffer, offset);
                                offset += 4;
                                bar.TotalTradeVol = BitConverter.ToSingle(buffer, offset);
                                offset += 4;
                                bar.OpenIntDiff = BitConverter.ToSingle(buffer, offset);
                                offset += 4;
                                bar.OpenInt = BitConverter.ToSingle(buffer, offset);
                                offset += 4;
                                bar.BS = buffer[offset];
                                offset++;
                                bar.Amount = BitConverter.ToSingle(buffer, offset);
                                offset += 4;
                                offset += 4;
                                offset += 4;
                                offset += 4;

                                bar.SellPrice1 = bar.HighPrice;
                                bar.SellVol1 = bar.TradeVol;
                                bar.BuyPrice1 = bar.LowPrice;
                                bar.BuyVol1 = bar.TradeVol;
                                bar.CurrentPrice = bar.ClosePrice;
                                bar.CurrentVol = bar.TradeVol;
                                bar.BS = (byte)((bar.OpenPrice <= bar.ClosePrice) ? 1 : 0);
                                bar.DataBeginDateTime = bar.BeginDateTime;
                                bar.DataEndDateTime = bar.EndDateTime;
                                if (bar.LowPrice <= 0f && bar.TradeVol > 0f) {
                                    continue;
                                }
                                bars.Add(bar);
                            }
                        }
                        // This break is needed for the same reason as in the locked branch,
                        // because buffer no longer holds the index.
                        break;
                    }
                }
                stream.Close();
                stream.Dispose();
            }
            // The same halving rule as in LoginError is applied here, after the stream is closed
            // and outside any lock.
            if (AdapterContainer.m_WriterContainer == 1 && Product[productIndex].ExchangeID != PublisherConsumer.CollectWrapper(93550) && temp < _ProxyCode) {
                for (int barIndex = 0; barIndex < bars.Count; barIndex++) {
                    // Each bar is copied out, changed and stored back, because the list holds
                    // struct values.
                    struBarData bar = bars[barIndex];
                    bar.TradeVol = bar.TradeVol / 2;
                    bar.TotalTradeVol = bar.TotalTradeVol / 2;
                    bar.OpenIntDiff = bar.OpenIntDiff / 2;
                    bar.OpenInt = bar.OpenInt / 2;
                    bar.CurrentVol = bar.CurrentVol / 2;
                    bars[barIndex] = bar;
                }
            }
            return bars;
        }
        #endregion
    }
}
