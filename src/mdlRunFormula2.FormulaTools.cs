/*
 * Static helpers of mdlRunFormula2 that fold ticks into monthly bars, map times onto bar
 * boundaries inside a product's trading periods, and drive formula objects through reflection.
 * DefineDic and UpdateDic share one offset count through the periods from GetDateTimePeriod and
 * return the start or end of the containing bar, while PublishDic and getBarIndex binary-search
 * sorted date lists. createRuningFormula builds a formula object and copies six of its fields into
 * a struRuningFormula, and executeFormula needs that object to run it and refresh the same six
 * fields. The other helpers read bar values and product settings with index clamping, format
 * numbers by magnitude, and find contracts and products by linear search.
 */
using System;
using static System.Math;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace mentor
{
	public partial class mdlRunFormula2
	{

        #region 静态工具方法




        /// <summary>
        /// Folds one tick into barList, where each bar holds the ticks of one calendar month of
        /// trade dates. A tick with zero TradeVol leaves the list unchanged. Only the last bar is
        /// compared, so ticks must arrive in trade-date order: a tick whose month differs from the
        /// last bar's month, earlier or later, starts a new bar.
        /// </summary>
        private static void InitDic(struTickData tick, float highReference, float lowReference, System.Collections.Generic.List<struBarData> barList)
		{
			if (tick.TradeVol == 0f)
			{
			}
			else
			{
				int barCount = barList.Count;
				// Month keys are year*100+month, so two dates share a key only when both year and
				// month match. An empty list gives -1, which matches no month and forces a new
				// bar.
				int lastBarMonth = (barCount > 0) ? (barList[barCount - 1].BeginTradeDate.Year * 100 + barList[barCount - 1].BeginTradeDate.Month) : -1;
				int tickMonth = (tick.TradeDate.Year * 100 + tick.TradeDate.Month);
                #region 当月已经存在了Bar数据
                if (lastBarMonth == tickMonth)
				{
					//更新Bar数据
					//非加权部分

					struBarData tmpBarData2 = barList[barCount - 1];
					// The last bar is copied out, changed and written back at the end; changing
					// the copy alone would leave the list as it was.
					tmpBarData2.EndDateTime = tick.EndDateTime;
					tmpBarData2.EndTradeDate = tick.TradeDate;


					// DataEndDateTime only moves forward: it keeps the later of the stored value
					// and the tick's EndDateTime.
					tmpBarData2.DataEndDateTime = ((tmpBarData2.DataEndDateTime > tick.EndDateTime) ? (tmpBarData2.DataEndDateTime) : (tick.EndDateTime));
                    // With no high reference the bar high is the running maximum of HighPrice.
                    // Otherwise the tick offers DayHighPrice when the reference is below it, else
                    // HighPrice: reference 100, DayHighPrice 105 and HighPrice 103 offer 105, and
                    // the bar keeps the larger of that and its old high.
                    if (highReference == 0f)
                    {
                        tmpBarData2.HighPrice = ((tmpBarData2.HighPrice > tick.HighPrice) ? (tmpBarData2.HighPrice) : (tick.HighPrice));
                    }
                    else
                    {
                        tmpBarData2.HighPrice = ((tmpBarData2.HighPrice > ((highReference < tick.DayHighPrice) ? (tick.DayHighPrice) : (tick.HighPrice))) ? (tmpBarData2.HighPrice) : (((highReference < tick.DayHighPrice) ? (tick.DayHighPrice) : (tick.HighPrice))));
					}
                    // Mirror of the high rule: with lowReference 100, DayLowPrice 95 and LowPrice
                    // 98 the tick offers 95 because the reference exceeds the day low, and the bar
                    // keeps the smaller value.
                    if (lowReference == 0f)
                    {
                        tmpBarData2.LowPrice = ((tmpBarData2.LowPrice < tick.LowPrice) ? (tmpBarData2.LowPrice) : (tick.LowPrice));
                    }	
                    else
                    {
                        tmpBarData2.LowPrice = ((tmpBarData2.LowPrice < ((lowReference > tick.DayLowPrice) ? (tick.DayLowPrice) : (tick.LowPrice))) ? (tmpBarData2.LowPrice) : (((lowReference > tick.DayLowPrice) ? (tick.DayLowPrice) : (tick.LowPrice))));
					}
					tmpBarData2.ClosePrice = tick.ClosePrice;
					// Amount accumulates price times volume so the average is volume-weighted:
					// stored Amount 1000 on TradeVol 10, plus a tick averaging 110 on 10, gives
					// Amount 2100, TradeVol 20 and AveragePrice 105.
					tmpBarData2.Amount = tmpBarData2.Amount + tick.AveragePrice * tick.TradeVol;
					tmpBarData2.TradeVol += tick.TradeVol;
					// When the accumulated volume is zero the division is skipped and the previous
					// AveragePrice stays.
					if (tmpBarData2.TradeVol != 0)
						tmpBarData2.AveragePrice = (float)(tmpBarData2.Amount / tmpBarData2.TradeVol);
					// Open interest, best bid and ask, current price and volume and BS are
					// snapshots, so the latest tick overwrites them instead of accumulating.
					tmpBarData2.OpenInt = tick.OpenInt;
					tmpBarData2.BuyPrice1 = tick.BuyPrice1;
					tmpBarData2.BuyVol1 = tick.BuyVol1;
					tmpBarData2.SellPrice1 = tick.SellPrice1;
					tmpBarData2.SellVol1 = tick.SellVol1;
					tmpBarData2.CurrentPrice = tick.ClosePrice;
					tmpBarData2.CurrentVol = tick.TradeVol;
					tmpBarData2.BS = tick.BS;
					barList[barCount - 1] = tmpBarData2;
				}
				else
				{
					//新建Bar数据
					struBarData tmpBarData2 = default(struBarData);
					// A new bar takes its start time, open price and trade dates from this tick;
					// the BeginTradeDate set here is what later ticks' month keys are compared
					// with.
					tmpBarData2.BeginDateTime = tick.ActionDateTime;
					tmpBarData2.EndDateTime = tick.EndDateTime;
					tmpBarData2.DataBeginDateTime = tmpBarData2.BeginDateTime;
					tmpBarData2.DataBeginDateTime = ((tmpBarData2.DataBeginDateTime < tick.ActionDateTime) ? (tmpBarData2.DataBeginDateTime) : (tick.ActionDateTime));
					tmpBarData2.DataEndDateTime = tmpBarData2.EndDateTime;
					tmpBarData2.DataEndDateTime = ((tmpBarData2.DataEndDateTime > tick.EndDateTime) ? (tmpBarData2.DataEndDateTime) : (tick.EndDateTime));
					tmpBarData2.OpenPrice = tick.OpenPrice;
					// The first high and low follow the same reference rules as an update, with no
					// earlier value to compare against.
					if (highReference == 0f)
					{
						tmpBarData2.HighPrice = tick.HighPrice;
					}
					else
					{
						tmpBarData2.HighPrice = ((highReference < tick.DayHighPrice) ? (tick.DayHighPrice) : (tick.HighPrice));
					}
					if (lowReference == 0f)
					{
						tmpBarData2.LowPrice = tick.LowPrice;
					}
					else
					{
						tmpBarData2.LowPrice = ((lowReference > tick.DayLowPrice) ? (tick.DayLowPrice) : (tick.LowPrice));
					}
					tmpBarData2.ClosePrice = tick.ClosePrice;
					// Amount starts as average price times volume so later ticks can extend the
					// weighted average.
					tmpBarData2.Amount = tick.AveragePrice * tick.TradeVol;
					tmpBarData2.TradeVol = tick.TradeVol;

					tmpBarData2.AveragePrice = tick.AveragePrice;


					tmpBarData2.OpenInt = tick.OpenInt;
					tmpBarData2.BeginTradeDate = tick.TradeDate;
					tmpBarData2.EndTradeDate = tick.TradeDate;
					tmpBarData2.BuyPrice1 = tick.BuyPrice1;
					tmpBarData2.BuyVol1 = tick.BuyVol1;
					tmpBarData2.SellPrice1 = tick.SellPrice1;
					tmpBarData2.SellVol1 = tick.SellVol1;
					tmpBarData2.CurrentPrice = tick.ClosePrice;
					tmpBarData2.CurrentVol = tick.TradeVol;
					tmpBarData2.BS = tick.BS;
					barList.Add(tmpBarData2);
				}
				#endregion
			}
		}

		/// <summary>
		/// Returns the start time of the bar that contains dateTime, counting only seconds inside
		/// the product's trading periods for tradeDate, so bars run across breaks between periods.
		/// As the code uses them, a period starts at _ConfigWrapper, holds m_StructWrapper seconds
		/// and ends at m_ValWrapper. If the floored offset equals the total length of all periods,
		/// no period matches and default(DateTime) is returned.
		/// </summary>
		internal static DateTime DefineDic(int productIndex, float barPeriod, DateTime dateTime, DateTime tradeDate)
		{
			struDateTimePeriod[] dateTimePeriod = GetDateTimePeriod(productIndex, tradeDate);

			int minu_ = 0;
			int timeSize_ = 0;
			int blockLength_ = 0;
			DateTime date_;
			for (int i = 0; i < dateTimePeriod.Length; i++)
			{
				// The first period whose end plus one minute lies after dateTime is the one
				// containing it; each earlier period adds its full length. The extra minute lets a
				// time stamped at a period's end still count inside it.
				if (dateTime < dateTimePeriod[i].m_ValWrapper.AddMinutes(1.0))
				{
					int value_ = (int)DateDiff(enumDateInterval.Second, dateTimePeriod[i]._ConfigWrapper, dateTime);
					// The offset is clamped to 0..length-1, so a time in the gap before a period
					// counts as its first second and a time in the grace minute as its last.
					value_ = ((value_ < 0) ? (0) : (value_));
					value_ = ((value_ >= dateTimePeriod[i].m_StructWrapper) ? (dateTimePeriod[i].m_StructWrapper - 1) : (value_));
					minu_ += value_;
					break;
				}
				minu_ += dateTimePeriod[i].m_StructWrapper;
			}
			// Values below 1 become seconds by multiplying by 1000, so 0.03 gives 30 seconds; from
			// 1 up they are minutes, so 5 gives 300 seconds. barPeriod must round to at least one
			// second because the offset is divided by it.
			if (barPeriod < 1f)
			{
				timeSize_ = (int)Math.Round(barPeriod * 1000f);
			}
			else
			{
				timeSize_ = (int)Math.Round(barPeriod * 60f);
			}
			// Integer division floors the offset to whole bars: 700 seconds with 300-second bars
			// gives 2 bars, so the bar starts at offset 600.
			blockLength_ = minu_ / timeSize_;
			minu_ = timeSize_ * blockLength_;
			date_ = default(DateTime);
			// Converts the offset back to a clock time by subtracting whole period lengths until
			// the rest fits; with a first period of 3600 seconds, offset 3900 lands 300 seconds
			// after the second period's start.
			for (int i = 0; i < dateTimePeriod.Length; i++)
			{
				if (minu_ >= dateTimePeriod[i].m_StructWrapper)
				{
					minu_ -= dateTimePeriod[i].m_StructWrapper;
				}
				else
				{
					date_ = dateTimePeriod[i]._ConfigWrapper.AddSeconds(minu_);
					break;
				}
			}
			return date_;
		}

		/// <summary>
		/// Same offset counting as DefineDic, but returns the end of the bar containing time, one
		/// bar length after its start.
		/// </summary>
		internal static DateTime UpdateDic(int productIndex, float barPeriod, DateTime time, DateTime tradeDate)
		{
			struDateTimePeriod[] dateTimePeriod = GetDateTimePeriod(productIndex, tradeDate);

			int minu_ = 0;
			int timeSize_ = 0;
			int blockLength_ = 0;
			DateTime date_;
			for (int i = 0; i < dateTimePeriod.Length; i++)
			{
				if (time < dateTimePeriod[i].m_ValWrapper.AddMinutes(1.0))
				{
					int value_ = (int)DateDiff(enumDateInterval.Second, dateTimePeriod[i]._ConfigWrapper, time);
					value_ = ((value_ < 0) ? (0) : (value_));
					value_ = ((value_ >= dateTimePeriod[i].m_StructWrapper) ? (dateTimePeriod[i].m_StructWrapper - 1) : (value_));
					minu_ += value_;
					break;
				}
				minu_ += dateTimePeriod[i].m_StructWrapper;
			}
			if (barPeriod < 1f)
			{
				timeSize_ = (int)Math.Round(barPeriod * 1000f);
			}
			else
			{
				timeSize_ = (int)Math.Round(barPeriod * 60f);
			}
			blockLength_ = minu_ / timeSize_;

			// One block past the floored one: 3500 seconds with 300-second bars gives block 11 and
			// an end offset of 3600.
			minu_ = timeSize_ * (blockLength_ + 1);
			date_ = default(DateTime);
			for (int i = 0; i < dateTimePeriod.Length; i++)
			{
				if (minu_ >= dateTimePeriod[i].m_StructWrapper)
				{
					minu_ -= dateTimePeriod[i].m_StructWrapper;
				}
				else
				{
					date_ = dateTimePeriod[i]._ConfigWrapper.AddSeconds(minu_);
					break;
				}
				// When the end offset uses up a period exactly, the bar ends at that period's
				// m_ValWrapper rather than at the next period's start; with a first period of 3600
				// seconds the example above ends there.
				if (minu_ == 0)
				{
					date_ = dateTimePeriod[i].m_ValWrapper;
					break;
				}
			}
			// An end offset beyond all periods leaves the default value, so the bar is capped at
			// the last period's m_ValWrapper.
			if (date_ == default(DateTime))
			{
				date_ = dateTimePeriod[dateTimePeriod.Length - 1].m_ValWrapper;
			}
			return date_;
		}

        /// <summary>
        /// Binary search over the product's ProductTradeDate list, which must be sorted by
        /// TradeDate ascending, for the last entry whose TradeDate is not after tradeDate. A date
        /// before the first entry gives -1, an exact match its own index, a date after the last
        /// entry the last index, and an empty list 0.
        /// </summary>
        internal static int PublishDic(int productIndex, DateTime tradeDate)
        {
            int tradeInedex = -1;
            int mid_position = 0;
            int begin_position = 0;
            int end_position = Product[productIndex].ProductTradeDate.Length - 1;
            if (end_position < 0)
            {
                return 0;
            }
            while (true)
            {
                // The window keeps entries at or after tradeDate on the end side and shrinks until
                // its two bounds are adjacent or equal.
                mid_position = begin_position + (end_position - begin_position) / 2;

                if (tradeDate <= Product[productIndex].ProductTradeDate[mid_position].TradeDate)
                {
                    end_position = mid_position;
                }
                else
                {
                    begin_position = mid_position;
                }

                if (end_position - begin_position <= 1)
                {
                    // Picks end when tradeDate is on or after its date, otherwise begin.
                    if (tradeDate < Product[productIndex].ProductTradeDate[end_position].TradeDate)
                    {
                        tradeInedex = begin_position;
                    }
                    else
                    {
                        tradeInedex = end_position;
                    }
                    break;
                }
            }

            // Only true when begin never left index 0 and the first date is after tradeDate; the
            // step to -1 signals that no entry qualifies.
            if (Product[productIndex].ProductTradeDate[tradeInedex].TradeDate > tradeDate)
            {
                tradeInedex -= 1;
            }
            return tradeInedex;
        }
        #endregion
        #region 公式调用工具

        /// <summary>
        /// Reads an int field, named by the string CollectWrapper returns, from the formula object
        /// by reflection. GetField returns null when the type has no such public field, and the
        /// GetValue call then throws.
        /// </summary>
        public static int getRuningFormulaBeginBarIndex(ref struRuningFormula runingFormula)
        {
            System.Reflection.FieldInfo tmpField = runingFormula.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692940835));
            return (int)tmpField.GetValue(runingFormula.objClass);
        }

        /// <summary>
        /// Maps a time to a bar index: binary search finds the last bar whose DataBeginDateTime is
        /// at or before TradeDateTime, and BeginBarIndex is added to give the caller's numbering.
        /// BarData must be sorted by DataBeginDateTime; an empty list gives BeginBarIndex-1.
        /// </summary>
        public static int getBarIndex(System.DateTime TradeDateTime, System.Collections.Generic.List<struBarData> BarData, int BeginBarIndex)
        {
            int BarDataPosition = 0;
            if (BarData.Count <= 0)
            {
                return BeginBarIndex - 1;
            }
            int mid_position;
            int begin_position = 0;
            int end_position = BarData.Count - 1;
            while (true)
            {
                mid_position = begin_position + (end_position - begin_position) / 2;
                if (TradeDateTime <= BarData[mid_position].DataBeginDateTime)
                {
                    end_position = mid_position;
                }
                else
                {
                    begin_position = mid_position;
                }

                if (end_position - begin_position <= 1)
                {
                    // Prefers end when that bar has already begun, so a time equal to a bar's
                    // DataBeginDateTime belongs to that bar.
                    if (BarData[end_position].DataBeginDateTime <= TradeDateTime)
                    {
                        BarDataPosition = end_position;
                    }
                    else
                    {
                        BarDataPosition = begin_position;
                    }
                    break;
                }
            }
            // A chosen bar can start after TradeDateTime only at index 0: a time up to five
            // minutes early still maps to the first bar, anything earlier gives BeginBarIndex-1.
            if (TradeDateTime < BarData[BarDataPosition].DataBeginDateTime.AddMinutes(-5d))
            {
                BarDataPosition--;
            }

            return BarDataPosition + BeginBarIndex;
        }

        /// <summary>
        /// Invokes a method named by CollectWrapper on the formula object with Args as its single
        /// argument, then reads the object's fields into DrawResult, Finish, ExecutingData,
        /// CurrentSerialIndex, MaxSerialLength and BeginBarIndex. The reads follow the call so they
        /// reflect this run, and ref lets them reach the caller's variable. objClass must be
        /// non-null, as createRuningFormula leaves it on success.
        /// </summary>
        public static void executeFormula(ref struRuningFormula runingFormula, struExecuteFormulaArgs Args)
        {
            MethodInfo m = runingFormula.objClass.GetType().GetMethod(mentor.Definitions.PublisherConsumer.CollectWrapper(-631920422 ^ -631702808));
            m.Invoke(runingFormula.objClass, new object[] { Args });

            System.Reflection.FieldInfo tmpField = runingFormula.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011411601));
            runingFormula.DrawResult = (System.Collections.Generic.List<struDrawResult>)tmpField.GetValue(runingFormula.objClass);

            tmpField = runingFormula.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796546025));
            runingFormula.Finish = (System.Collections.Generic.List<struOptimizeFinish>)tmpField.GetValue(runingFormula.objClass);

            tmpField = runingFormula.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845992713));
            runingFormula.ExecutingData = (struExecutingData[])tmpField.GetValue(runingFormula.objClass);

            tmpField = runingFormula.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009181953));
            runingFormula.CurrentSerialIndex = (int)tmpField.GetValue(runingFormula.objClass);

            tmpField = runingFormula.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255334131));
            runingFormula.MaxSerialLength = (int)tmpField.GetValue(runingFormula.objClass);

            tmpField = runingFormula.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064458038));
            runingFormula.BeginBarIndex = (int)tmpField.GetValue(runingFormula.objClass);
        }

        /// <summary>
        /// Returns the time fields of the bar at BarIndex for display. A negative index moves to
        /// bar 0 and one past the end to the last bar; with no bars every field is SYBeginDate. For
        /// an index past the end and a DrawType equal to a CollectWrapper string, it first tries to
        /// project a time inside CurrentTradeDate's time periods.
        /// </summary>
        public static struDateTimeForShow getDateTimeForShow(int BarIndex, System.Collections.Generic.List<struBarData> BarData, string DrawType, int ProductIndex, System.DateTime CurrentTradeDate)
        {
            struDateTimeForShow tmprlt = default(struDateTimeForShow);

            if (BarIndex < 0)
            {
                if (BarData.Count > 0)
                {
                    BarIndex = 0;
                }
                else
                {
                    tmprlt.BeginDateTime = mdlRunFormula2.SYBeginDate;
                    tmprlt.EndDateTime = mdlRunFormula2.SYBeginDate;
                    tmprlt.DataBeginDateTime = mdlRunFormula2.SYBeginDate;
                    tmprlt.DataEndDateTime = mdlRunFormula2.SYBeginDate;
                    tmprlt.BeginTradeDate = mdlRunFormula2.SYBeginDate;
                    tmprlt.EndTradeDate = mdlRunFormula2.SYBeginDate;
                    return tmprlt;
                }
            }

            if ((BarIndex >= BarData.Count) && (DrawType == mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692693301)))
            {
                //推算时间
                int SecondSum = 0;
                // Counts how far BarIndex lies past the last bar traded before CurrentTradeDate,
                // one minute per step: last earlier bar 99 and BarIndex 102 give 3. If no bar is
                // earlier, the count stays 0.
                for (int i = BarData.Count - 1; i >= 0; i--)
                {
                    if (BarData[i].BeginTradeDate < CurrentTradeDate)
                    {
                        SecondSum = BarIndex - i;
                        break;
                    }
                }

                struDatePeriod[] DatePeriod = Product[ProductIndex].DatePeriod;
                // Walks the time periods of the date period covering CurrentTradeDate, subtracting
                // each length in minutes until the count fits. With a first period beginning 540
                // minutes after CurrentTradeDate and count 3, the result spans minutes 542 to 543.
                for (int i = 0; i < DatePeriod.Length; i++)
                {
                    if ((DatePeriod[i].BeginDate <= CurrentTradeDate) && (CurrentTradeDate <= DatePeriod[i].EndDate))
                    {
                        for (int j = 0; j < DatePeriod[i].TimePeriod.Length; j++)
                        {
                            int SecondI = (int)(DatePeriod[i].TimePeriod[j].EndTime.TotalMinutes - DatePeriod[i].TimePeriod[j].BeginTime.TotalMinutes);
                            if (SecondSum <= SecondI)
                            {
                                tmprlt.BeginDateTime = CurrentTradeDate.AddMinutes(DatePeriod[i].TimePeriod[j].BeginTime.TotalMinutes + SecondSum - 1d);
                                tmprlt.EndDateTime = CurrentTradeDate.AddMinutes(DatePeriod[i].TimePeriod[j].BeginTime.TotalMinutes + SecondSum);
                                tmprlt.DataBeginDateTime = tmprlt.BeginDateTime;
                                tmprlt.DataEndDateTime = tmprlt.EndDateTime;
                                tmprlt.BeginTradeDate = CurrentTradeDate;
                                tmprlt.EndTradeDate = CurrentTradeDate;
                                return tmprlt;
                            }
                            else
                            {
                                SecondSum -= SecondI;
                            }
                        }
                    }
                }

            }

            // Also reached when no date period covers CurrentTradeDate or the count exceeds all
            // its time periods; the last bar's times are then used.
            if (BarIndex >= BarData.Count)
            {
                if (BarData.Count > 0)
                {
                    BarIndex = BarData.Count - 1;
                }
                else
                {
                    tmprlt.BeginDateTime = mdlRunFormula2.SYBeginDate;
                    tmprlt.EndDateTime = mdlRunFormula2.SYBeginDate;
                    tmprlt.DataBeginDateTime = mdlRunFormula2.SYBeginDate;
                    tmprlt.DataEndDateTime = mdlRunFormula2.SYBeginDate;
                    tmprlt.BeginTradeDate = mdlRunFormula2.SYBeginDate;
                    tmprlt.EndTradeDate = mdlRunFormula2.SYBeginDate;
                    return tmprlt;
                }
            }

            tmprlt.BeginDateTime = BarData[BarIndex].BeginDateTime;
            tmprlt.EndDateTime = BarData[BarIndex].EndDateTime;
            tmprlt.DataBeginDateTime = BarData[BarIndex].DataBeginDateTime;
            tmprlt.DataEndDateTime = BarData[BarIndex].DataEndDateTime;
            tmprlt.BeginTradeDate = BarData[BarIndex].BeginTradeDate;
            tmprlt.EndTradeDate = BarData[BarIndex].EndTradeDate;


            return tmprlt;
        }

        /// <summary>
        /// Unlike getTradeData, an out-of-range index is not clamped: it returns SYBeginDate, as
        /// does any index into an empty list.
        /// </summary>
        public static System.DateTime getTradeDateTime(int BarIndex, System.Collections.Generic.List<struBarData> BarData)
        {
            if (BarIndex < 0)
            {
                return SYBeginDate;
            }
            else if (BarIndex >= BarData.Count)
            {
                return SYBeginDate;
            }
            else
                return BarData[BarIndex].BeginDateTime;
        }

        /// <summary>
        /// Returns one field of the bar at BarIndex as a float, chosen by comparing DataType with
        /// strings from CollectWrapper in order; the first match wins and an unrecognised DataType
        /// gives 0. The index is clamped into the list, and an empty list returns 0.
        /// </summary>
        public static float getTradeData(int BarIndex, string DataType, System.Collections.Generic.List<struBarData> BarData)
        {
            if (BarIndex < 0)
            {
                if (BarData.Count > 0)
                {
                    BarIndex = 0;
                }
                else
                {
                    return 0;
                }
            }

            if (BarIndex >= BarData.Count)
            {
                if (BarData.Count > 0)
                {
                    BarIndex = BarData.Count - 1;
                }
                else
                {
                    return 0;
                }
            }


            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255642295))
                return BarData[BarIndex].OpenPrice;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773373331))
                return BarData[BarIndex].HighPrice;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622950363))
                return BarData[BarIndex].LowPrice;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33684754))
                return BarData[BarIndex].ClosePrice;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688646051))
                return BarData[BarIndex].AveragePrice;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558778))
                return BarData[BarIndex].TradeVol;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58468325))
                return BarData[BarIndex].OpenInt;

            #region 新增
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308220514))
                return BarData[BarIndex].CurrentPrice;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680587597))
                return BarData[BarIndex].CurrentVol;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777887054))
                return BarData[BarIndex].BuyPrice1;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400734155))
                return BarData[BarIndex].BuyVol1;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538622085))
                return BarData[BarIndex].SellPrice1;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626411))
                return BarData[BarIndex].SellVol1;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167362))
                return BarData[BarIndex].BS;
            #endregion

            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67951487))
                return BarData[BarIndex].BuyPrice1;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670937529))
                return BarData[BarIndex].BuyVol1;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267992697))
                return BarData[BarIndex].SellPrice1;
            if (DataType == mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670937411))
                return BarData[BarIndex].SellVol1;

            return 0;
        }

        /// <summary>
        /// Formats a number by magnitude, testing the absolute value so a negative number takes the
        /// same branch as its positive counterpart. Below 100000 the caller's decimal count is
        /// used; larger values use fixed formats or are scaled down by 10^4 or 10^8 and given a
        /// suffix from CollectWrapper.
        /// </summary>
        public static string NumericFormat(double NumericValue, int DecimalSize)
        {
            if (Abs(NumericValue) < 100000)
            {
                if (DecimalSize < 0)
                {
                    // DecimalSize is clamped to 0..8, so -2 gives 0 digits and 12 gives 8.
                    DecimalSize = 0;
                }
                if (DecimalSize > 8)
                {
                    DecimalSize = 8;
                }
                string FormatStr = (mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100271361) + DecimalSize.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688898591));
                string Rtrn = string.Format(FormatStr, NumericValue);
                return Rtrn;
            }
            else if (Abs(NumericValue) < 10000000)
            {
                string FormatStr = (mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354419401));
                string Rtrn = string.Format(FormatStr, NumericValue);
                return Rtrn;
            }
            else if (Abs(NumericValue) < 100000000)
            {
                // Values from 10^7 up to 10^8 are divided by 10000 and truncated toward zero:
                // 12345678 becomes 1234 before the suffix.
                NumericValue = NumericValue / 10000;
                int NumericValueI = (int)NumericValue;
                string Rtrn = NumericValueI.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255650043);
                return Rtrn;
            }
            else if (Abs(NumericValue) < 10000000000)
            {
                // From 10^8 up to 10^10 the quotient keeps a fractional part through the format
                // string, so 250000000 is formatted from 2.5.
                NumericValue = NumericValue / 100000000;
                string FormatStr = (mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95927918));
                string Rtrn = string.Format(FormatStr, NumericValue) + mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747807272);
                return Rtrn;
            }
            else
            {
                // From 10^10 up the quotient is truncated to an int, so 12345678901 gives 123.
                NumericValue = NumericValue / 100000000;
                int NumericValueI = (int)NumericValue;
                string Rtrn = NumericValueI.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093219926);
                return Rtrn;
            }
        }

		/// <summary>
		/// Counts unit boundaries crossed rather than whole units elapsed: both times become
		/// milliseconds since DateTime's origin, are floored to the unit by integer division and
		/// subtracted. Two times 200 ms apart on either side of an hour boundary give 1 hour; a
		/// later DateTime1 gives a negative result, and an unlisted interval returns 0.
		/// </summary>
		public static long DateDiff(enumDateInterval Interval, DateTime DateTime1, DateTime DateTime2)
		{
			long long_ = DateTime1.Ticks / 10000;
			long long2_ = DateTime2.Ticks / 10000;
			switch (Interval)
			{
				case enumDateInterval.Day:
					return (long2_ / 86400000) - (long_ / 86400000);
				case enumDateInterval.Hour:
					return (long2_ / 3600000) - (long_ / 3600000);
				case enumDateInterval.Minute:
					return (long2_ / 60000) - (long_ / 60000);
				case enumDateInterval.Second:
					return (long2_ / 1000) - (long_ / 1000);
				case enumDateInterval.MilliSecond:
					return long2_ - long_;
				default:
					return 0;
			}

		}

        /// <summary>
        /// Creates a formula object from the type named by a CollectWrapper prefix plus
        /// Args.FormulaName, passing Args to its constructor, and reads the same six fields that
        /// executeFormula later refreshes. It waits on m_TemplateCode before touching
        /// systemTemplate. When no type is found, a message box shows the name and the result keeps
        /// a null objClass and default fields, so callers must check objClass before executing.
        /// </summary>
        public static struRuningFormula createRuningFormula(struCreateFormulaArgs Args)
        {
            mentor.Visitors.AdapterContainer.m_TemplateCode.WaitOne();

            struRuningFormula rlt = new struRuningFormula();

            Type t = mdlRunFormula2.systemTemplate.GetType(mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1846415807) + Args.FormulaName);
            // A null type skips CreateInstance, so the single null check below covers a missing
            // type.
            rlt.objClass = (t == null) ? null : System.Activator.CreateInstance(t, new object[] { Args });
            if (rlt.objClass == null)
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950926841) + Args.FormulaName);
                return rlt;
            }

            System.Reflection.FieldInfo tmpField = rlt.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466411180));
            rlt.DrawResult = (System.Collections.Generic.List<struDrawResult>)tmpField.GetValue(rlt.objClass);

            tmpField = rlt.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640184846));
            rlt.Finish = (System.Collections.Generic.List<struOptimizeFinish>)tmpField.GetValue(rlt.objClass);

            tmpField = rlt.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479305930));
            rlt.ExecutingData = (struExecutingData[])tmpField.GetValue(rlt.objClass);

            tmpField = rlt.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424614515));
            rlt.CurrentSerialIndex = (int)tmpField.GetValue(rlt.objClass);

            tmpField = rlt.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207237223));
            rlt.MaxSerialLength = (int)tmpField.GetValue(rlt.objClass);

            tmpField = rlt.objClass.GetType().GetField(mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -27187276));
            rlt.BeginBarIndex = (int)tmpField.GetValue(rlt.objClass);

            return rlt;
        }

        /// <summary>
        /// A negative ProductIndex, which the product lookups below return when nothing matches,
        /// falls back to a multiplier of 10.
        /// </summary>
        public static int getContractSize(int ProductIndex)
        {
            int rlt = 10;
            if (ProductIndex >= 0)
            {
                rlt = mdlRunFormula2.Product[ProductIndex].VolumeMultiple;
            }
            return rlt;
        }

        /// <summary>
        /// EntryOrExit true selects the entry fee; otherwise IsToDay chooses between FeeAmountExit
        /// and FeeAmountExit2. A negative ProductIndex gives 0.
        /// </summary>
        public static float getChargeAmount(int ProductIndex, Boolean EntryOrExit, Boolean IsToDay)
        {
            float rlt = 0;
            if (ProductIndex >= 0)
            {
                if (EntryOrExit)
                {
                    rlt = mdlRunFormula2.Product[ProductIndex].FeeAmountEntry;
                }
                else
                {
                    if (IsToDay)
                    {
                        rlt = mdlRunFormula2.Product[ProductIndex].FeeAmountExit;
                    }
                    else
                    {
                        rlt = mdlRunFormula2.Product[ProductIndex].FeeAmountExit2;
                    }
                }
            }
            return rlt;
        }

        /// <summary>
        /// Same selection as getChargeAmount applied to the ratio fields; a negative ProductIndex
        /// gives 0.
        /// </summary>
        public static float getChargeRatio(int ProductIndex, Boolean EntryOrExit, Boolean IsToDay)
        {
            float rlt = 0;
            if (ProductIndex >= 0)
            {
                if (EntryOrExit)
                {
                    rlt = mdlRunFormula2.Product[ProductIndex].FeeRatioEntry;
                }
                else
                {
                    if (IsToDay)
                    {
                        rlt = mdlRunFormula2.Product[ProductIndex].FeeRatioExit;
                    }
                    else
                    {
                        rlt = mdlRunFormula2.Product[ProductIndex].FeeRatioExit2;
                    }
                }
            }
            return rlt;
        }


        /// <summary>
        /// Linear search for the first contract whose ContractID or RndInstrumentID equals
        /// ContractNO exactly, or -1. A null argument is compared as an empty string.
        /// </summary>
        public static int getContractIndex(string ContractNO)
        {
            if (ContractNO == null)
            {
                ContractNO = "";
            }
            int rlt = -1;
            for (int i = 0; i < mentor.Mappers.ServerMappingMapper._ExporterCode.Length; i++)
            {
                if ((mentor.Mappers.ServerMappingMapper._ExporterCode[i].ContractID == ContractNO) || (mentor.Mappers.ServerMappingMapper._ExporterCode[i].RndInstrumentID == ContractNO))
                {
                    rlt = i;
                    break;
                }
            }
            return rlt;
        }

        /// <summary>
        /// Takes the contract's ProductID and returns the first Product entry with exactly that ID,
        /// case-sensitive unlike the string overload; a negative index returns -1 without reading
        /// the contract table.
        /// </summary>
        public static int getProductIndex(int ContractIndex)
        {
            if (ContractIndex < 0)
            {
                return -1;
            }
            string ProductIDBk = mentor.Mappers.ServerMappingMapper._ExporterCode[ContractIndex].ProductID;
            int rlt = -1;
            for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
            {
                if (mdlRunFormula2.Product[i].ProductID == ProductIDBk)
                {
                    rlt = i;
                    break;
                }
            }
            return rlt;
        }

        /// <summary>
        /// Returns the first _WatcherTemplate entry whose m_ProcessAttribute equals attributeName,
        /// or -1.
        /// </summary>
        internal static int GetDic(string attributeName)
        {
            int rlt = -1;
            for (int i = 0; i < mdlRunFormula2._WatcherTemplate.Length; i++)
            {
                if (mdlRunFormula2._WatcherTemplate[i].m_ProcessAttribute == attributeName)
                {
                    rlt = i;
                    break;
                }
            }
            return rlt;
        }

        /// <summary>
        /// Both sides are upper-cased before comparing, so the match ignores case and ProductID
        /// must not be null. Returns the first match or -1.
        /// </summary>
        public static int getProductIndex(string ProductID)
        {
            ProductID = ProductID.ToUpper();
            int rlt = -1;
            for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
            {
                if (mdlRunFormula2.Product[i].ProductID.ToUpper() == ProductID)
                {
                    rlt = i;
                    break;
                }
            }
            return rlt;
        }
        #endregion
    }
}
