/*
 * Saves and loads reference data for exchanges, products and instruments as compact binary files
 * under AdapterContainer.registryContainer, moving it between those files and the static
 * collections on mdlRunFormula2. Fields are packed with no padding. Each file starts with a 2-byte
 * record count. Strings are a 2-byte byte count followed by UTF-16 bytes, numbers are raw 4-byte
 * values, and dates are 2-byte day counts or 4-byte second counts from mdlRunFormula2.SYBeginDate.
 * Each writer sizes its buffer in one pass and fills it in a second pass, in the exact field order
 * its matching reader parses. AssetTemplate indexes _WatcherTemplate, so OrderTemplate must fill
 * that table before products are loaded.
 */
using mentor.Definitions;
using mentor.Wrappers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace mentor.Visitors
{
	internal sealed partial class DescriptorBridgeVisitor
	{
		/// <summary>
		/// Loads the exchange table into mdlRunFormula2._WatcherTemplate from its file, and leaves
		/// the current table as it is when the file is absent or empty. Each record holds four
		/// length-prefixed UTF-16 strings followed by a 4-byte signed count of seconds after
		/// SYBeginDate. The array is sized from the leading count before any record is parsed.
		/// </summary>
		internal static void OrderTemplate()
		{
			string path = AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(-1360532851 ^ -1360328267);
            if (!File.Exists(path))
				return;
            FileStream stream = new FileStream(path, FileMode.Open);
            if (stream.Length <= 0L)
				return;
            // The whole file is read in one call and all parsing works on the in-memory copy. The
            // checked cast throws rather than truncating a length beyond int range.
            byte[] buffer = new byte[checked((int)stream.Length)];
            stream.Position = 0L;
            stream.Read(buffer, 0, buffer.Length);
            stream.Close();
            int offset = 0;
            // The leading count is a signed Int16, so it holds at most 32767 records; a count of 0
            // gives an empty table.
            int count = (int)BitConverter.ToInt16(buffer, offset);
            offset += 2;
            // A new array replaces the previous table, and each element is then filled in place,
            // field by field.
            mdlRunFormula2._WatcherTemplate = new AttrAttribute[count];
            int index = 0;
            while (true)
			{
				if (index > count - 1)
					break;
				// Each string prefix is a byte count, not a character count: a 3-character name
				// takes 6 bytes, so the prefix reads 6 and the offset moves 2 + 6 = 8.
				int length = (int)BitConverter.ToInt16(buffer, offset);
                offset += 2;
                mdlRunFormula2._WatcherTemplate[index].m_ProcessAttribute = Encoding.Unicode.GetString(buffer, offset, length);
                offset += length;
                length = (int)BitConverter.ToInt16(buffer, offset);
                offset += 2;
                mdlRunFormula2._WatcherTemplate[index].mockAttribute = Encoding.Unicode.GetString(buffer, offset, length);
                offset += length;
                length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
                mdlRunFormula2._WatcherTemplate[index]._MessageAttribute = Encoding.Unicode.GetString(buffer, offset, length);
                offset += length;
                length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
                mdlRunFormula2._WatcherTemplate[index]._ImporterAttribute = Encoding.Unicode.GetString(buffer, offset, length);
                offset += length;
                // The timestamp is seconds after SYBeginDate, so a stored 86400 yields SYBeginDate
                // plus one day.
                mdlRunFormula2._WatcherTemplate[index].pageAttribute = mdlRunFormula2.SYBeginDate.AddSeconds((double)BitConverter.ToInt32(buffer, offset));
				offset += 4;
				index++;
			}
		}

		/// <summary>
		/// Writes mdlRunFormula2.Product in the layout AssetTemplate parses. A first pass totals
		/// the exact byte size, a second pass fills the buffer, and the file is then created or
		/// truncated and written in one go.
		/// </summary>
		internal static void StartTemplate()
		{
			// The size pass starts at 2 to cover the record-count header.
			int offset = 2;
            int i = 0;
            while (true)
			{
                if (i > mdlRunFormula2.Product.Count - 1)
					break;
				// Each string costs its UTF-16 byte length plus its 2-byte prefix.
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Product[i].ProductID).Length + 2;
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Product[i].ProductName).Length + 2;
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Product[i].ClassType).Length + 2;
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Product[i].ExchangeID).Length + 2;
				// Each product has 62 fixed bytes: seven 4-byte numbers (margin, multiple, tick
				// and four order-volume limits) make 28, two 2-byte day offsets make 4, one 4-byte
				// second offset makes 4, six 4-byte fees make 24, and the 2-byte period count
				// makes 2.
				offset += 62;
				int periodIndex = 0;
                while (true)
				{
                    if (periodIndex > mdlRunFormula2.Product[i].DatePeriod.Length - 1)
						break;
                    // Each date period takes 2 + 2 bytes for its day offsets, 2 for its slot count
                    // and 4 per time slot, so a period with three slots adds 6 + 12 = 18.
                    offset += 6 + mdlRunFormula2.Product[i].DatePeriod[periodIndex].TimePeriod.Length * 4;
					periodIndex++;
				}
				// The trade-date count takes 2 bytes, then each trade date takes 2 more.
				offset += 2;
                offset += mdlRunFormula2.Product[i].ProductTradeDate.Length * 2;
				i++;
			}
			// The buffer length equals the total from the size pass, so a field added to the write
			// pass but not counted above makes Array.Copy run past the end.
			byte[] buffer = new byte[checked(offset - 1 + 1)];
            offset = 0;
            // Only the first two bytes of the 4-byte integer are copied. On a little-endian host
            // these are the low 16 bits, which the Int16 reads in the loaders expect.
            Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product.Count), 0, buffer, offset, 2);
			offset += 2;
            i = 0;
            while (true)
			{
                if (i > mdlRunFormula2.Product.Count - 1)
					break;
                byte[] bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Product[i].ProductID);
				int length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Product[i].ProductName);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Product[i].ClassType);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Product[i].ExchangeID);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                // Numeric fields are copied as 4 raw bytes each, in the fixed order AssetTemplate
                // reads them back.
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].MarginRatio), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].VolumeMultiple), 0, buffer, offset, 4);
				offset += 4;
                // PriceTick is narrowed to float because the reader takes it back with ToSingle,
                // so any precision beyond float is lost across a save and load.
                Array.Copy(BitConverter.GetBytes((float)mdlRunFormula2.Product[i].PriceTick), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].MinMarketOrderVolume), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].MaxMarketOrderVolume), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].MinLimitOrderVolume), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].MaxLimitOrderVolume), 0, buffer, offset, 4);
				offset += 4;
                // Begin and end dates become whole-day offsets from SYBeginDate in 2 bytes, while
                // LastUpdateTime keeps second resolution in 4 bytes.
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Product[i].BeginDate)), 0, buffer, offset, 2);
				offset += 2;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Product[i].EndDate)), 0, buffer, offset, 2);
				offset += 2;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Second, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Product[i].LastUpdateTime)), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].FeeAmountEntry), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].FeeRatioEntry), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].FeeAmountExit), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].FeeRatioExit), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].FeeAmountExit2), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].FeeRatioExit2), 0, buffer, offset, 4);
				offset += 4;
                // The period count is the last of the 62 fixed bytes, and the variable-length
                // periods follow it.
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].DatePeriod.Length), 0, buffer, offset, 2);
				offset += 2;
				int periodIndex = 0;
                while (true)
				{
                    if (periodIndex > mdlRunFormula2.Product[i].DatePeriod.Length - 1)
						break;
                    Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Product[i].DatePeriod[periodIndex].BeginDate)), 0, buffer, offset, 2);
					offset += 2;
                    Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Product[i].DatePeriod[periodIndex].EndDate)), 0, buffer, offset, 2);
					offset += 2;
                    Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].DatePeriod[periodIndex].TimePeriod.Length), 0, buffer, offset, 2);
					offset += 2;
					int timeIndex = 0;
                    while (true)
					{
                        if (timeIndex > mdlRunFormula2.Product[i].DatePeriod[periodIndex].TimePeriod.Length - 1)
							break;
                        // Slot times are stored as whole minutes of the day and any seconds are
                        // truncated: 09:30 is written as 570, and 13:30:45 as 810.
                        Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.Product[i].DatePeriod[periodIndex].TimePeriod[timeIndex].BeginTime.TotalMinutes), 0, buffer, offset, 2);
						offset += 2;
                        Array.Copy(BitConverter.GetBytes((int)mdlRunFormula2.Product[i].DatePeriod[periodIndex].TimePeriod[timeIndex].EndTime.TotalMinutes), 0, buffer, offset, 2);
						offset += 2;
						timeIndex++;
					}
					periodIndex++;
				}
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].ProductTradeDate.Length), 0, buffer, offset, 2);
				offset += 2;
				int tradeIndex = 0;
                while (true)
				{
                    if (tradeIndex > mdlRunFormula2.Product[i].ProductTradeDate.Length - 1)
						break;
                    // Only the stored DateDiff day offset is written, and the loader rebuilds
                    // TradeDate from it.
                    Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Product[i].ProductTradeDate[tradeIndex].DateDiff), 0, buffer, offset, 2);
					offset += 2;
					tradeIndex++;
				}
				i++;
			}
			FileStream fileStream = null;
            try
			{
				// If the file cannot be opened, the method returns without a message and the built
				// buffer is dropped, so the file on disk stays as it was.
				fileStream = new FileStream(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639650270), FileMode.Create);
			}
			catch (Exception)
			{
                return;
            }
			fileStream.Position = 0L;
			fileStream.Write(buffer, 0, buffer.Length);
			fileStream.Flush();
			fileStream.Close();
		}

		/// <summary>
		/// Loads products from disk into a new mdlRunFormula2.Product list. Each product is linked
		/// to its exchange entry in _WatcherTemplate, and its fee and stop settings are pushed back
		/// into that entry. Nothing changes when the file is missing or empty.
		/// </summary>
		internal static void AssetTemplate()
		{
			string path = AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179443035);
            if (!File.Exists(path))
				return;
            FileStream stream = new FileStream(path, FileMode.Open);
            if (stream.Length <= 0L)
				return;
            byte[] buffer = new byte[checked((int)stream.Length)];
            stream.Position = 0L;
            stream.Read(buffer, 0, buffer.Length);
            stream.Close();
            int offset = 0;
            int count = (int)BitConverter.ToInt16(buffer, offset);
            // The list is replaced only after the file has been read, so a missing file keeps the
            // earlier products.
            mdlRunFormula2.Product = new List<struProduct>();
            offset += 2;
            int index = 0;
            while (true)
			{
				if (index > count - 1)
					break;
				struProduct product = default(struProduct);
				int length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				product.ProductID = Encoding.Unicode.GetString(buffer, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				product.ProductName = Encoding.Unicode.GetString(buffer, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				product.ClassType = Encoding.Unicode.GetString(buffer, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				product.ExchangeID = Encoding.Unicode.GetString(buffer, offset, length);
				// GetDic resolves the exchange index, which then indexes _WatcherTemplate
				// directly, so OrderTemplate must already have loaded the exchange table. The
				// offset skip for this string comes after the lookup because the ID is already
				// decoded.
				product.ExchangeIndex = mdlRunFormula2.GetDic(product.ExchangeID);
                product.ExchangeName = mdlRunFormula2._WatcherTemplate[product.ExchangeIndex].mockAttribute;
                product.ExchangeSName = mdlRunFormula2._WatcherTemplate[product.ExchangeIndex]._MessageAttribute;
                offset += length;
                product.MarginRatio = BitConverter.ToSingle(buffer, offset);
				offset += 4;
                product.VolumeMultiple = BitConverter.ToInt32(buffer, offset);
				offset += 4;
                product.PriceTick = BitConverter.ToSingle(buffer, offset);
                // PriceDecimalSize is not stored in the file; every load derives it from the tick
                // through AdapterContainer.ExcludeCode.
                product.PriceDecimalSize = AdapterContainer.ExcludeCode(product.PriceTick);
				offset += 4;
                product.MinMarketOrderVolume = BitConverter.ToInt32(buffer, offset);
				offset += 4;
                product.MaxMarketOrderVolume = BitConverter.ToInt32(buffer, offset);
				offset += 4;
                product.MinLimitOrderVolume = BitConverter.ToInt32(buffer, offset);
				offset += 4;
                product.MaxLimitOrderVolume = BitConverter.ToInt32(buffer, offset);
				offset += 4;
                product.BeginDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(buffer, offset));
				offset += 2;
                product.EndDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(buffer, offset));
				offset += 2;
                product.LastUpdateTime = mdlRunFormula2.SYBeginDate.AddSeconds((double)BitConverter.ToInt32(buffer, offset));
				offset += 4;
                product.FeeAmountEntry = BitConverter.ToSingle(buffer, offset);
				offset += 4;
                product.FeeRatioEntry = BitConverter.ToSingle(buffer, offset);
				offset += 4;
                product.FeeAmountExit = BitConverter.ToSingle(buffer, offset);
				offset += 4;
                product.FeeRatioExit = BitConverter.ToSingle(buffer, offset);
				offset += 4;
                product.FeeAmountExit2 = BitConverter.ToSingle(buffer, offset);
				offset += 4;
                product.FeeRatioExit2 = BitConverter.ToSingle(buffer, offset);
				offset += 4;
				length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				// length is reused here as the period count, and checked(length - 1 + 1) equals
				// length, so a count of 0 gives an empty array.
				product.DatePeriod = new struDatePeriod[checked(length - 1 + 1)];
				int periodIndex = 0;
                while (true)
				{
					if (periodIndex > length - 1)
						break;
					product.DatePeriod[periodIndex].BeginDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(buffer, offset));
					offset += 2;
					product.DatePeriod[periodIndex].EndDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(buffer, offset));
					offset += 2;
					int timeCount = (int)BitConverter.ToInt16(buffer, offset);
					offset += 2;
					product.DatePeriod[periodIndex].TimePeriod = new struTimePeriod[checked(timeCount - 1 + 1)];
					// TotalSeconds is not stored but derived: it sums each slot's end minus its
					// begin. Slots of 570–690 and 810–900 minutes give 7200 + 5400 = 12600.
					product.DatePeriod[periodIndex].TotalSeconds = 0;
					int timeIndex = 0;
                    while (true)
					{
						if (timeIndex > timeCount - 1)
							break;
						// Slot times come back as minutes-of-day TimeSpans, the reverse of the
						// TotalMinutes values StartTemplate writes.
						product.DatePeriod[periodIndex].TimePeriod[timeIndex].BeginTime = new TimeSpan(0, (int)BitConverter.ToInt16(buffer, offset), 0);
						offset += 2;
						product.DatePeriod[periodIndex].TimePeriod[timeIndex].EndTime = new TimeSpan(0, (int)BitConverter.ToInt16(buffer, offset), 0);
						offset += 2;
						product.DatePeriod[periodIndex].TotalSeconds += (int)(product.DatePeriod[periodIndex].TimePeriod[timeIndex].EndTime.TotalSeconds - product.DatePeriod[periodIndex].TimePeriod[timeIndex].BeginTime.TotalSeconds);
						timeIndex++;
					}
					periodIndex++;
				}
				short tradeCount = BitConverter.ToInt16(buffer, offset);
                offset += 2;
                product.ProductTradeDate = new struProductTradeDate[(int)tradeCount];
                int tradeIndex = 0;
                while (true)
				{
                    if (tradeIndex > tradeCount - 1)
						break;
                    product.ProductTradeDate[tradeIndex].DateDiff = BitConverter.ToInt16(buffer, offset);
					offset += 2;
                    // TradeDate is rebuilt from the stored day offset, so an offset of 1 gives the
                    // day after SYBeginDate.
                    product.ProductTradeDate[tradeIndex].TradeDate = mdlRunFormula2.SYBeginDate.AddDays((double)product.ProductTradeDate[tradeIndex].DateDiff);
					tradeIndex++;
				}
                // Stop-loss, stop-win and back-exit settings are not in the file, so every load
                // resets them to off with a distance of 10.
                product.IsUseStopLost = false;
                product.IsUseStopWin = false;
                product.IsUseBackExit = false;
                product.StopLostDiff = 10f;
                product.StopWinDiff = 10f;
                product.BackExitDiff = 10f;
                mdlRunFormula2.Product.Add(product);
				int exchangeIndex = product.ExchangeIndex;
                // The product's fees, multiple and stop settings are copied onto its exchange
                // entry; when several products share an exchange, the last one read sets the
                // values.
                mdlRunFormula2._WatcherTemplate[exchangeIndex].m_CallbackAttribute = product.FeeAmountEntry;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].helperAttribute = product.FeeRatioEntry;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].configurationAttribute = product.FeeAmountExit;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].registryAttribute = product.FeeRatioExit;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].m_BroadcasterAttribute = product.FeeAmountExit2;
                mdlRunFormula2._WatcherTemplate[exchangeIndex]._WorkerAttribute = product.FeeRatioExit2;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].m_ProxyAttribute = product.VolumeMultiple;
                mdlRunFormula2._WatcherTemplate[exchangeIndex]._ComparatorAttribute = product.IsUseStopWin;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].m_FieldAttribute = product.IsUseStopLost;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].m_GetterAttribute = product.StopWinDiff;
                mdlRunFormula2._WatcherTemplate[exchangeIndex]._QueueAttribute = product.StopLostDiff;
                mdlRunFormula2._WatcherTemplate[exchangeIndex]._PoolAttribute = product.IsUseBackExit;
                mdlRunFormula2._WatcherTemplate[exchangeIndex]._SingletonAttribute = product.BackExitDiff;
				index++;
			}
		}

		/// <summary>
		/// Writes mdlRunFormula2.Instrument in the layout CallTemplate parses, sizing the buffer
		/// first and then filling it in the same way as StartTemplate.
		/// </summary>
		internal static void AwakeTemplate()
		{
			int offset = 2;
            int i = 0;
            while (true)
			{
                if (i > mdlRunFormula2.Instrument.Count - 1)
					break;
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].InstrumentID).Length + 2;
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].TradeInstID).Length + 2;
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].InstrumentName).Length + 2;
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].ExchangeID).Length + 2;
				offset += Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].ProductID).Length + 2;
				// Each instrument has 16 fixed bytes: two 4-byte margin ratios, two 2-byte day
				// offsets and one 4-byte second offset.
				offset += 16;
				i++;
			}
			byte[] buffer = new byte[checked(offset - 1 + 1)];
            offset = 0;
            // As in StartTemplate, only the first two bytes of the count are kept, and the reader
            // takes them back as an Int16.
            Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Instrument.Count), 0, buffer, offset, 2);
			offset += 2;
            i = 0;
            while (true)
			{
                if (i > mdlRunFormula2.Instrument.Count - 1)
					break;
                byte[] bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].InstrumentID);
				int length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].TradeInstID);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].InstrumentName);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].ExchangeID);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Instrument[i].ProductID);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Instrument[i].ShortMarginRatio), 0, buffer, offset, 4);
				offset += 4;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Instrument[i].LongMarginRatio), 0, buffer, offset, 4);
				offset += 4;
                // Open and expiry dates become 2-byte day offsets from SYBeginDate, and
                // LastUpdateTime becomes a 4-byte second offset.
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Instrument[i].OpenDate)), 0, buffer, offset, 2);
				offset += 2;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Instrument[i].ExpireDate)), 0, buffer, offset, 2);
				offset += 2;
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Second, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Instrument[i].LastUpdateTime)), 0, buffer, offset, 4);
				offset += 4;
				i++;
			}
			FileStream fileStream = null;
            try
			{
				// If the open fails, the method returns without writing anything and without
				// reporting it.
				fileStream = new FileStream(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827267548), FileMode.Create);
			}
			catch (Exception)
			{
                return;
            }
			fileStream.Position = 0L;
			fileStream.Write(buffer, 0, buffer.Length);
			fileStream.Flush();
			fileStream.Close();
		}

		/// <summary>
		/// Loads instruments from disk into a new mdlRunFormula2.Instrument list, and leaves the
		/// list as it is when the file is missing or empty. Unlike products, instruments get no
		/// derived fields and no link to the exchange table.
		/// </summary>
		internal static void CallTemplate()
		{
			string path = AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950888017);
            if (!File.Exists(path))
				return;
            FileStream stream = new FileStream(path, FileMode.Open);
            if (stream.Length <= 0L)
				return;
            byte[] buffer = new byte[checked((int)stream.Length)];
            stream.Position = 0L;
            stream.Read(buffer, 0, buffer.Length);
            stream.Close();
            int offset = 0;
			int count = (int)BitConverter.ToInt16(buffer, offset);
			// The previous list is dropped only after the file has been read into the buffer.
			mdlRunFormula2.Instrument = new List<struInstrument>();
			offset += 2;
			int index = 0;
            while (true)
			{
				if (index > count - 1)
					break;
				struInstrument instrument = default(struInstrument);
				int length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				// Five length-prefixed strings come first, in the same order AwakeTemplate writes
				// them.
				instrument.InstrumentID = Encoding.Unicode.GetString(buffer, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				instrument.TradeInstID = Encoding.Unicode.GetString(buffer, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				instrument.InstrumentName = Encoding.Unicode.GetString(buffer, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				instrument.ExchangeID = Encoding.Unicode.GetString(buffer, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(buffer, offset);
				offset += 2;
				instrument.ProductID = Encoding.Unicode.GetString(buffer, offset, length);
				offset += length;
				// The 16 fixed bytes follow: short and long margin ratios as floats, two day
				// offsets and one second offset from SYBeginDate.
				instrument.ShortMarginRatio = BitConverter.ToSingle(buffer, offset);
				offset += 4;
				instrument.LongMarginRatio = BitConverter.ToSingle(buffer, offset);
				offset += 4;
				instrument.OpenDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(buffer, offset));
				offset += 2;
				instrument.ExpireDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(buffer, offset));
				offset += 2;
				instrument.LastUpdateTime = mdlRunFormula2.SYBeginDate.AddSeconds((double)BitConverter.ToInt32(buffer, offset));
				offset += 4;
				mdlRunFormula2.Instrument.Add(instrument);
				index++;
			}
		}
	}
}
