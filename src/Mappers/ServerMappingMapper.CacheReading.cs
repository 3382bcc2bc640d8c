/*
 * Builds the contract list for a trading date and loads the cached per-contract price series that
 * go with it. MapError walks the products in AdapterContainer.messageContainer, keeps each
 * instrument whose OpenDate..ExpireDate window covers the date, and fills one record per contract.
 * It takes one of two paths, chosen by the shared fields _BroadcasterCode and _WorkerCode. The
 * online path loads cached bars with TestError, asks ObserverError.ChangeAttribute for newer data,
 * and either appends that data or resets the shared pair and returns DeleteError's result. The
 * offline path takes everything from ExcludeError. SearchError (ticks) and TestError (bars) parse
 * one binary file layout, and each can append a copy of the main contract's series under the
 * SetError name.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Strings = Microsoft.VisualBasic.Strings;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace mentor.Mappers
{
	internal sealed partial class ServerMappingMapper
	{

		/// <summary>
		/// Returns contracts in product-container order, then Instrument order. A contract is
		/// included only while OpenDate &lt;= ident &lt;= ExpireDate. A product with no instrument
		/// in range adds nothing, and an empty container gives an empty array.
		/// </summary>
		internal static struContract[] MapError(System.DateTime ident)
		{
			// Starts empty and grows in steps of 100, then is trimmed to ContractCountA at the
			// end. Example: 230 contracts grow the array to 100, 200 and 300 slots, and the result
			// is cut to 230.
			struContract[] arrContractTmp = new struContract[] {  };
			// Counts filled slots across all products, not per product, so later scans by index
			// also see earlier products' contracts.
			int ContractCountA;

			ContractCountA = 0;
			for (int i = 0; i <= (int)mentor.Visitors.AdapterContainer.messageContainer.Length - 1; i++)
			{
				// Compared with each ContractID below; when no contract matches it, every contract
				// of the product gets an empty MainInstrument.
				string MainProductID = AddError(mentor.Visitors.AdapterContainer.messageContainer[i]._InterpreterAttribute, ident);

				// The online branch runs only when ident equals the stored _BroadcasterCode and
				// _WorkerCode is false. Both fields change only just before the early return
				// below, so every product in one call takes the same branch.
				if (ident == _BroadcasterCode && !_WorkerCode)
				{
					// Cached bar series per contract for this product and date. It is empty when
					// the product is unknown or the file is missing or empty, and then each
					// contract starts with an empty list.
					mentor.Strategies.StatusWrapper[] NowServerDateTickData = TestError(mentor.Visitors.AdapterContainer.messageContainer[i]._InterpreterAttribute, ident);
					for (int j = 0; j <= (int)mdlRunFormula2.Instrument.Count - 1; j++)
					{
						if (mentor.Visitors.AdapterContainer.messageContainer[i]._InterpreterAttribute == mdlRunFormula2.Instrument[j].ProductID)
						{
							if (mdlRunFormula2.Instrument[j].OpenDate <= ident && ident <= mdlRunFormula2.Instrument[j].ExpireDate)
							{

								// The array is full: add 100 more slots before writing this
								// contract.
								if (!(ContractCountA < (int)arrContractTmp.Length))
								{
									System.Array.Resize(ref arrContractTmp, (int)(arrContractTmp.Length + 100));
								}
								arrContractTmp[ContractCountA].ContractID = mdlRunFormula2.Instrument[j].InstrumentID;
								arrContractTmp[ContractCountA].ContractName = mdlRunFormula2.Instrument[j].InstrumentName;
								arrContractTmp[ContractCountA].ExchangeID = mdlRunFormula2.Instrument[j].ExchangeID;
								arrContractTmp[ContractCountA].ExchangeIndex = mdlRunFormula2.GetDic(mdlRunFormula2.Instrument[j].ExchangeID);
								arrContractTmp[ContractCountA].ExchangeName = mdlRunFormula2._WatcherTemplate[arrContractTmp[ContractCountA].ExchangeIndex].mockAttribute;
								arrContractTmp[ContractCountA].ExchangeSName = mdlRunFormula2._WatcherTemplate[arrContractTmp[ContractCountA].ExchangeIndex]._MessageAttribute;
								arrContractTmp[ContractCountA].ProductID = mdlRunFormula2.Instrument[j].ProductID;
								arrContractTmp[ContractCountA].ProductIndex = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[j].ProductID);
								arrContractTmp[ContractCountA].ProductName = mdlRunFormula2.Product[arrContractTmp[ContractCountA].ProductIndex].ProductName;
								arrContractTmp[ContractCountA].BonusRightIndex = mdlRunFormula2.getBonusRightIndex(arrContractTmp[ContractCountA].ContractID);
								arrContractTmp[ContractCountA].ShortMarginRatio = mdlRunFormula2.Instrument[j].ShortMarginRatio;
								arrContractTmp[ContractCountA].LongMarginRatio = mdlRunFormula2.Instrument[j].LongMarginRatio;
								arrContractTmp[ContractCountA].OpenDate = mdlRunFormula2.Instrument[j].OpenDate;
								arrContractTmp[ContractCountA].ExpireDate = mdlRunFormula2.Instrument[j].ExpireDate;
								arrContractTmp[ContractCountA].TickPlayIndex = -1;
								arrContractTmp[ContractCountA].PriceTick = mdlRunFormula2.Product[arrContractTmp[ContractCountA].ProductIndex].PriceTick;
								arrContractTmp[ContractCountA].PriceDecimalSize = mdlRunFormula2.Product[arrContractTmp[ContractCountA].ProductIndex].PriceDecimalSize;
								arrContractTmp[ContractCountA].ClassType = mdlRunFormula2.Product[arrContractTmp[ContractCountA].ProductIndex].ClassType;
								// A fresh list, so contracts without cached data still have a
								// non-null series; the Count check and Add calls further down
								// depend on that.
								arrContractTmp[ContractCountA].predicateTemplate = new System.Collections.Generic.List<struTickData>();
								if (arrContractTmp[ContractCountA].ContractID == MainProductID)
								{
									arrContractTmp[ContractCountA].MainInstrument = SetError(arrContractTmp[ContractCountA].ProductID);
								}
								else
								{
									arrContractTmp[ContractCountA].MainInstrument = "";
								}
								// The first entry with the same contract ID wins. The contract
								// then holds the same List object as that entry, so the Add calls
								// further down also extend that entry's list.
								for (int k = 0; k <= (int)NowServerDateTickData.Length - 1; k++)
								{
									if (NowServerDateTickData[k]._FilterWrapper == arrContractTmp[ContractCountA].ContractID)
									{
										arrContractTmp[ContractCountA].predicateTemplate = NowServerDateTickData[k].m_AdapterWrapper;
										break;
									}
								}
								arrContractTmp[ContractCountA].IsHide = mentor.Visitors.AdapterContainer.messageContainer[i]._ContextAttribute;
								ContractCountA++;
							}
						}
					}

					// 重設最新價連資料
					mentor.Shared.AuthenticationWrapper[] tmpCase1002Request = new mentor.Shared.AuthenticationWrapper[0];
					// Scans every contract filled so far and keeps only this product's, so the
					// request covers just this product. The request array grows by one slot per
					// contract.
					for (int k = 0; k <= (int)ContractCountA - 1; k++)
					{
						if (mentor.Visitors.AdapterContainer.messageContainer[i]._InterpreterAttribute == arrContractTmp[k].ProductID)
						{
							int tmp1002Count = tmpCase1002Request.Length;
							System.Array.Resize(ref tmpCase1002Request, tmp1002Count + 1);
							tmpCase1002Request[tmp1002Count].m_ExceptionWrapper = arrContractTmp[k].ContractID;
							// Resume point: the ActionDateTime of the last cached bar, or
							// SYBeginDate when nothing is cached. TestError sets ActionDateTime to
							// the bar end minus 1 ms, so a last bar ending at 10:05:00.000 gives
							// 10:04:59.999.
							if (arrContractTmp[k].predicateTemplate.Count > 0)
							{
								tmpCase1002Request[tmp1002Count].serverWrapper = arrContractTmp[k].predicateTemplate[arrContractTmp[k].predicateTemplate.Count - 1].ActionDateTime;
							}
							else
							{
								tmpCase1002Request[tmp1002Count].serverWrapper = mdlRunFormula2.SYBeginDate;
							}
							tmpCase1002Request[tmp1002Count]._FacadeWrapper = ident;
						}
					}


					// 下最新價連讀取封包
					mentor.Wrappers.TokenPropertyWrapper REP1002 = mentor.Visitors.ObserverError.ChangeAttribute (tmpCase1002Request, ident, 1);
					// The reply carries its own date and flag pair. If either differs from the
					// stored pair, the new pair is stored and the partly built list is dropped in
					// favour of DeleteError(ident, 1). The store happens first, so the next call
					// with the same ident takes the online path only when the reply date equals
					// ident and its flag is false.
					if (_BroadcasterCode != REP1002.m_RecordWrapper || !(_WorkerCode == REP1002.definitionWrapper))
					{
						_BroadcasterCode = REP1002.m_RecordWrapper;
						_WorkerCode = REP1002.definitionWrapper;
						// 如果跨日
						return DeleteError(ident, 1);
					}
					// Collects (contract ID, merged series) pairs for InterruptError. It starts at
					// 100 slots, grows by 100 and is trimmed to TickDataCount after the loop.
					mentor.Pools.SpecificationWrapper[] TickDataListD = new mentor.Pools.SpecificationWrapper[100];
					int TickDataCount = 0;

					// Only contracts found in the reply's _ParameterWrapper are updated. The first
					// matching reply entry is used, and contracts with no entry keep zero prices
					// and are not passed on.
					for (int i2 = 0; i2 <= (int)ContractCountA - 1; i2++)
					{
						for (int j2 = 0; j2 <= (int)REP1002._ParameterWrapper.Length - 1; j2++)
						{
							if (arrContractTmp[i2].ContractID == REP1002._ParameterWrapper[j2].m_EventWrapper)
							{
								arrContractTmp[i2].LastDayAveragePrice = REP1002._ParameterWrapper[j2].indexerWrapper;
								arrContractTmp[i2].LastDayClosePrice = REP1002._ParameterWrapper[j2].tokenizerWrapper;
								arrContractTmp[i2].LastDaySettlePrice = REP1002._ParameterWrapper[j2]._GlobalWrapper;
								// Only for contracts whose ClassType equals the CollectWrapper
								// string: a zero settle price falls back to the previous close.
								// Example: close 101.5 and settle 0 give settle 101.5. Other
								// classes keep a zero settle.
								if (arrContractTmp[i2].ClassType == mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477040964) && arrContractTmp[i2].LastDaySettlePrice == 0F)
								{
									arrContractTmp[i2].LastDaySettlePrice = arrContractTmp[i2].LastDayClosePrice;
								}
								arrContractTmp[i2].LastDayOpenInt = REP1002._ParameterWrapper[j2]._ObjectWrapper;
								arrContractTmp[i2].UpperLimitPrice = REP1002._ParameterWrapper[j2].m_SchemaWrapper;
								arrContractTmp[i2].LowerLimitPrice = REP1002._ParameterWrapper[j2].m_PolicyWrapper;
								// Current open interest starts at the previous day's value.
								arrContractTmp[i2].OpenInt = arrContractTmp[i2].LastDayOpenInt;
								arrContractTmp[i2].IsHide = mentor.Visitors.AdapterContainer.messageContainer[i]._ContextAttribute;
								// 填入當日歷史資訊
								for (int p = 0; p <= (int)REP1002._ParameterWrapper[j2].m_TestsWrapper.Count - 1; p++)
								{
									arrContractTmp[i2].predicateTemplate.Add(REP1002._ParameterWrapper[j2].m_TestsWrapper[p]);
								}
								if (!(TickDataCount < (int)TickDataListD.Length))
								{
									System.Array.Resize(ref TickDataListD, (int)(TickDataListD.Length + 100));
								}
								TickDataListD[TickDataCount].m_RequestWrapper = arrContractTmp[i2].ContractID;
								TickDataListD[TickDataCount].m_ParamsWrapper = arrContractTmp[i2].predicateTemplate;
								TickDataCount++;
								break;
							}
						}
					}
					System.Array.Resize(ref TickDataListD, (int)(TickDataCount));
					// Hands the trimmed merged series for this product and date to InterruptError,
					// once per product.
					InterruptError(TickDataListD, mentor.Visitors.AdapterContainer.messageContainer[i]._InterpreterAttribute, ident);

				}
				else
				{
					// 離線資料判讀
					mentor.Shared.RefWrapper[] OffsetPeriodAdapter = ExcludeError(mentor.Visitors.AdapterContainer.messageContainer[i]._InterpreterAttribute, ident);
					for (int j = 0; j <= (int)mdlRunFormula2.Instrument.Count - 1; j++)
					{
						if (mentor.Visitors.AdapterContainer.messageContainer[i]._InterpreterAttribute == mdlRunFormula2.Instrument[j].ProductID)
						{
							if (mdlRunFormula2.Instrument[j].OpenDate <= ident && ident <= mdlRunFormula2.Instrument[j].ExpireDate)
							{

								if (!(ContractCountA < (int)arrContractTmp.Length))
								{
									System.Array.Resize(ref arrContractTmp, (int)(arrContractTmp.Length + 100));
								}
								arrContractTmp[ContractCountA].ContractID = mdlRunFormula2.Instrument[j].InstrumentID;
								arrContractTmp[ContractCountA].ContractName = mdlRunFormula2.Instrument[j].InstrumentName;
								arrContractTmp[ContractCountA].ExchangeID = mdlRunFormula2.Instrument[j].ExchangeID;
								arrContractTmp[ContractCountA].ExchangeID = mdlRunFormula2.Instrument[j].ExchangeID;
								arrContractTmp[ContractCountA].ExchangeIndex = mdlRunFormula2.GetDic(mdlRunFormula2.Instrument[j].ExchangeID);
								arrContractTmp[ContractCountA].ExchangeName = mdlRunFormula2._WatcherTemplate[arrContractTmp[ContractCountA].ExchangeIndex].mockAttribute;
								arrContractTmp[ContractCountA].ExchangeSName = mdlRunFormula2._WatcherTemplate[arrContractTmp[ContractCountA].ExchangeIndex]._MessageAttribute;
								arrContractTmp[ContractCountA].ProductID = mdlRunFormula2.Instrument[j].ProductID;
								arrContractTmp[ContractCountA].ProductIndex = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[j].ProductID);
								arrContractTmp[ContractCountA].ProductName = mdlRunFormula2.Product[arrContractTmp[ContractCountA].ProductIndex].ProductName;
								arrContractTmp[ContractCountA].BonusRightIndex = mdlRunFormula2.getBonusRightIndex(arrContractTmp[ContractCountA].ContractID);
								arrContractTmp[ContractCountA].ShortMarginRatio = mdlRunFormula2.Instrument[j].ShortMarginRatio;
								arrContractTmp[ContractCountA].LongMarginRatio = mdlRunFormula2.Instrument[j].LongMarginRatio;
								arrContractTmp[ContractCountA].OpenDate = mdlRunFormula2.Instrument[j].OpenDate;
								arrContractTmp[ContractCountA].ExpireDate = mdlRunFormula2.Instrument[j].ExpireDate;
								arrContractTmp[ContractCountA].TickPlayIndex = -1;
								arrContractTmp[ContractCountA].PriceTick = mdlRunFormula2.Product[arrContractTmp[ContractCountA].ProductIndex].PriceTick;
								arrContractTmp[ContractCountA].PriceDecimalSize = mdlRunFormula2.Product[arrContractTmp[ContractCountA].ProductIndex].PriceDecimalSize;
								arrContractTmp[ContractCountA].ClassType = mdlRunFormula2.Product[arrContractTmp[ContractCountA].ProductIndex].ClassType;
								arrContractTmp[ContractCountA].predicateTemplate = new System.Collections.Generic.List<struTickData>();
								if (arrContractTmp[ContractCountA].ContractID == MainProductID)
								{
									arrContractTmp[ContractCountA].MainInstrument = SetError(arrContractTmp[ContractCountA].ProductID);
								}
								else
								{
									arrContractTmp[ContractCountA].MainInstrument = "";
								}

								// Contracts with no matching offline record keep zero previous-day
								// prices and the empty list created above.
								for (int k = 0; k <= (int)OffsetPeriodAdapter.Length - 1; k++)
								{
									if (OffsetPeriodAdapter[k]._UtilsWrapper == arrContractTmp[ContractCountA].ContractID)
									{
										arrContractTmp[ContractCountA].LastDayAveragePrice = OffsetPeriodAdapter[k].creatorWrapper;
										arrContractTmp[ContractCountA].LastDayClosePrice = OffsetPeriodAdapter[k].iteratorWrapper;
										arrContractTmp[ContractCountA].LastDaySettlePrice = OffsetPeriodAdapter[k].tokenWrapper;
										// The same settle-price fallback as the online branch,
										// applied to the ExcludeError values.
										if (arrContractTmp[ContractCountA].ClassType == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468764740) && arrContractTmp[ContractCountA].LastDaySettlePrice == 0F)
										{
											arrContractTmp[ContractCountA].LastDaySettlePrice = arrContractTmp[ContractCountA].LastDayClosePrice;
										}
										arrContractTmp[ContractCountA].LastDayOpenInt = OffsetPeriodAdapter[k].m_DecoratorWrapper;
										arrContractTmp[ContractCountA].UpperLimitPrice = OffsetPeriodAdapter[k].initializerWrapper;
										arrContractTmp[ContractCountA].LowerLimitPrice = OffsetPeriodAdapter[k].printerWrapper;
										// The offline series replaces the empty list outright
										// instead of being appended to it.
										arrContractTmp[ContractCountA].predicateTemplate = OffsetPeriodAdapter[k]._FactoryWrapper;
										break;
									}
								}
								arrContractTmp[ContractCountA].IsHide = mentor.Visitors.AdapterContainer.messageContainer[i]._ContextAttribute;
								ContractCountA++;
							}
						}
					}
				}
			}
			// Trims the spare slots from the growth steps, so the length equals the number of
			// contracts filled.
			System.Array.Resize(ref arrContractTmp, (int)(ContractCountA));
			return arrContractTmp;
		}

		/// <summary>
		/// Reads the tick file for product info and date visitor. It returns an empty array when
		/// the product index is negative, the file is absent or the file is empty. Prices are
		/// rounded to the product's PriceDecimalSize.
		/// </summary>
		internal static mentor.Strategies.StatusWrapper[] SearchError(string info, System.DateTime visitor)
		{
			int ProductIndex = mdlRunFormula2.getProductIndex(info);
			if (ProductIndex < 0)
			{
				return new mentor.Strategies.StatusWrapper[] {  };
			}
			int Digits = mdlRunFormula2.Product[ProductIndex].PriceDecimalSize;

			// The path is the cache folder, the product ID, a fixed CollectWrapper piece,
			// GetCode(visitor) and a fixed CollectWrapper suffix; the same product and date always
			// give the same path.
			string FilePath = mentor.Visitors.AdapterContainer._ConfigurationContainer + info + mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -186053) + mentor.Visitors.AdapterContainer.GetCode(visitor) + mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816016847);


			if (!(File.Exists(FilePath)))
			{
				return new mentor.Strategies.StatusWrapper[] {  };
			}


			using (FileStream fs = new FileStream(FilePath, FileMode.Open))
			{
				if (!(fs.Length > 0))
				{
					fs.Close();
					return new mentor.Strategies.StatusWrapper[] {  };
				}
				// The whole file is read into memory and parsed by advancing Addr. A file shorter
				// than its counts imply throws from BitConverter or GetString.
				byte[] myByte = new byte[(int)fs.Length];
				fs.Position = 0;
				fs.Read(myByte, 0, myByte.Length);
				fs.Close();
				int Addr = 0;
				// Layout: an Int16 entry count, then for each entry an Int16 name length, the
				// name, an Int32 record count and fixed 57-byte records. BitConverter reads in
				// machine byte order.
				int ProductCount = BitConverter.ToInt16(myByte, Addr);
				Addr += 2;
				mentor.Strategies.StatusWrapper[] arrAssetTemp = new mentor.Strategies.StatusWrapper[ProductCount];
				for (int i = 0; i < ProductCount; i++)
				{
					// The length is in bytes of UTF-16 text, not characters; a 6-character
					// contract ID is stored as 12.
					Int16 ContractNameCount = (Int16)BitConverter.ToInt16(myByte, Addr);
					Addr += 2;
					arrAssetTemp[i]._FilterWrapper = Encoding.Unicode.GetString(myByte, Addr, ContractNameCount);
					Addr += ContractNameCount;
					int DataCount = BitConverter.ToInt32(myByte, Addr);
					Addr += 4;
					arrAssetTemp[i].m_AdapterWrapper = new System.Collections.Generic.List<struTickData>();
					for (int j = 0; j < DataCount; j++)
					{
						struTickData TickDataTemp;

						TickDataTemp = new struTickData();
						// Times are stored as an Int16 day offset from SYBeginDate plus Int32
						// milliseconds into that day. Example: 3 and 34,200,000 give SYBeginDate
						// plus 3 days at 09:30:00.
						TickDataTemp.ActionDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(myByte, Addr));
						Addr += 2;
						TickDataTemp.ActionDateTime = TickDataTemp.ActionDateTime.AddMilliseconds(BitConverter.ToInt32(myByte, Addr));
						Addr += 4;
						TickDataTemp.EndDateTime = TickDataTemp.ActionDateTime;
						TickDataTemp.TradeDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(myByte, Addr));
						Addr += 2;
						TickDataTemp.DayOpenPrice = BitConverter.ToSingle(myByte, Addr);
						// Math.Round(double, int) rounds the float through double. Example: with
						// Digits 2, 101.2349 becomes 101.23. A Digits value outside 0..15 throws
						// ArgumentOutOfRangeException.
						TickDataTemp.DayOpenPrice = (float)Math.Round(TickDataTemp.DayOpenPrice, Digits);
						Addr += 4;
						TickDataTemp.DayHighPrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.DayHighPrice = (float)Math.Round(TickDataTemp.DayHighPrice, Digits);
						Addr += 4;
						TickDataTemp.DayLowPrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.DayLowPrice = (float)Math.Round(TickDataTemp.DayLowPrice, Digits);
						Addr += 4;
						TickDataTemp.TradePrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.TradePrice = (float)Math.Round(TickDataTemp.TradePrice, Digits);
						Addr += 4;
						TickDataTemp.TradeVol = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.TotalTradeVol = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.OpenIntDiff = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.OpenInt = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						// The buy/sell side flag is one byte, which breaks the 4-byte alignment of
						// the fields after it.
						TickDataTemp.BS = myByte[Addr];
						Addr += 1;
						TickDataTemp.SellPrice1 = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.SellPrice1 = (float)Math.Round(TickDataTemp.SellPrice1, Digits);
						Addr += 4;
						TickDataTemp.SellVol1 = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.BuyPrice1 = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.BuyPrice1 = (float)Math.Round(TickDataTemp.BuyPrice1, Digits);
						Addr += 4;
						TickDataTemp.BuyVol1 = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;



						// A tick has one price, so every bar price field takes the trade price and
						// bar-oriented readers see consistent values.
						TickDataTemp.OpenPrice = TickDataTemp.TradePrice;
						TickDataTemp.HighPrice = TickDataTemp.TradePrice;
						TickDataTemp.LowPrice = TickDataTemp.TradePrice;
						TickDataTemp.ClosePrice = TickDataTemp.TradePrice;
						TickDataTemp.AveragePrice = TickDataTemp.TradePrice;

						// Drops records that report volume with a zero or negative price;
						// zero-volume records are kept whatever their price.
						if (!(TickDataTemp.TradePrice <= 0 && TickDataTemp.TradeVol > 0))
						{
							arrAssetTemp[i].m_AdapterWrapper.Add(TickDataTemp);
						}


					}
				}

				// Removes entries whose series ended empty, scanning backwards so shifting left
				// never skips one. Example: [A(3), B(0), C(0)] loses C at i_ 2 and B at i_ 1,
				// leaving [A].
				for (int i_ = arrAssetTemp.Length - 1; i_ >= 0; i_--)
				{
					if (!(arrAssetTemp[i_].m_AdapterWrapper.Count > 0))
					{
						for (int j_ = i_; j_ < arrAssetTemp.Length - 1; j_++)
						{
							arrAssetTemp[j_] = arrAssetTemp[j_ + 1];
						}
						System.Array.Resize(ref arrAssetTemp, arrAssetTemp.Length - 1);
					}
				}


				// If AddError names a main contract that is present, one extra entry is appended
				// under SetError(info) holding a copy of its series. Only the first match is
				// copied.
				string MainAssetID = AddError(info, visitor);
				if (MainAssetID != "")
				{
					for (int i = 0; i <= (int)arrAssetTemp.Length - 1; i++)
					{
						if (arrAssetTemp[i]._FilterWrapper == MainAssetID)
						{
							int Count = arrAssetTemp.Length;
							System.Array.Resize(ref arrAssetTemp, Count + 1);
							arrAssetTemp[Count]._FilterWrapper = SetError(info);
							arrAssetTemp[Count].m_AdapterWrapper = new System.Collections.Generic.List<struTickData>();
							// Copies record by record into a new list, so the main contract and
							// the extra entry do not share one List object.
							for (int j = 0; j <= (int)arrAssetTemp[i].m_AdapterWrapper.Count - 1; j++)
							{
								struTickData TickDataTemp;

								TickDataTemp = new struTickData();
								TickDataTemp.ActionDateTime = arrAssetTemp[i].m_AdapterWrapper[j].ActionDateTime;
								TickDataTemp.EndDateTime = arrAssetTemp[i].m_AdapterWrapper[j].EndDateTime;
								TickDataTemp.TradeDate = arrAssetTemp[i].m_AdapterWrapper[j].TradeDate;
								TickDataTemp.DayOpenPrice = arrAssetTemp[i].m_AdapterWrapper[j].DayOpenPrice;
								TickDataTemp.DayHighPrice = arrAssetTemp[i].m_AdapterWrapper[j].DayHighPrice;
								TickDataTemp.DayLowPrice = arrAssetTemp[i].m_AdapterWrapper[j].DayLowPrice;
								TickDataTemp.TradePrice = arrAssetTemp[i].m_AdapterWrapper[j].TradePrice;
								TickDataTemp.TradeVol = arrAssetTemp[i].m_AdapterWrapper[j].TradeVol;
								TickDataTemp.TotalTradeVol = arrAssetTemp[i].m_AdapterWrapper[j].TotalTradeVol;
								TickDataTemp.OpenIntDiff = arrAssetTemp[i].m_AdapterWrapper[j].OpenIntDiff;
								TickDataTemp.OpenInt = arrAssetTemp[i].m_AdapterWrapper[j].OpenInt;
								TickDataTemp.BS = arrAssetTemp[i].m_AdapterWrapper[j].BS;
								TickDataTemp.SellPrice1 = arrAssetTemp[i].m_AdapterWrapper[j].SellPrice1;
								TickDataTemp.SellVol1 = arrAssetTemp[i].m_AdapterWrapper[j].SellVol1;
								TickDataTemp.BuyPrice1 = arrAssetTemp[i].m_AdapterWrapper[j].BuyPrice1;
								TickDataTemp.BuyVol1 = arrAssetTemp[i].m_AdapterWrapper[j].BuyVol1;
								TickDataTemp.OpenPrice = arrAssetTemp[i].m_AdapterWrapper[j].OpenPrice;
								TickDataTemp.HighPrice = arrAssetTemp[i].m_AdapterWrapper[j].HighPrice;
								TickDataTemp.LowPrice = arrAssetTemp[i].m_AdapterWrapper[j].LowPrice;
								TickDataTemp.ClosePrice = arrAssetTemp[i].m_AdapterWrapper[j].ClosePrice;
								TickDataTemp.AveragePrice = arrAssetTemp[i].m_AdapterWrapper[j].AveragePrice;
								if (!(TickDataTemp.TradePrice <= 0 && TickDataTemp.TradeVol > 0))
								{
									arrAssetTemp[Count].m_AdapterWrapper.Add(TickDataTemp);
								}

							}
							break;
						}
					}
				}

				return arrAssetTemp;
			}
		}

		/// <summary>
		/// Reads the bar file for product asset and date cont, with the same header and
		/// empty-result rules as SearchError but 67-byte records. Entries with no surviving bars
		/// are kept, unlike in SearchError.
		/// </summary>
		internal static mentor.Strategies.StatusWrapper[] TestError(string asset, System.DateTime cont)
		{
			int ProductIndex = mdlRunFormula2.getProductIndex(asset);
			if (ProductIndex < 0)
			{
				return new mentor.Strategies.StatusWrapper[] {  };
			}
			int Digits = mdlRunFormula2.Product[ProductIndex].PriceDecimalSize;

			string FilePath = mentor.Visitors.AdapterContainer._ConfigurationContainer + asset + mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508915113) + mentor.Visitors.AdapterContainer.GetCode(cont) + mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747733524);

			if (!(File.Exists(FilePath)))
			{
				return new mentor.Strategies.StatusWrapper[] {  };
			}

			using (FileStream fs = new FileStream(FilePath, FileMode.Open))
			{
				if (!(fs.Length > 0))
				{
					fs.Close();
					return new mentor.Strategies.StatusWrapper[] {  };
				}
				byte[] myByte = new byte[(int)fs.Length];
				fs.Position = 0;
				fs.Read(myByte, 0, myByte.Length);
				fs.Close();
				int Addr = 0;
				int ProductCount = BitConverter.ToInt16(myByte, Addr);
				Addr += 2;
				mentor.Strategies.StatusWrapper[] arrAssetTemp = new mentor.Strategies.StatusWrapper[ProductCount];
				for (int i = 0; i < ProductCount; i++)
				{
					Int16 ContractNameCount = (Int16)BitConverter.ToInt16(myByte, Addr);
					Addr += 2;
					arrAssetTemp[i]._FilterWrapper = Encoding.Unicode.GetString(myByte, Addr, ContractNameCount);
					Addr += ContractNameCount;
					int DataCount = BitConverter.ToInt32(myByte, Addr);
					Addr += 4;
					arrAssetTemp[i].m_AdapterWrapper = new System.Collections.Generic.List<struTickData>();
					for (int j = 0; j < DataCount; j++)
					{
						struTickData TickDataTemp;

						TickDataTemp = new struTickData();
						TickDataTemp.ActionDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(myByte, Addr));
						Addr += 2;
						TickDataTemp.ActionDateTime = TickDataTemp.ActionDateTime.AddMilliseconds(BitConverter.ToInt32(myByte, Addr));
						Addr += 4;
						// Each record stores both a start and an end time; the start read just
						// above is replaced two steps below.
						TickDataTemp.EndDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(myByte, Addr));
						Addr += 2;
						TickDataTemp.EndDateTime = TickDataTemp.EndDateTime.AddMilliseconds(BitConverter.ToInt32(myByte, Addr));
						Addr += 4;
						// ActionDateTime becomes the bar end minus 1 ms. Example: an end of
						// 10:05:00.000 gives 10:04:59.999, which lies inside the bar.
						TickDataTemp.ActionDateTime = TickDataTemp.EndDateTime.AddMilliseconds(-1);
						TickDataTemp.TradeDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(myByte, Addr));
						Addr += 2;
						TickDataTemp.OpenPrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.OpenPrice = (float)Math.Round(TickDataTemp.OpenPrice, Digits);
						Addr += 4;
						TickDataTemp.HighPrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.HighPrice = (float)Math.Round(TickDataTemp.HighPrice, Digits);
						Addr += 4;
						TickDataTemp.LowPrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.LowPrice = (float)Math.Round(TickDataTemp.LowPrice, Digits);
						Addr += 4;
						TickDataTemp.ClosePrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.ClosePrice = (float)Math.Round(TickDataTemp.ClosePrice, Digits);
						Addr += 4;
						TickDataTemp.AveragePrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.AveragePrice = (float)Math.Round(TickDataTemp.AveragePrice, Digits);
						Addr += 4;
						TickDataTemp.TradeVol = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.TotalTradeVol = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.OpenIntDiff = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.OpenInt = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.BS = myByte[Addr];
						Addr += 1;
						// Amount exists only in the bar layout; tick records from SearchError
						// leave it at its default.
						TickDataTemp.Amount = BitConverter.ToSingle(myByte, Addr);
						Addr += 4;
						TickDataTemp.DayOpenPrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.DayOpenPrice = (float)Math.Round(TickDataTemp.DayOpenPrice, Digits);
						Addr += 4;
						TickDataTemp.DayHighPrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.DayHighPrice = (float)Math.Round(TickDataTemp.DayHighPrice, Digits);
						Addr += 4;
						TickDataTemp.DayLowPrice = BitConverter.ToSingle(myByte, Addr);
						TickDataTemp.DayLowPrice = (float)Math.Round(TickDataTemp.DayLowPrice, Digits);
						Addr += 4;

						// Quote fields come from the bar: the trade price is the close, the sell
						// price is the high, the buy price is the low, and both quote volumes
						// equal the bar volume.
						TickDataTemp.TradePrice = TickDataTemp.ClosePrice;
						TickDataTemp.SellPrice1 = TickDataTemp.HighPrice;
						TickDataTemp.SellVol1 = TickDataTemp.TradeVol;
						TickDataTemp.BuyPrice1 = TickDataTemp.LowPrice;
						TickDataTemp.BuyVol1 = TickDataTemp.TradeVol;

						// The filter checks LowPrice here, where SearchError checks TradePrice;
						// bars with volume but a zero or negative low are dropped.
						if (!(TickDataTemp.LowPrice <= 0 && TickDataTemp.TradeVol > 0))
						{
							arrAssetTemp[i].m_AdapterWrapper.Add(TickDataTemp);
						}


					}
				}

				// Same main-contract copy as in SearchError, but it runs before any empty entries
				// are removed, and the copy also carries Amount.
				string MainAssetID = AddError(asset, cont);
				if (MainAssetID != "")
				{
					for (int i = 0; i <= (int)arrAssetTemp.Length - 1; i++)
					{
						if (arrAssetTemp[i]._FilterWrapper == MainAssetID)
						{
							int Count = arrAssetTemp.Length;
							System.Array.Resize(ref arrAssetTemp, Count + 1);
							arrAssetTemp[Count]._FilterWrapper = SetError(asset);
							arrAssetTemp[Count].m_AdapterWrapper = new System.Collections.Generic.List<struTickData>();
							for (int j = 0; j <= (int)arrAssetTemp[i].m_AdapterWrapper.Count - 1; j++)
							{
								struTickData TickDataTemp;

								TickDataTemp = new struTickData();
								TickDataTemp.ActionDateTime = arrAssetTemp[i].m_AdapterWrapper[j].ActionDateTime;
								TickDataTemp.EndDateTime = arrAssetTemp[i].m_AdapterWrapper[j].EndDateTime;
								TickDataTemp.TradeDate = arrAssetTemp[i].m_AdapterWrapper[j].TradeDate;
								TickDataTemp.DayOpenPrice = arrAssetTemp[i].m_AdapterWrapper[j].DayOpenPrice;
								TickDataTemp.DayHighPrice = arrAssetTemp[i].m_AdapterWrapper[j].DayHighPrice;
								TickDataTemp.DayLowPrice = arrAssetTemp[i].m_AdapterWrapper[j].DayLowPrice;
								TickDataTemp.TradePrice = arrAssetTemp[i].m_AdapterWrapper[j].TradePrice;
								TickDataTemp.TradeVol = arrAssetTemp[i].m_AdapterWrapper[j].TradeVol;
								TickDataTemp.TotalTradeVol = arrAssetTemp[i].m_AdapterWrapper[j].TotalTradeVol;
								TickDataTemp.OpenIntDiff = arrAssetTemp[i].m_AdapterWrapper[j].OpenIntDiff;
								TickDataTemp.OpenInt = arrAssetTemp[i].m_AdapterWrapper[j].OpenInt;
								TickDataTemp.BS = arrAssetTemp[i].m_AdapterWrapper[j].BS;
								TickDataTemp.SellPrice1 = arrAssetTemp[i].m_AdapterWrapper[j].SellPrice1;
								TickDataTemp.SellVol1 = arrAssetTemp[i].m_AdapterWrapper[j].SellVol1;
								TickDataTemp.BuyPrice1 = arrAssetTemp[i].m_AdapterWrapper[j].BuyPrice1;
								TickDataTemp.BuyVol1 = arrAssetTemp[i].m_AdapterWrapper[j].BuyVol1;
								TickDataTemp.OpenPrice = arrAssetTemp[i].m_AdapterWrapper[j].OpenPrice;
								TickDataTemp.HighPrice = arrAssetTemp[i].m_AdapterWrapper[j].HighPrice;
								TickDataTemp.LowPrice = arrAssetTemp[i].m_AdapterWrapper[j].LowPrice;
								TickDataTemp.ClosePrice = arrAssetTemp[i].m_AdapterWrapper[j].ClosePrice;
								TickDataTemp.AveragePrice = arrAssetTemp[i].m_AdapterWrapper[j].AveragePrice;
								TickDataTemp.Amount = arrAssetTemp[i].m_AdapterWrapper[j].Amount;

								if (!(TickDataTemp.LowPrice <= 0 && TickDataTemp.TradeVol > 0))
								{
									arrAssetTemp[Count].m_AdapterWrapper.Add(TickDataTemp);
								}
							}
							break;
						}
					}
				}

				return arrAssetTemp;
			}
		}
	}
}
