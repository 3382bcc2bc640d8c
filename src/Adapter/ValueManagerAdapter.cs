using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using mentor.Pools;
using mentor.Serialization;
using mentor.Visitors;
using mentor.Mappers;
using mentor.Definitions;
using mentor.Workers;

namespace mentor.Adapter
{





/// <summary>
/// Progress window that downloads trades one day at a time on a background worker, then merges them
/// into the stored history. Only one instance is tracked in m_DefinitionVisitor.
/// </summary>
internal class ValueManagerAdapter : Form
{

	/// <summary>
	/// The first window constructed becomes the tracked instance. A window made here directly does
	/// not get the FormClosed handler, so closing it leaves the field set.
	/// </summary>
	internal ValueManagerAdapter()
	{
		PushInterpreter();

		if (m_DefinitionVisitor == null)
		{
			m_DefinitionVisitor = this;
		}
	}
	private static ValueManagerAdapter m_DefinitionVisitor;
	/// <summary>
	/// Returns the tracked window, creating one if needed. The FormClosed handler clears the field,
	/// so the next call after a close builds a fresh window.
	/// </summary>
	internal static ValueManagerAdapter VerifyInterpreter()
	{
		if (m_DefinitionVisitor == null)
		{
			m_DefinitionVisitor = new ValueManagerAdapter();
			m_DefinitionVisitor.FormClosed += TestInterpreter;
		}
		return m_DefinitionVisitor;
	}
	internal static void DestroyInterpreter(ValueManagerAdapter asset)
	{
		m_DefinitionVisitor = asset;
	}
	private static void TestInterpreter(object param, FormClosedEventArgs connection)
	{
		m_DefinitionVisitor = null;
	}
	internal string _ParameterVisitor = "";
	internal System.Net.CookieContainer m_EventVisitor;
	internal bool indexerVisitor = false;

	/// <summary>
	/// ProgressChanged is raised on the UI thread and is handled only after Load returns. Setting
	/// Maximum after starting the worker is therefore still early enough for the first report.
	/// </summary>
	private void LoginInterpreter(object task, EventArgs connection)
	{
		testsVisitor.RunWorkerAsync();

		m_ObjectVisitor.Maximum = DicInterpreterPool.exporterProcessor;
		m_ObjectVisitor.Value = 0;
	}
	/// <summary>
	/// Runs on the worker thread. Days go oldest first, and the value cut out of each response is
	/// sent back with the next request, so the requests must stay in this order.
	/// </summary>
	private void PatchInterpreter(object config, DoWorkEventArgs pol)
	{
		try
		{

			string url = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013453926);
			string post = PublisherConsumer.CollectWrapper(1825464351 ^ 1825460301);
			string postString;
			DateTime datTodayBegin = DateTime.Now.Date;
			DateTime datSearch;
			// iDays counts down from exporterProcessor - 1 to 0. For example, with
			// exporterProcessor = 30 the days requested are today - 29 through today.
			for (int iDays = DicInterpreterPool.exporterProcessor - 1; iDays >= 0; iDays += -1)
			{
				// Cancel is checked only between days. Returning here skips IncludeInterpreter, so
				// nothing downloaded in this run is stored.
				if (indexerVisitor)
				{
					return;
				}
				datSearch = datTodayBegin.AddDays(-iDays);
				// Adding 100 and dropping the first digit zero-pads to two digits: month 3 gives
				// "103", which becomes "03".
				postString = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443822193) + _ParameterVisitor + PublisherConsumer.CollectWrapper(1111744931 ^ 1111740741) + datSearch.Year.ToString() + PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167278) + (datSearch.Month + 100).ToString().Substring(1, 2) + PublisherConsumer.CollectWrapper(-362224918 ^ -362224108) + (datSearch.Day + 100).ToString().Substring(1, 2) + PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117783067);
				System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
				byte[] postData = System.Text.Encoding.Default.GetBytes(postString);
				req.ContentLength = postData.Length;
				req.ContentType = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820003841);
				req.Timeout = 5000;
				req.Method = PublisherConsumer.CollectWrapper(508907435 ^ 508912341);
				// Shares the cookies of earlier responses, in the container the opener gives.
				req.CookieContainer = m_EventVisitor;
				System.IO.Stream newStream = req.GetRequestStream();
				newStream.Write(postData, 0, postData.Length);
				newStream.Close();
				HttpWebResponse response = (HttpWebResponse)req.GetResponse();
				System.IO.Stream s = response.GetResponseStream();
				System.IO.StreamReader sr = new System.IO.StreamReader(s, Encoding.UTF8);
				string content = sr.ReadToEnd();
				sr.Close();
				s.Close();
				int post_separator1;
				int post_separator2;

				// The value starts 50 characters after the first marker and ends at the next
				// marker. It replaces _ParameterVisitor for the following day's request.
				post_separator1 = content.IndexOf(PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671065859));
				post_separator2 = content.IndexOf(PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159161658), post_separator1 + 50);
				_ParameterVisitor = content.Substring(post_separator1 + 50, post_separator2 - 50 - post_separator1);

				// The second request is made only when this marker is present. Otherwise the day
				// adds no trades but still counts toward progress.
				if (content.Contains(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600222475)))
				{
					req = (HttpWebRequest)System.Net.WebRequest.Create(post);
					req.Method = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747725454);
					req.CookieContainer = m_EventVisitor;
					req.ContentType = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178602901);

					response = (HttpWebResponse)req.GetResponse();
					s = response.GetResponseStream();
					sr = new System.IO.StreamReader(s, Encoding.UTF8);
					content = sr.ReadToEnd();
					sr.Close();
					s.Close();
					List<ContextIssuerDeSerializer> serdeLstTmp;
					try
					{
						serdeLstTmp = InterruptInterpreter(content);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
						return;
					}
					m_TokenizerVisitor.AddRange(serdeLstTmp);
				}
				// Reports 1 on the first day and exporterProcessor on the last, which matches the
				// bar's Maximum.
				testsVisitor.ReportProgress(DicInterpreterPool.exporterProcessor - iDays);
			}
			IncludeInterpreter();
			DescriptorBridgeVisitor.FillTemplate();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}
	/// <summary>
	/// One matched round trip. m_ReaderList is the contract and instanceList the entry direction.
	/// m_MethodList, advisorList and _MapList are the entry time, price and fee; _ModelList,
	/// _ServiceList and _AttrList are the exit time, price and fee. accountList is the open lots
	/// still unmatched (later the matched lots), _RegList is the matched lots, processList and
	/// _MockList are the entry and exit serials, and messageList is the profit.
	/// </summary>
	internal struct FieldMapperResolver
	{
		internal string dispatcherList;
		internal string m_ReaderList;
		internal bool instanceList;
		internal DateTime m_MethodList;
		internal float advisorList;
		internal int accountList;
		internal DateTime _ModelList;
		internal float _ServiceList;
		internal int _RegList;
		internal float _MapList;
		internal float _AttrList;
		internal string processList;
		internal string _MockList;
		internal double messageList;
	}



	/// <summary>
	/// Merges the downloaded rows into the stored list, then rebuilds every imported round trip
	/// from the full history.
	/// </summary>
	private void IncludeInterpreter()
	{
		//----match exist
		string task;
		ContextIssuerDeSerializer contextIssuerTmp;
		List<ContextIssuerDeSerializer> serdeLstComing;
		int iTmp;
		FieldMapperResolver[] uClosedList;
		int closedMax;
		FieldMapperResolver[] uMatchedList;
		DateTime vTime;
		List<struFinish> finishLst;

		// Drops downloaded rows whose serial already exists in the stored list. Walking backwards
		// keeps RemoveAt from skipping the next row.
		for (int i = m_TokenizerVisitor.Count - 1; i >= 0; i += -1)
		{
			for (int j = 0; j < DicInterpreterPool.m_CollectionProcessor.Count; j++)
			{
				if (DicInterpreterPool.m_CollectionProcessor[j].m_ConnectionProcessor == m_TokenizerVisitor[i].m_ConnectionProcessor)
				{
					m_TokenizerVisitor.RemoveAt(i);
					break;
				}
			}
		}
		//----unify instrument
		for (int i = 0; i < m_TokenizerVisitor.Count; i++)
		{
			// The last three characters are one year digit plus a two-digit month; the rest is the
			// product code.
			task = m_TokenizerVisitor[i]._StrategyProcessor.Substring(0, m_TokenizerVisitor[i]._StrategyProcessor.Length - 3);
			int iProductIndex;
			iProductIndex = mdlRunFormula2.getProductIndex(task);
			if (iProductIndex >= 0)
			{
				int jMonth;
				jMonth = int.Parse(m_TokenizerVisitor[i]._StrategyProcessor.Substring(task.Length, 1));
				// A single year digit is widened to two digits using the trade date's decade. If
				// the trade year's last digit is larger, the contract belongs to the next decade.
				// For example, digit 2 traded in 2019 gives 22, while digit 2 traded in 2021 gives
				// 22 as well.
				if (m_TokenizerVisitor[i]._WriterProcessor.Year % 10 > jMonth)
				{
					jMonth = (m_TokenizerVisitor[i]._WriterProcessor.Year % 100 / 10 + 1) * 10 + jMonth;
				}
				else
				{
					jMonth = m_TokenizerVisitor[i]._WriterProcessor.Year % 100 / 10 * 10 + jMonth;
				}
				string days;
				days = m_TokenizerVisitor[i]._StrategyProcessor.Substring(m_TokenizerVisitor[i]._StrategyProcessor.Length - 2, 2);
				contextIssuerTmp = m_TokenizerVisitor[i];
				// The code becomes ProductID + yy + mm. For example, "X203" traded in 2019 becomes
				// "X2203".
				contextIssuerTmp._StrategyProcessor = mdlRunFormula2.Product[iProductIndex].ProductID + (jMonth + 100).ToString().Substring(1, 2) + days;
				m_TokenizerVisitor[i] = contextIssuerTmp;
			}
			else
			{
				contextIssuerTmp = m_TokenizerVisitor[i];
				int iInstrumentIndex;
				// Codes that don't match a product are looked up as whole instruments and replaced
				// with the canonical InstrumentID when found.
				iInstrumentIndex = mdlRunFormula2.getInstrumentIndex(contextIssuerTmp._StrategyProcessor);
				if (iInstrumentIndex >= 0)
				{
					contextIssuerTmp._StrategyProcessor = mdlRunFormula2.Instrument[iInstrumentIndex].InstrumentID;
					m_TokenizerVisitor[i] = contextIssuerTmp;
				}
			}
		}
		for (int i = 0; i < m_TokenizerVisitor.Count; i++)
		{
			int iProductIndex;
			// At this point every code must resolve to an instrument, or the Instrument index is
			// -1 and this throws.
			iProductIndex = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[mdlRunFormula2.getInstrumentIndex(m_TokenizerVisitor[i]._StrategyProcessor)].ProductID);
			contextIssuerTmp = m_TokenizerVisitor[i];
			contextIssuerTmp._WriterProcessor = AdapterContainer.CreateCode(iProductIndex, contextIssuerTmp._WriterProcessor);
			m_TokenizerVisitor[i] = contextIssuerTmp;
		}
		// Pairing below runs over the whole history, not only the new rows, so opens from earlier
		// imports can match new closes.
		DicInterpreterPool.m_CollectionProcessor.AddRange(m_TokenizerVisitor);
		//----sort
		contextIssuerTmp = default(ContextIssuerDeSerializer);
		// Ascending bubble sort by _WriterProcessor. Swapping only on strictly greater keeps equal
		// times in their original order, and the matching relies on time order to take the
		// earliest opens first.
		for (int j = 0; j < DicInterpreterPool.m_CollectionProcessor.Count; j++)
		{
			for (int k = 0; k < DicInterpreterPool.m_CollectionProcessor.Count - 1 - j; k++)
			{
				if (DicInterpreterPool.m_CollectionProcessor[k]._WriterProcessor > DicInterpreterPool.m_CollectionProcessor[k + 1]._WriterProcessor)
				{
					contextIssuerTmp = DicInterpreterPool.m_CollectionProcessor[k];
					DicInterpreterPool.m_CollectionProcessor[k] = DicInterpreterPool.m_CollectionProcessor[k + 1];
					DicInterpreterPool.m_CollectionProcessor[k + 1] = contextIssuerTmp;
				}
			}
		}
		//----include
		serdeLstComing = new List<ContextIssuerDeSerializer>();
		// The matching below writes only into serdeLstComing. The stored list is not written by
		// the pairing.
		for (int i = 0; i < DicInterpreterPool.m_CollectionProcessor.Count; i++)
		{
			ContextIssuerDeSerializer serdeTmp;
			serdeTmp = default(ContextIssuerDeSerializer);
			serdeTmp._StrategyProcessor = DicInterpreterPool.m_CollectionProcessor[i]._StrategyProcessor;
			serdeTmp.m_ConnectionProcessor = DicInterpreterPool.m_CollectionProcessor[i].m_ConnectionProcessor;
			serdeTmp.m_AuthenticationProcessor = DicInterpreterPool.m_CollectionProcessor[i].m_AuthenticationProcessor;
			serdeTmp._ExceptionProcessor = DicInterpreterPool.m_CollectionProcessor[i]._ExceptionProcessor;
			serdeTmp.m_ServerProcessor = DicInterpreterPool.m_CollectionProcessor[i].m_ServerProcessor;
			serdeTmp._FacadeProcessor = DicInterpreterPool.m_CollectionProcessor[i]._FacadeProcessor;
			serdeTmp._SpecificationProcessor = DicInterpreterPool.m_CollectionProcessor[i]._SpecificationProcessor;
			serdeTmp._RequestProcessor = DicInterpreterPool.m_CollectionProcessor[i]._RequestProcessor;
			serdeTmp.m_ParamsProcessor = DicInterpreterPool.m_CollectionProcessor[i].m_ParamsProcessor;
			serdeTmp.statusProcessor = DicInterpreterPool.m_CollectionProcessor[i].statusProcessor;
			serdeTmp.m_FilterProcessor = DicInterpreterPool.m_CollectionProcessor[i].m_FilterProcessor;
			serdeTmp.m_AdapterProcessor = DicInterpreterPool.m_CollectionProcessor[i].m_AdapterProcessor;
			serdeTmp._WriterProcessor = DicInterpreterPool.m_CollectionProcessor[i]._WriterProcessor;
			serdeLstComing.Add(serdeTmp);
		}
		// Rows with m_ParamsProcessor false are the opening side. This first pass only counts them
		// to size uClosedList.
		iTmp = 0;
		for (int i = 0; i < serdeLstComing.Count; i++)
		{
			if (!serdeLstComing[i].m_ParamsProcessor)
			{
				iTmp += 1;
			}
		}
		uClosedList = new FieldMapperResolver[iTmp];
		iTmp = 0;
		for (int i = 0; i < serdeLstComing.Count; i++)
		{
			if (!serdeLstComing[i].m_ParamsProcessor)
			{
				uClosedList[iTmp].processList = serdeLstComing[i].m_ConnectionProcessor;
				uClosedList[iTmp].m_ReaderList = serdeLstComing[i]._StrategyProcessor;
				uClosedList[iTmp].instanceList = serdeLstComing[i]._ExceptionProcessor;
				uClosedList[iTmp].m_MethodList = serdeLstComing[i]._WriterProcessor;
				uClosedList[iTmp].advisorList = serdeLstComing[i]._FacadeProcessor;
				// The quantity is truncated to whole lots.
				uClosedList[iTmp].accountList = (int)serdeLstComing[i]._SpecificationProcessor;
				uClosedList[iTmp]._MapList = serdeLstComing[i].statusProcessor;
				uClosedList[iTmp]._RegList = 0;
				iTmp += 1;
			}
		}
		closedMax = 0;
		uMatchedList = new FieldMapperResolver[closedMax];
		for (int i = 0; i < serdeLstComing.Count; i++)
		{
			if (serdeLstComing[i].m_ParamsProcessor)
			{
				for (int j = 0; j < iTmp; j++)
				{
					// A close matches an open with the same contract, the opposite
					// _ExceptionProcessor, lots still open, and an entry time not after the close.
					if (uClosedList[j].m_ReaderList == serdeLstComing[i]._StrategyProcessor & uClosedList[j].instanceList != serdeLstComing[i]._ExceptionProcessor & uClosedList[j].accountList > 0 & uClosedList[j].m_MethodList <= serdeLstComing[i]._WriterProcessor)
					{
						// The open covers the whole close. The open fee is split by lots, so 5
						// open lots with fee 10 closed by 2 gives 4, leaving 3 lots and fee 6 on
						// the open. The close is then used up, and the scan stops.
						if (uClosedList[j].accountList >= serdeLstComing[i]._SpecificationProcessor)
						{
							Array.Resize(ref uMatchedList, closedMax + 1);
							uMatchedList[closedMax].dispatcherList = uClosedList[j].m_ReaderList;
							uMatchedList[closedMax].processList = uClosedList[j].processList;
							uMatchedList[closedMax].m_ReaderList = uClosedList[j].m_ReaderList;
							uMatchedList[closedMax].instanceList = uClosedList[j].instanceList;
							uMatchedList[closedMax].m_MethodList = uClosedList[j].m_MethodList;
							uMatchedList[closedMax].advisorList = uClosedList[j].advisorList;
							uMatchedList[closedMax].accountList = (int)serdeLstComing[i]._SpecificationProcessor;
							uMatchedList[closedMax]._MapList = uClosedList[j]._MapList * ((float)serdeLstComing[i]._SpecificationProcessor / uClosedList[j].accountList);
							uMatchedList[closedMax]._ModelList = serdeLstComing[i]._WriterProcessor;
							uMatchedList[closedMax]._ServiceList = serdeLstComing[i]._FacadeProcessor;
							uMatchedList[closedMax]._RegList = (int)serdeLstComing[i]._SpecificationProcessor;
							uMatchedList[closedMax]._AttrList = serdeLstComing[i].statusProcessor;
							int iProductIndex;
							// Removing the four yymm characters leaves the product code. An
							// unknown product records a profit of 0.
							iProductIndex = mdlRunFormula2.getProductIndex(uClosedList[j].m_ReaderList.Substring(0, uClosedList[j].m_ReaderList.Length - 4));
							if (iProductIndex < 0)
							{
								uMatchedList[closedMax].messageList = 0d;
							}
							else
							{
								// Profit = price move rounded to whole ticks × tick × lots ×
								// multiplier, negated when instanceList is false, then rounded to
								// 2 decimals. For example, entry 3500, exit 3512, tick 1, 2 lots,
								// multiplier 10 gives 240 long and -240 short.
								uMatchedList[closedMax].messageList = (float)Math.Round(Math.Round((uMatchedList[closedMax]._ServiceList - uMatchedList[closedMax].advisorList) / mdlRunFormula2.Product[iProductIndex].PriceTick) * mdlRunFormula2.Product[iProductIndex].PriceTick * uMatchedList[closedMax].accountList * (uMatchedList[closedMax].instanceList ? 1 : -1) * mdlRunFormula2.Product[iProductIndex].VolumeMultiple, 2);
							}

							uMatchedList[closedMax]._MockList = serdeLstComing[i].m_ConnectionProcessor;
							uClosedList[j].accountList -= (int)serdeLstComing[i]._SpecificationProcessor;
							uClosedList[j]._MapList -= uMatchedList[closedMax]._MapList;
							contextIssuerTmp = serdeLstComing[i];
							contextIssuerTmp._SpecificationProcessor = 0.0F;
							contextIssuerTmp.statusProcessor = 0.0F;
							contextIssuerTmp.m_FilterProcessor = 0d;
							serdeLstComing[i] = contextIssuerTmp;
							closedMax += 1;
							break;
						}
						else
						{
							// The close is larger than what is left open. The whole remainder is
							// consumed and the close fee is split by lots: a 5-lot close with fee
							// 10 against 2 open lots gives 4 here. The close keeps 3 lots and fee
							// 6, and the scan goes on to the next open.
							Array.Resize(ref uMatchedList, closedMax + 1);
							uMatchedList[closedMax].dispatcherList = uClosedList[j].m_ReaderList;
							uMatchedList[closedMax].processList = uClosedList[j].processList;
							uMatchedList[closedMax].m_ReaderList = uClosedList[j].m_ReaderList;
							uMatchedList[closedMax].instanceList = uClosedList[j].instanceList;
							uMatchedList[closedMax].m_MethodList = uClosedList[j].m_MethodList;
							uMatchedList[closedMax].advisorList = uClosedList[j].advisorList;
							uMatchedList[closedMax].accountList = uClosedList[j].accountList;
							uMatchedList[closedMax]._MapList = uClosedList[j]._MapList;
							uMatchedList[closedMax]._ModelList = serdeLstComing[i]._WriterProcessor;
							uMatchedList[closedMax]._ServiceList = serdeLstComing[i]._FacadeProcessor;
							uMatchedList[closedMax]._RegList = uClosedList[j].accountList;
							uMatchedList[closedMax]._AttrList = serdeLstComing[i].statusProcessor * ((float)uClosedList[j].accountList / serdeLstComing[i]._SpecificationProcessor);
							int iProductIndex;
							iProductIndex = mdlRunFormula2.getProductIndex(uClosedList[j].m_ReaderList.Substring(0, uClosedList[j].m_ReaderList.Length - 4));
							if (iProductIndex < 0)
							{
								uMatchedList[closedMax].messageList = 0d;
							}
							else
							{
								uMatchedList[closedMax].messageList = (float)Math.Round(Math.Round((uMatchedList[closedMax]._ServiceList - uMatchedList[closedMax].advisorList) / mdlRunFormula2.Product[iProductIndex].PriceTick) * mdlRunFormula2.Product[iProductIndex].PriceTick * uMatchedList[closedMax].accountList * (uMatchedList[closedMax].instanceList ? 1 : -1) * mdlRunFormula2.Product[iProductIndex].VolumeMultiple, 2);
							}

							uMatchedList[closedMax]._MockList = serdeLstComing[i].m_ConnectionProcessor;
							contextIssuerTmp = serdeLstComing[i];
							contextIssuerTmp._SpecificationProcessor -= uClosedList[j].accountList;
							contextIssuerTmp.statusProcessor -= uMatchedList[closedMax]._AttrList;
							contextIssuerTmp.m_FilterProcessor -= uMatchedList[closedMax].messageList;
							serdeLstComing[i] = contextIssuerTmp;
							uClosedList[j].accountList = 0;
							uClosedList[j]._MapList = 0.0F;
							closedMax += 1;
						}
					}
				}
			}
		}
		vTime = DateTime.Now;
		finishLst = new List<struFinish>();
		// Opens that stay unmatched produce no row here.
		for (int i = 0; i < uMatchedList.Length; i++)
		{
			struFinish finRow;
			finRow = new struFinish();
			finRow.EntryFeeAmount = uMatchedList[i]._MapList;
			finRow.ExitFeeAmount = uMatchedList[i]._AttrList;
			finRow.FeeAmount = uMatchedList[i]._MapList + uMatchedList[i]._AttrList;
			finRow.FshContract = uMatchedList[i].m_ReaderList;
			finRow.FshContractIndex = ServerMappingMapper.CustomizeError(finRow.FshContract);
			if (finRow.FshContractIndex >= 0)
			{
				finRow.FshContract = ServerMappingMapper._ExporterCode[finRow.FshContractIndex].ContractID;
			}
			finRow.FshContractName = finRow.FshContract;
			finRow.FshDirection = uMatchedList[i].instanceList;
			finRow.FshEntryDateTime = uMatchedList[i].m_MethodList;
			finRow.FormulaName = "";
			finRow.FshEntryPrice = uMatchedList[i].advisorList;
			// Both counters are advanced for every row, so each rebuilt round trip gets new IDs.
			ServerMappingMapper.m_InterceptorCode += 1;
			finRow.FshEntryUniqueID = ServerMappingMapper.m_InterceptorCode;
			finRow.FshExitDateTime = uMatchedList[i]._ModelList;
			finRow.Memo = "";
			finRow.FshExitPrice = uMatchedList[i]._ServiceList;
			finRow.FshTradeQty = uMatchedList[i]._RegList;
			finRow.FshProfitAmount = uMatchedList[i].messageList;
			ServerMappingMapper._ProductCode += 1;
			finRow.FshUniqueID = ServerMappingMapper._ProductCode;
			finRow.IsThisTime = false;
			finRow.IsTranIn = true;
			finRow.CfmmcEntrySerID = uMatchedList[i].processList;
			finRow.CfmmcExitSerID = uMatchedList[i]._MockList;
			// Existing entries sharing either serial are replaced rather than duplicated.
			for (int j = mdlRunFormula2.Finish.Count - 1; j >= 0; j += -1)
			{
				if (finRow.CfmmcEntrySerID == mdlRunFormula2.Finish[j].CfmmcEntrySerID || finRow.CfmmcExitSerID == mdlRunFormula2.Finish[j].CfmmcExitSerID)
				{
					mdlRunFormula2.Finish.RemoveAt(j);
				}
			}
			finishLst.Add(finRow);
		}
		// Any older entry that still carries an entry serial is also removed. Entries with no
		// serial survive, and imported ones exist only as this fresh rebuild.
		for (int i = mdlRunFormula2.Finish.Count - 1; i >= 0; i += -1)
		{
			if (!string.IsNullOrEmpty(mdlRunFormula2.Finish[i].CfmmcEntrySerID))
			{
				mdlRunFormula2.Finish.RemoveAt(i);
			}
		}
		mdlRunFormula2.Finish.AddRange(finishLst);
	}
	private void ConnectInterpreter(object i, RunWorkerCompletedEventArgs selection)
	{
		// A cancelled run closes without the restart call.
		if (!indexerVisitor)
		{
			IndexerContextWorker.AddInterpreter().RestartInterpreter();
		}
		Close();
	}
	private void ResetInterpreter(object reference, ProgressChangedEventArgs selection)
	{
		int iProgress;
		iProgress = selection.ProgressPercentage;
		m_ObjectVisitor.Value = iProgress;
		// Integer percent: day 7 of 30 gives 700 / 30 = 23.
		schemaVisitor.Text = (iProgress * 100 / DicInterpreterPool.exporterProcessor).ToString() + PublisherConsumer.CollectWrapper(-384376539 ^ -384376455);
	}
	/// <summary>
	/// Each IndexOf starts at the previous hit, so the markers must appear in the page in this
	/// order. The text extracted first becomes the date joined with each row's time.
	/// </summary>
	private List<ContextIssuerDeSerializer> InterruptInterpreter(string task)
	{
		int position;
		int dposPos;
		int atpos;
		int endpos;
		string drawings;
		List<ContextIssuerDeSerializer> resultList;
		int stpos;
		int postpos;
		string graph;
		position = task.IndexOf(PublisherConsumer.CollectWrapper(~-216759383 ^ 216747492));
		dposPos = task.IndexOf(PublisherConsumer.CollectWrapper(206256826 ^ 206244612), position);
		atpos = task.IndexOf(PublisherConsumer.CollectWrapper(~33683919 ^ -33671176), dposPos);
		endpos = task.IndexOf(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968930382), atpos);
		drawings = task.Substring(atpos + 1, endpos - atpos - 1);
		drawings = drawings.Replace(PublisherConsumer.CollectWrapper(439760775 ^ 439748187), "").Trim();
		resultList = new List<ContextIssuerDeSerializer>();

		stpos = task.IndexOf(PublisherConsumer.CollectWrapper(-931686993 ^ -931683261));
		stpos = task.IndexOf(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662736790), stpos);
		stpos = task.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607990642), stpos);
		postpos = task.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631924012), stpos);
		graph = task.Substring(stpos, postpos - stpos);
		int spPos = 0;
		int spEndPos = 0;
		while (true)
		{
			// Walks row by row. The loop ends when no row start follows the previous row's end.
			spPos = graph.IndexOf(PublisherConsumer.CollectWrapper(1538621723 ^ 1538634527), spEndPos);
			if (spPos == -1)
			{
				break;
			}
			spPos = graph.IndexOf(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777891646), spPos);
			spEndPos = graph.IndexOf(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335200137), spPos);
			string adv = graph.Substring(spPos, spEndPos - spPos);
			List<ContextIssuerDeSerializer> rowList;
			try
			{
				rowList = ValidateInterpreter(adv, drawings);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return resultList;
			}
			resultList.AddRange(rowList);
		}
		return resultList;
	}
	/// <summary>
	/// Cells are read in fixed column order, each search starting at the previous cell. A row whose
	/// first cell equals the marker yields no trade.
	/// </summary>
	private List<ContextIssuerDeSerializer> ValidateInterpreter(string i, string ivk)
	{
		ContextIssuerDeSerializer contextIssuerTmp;
		int spPos;
		int spEndPos;
		string sPos;
		i = i.Replace(PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487912511), PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495220));
		List<ContextIssuerDeSerializer> resultList;
		resultList = new List<ContextIssuerDeSerializer>();
		contextIssuerTmp = default(ContextIssuerDeSerializer);

		spPos = 0;
		spEndPos = 0;
		spPos = i.IndexOf(PublisherConsumer.CollectWrapper(~1552958181 ^ -1552970588), spPos);
		spPos = i.IndexOf(PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400721385), spPos);
		spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819959269), spPos);
		sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
		if (sPos == PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487913423))
		{
			return resultList;
		}
		else
		{
			contextIssuerTmp._StrategyProcessor = sPos;
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(-362224918 ^ -362228908), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(508907435 ^ 508919395), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(-193735 ^ -181991), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp.m_ConnectionProcessor = sPos;
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(19681376 ^ 19685854), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(1282978579 ^ 1282966235), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(-875163803 ^ -875152059), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp.m_AuthenticationProcessor = sPos;
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265172806), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(-218733230 ^ -218737510), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(-163098292 ^ -163093652), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp._ExceptionProcessor = (sPos.Contains(PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495816118)) ? 1 : 0) != 0;
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631924380), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(~-888753555 ^ 888765530), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256867312), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp.m_ServerProcessor = sPos;
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680590175), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(~471614233 ^ -471626450), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(1845708199 ^ 1845720967), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			// float.Parse and double.Parse use the current culture and throw on malformed text.
			contextIssuerTmp._FacadeProcessor = float.Parse(sPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182174538), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(-790105775 ^ -790118247), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65886759), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp._SpecificationProcessor = float.Parse(sPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773361533), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(-662181988 ^ -662186412), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(~-308220313 ^ 308224952), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp._RequestProcessor = double.Parse(sPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771775894), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(-384376539 ^ -384380691), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(236375648 ^ 236387392), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp.m_ParamsProcessor = (sPos.Contains(PublisherConsumer.CollectWrapper(-1011626519 ^ -1011613741)) ? 1 : 0) != 0;
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(1402013900 ^ 1402026354), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089843031), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251751240), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp.statusProcessor = float.Parse(sPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(-790105775 ^ -790118161), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(~1068303928 ^ -1068316657), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(604242820 ^ 604254628), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			// When PostCode rejects the text, 0 is stored instead of parsing.
			if (AdapterContainer.PostCode(sPos))
			{
				contextIssuerTmp.m_FilterProcessor = double.Parse(sPos);
			}
			else
			{
				contextIssuerTmp.m_FilterProcessor = 0d;
			}
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600222633), spPos);
			spPos = i.IndexOf(PublisherConsumer.CollectWrapper(293226007 ^ 293238751), spPos);
			spEndPos = i.IndexOf(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477021484), spPos);
			sPos = i.Substring(spPos + 1, spEndPos - spPos - 1).Trim();
			contextIssuerTmp.m_AdapterProcessor = sPos;
			// The trade time is the page date, a separator and this row's time cell.
			contextIssuerTmp._WriterProcessor = DateTime.Parse(ivk + PublisherConsumer.CollectWrapper(-1094925427 ^ -1094925565) + contextIssuerTmp.m_AuthenticationProcessor);
			resultList.Add(contextIssuerTmp);
			return resultList;
		}
	}



	/// <summary>
	/// Only raises the flag. The worker sees it before the next day's request, so the request in
	/// flight completes first.
	/// </summary>
	private void ExcludeInterpreter(object value, EventArgs map)
	{
		indexerVisitor = true;
	}

	/// <summary>
	/// Runs on every close, whether the run finished or was cancelled. It is synchronous on the UI
	/// thread and can block up to the 5-second timeout.
	/// </summary>
	private void CompareInterpreter(object spec, FormClosingEventArgs map)
	{
		string url = PublisherConsumer.CollectWrapper(651230404 ^ 651218564);
		string post = PublisherConsumer.CollectWrapper(185934115 ^ 185930681);
		try
		{
		System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);

		byte[] postData = System.Text.Encoding.Default.GetBytes(post);
		req.ContentType = PublisherConsumer.CollectWrapper(~1552958181 ^ -1552969694);
		req.ContentLength = postData.Length;
		req.Timeout = 5000;
		req.Method = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100066894);
		req.CookieContainer = m_EventVisitor;
		System.IO.Stream newStream = req.GetRequestStream();
		newStream.Write(postData, 0, postData.Length);
		newStream.Close();

		HttpWebResponse response = (HttpWebResponse)req.GetResponse();
		System.IO.Stream s = response.GetResponseStream();
		System.IO.StreamReader sr = new System.IO.StreamReader(s, Encoding.UTF8);
		string content = sr.ReadToEnd();
		sr.Close();
		s.Close();
		}
		catch (WebException)
		{
		}
	}

	private void PushInterpreter()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueManagerAdapter));
		m_ObjectVisitor = new System.Windows.Forms.ProgressBar();
		schemaVisitor = new System.Windows.Forms.Label();
		policyVisitor = new System.Windows.Forms.Button();
		testsVisitor = new System.ComponentModel.BackgroundWorker();
		SuspendLayout();
		m_ObjectVisitor.Location = new System.Drawing.Point(12, 12);
		m_ObjectVisitor.Name = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820009965);
		m_ObjectVisitor.Size = new System.Drawing.Size(352, 44);
		m_ObjectVisitor.TabIndex = 0;
		schemaVisitor.AutoSize = true;
		schemaVisitor.Location = new System.Drawing.Point(12, 73);
		schemaVisitor.Name = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510951205);
		schemaVisitor.Size = new System.Drawing.Size(23, 15);
		schemaVisitor.TabIndex = 1;
		schemaVisitor.Text = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26882990);
		policyVisitor.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		policyVisitor.Image = ((System.Drawing.Image)resources.GetObject(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645504406)));
		policyVisitor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		policyVisitor.Location = new System.Drawing.Point(239, 66);
		policyVisitor.Margin = new System.Windows.Forms.Padding(4);
		policyVisitor.Name = PublisherConsumer.CollectWrapper(1945809164 ^ 1945802182);
		policyVisitor.Size = new System.Drawing.Size(125, 31);
		policyVisitor.TabIndex = 23;
		policyVisitor.Text = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950116819);
		policyVisitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		policyVisitor.UseVisualStyleBackColor = true;
		policyVisitor.Click += ExcludeInterpreter;
		testsVisitor.WorkerReportsProgress = true;
		AutoScaleDimensions = new System.Drawing.SizeF(120f, 120f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		AutoSize = true;
		ClientSize = new System.Drawing.Size(376, 109);
		// With no control box, the window closes only through the cancel path or when the worker
		// completes.
		ControlBox = false;
		Controls.Add(policyVisitor);
		Controls.Add(schemaVisitor);
		Controls.Add(m_ObjectVisitor);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = PublisherConsumer.CollectWrapper(1825464351 ^ 1825460967);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = PublisherConsumer.CollectWrapper(-662181988 ^ -662186828);
		FormClosing += CompareInterpreter;
		Load += LoginInterpreter;


		testsVisitor.DoWork += PatchInterpreter;
		testsVisitor.ProgressChanged += ResetInterpreter;
		testsVisitor.RunWorkerCompleted += ConnectInterpreter;

		ResumeLayout(false);
		PerformLayout();
	}
	private List<mentor.Serialization.ContextIssuerDeSerializer> m_TokenizerVisitor = new List<mentor.Serialization.ContextIssuerDeSerializer>();
	private System.Windows.Forms.ProgressBar m_ObjectVisitor;
	private System.Windows.Forms.Label schemaVisitor;
	internal System.Windows.Forms.Button policyVisitor;
	private System.ComponentModel.BackgroundWorker testsVisitor;
	private System.ComponentModel.IContainer globalVisitor = null;
	protected override void Dispose(bool forcereference)
	{
		if (forcereference && globalVisitor != null)
			globalVisitor.Dispose();
		base.Dispose(forcereference);
	}
}
}
