/*
 * Computes position quantities and distinct-product counts, and places open and close trades, for
 * a formula run. It works over one of three sets of lists: the static Commission and Hold lists,
 * an objOptimizeMulti instance's m_RequestParser and m_ParamsParser lists, or the shared
 * InfoParser.databaseParser and composerParser lists when that instance is null. Each
 * OptimizeMulti method given null forwards its arguments to a private twin with the same logic
 * over the InfoParser lists, so both copies must change together. Quantities are sums of Cmm
 * entries (direction, exit flag, quantity) and Hld entries (direction, quantity), filtered by
 * sub-task and product. The combined BPK2 and SPK2 methods run their close step before their open
 * step.
 */
using System;
using System.Linq;


using System.Windows.Forms;
using mentor.Consumers;

namespace mentor
{
	public partial class mdlRunFormula2
	{
		/// <summary>
		/// Sums a quantity for one SubTaskName and Category; entries must match both. Dir 0 gives
		/// the false-direction side: false-direction non-exit Cmm quantities plus false-direction
		/// Hld quantities, minus true-direction exit Cmm quantities. Dir 1 is the mirror with every
		/// direction flipped. Any other Dir gives a signed net in which the true side counts
		/// positive.
		/// </summary>
		public static double getOptimizeMultiProductHoldVol(objOptimizeMulti OptimizeMulti, string SubTaskName, double Dir, string Category)
		{
			// A null instance is sent to PushDic, which applies the same three rules to
			// InfoParser.databaseParser and composerParser.
			if (OptimizeMulti == null) {
				return PushDic(SubTaskName, Dir, Category);
			}
			{
				// The total is kept as an int and widened to double on return. Dir is compared
				// exactly to 0 and 1, so a value such as 0.5 takes the net branch.
				int RetData = 0;
								
				// In this branch, exit entries with direction true reduce the false-direction
				// total. An exit in one direction is treated as closing the opposite side.
				if (Dir == 0) {
					for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++) {
						if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1) {
							RetData = RetData - OptimizeMulti.m_RequestParser[i].CmmQty;
						}
					}
					for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++) {
						if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && !OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0) {
							RetData = RetData + OptimizeMulti.m_RequestParser[i].CmmQty;
						}
					}
					for (var i = 0; i <= OptimizeMulti.m_ParamsParser.Count - 1; i++) {
						if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category && !OptimizeMulti.m_ParamsParser[i].HldDirection) {
							RetData = RetData + OptimizeMulti.m_ParamsParser[i].HldQty;
						}
					}
				} else if (Dir == 1)
				{
					for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++)
					{
						if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && !OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1) {
							RetData = RetData - OptimizeMulti.m_RequestParser[i].CmmQty;
						}
					}

					for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++)
					{
						if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0) {
							RetData = RetData + OptimizeMulti.m_RequestParser[i].CmmQty;
						}
					}

					for (var i = 0; i <= OptimizeMulti.m_ParamsParser.Count - 1; i++)
					{
						if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category && OptimizeMulti.m_ParamsParser[i].HldDirection) {
							RetData = RetData + OptimizeMulti.m_ParamsParser[i].HldQty;
						}
					}
				}
				else
				{
					// Net example: Hld true 5 and false 2, a non-exit Cmm true 3, an exit Cmm true
					// 1. The exit loop adds 1, the open loop adds 3 and the Hld loop adds 5 and
					// subtracts 2, for 7.
					for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++)
					{
						if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1) {
							// Subtracting the negated quantity of a true-direction exit adds it,
							// because that exit closes false-direction quantity and so raises the
							// net. A false-direction exit lowers the net.
							RetData = RetData - ((OptimizeMulti.m_RequestParser[i].CmmDirection == false) ? OptimizeMulti.m_RequestParser[i].CmmQty : -OptimizeMulti.m_RequestParser[i].CmmQty);
						}
					}

					for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++)
					{
						if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0) {
							RetData = RetData + ((OptimizeMulti.m_RequestParser[i].CmmDirection == true) ? OptimizeMulti.m_RequestParser[i].CmmQty : -OptimizeMulti.m_RequestParser[i].CmmQty);
						}
					}

					for (var i = 0; i <= OptimizeMulti.m_ParamsParser.Count - 1; i++)
					{
						if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category) {
							RetData = RetData + ((OptimizeMulti.m_ParamsParser[i].HldDirection == true) ? OptimizeMulti.m_ParamsParser[i].HldQty : -OptimizeMulti.m_ParamsParser[i].HldQty);
						}
					}
				}
				
				return RetData;
			}
		}
		
		/// <summary>
		/// Same three Dir rules as getOptimizeMultiProductHoldVol, applied to the InfoParser lists.
		/// reference is the sub-task name, map is the direction selector and state is the product
		/// id.
		/// </summary>
		private static double PushDic(string reference, double map, string state)
		{
			int map2 = 0;

			if (map == 0) {
				// An empty databaseParser or composerParser simply contributes nothing to the sum.
				for (var index = 0; index <= InfoParser.databaseParser.Count - 1; index++) {
					if (InfoParser.databaseParser[index].SubTaskName == reference && InfoParser.databaseParser[index].ProductID == state && InfoParser.databaseParser[index].CmmDirection
					                      && InfoParser.databaseParser[index].CmmIsExit == 1) {
						map2 = map2 - InfoParser.databaseParser[index].CmmQty;
					}
				}
				for (var index = 0; index <= InfoParser.databaseParser.Count - 1; index++) {
					if (InfoParser.databaseParser[index].SubTaskName == reference && InfoParser.databaseParser[index].ProductID == state && !InfoParser.databaseParser[index].CmmDirection
					                      && InfoParser.databaseParser[index].CmmIsExit == 0) {
						map2 = map2 + InfoParser.databaseParser[index].CmmQty;
					}
				}
				for (var index = 0; index <= InfoParser.composerParser.Count - 1; index++) {
					if (InfoParser.composerParser[index].SubTaskName == reference && InfoParser.composerParser[index].ProductID == state && !InfoParser.composerParser[index].HldDirection) {
						map2 = map2 + InfoParser.composerParser[index].HldQty;
					}
				}
			}
			else if (map == 1) {
				for (var index = 0; index <= InfoParser.databaseParser.Count - 1; index++) {
					if (InfoParser.databaseParser[index].SubTaskName == reference && InfoParser.databaseParser[index].ProductID == state && !InfoParser.databaseParser[index].CmmDirection
					                      && InfoParser.databaseParser[index].CmmIsExit == 1) {
						map2 = map2 - InfoParser.databaseParser[index].CmmQty;
					}
				}

				for (var index = 0; index <= InfoParser.databaseParser.Count - 1; index++) {
					if (InfoParser.databaseParser[index].SubTaskName == reference && InfoParser.databaseParser[index].ProductID == state && InfoParser.databaseParser[index].CmmDirection
					                      && InfoParser.databaseParser[index].CmmIsExit == 0) {
						map2 = map2 + InfoParser.databaseParser[index].CmmQty;
					}
				}

				for (var index = 0; index <= InfoParser.composerParser.Count - 1; index++) {
					if (InfoParser.composerParser[index].SubTaskName == reference && InfoParser.composerParser[index].ProductID == state && InfoParser.composerParser[index].HldDirection) {
						map2 = map2 + InfoParser.composerParser[index].HldQty;
					}
				}
			}
			else
			{
				for (var index = 0; index <= InfoParser.databaseParser.Count - 1; index++)
				{
					if (InfoParser.databaseParser[index].SubTaskName == reference && InfoParser.databaseParser[index].ProductID == state && InfoParser.databaseParser[index].CmmIsExit == 1) {
						map2 = map2 - ((InfoParser.databaseParser[index].CmmDirection == false) ? InfoParser.databaseParser[index].CmmQty : -InfoParser.databaseParser[index].CmmQty);
					}
				}

				for (var index = 0; index <= InfoParser.databaseParser.Count - 1; index++)
				{
					if (InfoParser.databaseParser[index].SubTaskName == reference && InfoParser.databaseParser[index].ProductID == state && InfoParser.databaseParser[index].CmmIsExit == 0) {
						map2 = map2 + ((InfoParser.databaseParser[index].CmmDirection == true) ? InfoParser.databaseParser[index].CmmQty : -InfoParser.databaseParser[index].CmmQty);
					}
				}

				for (var index = 0; index <= InfoParser.composerParser.Count - 1; index++) {
					if (InfoParser.composerParser[index].SubTaskName == reference && InfoParser.composerParser[index].ProductID == state) {
						map2 = map2 + ((InfoParser.composerParser[index].HldDirection == true) ? InfoParser.composerParser[index].HldQty : -InfoParser.composerParser[index].HldQty);
					}
				}
			}

			return map2;
		}
		

		/// <summary>
		/// Counts distinct categories across Commission and Hold together. Example: Commission
		/// categories A, B, A and Hold categories B, C, C. Commission gives 2 (A, B). Hold adds
		/// only C, once, so the result is 3. Both lists empty gives 0.
		/// </summary>
		public static double getHoldProductCount()
		{
			int RetData = 0;

			for (var i = 0; i <= Commission.Count - 1; i++)
			{
				var k = 0;
				// The scan stops at the first earlier entry with the same category. k reaches i
				// only when there is none, so each category is counted at its first occurrence.
				for (; k <= i - 1; k++)
				{
					if (Commission[i].CmmCategoryNO == Commission[k].CmmCategoryNO) {
						break;
					}
				}
				// (i - 1) + 1 is just i, which marks the scan as running to the end without
				// finding an earlier duplicate.
				if (k == (i - 1) + 1) {
					RetData = RetData + 1;
				}
			}

			// A Hold category is counted only if no Commission entry has it and no earlier Hold
			// entry has it. This stops it being counted twice.
			for (var i = 0; i <= Hold.Count - 1; i++)
			{
				var j = 0;
				for (; j <= Commission.Count - 1; j++)
				{
					if (Hold[i].HldCategoryNO == Commission[j].CmmCategoryNO) {
						break;
					}
				}
				if (j == Commission.Count) {
					var k = 0;
					for (; k <= i - 1; k++)
					{
						if (Hold[i].HldCategoryNO == Hold[k].HldCategoryNO) {
							break;
						}
					}
					if (k == (i - 1) + 1) {
						RetData = RetData + 1;
					}
				}
			}

			return RetData;
		}


		/// <summary>
		/// Counts distinct ProductID values across the request and params lists, with the same
		/// first-occurrence rule as getHoldProductCount. SubTaskName is ignored, so products of
		/// every sub-task are counted. A null instance is counted over the InfoParser lists by
		/// VerifyDic.
		/// </summary>
		public static double getOptimizeMultiHoldProductCount(objOptimizeMulti OptimizeMulti)
		{
			if (OptimizeMulti == null) {
				return VerifyDic();
			}
			
			int RetData = 0;
			
			for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++)
			{
				var j = 0;
				for (; j <= i - 1; j++)
				{
					if (OptimizeMulti.m_RequestParser[i].ProductID == OptimizeMulti.m_RequestParser[j].ProductID) {
						break;
					}
				}
				if (j == (i - 1) + 1) {
					RetData = RetData + 1;
				}
			}
			
			for (var i = 0; i <= OptimizeMulti.m_ParamsParser.Count - 1; i++)
			{
				var j = 0;
				for (; j <= OptimizeMulti.m_RequestParser.Count - 1; j++)
				{
					if (OptimizeMulti.m_ParamsParser[i].ProductID == OptimizeMulti.m_RequestParser[j].ProductID) {
						break;
					}
				}
				// j equals the request count only when no request shares this ProductID. Only then
				// is the params entry checked against earlier params entries.
				if (j == OptimizeMulti.m_RequestParser.Count) {
					var k = 0;
					for (; k <= i - 1; k++)
					{
						if (OptimizeMulti.m_ParamsParser[i].ProductID == OptimizeMulti.m_ParamsParser[k].ProductID) {
							break;
						}
					}
					if (k == (i - 1) + 1) {
						RetData = RetData + 1;
					}
				}
			}
			return RetData;
		}
		
		
		/// <summary>
		/// Counts distinct ProductID values in databaseParser, plus composerParser ProductIDs that
		/// are absent from databaseParser and not repeated earlier in composerParser. Example:
		/// database P, Q, P and composer Q, R gives 2 + 1 = 3.
		/// </summary>
		private static double VerifyDic()
		{
			int Val = 0;

			for (var index = 0; index <= InfoParser.databaseParser.Count - 1; index++)
			{
				var i = 0;
				for (; i <= index - 1; i++)
				{
					if (InfoParser.databaseParser[index].ProductID == InfoParser.databaseParser[i].ProductID) {
						break;
					}
				}
				if (i == (index - 1) + 1) {
					Val = Val + 1;
				}
			}
			for (var index = 0; index <= InfoParser.composerParser.Count - 1; index++)
			{
				var i = 0;
				for (; i <= InfoParser.databaseParser.Count - 1; i++)
				{
					if (InfoParser.composerParser[index].ProductID == InfoParser.databaseParser[i].ProductID) {
						break;
					}
				}
				if (i == InfoParser.databaseParser.Count) {
					int j = 0;
					for (; j <= index - 1; j++)
					{
						if (InfoParser.composerParser[index].ProductID == InfoParser.composerParser[j].ProductID) {
							break;
						}
					}
					if (j == (index - 1) + 1) {
						Val = Val + 1;
					}
				}
			}

			return Val;
		}
		
		
		/// <summary>
		/// Both paths return on the first loop pass, so the answer depends only on Hold[0]: 1 when
		/// its category equals ProductID, otherwise 0. An empty Hold gives 0.
		/// </summary>
		public static double getIsFirstProduct(string ProductID)
		{
			var i = 0;
			while (i <= Hold.Count - 1)
			{
				if (Hold[i].HldCategoryNO == ProductID) {
					return 1;
				}
				return 0;
			}
			return 0;
		}


		
		/// <summary>
		/// Same check on the first composerParser entry when OptimizeMulti is null, and on the
		/// first m_ParamsParser entry otherwise. An empty list gives 0.
		/// </summary>
		public static double getOptimizeMultiIsFirstProduct(objOptimizeMulti OptimizeMulti, string ProductID)
		{
			if (OptimizeMulti == null) {
				int i = 0;
				while (i <= InfoParser.composerParser.Count - 1)
				{
					if (InfoParser.composerParser[i].ProductID == ProductID) {
						return 1;
					}
					return 0;
				}
				return 0;
			}
			{
				int i = 0;
				while (i <= OptimizeMulti.m_ParamsParser.Count - 1)
				{
					if (OptimizeMulti.m_ParamsParser[i].ProductID == ProductID) {
						return 1;
					}
					return 0;
				}
				return 0;	
			}
		}

		/// <summary>
		/// Reads a contract value for v through getContractData, using keys built by
		/// CollectWrapper. ivk 2 reads one key. ivk 1 and 3 read one key and fall back to a second
		/// when the first gives 0. addrole swaps which key ivk 1 and 3 try first.
		/// </summary>
		private static float DestroyDic(string v, double? ivk, bool addrole)
		{
			float RetData = 0;
			
			
			if (addrole) {
				// ivk is nullable. A null, or any value other than 1, 2 or 3, fails every
				// comparison and ends in the float.MinValue branch.
				if ((ivk == 1)) {
					RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(926))).Value;
					// An exact 0 after the float cast triggers the fallback read. A nonzero value,
					// even a tiny one, is kept.
					if (RetData == 0) {
						RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(974))).Value;
					}
				} else if ((ivk == 2)) {
					RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(1018))).Value;
				} else if ((ivk == 3)) {
					RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(974))).Value;
					if (RetData == 0) {
						RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(926))).Value;
					}
				} else {
					// float.MinValue marks an unsupported selector and cannot be confused with a
					// genuine zero from the lookup.
					RetData = float.MinValue;
				}
			} else {
				if ((ivk == 1)) {
					RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(974))).Value;
					if (RetData == 0) {
						RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(926))).Value;
					}
				} else if ((ivk == 2)) {
					RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(1018))).Value;
				} else if ((ivk == 3)) {
					RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(926))).Value;
					if (RetData == 0) {
						RetData = (float)(getContractData(v, Definitions.PublisherConsumer.CollectWrapper(974))).Value;
					}
				} else {
					RetData = float.MinValue;
				}
			}
			return RetData;
		}
		
		/// <summary>
		/// Same selector and fallback rules as DestroyDic, with createfilter in the role of
		/// addrole. The values come from getOptimizeMultiContractData with a null instance instead
		/// of getContractData.
		/// </summary>
		private static float QueryDic(string spec, double? vis, bool createfilter)
		{
			float RetData = 0;
			

			if (createfilter) {
				if ((vis == 1)) {
					RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(926))).Value;
					if (RetData == 0) {
						RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(974))).Value;
					}
				} else if ((vis == 2)) {
					RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(1018))).Value;
				} else if ((vis == 3)) {
					RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(974))).Value;
					if (RetData == 0) {
						RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(926))).Value;
					}
				} else {
					RetData = float.MinValue;
				}
			} else {
				if ((vis == 1)) {
					RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(974))).Value;
					if (RetData == 0) {
						RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(926))).Value;
					}
				} else if ((vis == 2)) {
					RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(1018))).Value;
				} else if ((vis == 3)) {
					RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(926))).Value;
					if (RetData == 0) {
						RetData = (float)(getOptimizeMultiContractData(null, spec, Definitions.PublisherConsumer.CollectWrapper(974))).Value;
					}
				} else {
					RetData = float.MinValue;
				}
			}
			return RetData;
		}

		/// <summary>
		/// First closes as much of the existing position as ProductBP2 finds available, then opens
		/// TradeQty through ProductBK2. Only the open result is returned; the close result is
		/// overwritten.
		/// </summary>
		public static struProductTradeResult ProductBPK2(string SubTaskName, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			// int.MaxValue makes ProductBP2's Math.Min settle on the whole available quantity.
			var TradeResult = ProductBP2(SubTaskName, Category, int.MaxValue, Price, Memo, FormulaName, CurrentTradeDate);
			TradeResult = ProductBK2(SubTaskName, Category, TradeQty, Price, Memo, FormulaName, CurrentTradeDate);
			return TradeResult;
		}
		
		
		/// <summary>
		/// Places an opening order with direction true for Category on its main contract for
		/// CurrentTradeDate. It refuses with price 0 and volume 0 when a conflicting entry already
		/// exists.
		/// </summary>
		public static struProductTradeResult ProductBK2(string SubTaskName, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			struProductTradeResult RetData;
			RetData = new struProductTradeResult();

			// A non-exit, true-direction Commission entry with positive quantity for this category
			// blocks a second open.
			for (var i = 0; i <= Commission.Count - 1; i++)
			{
				if (Commission[i].CmmCategoryNO == Category && Commission[i].CmmDirection && Commission[i].CmmIsExit == 0 && Commission[i].CmmQty > 0) {
					RetData.TradePrice = 0;
					RetData.Vol = 0;
					return RetData;
				}
			}

			// Any Hold entry for the category with positive quantity also blocks, whatever its
			// direction.
			for (var i = 0; i <= Hold.Count - 1; i++)
			{
				if (Hold[i].HldCategoryNO == Category && Hold[i].HldQty > 0) {
					RetData.TradePrice = 0;
					RetData.Vol = 0;
					return RetData;
				}
			}

			
			// The contract is resolved only when there is something to trade. A TradeQty of zero
			// or less submits nothing but is still reported as Vol.
			if (TradeQty > 0) {
				string ContractNO = getMainContract(Category, CurrentTradeDate);
				int ContractIndex = getContractIndex(ContractNO);
				// The true flag and the 0 passed here are the values ProductSK2 and ProductBP2
				// vary (false and 1 respectively), so they select direction and open versus close.
				MapDic(SubTaskName, ContractIndex, true, 0, Price, TradeQty, FormulaName, 0, Memo, -1f, -1f);	
			}

			RetData.TradePrice = Price;
			RetData.Vol = TradeQty;

			return RetData;
		}
		
		
		/// <summary>
		/// Closes up to TradeQty of the true-direction position in Category and returns the volume
		/// it submitted.
		/// </summary>
		public static struProductTradeResult ProductBP2(string SubTaskName, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			int QuantityOnHand = 0;

			for (var i = 0; i <= Hold.Count - 1; i++)
			{
				if (Hold[i].HldCategoryNO == Category && Hold[i].HldDirection) {
					QuantityOnHand = QuantityOnHand + Hold[i].HldQty;
				}
			}
			// True-direction exit Commissions are subtracted, so quantity already being exited is
			// not counted again.
			for (var i = 0; i <= Commission.Count - 1; i++)
			{
				if (Commission[i].CmmCategoryNO == Category && Commission[i].CmmDirection && Commission[i].CmmIsExit == 1) {
					QuantityOnHand = QuantityOnHand - Commission[i].CmmQty;
				}
			}

			var RtnVal = 0;

			if (QuantityOnHand > 0) {
				// Example: Hold true quantities 5, exit Commissions 2, leaves 3. A TradeQty of 10
				// submits 3, and a TradeQty of 1 submits 1.
				RtnVal = (int)Math.Min(TradeQty, (double)QuantityOnHand);

				string ContractNO = getMainContract(Category, CurrentTradeDate);
				int ContractIndex = getContractIndex(ContractNO);
				MapDic(SubTaskName, ContractIndex, true, 1, Price, RtnVal, FormulaName, 0, Memo, -1f, -1f);	
			}
			
			// When nothing is available, no order is placed and Vol is 0, with Price passed
			// through.
			return new struProductTradeResult(){TradePrice = Price, Vol = RtnVal};
		}
		
		/// <summary>
		/// Direction-false counterpart of ProductBPK2. ProductSP2 closes everything available, then
		/// ProductSK2 opens TradeQty, and only the open result is returned.
		/// </summary>
		public static struProductTradeResult ProductSPK2(string SubTaskName, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			var TradeResult = ProductSP2(SubTaskName, Category, int.MaxValue, Price, Memo, FormulaName, CurrentTradeDate);
			TradeResult = ProductSK2(SubTaskName, Category, TradeQty, Price, Memo, FormulaName, CurrentTradeDate);
			return TradeResult;
		}
		
		
		/// <summary>
		/// Mirror of ProductBK2 for direction false. It is blocked by a false-direction non-exit
		/// Commission with positive quantity, or by any positive Hold in the category.
		/// </summary>
		public static struProductTradeResult ProductSK2(string SubTaskName, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			struProductTradeResult RetData;
			RetData = new struProductTradeResult();

			for (var i = 0; i <= Commission.Count - 1; i++)
			{
				if (Commission[i].CmmCategoryNO == Category && !Commission[i].CmmDirection && Commission[i].CmmIsExit == 0 && Commission[i].CmmQty > 0) {
					RetData.TradePrice = 0;
					RetData.Vol = 0;
					return RetData;
				}
			}

			for (var i = 0; i <= Hold.Count - 1; i++)
			{
				if (Hold[i].HldCategoryNO == Category && Hold[i].HldQty > 0) {
					RetData.TradePrice = 0;
					RetData.Vol = 0;
					return RetData;
				}
			}

			
			if (TradeQty > 0) {
				
				string ContractNO = getMainContract(Category, CurrentTradeDate);
				
				int ContractIndex = getContractIndex(ContractNO);

				MapDic(SubTaskName, ContractIndex, false, 0, Price, TradeQty, FormulaName, 0, Memo, -1f, -1f);
				
			}

			RetData.TradePrice = Price;
			RetData.Vol = TradeQty;

			return RetData;
		}
		
		
		/// <summary>
		/// Mirror of ProductBP2. Available quantity is false-direction Hold minus false-direction
		/// exit Commissions, and the close is submitted with the false flag.
		/// </summary>
		public static struProductTradeResult ProductSP2(string SubTaskName, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			int QuantityOnHand = 0;

			for (var i = 0; i <= Hold.Count - 1; i++)
			{
				
				if (Hold[i].HldCategoryNO == Category && !Hold[i].HldDirection) {
					QuantityOnHand = QuantityOnHand + Hold[i].HldQty;
				}
			}
			for (var i = 0; i <= Commission.Count - 1; i++)
			{
				if (Commission[i].CmmCategoryNO == Category && !Commission[i].CmmDirection && Commission[i].CmmIsExit == 1) {
					QuantityOnHand = QuantityOnHand - Commission[i].CmmQty;
				}
			}

			int RtnVal = 0;

			if (QuantityOnHand > 0) {
				RtnVal = (int)Math.Min(TradeQty, (double)QuantityOnHand);

				string ContractNO = getMainContract(Category, CurrentTradeDate);
				int ContractIndex = getContractIndex(ContractNO);
				MapDic(SubTaskName, ContractIndex, false, 1, Price, RtnVal, FormulaName, 0, "", -1f, -1f);	
			}
			return new struProductTradeResult(){TradePrice = Price, Vol = RtnVal};
		}
		

		/// <summary>
		/// Same close-then-open sequence as ProductBPK2, on the OptimizeMulti lists or, when the
		/// instance is null, on the InfoParser lists through the private twins.
		/// </summary>
		public static struProductTradeResult OptimizeMultiProductBPK2(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			var TradeResult = OptimizeMultiProductBP2(OptimizeMulti, SubTaskName, ProductIndex, Category, int.MaxValue, Price, Memo, FormulaName, CurrentTradeDate);
			TradeResult = OptimizeMultiProductBK2(OptimizeMulti, SubTaskName, ProductIndex, Category, TradeQty, Price, Memo, FormulaName, CurrentTradeDate);
			return TradeResult;
		}
		
		/// <summary>
		/// Treats TradeQty as a target quantity rather than an increment. It first drops pending
		/// false-direction non-exit requests for this sub-task and product. It then orders only the
		/// gap between the target and what is already pending or held on the true side.
		/// </summary>
		public static struProductTradeResult OptimizeMultiProductBK2(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			if (OptimizeMulti == null) {
				return ConcatDic(SubTaskName, ProductIndex, Category, TradeQty, Price, Memo, FormulaName, CurrentTradeDate);
			}
			{
				struProductTradeResult RetData;
				RetData = new struProductTradeResult();

				int CmmQty = 0;

				// The loop runs from the end because RemoveAt shifts later entries down. A forward
				// loop would skip the entry after each removal.
				for (var i = OptimizeMulti.m_RequestParser.Count - 1; i >= 0; i--)
				{
					if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && !OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0) {
						// Removal changes m_RequestParser itself, so any caller holding indexes
						// into it sees them shift.
						OptimizeMulti.m_RequestParser.RemoveAt(i);
					}
				}
				for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++)
				{
					if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 0) {
						CmmQty = CmmQty + OptimizeMulti.m_RequestParser[i].CmmQty;
					}
				}
				for (var i = 0; i <= OptimizeMulti.m_ParamsParser.Count - 1; i++)
				{
					if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category && OptimizeMulti.m_ParamsParser[i].HldDirection) {
						CmmQty = CmmQty + OptimizeMulti.m_ParamsParser[i].HldQty;
					}
				}

				// Example: target 10, pending true-direction opens 3, true-direction holdings 4,
				// gives a new order of 3.
				TradeQty -= CmmQty;
				// A result of zero or less places no order, and that zero or negative value is
				// still returned as Vol.
				if (TradeQty > 0) {
					string ContractNo = getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
					
					createOptimizeMultiCmm(OptimizeMulti, SubTaskName, ContractNo, 
					                       Price, TradeQty, true, 0, 0,
					                       OptimizeMulti.m_ReaderParser, FormulaName, Memo, 0, true);
				}

				RetData.TradePrice = Price;
				RetData.Vol = TradeQty;

				return RetData;
			}
		}

		/// <summary>
		/// Twin of OptimizeMultiProductBK2 over the InfoParser lists. res is the sub-task, sizeivk
		/// the product index, rule the product id, task2_Low the target quantity, reference3 the
		/// price, cfg4 the memo, info5 the formula name and res6 the trade date.
		/// </summary>
		private static struProductTradeResult ConcatDic(string res, int sizeivk, string rule, int task2_Low, float reference3, string cfg4, string info5, DateTime res6)
		{
			struProductTradeResult RetData;
			RetData = new struProductTradeResult();

			int CmmQty = 0;

			// Backward removal, as in the instance version, but here it changes the shared
			// InfoParser.databaseParser seen by every null-instance call.
			for (var index = InfoParser.databaseParser.Count - 1; index >= 0; index--)
			{
				if (InfoParser.databaseParser[index].SubTaskName == res && InfoParser.databaseParser[index].ProductID == rule && !InfoParser.databaseParser[index].CmmDirection
				   && InfoParser.databaseParser[index].CmmIsExit == 0) {
					InfoParser.databaseParser.RemoveAt(index);
				}
			}
			for (var index = 0; index <= InfoParser.databaseParser.Count - 1; index++)
			{
				if (InfoParser.databaseParser[index].SubTaskName == res && InfoParser.databaseParser[index].ProductID == rule && InfoParser.databaseParser[index].CmmDirection && InfoParser.databaseParser[index].CmmIsExit == 0) {
					CmmQty = CmmQty + InfoParser.databaseParser[index].CmmQty;
				}
			}
			for (var index = 0; index <= InfoParser.composerParser.Count - 1; index++)
			{
				if (InfoParser.composerParser[index].SubTaskName == res && InfoParser.composerParser[index].ProductID == rule && InfoParser.composerParser[index].HldDirection) {
					CmmQty = CmmQty + InfoParser.composerParser[index].HldQty;
				}
			}
			task2_Low -= CmmQty;
			if (task2_Low > 0) {
				// The contract is chosen from the product index and date only; rule is used just
				// for filtering.
				string ContractNo = getOptimizeMultiMainContract(null, sizeivk, res6);

				createOptimizeMultiCmm(null, res, ContractNo,
				                       reference3, task2_Low, true, 0, 0,
				                       InfoParser.m_ErrorParser, info5, cfg4, 0, true);

			}

			RetData.TradePrice = reference3;
			RetData.Vol = task2_Low;

			return RetData;
		}
		

		
		/// <summary>
		/// Closes up to TradeQty against false-direction holdings for this sub-task and product,
		/// net of true-direction exit requests already pending. A null instance is handled by
		/// PrintDic.
		/// </summary>
		public static struProductTradeResult OptimizeMultiProductBP2(objOptimizeMulti OptimizeMulti, string SubTaskName, int ProductIndex, string Category, int TradeQty, float Price, string Memo, string FormulaName, DateTime CurrentTradeDate)
		{
			if (OptimizeMulti == null) {
				return PrintDic(SubTaskName, ProductIndex, Category, TradeQty, Price, Memo, FormulaName, CurrentTradeDate);
			}
			{
				struProductTradeResult RetData;
				RetData = new struProductTradeResult();
				
				int QuantityOnHand = 0;

				// Only Hld entries with direction false are counted as closable here.
				for (var i = 0; i <= OptimizeMulti.m_ParamsParser.Count - 1; i++)
				{
					if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].ProductID == Category && !OptimizeMulti.m_ParamsParser[i].HldDirection) {
						QuantityOnHand = QuantityOnHand + OptimizeMulti.m_ParamsParser[i].HldQty;
					}
				}
				for (var i = 0; i <= OptimizeMulti.m_RequestParser.Count - 1; i++)
				{
					if (OptimizeMulti.m_RequestParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_RequestParser[i].ProductID == Category && OptimizeMulti.m_RequestParser[i].CmmDirection && OptimizeMulti.m_RequestParser[i].CmmIsExit == 1) {
						QuantityOnHand = QuantityOnHand - OptimizeMulti.m_RequestParser[i].CmmQty;
					}
				}
				
				if (QuantityOnHand > 0) {
					// Example: false-direction holdings 6 and pending exits 2 leave 4. A TradeQty
					// of int.MaxValue, as sent by OptimizeMultiProductBPK2, becomes 4.
					TradeQty = (int)Math.Min(TradeQty, (double)QuantityOnHand);

					string ContractNo = getOptimizeMultiMainContract(OptimizeMulti, ProductIndex, CurrentTradeDate);
					
					// The true flag with 1 in this call marks a close. OptimizeMultiProductBK2
					// passes 0 in the same position for an open.
					createOptimizeMultiCmm(OptimizeMulti, SubTaskName, ContractNo, 
					                       Price, TradeQty, true, 1, 0,
					                       OptimizeMulti.m_ReaderParser, FormulaName, Memo, 0, true);
				}
				
				// When QuantityOnHand is zero or less, no order is created, yet the unclamped
				// TradeQty is returned as Vol.
				RetData.TradePrice = Price;
				RetData.Vol = TradeQty;
				
				return RetData;
			}
		}
	}
}
