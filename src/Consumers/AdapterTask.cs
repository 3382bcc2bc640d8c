/*
 * Simulates order matching and position bookkeeping over shared lists in mdlRunFormula2.
 * Commission holds pending orders, Hold holds open positions and Finish holds closed trades, all
 * priced from the per-contract quotes in ServerMappingMapper._ExporterCode. InsertDic ages an
 * order's queue position from traded volume. RegisterDic fills orders whose price crosses the
 * quotes: it opens holds, closes them into finish records and moves the running total in
 * AdapterContainer._ClassCode, then prunes empty rows and refreshes visible windows. ReadDic
 * watches holds for stop, target and trailing exits. SetDic, CreateDic and SortDic turn queued
 * requests into MapDic calls, and the rest size orders, sum quantities, format grid cells and
 * rescale prices across bonus and rights events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Permissions;
using System.Security.Policy;

using System.Runtime.CompilerServices;

namespace mentor.Consumers
{
    /// <summary>
    /// All members are static and the lists they edit live in mdlRunFormula2, so callers use the
    /// type directly and share one set of state.
    /// </summary>
    internal sealed class AdapterTask
    {
        /// <summary>
        /// Updates the queue position of each pending order on contract def after connection units
        /// trade there. The position drops by the traded amount only for orders resting at
        /// CurrentPrice. It is then capped to the volume quoted at the matching best price, and set
        /// to 0 once the best quote has moved past the order. RegisterDic's third fill path treats
        /// a QueueStation of 0 or less as having reached the front.
        /// </summary>
        internal static void InsertDic(int def, float connection)
        {
            // With no traded volume nothing is aged, and the caps and resets below are skipped as
            // well for this call.
            if (connection <= 0)
            {
                return;
            }
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                if (mdlRunFormula2.Commission[i].CmmContractIndex == def)
                {
                    struCommission arrItem = mdlRunFormula2.Commission[i];
                    // Only orders priced exactly at the last trade price lose queue. Example:
                    // QueueStation 50 and connection 20.7 give (int)(50 - 20.7) = (int)29.3 = 29,
                    // the cast truncating toward zero.
                    if (arrItem.CmmPrice == mentor.Mappers.ServerMappingMapper._ExporterCode[def].CurrentPrice)
                    {
                        arrItem.QueueStation = (int)(arrItem.QueueStation - connection);
                    }
                    // An order cannot wait behind more volume than the book shows at its price.
                    // Example: an order at BuyPrice1 with QueueStation 45 and BuyVol1 30 drops to
                    // 30. The else keeps the ask-side cap from running when the order already
                    // matched the bid.
                    if (arrItem.CmmPrice == mentor.Mappers.ServerMappingMapper._ExporterCode[def].BuyPrice1 && arrItem.QueueStation > mentor.Mappers.ServerMappingMapper._ExporterCode[def].BuyVol1)
                    {
                        arrItem.QueueStation = (int)mentor.Mappers.ServerMappingMapper._ExporterCode[def].BuyVol1;
                    }
                    else if (arrItem.CmmPrice == mentor.Mappers.ServerMappingMapper._ExporterCode[def].SellPrice1 && arrItem.QueueStation > mentor.Mappers.ServerMappingMapper._ExporterCode[def].SellVol1)
                    {
                        arrItem.QueueStation = (int)mentor.Mappers.ServerMappingMapper._ExporterCode[def].SellVol1;
                    }
                    // A true-direction order priced above the best bid is ahead of every resting
                    // bid, so its queue becomes 0. The false direction mirrors this against
                    // SellPrice1.
                    if (arrItem.CmmDirection && arrItem.CmmPrice > mentor.Mappers.ServerMappingMapper._ExporterCode[def].BuyPrice1)
                    {
                        arrItem.QueueStation = 0;
                    }
                    if (!arrItem.CmmDirection && arrItem.CmmPrice < mentor.Mappers.ServerMappingMapper._ExporterCode[def].SellPrice1)
                    {
                        arrItem.QueueStation = 0;
                    }
                    // Writing the item back at index i is what stores the updated QueueStation in
                    // the list.
                    mdlRunFormula2.Commission[i] = arrItem;
                }
            }
        }

        /// <summary>
        /// Fills the pending orders on contract ID_reference against its current quotes; connection
        /// is the traded volume and rejectutil turns off the fill test that uses the traded price
        /// range. Orders with CmmIsExit 1 or 2 first close holds of the same SubTaskName on the
        /// opposite side into finish records. Orders with CmmIsExit 0 or 2 then open a new hold.
        /// When any quantity changed, empty orders and holds are removed, and visible windows, the
        /// optional sound and the account controls are refreshed.
        /// </summary>
        internal static void RegisterDic(int ID_reference, float connection, bool rejectutil)
        {
            bool flag;
            // Hold count before any fills; holds appended past this index are the new ones
            // reported to the window after the loop.
            int num = mdlRunFormula2.Hold.Count;
            // Set whenever an order or hold quantity changes; it gates all of the cleanup and
            // refresh work after the loop.
            bool flag2 = false;
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                struCommission arrItem = mdlRunFormula2.Commission[i];
                if (arrItem.CmmContractIndex == ID_reference)
                {
                    // Without a valid contract index and a non-zero last price no fill is tried,
                    // and the order keeps its values for this call.
                    if (ID_reference >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice != 0f)
                    {
                        // Kinds 1 and 2 both run this closing block. Kind 2 also reaches the
                        // opening block below, because its CmmQty is not reduced here.
                        if (arrItem.CmmIsExit == 1 || arrItem.CmmIsExit == 2)
                        {
                            if (arrItem.CmmDirection)
                            {
                                // True-direction fill test; any one path is enough. The order
                                // reaches a non-empty best ask; or, unless rejectutil is set, it
                                // is above the lower of CurrentPrice and CurrentPriceLow while
                                // volume traded; or its queue is used up, it is at or above
                                // CurrentPrice, volume traded and the ask is not empty. Example:
                                // price 10.1, CurrentPrice 10.2, CurrentPriceLow 10.0, connection
                                // 5 and rejectutil false fill by the second path.
                                if (((arrItem.CmmPrice >= mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1 && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellVol1 > 0f) || (!rejectutil && arrItem.CmmPrice > Math.Min(mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPriceLow) && connection > 0f)) || (arrItem.QueueStation <= 0 && arrItem.CmmPrice >= mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice && connection > 0f && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellVol1 > 0f))
                                {
                                    // A non-zero ExitHldUniqueID ties the order to one hold, found
                                    // by SubTaskName and HldUniqueID. With 0, the loop below
                                    // spreads the order over every matching hold.
                                    if (arrItem.ExitHldUniqueID != 0)
                                    {
                                        int k;
                                        // The count is read once; this loop only searches and
                                        // changes nothing in Hold.
                                        int num6 = mdlRunFormula2.Hold.Count;
                                        for (k = 0; k < num6; k++)
                                        {
                                            if (mdlRunFormula2.Hold[k].SubTaskName == arrItem.SubTaskName && mdlRunFormula2.Hold[k].HldUniqueID == arrItem.ExitHldUniqueID)
                                            {
                                                break;
                                            }
                                        }
                                        // k equal to num6 means no hold carries that ID any more,
                                        // so nothing closes here; the check at the end of the
                                        // block may still zero a kind 1 order.
                                        if (k < num6)
                                        {
                                            struHold hold = mdlRunFormula2.Hold[k];
                                            struFinish finish = default(struFinish);
                                            finish.SubTaskName = hold.SubTaskName;
                                            finish.FshContract = hold.HldContract;
                                            finish.FshContractIndex = hold.HldContractIndex;
                                            finish.FshContractName = hold.HldContractName;
                                            finish.ExitRealDateTime = DateTime.Now;
                                            finish.FshExitDateTime = mdlRunFormula2.CurrentDateTime;
                                            finish.FshDirection = hold.HldDirection;
                                            finish.FormulaName = hold.FormulaName;
                                            finish.Memo = hold.Memo;
                                            // _ProductCode is a running counter; incrementing it
                                            // first gives each finish record a new FshUniqueID.
                                            mentor.Mappers.ServerMappingMapper._ProductCode++;
                                            finish.FshUniqueID = mentor.Mappers.ServerMappingMapper._ProductCode;
                                            finish.FshEntryUniqueID = hold.HldUniqueID;
                                            // The exit price is the lower of the order price and
                                            // the ask when both are positive; if either is 0 the
                                            // larger, that is the other one, is used. Example:
                                            // order 10.5 and SellPrice1 10.2 give 10.2; order 0
                                            // and SellPrice1 10.2 give Math.Max = 10.2.
                                            finish.FshExitPrice = (arrItem.CmmPrice > 0f) && (mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1 > 0f) ? Math.Min(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1) : Math.Max(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1);
                                            finish.EntryRealDateTime = hold.TradeDateTime;
                                            finish.FshEntryDateTime = hold.HldDateTime;
                                            finish.FshEntryPrice = hold.HldPrice;
                                            finish.IsThisTime = true;
                                            int hldQty = 0;
                                            // Closes at most what the hold still has. Example:
                                            // CmmQty 5 against a hold of 3 closes 3, and a kind 1
                                            // order is then set to 0 below.
                                            hldQty = Math.Min(arrItem.CmmQty, hold.HldQty);
                                            finish.FshTradeQty = hldQty;
                                            // Fee and contract-size lookups use the product index
                                            // of the hold's contract.
                                            int productIndex = mdlRunFormula2.getProductIndex(finish.FshContractIndex);
                                            // Profit is the per-unit move from the entry price as
                                            // adjusted by getBonusRightPrice, rounded to the
                                            // contract's price decimals, times quantity, sign and
                                            // contract size. Example: exit 10.2, adjusted entry
                                            // 10.0, 2 decimals, 3 units, HldDirection true and
                                            // size 100 give 0.2 * 3 * 1 * 100 = 60; a
                                            // false-direction hold gets -60.
                                            finish.FshProfitAmount = (double)Math.Round((double)((float)(finish.FshExitPrice - mdlRunFormula2.getBonusRightPrice(hold.BonusRightIndex, hold.HldDateTime, hold.HldPrice, mdlRunFormula2.CurrentDateTime))), (int)mentor.Mappers.ServerMappingMapper._ExporterCode[finish.FshContractIndex].PriceDecimalSize) * finish.FshTradeQty * (float)(finish.FshDirection ? 1 : -1) * mdlRunFormula2.getContractSize(productIndex);
                                            flag = false;
                                            // The flag is true when entry and exit fall on the
                                            // same trade date, and is passed as the third argument
                                            // of both fee lookups; openings always pass true
                                            // there.
                                            if (mdlRunFormula2.getTradeDate(finish.FshExitDateTime) == mdlRunFormula2.getTradeDate(finish.FshEntryDateTime))
                                            {
                                                flag = true;
                                            }
                                            // The exit fee is the fixed charge plus the ratio of
                                            // traded value, per unit, rounded to 2 decimals.
                                            // Example: charge 1, ratio 0.0001, price 10.2, size
                                            // 100 and 3 units give (1 + 0.0001 * 10.2 * 100) * 3 =
                                            // 3.306, rounded to 3.31.
                                            finish.ExitFeeAmount = (float)Math.Round((double)((mdlRunFormula2.getChargeAmount(productIndex, false, flag) + (mdlRunFormula2.getChargeRatio(productIndex, false, flag) * finish.FshExitPrice * mdlRunFormula2.getContractSize(productIndex))) * finish.FshTradeQty), 2);
                                            // The entry fee paid when the hold opened is shared
                                            // out by quantity. hold.HldQty is read before it is
                                            // reduced further down, so the share is taken of the
                                            // quantity held right now. Example: 9.00 on 3 units,
                                            // closing 1, gives 3.00.
                                            finish.EntryFeeAmount = (float)Math.Round((double)(((((float)hold.EntryFeeAmount) * finish.FshTradeQty) / ((float)hold.HldQty))), 2);
                                            // The hold keeps the rest of its entry fee for later
                                            // partial closes; in the example 6.00 remains, so the
                                            // shares add up to what was paid apart from rounding.
                                            hold.EntryFeeAmount -= finish.EntryFeeAmount;
                                            finish.FeeAmount = finish.EntryFeeAmount + finish.ExitFeeAmount;
                                            // Only profit and the exit fee move _ClassCode here;
                                            // the entry fee was already taken from it when the
                                            // hold opened.
                                            mentor.Visitors.AdapterContainer._ClassCode = mentor.Visitors.AdapterContainer._ClassCode + finish.FshProfitAmount - finish.ExitFeeAmount;
                                            // A kind 1 order tied to one hold is used up by that
                                            // single fill even when the hold was smaller. Kind 2
                                            // keeps its quantity for the opening block.
                                            if (arrItem.CmmIsExit != 2)
                                            {
                                                arrItem.CmmQty = 0;
                                            }
                                            hold.HldQty -= hldQty;
                                            flag2 = true;
                                            // A zero-quantity close still updates the hold and the
                                            // running total, but adds no finish record.
                                            if (finish.FshTradeQty > 0)
                                            {
                                                mdlRunFormula2.Finish.Add(finish);
                                            }
                                            // Hold[k] is written back with its new quantity and
                                            // fee. A hold left at 0 stays in the list until the
                                            // cleanup after the loop removes it.
                                            mdlRunFormula2.Hold[k] = hold;
                                            // Records the fill time per SubTaskName and contract;
                                            // the opening block does the same.
                                            mdlRunFormula2.setLastOrderDateTime(finish.SubTaskName, finish.FshContract, mdlRunFormula2.CurrentDateTime);
                                            // GetProcessor receives the index of the last finish
                                            // record so the visible window can show the new close.
                                            if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                                            {
                                                mentor.Adapter.ConsumerManagerAdapter.CountContainer().GetProcessor(mdlRunFormula2.Finish.Count - 1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without a tied hold, the order closes holds in list
                                        // order. A hold counts when it has the same SubTaskName
                                        // and contract, both sides still have quantity, and the
                                        // hold is on the opposite side.
                                        for (int j = 0; j < mdlRunFormula2.Hold.Count; j++)
                                        {
                                            if ((((mdlRunFormula2.Hold[j].SubTaskName == arrItem.SubTaskName) && (mdlRunFormula2.Hold[j].HldContractIndex == arrItem.CmmContractIndex)) && ((mdlRunFormula2.Hold[j].HldQty > 0) && (arrItem.CmmQty > 0))) && (arrItem.CmmDirection == !mdlRunFormula2.Hold[j].HldDirection))
                                            {
                                                struHold hold = mdlRunFormula2.Hold[j];
                                                struFinish finish = default(struFinish);
                                                finish.SubTaskName = hold.SubTaskName;
                                                finish.FshContract = hold.HldContract;
                                                finish.FshContractIndex = hold.HldContractIndex;
                                                finish.FshContractName = hold.HldContractName;
                                                finish.ExitRealDateTime = DateTime.Now;
                                                finish.FshExitDateTime = mdlRunFormula2.CurrentDateTime;
                                                finish.FshDirection = hold.HldDirection;
                                                finish.FormulaName = hold.FormulaName;
                                                finish.Memo = hold.Memo;
                                                mentor.Mappers.ServerMappingMapper._ProductCode++;
                                                finish.FshUniqueID = mentor.Mappers.ServerMappingMapper._ProductCode;
                                                finish.FshEntryUniqueID = hold.HldUniqueID;
                                                // Same exit price rule as the tied-hold path; the
                                                // doubled assignment stores the one value.
                                                finish.FshExitPrice = finish.FshExitPrice = (arrItem.CmmPrice > 0f) && (mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1 > 0f) ? Math.Min(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1) : Math.Max(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1);
                                                finish.EntryRealDateTime = hold.TradeDateTime;
                                                finish.FshEntryDateTime = hold.HldDateTime;
                                                finish.FshEntryPrice = hold.HldPrice;
                                                finish.IsThisTime = true;
                                                int hldQty = 0;
                                                hldQty = Math.Min(arrItem.CmmQty, hold.HldQty);
                                                finish.FshTradeQty = hldQty;
                                                int productIndex = mdlRunFormula2.getProductIndex(finish.FshContractIndex);
                                                finish.FshProfitAmount = (double)Math.Round((double)((float)(finish.FshExitPrice - mdlRunFormula2.getBonusRightPrice(hold.BonusRightIndex, hold.HldDateTime, hold.HldPrice, mdlRunFormula2.CurrentDateTime))), (int)mentor.Mappers.ServerMappingMapper._ExporterCode[finish.FshContractIndex].PriceDecimalSize) * finish.FshTradeQty * (float)(finish.FshDirection ? 1 : -1) * mdlRunFormula2.getContractSize(productIndex);
                                                flag = false;
                                                if (mdlRunFormula2.getTradeDate(finish.FshExitDateTime) == mdlRunFormula2.getTradeDate(finish.FshEntryDateTime))
                                                {
                                                    flag = true;
                                                }
                                                finish.ExitFeeAmount = (float)Math.Round((double)((mdlRunFormula2.getChargeAmount(productIndex, false, flag) + (mdlRunFormula2.getChargeRatio(productIndex, false, flag) * finish.FshExitPrice * mdlRunFormula2.getContractSize(productIndex))) * finish.FshTradeQty), 2);
                                                finish.EntryFeeAmount = (float)Math.Round((double)(((((float)hold.EntryFeeAmount) * finish.FshTradeQty) / ((float)hold.HldQty))), 2);
                                                hold.EntryFeeAmount -= finish.EntryFeeAmount;
                                                finish.FeeAmount = finish.EntryFeeAmount + finish.ExitFeeAmount;
                                                mentor.Visitors.AdapterContainer._ClassCode = mentor.Visitors.AdapterContainer._ClassCode + finish.FshProfitAmount - finish.ExitFeeAmount;
                                                if (arrItem.CmmIsExit != 2)
                                                {
                                                    // Kind 1 orders shrink by what each hold absorbed,
                                                    // so several holds can share one order. Example: an
                                                    // order of 5 against holds of 3 and 4 closes 3, then
                                                    // 2, leaving the second hold with 2.
                                                    arrItem.CmmQty -= hldQty;
                                                }
                                                hold.HldQty -= hldQty;
                                                flag2 = true;
                                                if (finish.FshTradeQty > 0)
                                                {
                                                    mdlRunFormula2.Finish.Add(finish);
                                                }
                                                mdlRunFormula2.Hold[j] = hold;
                                                mdlRunFormula2.setLastOrderDateTime(finish.SubTaskName, finish.FshContract, mdlRunFormula2.CurrentDateTime);
                                                if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                                                {
                                                    mentor.Adapter.ConsumerManagerAdapter.CountContainer().GetProcessor(mdlRunFormula2.Finish.Count - 1);
                                                }
                                                // Stops once the order is used up. A kind 2 order
                                                // keeps its CmmQty, so it runs on across every
                                                // matching hold.
                                                if (arrItem.CmmQty <= 0)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                bool flag3;
                                // False-direction fill test, the mirror of the one above against
                                // the bid. The order is at or below a non-empty BuyPrice1; or,
                                // unless rejectutil, it is below the higher of CurrentPrice and
                                // CurrentPriceHigh while volume traded; or its queue is used up,
                                // it is at or below CurrentPrice, volume traded and the bid is not
                                // empty.
                                if (((arrItem.CmmPrice <= mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyPrice1 && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyVol1 > 0f) || (!rejectutil && arrItem.CmmPrice < Math.Max(mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPriceHigh) && connection > 0f)) || (arrItem.QueueStation <= 0 && arrItem.CmmPrice <= mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice && connection > 0f && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyVol1 > 0f))
                                {
                                    if (arrItem.ExitHldUniqueID != 0)
                                    {
                                        int l;
                                        int num7 = mdlRunFormula2.Hold.Count;
                                        for (l = 0; l < num7; l++)
                                        {
                                            if (mdlRunFormula2.Hold[l].SubTaskName == arrItem.SubTaskName && mdlRunFormula2.Hold[l].HldUniqueID == arrItem.ExitHldUniqueID)
                                            {
                                                break;
                                            }
                                        }
                                        if (l < num7)
                                        {
                                            struHold hold2 = mdlRunFormula2.Hold[l];
                                            struFinish finish2 = default(struFinish);
                                            finish2.SubTaskName = hold2.SubTaskName;
                                            finish2.FshContract = hold2.HldContract;
                                            finish2.FshContractIndex = hold2.HldContractIndex;
                                            finish2.FshContractName = hold2.HldContractName;
                                            finish2.ExitRealDateTime = DateTime.Now;
                                            finish2.FshExitDateTime = mdlRunFormula2.CurrentDateTime;
                                            finish2.FshDirection = hold2.HldDirection;
                                            finish2.FormulaName = hold2.FormulaName;
                                            finish2.Memo = hold2.Memo;
                                            mentor.Mappers.ServerMappingMapper._ProductCode++;
                                            finish2.FshUniqueID = mentor.Mappers.ServerMappingMapper._ProductCode;
                                            finish2.FshEntryUniqueID = hold2.HldUniqueID;
                                            // On this side the exit price is the higher of order
                                            // price and bid, with no zero check. Example: order
                                            // 9.8 and BuyPrice1 10.0 give 10.0.
                                            finish2.FshExitPrice = Math.Max(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyPrice1);
                                            finish2.EntryRealDateTime = hold2.TradeDateTime;
                                            finish2.FshEntryDateTime = hold2.HldDateTime;
                                            finish2.FshEntryPrice = hold2.HldPrice;
                                            finish2.IsThisTime = true;
                                            int recordCreate = 0;
                                            recordCreate = Math.Min(arrItem.CmmQty, hold2.HldQty);
                                            finish2.FshTradeQty = recordCreate;
                                            int productIndex = mdlRunFormula2.getProductIndex(finish2.FshContractIndex);
                                            finish2.FshProfitAmount = (double)Math.Round((double)((float)(finish2.FshExitPrice - mdlRunFormula2.getBonusRightPrice(hold2.BonusRightIndex, hold2.HldDateTime, hold2.HldPrice, mdlRunFormula2.CurrentDateTime))), (int)mentor.Mappers.ServerMappingMapper._ExporterCode[finish2.FshContractIndex].PriceDecimalSize) * finish2.FshTradeQty * (float)(finish2.FshDirection ? 1 : -1) * mdlRunFormula2.getContractSize(productIndex);
                                            flag3 = false;
                                            if (mdlRunFormula2.getTradeDate(finish2.FshExitDateTime) == mdlRunFormula2.getTradeDate(finish2.FshEntryDateTime))
                                            {
                                                flag3 = true;
                                            }
                                            finish2.ExitFeeAmount = (float)Math.Round((double)((mdlRunFormula2.getChargeAmount(productIndex, false, flag3) + (mdlRunFormula2.getChargeRatio(productIndex, false, flag3) * finish2.FshExitPrice * mdlRunFormula2.getContractSize(productIndex))) * finish2.FshTradeQty), 2);
                                            finish2.EntryFeeAmount = (float)Math.Round((double)(((((float)hold2.EntryFeeAmount) * finish2.FshTradeQty) / ((float)hold2.HldQty))), 2);
                                            hold2.EntryFeeAmount -= finish2.EntryFeeAmount;
                                            finish2.FeeAmount = finish2.EntryFeeAmount + finish2.ExitFeeAmount;
                                            mentor.Visitors.AdapterContainer._ClassCode = mentor.Visitors.AdapterContainer._ClassCode + finish2.FshProfitAmount - finish2.ExitFeeAmount;
                                            if (arrItem.CmmIsExit != 2)
                                            {
                                                arrItem.CmmQty = 0;
                                            }
                                            hold2.HldQty -= recordCreate;
                                            flag2 = true;
                                            if (finish2.FshTradeQty > 0)
                                            {
                                                mdlRunFormula2.Finish.Add(finish2);
                                            }
                                            mdlRunFormula2.Hold[l] = hold2;
                                            mdlRunFormula2.setLastOrderDateTime(finish2.SubTaskName, finish2.FshContract, mdlRunFormula2.CurrentDateTime);
                                            if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                                            {
                                                mentor.Adapter.ConsumerManagerAdapter.CountContainer().GetProcessor(mdlRunFormula2.Finish.Count - 1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Spreads the order over matching holds exactly as the
                                        // true-direction loop does.
                                        for (int m = 0; m < mdlRunFormula2.Hold.Count; m++)
                                        {
                                            if ((((mdlRunFormula2.Hold[m].SubTaskName == arrItem.SubTaskName) && (mdlRunFormula2.Hold[m].HldContractIndex == arrItem.CmmContractIndex)) && ((mdlRunFormula2.Hold[m].HldQty > 0) && (arrItem.CmmQty > 0))) && (arrItem.CmmDirection == !mdlRunFormula2.Hold[m].HldDirection))
                                            {
                                                struHold hold2 = mdlRunFormula2.Hold[m];
                                                struFinish finish2 = default(struFinish);
                                                finish2.SubTaskName = hold2.SubTaskName;
                                                finish2.FshContract = hold2.HldContract;
                                                finish2.FshContractIndex = hold2.HldContractIndex;
                                                finish2.FshContractName = hold2.HldContractName;
                                                finish2.ExitRealDateTime = DateTime.Now;
                                                finish2.FshExitDateTime = mdlRunFormula2.CurrentDateTime;
                                                finish2.FshDirection = hold2.HldDirection;
                                                finish2.FormulaName = hold2.FormulaName;
                                                finish2.Memo = hold2.Memo;
                                                mentor.Mappers.ServerMappingMapper._ProductCode++;
                                                finish2.FshUniqueID = mentor.Mappers.ServerMappingMapper._ProductCode;
                                                finish2.FshEntryUniqueID = hold2.HldUniqueID;
                                                // Same exit price as the tied path on this side.
                                                finish2.FshExitPrice = Math.Max(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyPrice1);
                                                finish2.EntryRealDateTime = hold2.TradeDateTime;
                                                finish2.FshEntryDateTime = hold2.HldDateTime;
                                                finish2.FshEntryPrice = hold2.HldPrice;
                                                finish2.IsThisTime = true;
                                                int recordCreate = 0;
                                                recordCreate = Math.Min(arrItem.CmmQty, hold2.HldQty);
                                                finish2.FshTradeQty = recordCreate;
                                                int productIndex = mdlRunFormula2.getProductIndex(finish2.FshContractIndex);
                                                finish2.FshProfitAmount = (double)Math.Round((double)((float)(finish2.FshExitPrice - mdlRunFormula2.getBonusRightPrice(hold2.BonusRightIndex, hold2.HldDateTime, hold2.HldPrice, mdlRunFormula2.CurrentDateTime))), (int)mentor.Mappers.ServerMappingMapper._ExporterCode[finish2.FshContractIndex].PriceDecimalSize) * finish2.FshTradeQty * (float)(finish2.FshDirection ? 1 : -1) * mdlRunFormula2.getContractSize(productIndex);
                                                flag3 = false;
                                                if (mdlRunFormula2.getTradeDate(finish2.FshExitDateTime) == mdlRunFormula2.getTradeDate(finish2.FshEntryDateTime))
                                                {
                                                    flag3 = true;
                                                }
                                                finish2.ExitFeeAmount = (float)Math.Round((double)((mdlRunFormula2.getChargeAmount(productIndex, false, flag3) + (mdlRunFormula2.getChargeRatio(productIndex, false, flag3) * finish2.FshExitPrice * mdlRunFormula2.getContractSize(productIndex))) * finish2.FshTradeQty), 2);
                                                finish2.EntryFeeAmount = (float)Math.Round((double)(((((float)hold2.EntryFeeAmount) * finish2.FshTradeQty) / ((float)hold2.HldQty))), 2);
                                                hold2.EntryFeeAmount -= finish2.EntryFeeAmount;
                                                finish2.FeeAmount = finish2.EntryFeeAmount + finish2.ExitFeeAmount;
                                                mentor.Visitors.AdapterContainer._ClassCode = mentor.Visitors.AdapterContainer._ClassCode + finish2.FshProfitAmount - finish2.ExitFeeAmount;
                                                if (arrItem.CmmIsExit != 2)
                                                {
                                                    arrItem.CmmQty -= recordCreate;
                                                }
                                                hold2.HldQty -= recordCreate;
                                                flag2 = true;
                                                if (finish2.FshTradeQty > 0)
                                                {
                                                    mdlRunFormula2.Finish.Add(finish2);
                                                }
                                                mdlRunFormula2.Hold[m] = hold2;
                                                mdlRunFormula2.setLastOrderDateTime(finish2.SubTaskName, finish2.FshContract, mdlRunFormula2.CurrentDateTime);
                                                if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                                                {
                                                    mentor.Adapter.ConsumerManagerAdapter.CountContainer().GetProcessor(mdlRunFormula2.Finish.Count - 1);
                                                }
                                                if (arrItem.CmmQty <= 0)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // After closing, a kind 1 order with no opposite hold left for its
                            // SubTaskName and contract is set to 0 so the cleanup removes it. Kind
                            // 2 is exempt because it goes on to open a hold.
                            if (arrItem.CmmIsExit != 2)
                            {
                                int num4;
                                int num5 = mdlRunFormula2.Hold.Count;
                                for (num4 = 0; num4 < num5; num4++)
                                {
                                    // HldQty is read after the fills above, so holds just closed
                                    // to 0 no longer count.
                                    if ((arrItem.SubTaskName == mdlRunFormula2.Hold[num4].SubTaskName) && (arrItem.CmmContractIndex == mdlRunFormula2.Hold[num4].HldContractIndex) && (mdlRunFormula2.Hold[num4].HldQty > 0) && (arrItem.CmmDirection == !mdlRunFormula2.Hold[num4].HldDirection))
                                    {
                                        break;
                                    }
                                }
                                if (num4 >= num5)
                                {
                                    arrItem.CmmQty = 0;
                                    flag2 = true;
                                }
                            }
                        }
                        // Opening block: kind 0 orders, and kind 2 orders, which still carry their
                        // full CmmQty here.
                        if (arrItem.CmmIsExit == 0 || arrItem.CmmIsExit == 2)
                        {
                            if (arrItem.CmmDirection)
                            {
                                // Same fill test as the true-direction closing block.
                                if (((arrItem.CmmPrice >= mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1 && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellVol1 > 0f) || (!rejectutil && arrItem.CmmPrice > Math.Min(mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPriceLow) && connection > 0f)) || (arrItem.QueueStation <= 0 && arrItem.CmmPrice >= mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice && connection > 0f && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellVol1 > 0f))
                                {
                                    // The new hold copies the order's exchange, category, contract
                                    // and labels. ContractSize and BonusRightIndex are looked up
                                    // now, so later profit and event adjustments do not need the
                                    // order.
                                    struHold item = new struHold
                                    {
                                        SubTaskName = arrItem.SubTaskName,
                                        HldExchangeNO = arrItem.CmmExchangeNO,
                                        HldExchangeName = arrItem.CmmExchangeName,
                                        HldExchangeIndex = arrItem.CmmExchangeIndex,
                                        HldCategoryNO = arrItem.CmmCategoryNO,
                                        HldCategoryName = arrItem.CmmCategoryName,
                                        HldCategoryIndex = arrItem.CmmCategoryIndex,
                                        ContractSize = mdlRunFormula2.getContractSize(arrItem.CmmCategoryIndex),
                                        HldContract = arrItem.CmmContract,
                                        BonusRightIndex = mdlRunFormula2.getBonusRightIndex(arrItem.CmmContract),
                                        HldContractIndex = arrItem.CmmContractIndex,
                                        HldContractName = arrItem.CmmContractName,
                                        TradeDateTime = DateTime.Now,
                                        HldDateTime = mdlRunFormula2.CurrentDateTime,
                                        HldDirection = arrItem.CmmDirection,
                                        FormulaName = arrItem.FormulaName,
                                        Memo = arrItem.Memo
                                    };
                                    // m_InterceptorCode is a counter separate from the finish
                                    // counter. Its new value becomes the ID that ExitHldUniqueID
                                    // and PostDic match against.
                                    mentor.Mappers.ServerMappingMapper.m_InterceptorCode++;
                                    item.HldUniqueID = mentor.Mappers.ServerMappingMapper.m_InterceptorCode;
                                    // Entry price follows the same rule as the true-direction
                                    // exit: the lower of order price and ask when both are
                                    // positive, otherwise the non-zero one.
                                    item.HldPrice = (arrItem.CmmPrice > 0f) && (mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1 > 0f) ? Math.Min(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1) : Math.Max(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].SellPrice1);
                                    item.HldQty = arrItem.CmmQty;
                                    // On this side the stop sits below the entry and the target
                                    // above it. A diff of 0 leaves the level at 0, which ReadDic
                                    // treats as unset. Example: entry 10, StopLostDiff 0.5 and
                                    // StopWinDiff 1 give 9.5 and 11.
                                    item.StopLostPrice = arrItem.StopLostDiff == 0f ? 0f : item.HldPrice - arrItem.StopLostDiff;
                                    item.StopWinPrice = arrItem.StopWinDiff == 0f ? 0f : item.HldPrice + arrItem.StopWinDiff;
                                    // The trailing extreme starts at the entry price; ReadDic
                                    // raises it as prices rise.
                                    item.MinMaxPrice = item.HldPrice;
                                    // The entry fee uses true for both flags, is rounded to 2
                                    // decimals and is taken from _ClassCode at once. Later closes
                                    // move only their share off the hold, not off _ClassCode
                                    // again.
                                    item.EntryFeeAmount = (float)Math.Round((double)((mdlRunFormula2.getChargeAmount(item.HldCategoryIndex, true, true) + (mdlRunFormula2.getChargeRatio(item.HldCategoryIndex, true, true) * item.HldPrice * mdlRunFormula2.getContractSize(item.HldCategoryIndex))) * item.HldQty), 2);
                                    mentor.Visitors.AdapterContainer._ClassCode -= item.EntryFeeAmount;
                                    // The order fills in full in one step, so its quantity drops
                                    // to 0 and the cleanup removes it.
                                    arrItem.CmmQty = 0;
                                    flag2 = true;
                                    mdlRunFormula2.Hold.Add(item);
                                    mdlRunFormula2.setLastOrderDateTime(item.SubTaskName, item.HldContract, mdlRunFormula2.CurrentDateTime);
                                }
                            }
                            else
                            {
                                // Same fill test as the false-direction closing block.
                                if (((arrItem.CmmPrice <= mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyPrice1 && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyVol1 > 0f) || (!rejectutil && arrItem.CmmPrice < Math.Max(mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPriceHigh) && connection > 0f)) || (arrItem.QueueStation <= 0 && arrItem.CmmPrice <= mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].CurrentPrice && connection > 0f && mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyVol1 > 0f))
                                {
                                    struHold hold5 = new struHold
                                    {
                                        SubTaskName = arrItem.SubTaskName,
                                        HldExchangeNO = arrItem.CmmExchangeNO,
                                        HldExchangeName = arrItem.CmmExchangeName,
                                        HldExchangeIndex = arrItem.CmmExchangeIndex,
                                        HldCategoryNO = arrItem.CmmCategoryNO,
                                        HldCategoryName = arrItem.CmmCategoryName,
                                        HldCategoryIndex = arrItem.CmmCategoryIndex,
                                        ContractSize = mdlRunFormula2.getContractSize(arrItem.CmmCategoryIndex),
                                        HldContract = arrItem.CmmContract,
                                        BonusRightIndex = mdlRunFormula2.getBonusRightIndex(arrItem.CmmContract),
                                        HldContractIndex = arrItem.CmmContractIndex,
                                        HldContractName = arrItem.CmmContractName,
                                        TradeDateTime = DateTime.Now,
                                        HldDateTime = mdlRunFormula2.CurrentDateTime,
                                        HldDirection = arrItem.CmmDirection,
                                        FormulaName = arrItem.FormulaName,
                                        Memo = arrItem.Memo
                                    };
                                    mentor.Mappers.ServerMappingMapper.m_InterceptorCode++;
                                    hold5.HldUniqueID = mentor.Mappers.ServerMappingMapper.m_InterceptorCode;
                                    // A false-direction entry takes the higher of order price and
                                    // bid.
                                    hold5.HldPrice = Math.Max(arrItem.CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[ID_reference].BuyPrice1);
                                    hold5.HldQty = arrItem.CmmQty;
                                    // Mirrored levels: the stop is above the entry and the target
                                    // below it. Example: entry 10, StopLostDiff 0.5 and
                                    // StopWinDiff 1 give 10.5 and 9.
                                    hold5.StopLostPrice = arrItem.StopLostDiff == 0f ? 0f : hold5.HldPrice + arrItem.StopLostDiff;
                                    hold5.StopWinPrice = arrItem.StopWinDiff == 0f ? 0f : hold5.HldPrice - arrItem.StopWinDiff;
                                    // The trailing extreme starts at entry; ReadDic lowers it as
                                    // prices fall.
                                    hold5.MinMaxPrice = hold5.HldPrice;
                                    hold5.EntryFeeAmount = (float)Math.Round((double)((mdlRunFormula2.getChargeAmount(hold5.HldCategoryIndex, true, true) + (mdlRunFormula2.getChargeRatio(hold5.HldCategoryIndex, true, true) * hold5.HldPrice * mdlRunFormula2.getContractSize(hold5.HldCategoryIndex))) * hold5.HldQty), 2);
                                    mentor.Visitors.AdapterContainer._ClassCode -= hold5.EntryFeeAmount;
                                    arrItem.CmmQty = 0;
                                    flag2 = true;
                                    mdlRunFormula2.Hold.Add(hold5);
                                    mdlRunFormula2.setLastOrderDateTime(hold5.SubTaskName, hold5.HldContract, mdlRunFormula2.CurrentDateTime);
                                }
                            }
                        }
                        // Stores the order's changed quantity back into the list; an order that
                        // did not fill is written back with the same values.
                        mdlRunFormula2.Commission[i] = arrItem;
                    }
                }
            }
            // Cleanup and refreshes run only when some quantity changed.
            if (flag2)
            {
                // Walks backwards so RemoveAt does not shift orders not yet checked. The window
                // receives the RequestID before the row disappears.
                for (int k = mdlRunFormula2.Commission.Count - 1; k >= 0; k--)
                {
                    if (mdlRunFormula2.Commission[k].CmmQty <= 0)
                    {
                        if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                        {
                            mentor.Adapter.ConsumerManagerAdapter.CountContainer().WriteProcessor(mdlRunFormula2.Commission[k].RequestID);
                        }
                        mdlRunFormula2.Commission.RemoveAt(k);
                    }
                }
                // New holds were appended, so indices from num upward are the rows to add. This
                // runs before empty holds are removed, so those indices still point at the new
                // rows.
                if ((num < mdlRunFormula2.Hold.Count) && mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                {
                    for (int k = num; k < mdlRunFormula2.Hold.Count; k++)
                    {
                        mentor.Adapter.ConsumerManagerAdapter.CountContainer().InitProcessor(k);
                    }
                }
                // Removes closed holds from the end back, passing each HldUniqueID to the window
                // first.
                for (int k = mdlRunFormula2.Hold.Count - 1; k >= 0; k--)
                {
                    if (mdlRunFormula2.Hold[k].HldQty <= 0)
                    {
                        if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                        {
                            // Convert.ToInt32 narrows the hold ID for the window call.
                            mentor.Adapter.ConsumerManagerAdapter.CountContainer().DefineProcessor(Convert.ToInt32(mdlRunFormula2.Hold[k].HldUniqueID));
                        }
                        mdlRunFormula2.Hold.RemoveAt(k);
                    }
                }
                // Refreshes the window's rows and sets its title text from RestartCode.
                if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                {
                    mentor.Adapter.ConsumerManagerAdapter.CountContainer().UpdateProcessor();
                    mentor.Adapter.ConsumerManagerAdapter.CountContainer().Text = mentor.Visitors.AdapterContainer.RestartCode();
                }
                if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
                {
                    mentor.Managers.ManagerDatabase.GetClient().RegisterDatabase(2, -1);
                }
                if (mentor.Workers.ThreadIssuer.QueryManager().Visible)
                {
                    mentor.Workers.ThreadIssuer.QueryManager().DefineManager(ID_reference);
                }
                // A sound plays only when invocationTask is set and the checked file exists under
                // m_CallbackContainer; the checked path and the played path both come from
                // CollectWrapper.
                if (invocationTask && File.Exists(mentor.Visitors.AdapterContainer.m_CallbackContainer + mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604592102)))
                {
                    System.Media.SoundPlayer ssSoundPlayer = new System.Media.SoundPlayer();
                    ssSoundPlayer.SoundLocation = mentor.Visitors.AdapterContainer.m_CallbackContainer + mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777046754);
                    ssSoundPlayer.LoadAsync();
                    ssSoundPlayer.Play();
                }
                // Re-enables the _RegistryContext control on each account container that exists,
                // as PrepareDic also does.
                for (int n = 0; n < mentor.Visitors.AdapterContainer._AccountContainer.Length; n++)
                {
                    if (mentor.Visitors.AdapterContainer._AccountContainer[n] != null)
                    {
                        mentor.Visitors.AdapterContainer._AccountContainer[n]._RegistryContext.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks every hold on contract tasklength against the current price and asks for an exit
        /// when a stop, target or trailing rule trips. Each exit goes through MapDic for the side
        /// opposite the hold and the full HldQty, priced by StartDic with serviceTask and regTask.
        /// The request carries the hold's HldUniqueID, the value RegisterDic compares with
        /// ExitHldUniqueID. Only the first rule that trips acts for a hold in a call, and the
        /// trailing extreme moves only when no stop or target tripped.
        /// </summary>
        internal static void ReadDic(int tasklength)
        {
            // Walks from the end; holds stamped later than the current simulated time are skipped.
            for (int j = mdlRunFormula2.Hold.Count - 1; j >= 0; j--)
            {
                if (mdlRunFormula2.CurrentDateTime < mdlRunFormula2.Hold[j].HldDateTime)
                {
                    continue;
                }
                if (mdlRunFormula2.Hold[j].HldContractIndex == tasklength)
                {
                    // True-direction target: a set StopWinPrice at or below the current price.
                    // Example: StopWinPrice 11 and CurrentPrice 11.2 trip it.
                    if (mdlRunFormula2.Hold[j].HldDirection && mdlRunFormula2.Hold[j].StopWinPrice != 0.0 && (mdlRunFormula2.Hold[j].StopWinPrice <= mentor.Mappers.ServerMappingMapper._ExporterCode[tasklength].CurrentPrice))
                    {
                        // StartDic and MapDic both get the side opposite to the hold, the side
                        // that closes it.
                        float cfg = StartDic(mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, serviceTask, regTask);
                        mdlRunFormula2.MapDic(_GetterTask, mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, 1, cfg, mdlRunFormula2.Hold[j].HldQty, "", mdlRunFormula2.Hold[j].HldUniqueID, mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355298999), -1, -1);
                    }
                    else if (mdlRunFormula2.Hold[j].HldDirection && mdlRunFormula2.Hold[j].StopLostPrice != 0.0 && (mdlRunFormula2.Hold[j].StopLostPrice >= mentor.Mappers.ServerMappingMapper._ExporterCode[tasklength].CurrentPrice))
                    {
                        // Reached when a true-direction hold has a set StopLostPrice at or above
                        // the current price, its stop.
                        float cfg = StartDic(mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, serviceTask, regTask);
                        mdlRunFormula2.MapDic(_GetterTask, mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, 1, cfg, mdlRunFormula2.Hold[j].HldQty, "", mdlRunFormula2.Hold[j].HldUniqueID, mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910183186), -1, -1);
                    }
                    else if (!mdlRunFormula2.Hold[j].HldDirection && mdlRunFormula2.Hold[j].StopWinPrice != 0.0 && (mdlRunFormula2.Hold[j].StopWinPrice >= mentor.Mappers.ServerMappingMapper._ExporterCode[tasklength].CurrentPrice))
                    {
                        // Reached when a false-direction hold has a set StopWinPrice at or above
                        // the current price, its target.
                        float cfg = StartDic(mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, serviceTask, regTask);
                        mdlRunFormula2.MapDic(_GetterTask, mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, 1, cfg, mdlRunFormula2.Hold[j].HldQty, "", mdlRunFormula2.Hold[j].HldUniqueID, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819961779), -1, -1);
                    }
                    else if (!mdlRunFormula2.Hold[j].HldDirection && mdlRunFormula2.Hold[j].StopLostPrice != 0.0 && (mdlRunFormula2.Hold[j].StopLostPrice <= mentor.Mappers.ServerMappingMapper._ExporterCode[tasklength].CurrentPrice))
                    {
                        // Reached when a false-direction hold has a set StopLostPrice at or below
                        // the current price, its stop.
                        float cfg = StartDic(mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, serviceTask, regTask);
                        mdlRunFormula2.MapDic(_GetterTask, mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, 1, cfg, mdlRunFormula2.Hold[j].HldQty, "", mdlRunFormula2.Hold[j].HldUniqueID, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819961293), -1, -1);
                    }
                    else if (mdlRunFormula2.Hold[j].HldDirection)
                    {
                        // No stop or target hit: a true-direction hold raises MinMaxPrice to the
                        // highest price seen. The value is written back before the trailing test
                        // reads it.
                        struHold hold = mdlRunFormula2.Hold[j];
                        hold.MinMaxPrice = Math.Max(mdlRunFormula2.Hold[j].MinMaxPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[tasklength].CurrentPrice);
                        mdlRunFormula2.Hold[j] = hold;
                        // Trailing exit when the product enables IsUseBackExit and the price has
                        // fallen BackExitDiff or more from that high. Example: high 12, price 11.4
                        // and BackExitDiff 0.5 give 0.6 >= 0.5, so it trips.
                        if (mdlRunFormula2.Product[mdlRunFormula2.Hold[j].HldCategoryIndex].IsUseBackExit && mdlRunFormula2.Hold[j].MinMaxPrice - mentor.Mappers.ServerMappingMapper._ExporterCode[tasklength].CurrentPrice >= mdlRunFormula2.Product[mdlRunFormula2.Hold[j].HldCategoryIndex].BackExitDiff)
                        {
                            float cfg = StartDic(mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, serviceTask, regTask);
                            mdlRunFormula2.MapDic(_GetterTask, mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, 1, cfg, mdlRunFormula2.Hold[j].HldQty, "", mdlRunFormula2.Hold[j].HldUniqueID, mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095657477), -1, -1);
                        }
                    }
                    else
                    {
                        // False-direction holds track the lowest price seen instead.
                        struHold hold = mdlRunFormula2.Hold[j];
                        hold.MinMaxPrice = Math.Min(mdlRunFormula2.Hold[j].MinMaxPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[tasklength].CurrentPrice);
                        mdlRunFormula2.Hold[j] = hold;
                        // Trips when the price has risen BackExitDiff or more above the low.
                        // Example: low 8, price 8.5 and BackExitDiff 0.5 trip it exactly at the
                        // limit.
                        if (mdlRunFormula2.Product[mdlRunFormula2.Hold[j].HldCategoryIndex].IsUseBackExit && mentor.Mappers.ServerMappingMapper._ExporterCode[tasklength].CurrentPrice - mdlRunFormula2.Hold[j].MinMaxPrice >= mdlRunFormula2.Product[mdlRunFormula2.Hold[j].HldCategoryIndex].BackExitDiff)
                        {
                            float cfg = StartDic(mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, serviceTask, regTask);
                            mdlRunFormula2.MapDic(_GetterTask, mdlRunFormula2.Hold[j].HldContractIndex, !mdlRunFormula2.Hold[j].HldDirection, 1, cfg, mdlRunFormula2.Hold[j].HldQty, "", mdlRunFormula2.Hold[j].HldUniqueID, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-953852391 << 2 ^ 479734802)), -1, -1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the list index of the first hold whose HldUniqueID equals previous_init, or -1
        /// when none does. It is a linear scan, so the index holds only until Hold is next changed.
        /// </summary>
        internal static int PostDic(int previous_init)
        {
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                if (mdlRunFormula2.Hold[i].HldUniqueID == previous_init)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Calls SelectBridge(false, default tick data, false) on each existing account container
        /// and re-enables its _RegistryContext. Null slots in the array are skipped.
        /// </summary>
        internal static void PrepareDic()
        {
            for (int i = 0; i < mentor.Visitors.AdapterContainer._AccountContainer.Length; i++)
            {
                if (mentor.Visitors.AdapterContainer._AccountContainer[i] != null)
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[i].SelectBridge(false, default(struTickData), false);
                    mentor.Visitors.AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds the text and colour for one cell of the order grid: start_asset is the row in
        /// Commission, and cust is the column key compared against CollectWrapper results. getpool
        /// true picks Black, Green or SteelBlue, and false picks LightGray, LimeGreen or LightBlue.
        /// Each key reads one field of the row, and an unknown key gets a fixed text.
        /// </summary>
        internal static mentor.Configurations.GlobalAttribute InstantiateDic(int start_asset, string cust, bool getpool)
        {
            mentor.Configurations.GlobalAttribute ret_cont = new mentor.Configurations.GlobalAttribute();
            if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929975100))
            {
                ret_cont.objectAttribute = mdlRunFormula2.Commission[start_asset].CmmExchangeNO;
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645480982))
            {
                ret_cont.objectAttribute = mdlRunFormula2.Commission[start_asset].CmmExchangeName;
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147817911))
            {
                ret_cont.objectAttribute = mdlRunFormula2.Commission[start_asset].CmmCategoryNO;
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33666708))
            {
                ret_cont.objectAttribute = mdlRunFormula2.Commission[start_asset].CmmCategoryName;
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183021718))
            {
                // The code column prefers the ListCode text and falls back to the stored
                // CmmContract when that is null or empty. The name column below does the same with
                // ChangeCode and CmmContractName.
                string str1 = mentor.Visitors.AdapterContainer.ListCode(mdlRunFormula2.Commission[start_asset].CmmContractIndex, false, false);
                if (string.IsNullOrEmpty(str1))
                {
                    str1 = mdlRunFormula2.Commission[start_asset].CmmContract;
                }
                ret_cont.objectAttribute = str1;
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771761080))
            {
                string str1 = mentor.Visitors.AdapterContainer.ChangeCode(mdlRunFormula2.Commission[start_asset].CmmContractIndex, false, false);
                if (string.IsNullOrEmpty(str1))
                {
                    str1 = mdlRunFormula2.Commission[start_asset].CmmContractName;
                }
                ret_cont.objectAttribute = str1;
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360550523))
            {
                // Direction column: true is Red whatever getpool is, and false is Green or
                // LimeGreen.
                if (mdlRunFormula2.Commission[start_asset].CmmDirection)
                {
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662401772);
                    ret_cont._SchemaAttribute = System.Drawing.Color.Red;
                }
                else
                {
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206256398);
                    ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Green : System.Drawing.Color.LimeGreen;
                }
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264969940))
            {
                // CmmIsExit 0 shows nothing, 1 shows one label, and any other value, such as 2,
                // shows another.
                if (mdlRunFormula2.Commission[start_asset].CmmIsExit == 0)
                    ret_cont.objectAttribute = "";
                else if (mdlRunFormula2.Commission[start_asset].CmmIsExit == 1)
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 652060750);
                else
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513312987);
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604558966))
            {
                // A negative contract index has no quote entry, so the price uses 2 decimals
                // instead of the contract's PriceDecimalSize.
                if (mdlRunFormula2.Commission[start_asset].CmmContractIndex < 0)
                {
                    ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(mdlRunFormula2.Commission[start_asset].CmmPrice, 2);
                    ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
                    return ret_cont;
                }
                ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(mdlRunFormula2.Commission[start_asset].CmmPrice, mentor.Mappers.ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[start_asset].CmmContractIndex].PriceDecimalSize);
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17431341))
            {
                struCommission itd9 = mdlRunFormula2.Commission[start_asset];
                ret_cont.objectAttribute = itd9.CmmQty.ToString();
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185954023))
            {
                // Distance from the opposite best quote: true direction shows CmmPrice minus
                // SellPrice1, false shows CmmPrice minus BuyPrice1. A fixed text replaces it when
                // that quote is 0. Example: a true order at 10.5 with ask 10.2 shows 0.3 at the
                // contract's decimals.
                if (mdlRunFormula2.Commission[start_asset].CmmContractIndex < 0)
                {
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680601119);
                    ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
                    return ret_cont;
                }
                if (mdlRunFormula2.Commission[start_asset].CmmDirection)
                {
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[start_asset].CmmContractIndex].SellPrice1 == 0f)
                    {
                        ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655370642);
                    }
                    else
                    {
                        ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(mdlRunFormula2.Commission[start_asset].CmmPrice - mentor.Mappers.ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[start_asset].CmmContractIndex].SellPrice1, mentor.Mappers.ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[start_asset].CmmContractIndex].PriceDecimalSize);
                    }
                }
                else
                {
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[start_asset].CmmContractIndex].BuyPrice1 == 0f)
                    {
                        ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751596590);
                    }
                    else
                    {
                        ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(mdlRunFormula2.Commission[start_asset].CmmPrice - mentor.Mappers.ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[start_asset].CmmContractIndex].BuyPrice1, mentor.Mappers.ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[start_asset].CmmContractIndex].PriceDecimalSize);
                    }
                }
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206703035))
            {
                // m_StructCode replaces the formatted date with a fixed text; otherwise SearchCode
                // formats CmmDateTime.
                ret_cont.objectAttribute = mentor.Visitors.AdapterContainer.m_StructCode ? mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898436981) : mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Commission[start_asset].CmmDateTime);
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601021265))
            {
                ret_cont.objectAttribute = mentor.Visitors.AdapterContainer.IncludeCode(mdlRunFormula2.Commission[start_asset].CmmDateTime);
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384334643))
            {
                // Diffs of 0 mean unset and show blank.
                ret_cont.objectAttribute = (mdlRunFormula2.Commission[start_asset].StopWinDiff != 0) ? mdlRunFormula2.Commission[start_asset].StopWinDiff.ToString() : "";
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.SteelBlue : System.Drawing.Color.LightBlue;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931728467))
            {
                ret_cont.objectAttribute = (mdlRunFormula2.Commission[start_asset].StopLostDiff != 0) ? mdlRunFormula2.Commission[start_asset].StopLostDiff.ToString() : "";
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.SteelBlue : System.Drawing.Color.LightBlue;
            }
            else if (cust == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100280880))
            {
                struCommission itd8 = mdlRunFormula2.Commission[start_asset];
                // A QueueStation of int.MaxValue shows blank; any smaller value is shown as a
                // number.
                ret_cont.objectAttribute = (itd8.QueueStation < int.MaxValue) ? mdlRunFormula2.Commission[start_asset].QueueStation.ToString() : "";
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else
            {
                // Fallback text for a column key that no branch matches.
                ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992317941);
                ret_cont._SchemaAttribute = getpool ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            return ret_cont;
        }

        /// <summary>
        /// Same cell builder for the hold grid: init_end indexes Hold, pol is the column key, and
        /// explicitutil picks the colour set the way getpool does for orders. Besides copied fields
        /// it computes live floating results from CurrentPrice against the entry price as adjusted
        /// by getBonusRightPrice.
        /// </summary>
        internal static mentor.Configurations.GlobalAttribute AddDic(int init_end, string pol, bool explicitutil)
        {
            mentor.Configurations.GlobalAttribute ret_cont = new mentor.Configurations.GlobalAttribute();
            float num2;
            float num3;
            if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65640776))
            {
                ret_cont.objectAttribute = mdlRunFormula2.Hold[init_end].HldExchangeNO;
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637031646))
            {
                ret_cont.objectAttribute = mdlRunFormula2.Hold[init_end].HldExchangeName;
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777900484))
            {
                ret_cont.objectAttribute = mdlRunFormula2.Hold[init_end].HldCategoryNO;
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637031594))
            {
                ret_cont.objectAttribute = mdlRunFormula2.Hold[init_end].HldCategoryName;
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383914574))
            {
                string str1 = mentor.Visitors.AdapterContainer.ListCode(mdlRunFormula2.Hold[init_end].HldContractIndex, false, false);
                if (string.IsNullOrEmpty(str1))
                {
                    str1 = mdlRunFormula2.Hold[init_end].HldContract;
                }
                ret_cont.objectAttribute = str1;
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514031579))
            {
                string str1 = mentor.Visitors.AdapterContainer.ChangeCode(mdlRunFormula2.Hold[init_end].HldContractIndex, false, false);
                if (string.IsNullOrEmpty(str1))
                {
                    str1 = mdlRunFormula2.Hold[init_end].HldContractName;
                }
                ret_cont.objectAttribute = str1;
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297035840))
            {
                if (mdlRunFormula2.Hold[init_end].HldDirection)
                {
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360347633);
                    ret_cont._SchemaAttribute = System.Drawing.Color.Red;
                }
                else
                {
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796821699);
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Green : System.Drawing.Color.LimeGreen;
                }
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147004859))
            {
                // Price decimals fall back to 2 when the hold has no contract index.
                ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(mdlRunFormula2.Hold[init_end].HldPrice, mdlRunFormula2.Hold[init_end].HldContractIndex < 0 ? 2 : mentor.Mappers.ServerMappingMapper._ExporterCode[mdlRunFormula2.Hold[init_end].HldContractIndex].PriceDecimalSize);
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26961712))
            {
                struHold itd9 = mdlRunFormula2.Hold[init_end];
                ret_cont.objectAttribute = itd9.HldQty.ToString();
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2059313241))
            {
                // Per-unit floating result: true direction is CurrentPrice minus the adjusted
                // entry, false is the reverse. A CurrentPrice of 0 shows a fixed text and counts
                // as 0 for the colour. Example: an entry adjusted to 10.00 and a price of 10.25 on
                // a true hold give 0.25.
                int num = mdlRunFormula2.Hold[init_end].HldContractIndex;
                if (num < 0)
                {
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280727010);
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
                    return ret_cont;
                }
                float curDiff = 0;
                if (mdlRunFormula2.Hold[init_end].HldDirection)
                {
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[num].CurrentPrice == 0f)
                    {
                        curDiff = 0f;
                        ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981048);
                    }
                    else
                    {
                        curDiff = mentor.Mappers.ServerMappingMapper._ExporterCode[num].CurrentPrice - mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[init_end].BonusRightIndex, mdlRunFormula2.Hold[init_end].HldDateTime, mdlRunFormula2.Hold[init_end].HldPrice, mdlRunFormula2.CurrentDateTime);
                        ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(curDiff, mentor.Mappers.ServerMappingMapper._ExporterCode[num].PriceDecimalSize);
                    }
                }
                else
                {
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[num].CurrentPrice == 0f)
                    {
                        curDiff = 0f;
                        ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514013365);
                    }
                    else
                    {
                        curDiff = mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[init_end].BonusRightIndex, mdlRunFormula2.Hold[init_end].HldDateTime, mdlRunFormula2.Hold[init_end].HldPrice, mdlRunFormula2.CurrentDateTime) - mentor.Mappers.ServerMappingMapper._ExporterCode[num].CurrentPrice;
                        ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(curDiff, mentor.Mappers.ServerMappingMapper._ExporterCode[num].PriceDecimalSize);
                    }
                }
                // The colour follows the sign: Red above 0, Gray or LightGray at 0, Green or
                // LimeGreen below.
                if (curDiff > 0)
                {
                    ret_cont._SchemaAttribute = System.Drawing.Color.Red;
                }
                else if (curDiff == 0)
                {
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Gray : System.Drawing.Color.LightGray;
                }
                else if (curDiff < 0)
                {
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Green : System.Drawing.Color.LimeGreen;
                }
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773086401))
            {
                // Floating amount: the per-unit difference is rounded to the contract's decimals
                // first, then multiplied by HldQty and the ContractSize stored on the hold and
                // shown with 2 decimals. Example: 0.25 * 2 units * 100 = 50.00.
                int conType = mdlRunFormula2.Hold[init_end].HldContractIndex;
                if (conType < 0)
                {
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992331145);
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
                    return ret_cont;
                }
                num3 = 0f;
                if (mdlRunFormula2.Hold[init_end].HldDirection)
                {
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[conType].CurrentPrice == 0f)
                    {
                        num3 = 0f;
                        ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826539584);
                    }
                    else
                    {
                        num3 = mentor.Mappers.ServerMappingMapper._ExporterCode[conType].CurrentPrice - mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[init_end].BonusRightIndex, mdlRunFormula2.Hold[init_end].HldDateTime, mdlRunFormula2.Hold[init_end].HldPrice, mdlRunFormula2.CurrentDateTime);
                        num3 = (float)Math.Round(num3, mentor.Mappers.ServerMappingMapper._ExporterCode[conType].PriceDecimalSize);
                        ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(num3 * mdlRunFormula2.Hold[init_end].HldQty * mdlRunFormula2.Hold[init_end].ContractSize, 2);
                    }
                }
                else
                {
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[conType].CurrentPrice == 0f)
                    {
                        num3 = 0f;
                        ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968917374);
                    }
                    else
                    {
                        num3 = mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[init_end].BonusRightIndex, mdlRunFormula2.Hold[init_end].HldDateTime, mdlRunFormula2.Hold[init_end].HldPrice, mdlRunFormula2.CurrentDateTime) - mentor.Mappers.ServerMappingMapper._ExporterCode[conType].CurrentPrice;
                        num3 = (float)Math.Round(num3, mentor.Mappers.ServerMappingMapper._ExporterCode[conType].PriceDecimalSize);
                        ret_cont.objectAttribute = mdlRunFormula2.NumericFormat(num3 * mdlRunFormula2.Hold[init_end].HldQty * mdlRunFormula2.Hold[init_end].ContractSize, 2);
                    }
                }
                if (num3 > 0)
                {
                    ret_cont._SchemaAttribute = System.Drawing.Color.Red;
                }
                else if (num3 == 0)
                {
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Gray : System.Drawing.Color.LightGray;
                }
                else if (num3 < 0)
                {
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Green : System.Drawing.Color.LimeGreen;
                }
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487851427))
            {
                // Floating percentage; productIndex here holds the hold's HldContractIndex. The
                // difference is taken against the adjusted entry but divided by the unadjusted
                // HldPrice, times 100, with a suffix appended. Example: HldPrice 10, adjusted
                // entry 10 and price 10.5 give 5.00.
                int productIndex = mdlRunFormula2.Hold[init_end].HldContractIndex;
                if (productIndex < 0)
                {
                    ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17112847);
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
                    return ret_cont;
                }
                num2 = 0f;
                if (mdlRunFormula2.Hold[init_end].HldDirection)
                {
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[productIndex].CurrentPrice == 0f)
                    {
                        num2 = 0f;
                        ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910194148);
                    }
                    else
                    {
                        float itemPriceOut = mdlRunFormula2.Hold[init_end].HldPrice;
                        float itemPriceIn = mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[init_end].BonusRightIndex, mdlRunFormula2.Hold[init_end].HldDateTime, mdlRunFormula2.Hold[init_end].HldPrice, mdlRunFormula2.CurrentDateTime);
                        num2 = mentor.Mappers.ServerMappingMapper._ExporterCode[productIndex].CurrentPrice - itemPriceIn;
                        ret_cont.objectAttribute = mdlRunFormula2.NumericFormat((num2 / itemPriceOut) * 100f, 2) + mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722812353);
                    }
                }
                else
                {
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[productIndex].CurrentPrice == 0f)
                    {
                        num2 = 0f;
                        ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100094473);
                    }
                    else
                    {
                        float itemPriceOut = mdlRunFormula2.Hold[init_end].HldPrice;
                        float itemPriceIn = mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[init_end].BonusRightIndex, mdlRunFormula2.Hold[init_end].HldDateTime, mdlRunFormula2.Hold[init_end].HldPrice, mdlRunFormula2.CurrentDateTime);
                        num2 = itemPriceIn - mentor.Mappers.ServerMappingMapper._ExporterCode[productIndex].CurrentPrice;
                        ret_cont.objectAttribute = mdlRunFormula2.NumericFormat((num2 / itemPriceOut) * 100f, 2) + mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712880228);
                    }
                }
                if (num2 > 0)
                {
                    ret_cont._SchemaAttribute = System.Drawing.Color.Red;
                }
                else if (num2 == 0)
                {
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Gray : System.Drawing.Color.LightGray;
                }
                else if (num2 < 0)
                {
                    ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Green : System.Drawing.Color.LimeGreen;
                }
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206703243))
            {
                // Time columns work as in the order grid, with m_StructCode choosing a fixed text
                // over SearchCode.
                ret_cont.objectAttribute = mentor.Visitors.AdapterContainer.m_StructCode ? mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206265756) : mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Hold[init_end].HldDateTime);
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162811038))
            {
                ret_cont.objectAttribute = mentor.Visitors.AdapterContainer.IncludeCode(mdlRunFormula2.Hold[init_end].HldDateTime);
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790194327))
            {
                // Stop and target prices of 0 mean unset and show blank.
                ret_cont.objectAttribute = (mdlRunFormula2.Hold[init_end].StopWinPrice != 0.0) ? mdlRunFormula2.Hold[init_end].StopWinPrice.ToString() : "";
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.SteelBlue : System.Drawing.Color.LightBlue;
            }
            else if (pol == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820055917))
            {
                ret_cont.objectAttribute = (mdlRunFormula2.Hold[init_end].StopLostPrice != 0.0) ? mdlRunFormula2.Hold[init_end].StopLostPrice.ToString() : "";
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.SteelBlue : System.Drawing.Color.LightBlue;
            }
            else
            {
                // Fallback text for a column key that no branch matches.
                ret_cont.objectAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819984199);
                ret_cont._SchemaAttribute = explicitutil ? System.Drawing.Color.Black : System.Drawing.Color.LightGray;
            }
            return ret_cont;
        }

        /// <summary>
        /// Fires the queued requests in testTask whose conditions all hold now. An entry can carry
        /// a price or time test chosen by m_AnnotationValue and, when m_ListenerWrapper is set, a
        /// second price or time test chosen by _VisitorWrapper. useCfg starts true and any failing
        /// test clears it, so the tests combine with AND and an entry with no test fires at once.
        /// Firing hands the entry's _QueueValue to CreateDic.
        /// </summary>
        internal static void SetDic()
        {
            // Walks backwards because CreateDic removes the last entry carrying that _QueueValue,
            // whose index is at least k; the entries below k, still to be visited, keep their
            // positions.
            for (int k = testTask.Length - 1; k >= 0; k--)
            {
                // Entries flagged with observerWrapper apply only on the date of m_ParamWrapper,
                // compared by date part with the simulated clock.
                if (testTask[k].observerWrapper && testTask[k].m_ParamWrapper.Date != mdlRunFormula2.CurrentDateTime.Date)
                {
                    continue;
                }
                // The contract code in singletonValue must resolve, or the entry keeps waiting.
                int conType = mdlRunFormula2.getContractIndex(testTask[k].singletonValue);
                if (conType < 0)
                {
                    continue;
                }
                bool useCfg = true;
                // Price test on _ProcValue: a CurrentPrice of 0 blocks it, and the four operator
                // keys require the price to be above, below, at least or at most reponseWrapper.
                // Example: with the above key and threshold 10.0, a price of 10.3 passes and 9.9
                // clears useCfg.
                if (testTask[k].m_AnnotationValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -180507))
                {
                    float num = mentor.Mappers.ServerMappingMapper._ExporterCode[conType].CurrentPrice;
                    if (num == 0.0)
                    {
                        useCfg = false;
                    }
                    if ((testTask[k]._ProcValue._InfoWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443817277)) && !(num > testTask[k]._ProcValue.reponseWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k]._ProcValue._InfoWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290554242)) && !(num < testTask[k]._ProcValue.reponseWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k]._ProcValue._InfoWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355295741)) && !(num >= testTask[k]._ProcValue.reponseWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k]._ProcValue._InfoWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360536119)) && !(num <= testTask[k]._ProcValue.reponseWrapper))
                    {
                        useCfg = false;
                    }
                }
                // Time test on m_ResolverWrapper against the time of day of the simulated clock:
                // the four keys require it to be after, before, at or after, or at or before
                // repositoryWrapper.
                if (testTask[k].m_AnnotationValue == mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778039585))
                {
                    TimeSpan now = mdlRunFormula2.CurrentDateTime.TimeOfDay;
                    if ((testTask[k].m_ResolverWrapper._ComposerWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255655887)) && (now <= testTask[k].m_ResolverWrapper.repositoryWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_ResolverWrapper._ComposerWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65888049)) && (now >= testTask[k].m_ResolverWrapper.repositoryWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_ResolverWrapper._ComposerWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19687260)) && (now < testTask[k].m_ResolverWrapper.repositoryWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_ResolverWrapper._ComposerWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95871780)) && (now > testTask[k].m_ResolverWrapper.repositoryWrapper))
                    {
                        useCfg = false;
                    }
                }
                // The optional second price test works the same way on m_InterpreterWrapper.
                if (testTask[k].m_ListenerWrapper && testTask[k]._VisitorWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402027280))
                {
                    float num = mentor.Mappers.ServerMappingMapper._ExporterCode[conType].CurrentPrice;
                    if (num == 0.0)
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_InterpreterWrapper._InfoWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867031484)) && !(num > testTask[k].m_InterpreterWrapper.reponseWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_InterpreterWrapper._InfoWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819958003)) && !(num < testTask[k].m_InterpreterWrapper.reponseWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_InterpreterWrapper._InfoWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538635303)) && !(num >= testTask[k].m_InterpreterWrapper.reponseWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_InterpreterWrapper._InfoWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362228306)) && !(num <= testTask[k].m_InterpreterWrapper.reponseWrapper))
                    {
                        useCfg = false;
                    }
                }
                // The optional second time test works the same way on m_IssuerWrapper.
                if (testTask[k].m_ListenerWrapper && testTask[k]._VisitorWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825461749))
                {
                    TimeSpan now = mdlRunFormula2.CurrentDateTime.TimeOfDay;
                    if ((testTask[k].m_IssuerWrapper._ComposerWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163094396)) && (now <= testTask[k].m_IssuerWrapper.repositoryWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_IssuerWrapper._ComposerWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088812288)) && (now >= testTask[k].m_IssuerWrapper.repositoryWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_IssuerWrapper._ComposerWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28979388)) && (now < testTask[k].m_IssuerWrapper.repositoryWrapper))
                    {
                        useCfg = false;
                    }
                    if ((testTask[k].m_IssuerWrapper._ComposerWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751585176)) && (now > testTask[k].m_IssuerWrapper.repositoryWrapper))
                    {
                        useCfg = false;
                    }
                }
                if (useCfg)
                {
                    int recordDateAsc = testTask[k]._QueueValue;
                    // The window row for the entry is cancelled only when CreateDic found and sent
                    // it.
                    if (CreateDic(recordDateAsc) && mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                    {
                        mentor.Adapter.ConsumerManagerAdapter.CountContainer().CancelContainer(recordDateAsc);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the testTask entry whose _QueueValue is row_def into one MapDic request and
        /// removes it from the array. It returns false, leaving the array unchanged, when no entry
        /// has that value or its contract code does not resolve. With duplicate values the last one
        /// found is used.
        /// </summary>
        internal static bool CreateDic(int row_def)
        {
            int index = -1;
            for (int i = 0; i < testTask.Length; i++)
            {
                if (testTask[i]._QueueValue == row_def)
                {
                    index = i;
                }
            }
            if (index < 0)
            {
                return false;
            }
            int conType = mdlRunFormula2.getContractIndex(testTask[index].singletonValue);
            if (conType < 0)
            {
                return false;
            }
            bool curType = testTask[index]._ContextWrapper;
            int inf_amount = testTask[index].m_ManagerWrapper;
            float cfg = 0f;
            // The price source is chosen by bridgeWrapper: own-side quote, opposite quote, limit
            // price, last price, opposite quote one tick through, or the fixed mappingWrapper. An
            // unknown key leaves 0.
            if (testTask[index].bridgeWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094912389))
            {
                cfg = curType ? mentor.Mappers.ServerMappingMapper._ExporterCode[conType].BuyPrice1 : mentor.Mappers.ServerMappingMapper._ExporterCode[conType].SellPrice1;
            }
            if (testTask[index].bridgeWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932596914))
            {
                cfg = curType ? mentor.Mappers.ServerMappingMapper._ExporterCode[conType].SellPrice1 : mentor.Mappers.ServerMappingMapper._ExporterCode[conType].BuyPrice1;
            }
            if (testTask[index].bridgeWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538635537))
            {
                int productIndex = mentor.Mappers.ServerMappingMapper._ExporterCode[conType].ProductIndex;
                cfg = curType ? mentor.Mappers.ServerMappingMapper._ExporterCode[conType].UpperLimitPrice : mentor.Mappers.ServerMappingMapper._ExporterCode[conType].LowerLimitPrice;
            }
            if (testTask[index].bridgeWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013448110))
            {
                cfg = mentor.Mappers.ServerMappingMapper._ExporterCode[conType].CurrentPrice;
            }
            if (testTask[index].bridgeWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670717389))
            {
                // One tick through the book: true takes SellPrice1 plus PriceTick, false takes
                // BuyPrice1 minus it. Example: ask 10.0 and tick 0.2 give 10.2.
                int productIndex = mentor.Mappers.ServerMappingMapper._ExporterCode[conType].ProductIndex;
                float priceLileOut = mdlRunFormula2.Product[productIndex].PriceTick;
                cfg = curType ? mentor.Mappers.ServerMappingMapper._ExporterCode[conType].SellPrice1 + priceLileOut : mentor.Mappers.ServerMappingMapper._ExporterCode[conType].BuyPrice1 - priceLileOut;
            }
            if (testTask[index].bridgeWrapper == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671065531))
            {
                cfg = testTask[index].mappingWrapper;
            }
            int mtn_assets = testTask[index].propertyWrapper;
            // The two optional values are passed as -1 when their enable flags are off.
            float priceLileIn = testTask[index].m_MapperWrapper ? testTask[index]._DescriptorWrapper : -1;
            float expIn = testTask[index].m_StubWrapper ? testTask[index].serializerWrapper : -1;
            // The quantity is propertyWrapper, the fourth argument is m_ManagerWrapper and the
            // hold ID is 0.
            mdlRunFormula2.MapDic(_GetterTask, conType, curType, inf_amount, cfg, mtn_assets, "", 0, mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931684321), priceLileIn, expIn);
            // Shifts later entries down one place and shrinks the array, so the order of the rest
            // is kept.
            for (int i = index; i < testTask.Length - 1; i++)
            {
                testTask[i] = testTask[i + 1];
            }
            Array.Resize(ref testTask, testTask.Length - 1);
            return true;
        }

        /// <summary>
        /// Does for m_WriterTask, keyed by m_ClientWrapper, what CreateDic does for testTask. It
        /// picks the price by _ProcessorWrapper, sends one MapDic request with classWrapper as the
        /// fourth argument and an empty label, and removes the entry. It returns false when no
        /// entry matches or its contract code does not resolve.
        /// </summary>
        internal static bool SortDic(int requestId)
        {
            int position = -1;
            for (int i = 0; i < m_WriterTask.Length; i++)
            {
                if (m_WriterTask[i].m_ClientWrapper == requestId)
                {
                    position = i;
                }
            }
            if (position < 0)
            {
                return false;
            }
            int contractIndex = mdlRunFormula2.getContractIndex(m_WriterTask[position].m_ExpressionWrapper);
            if (contractIndex < 0)
            {
                return false;
            }
            bool isBuy = m_WriterTask[position].m_TagWrapper;
            int exitKind = m_WriterTask[position].classWrapper;
            float price = 0f;
            string priceKind = m_WriterTask[position]._ProcessorWrapper;
            // The price options mirror CreateDic's: own quote, opposite quote, limit price, last
            // price, opposite quote one tick through, or the stored _ContainerWrapper. Unmatched
            // keys give 0.
            if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169756392))
            {
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1 : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1;
            }
            if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929968684))
            {
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1 : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1;
            }
            if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216746588))
            {
                int productIndex = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].ProductIndex;
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].UpperLimitPrice : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].LowerLimitPrice;
            }
            if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65887765))
            {
                price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice;
            }
            if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637021674))
            {
                int productIndex = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].ProductIndex;
                float tick = mdlRunFormula2.Product[productIndex].PriceTick;
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1 + tick : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1 - tick;
            }
            if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068315627))
            {
                price = m_WriterTask[position]._ContainerWrapper;
            }
            int qty = m_WriterTask[position].m_CodeWrapper;
            // Disabled optional values are sent as -1f.
            float firstValue = m_WriterTask[position].m_ErrorWrapper ? m_WriterTask[position].m_PrototypeWrapper : -1f;
            float secondValue = m_WriterTask[position].parserWrapper ? m_WriterTask[position]._AlgoWrapper : -1f;
            mdlRunFormula2.MapDic(_GetterTask, contractIndex, isBuy, exitKind, price, qty, "", 0, "", firstValue, secondValue);
            // Removes the used entry, keeping the order of the rest.
            for (int i = position; i < m_WriterTask.Length - 1; i++)
            {
                m_WriterTask[i] = m_WriterTask[i + 1];
            }
            Array.Resize(ref m_WriterTask, m_WriterTask.Length - 1);
            return true;
        }

        /// <summary>
        /// Returns the order size for contract contractIndex. With mapTask off it returns the fixed
        /// _AttrTask. Otherwise it takes _ProcessTask percent of _ClassCode plus ConcatCode() minus
        /// CloneCode() and divides by margin, multiple and price. Example: a total of 1,000,000 at
        /// 20 percent gives 200,000; with MarginRatio 0.1, VolumeMultiple 10 and price 4000 the
        /// size is 200000 / 0.1 / 10 / 4000 = 50.
        /// </summary>
        internal static int CalculateDic(int contractIndex)
        {
            if (contractIndex < 0)
            {
                return 0;
            }
            if (!mapTask)
            {
                return _AttrTask;
            }
            // The base price is the previous settlement, or the day's open when that is 0.
            // Example: settlement 0 and open 4000 give 4000.
            float basePrice = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].LastDaySettlePrice == 0f ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].DayOpenPrice : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].LastDaySettlePrice;
            // With no usable price the size is 0.
            if (basePrice <= 0f)
            {
                return 0;
            }
            float addAmount = mentor.Visitors.AdapterContainer.ConcatCode();
            float subAmount = mentor.Visitors.AdapterContainer.CloneCode();
            double capital = mentor.Visitors.AdapterContainer._ClassCode + addAmount - subAmount;
            capital = capital * _ProcessTask / 100d;
            int productIndex = mdlRunFormula2.getProductIndex(contractIndex);
            int qty = 0;
            // Products missing VolumeMultiple or MarginRatio get 0 rather than a division by 0.
            if (mdlRunFormula2.Product[productIndex].VolumeMultiple > 0 && mdlRunFormula2.Product[productIndex].MarginRatio > 0f)
            {
                // The cast truncates, so 50.9 becomes 50.
                qty = (int)(capital / mdlRunFormula2.Product[productIndex].MarginRatio / mdlRunFormula2.Product[productIndex].VolumeMultiple / basePrice);
            }
            // The result is clamped to the range 0 through 100000000.
            if (qty < 0)
            {
                qty = 0;
            }
            if (qty > 100000000)
            {
                qty = 100000000;
            }
            return qty;
        }

        /// <summary>
        /// Returns the exit size for contract contractIndex on side isBuy. With m_MockTask off it
        /// returns the fixed messageTask. Otherwise it sums HldQty over the matching holds and
        /// takes importerTask percent using integer division. Example: 7 held and 50 percent give
        /// 350 / 100 = 3.
        /// </summary>
        internal static int ChangeDic(int contractIndex, bool isBuy)
        {
            if (contractIndex < 0)
            {
                return 0;
            }
            if (!m_MockTask)
            {
                return messageTask;
            }
            int total = 0;
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                // Holds whose direction is the opposite of isBuy are the ones an order on side
                // isBuy closes in RegisterDic's matching.
                if (mdlRunFormula2.Hold[i].HldContractIndex == contractIndex && mdlRunFormula2.Hold[i].HldDirection == !isBuy)
                {
                    total += mdlRunFormula2.Hold[i].HldQty;
                }
            }
            // The sum is made non-negative before the percentage is taken.
            total = Math.Abs(total);
            return total * importerTask / 100;
        }

        /// <summary>
        /// Returns an order price for contract contractIndex from a price kind, shifted by
        /// tickOffset ticks. The kinds give the own-side quote, the opposite quote, the limit price
        /// (falling back to the opposite quote when the limit is 0), the last price, or the
        /// opposite quote one tick through. An unknown kind starts from 0. The offset lowers the
        /// price for isBuy and raises it otherwise.
        /// </summary>
        internal static float StopDic(int contractIndex, bool isBuy, string priceKind, int tickOffset)
        {
            if (contractIndex < 0)
            {
                return 0f;
            }
            // The tick size comes from the product the contract belongs to; both the tick-through
            // kind and the offset step use it.
            float tick = mdlRunFormula2.Product[mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].PriceTick;
            float price = 0f;
            if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293237729))
            {
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1 : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1;
            }
            else if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604255620))
            {
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1 : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1;
            }
            else if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820010803))
            {
                if (isBuy)
                {
                    price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].UpperLimitPrice;
                    if (price == 0f)
                    {
                        price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1;
                    }
                }
                else
                {
                    price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].LowerLimitPrice;
                    if (price == 0f)
                    {
                        price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1;
                    }
                }
            }
            else if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178918970))
            {
                price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice;
            }
            else if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267672095))
            {
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1 + tick : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1 - tick;
            }
            // Example: isBuy, opposite quote 10.0, tick 0.2 and tickOffset 2 give 10.0 - 0.4 =
            // 9.6; a negative offset moves the other way.
            if (isBuy)
            {
                price -= tickOffset * tick;
            }
            else
            {
                price += tickOffset * tick;
            }
            return price;
        }

        /// <summary>
        /// Follows the same steps as StopDic, but compares priceKind against its own set of
        /// CollectWrapper keys. ReadDic calls it with serviceTask and regTask to price exits,
        /// passing the side opposite to the hold.
        /// </summary>
        internal static float StartDic(int contractIndex, bool isBuy, string priceKind, int tickOffset)
        {
            if (contractIndex < 0)
            {
                return 0f;
            }
            float tick = mdlRunFormula2.Product[mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].PriceTick;
            float price = 0f;
            if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293237729))
            {
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1 : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1;
            }
            else if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986937531))
            {
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1 : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1;
            }
            else if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595968012))
            {
                // A limit price of 0 falls back to the opposite best quote, so the order still
                // gets a non-zero price when that quote exists.
                if (isBuy)
                {
                    price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].UpperLimitPrice;
                    if (price == 0f)
                    {
                        price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1;
                    }
                }
                else
                {
                    price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].LowerLimitPrice;
                    if (price == 0f)
                    {
                        price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1;
                    }
                }
            }
            else if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722799503))
            {
                price = mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice;
            }
            else if (priceKind == mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968929180))
            {
                price = isBuy ? mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].SellPrice1 + tick : mentor.Mappers.ServerMappingMapper._ExporterCode[contractIndex].BuyPrice1 - tick;
            }
            if (isBuy)
            {
                price -= tickOffset * tick;
            }
            else
            {
                price += tickOffset * tick;
            }
            return price;
        }

        /// <summary>
        /// Returns the quantity committed on one side of a contract for a SubTaskName: pending kind
        /// 0 orders plus open holds in that direction. Example: a pending entry of 2 and holds of 3
        /// and 4 give 9. Kind 1 and 2 orders are not counted.
        /// </summary>
        internal static int AssetDic(string subTaskName, string contract, bool direction)
        {
            int total = 0;
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                if (mdlRunFormula2.Commission[i].SubTaskName == subTaskName && mdlRunFormula2.Commission[i].CmmContract == contract && mdlRunFormula2.Commission[i].CmmDirection == direction && mdlRunFormula2.Commission[i].CmmIsExit == 0)
                {
                    total += mdlRunFormula2.Commission[i].CmmQty;
                }
            }
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                if (mdlRunFormula2.Hold[i].SubTaskName == subTaskName && mdlRunFormula2.Hold[i].HldContract == contract && mdlRunFormula2.Hold[i].HldDirection == direction)
                {
                    total += mdlRunFormula2.Hold[i].HldQty;
                }
            }
            return total;
        }

        /// <summary>
        /// Sums the pending kind 1 order quantities for the SubTaskName, contract and direction;
        /// kind 0 and 2 are left out.
        /// </summary>
        internal static int AwakeDic(string subTaskName, string contract, bool direction)
        {
            int total = 0;
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                if (mdlRunFormula2.Commission[i].SubTaskName == subTaskName && mdlRunFormula2.Commission[i].CmmContract == contract && mdlRunFormula2.Commission[i].CmmDirection == direction && mdlRunFormula2.Commission[i].CmmIsExit == 1)
                {
                    total += mdlRunFormula2.Commission[i].CmmQty;
                }
            }
            return total;
        }

        /// <summary>
        /// Returns the held quantity in direction less the pending kind 1 orders on the opposite
        /// side, which are the orders that close it. Example: 10 held and exit orders of 4 give 6.
        /// The result goes below 0 when exit orders exceed holdings.
        /// </summary>
        internal static int CallDic(string subTaskName, string contract, bool direction)
        {
            int total = 0;
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                if (mdlRunFormula2.Hold[i].SubTaskName == subTaskName && mdlRunFormula2.Hold[i].HldContract == contract && mdlRunFormula2.Hold[i].HldDirection == direction)
                {
                    total += mdlRunFormula2.Hold[i].HldQty;
                }
            }
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                // Only kind 1 orders are subtracted; kind 2 orders, which also close holds, are
                // not.
                if (mdlRunFormula2.Commission[i].SubTaskName == subTaskName && mdlRunFormula2.Commission[i].CmmContract == contract && mdlRunFormula2.Commission[i].CmmDirection == !direction && mdlRunFormula2.Commission[i].CmmIsExit == 1)
                {
                    total -= mdlRunFormula2.Commission[i].CmmQty;
                }
            }
            return total;
        }

        /// <summary>
        /// Works like AssetDic but matches by category number instead of contract code.
        /// </summary>
        internal static int ReflectDic(string subTaskName, string categoryNo, bool direction)
        {
            int total = 0;
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                if (mdlRunFormula2.Commission[i].SubTaskName == subTaskName && mdlRunFormula2.Commission[i].CmmCategoryNO == categoryNo && mdlRunFormula2.Commission[i].CmmDirection == direction && mdlRunFormula2.Commission[i].CmmIsExit == 0)
                {
                    total += mdlRunFormula2.Commission[i].CmmQty;
                }
            }
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                if (mdlRunFormula2.Hold[i].SubTaskName == subTaskName && mdlRunFormula2.Hold[i].HldCategoryNO == categoryNo && mdlRunFormula2.Hold[i].HldDirection == direction)
                {
                    total += mdlRunFormula2.Hold[i].HldQty;
                }
            }
            return total;
        }

        /// <summary>
        /// Works like AwakeDic but matches by category number.
        /// </summary>
        internal static int ResolveDic(string subTaskName, string categoryNo, bool direction)
        {
            int total = 0;
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                if (mdlRunFormula2.Commission[i].SubTaskName == subTaskName && mdlRunFormula2.Commission[i].CmmCategoryNO == categoryNo && mdlRunFormula2.Commission[i].CmmDirection == direction && mdlRunFormula2.Commission[i].CmmIsExit == 1)
                {
                    total += mdlRunFormula2.Commission[i].CmmQty;
                }
            }
            return total;
        }

        /// <summary>
        /// Works like CallDic but matches by category number.
        /// </summary>
        internal static int CollectDic(string subTaskName, string categoryNo, bool direction)
        {
            int total = 0;
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                if (mdlRunFormula2.Hold[i].SubTaskName == subTaskName && mdlRunFormula2.Hold[i].HldCategoryNO == categoryNo && mdlRunFormula2.Hold[i].HldDirection == direction)
                {
                    total += mdlRunFormula2.Hold[i].HldQty;
                }
            }
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                if (mdlRunFormula2.Commission[i].SubTaskName == subTaskName && mdlRunFormula2.Commission[i].CmmCategoryNO == categoryNo && mdlRunFormula2.Commission[i].CmmDirection == !direction && mdlRunFormula2.Commission[i].CmmIsExit == 1)
                {
                    total -= mdlRunFormula2.Commission[i].CmmQty;
                }
            }
            return total;
        }

        /// <summary>
        /// Rescales price levels kept on each hold for the bonus and rights events dated after
        /// instance and up to caller. Each event maps a price p to (p + IssuePrice * IssueStock -
        /// BonusAmount) / (1 + BonusStock + IssueStock). This is applied to MinMaxPrice, and to the
        /// stop and target when they are set; HldPrice is left alone. Example: p 20, BonusAmount
        /// 0.5, BonusStock 0.1 and no issue give 19.5 / 1.1 = 17.73.
        /// </summary>
        internal static void InvokeDic(DateTime instance, DateTime caller)
        {
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                int bridgeIndex = mdlRunFormula2.Hold[i].BonusRightIndex;
                // Holds with no event table are skipped.
                if (bridgeIndex < 0)
                {
                    continue;
                }
                for (int j = 0; j < mdlRunFormula2.BonusRight[bridgeIndex].BonusRight2.Count; j++)
                {
                    // The range excludes instance and includes caller, so back-to-back ranges
                    // apply each event once.
                    if (instance < mdlRunFormula2.BonusRight[bridgeIndex].BonusRight2[j].TradeDate && mdlRunFormula2.BonusRight[bridgeIndex].BonusRight2[j].TradeDate <= caller)
                    {
                        // itemOption1 is the shift term and itemOption2 the ratio term of the
                        // formula.
                        float itemOption1 = mdlRunFormula2.BonusRight[bridgeIndex].BonusRight2[j].IssuePrice * mdlRunFormula2.BonusRight[bridgeIndex].BonusRight2[j].IssueStock - mdlRunFormula2.BonusRight[bridgeIndex].BonusRight2[j].BonusAmount;
                        float itemOption2 = mdlRunFormula2.BonusRight[bridgeIndex].BonusRight2[j].BonusStock + mdlRunFormula2.BonusRight[bridgeIndex].BonusRight2[j].IssueStock;
                        struHold arrItem = mdlRunFormula2.Hold[i];
                        arrItem.MinMaxPrice = (arrItem.MinMaxPrice + itemOption1) / (1f + itemOption2);
                        // 0 marks an unset level; rescaling it would turn it into a live price.
                        if (arrItem.StopLostPrice != 0)
                        {
                            arrItem.StopLostPrice = (arrItem.StopLostPrice + itemOption1) / (1f + itemOption2);
                        }
                        if (arrItem.StopWinPrice != 0)
                        {
                            arrItem.StopWinPrice = (arrItem.StopWinPrice + itemOption1) / (1f + itemOption2);
                        }
                        mdlRunFormula2.Hold[i] = arrItem;
                    }
                }
            }
        }

        /// <summary>
        /// Rescales the levels held by each account container that has m_CallbackManager set and an
        /// event table index in m_RulesManager, when the simulated date moves from def to cfg.
        /// Moving forward applies each event in (def, cfg] with the same formula as InvokeDic.
        /// Moving back applies the inverse, p * (1 + BonusStock + IssueStock) - (IssuePrice *
        /// IssueStock - BonusAmount), to events in (cfg, def], newest first. When def is
        /// SYBeginDate nothing is done.
        /// </summary>
        internal static void SelectDic(DateTime def, DateTime cfg)
        {
            if (def == mdlRunFormula2.SYBeginDate)
            {
                return;
            }
            for (int k = 0; k < mentor.Visitors.AdapterContainer._AccountContainer.Length; k++)
            {
                // Containers that are missing, not flagged or without an event table are skipped.
                if (mentor.Visitors.AdapterContainer._AccountContainer[k] == null || !mentor.Visitors.AdapterContainer._AccountContainer[k].m_CallbackManager || mentor.Visitors.AdapterContainer._AccountContainer[k].m_RulesManager < 0)
                {
                    continue;
                }
                int i = mentor.Visitors.AdapterContainer._AccountContainer[k].m_RulesManager;
                if (def < cfg)
                {
                    for (int j = 0; j < mdlRunFormula2.BonusRight[i].BonusRight2.Count; j++)
                    {
                        if (def < mdlRunFormula2.BonusRight[i].BonusRight2[j].TradeDate && mdlRunFormula2.BonusRight[i].BonusRight2[j].TradeDate <= cfg)
                        {
                            float dataKey1 = mdlRunFormula2.BonusRight[i].BonusRight2[j].IssuePrice * mdlRunFormula2.BonusRight[i].BonusRight2[j].IssueStock - mdlRunFormula2.BonusRight[i].BonusRight2[j].BonusAmount;
                            float dataKey2 = mdlRunFormula2.BonusRight[i].BonusRight2[j].BonusStock + mdlRunFormula2.BonusRight[i].BonusRight2[j].IssueStock;
                            for (int h = 0; h < mentor.Visitors.AdapterContainer._AccountContainer[k]._HelperManager.Count; h++)
                            {
                                mentor.Workers.ObserverTask arrItem = mentor.Visitors.AdapterContainer._AccountContainer[k]._HelperManager[h];
                                // Each helper item's _RuleTask and each singleton item's
                                // _ParamValue are rescaled and written back to their lists.
                                arrItem._RuleTask = (arrItem._RuleTask + dataKey1) / (1f + dataKey2);
                                mentor.Visitors.AdapterContainer._AccountContainer[k]._HelperManager[h] = arrItem;
                            }
                            for (int g = 0; g < mentor.Visitors.AdapterContainer._AccountContainer[k]._SingletonManager.Count; g++)
                            {
                                mentor.Serialization.MappingIssuerDeSerializer arrItem = mentor.Visitors.AdapterContainer._AccountContainer[k]._SingletonManager[g];
                                arrItem._ParamValue = (mentor.Visitors.AdapterContainer._AccountContainer[k]._SingletonManager[g]._ParamValue + dataKey1) / (1f + dataKey2);
                                mentor.Visitors.AdapterContainer._AccountContainer[k]._SingletonManager[g] = arrItem;
                            }
                        }
                    }
                }
                else
                {
                    // Newest first undoes the events in the reverse of the order they were
                    // applied. Example: 17.727 * 1.1 - (-0.5) = 20 restores the forward example.
                    // When def equals cfg this range is empty, so nothing changes.
                    for (int j = mdlRunFormula2.BonusRight[i].BonusRight2.Count - 1; j >= 0; j--)
                    {
                        if (cfg < mdlRunFormula2.BonusRight[i].BonusRight2[j].TradeDate && mdlRunFormula2.BonusRight[i].BonusRight2[j].TradeDate <= def)
                        {
                            float dataKey1 = mdlRunFormula2.BonusRight[i].BonusRight2[j].IssuePrice * mdlRunFormula2.BonusRight[i].BonusRight2[j].IssueStock - mdlRunFormula2.BonusRight[i].BonusRight2[j].BonusAmount;
                            float dataKey2 = mdlRunFormula2.BonusRight[i].BonusRight2[j].BonusStock + mdlRunFormula2.BonusRight[i].BonusRight2[j].IssueStock;
                            for (int h = 0; h < mentor.Visitors.AdapterContainer._AccountContainer[k]._HelperManager.Count; h++)
                            {
                                mentor.Workers.ObserverTask arrItem = mentor.Visitors.AdapterContainer._AccountContainer[k]._HelperManager[h];
                                arrItem._RuleTask = arrItem._RuleTask * (1f + dataKey2) - dataKey1;
                                mentor.Visitors.AdapterContainer._AccountContainer[k]._HelperManager[h] = arrItem;
                            }
                            for (int g = 0; g < mentor.Visitors.AdapterContainer._AccountContainer[k]._SingletonManager.Count; g++)
                            {
                                mentor.Serialization.MappingIssuerDeSerializer arrItem = mentor.Visitors.AdapterContainer._AccountContainer[k]._SingletonManager[g];
                                arrItem._ParamValue = mentor.Visitors.AdapterContainer._AccountContainer[k]._SingletonManager[g]._ParamValue * (1f + dataKey2) - dataKey1;
                                mentor.Visitors.AdapterContainer._AccountContainer[k]._SingletonManager[g] = arrItem;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queued requests read by SetDic and removed one at a time by CreateDic; starts empty.
        /// </summary>
        internal static mentor.Configurations.AdvisorListenerConfig[] testTask = new mentor.Configurations.AdvisorListenerConfig[0];

        /// <summary>
        /// Queued requests that SortDic sends and removes by m_ClientWrapper; starts empty.
        /// </summary>
        internal static mentor.Mappers.MerchantWrapper[] m_WriterTask = new mentor.Mappers.MerchantWrapper[0];

        internal static int orderTask = 1;

        internal static int m_InterceptorTask = 100;

        internal static int m_ProductTask = 100;

        internal static int m_ProducerTask = 100;

        internal static bool m_CustomerTask = true;

        internal static bool _ExporterTask = true;

        internal static bool collectionTask = true;

        /// <summary>
        /// When true, RegisterDic plays its sound after a change, provided the file exists.
        /// </summary>
        internal static bool invocationTask = true;

        internal static bool dispatcherTask = false;

        internal static bool readerTask = false;

        internal static bool m_InstanceTask = false;

        internal static bool methodTask = true;

        internal static bool _AdvisorTask = false;

        internal static string _PageTask = "";

        internal static string callbackTask = "";

        internal static int _HelperTask = 1;

        internal static bool configurationTask = false;

        internal static float registryTask = 1f;

        internal static bool m_BroadcasterTask = false;

        internal static float workerTask = 1f;

        internal static string proxyTask = "";

        internal static string comparatorTask = "";

        internal static int fieldTask = 1;

        /// <summary>
        /// First argument of every MapDic call made here.
        /// </summary>
        internal static string _GetterTask = "";

        internal static bool queueTask = false;

        internal static string accountTask;

        internal static int modelTask;

        /// <summary>
        /// Fixed exit size that ChangeDic returns when m_MockTask is false.
        /// </summary>
        internal static int messageTask;

        /// <summary>
        /// Percent of held quantity that ChangeDic returns when m_MockTask is true.
        /// </summary>
        internal static int importerTask;

        /// <summary>
        /// Price kind that ReadDic passes to StartDic when pricing its exits.
        /// </summary>
        internal static string serviceTask;

        /// <summary>
        /// Tick offset that ReadDic passes to StartDic alongside serviceTask.
        /// </summary>
        internal static int regTask;

        /// <summary>
        /// Selects capital-based sizing in CalculateDic.
        /// </summary>
        internal static bool mapTask;

        /// <summary>
        /// Fixed order size that CalculateDic returns when mapTask is false.
        /// </summary>
        internal static int _AttrTask;

        /// <summary>
        /// Percent of capital that CalculateDic spends when mapTask is true.
        /// </summary>
        internal static int _ProcessTask;

        /// <summary>
        /// Selects holding-based sizing in ChangeDic.
        /// </summary>
        internal static bool m_MockTask;
    }
}
