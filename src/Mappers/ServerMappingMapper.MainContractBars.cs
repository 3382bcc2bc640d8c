/*
 * Reads and writes fixed-layout binary market-data files. ConnectError picks the contracts that
 * map to a product for the month of the given time, clipping each contract's dates to that month.
 * It then reads the product's bar file, which holds a count, a table of 34-byte instrument entries
 * and blocks of 50-byte bar records, and keeps only bars whose trade date falls inside the
 * matching contract's window. ResetError and InterruptError each flatten an array of
 * SpecificationWrapper groups into one buffer, using 57-byte and 67-byte records respectively, and
 * overwrite a file named from the caller string and a date code.
 */
using mentor.Consumers;
using mentor.Definitions;
using mentor.Pools;
using mentor.Visitors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace mentor.Mappers
{
	internal sealed partial class ServerMappingMapper
	{
		/// <summary>
		/// Returns null when the product is unknown or its file does not exist, an empty list when
		/// the file has zero length, and otherwise the filtered bars. That list may still be empty.
		/// </summary>
		internal static List<struBarData> ConnectError(string v, DateTime second)
		{
			int productIndex = mdlRunFormula2.getProductIndex(v);
			if (productIndex < 0)
			{
				return null;
			}
			// Decimal places used below to round every price read from the file.
			int priceDecimalSize = mdlRunFormula2.Product[productIndex].PriceDecimalSize;
			// The path joins the helper folder, the product id twice and the code
			// AdapterContainer.GetCode returns for second, with fixed separators and suffix
			// between them.
			string path = AdapterContainer._HelperContainer + v + PublisherConsumer.CollectWrapper(1111744931 ^ 1111744323) + v + PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968926082) + AdapterContainer.GetCode(second) + PublisherConsumer.CollectWrapper(2088798262 ^ 2088887626);
			bool fileMissing = !File.Exists(path);
			List<struBarData> result;
			// A missing file gives null, which callers can tell apart from the empty list returned
			// for an empty file.
			if (fileMissing)
			{
				result = null;
			}
			else
			{
				List<struMainInstrument2> contracts = new List<struMainInstrument2>();
				// monthStart is midnight on the first day of second's month.
				// For the 15th at 00:00 it is the 1st at 00:00.
				DateTime monthStart = second.Date.AddDays((double)(1 - second.Day));
				// Collects every main-contract period of this product that overlaps the span from
				// monthStart up to second.
				for (int i = 0; i < mdlRunFormula2.MainInstrument.Count; i++)
				{
					bool isProduct = mdlRunFormula2.MainInstrument[i].ProductID == v;
					if (isProduct)
					{
						for (int j = 0; j < mdlRunFormula2.MainInstrument[i].MainInstrument2.Count; j++)
						{
							// The overlap test: a period starting Mar 20 and ending Apr 10 passes
							// for second = Apr 15 12:00, because monthStart Apr 1 is on or before
							// Apr 10 and Mar 20 is on or before Apr 15.
							bool outOfRange = !(monthStart <= mdlRunFormula2.MainInstrument[i].MainInstrument2[j].EndDate && mdlRunFormula2.MainInstrument[i].MainInstrument2[j].BeginDate <= second);
							if (!outOfRange)
							{
								struMainInstrument2 contract = default(struMainInstrument2);
								contract.InstrumentID = mdlRunFormula2.MainInstrument[i].MainInstrument2[j].InstrumentID;
								// Clips the period to [monthStart, second]. For the example above
								// the stored window becomes Apr 1 to Apr 10, the end already being
								// before second.
								contract.BeginDate = ((monthStart > mdlRunFormula2.MainInstrument[i].MainInstrument2[j].BeginDate) ? monthStart : mdlRunFormula2.MainInstrument[i].MainInstrument2[j].BeginDate);
								contract.EndDate = ((second < mdlRunFormula2.MainInstrument[i].MainInstrument2[j].EndDate) ? second : mdlRunFormula2.MainInstrument[i].MainInstrument2[j].EndDate);
								contracts.Add(contract);
							}
						}
					}
				}
				List<struBarData> bars = new List<struBarData>(0);
				// When this flag is set, the whole read runs while holding the lock on
				// AdapterContainer.m_IteratorCode. The else branch performs the same parse without
				// the lock.
				bool useLock = ListenerListenerConsumer.testsParser;
				if (useLock)
				{
					object syncRoot = AdapterContainer.m_IteratorCode;
					lock (syncRoot)
					{
						FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
						// A zero-length file returns the empty list at once, so an empty file is
						// not read as a header.
						bool isEmpty = fileStream.Length <= 0L;
						if (isEmpty)
						{
							fileStream.Close();
							result = bars;
							return result;
						}
						byte[] countBuffer = new byte[4];
						fileStream.Position = 0L;
						fileStream.Read(countBuffer, 0, countBuffer.Length);
						// The first 4 bytes of the file give the number of instrument entries in
						// the index that follows.
						int instrumentCount = BitConverter.ToInt32(countBuffer, 0);
						// Each index entry is 34 bytes: a 2-byte name length, a 20-byte name
						// field, then three 4-byte integers.
						byte[] indexBuffer = new byte[instrumentCount * 34];
						fileStream.Position = 4L;
						fileStream.Read(indexBuffer, 0, indexBuffer.Length);
						int indexOffset = 0;
						for (int k = 0; k < instrumentCount; k++)
						{
							int nameLength = (int)BitConverter.ToInt16(indexBuffer, indexOffset);
							indexOffset += 2;
							// nameLength counts bytes of UTF-16 text, not characters. A
							// 6-character id is 12 bytes, and only those bytes of the 20-byte
							// field are decoded.
							string instrumentId = Encoding.Unicode.GetString(indexBuffer, indexOffset, nameLength);
							// Skips the full 20-byte name field whatever nameLength was, keeping
							// entries aligned.
							indexOffset += 20;
							// dataOffset is the absolute file position of this instrument's bar
							// block, and barCount is the number of 50-byte records in that block.
							int dataOffset = BitConverter.ToInt32(indexBuffer, indexOffset);
							indexOffset += 4;
							int barCount = BitConverter.ToInt32(indexBuffer, indexOffset);
							indexOffset += 4;
							// Reads the last 4-byte field so that indexOffset ends exactly at the
							// start of the next 34-byte entry.
							int reserved = BitConverter.ToInt32(indexBuffer, indexOffset);
							indexOffset += 4;
							// If contracts lists the same instrument more than once, its block is
							// read once for each matching entry and filtered by that entry's own
							// window.
							for (int l = 0; l < contracts.Count; l++)
							{
								bool otherInstrument = contracts[l].InstrumentID != instrumentId;
								if (!otherInstrument)
								{
									// Each bar record is 50 bytes: three 2-byte day counts, two
									// 4-byte millisecond counts and nine 4-byte floats.
									byte[] barBuffer = new byte[barCount * 50];
									fileStream.Position = (long)dataOffset;
									fileStream.Read(barBuffer, 0, barBuffer.Length);
									int barOffset = 0;
									List<struBarData> instrumentBars = new List<struBarData>(0);
									for (int m = 0; m < barCount; m++)
									{
										struBarData bar = default(struBarData);
										// Times are a 2-byte day count from SYBeginDate plus a
										// 4-byte millisecond count. A day value of 3 with
										// 34,200,000 ms gives SYBeginDate + 3 days + 09:30.
										bar.BeginDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(barBuffer, barOffset));
										barOffset += 2;
										bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds((double)BitConverter.ToInt32(barBuffer, barOffset));
										barOffset += 4;
										bar.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(barBuffer, barOffset));
										barOffset += 2;
										bar.EndDateTime = bar.EndDateTime.AddMilliseconds((double)BitConverter.ToInt32(barBuffer, barOffset));
										barOffset += 4;
										// The trade date has no millisecond part, and the bar's
										// end trade date is set equal to its begin trade date.
										bar.BeginTradeDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(barBuffer, barOffset));
										bar.EndTradeDate = bar.BeginTradeDate;
										barOffset += 2;
										bar.OpenPrice = BitConverter.ToSingle(barBuffer, barOffset);
										// Rounds to the product's decimals. With 2 decimals,
										// 3456.789f becomes 3456.79.
										bar.OpenPrice = (float)Math.Round((double)bar.OpenPrice, priceDecimalSize);
										barOffset += 4;
										bar.HighPrice = BitConverter.ToSingle(barBuffer, barOffset);
										bar.HighPrice = (float)Math.Round((double)bar.HighPrice, priceDecimalSize);
										barOffset += 4;
										bar.LowPrice = BitConverter.ToSingle(barBuffer, barOffset);
										bar.LowPrice = (float)Math.Round((double)bar.LowPrice, priceDecimalSize);
										barOffset += 4;
										bar.ClosePrice = BitConverter.ToSingle(barBuffer, barOffset);
										bar.ClosePrice = (float)Math.Round((double)bar.ClosePrice, priceDecimalSize);
										barOffset += 4;
										bar.AveragePrice = BitConverter.ToSingle(barBuffer, barOffset);
										bar.AveragePrice = (float)Math.Round((double)bar.AveragePrice, priceDecimalSize);
										barOffset += 4;
										bar.TradeVol = BitConverter.ToSingle(barBuffer, barOffset);
										// The file holds one volume value, so the total volume
										// equals the bar's own volume.
										bar.TotalTradeVol = bar.TradeVol;
										barOffset += 4;
										bar.OpenIntDiff = BitConverter.ToSingle(barBuffer, barOffset);
										barOffset += 4;
										bar.OpenInt = BitConverter.ToSingle(barBuffer, barOffset);
										barOffset += 4;
										bar.Amount = BitConverter.ToSingle(barBuffer, barOffset);
										barOffset += 4;
										// The quote fields are filled from the bar itself: the
										// high price acts as the ask, the low price as the bid,
										// and volume as both sizes.
										bar.SellPrice1 = bar.HighPrice;
										bar.SellVol1 = bar.TradeVol;
										bar.BuyPrice1 = bar.LowPrice;
										bar.BuyVol1 = bar.TradeVol;
										bar.CurrentPrice = bar.ClosePrice;
										bar.CurrentVol = bar.TotalTradeVol;
										bar.DataBeginDateTime = bar.BeginDateTime;
										bar.DataEndDateTime = bar.EndDateTime;
										// Keeps only bars whose trade date lies within this
										// contract's clipped window, inclusive at both ends.
										bool inRange = contracts[l].BeginDate <= bar.BeginTradeDate && bar.BeginTradeDate <= contracts[l].EndDate;
										if (inRange)
										{
											// Drops a bar that reports volume with a zero or
											// negative low price. A bar with zero volume is kept
											// even when its prices are zero.
											bool invalidPrice = bar.LowPrice <= 0f && bar.TradeVol > 0f;
											if (!invalidPrice)
											{
												instrumentBars.Add(bar);
											}
										}
									}
									bool hasBars = instrumentBars.Count > 0;
									if (hasBars)
									{
										// Appends only when the existing list's first trade date
										// is earlier than this group's first. An empty list, or a
										// group starting Apr 2 against an existing first date of
										// Apr 8, is inserted at the front.
										bool append = bars.Count > 0 && bars[0].BeginTradeDate < instrumentBars[0].BeginTradeDate;
										if (append)
										{
											bars.AddRange(instrumentBars);
										}
										else
										{
											bars.InsertRange(0, instrumentBars);
										}
									}
								}
							}
						}
						fileStream.Close();
					}
				}
				else
				{
					// Same parse, filter and merge as the locked branch above.
					FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
					bool isEmpty = fileStream.Length <= 0L;
					if (isEmpty)
					{
						fileStream.Close();
						result = bars;
						return result;
					}
					byte[] countBuffer = new byte[4];
					fileStream.Position = 0L;
					fileStream.Read(countBuffer, 0, countBuffer.Length);
					int instrumentCount = BitConverter.ToInt32(countBuffer, 0);
					byte[] indexBuffer = new byte[instrumentCount * 34];
					fileStream.Position = 4L;
					fileStream.Read(indexBuffer, 0, indexBuffer.Length);
					int indexOffset = 0;
					for (int k = 0; k < instrumentCount; k++)
					{
						int nameLength = (int)BitConverter.ToInt16(indexBuffer, indexOffset);
						indexOffset += 2;
						string instrumentId = Encoding.Unicode.GetString(indexBuffer, indexOffset, nameLength);
						indexOffset += 20;
						int dataOffset = BitConverter.ToInt32(indexBuffer, indexOffset);
						indexOffset += 4;
						int barCount = BitConverter.ToInt32(indexBuffer, indexOffset);
						indexOffset += 4;
						int reserved = BitConverter.ToInt32(indexBuffer, indexOffset);
						indexOffset += 4;
						for (int l = 0; l < contracts.Count; l++)
						{
							bool otherInstrument = contracts[l].InstrumentID != instrumentId;
							if (!otherInstrument)
							{
								byte[] barBuffer = new byte[barCount * 50];
								fileStream.Position = (long)dataOffset;
								fileStream.Read(barBuffer, 0, barBuffer.Length);
								int barOffset = 0;
								List<struBarData> instrumentBars = new List<struBarData>(0);
								for (int m = 0; m < barCount; m++)
								{
									struBarData bar = default(struBarData);
									bar.BeginDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(barBuffer, barOffset));
									barOffset += 2;
									bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds((double)BitConverter.ToInt32(barBuffer, barOffset));
									barOffset += 4;
									bar.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(barBuffer, barOffset));
									barOffset += 2;
									bar.EndDateTime = bar.EndDateTime.AddMilliseconds((double)BitConverter.ToInt32(barBuffer, barOffset));
									barOffset += 4;
									bar.BeginTradeDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(barBuffer, barOffset));
									bar.EndTradeDate = bar.BeginTradeDate;
									barOffset += 2;
									bar.OpenPrice = BitConverter.ToSingle(barBuffer, barOffset);
									bar.OpenPrice = (float)Math.Round((double)bar.OpenPrice, priceDecimalSize);
									barOffset += 4;
									bar.HighPrice = BitConverter.ToSingle(barBuffer, barOffset);
									bar.HighPrice = (float)Math.Round((double)bar.HighPrice, priceDecimalSize);
									barOffset += 4;
									bar.LowPrice = BitConverter.ToSingle(barBuffer, barOffset);
									bar.LowPrice = (float)Math.Round((double)bar.LowPrice, priceDecimalSize);
									barOffset += 4;
									bar.ClosePrice = BitConverter.ToSingle(barBuffer, barOffset);
									bar.ClosePrice = (float)Math.Round((double)bar.ClosePrice, priceDecimalSize);
									barOffset += 4;
									bar.AveragePrice = BitConverter.ToSingle(barBuffer, barOffset);
									bar.AveragePrice = (float)Math.Round((double)bar.AveragePrice, priceDecimalSize);
									barOffset += 4;
									bar.TradeVol = BitConverter.ToSingle(barBuffer, barOffset);
									bar.TotalTradeVol = bar.TradeVol;
									barOffset += 4;
									bar.OpenIntDiff = BitConverter.ToSingle(barBuffer, barOffset);
									barOffset += 4;
									bar.OpenInt = BitConverter.ToSingle(barBuffer, barOffset);
									barOffset += 4;
									bar.Amount = BitConverter.ToSingle(barBuffer, barOffset);
									barOffset += 4;
									bar.SellPrice1 = bar.HighPrice;
									bar.SellVol1 = bar.TradeVol;
									bar.BuyPrice1 = bar.LowPrice;
									bar.BuyVol1 = bar.TradeVol;
									bar.CurrentPrice = bar.ClosePrice;
									bar.CurrentVol = bar.TotalTradeVol;
									bar.DataBeginDateTime = bar.BeginDateTime;
									bar.DataEndDateTime = bar.EndDateTime;
									bool inRange = contracts[l].BeginDate <= bar.BeginTradeDate && bar.BeginTradeDate <= contracts[l].EndDate;
									if (inRange)
									{
										bool invalidPrice = bar.LowPrice <= 0f && bar.TradeVol > 0f;
										if (!invalidPrice)
										{
											instrumentBars.Add(bar);
										}
									}
								}
								bool hasBars = instrumentBars.Count > 0;
								if (hasBars)
								{
									bool append = bars.Count > 0 && bars[0].BeginTradeDate < instrumentBars[0].BeginTradeDate;
									if (append)
									{
										bars.AddRange(instrumentBars);
									}
									else
									{
										bars.InsertRange(0, instrumentBars);
									}
								}
							}
						}
					}
					fileStream.Close();
				}
				// When all three conditions hold, every volume and open-interest field of the
				// result is halved, for example a TradeVol of 120 becomes 60. Prices are left
				// unchanged.
				bool halveVolumes = AdapterContainer.m_WriterContainer == 1 && mdlRunFormula2.Product[productIndex].ExchangeID != PublisherConsumer.CollectWrapper(-182186744 ^ -182099866) && second < ServerMappingMapper._ProxyCode;
				if (halveVolumes)
				{
					for (int index = 0; index < bars.Count; index++)
					{
						// The list indexer returns a copy of the struct, so the changed copy must
						// be written back or the halving is lost.
						struBarData bar = bars[index];
						bar.TradeVol /= 2f;
						bar.TotalTradeVol /= 2f;
						bar.OpenIntDiff /= 2f;
						bar.OpenInt /= 2f;
						bar.CurrentVol /= 2f;
						bars[index] = bar;
					}
				}
				result = bars;
			}
			return result;
		}

		/// <summary>
		/// Serializes each group's name and records into one buffer sized up front, then overwrites
		/// the target file with it.
		/// </summary>
		internal static void ResetError(SpecificationWrapper[] reference, string caller, DateTime util)
		{
			// The size starts at 2 for the group count. Each group adds a 2-byte name length, the
			// UTF-16 name bytes, a 4-byte record count and 57 bytes per record.
			int size = 2;
			for (int i = 0; i < reference.Length; i++)
			{
				byte[] nameBytes = Encoding.Unicode.GetBytes(reference[i].m_RequestWrapper);
				// For example, one group named with 2 characters (4 bytes) holding 3 records gives
				// 2 + 2 + 4 + 4 + 171 = 183 bytes.
				size += 2 + nameBytes.Length + 4 + reference[i].m_ParamsWrapper.Count * 57;
			}
			byte[] buffer = new byte[size];
			int offset = 0;
			// Only the first 2 bytes of the int count's BitConverter form are written, so the file
			// header holds a 2-byte group count.
			Array.Copy(BitConverter.GetBytes(reference.Length), 0, buffer, offset, 2);
			offset += 2;
			for (int j = 0; j < reference.Length; j++)
			{
				byte[] nameBytes = Encoding.Unicode.GetBytes(reference[j].m_RequestWrapper);
				// The name length is stored in bytes, not characters, in 2 bytes.
				Array.Copy(BitConverter.GetBytes(nameBytes.Length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(nameBytes, 0, buffer, offset, nameBytes.Length);
				offset += nameBytes.Length;
				Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper.Count), 0, buffer, offset, 4);
				offset += 4;
				for (int k = 0; k < reference[j].m_ParamsWrapper.Count; k++)
				{
					// Dates are stored as a 2-byte day difference from SYBeginDate plus, for the
					// action time, a 4-byte millisecond count within the day.
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, reference[j].m_ParamsWrapper[k].ActionDateTime)), 0, buffer, offset, 2);
					offset += 2;
					Array.Copy(BitConverter.GetBytes((int)reference[j].m_ParamsWrapper[k].ActionDateTime.TimeOfDay.TotalMilliseconds), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, reference[j].m_ParamsWrapper[k].TradeDate)), 0, buffer, offset, 2);
					offset += 2;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].DayOpenPrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].DayHighPrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].DayLowPrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].TradePrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].TradeVol), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].TotalTradeVol), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].OpenIntDiff), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].OpenInt), 0, buffer, offset, 4);
					offset += 4;
					// BS takes a single byte, which is why each record is 57 rather than 60 bytes.
					buffer[offset] = reference[j].m_ParamsWrapper[k].BS;
					offset++;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].SellPrice1), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].SellVol1), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].BuyPrice1), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(reference[j].m_ParamsWrapper[k].BuyVol1), 0, buffer, offset, 4);
					offset += 4;
				}
			}
			// The file name joins the configuration folder, caller and the code GetCode returns
			// for util, with fixed pieces between them.
			string path = AdapterContainer._ConfigurationContainer + caller + PublisherConsumer.CollectWrapper(-218733230 ^ -218740912) + AdapterContainer.GetCode(util) + PublisherConsumer.CollectWrapper(~1688721436 ^ -1688703491);
			// FileMode.Create truncates any existing file, so the previous contents are replaced
			// rather than appended to.
			FileStream fileStream = new FileStream(path, FileMode.Create);
			fileStream.Write(buffer, 0, buffer.Length);
			fileStream.Flush();
			fileStream.Close();
		}

		/// <summary>
		/// Writes the same header and group layout as ResetError, but each record is 67 bytes and
		/// carries both start and end times, bar prices, Amount and day prices.
		/// </summary>
		internal static void InterruptError(SpecificationWrapper[] setup, string visitor, DateTime control)
		{
			int size = 2;
			for (int i = 0; i < setup.Length; i++)
			{
				byte[] nameBytes = Encoding.Unicode.GetBytes(setup[i].m_RequestWrapper);
				// 67 bytes per record: three 2-byte day counts, two 4-byte millisecond counts,
				// nine 4-byte values, the 1-byte BS and four more 4-byte values.
				size += 2 + nameBytes.Length + 4 + setup[i].m_ParamsWrapper.Count * 67;
			}
			byte[] buffer = new byte[size];
			int offset = 0;
			Array.Copy(BitConverter.GetBytes(setup.Length), 0, buffer, offset, 2);
			offset += 2;
			for (int j = 0; j < setup.Length; j++)
			{
				byte[] nameBytes = Encoding.Unicode.GetBytes(setup[j].m_RequestWrapper);
				Array.Copy(BitConverter.GetBytes(nameBytes.Length), 0, buffer, offset, 2);
				offset += 2;
				Array.Copy(nameBytes, 0, buffer, offset, nameBytes.Length);
				offset += nameBytes.Length;
				Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper.Count), 0, buffer, offset, 4);
				offset += 4;
				for (int k = 0; k < setup[j].m_ParamsWrapper.Count; k++)
				{
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, setup[j].m_ParamsWrapper[k].ActionDateTime)), 0, buffer, offset, 2);
					offset += 2;
					Array.Copy(BitConverter.GetBytes((int)setup[j].m_ParamsWrapper[k].ActionDateTime.TimeOfDay.TotalMilliseconds), 0, buffer, offset, 4);
					offset += 4;
					// The end time uses the same day-plus-millisecond encoding as the action time,
					// relative to SYBeginDate.
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, setup[j].m_ParamsWrapper[k].EndDateTime)), 0, buffer, offset, 2);
					offset += 2;
					Array.Copy(BitConverter.GetBytes((int)setup[j].m_ParamsWrapper[k].EndDateTime.TimeOfDay.TotalMilliseconds), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, setup[j].m_ParamsWrapper[k].TradeDate)), 0, buffer, offset, 2);
					offset += 2;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].OpenPrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].HighPrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].LowPrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].ClosePrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].AveragePrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].TradeVol), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].TotalTradeVol), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].OpenIntDiff), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].OpenInt), 0, buffer, offset, 4);
					offset += 4;
					buffer[offset] = setup[j].m_ParamsWrapper[k].BS;
					offset++;
					// Amount follows the BS byte here, unlike the bar file read by ConnectError,
					// where Amount is the last float before the next record.
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].Amount), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].DayOpenPrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].DayHighPrice), 0, buffer, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(setup[j].m_ParamsWrapper[k].DayLowPrice), 0, buffer, offset, 4);
					offset += 4;
				}
			}
			// Built like the ResetError path, from the configuration folder, visitor and the code
			// GetCode returns for control, with its own fixed pieces.
			string path = AdapterContainer._ConfigurationContainer + visitor + PublisherConsumer.CollectWrapper(-1932599474 ^ -1932591796) + AdapterContainer.GetCode(control) + PublisherConsumer.CollectWrapper(~-992330104 ^ 992316253);
			// Overwrites any existing file at this path with the new buffer.
			FileStream fileStream = new FileStream(path, FileMode.Create);
			fileStream.Write(buffer, 0, buffer.Length);
			fileStream.Flush();
			fileStream.Close();
		}
	}
}
