/*
 * Checks a formula run makes against pending commissions and holdings, plus a routine that
 * re-prices unfilled orders toward the market. Most methods come in pairs: one reads the shared
 * Commission, Hold and LastOrderDateTime lists, and an OptimizeMulti variant reads the lists on
 * the given objOptimizeMulti or, when that argument is null, the lists on Consumers.InfoParser.
 * The query methods return 1 or 0 as a nullable double, or a summed volume or margin, and change
 * no state. OptimizeMultiChasePriceOrder and CompareDic instead remove a matching commission and
 * place a replacement at a new price through createOptimizeMultiCmm. setLastOrderDateTime stores
 * the time that getLastOrderDateTime later compares against.
 */
using System;

namespace mentor
{
	public partial class mdlRunFormula2
	{
		/// <summary>
		/// Re-prices pending commissions of one sub-task and product that have fallen behind the
		/// market. PriceType picks which quote to read (1, 2 or 3; 1 and 3 fall back to a second
		/// quote when the first reads 0). TriggerPoint is how far the order may lag before it is
		/// replaced, and AddPoint is the offset from the quote for the new order. A null
		/// OptimizeMulti hands the work to CompareDic, which runs the same logic on the
		/// Consumers.InfoParser lists.
		/// </summary>
		public static void OptimizeMultiChasePriceOrder(objOptimizeMulti OptimizeMulti, string SubTaskName, string Category, double? PriceType, float AddPoint, float TriggerPoint)
		{
			// With no objOptimizeMulti the global lists are used, so the caller's arguments pass
			// through unchanged.
			if (OptimizeMulti == null)
			{
				CompareDic(SubTaskName, Category, PriceType, AddPoint, TriggerPoint);
			}
			else
			{
				// Walks the list from the end because a matching entry may be removed inside the
				// loop, and RemoveAt only shifts entries that have already been visited.
				for (int tempValue = OptimizeMulti.m_RequestParser.Count - 1; tempValue >= 0; tempValue--)
				{
					// Only entries with both the same sub-task name and the same product ID are
					// considered.
					if (OptimizeMulti.m_RequestParser[tempValue].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[tempValue].ProductID == Category)
					{
						float newPrice;
						// The direction flag sets both the comparison and the sign of AddPoint:
						// for true the order is chased when its price is below the quote, for
						// false when it is above.
						if (OptimizeMulti.m_RequestParser[tempValue].CmmDirection)
						{
							// PriceType is a nullable double, so a null value fails every
							// comparison here and falls to the last else.
							if (PriceType == 1)
							{
								// Reads the first-choice quote for this contract; CollectWrapper
								// supplies the key of the field to read.
								newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper((-1589588732 - -78628267) ^ -1510960847));
								// A zero reading counts as no quote, so the second field is tried
								// instead.
								if (newPrice == 0)
									newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267677645));
							}
							else if (PriceType == 2)
							{
								newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640461162));
							}
							else if (PriceType == 3)
							{
								newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487900717));
								if (newPrice == 0)
									newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28374962));
							}
							else
							{
								// An unknown or null PriceType gives float.MinValue, so the check
								// below can never pass for a finite order price and no order is
								// replaced.
								newPrice = float.MinValue;
							}
							// Example: CmmPrice 100, quote 103, TriggerPoint 2 gives 100 < 101, so
							// the order is replaced; with a quote of 101.5 the check is 100 < 99.5
							// and nothing happens.
							if (OptimizeMulti.m_RequestParser[tempValue].CmmPrice < newPrice - TriggerPoint)
							{
								#region "增加新委托"
								// Every field the replacement needs is copied out first, because
								// the entry is removed from the list before the new order is
								// created.
								string paramInstrumentID = OptimizeMulti.m_RequestParser[tempValue].InstrumentID;
								int paramVol = OptimizeMulti.m_RequestParser[tempValue].CmmQty;
								// Continuing the example with AddPoint 1, the new order is placed
								// at 103 - 1 = 102.
								float paramPrice = newPrice - AddPoint;
								bool paramOrderDir = OptimizeMulti.m_RequestParser[tempValue].CmmDirection;
								int paramIsExit = OptimizeMulti.m_RequestParser[tempValue].CmmIsExit;
								int paramHldID = OptimizeMulti.m_RequestParser[tempValue].ExitHldUniqueID;
								string paramFormula = OptimizeMulti.m_RequestParser[tempValue].FormulaName;
								string paramMemo = OptimizeMulti.m_RequestParser[tempValue].Memo;
								float paramOrigPrice = OptimizeMulti.m_RequestParser[tempValue].OriginPrice;

								// The old commission is dropped from the list before the
								// replacement is created; createOptimizeMultiCmm receives only the
								// copied values.
								OptimizeMulti.m_RequestParser.RemoveAt(tempValue);
								// The replacement keeps the original quantity, direction, exit
								// flag, hold ID, formula, memo and OriginPrice; only the price
								// changes.
								createOptimizeMultiCmm(OptimizeMulti, SubTaskName, paramInstrumentID, paramPrice, paramVol, paramOrderDir, paramIsExit, paramHldID, OptimizeMulti.m_ReaderParser, paramFormula, paramMemo, paramOrigPrice, false);
								#endregion
							}
						}
						else
						{
							// Same quote choice as the other direction, but each PriceType reads a
							// different pair of fields.
							if (PriceType == 1)
							{
								newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65656218));
								if (newPrice == 0)
									newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931686863));
							}
							else if (PriceType == 2)
							{
								newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper((-1209614737 - -1027427993) ^ -182186254));
							}
							else if (PriceType == 3)
							{
								newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267677597));
								if (newPrice == 0)
									newPrice = (float)getOptimizeMultiContractData(OptimizeMulti, OptimizeMulti.m_RequestParser[tempValue].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009428995));
							}
							else
							{
								// An unknown or null PriceType gives float.MaxValue, so the check
								// below never passes and the order stays as it is.
								newPrice = float.MaxValue;
							}
							// A zero quote is skipped explicitly. Example: CmmPrice 105, quote
							// 102, TriggerPoint 2 gives 105 > 104, so the order is replaced at 102
							// + AddPoint.
							if (newPrice != 0 && OptimizeMulti.m_RequestParser[tempValue].CmmPrice > newPrice + TriggerPoint)
							{
								#region "增加新委托"
								string paramInstrumentID = OptimizeMulti.m_RequestParser[tempValue].InstrumentID;
								int paramVol = OptimizeMulti.m_RequestParser[tempValue].CmmQty;
								// On this side AddPoint is added to the quote rather than
								// subtracted.
								float paramPrice = newPrice + AddPoint;
								bool paramOrderDir = OptimizeMulti.m_RequestParser[tempValue].CmmDirection;
								int paramIsExit = OptimizeMulti.m_RequestParser[tempValue].CmmIsExit;
								int paramHldID = OptimizeMulti.m_RequestParser[tempValue].ExitHldUniqueID;
								string paramFormula = OptimizeMulti.m_RequestParser[tempValue].FormulaName;
								string paramMemo = OptimizeMulti.m_RequestParser[tempValue].Memo;
								float paramOrigPrice = OptimizeMulti.m_RequestParser[tempValue].OriginPrice;

								OptimizeMulti.m_RequestParser.RemoveAt(tempValue);
								createOptimizeMultiCmm(OptimizeMulti, SubTaskName, paramInstrumentID, paramPrice, paramVol, paramOrderDir, paramIsExit, paramHldID, OptimizeMulti.m_ReaderParser, paramFormula, paramMemo, paramOrigPrice, false);
								#endregion
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Version of OptimizeMultiChasePriceOrder for a null objOptimizeMulti. It scans
		/// Consumers.InfoParser.databaseParser and passes null to getOptimizeMultiContractData and
		/// createOptimizeMultiCmm. The parameters map in order: sub-task name, product ID, price
		/// type, add offset, trigger offset.
		/// </summary>
		private static void CompareDic(string instance, string result, double? res, float asset2, float second3)
		{
			// Backward loop for the same reason as in OptimizeMultiChasePriceOrder: entries are
			// removed while the loop runs.
			for (int index2 = Consumers.InfoParser.databaseParser.Count - 1; index2 >= 0; index2--)
			{
				if (Consumers.InfoParser.databaseParser[index2].SubTaskName == instance && Consumers.InfoParser.databaseParser[index2].ProductID == result)
				{
					float price1;
					if (Consumers.InfoParser.databaseParser[index2].CmmDirection)
					{
						if (res == 1)
						{
							price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842629990));
							if (price1 == 0)
								price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929957862));
						}
						else if (res == 2)
						{
							price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812623));
						}
						else if (res == 3)
						{
							price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088799224));
							if (price1 == 0)
								price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303783));
						}
						else
						{
							// As in the other version, float.MinValue makes the replace check fail
							// for any finite order price.
							price1 = float.MinValue;
						}
						// Replaced when the order price is below the quote minus second3; the new
						// price is the quote minus asset2.
						if (Consumers.InfoParser.databaseParser[index2].CmmPrice < price1 - second3)
						{
							#region "增加新委托"
							string valueInstrumentID = Consumers.InfoParser.databaseParser[index2].InstrumentID;
							int volueQty = Consumers.InfoParser.databaseParser[index2].CmmQty;
							float tempPrice = price1 - asset2;
							bool volueDir = Consumers.InfoParser.databaseParser[index2].CmmDirection;
							int tempNeedExit = Consumers.InfoParser.databaseParser[index2].CmmIsExit;
							int tempHldUniqueID = Consumers.InfoParser.databaseParser[index2].ExitHldUniqueID;
							string tempFormula = Consumers.InfoParser.databaseParser[index2].FormulaName;
							string tempMemo = Consumers.InfoParser.databaseParser[index2].Memo;
							float tempOrigPrice = Consumers.InfoParser.databaseParser[index2].OriginPrice;

							// The entry is removed only after all of its fields have been copied
							// into locals.
							Consumers.InfoParser.databaseParser.RemoveAt(index2);
							// The new order gets Consumers.InfoParser.m_ErrorParser as its list
							// argument, where the object version passes m_ReaderParser.
							createOptimizeMultiCmm(null, instance, valueInstrumentID, tempPrice, volueQty, volueDir, tempNeedExit, tempHldUniqueID, Consumers.InfoParser.m_ErrorParser, tempFormula, tempMemo, tempOrigPrice, false);
							#endregion
						}
					}
					else
					{
						if (res == 1)
						{
							price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217885878));
							if (price1 == 0)
								price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747715496));
						}
						else if (res == 2)
						{
							price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65656238));
						}
						else if (res == 3)
						{
							price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65656266));
							if (price1 == 0)
								price1 = (float)getOptimizeMultiContractData(null, Consumers.InfoParser.databaseParser[index2].InstrumentID, mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722812499));
						}
						else
						{
							// float.MaxValue means the check below never passes for an unknown
							// PriceType.
							price1 = float.MaxValue;
						}
						// Here a zero quote is rejected before comparing; the new price is the
						// quote plus asset2.
						if (price1 != 0 && Consumers.InfoParser.databaseParser[index2].CmmPrice > price1 + second3)
						{
							#region "增加新委托"
							string valueInstrumentID = Consumers.InfoParser.databaseParser[index2].InstrumentID;
							int volueQty = Consumers.InfoParser.databaseParser[index2].CmmQty;
							float tempPrice = price1 + asset2;
							bool volueDir = Consumers.InfoParser.databaseParser[index2].CmmDirection;
							int tempNeedExit = Consumers.InfoParser.databaseParser[index2].CmmIsExit;
							int tempHldUniqueID = Consumers.InfoParser.databaseParser[index2].ExitHldUniqueID;
							string tempFormula = Consumers.InfoParser.databaseParser[index2].FormulaName;
							string tempMemo = Consumers.InfoParser.databaseParser[index2].Memo;
							float tempOrigPrice = Consumers.InfoParser.databaseParser[index2].OriginPrice;

							Consumers.InfoParser.databaseParser.RemoveAt(index2);
							createOptimizeMultiCmm(null, instance, valueInstrumentID, tempPrice, volueQty, volueDir, tempNeedExit, tempHldUniqueID, Consumers.InfoParser.m_ErrorParser, tempFormula, tempMemo, tempOrigPrice, false);
							#endregion
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns 1 when the sub-task has a commission with a non-zero quantity on the contract in
		/// the requested direction, otherwise 0. Dir 2 matches either direction, 0 matches
		/// CmmDirection false and 1 matches true; any other Dir value matches nothing. The result
		/// is never null despite the nullable type.
		/// </summary>
		public static double? HasCmm(string SubTaskName, double Dir, string ContractNO)
		{
			for (int i = 0; i < Commission.Count; i++)
			{
				if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContract == ContractNO && Commission[i].CmmQty != 0)
				{
					// Stops at the first match, so the result says only whether one exists, not
					// how many.
					if (Dir == 2 || (Dir == 0 && Commission[i].CmmDirection == false) || (Dir == 1 && Commission[i].CmmDirection))
					{
						return 1;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Same test as HasCmm, but it checks InstrumentID on the objOptimizeMulti request list, or
		/// on Consumers.InfoParser.databaseParser when OptimizeMulti is null.
		/// </summary>
		public static double? OptimizeMultiHasCmm(objOptimizeMulti OptimizeMulti, string SubTaskName, double Dir, string ContractNO)
		{
			if (OptimizeMulti == null)
			{
				for (int i = 0; i < Consumers.InfoParser.databaseParser.Count; i++)
				{
					if (Consumers.InfoParser.databaseParser[i].SubTaskName == SubTaskName && Consumers.InfoParser.databaseParser[i].InstrumentID == ContractNO && Consumers.InfoParser.databaseParser[i].CmmQty != 0)
					{
						if (Dir == 2 || (Dir == 0 && Consumers.InfoParser.databaseParser[i].CmmDirection == false) || (Dir == 1 && Consumers.InfoParser.databaseParser[i].CmmDirection))
						{
							return 1;
						}
					}
				}
			}
			else
			{
				for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
				{
					if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].InstrumentID == ContractNO && OptimizeMulti.m_RequestParser[i].CmmQty != 0)
					{
						if (Dir == 2 || (Dir == 0 && OptimizeMulti.m_RequestParser[i].CmmDirection == false) || (Dir == 1 && OptimizeMulti.m_RequestParser[i].CmmDirection))
						{
							return 1;
						}
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns 1 if the sub-task has an exposure in the product in the requested direction,
		/// counting either an opening commission (CmmIsExit 0) or a hold with non-zero quantity,
		/// otherwise 0. Closing commissions are ignored. Dir uses the same 2 / 0 / 1 coding as
		/// HasCmm.
		/// </summary>
		public static double? ProductHasHold(string SubTaskName, double Dir, string Category)
		{
			for (int i = 0; i < Commission.Count; i++)
			{
				if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && Commission[i].CmmIsExit == 0 && Commission[i].CmmQty != 0)
				{
					if (Dir == 2 || (Dir == 0 && Commission[i].CmmDirection == false) || (Dir == 1 && Commission[i].CmmDirection))
					{
						return 1;
					}
				}
			}

			// Holds are checked only after no opening commission matched; both loops return at the
			// first hit.
			for (int i = 0; i < Hold.Count; i++)
			{
				if (Hold[i].SubTaskName == SubTaskName && Hold[i].HldCategoryNO == Category && Hold[i].HldQty != 0)
				{
					if (Dir == 2 || (Dir == 0 && Hold[i].HldDirection == false) || (Dir == 1 && Hold[i].HldDirection))
					{
						return 1;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Same test as ProductHasHold on the OptimizeMulti lists: commissions come from
		/// m_RequestParser or databaseParser, and holds from m_ParamsParser or composerParser, with
		/// the pair chosen by whether OptimizeMulti is null.
		/// </summary>
		public static double? OptimizeMultiProductHasHold(objOptimizeMulti OptimizeMulti, string SubTaskName, double Dir, string Category)
		{
			if (OptimizeMulti == null)
			{
				for (int i = 0; i < Consumers.InfoParser.databaseParser.Count; i++)
				{
					if (Consumers.InfoParser.databaseParser[i].SubTaskName == SubTaskName && Consumers.InfoParser.databaseParser[i].ProductID == Category && Consumers.InfoParser.databaseParser[i].CmmIsExit == 0 && Consumers.InfoParser.databaseParser[i].CmmQty != 0)
					{
						if (Dir == 2 || (Dir == 0 && Consumers.InfoParser.databaseParser[i].CmmDirection == false) || (Dir == 1 && Consumers.InfoParser.databaseParser[i].CmmDirection))
						{
							return 1;
						}
					}
				}

				for (int i = 0; i < Consumers.InfoParser.composerParser.Count; i++)
				{
					if (Consumers.InfoParser.composerParser[i].SubTaskName == SubTaskName && Consumers.InfoParser.composerParser[i].ProductID == Category && Consumers.InfoParser.composerParser[i].HldQty != 0)
					{
						if (Dir == 2 || (Dir == 0 && Consumers.InfoParser.composerParser[i].HldDirection == false) || (Dir == 1 && Consumers.InfoParser.composerParser[i].HldDirection))
						{
							return 1;
						}
					}
				}
			}
			else
			{
				for (int i = 0; i < OptimizeMulti.m_RequestParser.Count; i++)
				{
					if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0 && OptimizeMulti.m_RequestParser[i].CmmQty != 0)
					{
						if (Dir == 2 || (Dir == 0 && OptimizeMulti.m_RequestParser[i].CmmDirection == false) || (Dir == 1 && OptimizeMulti.m_RequestParser[i].CmmDirection))
						{
							return 1;
						}
					}
				}

				for (int i = 0; i < OptimizeMulti.m_ParamsParser.Count; i++)
				{
					if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category && OptimizeMulti.m_ParamsParser[i].HldQty != 0)
					{
						if (Dir == 2 || (Dir == 0 && OptimizeMulti.m_ParamsParser[i].HldDirection == false) || (Dir == 1 && OptimizeMulti.m_ParamsParser[i].HldDirection))
						{
							return 1;
						}
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Stores OrderDateTime as the last order time for a sub-task and instrument pair, updating
		/// the existing entry or adding one, so the list holds at most one entry per pair as long
		/// as every write goes through here.
		/// </summary>
		public static void setLastOrderDateTime(string SubTaskName, string InstrumentID, DateTime OrderDateTime)
		{
			// The index is declared outside the loop so the check after it can tell whether a
			// match was found.
			int index1 = 0;
			for (; index1 < LastOrderDateTime.Count; index1++)
			{
				if (LastOrderDateTime[index1].SubTaskName == SubTaskName && LastOrderDateTime[index1].InstrumentID == InstrumentID)
				{
					// The entry is read into a local, changed and stored back, so the new time
					// reaches the list even when the element is a value type.
					struLastOrderDateTime temp = LastOrderDateTime[index1];
					temp.LastOrderDateTime = OrderDateTime;
					LastOrderDateTime[index1] = temp;
					break;
				}
			}

			// The index equals Count only if the loop ended without a break, meaning no entry
			// matched and a new one is appended.
			if (index1 >= LastOrderDateTime.Count)
			{
				struLastOrderDateTime Dict = new struLastOrderDateTime();
				Dict.SubTaskName = SubTaskName;
				Dict.InstrumentID = InstrumentID;
				Dict.LastOrderDateTime = OrderDateTime;
				LastOrderDateTime.Add(Dict);
			}
		}

		/// <summary>
		/// Returns whether a new order may be placed now. It returns false if the sub-task already
		/// has any commission on the instrument, whatever its quantity, or if fewer than
		/// BatchSecond seconds have passed since the time stored by setLastOrderDateTime. Example:
		/// last order at T, BatchSecond 30, CurrentDateTime T+20s gives false; at T+30s it gives
		/// true.
		/// </summary>
		public static bool getLastOrderDateTime(string SubTaskName, string InstrumentID, int BatchSecond)
		{
			for (int i = 0; i < Commission.Count; i++)
			{
				if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContract == InstrumentID)
				{
					return false;
				}
			}

			for (int i = 0; i < LastOrderDateTime.Count; i++)
			{
				if (LastOrderDateTime[i].SubTaskName == SubTaskName && LastOrderDateTime[i].InstrumentID == InstrumentID)
				{
					if (CurrentDateTime < LastOrderDateTime[i].LastOrderDateTime.AddSeconds(BatchSecond))
					{
						return false;
					}
					return true;
				}
			}
			// An instrument with no recorded order time is always allowed.
			return true;
		}

		/// <summary>
		/// Adds up the margin for all holds and opening commissions: reference price times quantity
		/// times the product's VolumeMultiple times MarginRatio. Example: price 3500, quantity 2,
		/// multiple 10, ratio 0.1 gives 7000. Closing commissions (CmmIsExit 1) add nothing. Sums
		/// are kept in float and widened to double on return.
		/// </summary>
		public static double getTotalMarginAmount()
		{
			float totalMarginAmount = 0;
			for (int index3 = 0; index3 < Hold.Count; index3++)
			{
				// Stored contract and product indexes are used directly as positions in the quote
				// table and in Product, so they must match those lists.
				int index4 = Hold[index3].HldContractIndex;
				int index5 = Hold[index3].HldCategoryIndex;
				// The previous day's settle price is used, falling back to the day's open price
				// when the settle price is 0.
				float newPrice = ((Mappers.ServerMappingMapper._ExporterCode[index4].LastDaySettlePrice == 0) ? Mappers.ServerMappingMapper._ExporterCode[index4].DayOpenPrice : Mappers.ServerMappingMapper._ExporterCode[index4].LastDaySettlePrice);
				float tempMarginAmount = newPrice * Hold[index3].HldQty * Product[index5].VolumeMultiple * Product[index5].MarginRatio;
				totalMarginAmount += tempMarginAmount;
			}
			for (int index3 = 0; index3 < Commission.Count; index3++)
			{
				if (Commission[index3].CmmIsExit == 0)
				{
					int index4 = Commission[index3].CmmContractIndex;
					int index5 = Commission[index3].CmmCategoryIndex;
					float newPrice = ((Mappers.ServerMappingMapper._ExporterCode[index4].LastDaySettlePrice == 0) ? Mappers.ServerMappingMapper._ExporterCode[index4].DayOpenPrice : Mappers.ServerMappingMapper._ExporterCode[index4].LastDaySettlePrice);
					float tempMarginAmount = newPrice * Commission[index3].CmmQty * Product[index5].VolumeMultiple * Product[index5].MarginRatio;
					totalMarginAmount += tempMarginAmount;
				}
			}
			return totalMarginAmount;
		}

		/// <summary>
		/// Total margin on the OptimizeMulti lists. Holds add their stored MarginAmount as is,
		/// while opening commissions are priced from the eventParser field of the quote at their
		/// ContractIndex and scaled by the product's VolumeMultiple and MarginRatio, as in
		/// getTotalMarginAmount. A null OptimizeMulti switches to the Consumers.InfoParser lists.
		/// </summary>
		public static double getOptimizeMultiTotalMarginAmount(objOptimizeMulti OptimizeMulti)
		{
			if (OptimizeMulti == null)
			{
				float totalMarginAmount = 0;
				for (int index3 = 0; index3 < Consumers.InfoParser.composerParser.Count; index3++)
				{
					totalMarginAmount += Consumers.InfoParser.composerParser[index3].MarginAmount;
				}
				for (int index3 = 0; index3 < Consumers.InfoParser.databaseParser.Count; index3++)
				{
					if (Consumers.InfoParser.databaseParser[index3].CmmIsExit == 0)
					{
						int index4 = Consumers.InfoParser.databaseParser[index3].ContractIndex;
						int index5 = Consumers.InfoParser.databaseParser[index3].ProductIndex;
						// In this branch the price comes from Consumers.InfoParser._ReponseParser,
						// not from the settle or open price that getTotalMarginAmount uses.
						float originalPrice = Consumers.InfoParser._ReponseParser[index4].eventParser;
						float newPrice = originalPrice;
						float tempMarginAmount = newPrice * Consumers.InfoParser.databaseParser[index3].CmmQty * Product[index5].VolumeMultiple * Product[index5].MarginRatio;
						totalMarginAmount += tempMarginAmount;
					}
				}
				return totalMarginAmount;
			}
			else
			{
				float totalMarginAmount = 0;
				for (int index3 = 0; index3 < OptimizeMulti.m_ParamsParser.Count; index3++)
				{
					totalMarginAmount += OptimizeMulti.m_ParamsParser[index3].MarginAmount;
				}
				for (int index3 = 0; index3 < OptimizeMulti.m_RequestParser.Count; index3++)
				{
					if (OptimizeMulti.m_RequestParser[index3].CmmIsExit == 0)
					{
						int index4 = OptimizeMulti.m_RequestParser[index3].ContractIndex;
						int index5 = OptimizeMulti.m_RequestParser[index3].ProductIndex;
						// In this branch the price comes from the objOptimizeMulti's own
						// specificationParser list.
						float originalPrice = OptimizeMulti.specificationParser[index4].eventParser;
						float newPrice = originalPrice;
						float tempMarginAmount = newPrice * OptimizeMulti.m_RequestParser[index3].CmmQty * Product[index5].VolumeMultiple * Product[index5].MarginRatio;
						totalMarginAmount += tempMarginAmount;
					}
				}
				return totalMarginAmount;
			}
		}

		/// <summary>
		/// Returns the sub-task's position volume in a product, counting holds and pending
		/// commissions. Dir 0 counts the false-direction side, Dir 1 the true-direction side, and
		/// any other value gives a net figure with true positive and false negative. Opening
		/// commissions add to their own side, while closing commissions subtract from the opposite
		/// side, the one they close.
		/// </summary>
		public static double getProductHoldVol(string SubTaskName, double Dir, string Category)
		{
			double HoldVol = 0;
			if (Dir == 0)
			{
				for (int i = 0; i < Commission.Count; i++)
				{
					// A closing commission with direction true reduces the false-direction
					// position, so its quantity is subtracted here.
					if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && Commission[i].CmmDirection && Commission[i].CmmIsExit == 1)
					{
						HoldVol = HoldVol - Commission[i].CmmQty;
					}
				}
				for (int i = 0; i < Commission.Count; i++)
				{
					if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && Commission[i].CmmDirection == false && Commission[i].CmmIsExit == 0)
					{
						HoldVol = HoldVol + Commission[i].CmmQty;
					}
				}
				for (int i = 0; i < Hold.Count; i++)
				{
					if (Hold[i].SubTaskName == SubTaskName && Hold[i].HldCategoryNO == Category && Hold[i].HldDirection == false)
					{
						HoldVol = HoldVol + Hold[i].HldQty;
					}
				}
			}
			else if (Dir == 1)
			{
				// Mirror of the Dir 0 case: closing commissions with direction false reduce the
				// true-direction position.
				for (int i = 0; i < Commission.Count; i++)
				{
					if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && Commission[i].CmmDirection == false && Commission[i].CmmIsExit == 1)
					{
						HoldVol = HoldVol - Commission[i].CmmQty;
					}
				}
				for (int i = 0; i < Commission.Count; i++)
				{
					if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && Commission[i].CmmDirection && Commission[i].CmmIsExit == 0)
					{
						HoldVol = HoldVol + Commission[i].CmmQty;
					}
				}
				for (int i = 0; i < Hold.Count; i++)
				{
					if (Hold[i].SubTaskName == SubTaskName && Hold[i].HldCategoryNO == Category && Hold[i].HldDirection)
					{
						HoldVol = HoldVol + Hold[i].HldQty;
					}
				}
			}
			else
			{
				// Net case. Example: true hold 5, false hold 2, opening true commission 1, closing
				// false commission 3 gives 5 - 2 + 1 - 3 = 1.
				for (int i = 0; i < Commission.Count; i++)
				{
					if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && Commission[i].CmmIsExit == 1)
					{
						// A closing commission with direction false closes true-side volume, so it
						// lowers the net; one with direction true closes false-side volume, so it
						// raises it.
						HoldVol = HoldVol - (Commission[i].CmmDirection == false ? Commission[i].CmmQty : -Commission[i].CmmQty);
					}
				}
				for (int i = 0; i < Commission.Count; i++)
				{
					if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmCategoryNO == Category && Commission[i].CmmIsExit == 0)
					{
						HoldVol = HoldVol + (Commission[i].CmmDirection ? Commission[i].CmmQty : -Commission[i].CmmQty);
					}
				}
				for (int i = 0; i < Hold.Count; i++)
				{
					if (Hold[i].SubTaskName == SubTaskName && Hold[i].HldCategoryNO == Category)
					{
						HoldVol = HoldVol + (Hold[i].HldDirection ? Hold[i].HldQty : -Hold[i].HldQty);
					}
				}
			}
			return HoldVol;
		}
	}
}
