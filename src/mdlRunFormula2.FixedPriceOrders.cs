/*
 * Places fixed-price orders that move one product's position for a sub-task toward a target, and
 * measures how far the current bar has progressed, next to a set of shared static lists and dates.
 * Each order method nets quantities from a holdings list and an order list. When OptimizeMulti is
 * null it uses the global InfoParser lists, otherwise the lists on OptimizeMulti. It then calls
 * getOptimizeMultiMainContract and createOptimizeMultiCmm only when a positive quantity remains.
 * OptimizeMultiProductSPK2 runs the exit step SP2 before the entry step SK2, and the two bar
 * methods walk the sessions from GetDateTimePeriod to turn a clock time into elapsed trading
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Shared;
using mentor.Wrappers;

namespace mentor
{
    public partial class mdlRunFormula2
    {
        internal static AttrAttribute[] _WatcherTemplate = new AttrAttribute[0];
        /// <summary>
        /// These shared lists start empty rather than null, so code can enumerate or add to them
        /// before anything has been loaded.
        /// </summary>
        public static List<struProduct> Product = new List<struProduct>();
        public static List<struInstrument> Instrument = new List<struInstrument>();
        public static List<struMainInstrument> MainInstrument = new List<struMainInstrument>();
        public static DateTime[] UsingTradeDate = new DateTime[0];

        /// <summary>
        /// Both dates are parsed during static initialization from strings returned by
        /// PublisherConsumer.CollectWrapper; a string DateTime.Parse cannot read throws there and
        /// surfaces as a TypeInitializationException on first use of the class.
        /// </summary>
        public static DateTime SYBeginDate = DateTime.Parse(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819907923));
        public static DateTime SYEndDate = DateTime.Parse(PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827240180));

        public static struTradingAccount TradingAccount = default(struTradingAccount);
        public static List<struCommission> Commission = new List<struCommission>();
        public static List<struHold> Hold = new List<struHold>();
        public static List<struFinish> Finish = new List<struFinish>();
        public static List<struBonusRight> BonusRight = new List<struBonusRight>();
        public static List<struLastOrderDateTime> LastOrderDateTime = new List<struLastOrderDateTime>();

        private struct SetterConsumer
        {
            public string predicateConsumer;
            public int systemConsumer;
        }

        /// <summary>
        /// Sends a fixed-price exit order against holdings with HldDirection false, using the
        /// global InfoParser lists and matching entries only when both SubTaskName and ProductID
        /// equal the arguments. Net held quantity is the matching holdings minus CmmQty of matching
        /// orders with CmmDirection true and CmmIsExit 1. Example: holdings 4, earlier exit orders
        /// 1, TradeQty 10 gives an order for 3.
        /// </summary>
        private static struProductTradeResult PrintDic(string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
        {
            struProductTradeResult PrintDicRet;
            PrintDicRet = default(struProductTradeResult);

            int holdQty = 0;

            //倉位數量由程式的內部倉位紀錄之值
            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].ProductID == Category)
                {
                    if (InfoParser.composerParser[i].HldDirection == false)
                    {
                        holdQty += InfoParser.composerParser[i].HldQty;
                    }
                }
            }

            //預防有部分成交的情況下，將trading已經平倉的量減掉
            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].ProductID == Category)
                {
                    if (InfoParser.databaseParser[i].CmmDirection == true && InfoParser.databaseParser[i].CmmIsExit == 1)
                    {
                        holdQty -= InfoParser.databaseParser[i].CmmQty;
                    }
                }
            }

            //下反向指定價委託單
            if (holdQty > 0)
            {
                //只能委託最大口數
                TradeQty = Math.Min(TradeQty, holdQty);
                // The contract is chosen per ProductIndex and trade date, not taken from Category.
                string selectContract = getOptimizeMultiMainContract(null, ProductIndex, CurrentTradeDate);

                // Passes true and 1, the same CmmDirection and CmmIsExit values the loop above
                // subtracts, and the global m_ErrorParser because there is no OptimizeMulti here.
                createOptimizeMultiCmm(null, SubTaskName, selectContract, Price, TradeQty, true, 1, 0, InfoParser.m_ErrorParser, FormulaName, Memo, 0f, true);
            }
            // When holdQty is not positive no order is sent, and Vol still carries the caller's
            // TradeQty unclamped.
            PrintDicRet.TradePrice = Price;
            PrintDicRet.Vol = TradeQty;
            return PrintDicRet;
        }

        /// <summary>
        /// Moves the position onto the HldDirection false side. Exit orders against the opposite
        /// side go out first, then entry orders top the position up to TradeQty. Only the SK2
        /// result reaches the caller.
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductSPK2(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
        {
            struProductTradeResult OptimizeMultiProductSPKRet;
            // int.MaxValue makes the Math.Min in SP2 pick the whole net opposite holding. The
            // result of this call is overwritten on the next line.
            OptimizeMultiProductSPKRet = mdlRunFormula2.OptimizeMultiProductSP2(OptimizeMulti, SubTaskName, ProductIndex, Category, 2147483647, Price, Memo, FormulaName, CurrentTradeDate);
            OptimizeMultiProductSPKRet = mdlRunFormula2.OptimizeMultiProductSK2(OptimizeMulti, SubTaskName, ProductIndex, Category, TradeQty, Price, Memo, FormulaName, CurrentTradeDate);
            return OptimizeMultiProductSPKRet;
        }

        /// <summary>
        /// Sends an entry order with direction false for whatever part of TradeQty is not already
        /// covered by same-side pending entry orders and holdings. Entry orders still pending on
        /// the true side are deleted from the request list first. Example: TradeQty 5, pending
        /// false-side entries 1, false-side holdings 2 gives 5 - 3 = 2 lots ordered.
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductSK2(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
        {
            //單系統不需要參考其他的委託，就不需要做特別的追蹤
            if (OptimizeMulti == null)
            {
                // CloneDic does the same netting against the global InfoParser lists.
                return mdlRunFormula2.CloneDic(SubTaskName, ProductIndex, Category, TradeQty, Price, Memo, FormulaName, CurrentTradeDate);
            }
            else
            {
                struProductTradeResult OptimizeMultiProductSKRet;
                OptimizeMultiProductSKRet = default(struProductTradeResult);
                int orderQty = 0;

                // Iterates from the end so RemoveAt does not shift entries not yet visited. This
                // changes the list held by OptimizeMulti, not a copy, so every later reader sees
                // the removal.
                for (int i = OptimizeMulti.m_RequestParser.Count - 1; i >= 0; i--)
                {
                    if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category)
                    {
                        if (OptimizeMulti.m_RequestParser[i].CmmDirection == true && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                        {
                            OptimizeMulti.m_RequestParser.RemoveAt(i);
                        }
                    }
                }

                // Runs after the removal, so only false-side entry orders (CmmIsExit 0) are
                // summed.
                for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
                {
                    if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category)
                    {
                        if (OptimizeMulti.m_RequestParser[i].CmmDirection == false && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0)
                        {
                            orderQty += OptimizeMulti.m_RequestParser[i].CmmQty;
                        }
                    }
                }

                //倉位數量由程式的內部倉位紀錄之值
                for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
                {
                    // Existing false-side holdings count toward the target as well, so a position
                    // already held is not ordered again.
                    if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category)
                    {
                        if (OptimizeMulti.m_ParamsParser[i].HldDirection == false)
                        {
                            orderQty += OptimizeMulti.m_ParamsParser[i].HldQty;
                        }
                    }
                }

                // Drops to zero or below once the target is already covered. Then no order is sent
                // and that non-positive value is returned as Vol.
                TradeQty = TradeQty - orderQty;
                if (TradeQty > 0)
                {
                    string selectContract = mdlRunFormula2.getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
                    // Uses false and 0, the same values the pending-entry filter above matches,
                    // and passes OptimizeMulti.m_ReaderParser.
                    mdlRunFormula2.createOptimizeMultiCmm(OptimizeMulti, SubTaskName, selectContract, Price, TradeQty, false, 0, 0, OptimizeMulti.m_ReaderParser, FormulaName, Memo, 0f, true);
                }

                //系統中下單的成交價格；實際成交口數
                OptimizeMultiProductSKRet.TradePrice = Price;
                OptimizeMultiProductSKRet.Vol = TradeQty;
                return OptimizeMultiProductSKRet;
            }
        }

        /// <summary>
        /// Same netting as the non-null branch of OptimizeMultiProductSK2, run against the global
        /// InfoParser.databaseParser and composerParser and passing m_ErrorParser. True-side entry
        /// orders for this sub-task and product are removed from the global order list.
        /// </summary>
        private static struProductTradeResult CloneDic(string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
        {
            struProductTradeResult result;
            result = default(struProductTradeResult);
            int orderQty = 0;

            // Backward loop so RemoveAt on the shared global list leaves unvisited indexes intact.
            for (int i = InfoParser.databaseParser.Count - 1; i >= 0; i--)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].ProductID == Category)
                {
                    if (InfoParser.databaseParser[i].CmmDirection == true && InfoParser.databaseParser[i].CmmIsExit == 0)
                    {
                        InfoParser.databaseParser.RemoveAt(i);
                    }
                }
            }

            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].ProductID == Category)
                {
                    if (InfoParser.databaseParser[i].CmmDirection == false && InfoParser.databaseParser[i].CmmIsExit == 0)
                    {
                        orderQty += InfoParser.databaseParser[i].CmmQty;
                    }
                }
            }

            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].ProductID == Category)
                {
                    if (InfoParser.composerParser[i].HldDirection == false)
                    {
                        orderQty += InfoParser.composerParser[i].HldQty;
                    }
                }
            }

            //要委託的數量扣除之後得到實際委託的口數
            TradeQty = TradeQty - orderQty;
            if (TradeQty > 0)
            {
                string selectContract = getOptimizeMultiMainContract(null, ProductIndex, CurrentTradeDate);
                createOptimizeMultiCmm(null, SubTaskName, selectContract, Price, TradeQty, false, 0, 0, InfoParser.m_ErrorParser, FormulaName, Memo, 0f, true);
            }
            result.TradePrice = Price;
            result.Vol = TradeQty;
            return result;
        }

        /// <summary>
        /// Sends an exit order (false, 1) against holdings with HldDirection true, capped at the
        /// net held quantity. Example: holdings 3, false-side exit orders already 1, TradeQty 5
        /// gives holdQty 2 and an order for 2.
        /// </summary>
        public static struProductTradeResult OptimizeMultiProductSP2(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
        {
            //單系統不需要參考其他的委託，就不需要做特別的追蹤
            if (OptimizeMulti == null)
            {
                // RestartDic does the same against the global InfoParser lists.
                return mdlRunFormula2.RestartDic(SubTaskName, ProductIndex, Category, TradeQty, Price, Memo, FormulaName, CurrentTradeDate);
            }
            else
            {
                struProductTradeResult OptimizeMultiProductSPRet;
                OptimizeMultiProductSPRet = default(struProductTradeResult);
                int holdQty = 0;
                for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
                {
                    if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category)
                    {
                        if (OptimizeMulti.m_ParamsParser[i].HldDirection == true)
                        {
                            holdQty += OptimizeMulti.m_ParamsParser[i].HldQty;
                        }
                    }

                }

                // Only orders with CmmIsExit 1 reduce the held quantity. Pending false-side entry
                // orders are ignored here.
                for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
                {
                    if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category)
                    {
                        //預防有部分成交的情況下，將trading已經平倉的量減掉
                        if (OptimizeMulti.m_RequestParser[i].CmmDirection == false && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1)
                        {
                            holdQty -= OptimizeMulti.m_RequestParser[i].CmmQty;
                        }
                    }
                }

                // With no net holding nothing is sent and Vol returns TradeQty as passed. From
                // OptimizeMultiProductSPK2 that is int.MaxValue, but that result is discarded.
                if (holdQty > 0)
                {
                    TradeQty = Math.Min(TradeQty, holdQty);
                    string selectContract = mdlRunFormula2.getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
                    mdlRunFormula2.createOptimizeMultiCmm(OptimizeMulti, SubTaskName, selectContract, Price, TradeQty, false, 1, 0, OptimizeMulti.m_ReaderParser, FormulaName, Memo, 0f, true);
                }
                OptimizeMultiProductSPRet.TradePrice = Price;
                OptimizeMultiProductSPRet.Vol = TradeQty;
                return OptimizeMultiProductSPRet;
            }
        }

        /// <summary>
        /// Mirror of PrintDic with the directions swapped: sums true-side holdings, subtracts
        /// false-side exit orders, and places a (false, 1) order on the global lists.
        /// </summary>
        private static struProductTradeResult RestartDic(string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
        {
            struProductTradeResult result;
            result = default(struProductTradeResult);
            int holdQty = 0;
            for (int i = 0; i < InfoParser.composerParser.Count; i++)
            {

                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].ProductID == Category)
                {
                    if (InfoParser.composerParser[i].HldDirection == true)
                    {
                        holdQty += InfoParser.composerParser[i].HldQty;
                    }
                }

            }

            for (int i = 0; i < InfoParser.databaseParser.Count; i++)
            {
                if (InfoParser.databaseParser[i].SubTaskName == SubTaskName && InfoParser.databaseParser[i].ProductID == Category)
                {
                    if (InfoParser.databaseParser[i].CmmDirection == false && InfoParser.databaseParser[i].CmmIsExit == 1)
                    {
                        holdQty -= InfoParser.databaseParser[i].CmmQty;
                    }
                }
            }


            //下反向指定價委託單
            if (holdQty > 0)
            {
                //只能委託最大口數
                TradeQty = Math.Min(TradeQty, holdQty);
                string selectContract = getOptimizeMultiMainContract(null, ProductIndex, CurrentTradeDate);

                createOptimizeMultiCmm(null, SubTaskName, selectContract, Price, TradeQty, false, 1, 0, InfoParser.m_ErrorParser, FormulaName, Memo, 0f, true);
            }
            result.TradePrice = Price;
            result.Vol = TradeQty;
            return result;
        }

        /// <summary>
        /// Returns the seconds left until the current bar closes, counting only time inside the
        /// sessions from GetDateTimePeriod. Returns null when TimePeriod is outside (0, 1440] or
        /// DrawType differs from the string CollectWrapper returns.
        /// </summary>
        public static int? GetBarRemainSeconds(string DrawType, int ProductIndex, DateTime TradeDate, float TimePeriod, DateTime CurrentDateTime, struDateTimeForShow RunningDateTime)
        {
            int? GetBarRemainSecondsRet;
            if ((0 < TimePeriod && TimePeriod <= 1440f) && DrawType == PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178614025))
            {
                int num5;

                if (TimePeriod < 1f)
                {
                    // Below 1 the period is scaled by 1000, otherwise by 60, giving the bar length
                    // num5 in seconds: 0.03 gives 30, and 5 gives 300.
                    num5 = (int)Math.Round((double)(TimePeriod * 1000f));
                }
                else
                {
                    num5 = (int)Math.Round((double)(TimePeriod * 60f));
                }


                // Before the run window starts, the full bar minus one second remains. At or after
                // its end, none remains.
                if (CurrentDateTime < RunningDateTime.BeginDateTime)
                {
                    GetBarRemainSecondsRet = num5 - 1;
                }
                else if (RunningDateTime.EndDateTime <= CurrentDateTime)
                {
                    GetBarRemainSecondsRet = 0;
                }
                else
                {
                    struDateTimePeriod[] DateTimePeriod = GetDateTimePeriod(ProductIndex, TradeDate);
                    int num = 0;

                    // Sessions whose m_ValWrapper plus one minute is already past add their whole
                    // length m_StructWrapper. The first session still ahead adds the seconds since
                    // its _ConfigWrapper, clamped to 0 and m_StructWrapper - 1, and the loop stops
                    // there.
                    for (int i = 0; i < DateTimePeriod.Length; i++)
                    {
                        if (CurrentDateTime < DateTimePeriod[i].m_ValWrapper.AddMinutes(1.0))
                        {
                            int num2 = (int)DateDiff(enumDateInterval.Second, DateTimePeriod[i]._ConfigWrapper, CurrentDateTime);
                            //當時間小於起始時間的時候就當做是0
                            num2 = ((num2 < 0) ? 0 : num2);
                            //當時間大於結果時間的時候就要扣除1秒
                            num2 = ((num2 >= DateTimePeriod[i].m_StructWrapper)
                                ? (DateTimePeriod[i].m_StructWrapper - 1)
                                : num2);
                            num += num2;
                            break;
                        }
                        num += DateTimePeriod[i].m_StructWrapper;
                    }
                    // num3 counts completed bars, and num4 is the elapsed-seconds mark where the
                    // current bar ends. Example: bar 300 and elapsed 650 give num3 2 and num4 900.
                    int num3 = num / num5;
                    int num4 = num5 * (num3 + 1);
                    int num6 = 0;

                    for (int j = 0; j < DateTimePeriod.Length; j++)
                    {
                        num6 += DateTimePeriod[j].m_StructWrapper;
                    }

                    // The last bar is cut at the total session seconds num6. With a total of 800,
                    // num4 becomes 800 and 150 seconds remain; with a total of 1000, 900 - 650 =
                    // 250 remain.
                    if (num4 > num6)
                    {
                        num4 = num6;
                    }

                    GetBarRemainSecondsRet = num4 - num;
                }
            }
            else
            {
                GetBarRemainSecondsRet = default(int?);
            }
            return GetBarRemainSecondsRet;
        }

        /// <summary>
        /// Returns the seconds already spent in the current bar, using the same session walk as
        /// GetBarRemainSeconds. Returns null under the same TimePeriod range and DrawType check.
        /// </summary>
        public static int? GetBarUsedSeconds(string DrawType, int ProductIndex, DateTime TradeDate, float TimePeriod, DateTime CurrentDateTime, struDateTimeForShow RunningDateTime)
        {
            int? GetBarUsedSecondsRet;
            if ((0 < TimePeriod && TimePeriod <= 1440f) && DrawType == PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174167028))
            {
                int num4;

                if (TimePeriod < 1f)
                {
                    num4 = (int)Math.Round((double)(TimePeriod * 1000f));
                }
                else
                {
                    num4 = (int)Math.Round((double)(TimePeriod * 60f));
                }


                // Before the run window 1 is returned, and at or after its end the full bar length
                // num4.
                if (CurrentDateTime < RunningDateTime.BeginDateTime)
                {
                    GetBarUsedSecondsRet = 1;
                }
                else if (RunningDateTime.EndDateTime <= CurrentDateTime)
                {
                    GetBarUsedSecondsRet = num4;
                }
                else
                {
                    struDateTimePeriod[] DateTimePeriod = GetDateTimePeriod(ProductIndex, TradeDate);
                    int num = 0;

                    for (int i = 0; i < DateTimePeriod.Length; i++)
                    {
                        if (CurrentDateTime < DateTimePeriod[i].m_ValWrapper.AddMinutes(1.0))
                        {
                            int num2 = (int)DateDiff(enumDateInterval.Second, DateTimePeriod[i]._ConfigWrapper, CurrentDateTime);
                            num2 = ((num2 < 0) ? 0 : num2);
                            num2 = ((num2 >= DateTimePeriod[i].m_StructWrapper) ? (DateTimePeriod[i].m_StructWrapper - 1) : num2);
                            num += num2;
                            break;
                        }
                        num += DateTimePeriod[i].m_StructWrapper;
                    }
                    // num - num4 * (num / num4) is the remainder of integer division: elapsed 650
                    // with bar 300 gives 50.
                    int num3 = num / num4;
                    int num5 = num4 * num3;
                    GetBarUsedSecondsRet = num - num5;
                }
            }
            else
            {
                GetBarUsedSecondsRet = default(int?);
            }
            return GetBarUsedSecondsRet;
        }

    }

}
