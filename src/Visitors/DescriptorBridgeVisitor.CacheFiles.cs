/*
 * Saves three in-memory tables (products with their instrument date ranges, instruments with their
 * bonus rows, and the processor records in DicInterpreterPool) to binary files under
 * AdapterContainer.registryContainer, and loads them back. Each table has a writer and a matching
 * reader: CollectTemplate/InvokeTemplate, SelectTemplate/ComputeTemplate and
 * FillTemplate/RateTemplate. Each writer computes the exact buffer size first, fills it, then
 * writes the whole file with FileMode.Create, overwriting any earlier copy. Strings are stored as
 * a two-byte byte length followed by UTF-16 bytes. Dates are stored as whole days, and times as
 * seconds, counted from mdlRunFormula2.SYBeginDate, so SYBeginDate must be the same when a file is
 * read as when it was written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using mentor.Configurations;
using mentor.Definitions;
using mentor.Pools;
using mentor.Serialization;

namespace mentor.Visitors
{
	internal sealed partial class DescriptorBridgeVisitor
	{
		/// <summary>
		/// Process-wide list shared through the static class, created once when the type is first
		/// used.
		/// </summary>
		internal static List<ReaderListenerConfig> listenerError = new List<ReaderListenerConfig>();
        private static int m_VisitorError = 0;

		/// <summary>
		/// Writes mdlRunFormula2.MainInstrument as: a product count, then per product its ID, an
		/// item count and the items. Each item holds a begin-day offset, an end-day offset, the
		/// instrument ID and a last-update offset in seconds.
		/// </summary>
		internal static void CollectTemplate()
		{
			// Starts at 2 for the product count. Each product adds its ID bytes plus 4 (ID length
			// and item count). Each item adds its ID bytes plus 10 (2+2 day offsets, 2 length, 4
			// seconds). Example: product "AB" (4 bytes) with one item "X" (2 bytes) gives 2 + 8 +
			// 12 = 22 bytes.
			int size = 2;
			for (int i = 0; i < mdlRunFormula2.MainInstrument.Count; i++)
			{
				size += Encoding.Unicode.GetBytes(mdlRunFormula2.MainInstrument[i].ProductID).Length + 4;
				for (int j = 0; j < mdlRunFormula2.MainInstrument[i].MainInstrument2.Count; j++)
				{
					size += Encoding.Unicode.GetBytes(mdlRunFormula2.MainInstrument[i].MainInstrument2[j].InstrumentID).Length + 10;
				}
			}
			byte[] array = new byte[size];
			int offset = 0;
			// BitConverter.GetBytes returns the host byte order. Only the first two bytes of each
			// count or length are kept, so on little-endian hosts the count is stored as a 16-bit
			// value.
			Array.Copy(BitConverter.GetBytes(mdlRunFormula2.MainInstrument.Count), 0, array, offset, 2);
			offset += 2;
			for (int k = 0; k < mdlRunFormula2.MainInstrument.Count; k++)
			{
				byte[] bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.MainInstrument[k].ProductID);
				int length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, array, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, array, offset, length);
				offset += length;
				Array.Copy(BitConverter.GetBytes(mdlRunFormula2.MainInstrument[k].MainInstrument2.Count), 0, array, offset, 2);
				offset += 2;
				for (int l = 0; l < mdlRunFormula2.MainInstrument[k].MainInstrument2.Count; l++)
				{
					// Day offsets are stored in two bytes and read back by InvokeTemplate as
					// signed Int16. Begin and end dates therefore round-trip only within that
					// range of SYBeginDate.
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.MainInstrument[k].MainInstrument2[l].BeginDate)), 0, array, offset, 2);
					offset += 2;
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.MainInstrument[k].MainInstrument2[l].EndDate)), 0, array, offset, 2);
					offset += 2;
					bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.MainInstrument[k].MainInstrument2[l].InstrumentID);
					length = bytes.Length;
					Array.Copy(BitConverter.GetBytes(length), 0, array, offset, 2);
					offset += 2;
					Array.Copy(bytes, 0, array, offset, length);
					offset += length;
					// Last update is stored in four bytes as seconds from SYBeginDate.
					// InvokeTemplate rebuilds it with AddSeconds.
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Second, mdlRunFormula2.SYBeginDate, mdlRunFormula2.MainInstrument[k].MainInstrument2[l].LastUpdateTime)), 0, array, offset, 4);
					offset += 4;
				}
			}
			FileStream fileStream = null;
			// Only opening the file is guarded. If it cannot be created, the method returns
			// quietly and the built buffer is dropped.
			try
			{
				fileStream = new FileStream(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(1049983191 + 621076882 ^ 1670823499), FileMode.Create);
			}
			catch (Exception)
			{
				return;
			}
			fileStream.Position = 0L;
			fileStream.Write(array, 0, array.Length);
			fileStream.Flush();
			fileStream.Close();
		}
		/// <summary>
		/// Loads the file written by CollectTemplate into a new mdlRunFormula2.MainInstrument. If
		/// the file is missing or empty, the current list is left as it is.
		/// </summary>
		internal static void InvokeTemplate()
		{
			string path = AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(-1335212145 ^ -1335450707);
			if (!File.Exists(path))
			{
				return;
			}
			FileStream fileStream = new FileStream(path, FileMode.Open);
			if (!(fileStream.Length > 0L))
			{
				fileStream.Close();
				return;
			}
			byte[] array = new byte[fileStream.Length];
			fileStream.Position = 0L;
			fileStream.Read(array, 0, array.Length);
			fileStream.Close();
			// The list is replaced only after the file has been read in full, so earlier data
			// survives the missing-file and empty-file cases above.
			mdlRunFormula2.MainInstrument = new List<struMainInstrument>();
			int offset = 0;
			int productCount = (int)BitConverter.ToInt16(array, offset);
			offset += 2;
			for (int i = 0; i < productCount; i++)
			{
				short length = BitConverter.ToInt16(array, offset);
				offset += 2;
				string productId = Encoding.Unicode.GetString(array, offset, (int)length);
				offset += (int)length;
				// Looks for an already loaded product with the same ID, so duplicate IDs in the
				// file merge into one entry. On a miss, index ends equal to Count, which is
				// exactly the position the new entry takes after the Add below.
				int index = 0;
				while (index < mdlRunFormula2.MainInstrument.Count)
				{
					if (mdlRunFormula2.MainInstrument[index].ProductID == productId)
					{
						break;
					}
					index++;
				}
				if (index >= mdlRunFormula2.MainInstrument.Count)
				{
					struMainInstrument struMainInstrument = default(struMainInstrument);
					struMainInstrument.ProductID = productId;
					// The item list is a reference type inside a struct. Adding to
					// MainInstrument[index].MainInstrument2 later therefore changes the stored
					// entry's list, even though the indexer returns a copy of the struct.
					struMainInstrument.MainInstrument2 = new List<struMainInstrument2>();
					mdlRunFormula2.MainInstrument.Add(struMainInstrument);
				}
				short itemCount = BitConverter.ToInt16(array, offset);
				offset += 2;
				for (int j = 0; j < (int)itemCount; j++)
				{
					struMainInstrument2 struMainInstrument2 = default(struMainInstrument2);
					// Day offsets come back as signed Int16, matching the two bytes
					// CollectTemplate wrote.
					struMainInstrument2.BeginDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(array, offset));
					offset += 2;
					struMainInstrument2.EndDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(array, offset));
					offset += 2;
					length = BitConverter.ToInt16(array, offset);
					offset += 2;
					struMainInstrument2.InstrumentID = Encoding.Unicode.GetString(array, offset, (int)length);
					offset += (int)length;
					struMainInstrument2.LastUpdateTime = mdlRunFormula2.SYBeginDate.AddSeconds((double)BitConverter.ToInt32(array, offset));
					offset += 4;
					mdlRunFormula2.MainInstrument[index].MainInstrument2.Add(struMainInstrument2);
				}
			}
		}
		/// <summary>
		/// Writes mdlRunFormula2.BonusRight as: an instrument count, then per instrument its ID, an
		/// item count and fixed-size items. Each item holds a trade-day offset, four 4-byte values
		/// and a last-update offset in seconds.
		/// </summary>
		internal static void SelectTemplate()
		{
			// Each instrument adds its ID bytes plus 4 (length and count). Each item is a fixed 22
			// bytes: 2 for the day offset, 4×4 for the values, 4 for the seconds. Example: ID "AB"
			// (4 bytes) with two items gives 2 + 8 + 44 = 54.
			int size = 2;
			for (int i = 0; i < mdlRunFormula2.BonusRight.Count; i++)
			{
				size += Encoding.Unicode.GetBytes(mdlRunFormula2.BonusRight[i].InstrumentID).Length + 4;
				size += mdlRunFormula2.BonusRight[i].BonusRight2.Count * 22;
			}
			byte[] array = new byte[size];
			int offset = 0;
			Array.Copy(BitConverter.GetBytes(mdlRunFormula2.BonusRight.Count), 0, array, offset, 2);
			offset += 2;
			for (int k = 0; k < mdlRunFormula2.BonusRight.Count; k++)
			{
				byte[] bytes = Encoding.Unicode.GetBytes(mdlRunFormula2.BonusRight[k].InstrumentID);
				int length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, array, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, array, offset, length);
				offset += length;
				Array.Copy(BitConverter.GetBytes(mdlRunFormula2.BonusRight[k].BonusRight2.Count), 0, array, offset, 2);
				offset += 2;
				for (int l = 0; l < mdlRunFormula2.BonusRight[k].BonusRight2.Count; l++)
				{
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.BonusRight[k].BonusRight2[l].TradeDate)), 0, array, offset, 2);
					offset += 2;
					// The four values are copied as 4 bytes each. ComputeTemplate reads them back
					// with BitConverter.ToSingle, in this order.
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.BonusRight[k].BonusRight2[l].BonusAmount), 0, array, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.BonusRight[k].BonusRight2[l].BonusStock), 0, array, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.BonusRight[k].BonusRight2[l].IssueStock), 0, array, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.BonusRight[k].BonusRight2[l].IssuePrice), 0, array, offset, 4);
					offset += 4;
					Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Second, mdlRunFormula2.SYBeginDate, mdlRunFormula2.BonusRight[k].BonusRight2[l].LastUpdateTime)), 0, array, offset, 4);
					offset += 4;
				}
			}
			FileStream fileStream = null;
			try
			{
                // As in CollectTemplate, a failure to create the file drops the data without any
                // signal.
                fileStream = new FileStream(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251009324), FileMode.Create);
			}
			catch (Exception)
			{
				return;
			}
			fileStream.Position = 0L;
			fileStream.Write(array, 0, array.Length);
			fileStream.Flush();
			fileStream.Close();
		}
		/// <summary>
		/// Loads the file written by SelectTemplate into a new mdlRunFormula2.BonusRight. If the
		/// file is missing or empty, the existing list is kept.
		/// </summary>
		internal static void ComputeTemplate()
		{
			string path = AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(185934115 ^ 186238311);
			if (!File.Exists(path))
			{
				return;
			}
			FileStream fileStream = new FileStream(path, FileMode.Open);
			if (!(fileStream.Length > 0L))
			{
				fileStream.Close();
				return;
			}
			byte[] array = new byte[fileStream.Length];
			fileStream.Position = 0L;
			fileStream.Read(array, 0, array.Length);
			fileStream.Close();
			mdlRunFormula2.BonusRight = new List<struBonusRight>();
			int offset = 0;
			int instrumentCount = (int)BitConverter.ToInt16(array, offset);
			offset += 2;
			for (int i = 0; i < instrumentCount; i++)
			{
				short length = BitConverter.ToInt16(array, offset);
				offset += 2;
				string instrumentId = Encoding.Unicode.GetString(array, offset, (int)length);
				offset += (int)length;
				// Merges repeated instrument IDs into one entry. On a miss, index equals the new
				// entry's position after the Add.
				int index = 0;
				while (index < mdlRunFormula2.BonusRight.Count)
				{
					if (mdlRunFormula2.BonusRight[index].InstrumentID == instrumentId)
					{
						break;
					}
					index++;
				}
				if (index >= mdlRunFormula2.BonusRight.Count)
				{
					struBonusRight struBonusRight = default(struBonusRight);
					struBonusRight.InstrumentID = instrumentId;
					struBonusRight.BonusRight2 = new List<struBonusRight2>();
					mdlRunFormula2.BonusRight.Add(struBonusRight);
				}
				short itemCount = BitConverter.ToInt16(array, offset);
				offset += 2;
				for (int j = 0; j < (int)itemCount; j++)
				{
					// Reuses the name struBonusRight for a struBonusRight2 row. This is a
					// different type from the outer struBonusRight variable.
					struBonusRight2 struBonusRight = default(struBonusRight2);
					struBonusRight.TradeDate = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(array, offset));
					offset += 2;
					struBonusRight.BonusAmount = BitConverter.ToSingle(array, offset);
					offset += 4;
					struBonusRight.BonusStock = BitConverter.ToSingle(array, offset);
					offset += 4;
					struBonusRight.IssueStock = BitConverter.ToSingle(array, offset);
					offset += 4;
					struBonusRight.IssuePrice = BitConverter.ToSingle(array, offset);
					offset += 4;
					struBonusRight.LastUpdateTime = mdlRunFormula2.SYBeginDate.AddSeconds((double)BitConverter.ToInt32(array, offset));
					offset += 4;
					// Adds to the shared List held inside the struct, so the row lands in the
					// stored entry.
					mdlRunFormula2.BonusRight[index].BonusRight2.Add(struBonusRight);
				}
			}
		}
		/// <summary>
		/// Serialises DicInterpreterPool.m_CollectionProcessor. The first loop only sums sizes and
		/// must mirror the writing loop step for step, or Array.Copy will overrun the buffer or
		/// leave trailing zero bytes.
		/// </summary>
		internal static void FillTemplate()
		{
			// The header is one marker byte plus a 4-byte record count.
			int offset = 0;
			offset++;
			offset += 4;
			// Each record is 46 fixed bytes plus its five string payloads. The fixed part is five
			// 2-byte string lengths, two flag bytes, 4+4+8+4+8 numeric bytes, and 2+4 for the
			// timestamp. Example: five strings of 2 bytes each give 46 + 10 = 56 bytes.
			for (int i = 0; i < DicInterpreterPool.m_CollectionProcessor.Count; i++)
			{
				byte[] bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[i]._StrategyProcessor);
				int length = bytes.Length;
				offset += 2;
				offset += length;
				bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[i].m_ConnectionProcessor);
				length = bytes.Length;
				offset += 2;
				offset += length;
				bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[i].m_AuthenticationProcessor);
				length = bytes.Length;
				offset += 2;
				offset += length;
				offset++;
				bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[i].m_ServerProcessor);
				length = bytes.Length;
				offset += 2;
				offset += length;
				offset += 4;
				offset += 4;
				offset += 8;
				offset++;
				offset += 4;
				offset += 8;
				bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[i].m_AdapterProcessor);
				length = bytes.Length;
				offset += 2;
				offset += length;
				offset += 2;
				offset += 4;
			}
			byte[] array = new byte[offset];
			offset = 0;
			// Marker byte set to 1. RateTemplate skips this byte without checking it.
			array[0] = 1;
			offset++;
			// The count keeps all 4 bytes here, unlike the 2-byte counts in the other two formats.
			// RateTemplate reads it back with ToInt32.
			Array.Copy(BitConverter.GetBytes(DicInterpreterPool.m_CollectionProcessor.Count), 0, array, offset, 4);
			offset += 4;
			for (int j = 0; j < DicInterpreterPool.m_CollectionProcessor.Count; j++)
			{
				byte[] bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[j]._StrategyProcessor);
				int length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, array, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, array, offset, bytes.Length);
				offset += length;
				bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[j].m_ConnectionProcessor);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, array, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, array, offset, bytes.Length);
				offset += length;
				bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[j].m_AuthenticationProcessor);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, array, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, array, offset, bytes.Length);
				offset += length;
				// Flags take one byte each: 1 for true, 0 for false. The reader treats only the
				// value 1 as true.
				array[offset] = (DicInterpreterPool.m_CollectionProcessor[j]._ExceptionProcessor ? (byte)1 : (byte)0);
				offset++;
				bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[j].m_ServerProcessor);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, array, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, array, offset, bytes.Length);
				offset += length;
				// _FacadeProcessor, _SpecificationProcessor and statusProcessor take 4 bytes, and
				// _RequestProcessor and m_FilterProcessor take 8. RateTemplate reads them as
				// Single and Double in the same order.
				Array.Copy(BitConverter.GetBytes(DicInterpreterPool.m_CollectionProcessor[j]._FacadeProcessor), 0, array, offset, 4);
				offset += 4;
				Array.Copy(BitConverter.GetBytes(DicInterpreterPool.m_CollectionProcessor[j]._SpecificationProcessor), 0, array, offset, 4);
				offset += 4;
				Array.Copy(BitConverter.GetBytes(DicInterpreterPool.m_CollectionProcessor[j]._RequestProcessor), 0, array, offset, 8);
				offset += 8;
				array[offset] = (DicInterpreterPool.m_CollectionProcessor[j].m_ParamsProcessor ? (byte)1 : (byte)0);
				offset++;
				Array.Copy(BitConverter.GetBytes(DicInterpreterPool.m_CollectionProcessor[j].statusProcessor), 0, array, offset, 4);
				offset += 4;
				Array.Copy(BitConverter.GetBytes(DicInterpreterPool.m_CollectionProcessor[j].m_FilterProcessor), 0, array, offset, 8);
				offset += 8;
				bytes = Encoding.Unicode.GetBytes(DicInterpreterPool.m_CollectionProcessor[j].m_AdapterProcessor);
				length = bytes.Length;
				Array.Copy(BitConverter.GetBytes(length), 0, array, offset, 2);
				offset += 2;
				Array.Copy(bytes, 0, array, offset, bytes.Length);
				offset += length;
				// The timestamp is split into a day offset from SYBeginDate (cast to short, 2
				// bytes) and the seconds since midnight of that timestamp (4 bytes). RateTemplate
				// rebuilds it as SYBeginDate plus the days plus the seconds.
				Array.Copy(BitConverter.GetBytes((short)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, DicInterpreterPool.m_CollectionProcessor[j]._WriterProcessor)), 0, array, offset, 2);
				offset += 2;
				ContextIssuerDeSerializer collectionProcessor = DicInterpreterPool.m_CollectionProcessor[j];
				Array.Copy(BitConverter.GetBytes((int)collectionProcessor._WriterProcessor.TimeOfDay.TotalSeconds), 0, array, offset, 4);
				offset += 4;
			}
			FileStream fileStream = null;
			try
			{
				// If the file cannot be created, the method returns and nothing is written.
				fileStream = new FileStream(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(95868000 ^ 96088124), FileMode.Create);
			}
			catch (Exception)
			{
				return;
			}
			fileStream.Position = 0L;
			fileStream.Write(array, 0, array.Length);
			fileStream.Flush();
			fileStream.Close();
		}
		/// <summary>
		/// Rebuilds DicInterpreterPool.m_CollectionProcessor from the file written by FillTemplate.
		/// Unlike the other two readers, it clears the list first, so a missing or empty file
		/// leaves it empty.
		/// </summary>
		internal static void RateTemplate()
		{
			DicInterpreterPool.m_CollectionProcessor = new List<ContextIssuerDeSerializer>();
			string path = AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264964772);
			if (!File.Exists(path))
			{
				return;
			}
			FileStream fileStream = new FileStream(path, FileMode.Open);
			if (!(fileStream.Length > 0L))
			{
				fileStream.Close();
				return;
			}
			byte[] array = new byte[fileStream.Length];
			fileStream.Position = 0L;
			fileStream.Read(array, 0, array.Length);
			fileStream.Close();
			int offset = 0;
			// Skips the marker byte written by FillTemplate without checking its value.
			offset++;
			int count = BitConverter.ToInt32(array, offset);
			offset += 4;
			for (int i = 0; i < count; i++)
			{
				// Records are appended in file order with no duplicate merging, unlike the other
				// two readers.
				ContextIssuerDeSerializer contextIssuerDeSerializer = default(ContextIssuerDeSerializer);
				// Each string length is read as a signed Int16 byte count, and the bytes that
				// follow are decoded as UTF-16.
				int length = (int)BitConverter.ToInt16(array, offset);
				offset += 2;
				contextIssuerDeSerializer._StrategyProcessor = Encoding.Unicode.GetString(array, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(array, offset);
				offset += 2;
				contextIssuerDeSerializer.m_ConnectionProcessor = Encoding.Unicode.GetString(array, offset, length);
				offset += length;
				length = (int)BitConverter.ToInt16(array, offset);
				offset += 2;
				contextIssuerDeSerializer.m_AuthenticationProcessor = Encoding.Unicode.GetString(array, offset, length);
				offset += length;
				contextIssuerDeSerializer._ExceptionProcessor = (array[offset] == 1);
				offset++;
				length = (int)BitConverter.ToInt16(array, offset);
				offset += 2;
				contextIssuerDeSerializer.m_ServerProcessor = Encoding.Unicode.GetString(array, offset, length);
				offset += length;
				contextIssuerDeSerializer._FacadeProcessor = BitConverter.ToSingle(array, offset);
				offset += 4;
				contextIssuerDeSerializer._SpecificationProcessor = BitConverter.ToSingle(array, offset);
				offset += 4;
				contextIssuerDeSerializer._RequestProcessor = BitConverter.ToDouble(array, offset);
				offset += 8;
				contextIssuerDeSerializer.m_ParamsProcessor = (array[offset] == 1);
				offset++;
				contextIssuerDeSerializer.statusProcessor = BitConverter.ToSingle(array, offset);
				offset += 4;
				contextIssuerDeSerializer.m_FilterProcessor = BitConverter.ToDouble(array, offset);
				offset += 8;
				length = (int)BitConverter.ToInt16(array, offset);
				offset += 2;
				contextIssuerDeSerializer.m_AdapterProcessor = Encoding.Unicode.GetString(array, offset, length);
				offset += length;
				// First sets the date from the stored day offset, then adds the stored
				// seconds-of-day to restore the time.
				contextIssuerDeSerializer._WriterProcessor = mdlRunFormula2.SYBeginDate.AddDays((double)BitConverter.ToInt16(array, offset));
				offset += 2;
				contextIssuerDeSerializer._WriterProcessor = contextIssuerDeSerializer._WriterProcessor.AddSeconds((double)BitConverter.ToInt32(array, offset));
				offset += 4;
				DicInterpreterPool.m_CollectionProcessor.Add(contextIssuerDeSerializer);
			}
		}
	}
}
