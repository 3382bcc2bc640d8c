/*
 * Tracks margin usage over time and throttles repeated orders. ResetIdentifier reads the static
 * _ServerParser list, orders the entry and exit times of its items, and sums their margins per
 * trade date. InterruptIdentifier records the last order time for a sub-task and instrument pair.
 * ValidateIdentifier then uses that time to allow or refuse a new order.
 */
using mentor.Wrappers;
using mentor.Workers;


using System;
using System.Collections.Generic;




using System.Linq;




using System.Security.Cryptography;



using System.Threading;



using System.Windows.Forms;


using System.Xml.Serialization;




namespace mentor.Consumers
{
	internal class ListenerListenerConsumer
	{



		internal static bool testsParser = false;

		internal static int[] _BaseParser;

		internal static System.Threading.ManualResetEvent m_StrategyParser = new System.Threading.ManualResetEvent(false);


		internal static bool[] connectionParser;

		internal static bool _AuthenticationParser = false;

		/// <summary>
		/// Source list for ResetIdentifier, which needs it non-null; each item gives an entry time,
		/// an exit time and a margin amount.
		/// </summary>
		internal static List<struOptimizeFinish> _ServerParser;

		internal static object _ExceptionParser = new object();

		internal static List<PublisherPropertyWrapper> facadeParser;


		/// <summary>
		/// Returns one record per trade date holding the highest total margin open at any event on
		/// that date; an empty source list gives an empty result.
		/// </summary>
		internal static List<PublisherPropertyWrapper> ResetIdentifier()
		{
			List<BaseContextWorker> list = new List<BaseContextWorker>();
			for (int i = 0; i < _ServerParser.Count; i++)
			{
				BaseContextWorker baseContextWorker = new BaseContextWorker();
				baseContextWorker.m_GlobalParser = false;
				baseContextWorker.m_ObjectParser = i;
				baseContextWorker.schemaParser = _ServerParser[i].EntryDateTime;
				baseContextWorker._PolicyParser = _ServerParser[i].MarginAmount;
				if (list.Count > 0)
				{
					int num = list.Count - 1;
					// Insertion sort by time: a new event goes before any event with an equal
					// time. Example: item 0 (margin 100, 9:00 to 10:00) and item 1 (margin 50,
					// 10:00 to 11:00) sort as entry0, entry1, exit0, exit1. Totals run 100, 150,
					// 50, 0, so the touching trades count as overlapping with a peak of 150.
					while (num >= 0 && list[num].schemaParser >= baseContextWorker.schemaParser)
					{
						num--;
					}
					if (num < 0)
					{
						list.Insert(0, baseContextWorker);
					}
					else
					{
						list.Insert(num + 1, baseContextWorker);
					}
				}
				else
				{
					list.Add(baseContextWorker);
				}
				BaseContextWorker baseContextWorker2 = new BaseContextWorker();
				baseContextWorker2.m_GlobalParser = true;
				baseContextWorker2.m_ObjectParser = i;
				baseContextWorker2.schemaParser = _ServerParser[i].ExitDateTime;
				baseContextWorker2._PolicyParser = _ServerParser[i].MarginAmount;
				if (list.Count > 0)
				{
					int num = list.Count - 1;
					while (num >= 0 && list[num].schemaParser >= baseContextWorker2.schemaParser)
					{
						num--;
					}
					if (num < 0)
					{
						list.Insert(0, baseContextWorker2);
					}
					else
					{
						list.Insert(num + 1, baseContextWorker2);
					}
				}
				else
				{
					list.Add(baseContextWorker2);
				}
			}
			List<PublisherPropertyWrapper> list2 = new List<PublisherPropertyWrapper>();
			if (list.Count <= 0)
			{
				return list2;
			}
			BaseContextWorker baseContextWorker3 = list[0];
			// Events are grouped by the trade date that getTradeDate maps each event's calendar
			// date to, starting with the earliest event's.
			DateTime date = mdlRunFormula2.getTradeDate(baseContextWorker3.schemaParser.Date);
			double num2 = 0.0;
			double num3 = 0.0;
			for (int j = 0; j < list.Count; j++)
			{
				baseContextWorker3 = list[j];
				DateTime tradeDate = mdlRunFormula2.getTradeDate(baseContextWorker3.schemaParser.Date);
				// When the trade date changes, the finished date's peak is emitted and the peak
				// restarts. The running total num2 carries over, so margin still open counts
				// toward the new date.
				if (date != tradeDate)
				{
					PublisherPropertyWrapper item = new PublisherPropertyWrapper();
					item.indexerParser = date;
					item._TokenizerParser = num3;
					list2.Add(item);
					date = tradeDate;
					num3 = 0.0;
				}
				// Entry events add their margin; exit events remove it.
				if (!list[j].m_GlobalParser)
				{
					num2 += list[j]._PolicyParser;
				}
				else
				{
					num2 -= list[j]._PolicyParser;
				}
				num3 = Math.Max(num3, num2);
			}
			// The last group has no following date change, so its peak is added here.
			list2.Add(new PublisherPropertyWrapper { indexerParser = date, _TokenizerParser = num3 });


			return list2;
		}


		/// <summary>
		/// Sets the last order time for the (col, proc) pair, updating the first matching entry or
		/// appending one if none matches.
		/// </summary>
		internal static void InterruptIdentifier(objOptimizeMulti ident, string col, string proc, DateTime second2)
		{
			int num = 0;
			while (num < ident._FilterParser.Count)
			{
				if (ident._FilterParser[num].SubTaskName != col || ident._FilterParser[num].InstrumentID != proc)
				{
					num++;
					continue;
				}
				// The entry is copied out, changed and stored back by index, which keeps the
				// change in the list when the element type is a struct.
				struLastOrderDateTime value = ident._FilterParser[num];
				value.LastOrderDateTime = second2;
				ident._FilterParser[num] = value;
				break;
			}
			if (num >= ident._FilterParser.Count)
			{
				struLastOrderDateTime item = default(struLastOrderDateTime);
				item.SubTaskName = col;
				item.InstrumentID = proc;
				item.LastOrderDateTime = second2;
				ident._FilterParser.Add(item);
			}
		}
		/// <summary>
		/// Refuses (col, proc) pairs listed in m_RequestParser. Also refuses a pair whose recorded
		/// last order is under visitor2_counter seconds before last3. Unrecorded pairs are allowed.
		/// </summary>
		internal static bool ValidateIdentifier(objOptimizeMulti def, string ord, string control, int visitor2_counter, DateTime last3)
		{
			for (int i = 0; i < def.m_RequestParser.Count; i++)
			{
				if (def.m_RequestParser[i].SubTaskName == ord && def.m_RequestParser[i].InstrumentID == control)
				{
					return false;
				}
			}
			for (int j = 0; j < def._FilterParser.Count; j++)
			{
				if (def._FilterParser[j].SubTaskName == ord && def._FilterParser[j].InstrumentID == control)
				{
					DateTime dateTime = last3;
					struLastOrderDateTime struLastOrderDateTime = def._FilterParser[j];
					// Example: last order 10:00:00 with 30 seconds gives false at 10:00:20 and
					// true at 10:00:30, since the comparison is strict.
					if (dateTime < struLastOrderDateTime.LastOrderDateTime.AddSeconds(visitor2_counter))
					{
						return false;
					}
					return true;
				}
			}
			return true;
		}
	}
}
