/*
 * Loads one product's stored bar records from a binary file and returns them as struBarData
 * values, stopping once a trade date passes the cut-off date. The file path comes from the product
 * code and a code derived from that same date. A missing product or a missing file gives null,
 * while a file of 34 bytes or less, or a bad header, gives an empty list. There are two record
 * layouts. When isconfig2 is set, the header locates a block of fixed 50-byte records; otherwise
 * an index of 10-byte entries points at 67-byte records. Depending on a static flag, the same
 * parsing runs either inside a lock on a shared object or without it, and a final pass may halve
 * the volume fields for some products and dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace mentor.Mappers
{
	sealed partial class ServerMappingMapper
	{
		/// <summary>
		/// Returns null when config names no known product or no file exists for it, and third
		/// serves both as the trade-date cut-off and as input to the file name. Every price read is
		/// rounded to the product's PriceDecimalSize. Every kept bar has its quote fields filled
		/// from its own high, low, close and volume.
		/// </summary>
		internal static List<struBarData> IncludeError(string config, string cust, DateTime third, bool isconfig2)
		{
			// 商品数据
			int ar = mdlRunFormula2.getProductIndex(config);
			// getProductIndex signals an unknown product with a negative index, so stop before
			// Product[ar] would be indexed with it.
			if (ar < 0)
			{
				return null;
			}
			// Decimal places every price below is rounded to, e.g. 2 turns 3512.4999 into 3512.5.
			int v = mdlRunFormula2.Product[ar].PriceDecimalSize;

			// The name joins the shared base path, the product code twice and the code CalcCode
			// builds from third, separated by fixed text pieces, so each product and period maps
			// to its own file.
			string file = Visitors.AdapterContainer._HelperContainer + config + Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064238276)
				+ config + Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888762256) + Visitors.AdapterContainer.CalcCode(third)
				+ Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29059836);
			// A missing file returns null while a too-short file returns an empty list, so the
			// caller can tell the two cases apart.
			if (!File.Exists(file))
			{
				return null;
			}
			List<struBarData> ret = new List<struBarData>();

			// When this static flag is set, the whole read happens while holding the lock on
			// m_IteratorCode, so it cannot overlap other code that locks the same object.
			if (Consumers.ListenerListenerConsumer.testsParser)
			{
				lock (Visitors.AdapterContainer.m_IteratorCode)
				{
					FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
					// Both layouts need the 34-byte header, so a file no longer than that yields
					// an empty list rather than null.
					if (fs.Length <= 34)
					{
						fs.Close();
						return ret;
					}

					if (isconfig2)
					{
						byte[] bBuffer = new byte[34];
						fs.Position = 0;
						fs.Read(bBuffer, 0, bBuffer.Length);
						// Header fields: the Int16 at offset 4 is the byte length of a UTF-16
						// string at offset 6, clamped to what the buffer holds; the Int32 at 26 is
						// the record count and the Int32 at 30 the offset of the first record.
						short code = BitConverter.ToInt16(bBuffer, 4);
						string product = Encoding.Unicode.GetString(bBuffer, 6, Math.Max(0, Math.Min(code, bBuffer.Length - 6)));
						int barCount = BitConverter.ToInt32(bBuffer, 26);
						int barOffset = BitConverter.ToInt32(bBuffer, 30);
						// Reject a negative count, or an offset outside the file, before either is
						// used to size the buffer or move the stream.
						if (barCount < 0 || barOffset < 0 || barOffset > fs.Length)
						{
							fs.Close();
							return ret;
						}
						// Clamp the count to the whole records that fit after the offset: a
						// 1,034-byte file with offset 34 holds (1034 − 34) / 50 = 20 records, so a
						// header claiming 25 yields 20.
						barCount = (int)Math.Min((long)barCount, (fs.Length - barOffset) / 50);
						bBuffer = new byte[barCount * 50];
						fs.Position = barOffset;
						fs.Read(bBuffer, 0, bBuffer.Length);
						fs.Close();
						int len = 0;
						// Each 50-byte record holds start and end times, each as an Int16 day
						// count from SYBeginDate plus an Int32 millisecond count, then an Int16
						// trade-date day count, then nine 4-byte floats.
						for (int i = 0; i < barCount; i++)
						{
							struBarData bar = new struBarData();
							bar.BeginDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, len)); len += 2;
							bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(bBuffer, len)); len += 4;
							bar.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, len)); len += 2;
							bar.EndDateTime = bar.EndDateTime.AddMilliseconds(BitConverter.ToInt32(bBuffer, len)); len += 4;
							DateTime dt1 = bar.EndDateTime.Date;
							// The stored start time is replaced by the end time truncated to the
							// whole minute, e.g. an end of 14:59:30.5 gives a start of 14:59:00 on
							// the same date.
							bar.BeginDateTime = dt1.AddMinutes((int)bar.EndDateTime.TimeOfDay.TotalMinutes);
							bar.BeginTradeDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, len));
							bar.EndTradeDate = bar.BeginTradeDate;
							// The first record whose trade date is after third ends the read, so
							// no record after it in the file is considered; len moves past the
							// trade date only after this check.
							if (bar.BeginTradeDate > third)
							{
								break;
							}
							len += 2;
							bar.OpenPrice = BitConverter.ToSingle(bBuffer, len);
							bar.OpenPrice = (float)Math.Round(bar.OpenPrice, v);
							len += 4;
							bar.HighPrice = BitConverter.ToSingle(bBuffer, len);
							bar.HighPrice = (float)Math.Round(bar.HighPrice, v);
							len += 4;
							bar.LowPrice = BitConverter.ToSingle(bBuffer, len);
							bar.LowPrice = (float)Math.Round(bar.LowPrice, v);
							len += 4;
							bar.ClosePrice = BitConverter.ToSingle(bBuffer, len);
							bar.ClosePrice = (float)Math.Round(bar.ClosePrice, v);
							len += 4;
							bar.AveragePrice = BitConverter.ToSingle(bBuffer, len);
							bar.AveragePrice = (float)Math.Round(bar.AveragePrice, v);
							len += 4;
							bar.TradeVol = BitConverter.ToSingle(bBuffer, len);
							// This layout stores one volume, which fills both TradeVol and
							// TotalTradeVol.
							bar.TotalTradeVol = bar.TradeVol;
							len += 4;
							bar.OpenIntDiff = BitConverter.ToSingle(bBuffer, len);
							len += 4;
							bar.OpenInt = BitConverter.ToSingle(bBuffer, len); len += 4;
							bar.Amount = BitConverter.ToSingle(bBuffer, len);
							len += 4;

							// The one-level quote fields come from the bar itself: sell price from
							// the high, buy price from the low, current price from the close, and
							// all three volumes from TradeVol.
							bar.SellPrice1 = bar.HighPrice;
							bar.SellVol1 = (float)bar.TradeVol;
							bar.BuyPrice1 = bar.LowPrice;
							bar.BuyVol1 = (float)bar.TradeVol;
							bar.CurrentPrice = bar.ClosePrice;
							bar.CurrentVol = (float)bar.TradeVol;
							// BS becomes 1 when the close is at or above the open and 0 otherwise.
							bar.BS = (byte)Convert.ToDouble(bar.OpenPrice <= bar.ClosePrice);
							bar.DataBeginDateTime = bar.BeginDateTime;
							bar.DataEndDateTime = bar.EndDateTime;
							// A bar with volume but a zero or negative low is dropped; len has
							// already moved past the whole record, so the next record still starts
							// 50 bytes later.
							if (bar.LowPrice <= 0 && bar.TradeVol > 0)
							{
								continue;
							}

							ret.Add(bar);
						}
					}
					else
					{
						// The whole file is loaded because records are reached through offsets
						// stored in the index that follows the header.
						byte[] bBuffer = new byte[fs.Length];
						fs.Position = 0;
						fs.Read(bBuffer, 0, bBuffer.Length);
						fs.Close();

						short code = BitConverter.ToInt16(bBuffer, 4);
						string product = Encoding.Unicode.GetString(bBuffer, 6, Math.Max(0, Math.Min(code, bBuffer.Length - 6)));
						int barCount = BitConverter.ToInt32(bBuffer, 26);

                        // Index entries start right after the 34-byte header and are 10 bytes
                        // each: an Int16 day count, an Int32 record count and an Int32 record
                        // offset.
                        int len = 34;
								DateTime dateTime = DateTime.MinValue;
								int seqLen = 0;
								int seqNext = 0;
						for (int i = 0; i < barCount; i++)
						{
							struBarData bar = new struBarData();
								// Stop when fewer than 10 bytes remain, so a header count larger
								// than the index cannot read past the buffer.
								if (len > bBuffer.Length - 10)
								{
									break;
								}
								dateTime = mdlRunFormula2.SYBeginDate
									.AddDays(BitConverter.ToInt16(bBuffer, len));
								// The first entry dated after third ends the whole read, and
								// entries after it are never used.
								if (dateTime > third)
								{
									break;
								}

								len += 2;
								seqLen = BitConverter.ToInt32(bBuffer, len);
								len += 4;
								// Records begin 24 bytes past the stored offset, so a stored 10
								// means they start at byte 34.
								seqNext = BitConverter.ToInt32(bBuffer, len) + 24;
								len += 4;
								// Read seqLen consecutive 67-byte records from that offset into
								// one reused struBarData value; because it is a struct, each Add
								// stores a copy, so earlier bars are not changed by later reads.
								for (int j = 0; j < seqLen; j++)
								{
									// A record's reads span 55 bytes, so a negative offset or one
									// past Length − 55 ends this entry's records, and the outer
									// loop continues with the next entry.
									if (seqNext < 0 || seqNext > bBuffer.Length - 55)
									{
										break;
									}
									bar.BeginDateTime = mdlRunFormula2.SYBeginDate
										.AddDays(BitConverter.ToInt16(bBuffer, seqNext)); seqNext += 2;
									bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(bBuffer, seqNext)); seqNext += 4;
								bar.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, seqNext)); seqNext += 2;
								bar.EndDateTime = bar.EndDateTime.AddMilliseconds(BitConverter.ToInt32(bBuffer, seqNext)); seqNext += 4;
								DateTime dt1 = bar.EndDateTime.Date;
								bar.BeginDateTime = dt1.AddMinutes((int)bar.EndDateTime.TimeOfDay.TotalMinutes);
								bar.BeginTradeDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, seqNext));
								bar.EndTradeDate = bar.BeginTradeDate;
								seqNext += 2;
								bar.OpenPrice = BitConverter.ToSingle(bBuffer, seqNext);
								bar.OpenPrice = (float)Math.Round(bar.OpenPrice, v);
								seqNext += 4;
								bar.HighPrice = BitConverter.ToSingle(bBuffer, seqNext);
								bar.HighPrice = (float)Math.Round(bar.HighPrice, v);
								seqNext += 4;
								bar.LowPrice = BitConverter.ToSingle(bBuffer, seqNext);
								bar.LowPrice = (float)Math.Round(bar.LowPrice, v);
								seqNext += 4;
								bar.ClosePrice = BitConverter.ToSingle(bBuffer, seqNext);
								bar.ClosePrice = (float)Math.Round(bar.ClosePrice, v);
								seqNext += 4;
								bar.AveragePrice = BitConverter.ToSingle(bBuffer, seqNext);
								bar.AveragePrice = (float)Math.Round(bar.AveragePrice, v);
								seqNext += 4;
								// Unlike the fixed layout, this one stores a separate total volume
								// after the bar volume.
								bar.TradeVol = BitConverter.ToSingle(bBuffer, seqNext);
								seqNext += 4;
								bar.TotalTradeVol = BitConverter.ToSingle(bBuffer, seqNext);
								seqNext += 4;
								bar.OpenIntDiff = BitConverter.ToSingle(bBuffer, seqNext);
								seqNext += 4;
								bar.OpenInt = BitConverter.ToSingle(bBuffer, seqNext);
								seqNext += 4;
								bar.BS = bBuffer[seqNext];
								seqNext++;

								bar.Amount = BitConverter.ToSingle(bBuffer, seqNext);
								seqNext += 4;

								// These 12 bytes are stepped over without being read, so seqNext
								// lands on the next record 67 bytes after this one began.
								seqNext += 4;

								seqNext += 4;

								seqNext += 4;

								bar.SellPrice1 = bar.HighPrice;
								bar.SellVol1 = (float)bar.TradeVol;
								bar.BuyPrice1 = bar.LowPrice;
								bar.BuyVol1 = (float)bar.TradeVol;
								bar.CurrentPrice = bar.ClosePrice;
								bar.CurrentVol = (float)bar.TradeVol;
								bar.BS = (byte)Convert.ToDouble(bar.OpenPrice <= bar.ClosePrice);
								bar.DataBeginDateTime = bar.BeginDateTime;
								bar.DataEndDateTime = bar.EndDateTime;
								// Dropping a bar here skips only this record, since seqNext has
								// already moved to the next one.
								if (bar.LowPrice <= 0 && bar.TradeVol > 0)
								{
									continue;
								}

								ret.Add(bar);
							}
						}
					}
				}
			}
			else
			{
				// Same parsing as the locked branch, without taking the lock.
				FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
				if (fs.Length <= 34)
				{
					fs.Close();
					return ret;
				}

				 if (isconfig2)
				{
					// Fixed 50-byte layout: the header is read on its own, then only the record
					// block is read from its offset.
					byte[] bBuffer = new byte[34];
					fs.Position = 0;
					fs.Read(bBuffer, 0, bBuffer.Length);
					short code = BitConverter.ToInt16(bBuffer, 4);
					string product = Encoding.Unicode.GetString(bBuffer, 6, Math.Max(0, Math.Min(code, bBuffer.Length - 6)));
					int barCount = BitConverter.ToInt32(bBuffer, 26);
					int barOffset = BitConverter.ToInt32(bBuffer, 30);
					if (barCount < 0 || barOffset < 0 || barOffset > fs.Length)
					{
						fs.Close();
						return ret;
					}
					// Same clamp as above: the count never exceeds the whole 50-byte records
					// between the offset and the end of the file.
					barCount = (int)Math.Min((long)barCount, (fs.Length - barOffset) / 50);
					bBuffer = new byte[barCount * 50];
					fs.Position = barOffset;
					fs.Read(bBuffer, 0, bBuffer.Length);
					fs.Close();
					int len = 0;
					for (int i = 0; i < barCount; i++)
					{
						struBarData bar = new struBarData();
						bar.BeginDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, len)); len += 2;
						bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(bBuffer, len)); len += 4;
						bar.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, len)); len += 2;
						bar.EndDateTime = bar.EndDateTime.AddMilliseconds(BitConverter.ToInt32(bBuffer, len)); len += 4;
						DateTime dt1 = bar.EndDateTime.Date;
						bar.BeginDateTime = dt1.AddMinutes((int)bar.EndDateTime.TimeOfDay.TotalMinutes);
						bar.BeginTradeDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, len));
						bar.EndTradeDate = bar.BeginTradeDate;
						// Records after the first one dated past third are never read.
						if (bar.BeginTradeDate > third)
						{
							break;
						}
						len += 2;
						bar.OpenPrice = BitConverter.ToSingle(bBuffer, len);
						bar.OpenPrice = (float)Math.Round(bar.OpenPrice, v);
						len += 4;
						bar.HighPrice = BitConverter.ToSingle(bBuffer, len);
						bar.HighPrice = (float)Math.Round(bar.HighPrice, v);
						len += 4;
						bar.LowPrice = BitConverter.ToSingle(bBuffer, len);
						bar.LowPrice = (float)Math.Round(bar.LowPrice, v);
						len += 4;
						bar.ClosePrice = BitConverter.ToSingle(bBuffer, len);
						bar.ClosePrice = (float)Math.Round(bar.ClosePrice, v);
						len += 4;
						bar.AveragePrice = BitConverter.ToSingle(bBuffer, len);
						bar.AveragePrice = (float)Math.Round(bar.AveragePrice, v);
						len += 4;
						bar.TradeVol = BitConverter.ToSingle(bBuffer, len);
						bar.TotalTradeVol = bar.TradeVol;
						len += 4;
						bar.OpenIntDiff = BitConverter.ToSingle(bBuffer, len);
						len += 4;
						bar.OpenInt = BitConverter.ToSingle(bBuffer, len); len += 4;
						bar.Amount = BitConverter.ToSingle(bBuffer, len);
						len += 4;

						bar.SellPrice1 = bar.HighPrice;
						bar.SellVol1 = (float)bar.TradeVol;
						bar.BuyPrice1 = bar.LowPrice;
						bar.BuyVol1 = (float)bar.TradeVol;
						bar.CurrentPrice = bar.ClosePrice;
						bar.CurrentVol = (float)bar.TradeVol;
						bar.BS = (byte)Convert.ToDouble(bar.OpenPrice <= bar.ClosePrice);
						bar.DataBeginDateTime = bar.BeginDateTime;
						bar.DataEndDateTime = bar.EndDateTime;
						// Same filter as above; len is already past the dropped record.
						if (bar.LowPrice <= 0 && bar.TradeVol > 0)
						{
							continue;
						}

						ret.Add(bar);
					}
				}
				else
				{
					// Indexed layout: the whole file is in memory, and index entries point into
					// it.
					byte[] bBuffer = new byte[fs.Length];
					fs.Position = 0;
					fs.Read(bBuffer, 0, bBuffer.Length);
					fs.Close();

					short code = BitConverter.ToInt16(bBuffer, 4);
					string product = Encoding.Unicode.GetString(bBuffer, 6, Math.Max(0, Math.Min(code, bBuffer.Length - 6)));
					int barCount = BitConverter.ToInt32(bBuffer, 26);

                    int len = 34;
                            DateTime dateTime = DateTime.MinValue;
                            int seqLen = 0;
                            int seqNext= 0;
					for (int i = 0; i < barCount; i++)
					{
						struBarData bar = new struBarData();
							// Fewer than 10 remaining bytes means no further index entry can be
							// read.
							if (len > bBuffer.Length - 10)
							{
								break;
							}
							dateTime = mdlRunFormula2.SYBeginDate
								.AddDays(BitConverter.ToInt16(bBuffer, len));
							if (dateTime > third)
							{
								break;
							}

							len += 2;
							seqLen = BitConverter.ToInt32(bBuffer, len);
							len += 4;
							// Stored offsets are shifted by 24 bytes, as in the locked branch.
							seqNext = BitConverter.ToInt32(bBuffer, len) + 24;
							len += 4;
							for (int j = 0; j < seqLen; j++)
							{
								// Each record needs 55 readable bytes from seqNext, otherwise the
								// rest of this entry is skipped.
								if (seqNext < 0 || seqNext > bBuffer.Length - 55)
								{
									break;
								}
								bar.BeginDateTime = mdlRunFormula2.SYBeginDate
									.AddDays(BitConverter.ToInt16(bBuffer, seqNext)); seqNext += 2;
								bar.BeginDateTime = bar.BeginDateTime.AddMilliseconds(BitConverter.ToInt32(bBuffer, seqNext)); seqNext += 4;
							bar.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, seqNext)); seqNext += 2;
							bar.EndDateTime = bar.EndDateTime.AddMilliseconds(BitConverter.ToInt32(bBuffer, seqNext)); seqNext += 4;
							DateTime dt1 = bar.EndDateTime.Date;
							bar.BeginDateTime = dt1.AddMinutes((int)bar.EndDateTime.TimeOfDay.TotalMinutes);
							bar.BeginTradeDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(bBuffer, seqNext));
							bar.EndTradeDate = bar.BeginTradeDate;
							seqNext += 2;
							bar.OpenPrice = BitConverter.ToSingle(bBuffer, seqNext);
							bar.OpenPrice = (float)Math.Round(bar.OpenPrice, v);
							seqNext += 4;
							bar.HighPrice = BitConverter.ToSingle(bBuffer, seqNext);
							bar.HighPrice = (float)Math.Round(bar.HighPrice, v);
							seqNext += 4;
							bar.LowPrice = BitConverter.ToSingle(bBuffer, seqNext);
							bar.LowPrice = (float)Math.Round(bar.LowPrice, v);
							seqNext += 4;
							bar.ClosePrice = BitConverter.ToSingle(bBuffer, seqNext);
							bar.ClosePrice = (float)Math.Round(bar.ClosePrice, v);
							seqNext += 4;
							bar.AveragePrice = BitConverter.ToSingle(bBuffer, seqNext);
							bar.AveragePrice = (float)Math.Round(bar.AveragePrice, v);
							seqNext += 4;
							bar.TradeVol = BitConverter.ToSingle(bBuffer, seqNext);
							seqNext += 4;
							bar.TotalTradeVol = BitConverter.ToSingle(bBuffer, seqNext);
							seqNext += 4;
							bar.OpenIntDiff = BitConverter.ToSingle(bBuffer, seqNext);
							seqNext += 4;
							bar.OpenInt = BitConverter.ToSingle(bBuffer, seqNext);
							seqNext += 4;
							bar.BS = bBuffer[seqNext];
							seqNext++;

							bar.Amount = BitConverter.ToSingle(bBuffer, seqNext);
							seqNext += 4;

							// The three 4-byte steps skip unread bytes, keeping the 67-byte stride
							// between records.
							seqNext += 4;

							seqNext += 4;

							seqNext += 4;

							bar.SellPrice1 = bar.HighPrice;
							bar.SellVol1 = (float)bar.TradeVol;
							bar.BuyPrice1 = bar.LowPrice;
							bar.BuyVol1 = (float)bar.TradeVol;
							bar.CurrentPrice = bar.ClosePrice;
							bar.CurrentVol = (float)bar.TradeVol;
							bar.BS = (byte)Convert.ToDouble(bar.OpenPrice <= bar.ClosePrice);
							bar.DataBeginDateTime = bar.BeginDateTime;
							bar.DataEndDateTime = bar.EndDateTime;
							if (bar.LowPrice <= 0 && bar.TradeVol > 0)
							{
								continue;
							}

							ret.Add(bar);
						}
					}
				}
			}
			// This pass runs on whatever list was built, including an empty one, and only when
			// this static setting equals 1.
			if (Visitors.AdapterContainer.m_WriterContainer == 1)
			{
				// Only products whose ExchangeID differs from a fixed value, and only for a third
				// earlier than _ProxyCode, have their volume and open-interest fields halved.
				if (mdlRunFormula2.Product[ar].ExchangeID != Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95926542) && third < _ProxyCode)
				{
					// The list indexer returns a copy of the struct, so each bar is taken out,
					// changed and written back; assigning to ret[f].TradeVol directly would not
					// compile.
					for(int f = 0; f < ret.Count; f++)
					{
						struBarData bar = ret[f];
						// For example, a TradeVol of 300 becomes 150, and the same halving applies
						// to the four fields that follow.
						bar.TradeVol = bar.TradeVol / 2;
						bar.TotalTradeVol = bar.TotalTradeVol / 2;
						bar.OpenIntDiff = bar.OpenIntDiff / 2;
						bar.OpenInt = bar.OpenInt / 2;
						bar.CurrentVol = bar.CurrentVol / 2;
						ret[f] = bar;
					}
				}
			}
			return ret;
		}
	}
}
