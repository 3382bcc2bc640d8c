/*
 * Turns a stream of ticks into lists of price bars (candles) for charts and formulas.
 * updateBarData picks a builder from the draw type and TimePeriod. Each builder skips ticks with
 * no traded volume, then either merges the tick into the last bar or appends new bars. struBarData
 * is a value type, so every merge copies the last bar out, changes it, and writes it back into the
 * list. The minute builder uses GetDateTimePeriod, CancelDic, PopDic and LogoutDic to number
 * trading minutes across a product's sessions. Those helpers read the shared Product table; the
 * week builder reads SYBeginDate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace mentor;

public partial class mdlRunFormula2
{
	public static System.DateTime CurrentDateTime;

	public static bool IsNoteCurrent;

	internal static System.Reflection.Assembly systemTemplate;

	// The fonts and the row height start as the display dialog's defaults (its font reset and its
	// row-height box); the scheme routines set only colours.
	public static System.Drawing.Font TxtFont = new System.Drawing.Font("Microsoft YaHei UI", 10.5f);

	public static System.Drawing.Font NumberFont = new System.Drawing.Font("Microsoft YaHei UI", 10.5f);

	public static System.Drawing.Font BuySellFont = new System.Drawing.Font("Microsoft YaHei", 15);

	public static int BoardRowHeight = 25;

	public static string PriceColorType;

	public static System.Drawing.Color PriceColorDown;

	public static System.Drawing.Color PriceColorEqual;

	public static System.Drawing.Color PriceColorUp;

	public static System.Drawing.Color TxtColor;

	public static System.Drawing.Color NumberColor;

	public static System.Drawing.Color BackColor;

	public static System.Drawing.Color FrameColor1;

	public static System.Drawing.Color FrameColor2;

	public static System.Drawing.Color GridColor;

	public static System.Drawing.Color CoorValueColor;

	public static int FormulaDefaultQty;

	/// <summary>
	/// Dispatches one tick to a bar builder. The four DrawType checks are separate ifs, not
	/// else-ifs, and each compares against a string returned by CollectWrapper. The caller's bar
	/// list is changed in place and nothing is returned.
	/// </summary>
	public static void updateBarData(int ProductIndex, struTickData TickData, float Last_DayHighPrice, float Last_DayLowPrice, string DrawType, float TimePeriod, System.Collections.Generic.List<struBarData> BarData)
	{
		// Time-based bars. Inside this branch TimePeriod is read in minutes: 1440 is one day, and
		// UpdateMultiDayBars divides by 1440 to get a day count.
		if (DrawType == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169760258))
		{
			// -2 and -1 are sentinel periods, not lengths, so they must be tested before the >
			// 1440 check.
			if ((double)TimePeriod == -2.0)
			{
				InitDic(TickData, Last_DayHighPrice, Last_DayLowPrice, BarData);
			}
			else if ((double)TimePeriod == -1.0)
			{
				UpdateWeekBars(TickData, Last_DayHighPrice, Last_DayLowPrice, BarData);
			}
			else if ((double)TimePeriod > 1440.0)
			{
				// Only periods strictly greater than 1440 reach here, so (int)period / 1440 in
				// UpdateMultiDayBars is at least 1 and never divides by zero.
				UpdateMultiDayBars(ProductIndex, TickData, Last_DayHighPrice, Last_DayLowPrice, TimePeriod, BarData);
			}
			else
			{
				// Every remaining period, including zero, fractional and other negative values,
				// goes to UpdatePeriodBars.
				UpdatePeriodBars(ProductIndex, TickData, Last_DayHighPrice, Last_DayLowPrice, TimePeriod, BarData);
			}
		}
		if (DrawType == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169761566))
		{
			// This draw type ignores TimePeriod and builds one bar per trading minute, filling any
			// skipped minutes with flat bars.
			UpdateMinuteBars(ProductIndex, TickData, Last_DayHighPrice, Last_DayLowPrice, BarData);
		}
		if (DrawType == mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654081932))
		{
			AddTickBar(TickData, BarData);
		}
		// In the volume branch TimePeriod is passed as the volume capacity of each bar, not a time
		// length.
		if (DrawType == mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842630576))
		{
			UpdateVolumeBars(TickData, Last_DayHighPrice, Last_DayLowPrice, TimePeriod, BarData);
		}
	}

	/// <summary>
	/// Builds bars that each hold barVolume units of traded volume. One tick can fill the current
	/// bar and spill into several new ones. Bars never cross a trade date, because a new trade date
	/// always starts a fresh bar.
	/// </summary>
	private static void UpdateVolumeBars(struTickData tick, float lastDayHigh, float lastDayLow, float barVolume, System.Collections.Generic.List<struBarData> bars)
	{
		// A tick with zero volume changes no bar. Every builder in this class returns early on
		// zero volume.
		if ((double)tick.TradeVol == 0.0)
		{
			return;
		}
		struBarData item = default(struBarData);
		float room = 0f;
		float take = 0f;
		float remaining = 0f;
		int offset = 0;
		// Opens an empty bar when the list is empty or the last bar belongs to another trade date.
		// Its TradeVol and Amount start at 0 so the loop below can fill it like any other bar.
		if (bars.Count <= 0 || bars[bars.Count - 1].BeginTradeDate != tick.TradeDate)
		{
			item = default(struBarData);
			item.BeginDateTime = tick.ActionDateTime;
			item.EndDateTime = tick.ActionDateTime;
			item.DataBeginDateTime = item.BeginDateTime;
			item.DataEndDateTime = item.EndDateTime;
			item.BeginTradeDate = tick.TradeDate;
			item.EndTradeDate = tick.TradeDate;
			// High rule shared by all builders: a lastDayHigh of 0 means no reference, so the
			// tick's own HighPrice is used. Otherwise, when the tick's DayHighPrice is above
			// lastDayHigh, DayHighPrice is used instead. For example, lastDayHigh 100,
			// DayHighPrice 102 and HighPrice 101 give a high of 102. The low rule mirrors this
			// with DayLowPrice below lastDayLow.
			if ((double)lastDayHigh == 0.0)
			{
				item.HighPrice = tick.HighPrice;
			}
			else
			{
				item.HighPrice = ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice);
			}
			if ((double)lastDayLow == 0.0)
			{
				item.LowPrice = tick.LowPrice;
			}
			else
			{
				item.LowPrice = ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice);
			}
			item.OpenPrice = tick.OpenPrice;
			item.ClosePrice = tick.ClosePrice;
			item.Amount = 0.0;
			item.TradeVol = 0f;
			item.AveragePrice = tick.AveragePrice;
			item.BuyPrice1 = tick.BuyPrice1;
			item.BuyVol1 = tick.BuyVol1;
			item.SellPrice1 = tick.SellPrice1;
			item.SellVol1 = tick.SellVol1;
			item.CurrentPrice = item.ClosePrice;
			item.CurrentVol = item.TradeVol;
			item.BS = tick.BS;
			bars.Add(item);
		}
		else
		{
			item = bars[bars.Count - 1];
		}
		// Splits the tick volume across bars. Example: barVolume 100, last bar at 80, tick volume
		// 150. First 20 fills the last bar (130 left). Then a new bar takes 100 (30 left). Then
		// another new bar takes 30 and the loop stops.
		remaining = tick.TradeVol;
		offset = 0;
		while (true)
		{
			// room is the space left in the current bar. If it covers the rest of the tick, all of
			// it is taken and remaining becomes 0.
			room = barVolume - item.TradeVol;
			if ((double)room >= (double)remaining)
			{
				take = remaining;
				remaining = 0f;
			}
			else
			{
				take = room;
				remaining -= room;
			}
			// Each bar split off the same tick is stamped offset milliseconds after the tick time.
			// In the example above the three bars end at +0, +1 and +2 ms, so their times stay
			// distinct and ordered.
			item.EndDateTime = tick.ActionDateTime.AddMilliseconds(offset);
			item.DataEndDateTime = item.EndDateTime;
			item.EndTradeDate = tick.TradeDate;
			if ((double)lastDayHigh == 0.0)
			{
				item.HighPrice = System.Math.Max(item.HighPrice, tick.HighPrice);
			}
			else
			{
				item.HighPrice = System.Math.Max(item.HighPrice, ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice));
			}
			if ((double)lastDayLow == 0.0)
			{
				item.LowPrice = System.Math.Min(item.LowPrice, tick.LowPrice);
			}
			else
			{
				item.LowPrice = System.Math.Min(item.LowPrice, ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice));
			}
			item.ClosePrice = tick.ClosePrice;
			item.TradeVol += take;
			item.OpenInt = tick.OpenInt;
			// Amount adds the tick's average price times the volume placed in this bar.
			// AveragePrice is then the volume-weighted mean, and the zero check guards the
			// division.
			item.Amount += tick.AveragePrice * take;
			if (item.TradeVol != 0)
				item.AveragePrice = (float)(item.Amount / (double)item.TradeVol);
			item.BuyPrice1 = tick.BuyPrice1;
			item.BuyVol1 = tick.BuyVol1;
			item.SellPrice1 = tick.SellPrice1;
			item.SellVol1 = tick.SellVol1;
			item.CurrentPrice = item.ClosePrice;
			item.CurrentVol = item.TradeVol;
			item.BS = tick.BS;
			// Writes the modified copy back into the list; without this, the changes would be lost
			// because item is a copy.
			bars[bars.Count - 1] = item;
			if (!((double)remaining > 0.0))
			{
				break;
			}
			// Reached only while volume is left over. A new bar is opened with zero volume and
			// appended, and the next pass of the loop fills it.
			item = default(struBarData);
			offset++;
			item.BeginDateTime = tick.ActionDateTime.AddMilliseconds(offset);
			item.EndDateTime = item.BeginDateTime;
			item.DataBeginDateTime = item.BeginDateTime;
			item.DataEndDateTime = item.EndDateTime;
			item.BeginTradeDate = tick.TradeDate;
			item.EndTradeDate = tick.TradeDate;
			if ((double)lastDayHigh == 0.0)
			{
				item.HighPrice = tick.HighPrice;
			}
			else
			{
				item.HighPrice = ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice);
			}
			if ((double)lastDayLow == 0.0)
			{
				item.LowPrice = tick.LowPrice;
			}
			else
			{
				item.LowPrice = ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice);
			}
			item.OpenPrice = tick.OpenPrice;
			item.ClosePrice = tick.ClosePrice;
			item.Amount = 0.0;
			item.TradeVol = 0f;
			item.AveragePrice = tick.AveragePrice;
			item.OpenInt = tick.OpenInt;
			item.BuyPrice1 = tick.BuyPrice1;
			item.BuyVol1 = tick.BuyVol1;
			item.SellPrice1 = tick.SellPrice1;
			item.SellVol1 = tick.SellVol1;
			item.CurrentPrice = item.ClosePrice;
			item.CurrentVol = item.TradeVol;
			item.BS = tick.BS;
			bars.Add(item);
		}
	}

	/// <summary>
	/// Keeps one bar per trading minute, where minutes are numbered across the product's sessions
	/// for the tick's trade date. A tick in the same minute and trade date as the last bar is
	/// merged into it. Otherwise, flat zero-volume bars at the last close fill every skipped minute
	/// before the new bar is added.
	/// </summary>
	private static void UpdateMinuteBars(int productIndex, struTickData tick, float lastDayHigh, float lastDayLow, System.Collections.Generic.List<struBarData> bars)
	{
		if ((double)tick.TradeVol == 0.0)
		{
			return;
		}
		float lastClose = 0f;
		float lastOpenInt = 0f;
		System.DateTime lastTradeDate;
		int lastIndex = default(int);
		float lastBuyPrice = default(float);
		float lastSellPrice = default(float);
		float lastBuyVol = default(float);
		float lastSellVol = default(float);
		byte lastBS = default(byte);
		int count = bars.Count;
		// Session windows for the tick's trade date. The last bar's index below is also measured
		// against these windows, even if that bar belongs to an earlier date.
		struDateTimePeriod[] dateTimePeriod = GetDateTimePeriod(productIndex, tick.TradeDate);
		if (count > 0)
		{
			lastTradeDate = bars[count - 1].BeginTradeDate;
			lastIndex = CancelDic(dateTimePeriod, bars[count - 1].BeginDateTime);
			lastClose = bars[count - 1].ClosePrice;
			lastOpenInt = bars[count - 1].OpenInt;
			lastBuyPrice = bars[count - 1].BuyPrice1;
			lastBuyVol = bars[count - 1].BuyVol1;
			lastSellPrice = bars[count - 1].SellPrice1;
			lastSellVol = bars[count - 1].SellVol1;
			lastBS = bars[count - 1].BS;
		}
		else
		{
			// With no bars yet, lastIndex -1 makes filling start at minute 0, and the flat fill
			// bars take the tick's OpenPrice as their price.
			lastTradeDate = tick.TradeDate;
			lastIndex = -1;
			lastClose = tick.OpenPrice;
			lastOpenInt = tick.OpenInt;
			lastBuyPrice = tick.BuyPrice1;
			lastBuyVol = tick.BuyVol1;
			lastSellPrice = tick.SellPrice1;
			lastSellVol = tick.SellVol1;
			lastBS = tick.BS;
		}
		int currentIndex = CancelDic(dateTimePeriod, tick.ActionDateTime);
		// All three conditions are needed: equal minute indexes on different trade dates are
		// different bars.
		if (count > 0 && lastIndex == currentIndex && lastTradeDate == tick.TradeDate)
		{
			struBarData struBarData = bars[count - 1];
			// Extends the bar's data span to the tick time if it is later. The span never shrinks.
			struBarData.DataEndDateTime = ((!(struBarData.DataEndDateTime > tick.ActionDateTime)) ? tick.ActionDateTime : struBarData.DataEndDateTime);
			struBarData.EndTradeDate = tick.TradeDate;
			if ((double)lastDayHigh == 0.0)
			{
				struBarData.HighPrice = System.Math.Max(struBarData.HighPrice, tick.HighPrice);
			}
			else
			{
				struBarData.HighPrice = System.Math.Max(struBarData.HighPrice, ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice));
			}
			if ((double)lastDayLow == 0.0)
			{
				struBarData.LowPrice = System.Math.Min(struBarData.LowPrice, tick.LowPrice);
			}
			else
			{
				struBarData.LowPrice = System.Math.Min(struBarData.LowPrice, ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice));
			}
			struBarData.ClosePrice = tick.ClosePrice;
			struBarData.TradeVol += tick.TradeVol;
			struBarData.Amount += tick.AveragePrice * tick.TradeVol;
			if (struBarData.TradeVol != 0)
				struBarData.AveragePrice = (float)(struBarData.Amount / (double)struBarData.TradeVol);
			struBarData.OpenInt = tick.OpenInt;
			struBarData.BuyPrice1 = tick.BuyPrice1;
			struBarData.BuyVol1 = tick.BuyVol1;
			struBarData.SellPrice1 = tick.SellPrice1;
			struBarData.SellVol1 = tick.SellVol1;
			struBarData.CurrentPrice = struBarData.ClosePrice;
			struBarData.CurrentVol = struBarData.TradeVol;
			struBarData.BS = tick.BS;
			bars[count - 1] = struBarData;
			return;
		}
		// On a new trade date, the rest of the previous date's minutes are first filled with flat
		// bars. Those minutes are numbered with that date's own session windows, from just after
		// the last bar up to LogoutDic's last index.
		if (lastTradeDate != tick.TradeDate)
		{
			struDateTimePeriod[] lastPeriods = GetDateTimePeriod(productIndex, lastTradeDate);
			int lastDayIndex = CancelDic(lastPeriods, bars[count - 1].BeginDateTime);
			int lastDayMaxIndex = LogoutDic(lastPeriods);
			// The previous date is now complete, so filling for the new date restarts at minute 0.
			lastIndex = -1;
			for (int j = lastDayIndex + 1; j <= lastDayMaxIndex; j++)
			{
				struBarData item = default(struBarData);
				item.BeginDateTime = PopDic(lastPeriods, j);
				// A bar's EndDateTime is set 999 ms after its minute start, as PopDic returns it.
				item.EndDateTime = item.BeginDateTime.AddMilliseconds(999.0);
				item.DataBeginDateTime = item.BeginDateTime;
				item.DataEndDateTime = item.EndDateTime;
				item.OpenPrice = lastClose;
				item.HighPrice = lastClose;
				item.LowPrice = lastClose;
				item.ClosePrice = lastClose;
				item.AveragePrice = lastClose;
				item.TradeVol = 0f;
				item.OpenInt = lastOpenInt;
				item.BeginTradeDate = lastTradeDate;
				item.EndTradeDate = lastTradeDate;
				item.BuyPrice1 = lastBuyPrice;
				item.BuyVol1 = lastBuyVol;
				item.SellPrice1 = lastSellPrice;
				item.SellVol1 = lastSellVol;
				item.CurrentPrice = item.ClosePrice;
				item.CurrentVol = item.TradeVol;
				item.BS = lastBS;
				bars.Add(item);
			}
		}
		// Fills the gap on the current date. Example: last bar at minute 3 and the tick at minute
		// 6 give flat bars for minutes 4 and 5. Then the tick's bar at minute 6 is added after the
		// loop.
		for (int k = lastIndex + 1; k <= currentIndex - 1; k++)
		{
			struBarData item = default(struBarData);
			item.BeginDateTime = PopDic(dateTimePeriod, k);
			item.EndDateTime = item.BeginDateTime.AddMilliseconds(999.0);
			item.DataBeginDateTime = item.BeginDateTime;
			item.DataEndDateTime = item.EndDateTime;
			item.OpenPrice = lastClose;
			item.HighPrice = lastClose;
			item.LowPrice = lastClose;
			item.ClosePrice = lastClose;
			item.AveragePrice = lastClose;
			item.TradeVol = 0f;
			item.OpenInt = lastOpenInt;
			item.BeginTradeDate = tick.TradeDate;
			item.EndTradeDate = tick.TradeDate;
			item.BuyPrice1 = lastBuyPrice;
			item.BuyVol1 = lastBuyVol;
			item.SellPrice1 = lastSellPrice;
			item.SellVol1 = lastSellVol;
			item.CurrentPrice = item.ClosePrice;
			item.CurrentVol = item.TradeVol;
			item.BS = lastBS;
			bars.Add(item);
		}
		// The bar for the tick's own minute, started fresh from the tick's prices and volume.
		struBarData item2 = default(struBarData);
		item2.BeginDateTime = PopDic(dateTimePeriod, currentIndex);
		item2.EndDateTime = item2.BeginDateTime.AddMilliseconds(999.0);
		item2.DataBeginDateTime = item2.BeginDateTime;
		// The data span is widened to include the tick's ActionDateTime and EndDateTime when they
		// fall outside the minute's nominal begin and end.
		item2.DataBeginDateTime = ((item2.DataBeginDateTime < tick.ActionDateTime) ? item2.DataBeginDateTime : tick.ActionDateTime);
		item2.DataEndDateTime = item2.EndDateTime;
		item2.DataEndDateTime = ((item2.DataEndDateTime > tick.EndDateTime) ? item2.DataEndDateTime : tick.EndDateTime);
		item2.OpenPrice = tick.OpenPrice;
		if ((double)lastDayHigh == 0.0)
		{
			item2.HighPrice = tick.HighPrice;
		}
		else
		{
			item2.HighPrice = ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice);
		}
		if ((double)lastDayLow == 0.0)
		{
			item2.LowPrice = tick.LowPrice;
		}
		else
		{
			item2.LowPrice = ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice);
		}
		item2.ClosePrice = tick.ClosePrice;
		item2.Amount = tick.AveragePrice * tick.TradeVol;
		item2.TradeVol = tick.TradeVol;
		item2.AveragePrice = tick.AveragePrice;
		item2.OpenInt = tick.OpenInt;
		item2.BeginTradeDate = tick.TradeDate;
		item2.EndTradeDate = tick.TradeDate;
		item2.BuyPrice1 = tick.BuyPrice1;
		item2.BuyVol1 = tick.BuyVol1;
		item2.SellPrice1 = tick.SellPrice1;
		item2.SellVol1 = tick.SellVol1;
		item2.CurrentPrice = item2.ClosePrice;
		item2.CurrentVol = item2.TradeVol;
		item2.BS = tick.BS;
		bars.Add(item2);
	}

	/// <summary>
	/// Turns a minute index back into a wall-clock time by walking the sessions, each
	/// m_StructWrapper seconds long. Example: sessions 9:00–10:15 (4500 s) and 10:30–11:30. Index
	/// 80 is 4800 s, 300 s past the first session, so the result is 10:35. An index past all
	/// sessions returns default(DateTime).
	/// </summary>
	internal static System.DateTime PopDic(struDateTimePeriod[] periods, int minuteIndex)
	{
		int seconds = 60 * minuteIndex;
		System.DateTime result = default(System.DateTime);
		for (int i = 0; i < periods.Length; i++)
		{
			if (seconds >= periods[i].m_StructWrapper)
			{
				seconds -= periods[i].m_StructWrapper;
				continue;
			}
			result = periods[i]._ConfigWrapper.AddSeconds(seconds);
			break;
		}
		return result;
	}

	/// <summary>
	/// Builds the session windows that apply to a trade date. Each DatePeriod whose
	/// BeginDate..EndDate range contains TradeDate adds one window per TimePeriod. A window runs
	/// from TradeDate plus BeginTime to TradeDate plus EndTime, with m_StructWrapper holding its
	/// length in seconds. If no range matches, the result is an empty array.
	/// </summary>
	public static struDateTimePeriod[] GetDateTimePeriod(int ProductIndex, System.DateTime TradeDate)
	{
		struDateTimePeriod[] array = new struDateTimePeriod[0];
		int dateIndex = -1;
		int timeIndex = -1;
		int newIndex = -1;
		dateIndex = 0;
		while (dateIndex < Product[ProductIndex].DatePeriod.Length)
		{
			// Both range bounds are inclusive; periods outside the range are skipped without
			// adding any window.
			if (!(Product[ProductIndex].DatePeriod[dateIndex].BeginDate <= TradeDate) || !(TradeDate <= Product[ProductIndex].DatePeriod[dateIndex].EndDate))
			{
				dateIndex++;
				continue;
			}
			timeIndex = 0;
			while (timeIndex < Product[ProductIndex].DatePeriod[dateIndex].TimePeriod.Length)
			{
				newIndex = array.Length;
				// The array grows by one element per session, so windows keep the order of the
				// DatePeriod and TimePeriod tables.
				System.Array.Resize(ref array, newIndex + 1);
				// On a Monday, a session with a negative BeginTime is anchored two days earlier.
				// For example, BeginTime -3 h gives Saturday 00:00 minus 3 h, which is Friday
				// 21:00. On other days a negative offset just lands on the previous calendar day.
				if (TradeDate.DayOfWeek == System.DayOfWeek.Monday)
				{
					if (Product[ProductIndex].DatePeriod[dateIndex].TimePeriod[timeIndex].BeginTime < new System.TimeSpan(0L))
					{
						array[newIndex]._ConfigWrapper = TradeDate.AddDays(-2.0).AddMinutes(Product[ProductIndex].DatePeriod[dateIndex].TimePeriod[timeIndex].BeginTime.TotalMinutes);
						array[newIndex].m_ValWrapper = TradeDate.AddDays(-2.0).AddMinutes(Product[ProductIndex].DatePeriod[dateIndex].TimePeriod[timeIndex].EndTime.TotalMinutes);
					}
					else
					{
						array[newIndex]._ConfigWrapper = TradeDate.AddMinutes(Product[ProductIndex].DatePeriod[dateIndex].TimePeriod[timeIndex].BeginTime.TotalMinutes);
						array[newIndex].m_ValWrapper = TradeDate.AddMinutes(Product[ProductIndex].DatePeriod[dateIndex].TimePeriod[timeIndex].EndTime.TotalMinutes);
					}
				}
				else
				{
					array[newIndex]._ConfigWrapper = TradeDate.AddMinutes(Product[ProductIndex].DatePeriod[dateIndex].TimePeriod[timeIndex].BeginTime.TotalMinutes);
					array[newIndex].m_ValWrapper = TradeDate.AddMinutes(Product[ProductIndex].DatePeriod[dateIndex].TimePeriod[timeIndex].EndTime.TotalMinutes);
				}
				// The window length in seconds is truncated to int. CancelDic, PopDic and
				// LogoutDic all count minutes from this value.
				array[newIndex].m_StructWrapper = (int)DateDiff(enumDateInterval.Second, array[newIndex]._ConfigWrapper, array[newIndex].m_ValWrapper);
				timeIndex++;
			}
			dateIndex++;
		}
		return array;
	}

	/// <summary>
	/// Maps a time to its minute index across the sessions by adding the seconds elapsed before it.
	/// Example with the PopDic sessions: 10:20 is past the first end plus one minute, so it counts
	/// 4500 s and clamps to the start of the second session, giving index 75.
	/// </summary>
	internal static int CancelDic(struDateTimePeriod[] periods, System.DateTime time)
	{
		int seconds = 0;
		for (int i = 0; i < periods.Length; i++)
		{
			// The one-minute grace after a session's end keeps a tick stamped just after the close
			// inside that session.
			if (time < periods[i].m_ValWrapper.AddMinutes(1.0))
			{
				int offset = (int)DateDiff(enumDateInterval.Second, periods[i]._ConfigWrapper, time);
				offset = ((offset >= 0) ? offset : 0);
				// Clamps the offset to 0..length-1. A time before a session maps to its first
				// second and a time in the grace minute maps to its last. For example, 10:15:30
				// gives 4499 s, which is index 74.
				offset = ((offset < periods[i].m_StructWrapper) ? offset : (periods[i].m_StructWrapper - 1));
				seconds += offset;
				break;
			}
			seconds += periods[i].m_StructWrapper;
		}
		// A time after every window adds all session lengths. With sessions totalling 8100 s, that
		// gives 8100 / 60 = 135.
		return seconds / 60;
	}

	/// <summary>
	/// Returns the index of the last trading minute: total session seconds minus one, divided by
	/// 60. For 8100 s this is 134. An empty array gives 0, because -1 / 60 truncates to 0.
	/// </summary>
	internal static int LogoutDic(struDateTimePeriod[] periods)
	{
		int seconds = 0;
		for (int i = 0; i < periods.Length; i++)
		{
			seconds += periods[i].m_StructWrapper;
		}
		return (seconds - 1) / 60;
	}

	/// <summary>
	/// One bar per tick with volume, copying the tick's times, prices and book fields without any
	/// merging.
	/// </summary>
	private static void AddTickBar(struTickData tick, System.Collections.Generic.List<struBarData> bars)
	{
		if ((double)tick.TradeVol == 0.0)
		{
			return;
		}
		struBarData item = default(struBarData);
		item.BeginDateTime = tick.ActionDateTime;
		item.EndDateTime = tick.EndDateTime;
		item.DataBeginDateTime = tick.ActionDateTime;
		item.DataEndDateTime = tick.EndDateTime;
		item.BeginTradeDate = tick.TradeDate;
		item.EndTradeDate = tick.TradeDate;
		item.OpenPrice = tick.OpenPrice;
		item.HighPrice = tick.HighPrice;
		item.LowPrice = tick.LowPrice;
		item.ClosePrice = tick.ClosePrice;
		item.AveragePrice = tick.AveragePrice;
		item.TradeVol = tick.TradeVol;
		item.OpenInt = tick.OpenInt;
		item.SellPrice1 = tick.SellPrice1;
		item.SellVol1 = tick.SellVol1;
		item.BuyPrice1 = tick.BuyPrice1;
		item.BuyVol1 = tick.BuyVol1;
		item.CurrentPrice = tick.ClosePrice;
		item.CurrentVol = tick.TradeVol;
		item.BS = tick.BS;
		bars.Add(item);
	}

	/// <summary>
	/// Bars keyed by the start time that DefineDic returns for this period, tick time and trade
	/// date. A tick whose key equals the last bar's BeginDateTime is merged into it; any other key
	/// opens a new bar.
	/// </summary>
	private static void UpdatePeriodBars(int productIndex, struTickData tick, float lastDayHigh, float lastDayLow, float period, System.Collections.Generic.List<struBarData> bars)
	{
		if ((double)tick.TradeVol == 0.0)
		{
			return;
		}
		int count = bars.Count;
		System.DateTime time = DefineDic(productIndex, period, tick.ActionDateTime, tick.TradeDate);
		// The match is exact DateTime equality, and only the last bar is checked, so a tick keyed
		// to an earlier bar opens a new bar.
		if (count > 0 && bars[count - 1].BeginDateTime == time)
		{
			struBarData struBarData = bars[count - 1];
			// Only the data span end moves forward here; EndDateTime stays at the value set when
			// the bar was opened.
			struBarData.DataEndDateTime = ((!(struBarData.DataEndDateTime > tick.EndDateTime)) ? tick.EndDateTime : struBarData.DataEndDateTime);
			struBarData.EndTradeDate = tick.TradeDate;
			if ((double)lastDayHigh == 0.0)
			{
				struBarData.HighPrice = System.Math.Max(struBarData.HighPrice, tick.HighPrice);
			}
			else
			{
				struBarData.HighPrice = System.Math.Max(struBarData.HighPrice, ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice));
			}
			if ((double)lastDayLow == 0.0)
			{
				struBarData.LowPrice = System.Math.Min(struBarData.LowPrice, tick.LowPrice);
			}
			else
			{
				struBarData.LowPrice = System.Math.Min(struBarData.LowPrice, ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice));
			}
			struBarData.ClosePrice = tick.ClosePrice;
			struBarData.TradeVol += tick.TradeVol;
			struBarData.Amount += tick.AveragePrice * tick.TradeVol;
			if (struBarData.TradeVol != 0)
				struBarData.AveragePrice = (float)(struBarData.Amount / (double)struBarData.TradeVol);
			struBarData.OpenInt = tick.OpenInt;
			struBarData.BuyPrice1 = tick.BuyPrice1;
			struBarData.BuyVol1 = tick.BuyVol1;
			struBarData.SellPrice1 = tick.SellPrice1;
			struBarData.SellVol1 = tick.SellVol1;
			struBarData.CurrentPrice = tick.ClosePrice;
			struBarData.CurrentVol = tick.TradeVol;
			struBarData.BS = tick.BS;
			bars[count - 1] = struBarData;
			return;
		}
		// The new bar's EndDateTime comes from UpdateDic, called with the same arguments as
		// DefineDic.
		System.DateTime time2 = UpdateDic(productIndex, period, tick.ActionDateTime, tick.TradeDate);
		struBarData item = default(struBarData);
		item.BeginDateTime = time;
		item.EndDateTime = time2;
		item.DataBeginDateTime = item.BeginDateTime;
		// The data span starts at the earlier of the bar's key time and the tick's ActionDateTime.
		item.DataBeginDateTime = ((item.DataBeginDateTime < tick.ActionDateTime) ? item.DataBeginDateTime : tick.ActionDateTime);
		item.DataEndDateTime = item.EndDateTime;
		item.DataEndDateTime = ((item.DataEndDateTime > tick.EndDateTime) ? item.DataEndDateTime : tick.EndDateTime);
		item.OpenPrice = tick.OpenPrice;
		if ((double)lastDayHigh == 0.0)
		{
			item.HighPrice = tick.HighPrice;
		}
		else
		{
			item.HighPrice = ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice);
		}
		if ((double)lastDayLow == 0.0)
		{
			item.LowPrice = tick.LowPrice;
		}
		else
		{
			item.LowPrice = ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice);
		}
		item.ClosePrice = tick.ClosePrice;
		item.Amount = tick.AveragePrice * tick.TradeVol;
		item.TradeVol = tick.TradeVol;
		item.AveragePrice = tick.AveragePrice;
		item.OpenInt = tick.OpenInt;
		item.BeginTradeDate = tick.TradeDate;
		item.EndTradeDate = tick.TradeDate;
		item.BuyPrice1 = tick.BuyPrice1;
		item.BuyVol1 = tick.BuyVol1;
		item.SellPrice1 = tick.SellPrice1;
		item.SellVol1 = tick.SellVol1;
		item.CurrentPrice = tick.ClosePrice;
		item.CurrentVol = tick.TradeVol;
		item.BS = tick.BS;
		bars.Add(item);
	}

	/// <summary>
	/// Bars spanning several trading days, grouped by PublishDic's value for the trade date divided
	/// by the day count (int)period / 1440. Ticks in the same group as the last bar merge into it,
	/// and a change of group opens a new bar.
	/// </summary>
	private static void UpdateMultiDayBars(int productIndex, struTickData tick, float lastDayHigh, float lastDayLow, float period, System.Collections.Generic.List<struBarData> bars)
	{
		if ((double)tick.TradeVol == 0.0)
		{
			return;
		}
		int count = bars.Count;
		int lastGroup;
		if (count > 0)
		{
			// Example: period 4320 gives 3 days, so PublishDic values 6 to 8 share group 2 and 9
			// starts group 3. -1 marks an empty list. The merge branch reads bars[count - 1], so
			// it relies on the current group never being -1 when the list is empty.
			lastGroup = PublishDic(productIndex, bars[count - 1].BeginTradeDate) / ((int)period / 1440);
		}
		else
		{
			lastGroup = -1;
		}
		int currentGroup = PublishDic(productIndex, tick.TradeDate) / ((int)period / 1440);
		if (lastGroup == currentGroup)
		{
			struBarData struBarData = bars[count - 1];
			// A merged bar's EndDateTime follows the latest tick, while BeginDateTime keeps the
			// first tick's time.
			struBarData.EndDateTime = tick.EndDateTime;
			struBarData.DataEndDateTime = ((!(struBarData.DataEndDateTime > tick.EndDateTime)) ? tick.EndDateTime : struBarData.DataEndDateTime);
			struBarData.EndTradeDate = tick.TradeDate;
			if ((double)lastDayHigh == 0.0)
			{
				struBarData.HighPrice = System.Math.Max(struBarData.HighPrice, tick.HighPrice);
			}
			else
			{
				struBarData.HighPrice = System.Math.Max(struBarData.HighPrice, ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice));
			}
			if ((double)lastDayLow == 0.0)
			{
				struBarData.LowPrice = System.Math.Min(struBarData.LowPrice, tick.LowPrice);
			}
			else
			{
				struBarData.LowPrice = System.Math.Min(struBarData.LowPrice, ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice));
			}
			struBarData.ClosePrice = tick.ClosePrice;
			struBarData.TradeVol += tick.TradeVol;
			struBarData.Amount += tick.AveragePrice * tick.TradeVol;
			if (struBarData.TradeVol != 0)
				struBarData.AveragePrice = (float)(struBarData.Amount / (double)struBarData.TradeVol);
			struBarData.OpenInt = tick.OpenInt;
			struBarData.BuyPrice1 = tick.BuyPrice1;
			struBarData.BuyVol1 = tick.BuyVol1;
			struBarData.SellPrice1 = tick.SellPrice1;
			struBarData.SellVol1 = tick.SellVol1;
			struBarData.CurrentPrice = tick.ClosePrice;
			struBarData.CurrentVol = tick.TradeVol;
			struBarData.BS = tick.BS;
			bars[count - 1] = struBarData;
			return;
		}
		// A new group's bar starts at the tick's own ActionDateTime, not at a computed boundary.
		struBarData item = default(struBarData);
		item.BeginDateTime = tick.ActionDateTime;
		item.EndDateTime = tick.EndDateTime;
		item.DataBeginDateTime = item.BeginDateTime;
		item.DataBeginDateTime = ((item.DataBeginDateTime < tick.ActionDateTime) ? item.DataBeginDateTime : tick.ActionDateTime);
		item.DataEndDateTime = item.EndDateTime;
		item.DataEndDateTime = ((item.DataEndDateTime > tick.EndDateTime) ? item.DataEndDateTime : tick.EndDateTime);
		item.OpenPrice = tick.OpenPrice;
		if ((double)lastDayHigh == 0.0)
		{
			item.HighPrice = tick.HighPrice;
		}
		else
		{
			item.HighPrice = ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice);
		}
		if ((double)lastDayLow == 0.0)
		{
			item.LowPrice = tick.LowPrice;
		}
		else
		{
			item.LowPrice = ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice);
		}
		item.ClosePrice = tick.ClosePrice;
		item.Amount = tick.AveragePrice * tick.TradeVol;
		item.TradeVol = tick.TradeVol;
		item.AveragePrice = tick.AveragePrice;
		item.OpenInt = tick.OpenInt;
		item.BeginTradeDate = tick.TradeDate;
		item.EndTradeDate = tick.TradeDate;
		item.BuyPrice1 = tick.BuyPrice1;
		item.BuyVol1 = tick.BuyVol1;
		item.SellPrice1 = tick.SellPrice1;
		item.SellVol1 = tick.SellVol1;
		item.CurrentPrice = tick.ClosePrice;
		item.CurrentVol = tick.TradeVol;
		item.BS = tick.BS;
		bars.Add(item);
	}

	/// <summary>
	/// Weekly bars built as 7-day blocks counted from SYBeginDate, not from a fixed weekday, unless
	/// SYBeginDate falls on one. A tick in the same block as the last bar is merged into it;
	/// otherwise a new bar starts at the tick time.
	/// </summary>
	private static void UpdateWeekBars(struTickData tick, float lastDayHigh, float lastDayLow, System.Collections.Generic.List<struBarData> bars)
	{
		if ((double)tick.TradeVol == 0.0)
		{
			return;
		}
		int count = bars.Count;
		int lastWeek;
		if (count > 0)
		{
			// Example: trade dates 10 and 13 days after SYBeginDate both give week 1, and 14 days
			// gives week 2. As in the multi-day builder, -1 marks an empty list and must not equal
			// the current week.
			lastWeek = (int)DateDiff(enumDateInterval.Day, SYBeginDate, bars[count - 1].BeginTradeDate) / 7;
		}
		else
		{
			lastWeek = -1;
		}
		int currentWeek = (int)DateDiff(enumDateInterval.Day, SYBeginDate, tick.TradeDate) / 7;
		// The merge keeps the bar's open and begin time, moves its end to this tick, and adds the
		// tick's volume and Amount.
		if (lastWeek == currentWeek)
		{
			struBarData struBarData = bars[count - 1];
			struBarData.EndDateTime = tick.EndDateTime;
			struBarData.DataEndDateTime = ((!(struBarData.DataEndDateTime > tick.EndDateTime)) ? tick.EndDateTime : struBarData.DataEndDateTime);
			struBarData.EndTradeDate = tick.TradeDate;
			if ((double)lastDayHigh == 0.0)
			{
				struBarData.HighPrice = System.Math.Max(struBarData.HighPrice, tick.HighPrice);
			}
			else
			{
				struBarData.HighPrice = System.Math.Max(struBarData.HighPrice, ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice));
			}
			if ((double)lastDayLow == 0.0)
			{
				struBarData.LowPrice = System.Math.Min(struBarData.LowPrice, tick.LowPrice);
			}
			else
			{
				struBarData.LowPrice = System.Math.Min(struBarData.LowPrice, ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice));
			}
			struBarData.ClosePrice = tick.ClosePrice;
			struBarData.TradeVol += tick.TradeVol;
			struBarData.Amount += tick.AveragePrice * tick.TradeVol;
			if (struBarData.TradeVol != 0)
				struBarData.AveragePrice = (float)(struBarData.Amount / (double)struBarData.TradeVol);
			struBarData.OpenInt = tick.OpenInt;
			struBarData.BuyPrice1 = tick.BuyPrice1;
			struBarData.BuyVol1 = tick.BuyVol1;
			struBarData.SellPrice1 = tick.SellPrice1;
			struBarData.SellVol1 = tick.SellVol1;
			struBarData.CurrentPrice = tick.ClosePrice;
			struBarData.CurrentVol = tick.TradeVol;
			struBarData.BS = tick.BS;
			bars[count - 1] = struBarData;
			return;
		}
		struBarData item = default(struBarData);
		item.BeginDateTime = tick.ActionDateTime;
		item.EndDateTime = tick.EndDateTime;
		item.DataBeginDateTime = item.BeginDateTime;
		item.DataBeginDateTime = ((item.DataBeginDateTime < tick.ActionDateTime) ? item.DataBeginDateTime : tick.ActionDateTime);
		item.DataEndDateTime = item.EndDateTime;
		item.DataEndDateTime = ((item.DataEndDateTime > tick.EndDateTime) ? item.DataEndDateTime : tick.EndDateTime);
		item.OpenPrice = tick.OpenPrice;
		if ((double)lastDayHigh == 0.0)
		{
			item.HighPrice = tick.HighPrice;
		}
		else
		{
			item.HighPrice = ((!((double)lastDayHigh < (double)tick.DayHighPrice)) ? tick.HighPrice : tick.DayHighPrice);
		}
		if ((double)lastDayLow == 0.0)
		{
			item.LowPrice = tick.LowPrice;
		}
		else
		{
			item.LowPrice = ((!((double)lastDayLow > (double)tick.DayLowPrice)) ? tick.LowPrice : tick.DayLowPrice);
		}
		item.ClosePrice = tick.ClosePrice;
		item.Amount = tick.AveragePrice * tick.TradeVol;
		item.TradeVol = tick.TradeVol;
		item.AveragePrice = tick.AveragePrice;
		item.OpenInt = tick.OpenInt;
		item.BeginTradeDate = tick.TradeDate;
		item.EndTradeDate = tick.TradeDate;
		item.BuyPrice1 = tick.BuyPrice1;
		item.BuyVol1 = tick.BuyVol1;
		item.SellPrice1 = tick.SellPrice1;
		item.SellVol1 = tick.SellVol1;
		item.CurrentPrice = tick.ClosePrice;
		item.CurrentVol = tick.TradeVol;
		item.BS = tick.BS;
		bars.Add(item);
	}
}
