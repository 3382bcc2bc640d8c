/*
 * Reads a product's binary series file for one date into an array of RefWrapper records, each with
 * a name, six header values and a list of struTickData entries. ValidateError parses the .ickj
 * layout, whose entries hold one timestamp, a trade price and one level of quotes. ExcludeError
 * parses the .ickd layout, whose headers point to each record's data and whose entries hold open,
 * high, low, close and average prices. Both follow one path: defer to CompareError for settings 3
 * and 4, read the whole file into memory, parse it in order, optionally append a renamed copy of
 * one record, then halve volume fields for some dates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using System.Windows.Forms;

using mentor.Visitors;
using mentor.Definitions;
using mentor.Consumers;
using mentor.Shared;

namespace mentor.Mappers
{
	internal sealed partial class ServerMappingMapper
	{
		/// <summary>
		/// Loads the .ickj file for product spec on date b and returns one RefWrapper per record in
		/// it. Returns null when spec is not a known product and an empty array when the file is
		/// missing or zero-length. If the counts in the file claim more bytes than it holds,
		/// BitConverter throws.
		/// </summary>
		internal static RefWrapper[] ValidateError(string spec, DateTime b)
		{
			int cc;
			int ii;
			int pp;
			int productIndex;
			int PriceDecimalSize;
			string JHPathWrapper;
            FileStream readermode;
            byte[] fileMemory;
            int jtWrapper;
            int JHHisCountWrapper;
            int TimeTmpWrapper;
            RefWrapper[] returnWrapper;
            int n;
            string dataTmpWrapper;

            // For settings 3 and 4 the whole result comes from CompareError, so none of the
            // parsing, copying or halving below applies.
            if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4)
                return CompareError(spec, b);

            // A negative index means spec is not in mdlRunFormula2.Product; the caller then gets
            // null, unlike the empty array returned for a missing or empty file.
            productIndex = mdlRunFormula2.getProductIndex(spec);
            if (productIndex < 0)
                return null;  // 未找到品种

            // Decimal places for every Math.Round below; volume, open-interest fields and
            // m_DecoratorWrapper are kept unrounded.
            PriceDecimalSize = mdlRunFormula2.Product[productIndex].PriceDecimalSize;

            // The path is the helper folder, a subfolder named after spec, and a file named spec,
            // an underscore and the code GetCode builds from the date.
            JHPathWrapper = AdapterContainer._HelperContainer + spec + @"\" + spec + "_" + AdapterContainer.GetCode(b) + ".ickj";
            if (!File.Exists(JHPathWrapper))
            {
                return new RefWrapper[0];
            }

            // When testsParser is set, opening and reading happen while holding m_IteratorCode, so
            // they are serialized against any other code that locks that object; otherwise the
            // same steps run unlocked. FileShare.Read lets other readers open the file meanwhile.
            if (ListenerListenerConsumer.testsParser)
            {
                lock (AdapterContainer.m_IteratorCode)
                {
                    readermode = new FileStream(JHPathWrapper, FileMode.Open, FileAccess.Read, FileShare.Read);
                    if (readermode.Length <= 0)
                    {
                        readermode.Close();
                        return new RefWrapper[0];
                    }
                    // The whole file goes into one buffer and the stream is closed before parsing,
                    // so all offsets below index into fileMemory.
                    fileMemory = new byte[(int)readermode.Length];
                    readermode.Position = 0;
                    readermode.Read(fileMemory, 0, fileMemory.Length);
                    readermode.Close();
                }
            }
            else
            {
                readermode = new FileStream(JHPathWrapper, FileMode.Open, FileAccess.Read, FileShare.Read);
                if (readermode.Length <= 0)
                {
                    readermode.Close();
                    return new RefWrapper[0];
                }
                fileMemory = new byte[(int)readermode.Length];
                readermode.Position = 0;
                readermode.Read(fileMemory, 0, fileMemory.Length);
                readermode.Close();
            }


            // jtWrapper is the running byte offset; each read below advances it by the size of the
            // field just read, so the read order must match the file layout exactly.
            jtWrapper = 0;

            // The file starts with a 32-bit record count; the array is sized to it and its
            // elements are filled in place without being constructed.
            int len = BitConverter.ToInt32(fileMemory, jtWrapper);
            jtWrapper += 4;
            returnWrapper = new RefWrapper[len];

            for (cc = 0; cc < len; cc++)
            {
                returnWrapper[cc]._ItemWrapper = spec;

                // ii holds the name's byte length here before it is reused as the entry loop
                // counter.
                ii = BitConverter.ToInt16(fileMemory, jtWrapper);
                jtWrapper += 2;

                // The name is UTF-16 inside a fixed 20-byte slot: the offset moves 20 bytes
                // whatever the length, so a length of 8 decodes 4 characters and skips the other
                // 12 bytes.
                returnWrapper[cc]._UtilsWrapper = System.Text.Encoding.Unicode.GetString(fileMemory, jtWrapper, ii);
                jtWrapper += 20;

                // Six 32-bit floats follow the name; five are rounded to the product's decimal
                // places, e.g. 3.14159 with PriceDecimalSize 2 becomes 3.14, while
                // m_DecoratorWrapper keeps its raw value.
                returnWrapper[cc].creatorWrapper = BitConverter.ToSingle(fileMemory, jtWrapper);
                returnWrapper[cc].creatorWrapper = (float)Math.Round(returnWrapper[cc].creatorWrapper, PriceDecimalSize);
                jtWrapper += 4;

                returnWrapper[cc].iteratorWrapper = BitConverter.ToSingle(fileMemory, jtWrapper);
                returnWrapper[cc].iteratorWrapper = (float)Math.Round(returnWrapper[cc].iteratorWrapper, PriceDecimalSize);
                jtWrapper += 4;

                returnWrapper[cc].tokenWrapper = BitConverter.ToSingle(fileMemory, jtWrapper);
                returnWrapper[cc].tokenWrapper = (float)Math.Round(returnWrapper[cc].tokenWrapper, PriceDecimalSize);
                jtWrapper += 4;

                returnWrapper[cc].m_DecoratorWrapper = BitConverter.ToSingle(fileMemory, jtWrapper);
                jtWrapper += 4;

                returnWrapper[cc].initializerWrapper = BitConverter.ToSingle(fileMemory, jtWrapper);
                returnWrapper[cc].initializerWrapper = (float)Math.Round(returnWrapper[cc].initializerWrapper, PriceDecimalSize);
                jtWrapper += 4;

                returnWrapper[cc].printerWrapper = BitConverter.ToSingle(fileMemory, jtWrapper);
                returnWrapper[cc].printerWrapper = (float)Math.Round(returnWrapper[cc].printerWrapper, PriceDecimalSize);
                jtWrapper += 4;

                returnWrapper[cc]._FactoryWrapper = new List<struTickData>();

                // A 32-bit entry count follows, so the record header spans 2 + 20 + 6×4 + 4 = 50
                // bytes before its first entry.
                JHHisCountWrapper = BitConverter.ToInt32(fileMemory, jtWrapper); ;
                jtWrapper += 4;

                for (ii = 0; ii < JHHisCountWrapper; ii++)
                {
                    // Each entry is 57 bytes: two 16-bit day offsets, one 32-bit time, eight
                    // floats for prices, volume and open interest, one BS byte and four floats for
                    // the quotes.
                    struTickData tmpTicks = new struTickData();

                    // The timestamp is a 16-bit day count from SYBeginDate plus a 32-bit
                    // millisecond count; for example 3 and 34200000 give SYBeginDate plus three
                    // days and 9:30:00.
                    pp = BitConverter.ToInt16(fileMemory, jtWrapper);
                    jtWrapper += 2;

                    tmpTicks.ActionDateTime = mdlRunFormula2.SYBeginDate.AddDays(pp);		//SYBeginDate

                    TimeTmpWrapper = BitConverter.ToInt32(fileMemory, jtWrapper);
                    jtWrapper += 4;

                    tmpTicks.ActionDateTime = tmpTicks.ActionDateTime.AddMilliseconds(TimeTmpWrapper);

                    // This layout stores a single instant, so EndDateTime equals ActionDateTime.
                    tmpTicks.EndDateTime = tmpTicks.ActionDateTime;

                    // TradeDate is its own 16-bit day offset from SYBeginDate with no time added,
                    // so it can differ from the day in ActionDateTime.
                    tmpTicks.TradeDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(fileMemory, jtWrapper));
                    jtWrapper += 2;

                    tmpTicks.DayOpenPrice = BitConverter.ToSingle(fileMemory, jtWrapper);
                    tmpTicks.DayOpenPrice = (float)Math.Round(tmpTicks.DayOpenPrice, PriceDecimalSize);
                    jtWrapper += 4;

                    tmpTicks.DayHighPrice = BitConverter.ToSingle(fileMemory, jtWrapper);
                    tmpTicks.DayHighPrice = (float)Math.Round(tmpTicks.DayHighPrice, PriceDecimalSize);
                    jtWrapper += 4;

                    tmpTicks.DayLowPrice = BitConverter.ToSingle(fileMemory, jtWrapper);
                    tmpTicks.DayLowPrice = (float)Math.Round(tmpTicks.DayLowPrice, PriceDecimalSize);
                    jtWrapper += 4;

                    tmpTicks.TradePrice = BitConverter.ToSingle(fileMemory, jtWrapper);
                    tmpTicks.TradePrice = (float)Math.Round(tmpTicks.TradePrice, PriceDecimalSize);
                    jtWrapper += 4;

                    // Volume and open-interest fields are not rounded; the halving pass at the end
                    // may divide them by two.
                    tmpTicks.TradeVol = BitConverter.ToSingle(fileMemory, jtWrapper);
                    jtWrapper += 4;

                    tmpTicks.TotalTradeVol = BitConverter.ToSingle(fileMemory, jtWrapper);
                    jtWrapper += 4;

                    tmpTicks.OpenIntDiff = BitConverter.ToSingle(fileMemory, jtWrapper);
                    jtWrapper += 4;

                    tmpTicks.OpenInt = BitConverter.ToSingle(fileMemory, jtWrapper);
                    jtWrapper += 4;

                    // BS is one raw byte, which leaves the following floats at odd offsets;
                    // BitConverter reads at any offset.
                    tmpTicks.BS = fileMemory[jtWrapper]; ;
                    jtWrapper += 1;

                    tmpTicks.SellPrice1 = BitConverter.ToSingle(fileMemory, jtWrapper);
                    tmpTicks.SellPrice1 = (float)Math.Round(tmpTicks.SellPrice1, PriceDecimalSize);
                    jtWrapper += 4;

                    tmpTicks.SellVol1 = BitConverter.ToSingle(fileMemory, jtWrapper);
                    jtWrapper += 4;

                    tmpTicks.BuyPrice1 = BitConverter.ToSingle(fileMemory, jtWrapper);
                    tmpTicks.BuyPrice1 = (float)Math.Round(tmpTicks.BuyPrice1, PriceDecimalSize);
                    jtWrapper += 4;

                    tmpTicks.BuyVol1 = BitConverter.ToSingle(fileMemory, jtWrapper);
                    jtWrapper += 4;

                    // With one trade price per entry, open, high, low, close and average all take
                    // it, so each entry reads as a flat bar at TradePrice.
                    tmpTicks.OpenPrice = tmpTicks.TradePrice;
                    tmpTicks.HighPrice = tmpTicks.TradePrice;
                    tmpTicks.LowPrice = tmpTicks.TradePrice;
                    tmpTicks.ClosePrice = tmpTicks.TradePrice;
                    tmpTicks.AveragePrice = tmpTicks.TradePrice;

                    // An entry with no positive price but positive volume is dropped after its
                    // bytes are consumed, so the offset stays aligned. Price 0 with volume 5 is
                    // skipped; price 0 with volume 0 is kept.
                    if (tmpTicks.TradePrice <= 0)
                        if (tmpTicks.TradeVol > 0)
                            continue;

                    returnWrapper[cc]._FactoryWrapper.Add(tmpTicks);
                }
            }

            // AddError gives a record name for this product and date; an empty string skips this
            // step, otherwise the matching record is duplicated under the name SetError returns.
            dataTmpWrapper = AddError(spec, b);
            if (dataTmpWrapper != "")
            {
                for (cc = 0; cc < returnWrapper.Length; cc++)
                {
                    // Only the first record whose name matches is copied, because of the break
                    // below; if none matches, nothing is appended.
                    if (returnWrapper[cc]._UtilsWrapper == dataTmpWrapper)
                    {
                        // Array.Resize allocates an array one longer and copies the existing
                        // elements into it, so the copy lands at index n after all file records.
                        n = returnWrapper.Length;
                        Array.Resize(ref returnWrapper, n + 1);
                        returnWrapper[n]._ItemWrapper = spec;
                        returnWrapper[n]._UtilsWrapper = SetError(spec);
                        returnWrapper[n].creatorWrapper = returnWrapper[cc].creatorWrapper;
                        returnWrapper[n].iteratorWrapper = returnWrapper[cc].iteratorWrapper;
                        returnWrapper[n].tokenWrapper = returnWrapper[cc].tokenWrapper;
                        returnWrapper[n].m_DecoratorWrapper = returnWrapper[cc].m_DecoratorWrapper;
                        returnWrapper[n].initializerWrapper = returnWrapper[cc].initializerWrapper;
                        returnWrapper[n].printerWrapper = returnWrapper[cc].printerWrapper;
                        returnWrapper[n]._FactoryWrapper = new List<struTickData>();
                        // Entries are rebuilt field by field into a fresh list, so the copy shares
                        // no list with its source and the halving pass changes each record's
                        // entries once; the parse-time drop rule is applied again.
                        for (ii = 0; ii < returnWrapper[cc]._FactoryWrapper.Count; ii++)
                        {
                            struTickData tmpTicks = new struTickData();

                            tmpTicks.ActionDateTime = returnWrapper[cc]._FactoryWrapper[ii].ActionDateTime;

                            tmpTicks.EndDateTime = returnWrapper[cc]._FactoryWrapper[ii].EndDateTime;

                            tmpTicks.TradeDate = returnWrapper[cc]._FactoryWrapper[ii].TradeDate;

                            tmpTicks.DayOpenPrice = returnWrapper[cc]._FactoryWrapper[ii].DayOpenPrice;

                            tmpTicks.DayHighPrice = returnWrapper[cc]._FactoryWrapper[ii].DayHighPrice;

                            tmpTicks.DayLowPrice = returnWrapper[cc]._FactoryWrapper[ii].DayLowPrice;

                            tmpTicks.TradePrice = returnWrapper[cc]._FactoryWrapper[ii].TradePrice;

                            tmpTicks.TradeVol = returnWrapper[cc]._FactoryWrapper[ii].TradeVol;

                            tmpTicks.TotalTradeVol = returnWrapper[cc]._FactoryWrapper[ii].TotalTradeVol;

                            tmpTicks.OpenIntDiff = returnWrapper[cc]._FactoryWrapper[ii].OpenIntDiff;

                            tmpTicks.OpenInt = returnWrapper[cc]._FactoryWrapper[ii].OpenInt;

                            tmpTicks.BS = returnWrapper[cc]._FactoryWrapper[ii].BS;

                            tmpTicks.SellPrice1 = returnWrapper[cc]._FactoryWrapper[ii].SellPrice1;

                            tmpTicks.SellVol1 = returnWrapper[cc]._FactoryWrapper[ii].SellVol1;

                            tmpTicks.BuyPrice1 = returnWrapper[cc]._FactoryWrapper[ii].BuyPrice1;

                            tmpTicks.BuyVol1 = returnWrapper[cc]._FactoryWrapper[ii].BuyVol1;


                            tmpTicks.OpenPrice = returnWrapper[cc]._FactoryWrapper[ii].OpenPrice;

                            tmpTicks.HighPrice = returnWrapper[cc]._FactoryWrapper[ii].HighPrice;

                            tmpTicks.LowPrice = returnWrapper[cc]._FactoryWrapper[ii].LowPrice;

                            tmpTicks.ClosePrice = returnWrapper[cc]._FactoryWrapper[ii].ClosePrice;

                            tmpTicks.AveragePrice = returnWrapper[cc]._FactoryWrapper[ii].AveragePrice;

                            if (tmpTicks.TradePrice <= 0)
                                if (tmpTicks.TradeVol > 0)
                                    continue;

                            returnWrapper[n]._FactoryWrapper.Add(tmpTicks);

                        }
                        // Leaving here ends the scan, so the appended record is never itself
                        // tested against dataTmpWrapper even though the loop bound now counts it.
                        break;
                    }
                }
            }

            // 还原部分成交量
            if (AdapterContainer.m_WriterContainer == 1 && mdlRunFormula2.Product[productIndex].ExchangeID != @"DCE")
                if (b < _ProxyCode)
                {
                    // Runs only for setting 1, products whose ExchangeID is not DCE and dates
                    // before _ProxyCode. It halves four fields of every entry in every record, the
                    // appended copy included, e.g. TradeVol 120 becomes 60 and OpenInt 5001
                    // becomes 2500.5.
                    for (int hh = 0; hh < returnWrapper.Length; hh++)
                    {
                        for (ii = 0; ii < returnWrapper[hh]._FactoryWrapper.Count; ii++)
                        {
                            // The entry is read out, changed and stored back, so the change takes
                            // effect even when struTickData is a value type.
                            struTickData tmpBar = returnWrapper[hh]._FactoryWrapper[ii];
                            tmpBar.TradeVol = tmpBar.TradeVol / 2;
                            tmpBar.TotalTradeVol = tmpBar.TotalTradeVol / 2;
                            tmpBar.OpenIntDiff = tmpBar.OpenIntDiff / 2;
                            tmpBar.OpenInt = tmpBar.OpenInt / 2;
                            returnWrapper[hh]._FactoryWrapper[ii] = tmpBar;
                        }
                    }
                }

            // Records come in file order, with any AddError copy last.
            return returnWrapper;
        }

		/// <summary>
		/// Loads the .ickd file for product value on date ivk, with the same null and empty-array
		/// results as ValidateError. Here the record headers are read in sequence, while each
		/// record's values and entries are read from an offset its header gives.
		/// </summary>
		internal static RefWrapper[] ExcludeError(string value, DateTime ivk)
		{
			int cc;
			int ii;
			int pp;
			int productIndex;
			int PriceDecimalSize;
			string JHPathWrapper;
            FileStream readermode;
            byte[] fileMemory;
            int jt;
            int WYear;
            int WMonth;
            int JHHisCountWrapper;
            int TimeTmpWrapper;
            RefWrapper[] returnWrapper;
            int n;
            string dataTmpWrapper;

            if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4)
                return CompareError(value, ivk);

            productIndex = mdlRunFormula2.getProductIndex(value);
            if (productIndex < 0)
                return null;  // 未找到品种

            PriceDecimalSize = mdlRunFormula2.Product[productIndex].PriceDecimalSize;

            // Same folder and name scheme as ValidateError, with the .ickd extension.
            JHPathWrapper = AdapterContainer._HelperContainer + value + @"\" + value + "_" + AdapterContainer.GetCode(ivk) + ".ickd";
            if (!File.Exists(JHPathWrapper))
            {
                return new RefWrapper[0];
            }

            // Same locked or unlocked whole-file read as in ValidateError.
            if (ListenerListenerConsumer.testsParser)
            {
                lock (AdapterContainer.m_IteratorCode)
                {
                    readermode = new FileStream(JHPathWrapper, FileMode.Open, FileAccess.Read, FileShare.Read);
                    if (readermode.Length <= 0)
                    {
                        readermode.Close();
                        return new RefWrapper[0];
                    }
                    fileMemory = new byte[(int)readermode.Length];
                    readermode.Position = 0;
                    readermode.Read(fileMemory, 0, fileMemory.Length);
                    readermode.Close();
                }
            }
            else
            {
                readermode = new FileStream(JHPathWrapper, FileMode.Open, FileAccess.Read, FileShare.Read);
                if (readermode.Length <= 0)
                {
                    readermode.Close();
                    return new RefWrapper[0];
                }
                fileMemory = new byte[(int)readermode.Length];
                readermode.Position = 0;
                readermode.Read(fileMemory, 0, fileMemory.Length);
                readermode.Close();
            }


            // jt walks the record headers only; each record's values and entries are read through
            // pp, which jumps elsewhere in the buffer.
            jt = 0;

            int len = BitConverter.ToInt32(fileMemory, jt);
            jt += 4;
            returnWrapper = new RefWrapper[len];

            for (cc = 0; cc < len; cc++)
            {
                returnWrapper[cc]._ItemWrapper  = value;

                // The name field matches the .ickj layout: a 16-bit byte length, then UTF-16 text
                // in a fixed 20-byte slot.
                ii = BitConverter.ToInt16(fileMemory, jt);
                jt += 2;

                returnWrapper[cc]._UtilsWrapper   = System.Text.Encoding.Unicode.GetString(fileMemory, jt, ii);
                jt += 20;

                // Three 32-bit integers follow: pp, WYear and WMonth, so each header is 2 + 20 +
                // 12 = 34 bytes and jt moves by that much per record.
                pp = BitConverter.ToInt32(fileMemory, jt);
                jt += 4;

                WYear = BitConverter.ToInt32(fileMemory, jt);
                jt += 4;

                WMonth = BitConverter.ToInt32(fileMemory, jt);
                jt += 4;

                // This record's values start at pp plus WYear times 50; for example pp 4 and WYear
                // 3 give offset 154. The six floats there are rounded as in ValidateError, except
                // m_DecoratorWrapper.
                pp = pp + ((WYear * 50));
                returnWrapper[cc].creatorWrapper = BitConverter.ToSingle(fileMemory, pp);
                returnWrapper[cc].creatorWrapper = (float)Math.Round(returnWrapper[cc].creatorWrapper, PriceDecimalSize);
                pp += 4;

                returnWrapper[cc].iteratorWrapper = BitConverter.ToSingle(fileMemory, pp);
                returnWrapper[cc].iteratorWrapper = (float)Math.Round(returnWrapper[cc].iteratorWrapper, PriceDecimalSize);
                pp += 4;

                returnWrapper[cc].tokenWrapper = BitConverter.ToSingle(fileMemory, pp);
                returnWrapper[cc].tokenWrapper  = (float)Math.Round(returnWrapper[cc].tokenWrapper, PriceDecimalSize);
                pp += 4;

                returnWrapper[cc].m_DecoratorWrapper = BitConverter.ToSingle(fileMemory, pp);
                pp += 4;

                returnWrapper[cc].initializerWrapper = BitConverter.ToSingle(fileMemory, pp);
                returnWrapper[cc].initializerWrapper = (float)Math.Round(returnWrapper[cc].initializerWrapper, PriceDecimalSize);
                pp += 4;

                returnWrapper[cc].printerWrapper = BitConverter.ToSingle(fileMemory, pp);
                returnWrapper[cc].printerWrapper = (float)Math.Round(returnWrapper[cc].printerWrapper, PriceDecimalSize);
                pp += 4;

                returnWrapper[cc]._FactoryWrapper = new List<struTickData>();

                // WMonth serves as the entry count, and the entries follow directly after the six
                // floats.
                JHHisCountWrapper = WMonth;

                for (ii = 0; ii < JHHisCountWrapper; ii++)
                {
                    // Each entry is 67 bytes: two day-plus-millisecond timestamps, a 16-bit
                    // TradeDate offset, five prices, four volume and open-interest floats, one BS
                    // byte, Amount and three day prices.
                    struTickData tmpTicks = new struTickData();

                    tmpTicks.ActionDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(fileMemory, pp));		//SYBeginDate
                    pp += 2;

                    TimeTmpWrapper = BitConverter.ToInt32(fileMemory, pp);
                    pp += 4;

                    tmpTicks.ActionDateTime = tmpTicks.ActionDateTime.AddMilliseconds(TimeTmpWrapper);

                    // The second timestamp is decoded like the first: a 16-bit day offset from
                    // SYBeginDate plus milliseconds.
                    tmpTicks.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(fileMemory, pp));
                    pp += 2;

                    TimeTmpWrapper = BitConverter.ToInt32(fileMemory, pp);
                    pp += 4;

                    tmpTicks.EndDateTime = tmpTicks.EndDateTime.AddMilliseconds(TimeTmpWrapper);

                    // ActionDateTime is overwritten with EndDateTime, so the first timestamp's
                    // value does not survive and both fields end up equal.
                    tmpTicks.ActionDateTime = tmpTicks.EndDateTime;

                    tmpTicks.TradeDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(fileMemory, pp));
                    pp += 2;

                    // Prices come as open, high, low, close and average in that order, each
                    // rounded to PriceDecimalSize.
                    tmpTicks.OpenPrice = BitConverter.ToSingle(fileMemory, pp);
                    tmpTicks.OpenPrice = (float)Math.Round(tmpTicks.OpenPrice, PriceDecimalSize);
                    pp += 4;

                    tmpTicks.HighPrice = BitConverter.ToSingle(fileMemory, pp);
                    tmpTicks.HighPrice = (float)Math.Round(tmpTicks.HighPrice, PriceDecimalSize);
                    pp += 4;

                    tmpTicks.LowPrice = BitConverter.ToSingle(fileMemory, pp);
                    tmpTicks.LowPrice = (float)Math.Round(tmpTicks.LowPrice, PriceDecimalSize);
                    pp += 4;

                    tmpTicks.ClosePrice = BitConverter.ToSingle(fileMemory, pp);
                    tmpTicks.ClosePrice = (float)Math.Round(tmpTicks.ClosePrice, PriceDecimalSize);
                    pp += 4;

                    tmpTicks.AveragePrice = BitConverter.ToSingle(fileMemory, pp);
                    tmpTicks.AveragePrice = (float)Math.Round(tmpTicks.AveragePrice, PriceDecimalSize);
                    pp += 4;

                    tmpTicks.TradeVol = BitConverter.ToSingle(fileMemory, pp);
                    pp += 4;

                    tmpTicks.TotalTradeVol = BitConverter.ToSingle(fileMemory, pp);
                    pp += 4;

                    tmpTicks.OpenIntDiff = BitConverter.ToSingle(fileMemory, pp);
                    pp += 4;

                    tmpTicks.OpenInt = BitConverter.ToSingle(fileMemory, pp);
                    pp += 4;

                    tmpTicks.BS = fileMemory[pp]; ;
                    pp += 1;

                    // Amount is read only in this layout; ValidateError leaves it unset.
                    tmpTicks.Amount = BitConverter.ToSingle(fileMemory, pp);
                    pp += 4;

                    tmpTicks.DayOpenPrice = BitConverter.ToSingle(fileMemory, pp);
                    tmpTicks.DayOpenPrice = (float)Math.Round(tmpTicks.DayOpenPrice, PriceDecimalSize);
                    pp += 4;

                    tmpTicks.DayHighPrice = BitConverter.ToSingle(fileMemory, pp);
                    tmpTicks.DayHighPrice = (float)Math.Round(tmpTicks.DayHighPrice, PriceDecimalSize);
                    pp += 4;

                    tmpTicks.DayLowPrice = BitConverter.ToSingle(fileMemory, pp);
                    tmpTicks.DayLowPrice = (float)Math.Round(tmpTicks.DayLowPrice, PriceDecimalSize);
                    pp += 4;

                    // Fields this layout lacks are filled from others: TradePrice from ClosePrice,
                    // the sell and buy quotes from HighPrice and LowPrice, and both quote volumes
                    // from TradeVol.
                    tmpTicks.TradePrice = tmpTicks.ClosePrice;
                    tmpTicks.SellPrice1 = tmpTicks.HighPrice;
                    tmpTicks.SellVol1 = tmpTicks.TradeVol;
                    tmpTicks.BuyPrice1 = tmpTicks.LowPrice;
                    tmpTicks.BuyVol1 = tmpTicks.TradeVol;

                    // The drop rule tests LowPrice rather than TradePrice: an entry with LowPrice
                    // ≤ 0 and TradeVol > 0 is skipped after its 67 bytes are consumed.
                    if (tmpTicks.LowPrice <= 0)
                        if (tmpTicks.TradeVol > 0)
                            continue;

                    returnWrapper[cc]._FactoryWrapper.Add(tmpTicks);
                }
            }

            // Same duplication step as in ValidateError: the first record named by AddError is
            // copied to the end under the name from SetError.
            dataTmpWrapper = AddError(value, ivk);
            if (dataTmpWrapper != "")
            {
                for (cc = 0; cc < returnWrapper.Length; cc++)
                {
                    if (returnWrapper[cc]._UtilsWrapper == dataTmpWrapper)
                    {
                        n = returnWrapper.Length;
                        Array.Resize(ref returnWrapper, n + 1);
                        returnWrapper[n]._ItemWrapper = value;
                        returnWrapper[n]._UtilsWrapper = SetError(value);
                        returnWrapper[n].creatorWrapper = returnWrapper[cc].creatorWrapper;
                        returnWrapper[n].iteratorWrapper = returnWrapper[cc].iteratorWrapper;
                        returnWrapper[n].tokenWrapper = returnWrapper[cc].tokenWrapper;
                        returnWrapper[n].m_DecoratorWrapper = returnWrapper[cc].m_DecoratorWrapper;
                        returnWrapper[n].initializerWrapper = returnWrapper[cc].initializerWrapper;
                        returnWrapper[n].printerWrapper = returnWrapper[cc].printerWrapper;
                        returnWrapper[n]._FactoryWrapper = new List<struTickData>();
                        for (ii = 0; ii < returnWrapper[cc]._FactoryWrapper.Count; ii++)
                        {
                            struTickData tmpTicks = new struTickData();

                            tmpTicks.ActionDateTime = returnWrapper[cc]._FactoryWrapper[ii].ActionDateTime;

                            tmpTicks.EndDateTime = returnWrapper[cc]._FactoryWrapper[ii].EndDateTime;

                            tmpTicks.TradeDate = returnWrapper[cc]._FactoryWrapper[ii].TradeDate;

                            tmpTicks.DayOpenPrice = returnWrapper[cc]._FactoryWrapper[ii].DayOpenPrice;

                            tmpTicks.DayHighPrice = returnWrapper[cc]._FactoryWrapper[ii].DayHighPrice;

                            tmpTicks.DayLowPrice = returnWrapper[cc]._FactoryWrapper[ii].DayLowPrice;

                            tmpTicks.TradePrice = returnWrapper[cc]._FactoryWrapper[ii].TradePrice;

                            tmpTicks.TradeVol = returnWrapper[cc]._FactoryWrapper[ii].TradeVol;

                            tmpTicks.TotalTradeVol = returnWrapper[cc]._FactoryWrapper[ii].TotalTradeVol;

                            tmpTicks.OpenIntDiff = returnWrapper[cc]._FactoryWrapper[ii].OpenIntDiff;

                            tmpTicks.OpenInt = returnWrapper[cc]._FactoryWrapper[ii].OpenInt;

                            tmpTicks.BS = returnWrapper[cc]._FactoryWrapper[ii].BS;

                            tmpTicks.SellPrice1 = returnWrapper[cc]._FactoryWrapper[ii].SellPrice1;

                            tmpTicks.SellVol1 = returnWrapper[cc]._FactoryWrapper[ii].SellVol1;

                            tmpTicks.BuyPrice1 = returnWrapper[cc]._FactoryWrapper[ii].BuyPrice1;

                            tmpTicks.BuyVol1 = returnWrapper[cc]._FactoryWrapper[ii].BuyVol1;


                            tmpTicks.OpenPrice = returnWrapper[cc]._FactoryWrapper[ii].OpenPrice;

                            tmpTicks.HighPrice = returnWrapper[cc]._FactoryWrapper[ii].HighPrice;

                            tmpTicks.LowPrice = returnWrapper[cc]._FactoryWrapper[ii].LowPrice;

                            tmpTicks.ClosePrice = returnWrapper[cc]._FactoryWrapper[ii].ClosePrice;

                            tmpTicks.AveragePrice = returnWrapper[cc]._FactoryWrapper[ii].AveragePrice;

                            // Amount is copied too, since this layout sets it.
                            tmpTicks.Amount = returnWrapper[cc]._FactoryWrapper[ii].Amount;

                            if (tmpTicks.LowPrice <= 0)
                                if (tmpTicks.TradeVol > 0)
                                    continue;

                            returnWrapper[n]._FactoryWrapper.Add(tmpTicks);
                        }
                        break;
                    }
                }
            }

            // 还原部分成交量
            if (AdapterContainer.m_WriterContainer == 1 && mdlRunFormula2.Product[productIndex].ExchangeID != @"DCE")
                if (ivk < _ProxyCode)
                {
                    // Same halving pass as in ValidateError, keyed on ivk and covering every
                    // record, the appended copy included.
                    for (int hh = 0; hh < returnWrapper.Length; hh++)
                    {
                        for (ii = 0; ii < returnWrapper[hh]._FactoryWrapper.Count; ii++)
                        {
                            struTickData tmpBar = returnWrapper[hh]._FactoryWrapper[ii];
                            tmpBar.TradeVol = tmpBar.TradeVol / 2;
                            tmpBar.TotalTradeVol = tmpBar.TotalTradeVol / 2;
                            tmpBar.OpenIntDiff = tmpBar.OpenIntDiff / 2;
                            tmpBar.OpenInt = tmpBar.OpenInt / 2;
                            returnWrapper[hh]._FactoryWrapper[ii] = tmpBar;
                        }
                    }
                }

            return returnWrapper;
        }
	}
}
