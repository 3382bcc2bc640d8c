/*
 * Regroups a series of bars into bars of fixed volume, and works out how many seconds remain until
 * the bar holding a given time closes within a trading day's sessions. AssetError walks the input
 * in order, adding each bar's volume to the last output bar until that bar fills or the trade date
 * changes, and spills any excess into new bars stamped one millisecond apart. AwakeError adds up
 * session lengths from mdlRunFormula2.GetDateTimePeriod to find the seconds elapsed up to the
 * time, then finds where the current bar of the given period ends. The partial class also holds
 * shared static fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mentor.Definitions;

namespace mentor.Mappers
{
	internal sealed partial class ServerMappingMapper
	{
		/// <summary>
		/// Output bars never hold more than volumePerBar volume, and none spans two trade dates.
		/// The input list is only read, despite being passed by ref.
		/// </summary>
		internal static System.Collections.Generic.List<struBarData> AssetError(ref System.Collections.Generic.List<struBarData> bars, int volumePerBar)
		{
			var result = new System.Collections.Generic.List<struBarData>();
			var bar = new struBarData();
			int room = 0;
			int taken = 0;
			int remaining = 0;
			int offsetMs = 0;
			var count = bars.Count;
			for (int index = 0; index < count; index++)
			{
				// A new output bar starts when the result is empty, when the trade date changes,
				// or when the last bar is already full. Otherwise volume keeps going into the last
				// bar.
				if (result.Count <= 0 || result[result.Count - 1].BeginTradeDate != bars[index].BeginTradeDate || result[result.Count - 1].TradeVol >= volumePerBar)
				{
					bar = default(struBarData);
					bar.BeginDateTime = bars[index].BeginDateTime;
					bar.EndDateTime = bars[index].BeginDateTime;
					bar.DataBeginDateTime = bar.BeginDateTime;
					bar.DataEndDateTime = bar.EndDateTime;

					bar.BeginTradeDate = bars[index].BeginTradeDate;

					bar.HighPrice = bars[index].HighPrice;
					bar.LowPrice = bars[index].LowPrice;
					bar.OpenPrice = bars[index].OpenPrice;
					bar.ClosePrice = bars[index].ClosePrice;
					bar.Amount = 0;
					bar.AveragePrice = bars[index].AveragePrice;
					bar.TradeVol = 0;
					bar.BuyPrice1 = bars[index].BuyPrice1;
					bar.BuyVol1 = bars[index].BuyVol1;
					bar.SellPrice1 = bars[index].SellPrice1;
					bar.SellVol1 = bars[index].SellVol1;

					bar.CurrentPrice = bar.ClosePrice;
					bar.CurrentVol = bar.TradeVol;

					bar.BS = bars[index].BS;
                    result.Add(bar);
				}
				else
				{
					bar = result[result.Count - 1];
				}

				remaining = (int)bars[index].TradeVol;
				offsetMs = 0;

				// Example with volumePerBar 100, last bar at 70 and an input volume of 250: the
				// passes take 30, 100, 100 and 20, leaving three new bars stamped +1, +2 and +3
				// ms.
				do
				{
					//bar.TradeVol未盘满固定线
					room = (int)(volumePerBar - bar.TradeVol);
					if (room >= remaining)
					{
						taken = remaining;
						remaining = 0;
					}
					else
					{
						taken = room;
						remaining -= room;
					}

					// Split bars get distinct end times from the millisecond offset, so several
					// bars made from one input bar keep their order.
					bar.EndDateTime = bars[index].BeginDateTime.AddMilliseconds(offsetMs);
                    bar.DataEndDateTime = bar.EndDateTime;

					bar.HighPrice = System.Math.Max(bar.HighPrice, bars[index].HighPrice);
					bar.LowPrice = System.Math.Min(bar.LowPrice, bars[index].LowPrice);
					bar.ClosePrice = bars[index].ClosePrice;
					bar.TradeVol += taken;
					bar.OpenInt = bars[index].OpenInt;
					// Amount sums the input average price times the volume taken, so AveragePrice
					// is volume-weighted. The guard skips the division while the bar's volume is
					// still zero.
					bar.Amount += bars[index].AveragePrice * taken;
					if (bar.TradeVol > 0)
						bar.AveragePrice = (float)(bar.Amount / bar.TradeVol);
					bar.BuyPrice1 = bars[index].BuyPrice1;
					bar.BuyVol1 = bars[index].BuyVol1;
					bar.SellPrice1 = bars[index].SellPrice1;
					bar.SellVol1 = bars[index].SellVol1;

					bar.CurrentPrice = bar.ClosePrice;
					bar.CurrentVol = bar.TradeVol;

					bar.BS = bars[index].BS;

					// bar is a working copy, so it is written back to keep the list current before
					// any spill bar is added.
					result[result.Count - 1] = bar;

					if (remaining > 0)
					{
						//超过固定线的另开一根线
						bar = default(struBarData);

						offsetMs += 1;
						bar.BeginDateTime = bars[index].BeginDateTime.AddMilliseconds(offsetMs);
						bar.EndDateTime = bar.BeginDateTime;
						bar.DataBeginDateTime = bar.BeginDateTime;
						bar.DataEndDateTime = bar.EndDateTime;

						bar.BeginTradeDate = bars[index].BeginTradeDate;

						bar.HighPrice = bars[index].HighPrice;
						bar.LowPrice = bars[index].LowPrice;
						bar.OpenPrice = bars[index].OpenPrice;
						bar.ClosePrice = bars[index].ClosePrice;
						bar.Amount = 0;
						bar.AveragePrice = bars[index].AveragePrice;
						bar.TradeVol = 0;
						bar.OpenInt = bars[index].OpenInt;
						bar.BuyPrice1 = bars[index].BuyPrice1;
						bar.BuyVol1 = bars[index].BuyVol1;
						bar.SellPrice1 = bars[index].SellPrice1;
						bar.SellVol1 = bars[index].SellVol1;

						bar.CurrentPrice = bar.ClosePrice;
						bar.CurrentVol = bar.TradeVol;

						bar.BS = bars[index].BS;
						result.Add(bar);
					}
					else
					{
						break;
					}
				} while (true);
			}

			return result;
		}

		internal static int AwakeError(string code, int startsecond, System.DateTime tradeDate, float period, System.DateTime time)
		{
			struDateTimePeriod[] periods = mdlRunFormula2.GetDateTimePeriod(startsecond, tradeDate);
			int elapsed = 0;
			int barLength, barIndex, barEnd, total;
			for (int i = 0; i < periods.Length; i++)
			{
				// A time counts as inside a session up to one minute past m_ValWrapper. Its
				// seconds from _ConfigWrapper are clamped to 0 through m_StructWrapper − 1. Each
				// earlier session adds its full m_StructWrapper.
				if (time < periods[i].m_ValWrapper.AddMinutes(1.0))
				{
					int seconds = (int)mdlRunFormula2.DateDiff(enumDateInterval.Second, periods[i]._ConfigWrapper, time);
					seconds = seconds < 0 ? 0 : seconds;
					seconds = seconds >= periods[i].m_StructWrapper ? periods[i].m_StructWrapper - 1 : seconds;
					elapsed += seconds;
					break;
				}
				else
				{
					elapsed += periods[i].m_StructWrapper;
				}
			}

			// Example: a period of 5 gives barLength 300. With 710 seconds elapsed, barIndex is 2
			// and barEnd is 900, so 190 is returned.
			if (period < 1)
			{
				barLength = (int)System.Math.Round(period * 1000);
			}
			else
			{
				barLength = (int)System.Math.Round(period * 60);
			}

			barIndex = (elapsed / barLength);
			barEnd = barLength * (barIndex + 1);
			total = 0;
			for (int j = 0; j < periods.Length; j++)
			{
				total += periods[j].m_StructWrapper;
			}

			// The last bar of the day is cut short at the total session length, so the result
			// never runs past the close.
			if (barEnd > total)
			{
				barEnd = total;
			}

			return barEnd - elapsed;
		}

		// ServerMapping module-level variables
		internal static int m_WriterCode = 0;
		internal static int m_InterceptorCode = 0;
		internal static int _ProductCode = 0;
		internal static int _ProducerCode = 0;
		internal static int m_CustomerCode = 0;
		/// <summary>
		/// These DateTime fields are parsed when the type initializes. A string that fails to parse
		/// would make the first use of the class throw.
		/// </summary>
		internal static System.DateTime collectionCode = System.DateTime.Parse(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223751037));
		internal static System.DateTime _InvocationCode = System.DateTime.Parse(PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487960437));
		internal static System.DateTime _DispatcherCode = System.DateTime.Parse(PublisherConsumer.CollectWrapper(~-58467288 ^ 58542401));
		internal static byte _ReaderCode = 0;
		internal static struContract[] m_InstanceCode = new struContract[0];
		internal static System.DateTime _MethodCode = System.DateTime.Parse(PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093627431));
		internal static byte _AdvisorCode = 0;
		internal static System.TimeSpan[] _ModelCode = new System.TimeSpan[0];
		internal static byte configurationCode = 0;
		internal static int _RegistryCode = 1;
		/// <summary>
		/// Copied from mdlRunFormula2.SYBeginDate at type initialization, not read live.
		/// </summary>
		internal static System.DateTime _BroadcasterCode = mdlRunFormula2.SYBeginDate;
		internal static bool _WorkerCode = false;
		internal static System.DateTime _ProxyCode = System.DateTime.Parse(PublisherConsumer.CollectWrapper(1778028235 ^ 1778002291));
	}
}
