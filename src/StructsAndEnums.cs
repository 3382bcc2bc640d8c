/*
 * Declares the public value types for market bars and ticks, orders, holdings, finished trades,
 * and product and contract settings. It also declares the arguments for running formulas and the
 * instructions for drawing. They have no methods, and records nest into larger ones: struBarData
 * lists sit inside struGetBarData, struCreateFormulaArgs and struRuningFormula, and struDrawResult
 * collects one list per shape. Because all are structs, assignment copies their fields, while
 * List, array, string, Font and object fields stay shared. A default instance has zero prices,
 * false flags, null collections and DateTime.MinValue times, so lists must be created before Add
 * is called.
 */
using mentor.Mappers;
using System;
using System.Collections.Generic;

namespace mentor
{
	/// <summary>
	/// The underlying values run from 0 for Day to 4 for MilliSecond, so default(enumDateInterval)
	/// is Day, and Hour &lt; Second holds because 1 &lt; 3.
	/// </summary>
	public enum enumDateInterval
	{
		Day,
		Hour,
		Minute,
		Second,
		MilliSecond,
	}
	/// <summary>
	/// Prices and volumes are float while Amount is double, so assigning Amount to a float field
	/// needs an explicit cast and can lose precision.
	/// </summary>
	public struct struBarData
	{
		public DateTime BeginDateTime;
		public DateTime EndDateTime;
		public DateTime BeginTradeDate;
		public DateTime EndTradeDate;
		public DateTime DataBeginDateTime;
		public DateTime DataEndDateTime;
		public float OpenPrice;
		public float HighPrice;
		public float LowPrice;
		public float ClosePrice;
		public double Amount;
		public float AveragePrice;
		public float TradeVol;
		public float TotalTradeVol;
		public float OpenIntDiff;
		public float OpenInt;
		public float DayHighPrice;
		public float DayLowPrice;
		/// <summary>
		/// BS is a byte, limited to 0 to 255.
		/// </summary>
		public byte BS;
		public float BuyPrice1;
		public float BuyVol1;
		public float SellPrice1;
		public float SellVol1;
		public float CurrentPrice;
		public float CurrentVol;
	}
	public struct struBonusRight
	{
		public string InstrumentID;
		/// <summary>
		/// Null until a list is assigned; struBonusRight2 items are structs, so an edit needs a
		/// read, a change and a write back through the list indexer.
		/// </summary>
		public List<struBonusRight2> BonusRight2;
	}
	public struct struBonusRight2
	{
		public DateTime TradeDate;
		public float BonusAmount;
		public float BonusStock;
		public float IssueStock;
		public float IssuePrice;
		public DateTime LastUpdateTime;//插入时间，非填充数据库数据
	}
	public struct struCommission
	{
		public string SubTaskName;
		public string CmmExchangeNO;
		public string CmmExchangeName;
		public int CmmExchangeIndex;
		public string CmmCategoryNO;
		public string CmmCategoryName;
		public int CmmCategoryIndex;
		public int CmmContractIndex;
		public string CmmContract;
		public string CmmContractName;
		/// <summary>
		/// CmmDirection is a bool while CmmIsExit is an int, so code tests true or false for one
		/// and a number for the other.
		/// </summary>
		public bool CmmDirection;
		public int CmmIsExit;
		public DateTime CmmDateTime;
		public float CmmPrice;
		public int CmmQty;
		public int ExitHldUniqueID;
		public float StopWinDiff;
		public float StopLostDiff;
		public int QueueStation;
		public string FormulaName;
		public string Memo;
		public int RequestID;
		public string OrderSysID;
		public string OffsetFlag;
	}
	/// <summary>
	/// Static contract settings, daily statistics, last quotes and update flags sit side by side,
	/// so copying a struContract copies all of them, while predicateTemplate still points to the
	/// same list.
	/// </summary>
	public struct struContract
	{
		public int ExchangeIndex;
		public string ExchangeID;
		public string ExchangeName;
		public string ExchangeSName;
		public int ProductIndex;
		public int BonusRightIndex;
		public string ProductID;
		public string ProductName;
		public string ContractID;
		public string ContractName;
		/// <summary>
		/// PriceTick is a float and PriceDecimalSize an int, and nothing in the struct links the
		/// two.
		/// </summary>
		public float PriceTick;
		public int PriceDecimalSize;
		public float ShortMarginRatio;
		public float LongMarginRatio;
		public DateTime OpenDate;
		public DateTime ExpireDate;
		public string ClassType;
		public string RndInstrumentID;
		public string RndInstrumentName;
		public bool IsHide;
		/// <summary>
		/// The only internal field here, so it cannot be seen outside the assembly even though the
		/// struct is public.
		/// </summary>
		internal List<struTickData> predicateTemplate;
		public int TickPlayIndex;
		/// <summary>
		/// The three update flags default to false.
		/// </summary>
		public bool BoardNeedUpdate;
		public bool CmmNeedUpdate;
		public bool HoldNeedUpdate;
		public float DayTradeVol;
		public float DayHighPrice;
		public float DayLowPrice;
		public float DayOpenPrice;
		public double DayTradeAmount;
		public float LastDayHighPrice;					//* 昨日最高
		public float LastDayLowPrice;					//* 昨日最低
		public float LastDaySettlePrice;				//* 昨日结算价
		public float LastDayClosePrice;					//* 昨日收盘价
		public float LastDayOpenInt;					//* 昨日持仓量
		public float LastDayAveragePrice;				//* 昨日均价
		public float UpperLimitPrice;					//* 涨停板
		public float LowerLimitPrice;					//* 跌停板
		public DateTime CurrentDateTime;
		public float CurrentPriceHigh;
		public float CurrentPrice;
		public float CurrentPriceLow;
		public float CurrentVol;
		public float OpenIntDiff;
		public float OpenInt;
		public byte BS;
		public float BuyPrice1;
		public float BuyVol1;
		public float SellPrice1;
		public float SellVol1;
		public float LastCurrentPrice;					//* 结束行情前一口现价
		public float LastBuyPrice;                       //* 结束行情前一口买一价
		public float LastSellPrice;                      //* 结束行情前一口卖一价
		public bool  IsBigContract;                     //* 是否是大合约
		public string MainInstrument;             //大合约主力合约
	}
	public struct struContractList
	{
		public string ContractNO;
		public DateTime OpenDateTime;
	}
	/// <summary>
	/// Carries parameters, bar data, optional lists of struOptimizeCmm, struOptimizeHold and
	/// struOptimizeFinish records, and an embedded struOptimizeFundArgs.
	/// </summary>
	public struct struCreateFormulaArgs
	{
		public string FormulaName;
		public string SubTaskName;
		public float TimePeriod;
		/// <summary>
		/// Null by default. Array elements are structs stored inline, so Param[i].IsNumeric = true
		/// changes the element in place, unlike an element of a List.
		/// </summary>
		public struExecutingParamValue[] Param;
		public int ExecutingLocation;
		public int ExecutingBarIndex;
		public int BeginBarIndex;
		public int ProductIndex;
		public string ContractNO;
		public string ContractName;
		public float tmpBarWidth;
		public int ArryFrmDrawIndex;
		public int tmpCurrentBarIndex;
		public string ParantFormula;
		public List<struBarData> BarData;
		public bool IsOptimize;
		public bool IsDrawRT;
		public bool IsCfmmc;
		public DateTime DrawRTTradeDate;
		public DateTime OptimizeBeginDate;
		public string DrawType;
		public bool   IsBonusRight;
		public List<struOptimizeCmm> Commission;
		public List<struOptimizeHold> Hold;
		public List<struOptimizeFinish> Finish;
		public int DataType;
		public DateTime CurrentTradeDate;     //当前交易日，实时运行用到
		/// <summary>
		/// Embedded by value, so changing OptimizeFundArgs on a copy of struCreateFormulaArgs
		/// leaves the source unchanged.
		/// </summary>
		public struOptimizeFundArgs OptimizeFundArgs;
		public DateTime OptimizeMultiBeginDate;
		public DateTime OptimizeMultiEndDate;
		public objOptimizeMulti OptimizeMulti;
		public string ProductID;
	}
	/// <summary>
	/// TimePeriod and MinuteSpan are separate arrays whose lengths the struct does not tie
	/// together; TotalSeconds is an int, capped at int.MaxValue.
	/// </summary>
	public struct struDatePeriod
	{
		public DateTime BeginDate;
		public DateTime EndDate;
		public int BeginDateIndex;
		public int EndDateIndex;
		public struTimePeriod[] TimePeriod;
		public TimeSpan[] MinuteSpan;
		public int TotalSeconds;
	}
	/// <summary>
	/// The same six DateTime fields that open struBarData, without any prices.
	/// </summary>
	public struct struDateTimeForShow
	{
		public DateTime BeginDateTime;
		public DateTime EndDateTime;
		public DateTime BeginTradeDate;
		public DateTime EndTradeDate;
		public DateTime DataBeginDateTime;
		public DateTime DataEndDateTime;
	}
	/// <summary>
	/// A public struct whose three fields are internal, so code outside the assembly sees no
	/// fields.
	/// </summary>
	public struct struDateTimePeriod
	{
		internal DateTime _ConfigWrapper;
		internal DateTime m_ValWrapper;
		internal int m_StructWrapper;
	}

	/// <summary>
	/// BarIndex and Height are doubles, so a position can fall between bars, such as 10.5; colours
	/// are stored as int, not Color.
	/// </summary>
	public struct struDrawArrow
	{
		public bool Direct;
		public double BarIndex;
		public double Height;
		public int ArrowColor;
		public int ArrowSize;
	}
	public struct struDrawEllipse
	{
		public double CenterBarIndex;
		public double CenterHeight;
		public double RadiusBarIndex;
		public double RadiusHeight;
		public int DrawColor;
		public int LineWidth;
		public bool FillFlag;
	}

	public struct struDrawIcon
	{
		public int IconIndex;
		public double BarIndex;
		public double Height;
	}

	/// <summary>
	/// Two points, given as BarIndex1 with Height1 and BarIndex2 with Height2, in the same double
	/// units as the other draw structs.
	/// </summary>
	public struct struDrawRadial
	{
		public double BarIndex1;
		public double Height1;
		public double BarIndex2;
		public double Height2;
		public int DrawColor;
		public int LineWidth;
	}
	public struct struDrawRectangle
	{
		public double BarIndex1;
		public double Height1;
		public double BarIndex2;
		public double Height2;
		public int DrawColor;
		public int LineWidth;
		public bool FillFlag;
		public bool DotLine;
	}
	/// <summary>
	/// Collects ten lists, one per shape, plus the height bounds; every list is null in a default
	/// instance, so each must be created before shapes are added.
	/// </summary>
	public struct struDrawResult
	{
		public double DrawMaxHeight;
		public double DrawMinHeight;
		public bool IsNeedCalcHeight;
		public List<struVerticalLine> VerticalLine;
		public List<struHorizontalLine> HorizontalLine;
		public List<struDrawSegment> DrawSegment;
		public List<struDrawRadial> DrawRadial;
		public List<struDrawEllipse> DrawEllipse;
		public List<struDrawRectangle> DrawRectAngle;
		public List<struDrawString> DrawString;
		public List<struDrawArrow> DrawArrow;
		public List<struFillPolygon> FillPolygon;
		public List<struDrawIcon> DrawIcon;
	}

	public struct struDrawSegment
	{
		public double BarIndex1;
		public double Height1;
		public double BarIndex2;
		public double Height2;
		public int DrawColor;
		public int LineWidth;
		public bool IsDash;
	}
	/// <summary>
	/// DrawFont is a Font reference shared by copies of struDrawString, and DrawColor and
	/// DrawBackColor are int values, not Color.
	/// </summary>
	public struct struDrawString
	{
		public string StringValue;
		public double BarIndex;
		public double Height;
		public int DrawColor;
		public int DrawBackColor;
		public System.Drawing.Font DrawFont;
		public bool IsBGColor;
		public int CoordPosition;
	}
	/// <summary>
	/// tmpTickData has HasValue false by default, and reading Value then throws
	/// InvalidOperationException, so check HasValue first.
	/// </summary>
	public struct struExecuteFormulaArgs
	{
		public Nullable<struTickData> tmpTickData;
		public float Last_DayHighPrice;
		public float Last_DayLowPrice;
		public int ExecutingBarIndex;
		public struExecutingParamValue[] Param;
		public bool IsCanOrder;
		public float tmpBarWidth;
		public bool IsReRun;
	}
	/// <summary>
	/// Holds a variable's value in several forms: a nullable scalar, a string, and numeric and
	/// string series lists. The IsSerial and IsNumeric flags are separate fields that the struct
	/// does not keep in step with the value that is set.
	/// </summary>
	public struct struExecutingData
	{
		public string VarietyName;
		public string DefineType;
		public bool IsParam;
		public bool IsSerial;
		public bool IsNumeric;
		public Nullable<double> NumericValue;
		public string StringValue;
		/// <summary>
		/// List&lt;Nullable&lt;double&gt;&gt; allows null entries, so a series can hold entries
		/// such as 1.5, null, 2.0.
		/// </summary>
		public List<Nullable<double>> NumericSerValue;
		public List<string> StringSerValue;
		public bool IsLabel;
		public List<int> LabelColor;
		public float LabelMaxWidth;
	}
	/// <summary>
	/// Has the same value fields as struExecutingData plus the string array ValueElement, and all
	/// its collections start null.
	/// </summary>
	public struct struExecutingParamValue
	{
		public bool IsNumeric;
		public string[] ValueElement;
		public List<string> StringSerValue;
		public List<Nullable<double>> NumericSerValue;
		public bool IsSerial;
		public Nullable<double> NumericValue;
		public string StringValue;
	}
	/// <summary>
	/// Exactly four vertices, stored as fixed field pairs, so one instance cannot express a polygon
	/// with more points.
	/// </summary>
	public struct struFillPolygon
	{
		public double BarIndex1;
		public double Height1;
		public double BarIndex2;
		public double Height2;
		public double BarIndex3;
		public double Height3;
		public double BarIndex4;
		public double Height4;
		public int DrawColor;
	}
	/// <summary>
	/// FshProfitAmount is double while the three fee fields are float, and the struct has no rule
	/// making FeeAmount equal EntryFeeAmount plus ExitFeeAmount.
	/// </summary>
	public struct struFinish
	{
		public string SubTaskName;
		public DateTime EntryRealDateTime;
		public DateTime ExitRealDateTime;
		public int FshUniqueID;
		public int FshEntryUniqueID;
		public int FshContractIndex;
		public string FshContract;
		public string FshContractName;
		public bool FshDirection;
		public DateTime FshEntryDateTime;
		public DateTime FshExitDateTime;
		public float FshEntryPrice;
		public float FshExitPrice;
		public int FshTradeQty;
		public string FormulaName;
		public string Memo;
		public double FshProfitAmount;
		public float EntryFeeAmount;
		public float ExitFeeAmount;
		public float FeeAmount;
		public bool IsThisTime;
		public bool IsTranIn;
		public string CfmmcEntrySerID;//cfmmc交易流水号
		public string CfmmcExitSerID;
	}
	/// <summary>
	/// Bundles three lists whose lengths are independent, along with one float AvgPriceRange.
	/// </summary>
	public struct struGetBarData
	{
		public List<struBarData> BarData;
		public List<DateTime> DataDays_RT;
		public List<struContractList> ContractList;
		public float AvgPriceRange;
	}
	/// <summary>
	/// HldQty, OpenVolume and CloseVolume are separate ints, and Margin is double while MarginRatio
	/// is float.
	/// </summary>
	public struct struHold
	{
		public string SubTaskName;
		public int HldUniqueID;
		public string HldExchangeNO;
		public string HldExchangeName;
		public int HldExchangeIndex;
		public int HldCategoryIndex;
		public string HldCategoryNO;
		public string HldCategoryName;
		public int ContractSize;//合约乘数
		public int HldContractIndex;
		public string HldContract;
		public int BonusRightIndex;
		public string HldContractName;
		public bool HldDirection;
		public DateTime TradeDateTime;
		public DateTime HldDateTime;
		public float HldPrice;
		public int HldQty;
		public string FormulaName;
		public string Memo;
		public bool IsAddedDefaultTrigger;
		public float StopWinPrice;
		public float StopLostPrice;
		public float MinMaxPrice;
		public float EntryFeeAmount;
		public string TradeID;
		public DateTime TradingDay;
		public DateTime OpenDate;
		public int OpenVolume;
		public int CloseVolume;
		public double Margin;
		public float MarginRatio;
	}
	/// <summary>
	/// A line at a single HeightValue with no bar index, the opposite of struVerticalLine, which
	/// has only BarIndex.
	/// </summary>
	public struct struHorizontalLine
	{
		public double HeightValue;
		public int DrawColor;
		public int LineWidth;
		public int LineType;
	}
	/// <summary>
	/// Embeds a whole struRuningFormula by value, so both this struct and the embedded formula
	/// carry their own TimePeriod and BarData fields.
	/// </summary>
	public struct struImportFormula2
	{
		public struRuningFormula RuningFormula;
		public float TimePeriod;
		public List<struBarData> BarData;
	}
	public struct struInstrument
	{
		public string ExchangeID;
		public string ProductID;
		public string InstrumentID;
		public string TradeInstID;
		public string InstrumentName;
		public float ShortMarginRatio;
		public float LongMarginRatio;
		public DateTime OpenDate;
		public DateTime ExpireDate;
		public DateTime LastUpdateTime;//插入时间，非填充数据库数据
	}
	public struct struLastOrderDateTime
	{
		public string SubTaskName;
		public string InstrumentID;
		public DateTime LastOrderDateTime;
	}
	/// <summary>
	/// A list of struMainInstrument2 periods, each with BeginDate and EndDate; it is null until
	/// assigned, and nothing here orders the periods or removes duplicates.
	/// </summary>
	public struct struMainInstrument
	{
		public string ProductID;
		public List<struMainInstrument2> MainInstrument2;
	}
	public struct struMainInstrument2
	{
		public string InstrumentID;
		public DateTime BeginDate;
		public DateTime EndDate;
		public DateTime LastUpdateTime;
	}
	/// <summary>
	/// As in struCommission, CmmDirection is a bool and CmmIsExit an int.
	/// </summary>
	public struct struOptimizeCmm
	{
		public string SubTaskName;
		public string ExchangID;
		public string OrderSysID;
		public int ProductIndex;
		public int ContractIndex;
		public string ProductID;
		public string InstrumentID;
		public bool CmmDirection;
		public DateTime CmmDateTime;
		public float CmmPrice;
		public int CmmQty;
		public int CmmIsExit;
		public int ExitHldUniqueID;
		public int QueueStation;
		public bool IsHasBetterPrice;
		public string FormulaName;
		public string Memo;
		public float OriginPrice;
	}
	/// <summary>
	/// The profit, max, min and margin amounts are double, while the prices, fee and slip are
	/// float, so in C# any sum mixing them is promoted to double.
	/// </summary>
	public struct struOptimizeFinish
	{
		public string SubTaskName;
		public int FshUniqueID;
		public int EntryUniqueID;
		public string ProductID;
		public string InstrumentID;
		public bool FshDirection;
		public DateTime EntryDateTime;
		public DateTime ExitDateTime;
		public float EntryPrice;
		public float ExitPrice;
		public int TradeQty;
		public double ProfitAmount;
		public float FeeAmount;
		public float SlipAmount;
		public double MaxAmount;
		public double MinAmount;
		public string FormulaName;
		public string Memo;
		public float OriginEntryPrice;
		public float OriginExitPrice;
		public float OriginSlipAmount;
		public double MarginAmount;
	}
	/// <summary>
	/// VolumeType is a byte, which limits it to 0 to 255, beside an int FixedVolume and two float
	/// percentages.
	/// </summary>
	public struct struOptimizeFundArgs
	{
		public double LastMoney;
		public double MoneyInit;
		public byte VolumeType;
		public int FixedVolume;
		public float PercentVolume1;
		public float PercentVolume2;
		public float FeeRatio;
		public float SlipPoint;
	}
	/// <summary>
	/// MarginAmount here is float, while struOptimizeFinish.MarginAmount is double, so copying from
	/// that field to this one needs a cast.
	/// </summary>
	public struct struOptimizeHold
	{
		public string SubTaskName;
		public string ExchangID;
		public string TradeID;
		public int HldUniqueID;
		public int ProductIndex;
		public int ContractIndex;
		public string ProductID;
		public string InstrumentID;
		public int BonusRightIndex;
		public bool HldDirection;
		public DateTime EntryDateTime;
		public float HldPrice;
		public int HldQty;
		public float MaxPrice;
		public float MinPrice;
		public float EntryFeeAmount;
		public double ProfitAmount;
		public string FormulaName;
		public string Memo;
		public float OriginEntryPrice;
		public float MarginAmount;
	}
	/// <summary>
	/// Fee amounts and ratios come in float pairs for entry, exit and a second exit, and the
	/// DatePeriod and ProductTradeDate arrays start null.
	/// </summary>
	public struct struProduct
	{
		public string ProductID;
		public string ProductName;
		public string ClassType;
		public int ExchangeIndex;
		public string ExchangeID;
		public string ExchangeName;
		public string ExchangeSName;
		public int VolumeMultiple;
		public float PriceTick;
		public int MinMarketOrderVolume;
		public int MaxMarketOrderVolume;
		public int MinLimitOrderVolume;
		public int MaxLimitOrderVolume;
		public DateTime BeginDate;
		public DateTime EndDate;
		public DateTime LastUpdateTime;
		public struDatePeriod[] DatePeriod;
		public float FeeAmountEntry;
		public float FeeRatioEntry;
		public float FeeAmountExit;
		public float FeeRatioExit;
		public float FeeAmountExit2;
		public float FeeRatioExit2;
		public int PriceDecimalSize;
		public bool IsUseStopWin;
		public bool IsUseStopLost;
		public float StopWinDiff;
		public float StopLostDiff;
		public bool IsUseBackExit;
		public float BackExitDiff;
		public struProductTradeDate[] ProductTradeDate;
		public float MarginRatio;
	}
	public struct struProductTradeDate
	{
		public DateTime TradeDate;
		/// <summary>
		/// Int16 limits DateDiff to -32768 through 32767, and assigning an int to it needs an
		/// explicit cast.
		/// </summary>
		public Int16 DateDiff;
	}
	public struct struProductTradeResult
	{
		public float TradePrice;
		public int Vol;
	}
	/// <summary>
	/// objClass is typed object, so any instance fits; a value type stored here is boxed and needs
	/// a cast to be read back.
	/// </summary>
	public struct struRuningFormula
	{
		public object objClass;
		public List<struDrawResult> DrawResult;
		public List<struOptimizeFinish> Finish;
		public struExecutingData[] ExecutingData;
		/// <summary>
		/// CurrentSerialIndex, MaxSerialLength, BeginBarIndex and BeginBarIndex2 are plain ints
		/// with no checks tying them together.
		/// </summary>
		public int CurrentSerialIndex;
		public int MaxSerialLength;
		public int BeginBarIndex;
		public List<struBarData> BarData;
		public int ProductIndex;
		public string ProductID;
		public string InstrumentID;
		public float Last_DayHighPrice;
		public float Last_DayLowPrice;
		public int BeginBarIndex2;
		public float TimePeriod;
		public DateTime OptimizeMultiBeginDate;
		public DateTime OptimizeMultiEndDate;
		public string OptimizeMultiSubTaskName;
	}
	public struct struSounded
	{
		public string FilePath;
		public bool LastCond;

	}
	/// <summary>
	/// Unlike struBarData, Amount here is float, and TradePrice sits beside the open, high, low and
	/// close prices.
	/// </summary>
	public struct struTickData
	{
		public DateTime ActionDateTime;
		public DateTime EndDateTime;
		public DateTime TradeDate;
		public float OpenPrice;
		public float HighPrice;
		public float LowPrice;
		public float ClosePrice;
		public float AveragePrice;
		public float Amount;
		public float DayOpenPrice;
		public float DayHighPrice;
		public float DayLowPrice;
		public float TradePrice;
		public float TradeVol;
		public float TotalTradeVol;
		public float OpenIntDiff;
		public float OpenInt;
		public byte BS;
		public float BuyPrice1;
		public float BuyVol1;
		public float SellPrice1;
		public float SellVol1;
	}
	/// <summary>
	/// BeginTime and EndTime are TimeSpan values, such as TimeSpan.FromHours(9), and nothing here
	/// requires EndTime to come after BeginTime.
	/// </summary>
	public struct struTimePeriod
	{
		public TimeSpan BeginTime;
		public TimeSpan EndTime;
	}
	/// <summary>
	/// All seven account fields are double, so they can be combined without casts.
	/// </summary>
	public struct struTradingAccount
	{
		public double PreBalance;
		public double Withdraw;
		public double Deposit;
		public double CloseProfit;
		public double PositionProfit;
		public double Commission;
		public double Available;
	}
	/// <summary>
	/// A line at one BarIndex, held as a double, with int colour, width and line type.
	/// </summary>
	public struct struVerticalLine
	{
		public double BarIndex;
		public int DrawColor;
		public int LineWidth;
		public int LineType;
	}
}
