/*
 * Loads a shared list of entries (InterceptorPrototype._CollectionPrototype) and shows it in two
 * read-only grids on two tab pages, split by each entry's factoryPrototype flag: false rows go to
 * _MerchantDescriptor and true rows to m_ParserDescriptor. Showing the form reloads the list
 * through InterceptorPrototype.ForgotAttribute and rebuilds both grids from it. Menu items,
 * buttons and double-clicks then act on the selected row, finding its list entry by comparing the
 * row's key cell with iteratorPrototype. They open editor windows on a RevertAttribute copy, move
 * an entry between the grids by flipping factoryPrototype, or delete an entry's file and list
 * element together. Entries that cannot start at once are marked with _DecoratorPrototype 1, and
 * SortSerializer restarts the first of them when _RefDescriptor completes.
 */
using mentor.Adapter;
using mentor.Composer;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Shared;
using mentor.Visitors;
using mentor.Workers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace mentor.Resolver
{
	/// <summary>
	/// No data binding links the grids to the list, so every method that changes the list must also
	/// add, rewrite or remove the matching grid row itself, and the row's key cell is the only link
	/// back to the list entry.
	/// </summary>
	internal class PageMapperResolver : Form
	{
		/// <summary>
		/// Shared instance handed out by StartSerializer; it is cleared by DeleteSerializer only
		/// when StartSerializer created the form and wired FormClosed.
		/// </summary>
		private static PageMapperResolver composerDescriptor;

		/// <summary>
		/// Grid for entries whose factoryPrototype is false; it uses the clientDescriptor context
		/// menu and the m_TaskDescriptor button panel.
		/// </summary>
		internal PrototypeInterpreterPool _MerchantDescriptor;

		private ContextMenuStrip clientDescriptor;

		private ToolStripMenuItem stateDescriptor;

		private ToolStripMenuItem _ExpressionDescriptor;

		private ToolStripMenuItem tagDescriptor;

		private ToolStripMenuItem _ClassDescriptor;

		private ToolStripMenuItem m_ProcessorDescriptor;

		private ToolStripMenuItem m_ContainerDescriptor;

		private StatusList m_CodeDescriptor;

		private TabPage errorDescriptor;

		private TabPage prototypeDescriptor;

		/// <summary>
		/// Grid for entries whose factoryPrototype is true; it uses the templateDescriptor context
		/// menu and the roleDescriptor button panel.
		/// </summary>
		internal PrototypeInterpreterPool m_ParserDescriptor;

		private ToolStripMenuItem algoDescriptor;

		private ContextMenuStrip templateDescriptor;

		private ToolStripMenuItem attributeDescriptor;

		private ToolStripMenuItem m_IdentifierDescriptor;

		private ToolStripMenuItem dicDescriptor;

		private ToolStripMenuItem valueDescriptor;

		private ToolStripMenuItem _WrapperDescriptor;

		private Panel m_TaskDescriptor;

		private Button m_ConsumerDescriptor;

		private Button rulesDescriptor;

		private Button _CandidateDescriptor;

		private Button m_SetterDescriptor;

		private Button _PredicateDescriptor;

		private Button m_SystemDescriptor;

		private Button _WatcherDescriptor;

		private Panel roleDescriptor;

		private Button threadDescriptor;

		private Button publisherDescriptor;

		private Button m_ConfigDescriptor;

		private Button valDescriptor;

		private Button _StructDescriptor;

		/// <summary>
		/// Its DoWork handler, StopSerializer, is empty, so starting this worker only serves to
		/// raise RunWorkerCompleted, which runs SortSerializer to restart a queued entry.
		/// </summary>
		internal BackgroundWorker _RefDescriptor;

		private DataGridViewTextBoxColumn _ItemDescriptor;

		private DataGridViewTextBoxColumn utilsDescriptor;

		private DataGridViewTextBoxColumn creatorDescriptor;

		private DataGridViewTextBoxColumn iteratorDescriptor;

		private DataGridViewTextBoxColumn _TokenDescriptor;

		private DataGridViewTextBoxColumn decoratorDescriptor;

		private DataGridViewTextBoxColumn _InitializerDescriptor;

		private DataGridViewTextBoxColumn _PrinterDescriptor;

		private DataGridViewTextBoxColumn _FactoryDescriptor;

		private DataGridViewTextBoxColumn recordDescriptor;

		private DataGridViewTextBoxColumn _DefinitionDescriptor;

		private DataGridViewTextBoxColumn _ParameterDescriptor;

		private DataGridViewTextBoxColumn m_EventDescriptor;

		private DataGridViewTextBoxColumn indexerDescriptor;

		private DataGridViewTextBoxColumn _TokenizerDescriptor;

		private DataGridViewTextBoxColumn globalDescriptor;

		private DataGridViewTextBoxColumn _ObjectDescriptor;

		private DataGridViewTextBoxColumn m_SchemaDescriptor;

		private DataGridViewTextBoxColumn policyDescriptor;

		private DataGridViewTextBoxColumn testsDescriptor;

		private Button m_BaseDescriptor;

		private ToolStripMenuItem strategyDescriptor;

		/// <summary>
		/// Owns the two context menus created in OrderSerializer; Dispose releases it together with
		/// them.
		/// </summary>
		private IContainer _RepositoryDescriptor = null;

		/// <summary>
		/// Controls must be built before the instance is published, so the static field never
		/// refers to a form without its grids. The first constructed form claims the shared slot;
		/// later ones leave it unchanged.
		/// </summary>
		internal PageMapperResolver()
		{
			OrderSerializer();
			if (composerDescriptor == null) composerDescriptor = this;
		}

		/// <summary>
		/// Returns the shared form, creating it on first use. The FormClosed hook is attached only
		/// here, so only a form created by this method clears the slot when closed.
		/// </summary>
		internal static PageMapperResolver StartSerializer()
		{
			if (composerDescriptor == null)
			{
				composerDescriptor = new PageMapperResolver();
				// Wires DeleteSerializer so the next call builds a fresh form instead of returning
				// the closed one.
				composerDescriptor.FormClosed += new FormClosedEventHandler(DeleteSerializer);
			}
			return composerDescriptor;
		}

		/// <summary>
		/// Replaces the shared instance without wiring FormClosed, so the slot keeps pointing at
		/// info after that form closes unless something else resets it.
		/// </summary>
		internal static void AssetSerializer(PageMapperResolver info)
		{
			composerDescriptor = info;
		}

		/// <summary>
		/// Static handler for FormClosed; it empties the shared slot regardless of which form
		/// raised the event.
		/// </summary>
		private static void DeleteSerializer(object v, FormClosedEventArgs cfg)
		{
			composerDescriptor = null;
		}

		/// <summary>
		/// Load handler. The wait cursor set here stays on until MapSerializer, which runs at
		/// Shown, has filled the grids and restores the default cursor.
		/// </summary>
		private void CalcSerializer(object item, EventArgs reg)
		{
			Cursor = Cursors.WaitCursor;
		}

		/// <summary>
		/// Shown handler: replaces the shared list with a fresh load and then rebuilds both grids
		/// from it, so anything the grids showed before is discarded.
		/// </summary>
		private void MapSerializer(object reference, EventArgs attr)
		{
			// The result is stored in the shared static field first, because every other handler
			// here reads entries from that field rather than from the argument given to
			// SearchSerializer.
			InterceptorPrototype._CollectionPrototype = InterceptorPrototype.ForgotAttribute();
			SearchSerializer(InterceptorPrototype._CollectionPrototype);
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Rebuilds both grids from configurations in two passes over the same list, one per
		/// factoryPrototype value. Each row gets the key, a status text, a size in megabytes, a
		/// definition text, an event count, a tokenizer text, a scaled indexer value, a summary of
		/// distinct source names and a date range built from the nested specifications.
		/// </summary>
		private void SearchSerializer(List<ConfigurationMapperResolver> configurations)
		{
			// Both grids are cleared before the empty check, so an empty list still leaves both
			// grids empty instead of showing stale rows.
			_MerchantDescriptor.Rows.Clear();
			m_ParserDescriptor.Rows.Clear();
			if (configurations.Count <= 0)
			{
				return;
			}
			// Column auto-sizing is switched off while rows are added so widths are not recomputed
			// after every cell write; it is switched back to AllCells at the end.
			_MerchantDescriptor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			m_ParserDescriptor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			// Walks the list from the end, so the last element becomes the top row; with three
			// entries A, B, C the grid shows C, B, A.
			for (int i = configurations.Count - 1; i >= 0; i--)
			{
				// Entries with factoryPrototype false belong to this grid; the second loop below
				// takes the rest.
				if (!configurations[i].factoryPrototype)
				{
					// Rows.Add(1) appends one empty row and returns its index, which every
					// following cell write uses.
					int num = _MerchantDescriptor.Rows.Add(1);
					// The key cell holds iteratorPrototype; every handler later finds the list
					// entry by comparing this cell's text with iteratorPrototype.
					_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(466093610 ^ 466101220)].Value = configurations[i].iteratorPrototype;
					_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796831381)].Value = configurations[i].recordPrototype;
					// Status text depends on two fields: with m_TokenPrototype 0,
					// _DecoratorPrototype 0, 1 or anything else picks one of three texts.
					// IncludeSerializer and ListSerializer set the decorator to 1 or 2.
					if (configurations[i].m_TokenPrototype == 0)
					{
						if (configurations[i]._DecoratorPrototype == 0)
						{
							_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640454502)].Value = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479551082);
						}
						else if (configurations[i]._DecoratorPrototype == 1)
						{
							_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12502084)].Value = PublisherConsumer.CollectWrapper(~217886587 ^ -217876836);
						}
						else
						{
							_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-1747715642 ^ -1747723216)].Value = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600217651);
						}
					}
					// Token value 2 gets its own status text; any token other than 0 or 2 leaves
					// the status cell empty in this method.
					if (configurations[i].m_TokenPrototype == 2)
					{
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400724439)].Value = PublisherConsumer.CollectWrapper(~217886587 ^ -217876812);
					}
					// Converts bytes to megabytes rounded to three places and appends a suffix;
					// for example 5242880 gives 5 and 1572864 gives 1.5.
					_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15774048)].Value = string.Concat(Math.Round((double)(configurations[i].parameterPrototype / 1024f / 1024f), 3).ToString(), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950117221));
					// The unchecked block affects only the constant expression that picks the
					// column name; the concatenated text itself involves no arithmetic.
					unchecked
					{
						// The definition text joins two AdapterContainer formats of
						// m_DefinitionPrototype with a separator between them.
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-(-12509618) ^ 12503020)].Value = string.Concat(AdapterContainer.SearchCode(configurations[i].m_DefinitionPrototype), PublisherConsumer.CollectWrapper(-(-2089830559) ^ 2089830417), AdapterContainer.IncludeCode(configurations[i].m_DefinitionPrototype));
					}
					// Shows how many event items the entry holds; the loops below walk the same
					// collection.
					_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-1335212145 ^ -1335205621)].Value = configurations[i]._EventPrototype.Count.ToString();
					// _TokenizerPrototype 0 picks one text and any other value picks the second.
					_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819954029)].Value = ((configurations[i]._TokenizerPrototype == 0 ? PublisherConsumer.CollectWrapper(2093312584 ^ 2093304986) : PublisherConsumer.CollectWrapper(-1622950589 ^ -1622959227)));
					// The indexer value is divided by 10000 before display, so the 1000000 default
					// set by InterruptSerializer shows as 100; the double is formatted with the
					// current culture.
					_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820006887)].Value = string.Concat(configurations[i]._IndexerPrototype / 10000d, PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671068821));
					// Collects each distinct m_PredicateError in first-seen order across all
					// specifications of all events.
					List<string> strs = new List<string>();
					// Both bounds start from the mdlRunFormula2 values, so an entry with no
					// specifications shows those seeds unchanged.
					DateTime sYEndDate = mdlRunFormula2.SYEndDate;
					DateTime sYBeginDate = mdlRunFormula2.SYBeginDate;
					for (int j = 0; j < configurations[i]._EventPrototype.Count; j++)
					{
						for (int k = 0; k < configurations[i]._EventPrototype[j]._SpecificationPrototype.Count; k++)
						{
							// Keeps the earliest _WatcherError, never later than the starting
							// value taken from SYEndDate.
							if (sYEndDate > configurations[i]._EventPrototype[j]._SpecificationPrototype[k]._WatcherError)
							{
								sYEndDate = configurations[i]._EventPrototype[j]._SpecificationPrototype[k]._WatcherError;
							}
							// Keeps the latest roleError, never earlier than the starting value
							// taken from SYBeginDate.
							if (sYBeginDate < configurations[i]._EventPrototype[j]._SpecificationPrototype[k].roleError)
							{
								sYBeginDate = configurations[i]._EventPrototype[j]._SpecificationPrototype[k].roleError;
							}
							// Linear search of the names gathered so far; l reaching strs.Count
							// means the name is new.
							int l = 0;
							while (l < strs.Count)
							{
								if (configurations[i]._EventPrototype[j]._SpecificationPrototype[k].m_PredicateError != strs[l])
								{
									l++;
								}
								else
								{
									break;
								}
							}
							if (l >= strs.Count)
							{
								strs.Add(configurations[i]._EventPrototype[j]._SpecificationPrototype[k].m_PredicateError);
							}
						}
					}
					string str = "";
					// One source shows its name and two show both names joined. No source leaves the
					// text empty. Any other count shows the first name and the total; for example,
					// five sources give the first name followed by 5.
					if (strs.Count == 1)
					{
						str = strs[0];
					}
					else if (strs.Count > 2)
					{
						str = string.Concat(strs[0], PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223801065), strs.Count.ToString(), PublisherConsumer.CollectWrapper(651230404 ^ 651221966));
					}
					else if (strs.Count == 2)
					{
						str = string.Concat(strs[0], PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093534189), strs[1]);
					}
					// The source summary cell is written even when empty, so a row without
					// specifications still has a defined value.
					_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(508907435 ^ 508913851)].Value = str;
					string str1 = "";
					// Start text: 1 January shows the year only; a day other than the 1st uses
					// AdapterContainer.GetCode; the 1st of any other month shows year*100+month,
					// so 2021-03-01 gives 202103.
					if (sYEndDate.Month == 1 && sYEndDate.Day == 1)
					{
						str1 = sYEndDate.Year.ToString();
					}
					else if (sYEndDate.Day != 1)
					{
						str1 = AdapterContainer.GetCode(sYEndDate);
					}
					else
					{
						str1 = (sYEndDate.Year * 100 + sYEndDate.Month).ToString();
					}
					// Appends the separator between the start and end parts of the range.
					str1 = string.Concat(str1, PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856403693));
					// End text: 31 December shows the year only, so a range from 2020-01-01 to
					// 2020-12-31 reads as the year on both sides.
					if (sYBeginDate.Month == 12 && sYBeginDate.Day == 31)
					{
						str1 = string.Concat(str1, sYBeginDate.Year.ToString());
					}
					else
					{
						int day = sYBeginDate.Day;
						// Moves back to the 1st of the month, adds one month and steps back a day
						// to get the month's last day; 2021-02-15 yields 2021-02-01, then
						// 2021-03-01, then 2021-02-28.
						DateTime dateTime = sYBeginDate.AddDays((double)(1 - sYBeginDate.Day));
						dateTime = dateTime.AddMonths(1);
						dateTime = dateTime.AddDays(-1);
						// A date that is not the month's last day uses GetCode; a last day such as
						// 2021-02-28 shows year*100+month, here 202102.
						if (day != dateTime.Day)
						{
							str1 = string.Concat(str1, AdapterContainer.GetCode(sYBeginDate));
						}
						else
						{
							str1 = string.Concat(str1, (sYBeginDate.Year * 100 + sYBeginDate.Month).ToString());
						}
					}
					_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-1622950589 ^ -1622959501)].Value = str1;
				}
			}
			// Second pass for entries with factoryPrototype true, filling the other grid with the
			// same cell rules; it also walks the list from the end.
			for (int m = configurations.Count - 1; m >= 0; m--)
			{
				if (configurations[m].factoryPrototype)
				{
					int num1 = m_ParserDescriptor.Rows.Add(1);
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(236375648 ^ 236342694)].Value = configurations[m].iteratorPrototype;
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(~-239782342 ^ 239749657)].Value = configurations[m].recordPrototype;
					if (configurations[m].m_TokenPrototype == 0)
					{
						if (configurations[m]._DecoratorPrototype == 0)
						{
							m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(-751595732 ^ -751629090)].Value = PublisherConsumer.CollectWrapper(-267676675 ^ -267667981);
						}
						else if (configurations[m]._DecoratorPrototype == 1)
						{
							m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(-267676675 ^ -267710449)].Value = PublisherConsumer.CollectWrapper(466093610 ^ 466100274);
						}
						else
						{
							m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631952600)].Value = PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014541);
						}
					}
					if (configurations[m].m_TokenPrototype == 2)
					{
						m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178648551)].Value = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308278985);
					}
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(712880184 ^ 712848436)].Value = string.Concat(Math.Round((double)(configurations[m].parameterPrototype / 1024f / 1024f), 3).ToString(), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844261));
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(-1308288761 ^ -1308254931)].Value = string.Concat(AdapterContainer.SearchCode(configurations[m].m_DefinitionPrototype), PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819963723), AdapterContainer.IncludeCode(configurations[m].m_DefinitionPrototype));
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796791349)].Value = configurations[m]._EventPrototype.Count.ToString();
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(1538621723 ^ 1538590093)].Value = ((configurations[m]._TokenizerPrototype == 0 ? PublisherConsumer.CollectWrapper(466093610 ^ 466100472) : PublisherConsumer.CollectWrapper(-193735 ^ -184833)));
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(1778028235 ^ 1777997731)].Value = string.Concat(configurations[m]._IndexerPrototype / 10000d, PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655361940));
					List<string> strs1 = new List<string>();
					DateTime dateTime1 = mdlRunFormula2.SYEndDate;
					DateTime dateTime2 = mdlRunFormula2.SYBeginDate;
					for (int n = 0; n < configurations[m]._EventPrototype.Count; n++)
					{
						for (int o = 0; o < configurations[m]._EventPrototype[n]._SpecificationPrototype.Count; o++)
						{
							if (dateTime1 > configurations[m]._EventPrototype[n]._SpecificationPrototype[o]._WatcherError)
							{
								dateTime1 = configurations[m]._EventPrototype[n]._SpecificationPrototype[o]._WatcherError;
							}
							if (dateTime2 < configurations[m]._EventPrototype[n]._SpecificationPrototype[o].roleError)
							{
								dateTime2 = configurations[m]._EventPrototype[n]._SpecificationPrototype[o].roleError;
							}
							int p = 0;
							while (p < strs1.Count)
							{
								if (configurations[m]._EventPrototype[n]._SpecificationPrototype[o].m_PredicateError != strs1[p])
								{
									p++;
								}
								else
								{
									break;
								}
							}
							if (p >= strs1.Count)
							{
								strs1.Add(configurations[m]._EventPrototype[n]._SpecificationPrototype[o].m_PredicateError);
							}
						}
					}
					string str2 ="";
					// Same summary as the first pass, tested in another order: two names give both
					// joined, three or more give the first name and the count, one gives that
					// name, none leaves it empty.
					if (strs1.Count > 1)
					{
						str2 = ((strs1.Count != 2 ? string.Concat(strs1[0], PublisherConsumer.CollectWrapper(-1360532851 ^ -1360540273), strs1.Count.ToString(), PublisherConsumer.CollectWrapper(1538621723 ^ 1538631185)) : string.Concat(strs1[0], PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867028272), strs1[1])));
					}
					else if (strs1.Count == 1)
					{
						str2 = strs1[0];
					}
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(1778028235 ^ 1777994393)].Value = str2;
					string str3 = "";
					if (dateTime1.Month == 1 && dateTime1.Day == 1)
					{
						str3 = dateTime1.Year.ToString();
					}
					else if (dateTime1.Day != 1)
					{
						str3 = AdapterContainer.GetCode(dateTime1);
					}
					else
					{
						str3 = (dateTime1.Year * 100 + dateTime1.Month).ToString();
					}
					str3 = string.Concat(str3, PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777886334));
					if (dateTime2.Month == 12 && dateTime2.Day == 31)
					{
						str3 = string.Concat(str3, dateTime2.Year.ToString());
					}
					else
					{
						int day1 = dateTime2.Day;
						DateTime dateTime3 = dateTime2.AddDays((double)(1 - dateTime2.Day));
						dateTime3 = dateTime3.AddMonths(1);
						dateTime3 = dateTime3.AddDays(-1);
						if (day1 != dateTime3.Day)
						{
							str3 = string.Concat(str3, AdapterContainer.GetCode(dateTime2));
						}
						else
						{
							str3 = string.Concat(str3, (dateTime2.Year * 100 + dateTime2.Month).ToString());
						}
					}
					m_ParserDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(~1688721436 ^ -1688689873)].Value = str3;
				}
			}
			// Restoring AllCells sizes every column once to fit the finished content.
			_MerchantDescriptor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			m_ParserDescriptor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		}

		/// <summary>
		/// Stores asset in the shared list and rewrites its row in _MerchantDescriptor, adding the
		/// entry and a top row when no list element has the same iteratorPrototype. It selects the
		/// row at the end. Unlike SearchSerializer, any nonzero m_TokenPrototype gets a single
		/// status text here.
		/// </summary>
		internal void TestSerializer(ConfigurationMapperResolver asset)
		{
			int num = 0;
			// Finds the list element with the same key and overwrites it in place, so the list
			// keeps one element per key.
			while (num < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num].iteratorPrototype != asset.iteratorPrototype)
				{
					num++;
				}
				else
				{
					InterceptorPrototype._CollectionPrototype[num] = asset;
					break;
				}
			}
			// num equals Count only when no element matched, which is the case where asset is new.
			if (num >= InterceptorPrototype._CollectionPrototype.Count)
			{
				InterceptorPrototype._CollectionPrototype.Add(asset);
				// A new entry is appended to the list but shown as the top grid row, matching the
				// newest-first order that SearchSerializer produces.
				num = 0;
				_MerchantDescriptor.Rows.Insert(num, 1);
				_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(654081944 ^ 654072406)].Value = asset.iteratorPrototype;
			}
			int num1 = 0;
			// Locates the row by key text; a new entry always has one because the branch above
			// inserts it with the key already set.
			while (num1 < _MerchantDescriptor.Rows.Count)
			{
				if ((string)_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(651230404 ^ 651221258)].Value == asset.iteratorPrototype)
				{
					break;
				}
				num1++;
			}
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495810124)].Value = asset.iteratorPrototype;
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(185934115 ^ 185926849)].Value = asset.recordPrototype;
			// With token 0 the decorator picks one of three status texts; this is how the values 1
			// and 2 set by IncludeSerializer and ListSerializer show up in the grid.
			if (asset.m_TokenPrototype == 0)
			{
				if (asset._DecoratorPrototype == 0)
				{
					_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844869)].Value = PublisherConsumer.CollectWrapper(185934115 ^ 185927469);
				}
				else if (asset._DecoratorPrototype == 1)
				{
					_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(~-992330104 ^ 992339073)].Value = PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290558124);
				}
				else
				{
					_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826531656)].Value = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663208055);
				}
			}
			else
			{
				_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(293226007 ^ 293233633)].Value = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15774038);
			}
			// Cells are addressed by column name, so the order of these writes does not matter and
			// differs from SearchSerializer without changing the result.
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479551034)].Value = string.Concat(AdapterContainer.SearchCode(asset.m_DefinitionPrototype), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826538544), AdapterContainer.IncludeCode(asset.m_DefinitionPrototype));
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100068618)].Value = string.Concat(Math.Round((double)(asset.parameterPrototype / 1024f / 1024f), 3).ToString(), PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631927156));
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169752986)].Value = asset._EventPrototype.Count.ToString();
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(833909565 ^ 833901973)].Value = ((asset._TokenizerPrototype == 0 ? PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950117345) : PublisherConsumer.CollectWrapper(~1068303928 ^ -1068310783)));
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503972)].Value = string.Concat(asset._IndexerPrototype / 10000d, PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637025546));
			// The source summary and date range are rebuilt with the same rules as
			// SearchSerializer so an updated row matches a freshly loaded one.
			List<string> strs = new List<string>();
			DateTime sYEndDate = mdlRunFormula2.SYEndDate;
			DateTime sYBeginDate = mdlRunFormula2.SYBeginDate;
			for (int i = 0; i < asset._EventPrototype.Count; i++)
			{
				for (int j = 0; j < asset._EventPrototype[i]._SpecificationPrototype.Count; j++)
				{
					if (sYEndDate > asset._EventPrototype[i]._SpecificationPrototype[j]._WatcherError)
					{
						sYEndDate = asset._EventPrototype[i]._SpecificationPrototype[j]._WatcherError;
					}
					if (sYBeginDate < asset._EventPrototype[i]._SpecificationPrototype[j].roleError)
					{
						sYBeginDate = asset._EventPrototype[i]._SpecificationPrototype[j].roleError;
					}
					int k = 0;
					while (k < strs.Count)
					{
						if (asset._EventPrototype[i]._SpecificationPrototype[j].m_PredicateError != strs[k])
						{
							k++;
						}
						else
						{
							break;
						}
					}
					if (k >= strs.Count)
					{
						strs.Add(asset._EventPrototype[i]._SpecificationPrototype[j].m_PredicateError);
					}
				}
			}
			string str = "";
			if (strs.Count == 1)
			{
				str = strs[0];
			}
			else if (strs.Count > 2)
			{
				str = string.Concat(strs[0], PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898453329), strs.Count.ToString(), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986933681));
			}
			else if (strs.Count == 2)
			{
				str = string.Concat(strs[0], PublisherConsumer.CollectWrapper(651230404 ^ 651229592), strs[1]);
			}
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796830823)].Value = str;
			string str1 = "";
			if (sYEndDate.Month == 1 && sYEndDate.Day == 1)
			{
				str1 = sYEndDate.Year.ToString();
			}
			else if (sYEndDate.Day != 1)
			{
				str1 = AdapterContainer.GetCode(sYEndDate);
			}
			else
			{
				str1 = (sYEndDate.Year * 100 + sYEndDate.Month).ToString();
			}
			str1 = string.Concat(str1, PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169760736));
			if (sYBeginDate.Month == 12 && sYBeginDate.Day == 31)
			{
				str1 = string.Concat(str1, sYBeginDate.Year.ToString());
			}
			else
			{
				int day = sYBeginDate.Day;
				DateTime dateTime = sYBeginDate.AddDays((double)(1 - sYBeginDate.Day));
				dateTime = dateTime.AddMonths(1);
				dateTime = dateTime.AddDays(-1);
				if (day != dateTime.Day)
				{
					str1 = string.Concat(str1, AdapterContainer.GetCode(sYBeginDate));
				}
				else
				{
					str1 = string.Concat(str1, (sYBeginDate.Year * 100 + sYBeginDate.Month).ToString());
				}
			}
			_MerchantDescriptor.Rows[num1].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593873)].Value = str1;
			// Selecting the row makes it SelectedRows[0], which the action handlers read; with
			// MultiSelect off this drops any other selection.
			_MerchantDescriptor.Rows[num1].Selected = true;
		}

		/// <summary>
		/// Double-click handler for _MerchantDescriptor; it opens the selected entry the same way
		/// as the bold menu item.
		/// </summary>
		private void LoginSerializer(object spec, DataGridViewCellEventArgs token)
		{
			// A row index of -1 means the column header was double-clicked, which must not open an
			// editor.
			if (token.RowIndex < 0)
			{
				return;
			}
			PatchSerializer(null, null);
		}

		/// <summary>
		/// Opens the selected entry of _MerchantDescriptor for viewing or editing. With
		/// m_TokenPrototype 0 it shows a TaskManagerAdapter on a RevertAttribute copy; otherwise it
		/// shows a BaseMappingMapper on the entry that CheckAttribute returns for the key.
		/// </summary>
		private void PatchSerializer(object config, EventArgs cust)
		{
			if (_MerchantDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			Cursor = Cursors.WaitCursor;
			int num = 0;
			// The key is read from the selected row's key cell and matched against
			// iteratorPrototype in the shared list.
			string item = (string)_MerchantDescriptor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265177910)].Value;
			int num1 = 0;
			while (num1 < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num1].iteratorPrototype != item)
				{
					num1++;
				}
				else
				{
					num = num1;
					break;
				}
			}
			if (InterceptorPrototype._CollectionPrototype[num].m_TokenPrototype == 0)
			{
				TaskManagerAdapter taskManagerAdapter = new TaskManagerAdapter();
				taskManagerAdapter.m_ConnectionDescriptor = InterceptorPrototype.RevertAttribute(InterceptorPrototype._CollectionPrototype[num]);
				// _ExceptionDescriptor is false here, whereas ResetSerializer, QuerySerializer and
				// InterruptSerializer pass true together with an emptied key or a fresh entry.
				taskManagerAdapter._ExceptionDescriptor = false;
				// Show(this) opens the editor as an owned, non-modal window, so this form stays
				// usable while it is open.
				taskManagerAdapter.Show(this);
			}
			else
			{
				ConfigurationMapperResolver configurationMapperResolver = InterceptorPrototype.CheckAttribute(item);
				BaseMappingMapper baseMappingMapper = new BaseMappingMapper();
				baseMappingMapper._StatusStub = configurationMapperResolver;
				baseMappingMapper.Show(this);
			}
			// The default cursor comes back as soon as the window has been shown, not when it
			// closes, because Show does not block.
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Starts the selected entry through the MethodIssuerComp window, or queues it when that
		/// window is already visible. The queued state is _DecoratorPrototype 1 with
		/// m_InitializerPrototype 2, which SortSerializer later reads to call this method again.
		/// </summary>
		private void IncludeSerializer(object key, EventArgs reg)
		{
			if (_MerchantDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			int num = 0;
			string item = (string)_MerchantDescriptor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898452893)].Value;
			int num1 = 0;
			while (num1 < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num1].iteratorPrototype != item)
				{
					num1++;
				}
				else
				{
					num = num1;
					break;
				}
			}
			// Only one run can use the MethodIssuerComp window at a time; its visibility decides
			// between starting now and queuing.
			if (!MethodIssuerComp.LoginParam().Visible)
			{
				ConfigurationMapperResolver item1 = InterceptorPrototype._CollectionPrototype[num];
				// Decorator 2 marks the entry as started and initializer 2 records that this
				// method, not ListSerializer, handles it.
				item1._DecoratorPrototype = 2;
				item1.m_InitializerPrototype = 2;
				InterceptorPrototype._CollectionPrototype[num] = item1;
				// Refreshes the row first so the new status text is visible before the possibly
				// long calls below.
				TestSerializer(InterceptorPrototype._CollectionPrototype[num]);
				// The window receives a RevertAttribute copy, so the list element itself is not
				// handed to it.
				ConfigurationMapperResolver configurationMapperResolver = InterceptorPrototype.RevertAttribute(InterceptorPrototype._CollectionPrototype[num]);
				Cursor = Cursors.WaitCursor;
				// A nonempty list returned by RateAttribute is shown first in the TestsContext
				// dialog; ShowDialog blocks until the user closes it, and only then does the run
				// window open.
				List<ServerContextWorker> serverContextWorkers = InterceptorPrototype.RateAttribute(configurationMapperResolver);
				if (serverContextWorkers.Count > 0)
				{
					// The cursor is reset before the modal dialog so the user does not interact
					// with it under a wait cursor.
					Cursor = Cursors.Default;
					TestsContext.ReflectBridge().interceptorContext = serverContextWorkers;
					TestsContext.ReflectBridge().ShowDialog();
				}
				Cursor = Cursors.Default;
				// The copy is assigned before Show so the window has its entry when it appears.
				MethodIssuerComp.LoginParam().m_AccountSerializer = configurationMapperResolver;
				MethodIssuerComp.LoginParam().Show(this);
				return;
			}
			// Queue branch: decorator 1 marks the entry as waiting and initializer 2 tells
			// SortSerializer to resume it through this method.
			ConfigurationMapperResolver configurationMapperResolver1 = InterceptorPrototype._CollectionPrototype[num];
			configurationMapperResolver1._DecoratorPrototype = 1;
			configurationMapperResolver1.m_InitializerPrototype = 2;
			InterceptorPrototype._CollectionPrototype[num] = configurationMapperResolver1;
			TestSerializer(InterceptorPrototype._CollectionPrototype[num]);
		}

		/// <summary>
		/// Deletes the selected entry of _MerchantDescriptor after an OK/Cancel prompt: its file,
		/// its list element and its grid row, in that order.
		/// </summary>
		private void ConnectSerializer(object asset, EventArgs attr)
		{
			if (_MerchantDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			// Cancel leaves the file, list and grid untouched.
			if (MessageBox.Show(PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26903644), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}
			int num = 0;
			string item = (string)_MerchantDescriptor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-815998929 ^ -815989279)].Value;
			int num1 = 0;
			while (num1 < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num1].iteratorPrototype != item)
				{
					num1++;
				}
				else
				{
					num = num1;
					break;
				}
			}
			// The file path is _BroadcasterContainer, then the key, then a fixed suffix; the same
			// pattern is used by every delete handler here.
			string str = string.Concat(new string[] { AdapterContainer._BroadcasterContainer, InterceptorPrototype._CollectionPrototype[num].iteratorPrototype.ToString(), PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251778272) });
			// File.Delete does not throw when the file is already gone, so an entry without a file
			// can still be removed from the list.
			File.Delete(str);
			InterceptorPrototype._CollectionPrototype.RemoveAt(num);
			// The row index is taken from SelectedRows at removal time, since the row's position
			// can differ from the list index.
			_MerchantDescriptor.Rows.RemoveAt(_MerchantDescriptor.SelectedRows[0].Index);
		}

		/// <summary>
		/// Opens a TaskManagerAdapter on a copy of the selected entry with the key, recordPrototype
		/// and token cleared, so the editor starts from that entry's other settings. If the key is
		/// not in the list, num stays -1 and nothing opens.
		/// </summary>
		private void ResetSerializer(object def, EventArgs ivk)
		{
			if (_MerchantDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			int num = -1;
			string item = (string)_MerchantDescriptor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(206256826 ^ 206249844)].Value;
			int num1 = 0;
			while (num1 < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num1].iteratorPrototype != item)
				{
					num1++;
				}
				else
				{
					num = num1;
					break;
				}
			}
			if (num == -1)
			{
				return;
			}
			// Only the RevertAttribute copy is changed; the list element and its row stay as they
			// are.
			ConfigurationMapperResolver configurationMapperResolver = InterceptorPrototype.RevertAttribute(InterceptorPrototype._CollectionPrototype[num]);
			configurationMapperResolver.m_TokenPrototype = 0;
			configurationMapperResolver.iteratorPrototype = "";
			configurationMapperResolver.recordPrototype = "";
			TaskManagerAdapter taskManagerAdapter = new TaskManagerAdapter();
			taskManagerAdapter.m_ConnectionDescriptor = configurationMapperResolver;
			taskManagerAdapter._ExceptionDescriptor = true;
			taskManagerAdapter.Show(this);
		}

		/// <summary>
		/// Opens a TaskManagerAdapter on a fresh entry with default values and empty key and
		/// recordPrototype.
		/// </summary>
		private void InterruptSerializer(object instance, EventArgs vis)
		{
			TaskManagerAdapter taskManagerAdapter = new TaskManagerAdapter();
			// _IndexerPrototype 1000000 is displayed as 100 because the grids divide it by 10000.
			ConfigurationMapperResolver configurationMapperResolver = new ConfigurationMapperResolver()
			{
				_IndexerPrototype = 1000000.0,
				_TokenizerPrototype = 0,
				globalPrototype = 1f,
				_ObjectPrototype = 0.5f,
				recordPrototype = "",
				iteratorPrototype = ""
			};
			taskManagerAdapter.m_ConnectionDescriptor = configurationMapperResolver;
			taskManagerAdapter._ExceptionDescriptor = true;
			taskManagerAdapter.Show(this);
		}

		/// <summary>
		/// Deletes every entry of _MerchantDescriptor after two OK/Cancel prompts; either Cancel
		/// stops before anything is removed. An empty grid returns at once, without prompting.
		/// </summary>
		private void ValidateSerializer(object res, EventArgs pol)
		{
			if (_MerchantDescriptor.Rows.Count <= 0)
			{
				return;
			}
			if (MessageBox.Show(PublisherConsumer.CollectWrapper(833909565 ^ 833943065), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}
			if (MessageBox.Show(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327179678), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}
			// Walks backwards so RemoveAt does not shift elements not yet visited; entries with
			// factoryPrototype true are skipped and kept for the other grid.
			for (int i = InterceptorPrototype._CollectionPrototype.Count - 1; i >= 0; i--)
			{
				if (InterceptorPrototype._CollectionPrototype[i].factoryPrototype)
				{
					continue;
				}
				string str = string.Concat(AdapterContainer._BroadcasterContainer, InterceptorPrototype._CollectionPrototype[i].iteratorPrototype.ToString(), PublisherConsumer.CollectWrapper(1778028235 ^ 1777997635));
				File.Delete(str);
				InterceptorPrototype._CollectionPrototype.RemoveAt(i);
			}
			// Clearing the grid once at the end matches the list, which now holds only
			// factoryPrototype true entries.
			_MerchantDescriptor.Rows.Clear();
		}

		/// <summary>
		/// Sets one cell to attr in the row whose key equals config, searching _MerchantDescriptor
		/// first and then m_ParserDescriptor. Each grid stops at its first match; no match leaves
		/// both unchanged.
		/// </summary>
		internal void ExcludeSerializer(string config, string attr)
		{
			for (int i = 0; i < _MerchantDescriptor.Rows.Count; i++)
			{
				if ((string)_MerchantDescriptor.Rows[i].Cells[PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256863234)].Value == config)
				{
					_MerchantDescriptor.Rows[i].Cells[PublisherConsumer.CollectWrapper(1945809164 ^ 1945801966)].Value = attr;
					break;
				}
			}
			for (int j = 0; j < m_ParserDescriptor.Rows.Count; j++)
			{
				if ((string)m_ParserDescriptor.Rows[j].Cells[PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468757966)].Value == config)
				{
					m_ParserDescriptor.Rows[j].Cells[PublisherConsumer.CollectWrapper(-790105775 ^ -790138227)].Value = attr;
					return;
				}
			}
		}

		/// <summary>
		/// Moves the selected row from _MerchantDescriptor to m_ParserDescriptor: sets
		/// factoryPrototype true in the list, removes the old row, appends a new row built with the
		/// SearchSerializer rules, and passes the entry from CheckAttribute with the flag set to
		/// DisableAttribute.
		/// </summary>
		private void CompareSerializer(object task, EventArgs caller)
		{
			if (_MerchantDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			// Walks SelectedRows backwards because rows are removed inside the loop; with
			// MultiSelect off, as set in OrderSerializer, it sees at most one row.
			for (int i = _MerchantDescriptor.SelectedRows.Count - 1; i >= 0; i--)
			{
				string item = (string)_MerchantDescriptor.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(508907435 ^ 508914277)].Value;
				for (int j = 0; j < InterceptorPrototype._CollectionPrototype.Count; j++)
				{
					if (InterceptorPrototype._CollectionPrototype[j].iteratorPrototype == item)
					{
						// The element is read, changed and stored back, which updates the list
						// whether ConfigurationMapperResolver is a class or a struct.
						ConfigurationMapperResolver item1 = InterceptorPrototype._CollectionPrototype[j];
						item1.factoryPrototype = true;
						InterceptorPrototype._CollectionPrototype[j] = item1;
						break;
					}
				}
				// The row is removed before the new one is built, and the key was read before
				// removal because the row's cells are gone afterwards.
				_MerchantDescriptor.Rows.RemoveAt(_MerchantDescriptor.SelectedRows[i].Index);
				// Searches the list again by key to fill the new row from the updated element.
				for (int k = 0; k < InterceptorPrototype._CollectionPrototype.Count; k++)
				{
					if (InterceptorPrototype._CollectionPrototype[k].iteratorPrototype == item)
					{
						// Rows.Add appends at the bottom, so a moved entry appears last, not in
						// the newest-first order of a full reload.
						int num = m_ParserDescriptor.Rows.Add(1);
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100026614)].Value = InterceptorPrototype._CollectionPrototype[k].iteratorPrototype;
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(~1068303928 ^ -1068336613)].Value = InterceptorPrototype._CollectionPrototype[k].recordPrototype;
						if (InterceptorPrototype._CollectionPrototype[k].m_TokenPrototype == 0)
						{
							if (InterceptorPrototype._CollectionPrototype[k]._DecoratorPrototype == 0)
							{
								m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159134754)].Value = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297046330);
							}
							else if (InterceptorPrototype._CollectionPrototype[k]._DecoratorPrototype == 1)
							{
								m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685948846)].Value = PublisherConsumer.CollectWrapper(1514014283 ^ 1514020947);
							}
							else
							{
								m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-28374064 ^ -28342238)].Value = PublisherConsumer.CollectWrapper(~1688721436 ^ -1688731193);
							}
						}
						if (InterceptorPrototype._CollectionPrototype[k].m_TokenPrototype == 2)
						{
							m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17143811)].Value = PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503758);
						}
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771811364)].Value = string.Concat(Math.Round((double)(InterceptorPrototype._CollectionPrototype[k].parameterPrototype / 1024f / 1024f), 3).ToString(), PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093542631));
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48973059)].Value = string.Concat(AdapterContainer.SearchCode(InterceptorPrototype._CollectionPrototype[k].m_DefinitionPrototype), PublisherConsumer.CollectWrapper(-1327211176 ^ -1327211050), AdapterContainer.IncludeCode(InterceptorPrototype._CollectionPrototype[k].m_DefinitionPrototype));
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662775596)].Value = InterceptorPrototype._CollectionPrototype[k]._EventPrototype.Count.ToString();
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(1670719953 ^ 1670753607)].Value = ((InterceptorPrototype._CollectionPrototype[k]._TokenizerPrototype == 0 ? PublisherConsumer.CollectWrapper(-218733230 ^ -218741888) : PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771771118)));
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595947374)].Value = string.Concat(InterceptorPrototype._CollectionPrototype[k]._IndexerPrototype / 10000d, PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290558024));
						List<string> strs = new List<string>();
						DateTime sYEndDate = mdlRunFormula2.SYEndDate;
						DateTime sYBeginDate = mdlRunFormula2.SYBeginDate;
						for (int l = 0; l < InterceptorPrototype._CollectionPrototype[k]._EventPrototype.Count; l++)
						{
							for (int m = 0; m < InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype.Count; m++)
							{
								if (sYEndDate > InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m]._WatcherError)
								{
									sYEndDate = InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m]._WatcherError;
								}
								if (sYBeginDate < InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m].roleError)
								{
									sYBeginDate = InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m].roleError;
								}
								int n = 0;
								while (n < strs.Count)
								{
									if (InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m].m_PredicateError != strs[n])
									{
										n++;
									}
									else
									{
										break;
									}
								}
								if (n >= strs.Count)
								{
									strs.Add(InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m].m_PredicateError);
								}
							}
						}
						string str1 ="";
						if (strs.Count == 1)
						{
							str1 = strs[0];
						}
						else if (strs.Count > 2)
						{
							str1 = string.Concat(strs[0], PublisherConsumer.CollectWrapper(-1335212145 ^ -1335205747), strs.Count.ToString(), PublisherConsumer.CollectWrapper(-1747715642 ^ -1747722548));
						}
						else if (strs.Count == 2)
						{
							str1 = string.Concat(strs[0], PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117794375), strs[1]);
						}
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-662181988 ^ -662215730)].Value = str1;
						string str2 = "";
						if (sYEndDate.Month == 1 && sYEndDate.Day == 1)
						{
							str2 = sYEndDate.Year.ToString();
						}
						else if (sYEndDate.Day != 1)
						{
							str2 = AdapterContainer.GetCode(sYEndDate);
						}
						else
						{
							str2 = (sYEndDate.Year * 100 + sYEndDate.Month).ToString();
						}
						str2 = string.Concat(str2, PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117794789));
						if (sYBeginDate.Month == 12 && sYBeginDate.Day == 31)
						{
							str2 = string.Concat(str2, sYBeginDate.Year.ToString());
						}
						else
						{
							int day = sYBeginDate.Day;
							DateTime dateTime = sYBeginDate.AddDays((double)(1 - sYBeginDate.Day));
							dateTime = dateTime.AddMonths(1);
							dateTime = dateTime.AddDays(-1);
							if (day != dateTime.Day)
							{
								str2 = string.Concat(str2, AdapterContainer.GetCode(sYBeginDate));
							}
							else
							{
								str2 = string.Concat(str2, (sYBeginDate.Year * 100 + sYBeginDate.Month).ToString());
							}
						}
						m_ParserDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680568365)].Value = str2;
						break;
					}
				}
				// After the grid update the entry from CheckAttribute gets the same flag and is
				// passed to DisableAttribute, so that copy matches the change made in the list.
				ConfigurationMapperResolver configurationMapperResolver = InterceptorPrototype.CheckAttribute(item);
				configurationMapperResolver.factoryPrototype = true;
				InterceptorPrototype.DisableAttribute(configurationMapperResolver);
			}
		}

		/// <summary>
		/// Opens the selected entry of m_ParserDescriptor with the same rules as PatchSerializer:
		/// token 0 opens a TaskManagerAdapter on a copy, any other value opens a BaseMappingMapper.
		/// </summary>
		private void PushSerializer(object info, EventArgs visitor)
		{
			if (m_ParserDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			Cursor = Cursors.WaitCursor;
			int num = 0;
			string item = (string)m_ParserDescriptor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63223318)].Value;
			int num1 = 0;
			while (num1 < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num1].iteratorPrototype != item)
				{
					num1++;
				}
				else
				{
					num = num1;
					break;
				}
			}
			if (InterceptorPrototype._CollectionPrototype[num].m_TokenPrototype == 0)
			{
				TaskManagerAdapter taskManagerAdapter = new TaskManagerAdapter();
				taskManagerAdapter.m_ConnectionDescriptor = InterceptorPrototype.RevertAttribute(InterceptorPrototype._CollectionPrototype[num]);
				taskManagerAdapter._ExceptionDescriptor = false;
				taskManagerAdapter.Show(this);
			}
			else
			{
				ConfigurationMapperResolver configurationMapperResolver = InterceptorPrototype.CheckAttribute(item);
				BaseMappingMapper baseMappingMapper = new BaseMappingMapper();
				baseMappingMapper._StatusStub = configurationMapperResolver;
				baseMappingMapper.Show(this);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Deletes the selected entry of m_ParserDescriptor after one OK/Cancel prompt, removing
		/// its file, list element and grid row in that order.
		/// </summary>
		private void VerifySerializer(object param, EventArgs cust)
		{
			if (m_ParserDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			if (MessageBox.Show(PublisherConsumer.CollectWrapper(355292865 ^ 355324871), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}
			int num = 0;
			string item = (string)m_ParserDescriptor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-384376539 ^ -384408861)].Value;
			int num1 = 0;
			while (num1 < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num1].iteratorPrototype != item)
				{
					num1++;
				}
				else
				{
					num = num1;
					break;
				}
			}
			// Builds the same folder, key and suffix path as ConnectSerializer.
			string str = string.Concat(new string[] { AdapterContainer._BroadcasterContainer, InterceptorPrototype._CollectionPrototype[num].iteratorPrototype.ToString(), PublisherConsumer.CollectWrapper(-696088460 ^ -696118816) });
			File.Delete(str);
			InterceptorPrototype._CollectionPrototype.RemoveAt(num);
			m_ParserDescriptor.Rows.RemoveAt(m_ParserDescriptor.SelectedRows[0].Index);
		}

		/// <summary>
		/// Deletes every entry of m_ParserDescriptor after two prompts, walking the list backwards
		/// and keeping the entries with factoryPrototype false.
		/// </summary>
		private void DestroySerializer(object res, EventArgs pol)
		{
			if (m_ParserDescriptor.Rows.Count <= 0)
			{
				return;
			}
			if (MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089864635), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}
			if (MessageBox.Show(PublisherConsumer.CollectWrapper(833909565 ^ 833943047), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}
			for (int i = InterceptorPrototype._CollectionPrototype.Count - 1; i >= 0; i--)
			{
				if (!InterceptorPrototype._CollectionPrototype[i].factoryPrototype)
				{
					continue;
				}
				string str = string.Concat(AdapterContainer._BroadcasterContainer, InterceptorPrototype._CollectionPrototype[i].iteratorPrototype.ToString(), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100126591));
				File.Delete(str);
				InterceptorPrototype._CollectionPrototype.RemoveAt(i);
			}
			m_ParserDescriptor.Rows.Clear();
		}

		/// <summary>
		/// Like ResetSerializer but for m_ParserDescriptor, and it keeps recordPrototype; only the
		/// key and token are cleared on the copy before the editor opens.
		/// </summary>
		private void QuerySerializer(object value, EventArgs caller)
		{
			if (m_ParserDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			int num = -1;
			string item = (string)m_ParserDescriptor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-929956908 ^ -929990638)].Value;
			int num1 = 0;
			while (num1 < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num1].iteratorPrototype != item)
				{
					num1++;
				}
				else
				{
					num = num1;
					break;
				}
			}
			// -1 means no list element has the selected key, so no editor is opened.
			if (num == -1)
			{
				return;
			}
			ConfigurationMapperResolver configurationMapperResolver = InterceptorPrototype.RevertAttribute(InterceptorPrototype._CollectionPrototype[num]);
			configurationMapperResolver.m_TokenPrototype = 0;
			configurationMapperResolver.iteratorPrototype = "";
			TaskManagerAdapter taskManagerAdapter = new TaskManagerAdapter();
			taskManagerAdapter.m_ConnectionDescriptor = configurationMapperResolver;
			taskManagerAdapter._ExceptionDescriptor = true;
			taskManagerAdapter.Show(this);
		}

		/// <summary>
		/// Moves the selected row from m_ParserDescriptor back to _MerchantDescriptor, the reverse
		/// of CompareSerializer: factoryPrototype becomes false in the list, the row is rebuilt in
		/// the other grid and the CheckAttribute entry goes to DisableAttribute.
		/// </summary>
		private void ConcatSerializer(object item, EventArgs visitor)
		{
			if (m_ParserDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			for (int i = m_ParserDescriptor.SelectedRows.Count - 1; i >= 0; i--)
			{
				string item1 = (string)m_ParserDescriptor.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117762269)].Value;
				for (int j = 0; j < InterceptorPrototype._CollectionPrototype.Count; j++)
				{
					if (InterceptorPrototype._CollectionPrototype[j].iteratorPrototype == item1)
					{
						ConfigurationMapperResolver configurationMapperResolver = InterceptorPrototype._CollectionPrototype[j];
						configurationMapperResolver.factoryPrototype = false;
						InterceptorPrototype._CollectionPrototype[j] = configurationMapperResolver;
						break;
					}
				}
				// The key was read above, before the row is removed and its cells are gone.
				m_ParserDescriptor.Rows.RemoveAt(m_ParserDescriptor.SelectedRows[i].Index);
				for (int k = 0; k < InterceptorPrototype._CollectionPrototype.Count; k++)
				{
					if (InterceptorPrototype._CollectionPrototype[k].iteratorPrototype == item1)
					{
						// The rebuilt row is appended at the bottom of _MerchantDescriptor, using
						// the same cell rules as SearchSerializer.
						int num = _MerchantDescriptor.Rows.Add(1);
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093542271)].Value = InterceptorPrototype._CollectionPrototype[k].iteratorPrototype;
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(185934115 ^ 185926849)].Value = InterceptorPrototype._CollectionPrototype[k].recordPrototype;
						if (InterceptorPrototype._CollectionPrototype[k].m_TokenPrototype == 0)
						{
							if (InterceptorPrototype._CollectionPrototype[k]._DecoratorPrototype == 0)
							{
								_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956237514)].Value = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297046330);
							}
							else if (InterceptorPrototype._CollectionPrototype[k]._DecoratorPrototype == 1)
							{
								_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-662181988 ^ -662191510)].Value = PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400724537);
							}
							else
							{
								_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(651230404 ^ 651221298)].Value = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372887368);
							}
						}
						if (InterceptorPrototype._CollectionPrototype[k].m_TokenPrototype == 2)
						{
							_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(1424833727 ^ 1424824649)].Value = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265178312);
						}
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28975546)].Value = string.Concat(Math.Round((double)(InterceptorPrototype._CollectionPrototype[k].parameterPrototype / 1024f / 1024f), 3).ToString(), PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183032252));
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468781142)].Value = string.Concat(AdapterContainer.SearchCode(InterceptorPrototype._CollectionPrototype[k].m_DefinitionPrototype), PublisherConsumer.CollectWrapper(-1327211176 ^ -1327211050), AdapterContainer.IncludeCode(InterceptorPrototype._CollectionPrototype[k].m_DefinitionPrototype));
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12502838)].Value = InterceptorPrototype._CollectionPrototype[k]._EventPrototype.Count.ToString();
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290557980)].Value = ((InterceptorPrototype._CollectionPrototype[k]._TokenizerPrototype == 0 ? PublisherConsumer.CollectWrapper(680025811 ^ 680032257) : PublisherConsumer.CollectWrapper(~578237711 ^ -578229194)));
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(508907435 ^ 508914037)].Value = string.Concat(InterceptorPrototype._CollectionPrototype[k]._IndexerPrototype / 10000d, PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640453740));
						List<string> strs = new List<string>();
						DateTime sYEndDate = mdlRunFormula2.SYEndDate;
						DateTime sYBeginDate = mdlRunFormula2.SYBeginDate;
						for (int l = 0; l < InterceptorPrototype._CollectionPrototype[k]._EventPrototype.Count; l++)
						{
							for (int m = 0; m < InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype.Count; m++)
							{
								if (sYEndDate > InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m]._WatcherError)
								{
									sYEndDate = InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m]._WatcherError;
								}
								if (sYBeginDate < InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m].roleError)
								{
									sYBeginDate = InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m].roleError;
								}
								int n = 0;
								while (n < strs.Count)
								{
									if (InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m].m_PredicateError != strs[n])
									{
										n++;
									}
									else
									{
										break;
									}
								}
								if (n >= strs.Count)
								{
									strs.Add(InterceptorPrototype._CollectionPrototype[k]._EventPrototype[l]._SpecificationPrototype[m].m_PredicateError);
								}
							}
						}
						string str = "";
						if (strs.Count == 1)
						{
							str = strs[0];
						}
						else if (strs.Count > 2)
						{
							str = string.Concat(strs[0], PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265178618), strs.Count.ToString(), PublisherConsumer.CollectWrapper(-28374064 ^ -28365606));
						}
						else if (strs.Count == 2)
						{
							str = string.Concat(strs[0], PublisherConsumer.CollectWrapper(654081944 ^ 654080708), strs[1]);
						}
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(604242820 ^ 604251284)].Value = str;
						string str1 = "";
						if (sYEndDate.Month == 1 && sYEndDate.Day == 1)
						{
							str1 = sYEndDate.Year.ToString();
						}
						else if (sYEndDate.Day != 1)
						{
							str1 = AdapterContainer.GetCode(sYEndDate);
						}
						else
						{
							str1 = (sYEndDate.Year * 100 + sYEndDate.Month).ToString();
						}
						str1 = string.Concat(str1, PublisherConsumer.CollectWrapper(-1360532851 ^ -1360531853));
						if (sYBeginDate.Month == 12 && sYBeginDate.Day == 31)
						{
							str1 = string.Concat(str1, sYBeginDate.Year.ToString());
						}
						else
						{
							int day = sYBeginDate.Day;
							DateTime dateTime = sYBeginDate.AddDays((double)(1 - sYBeginDate.Day));
							dateTime = dateTime.AddMonths(1);
							dateTime = dateTime.AddDays(-1);
							if (day != dateTime.Day)
							{
								str1 = string.Concat(str1, AdapterContainer.GetCode(sYBeginDate));
							}
							else
							{
								str1 = string.Concat(str1, (sYBeginDate.Year * 100 + sYBeginDate.Month).ToString());
							}
						}
						_MerchantDescriptor.Rows[num].Cells[PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595972406)].Value = str1;
						break;
					}
				}
				// Keeps the CheckAttribute entry in step with the flag just cleared in the list.
				ConfigurationMapperResolver configurationMapperResolver1 = InterceptorPrototype.CheckAttribute(item1);
				configurationMapperResolver1.factoryPrototype = false;
				InterceptorPrototype.DisableAttribute(configurationMapperResolver1);
			}
		}

		/// <summary>
		/// Click adapters for the buttons: each forwards to the matching menu action with null
		/// arguments, which the targets ignore because they read only the grid selection.
		/// </summary>
		private void PrintSerializer(object i, EventArgs vis)
		{
			InterruptSerializer(null, null);
		}

		private void CloneSerializer(object task, EventArgs pred)
		{
			PatchSerializer(null, null);
		}

		private void RestartSerializer(object asset, EventArgs cont)
		{
			IncludeSerializer(null, null);
		}

		private void InsertSerializer(object item, EventArgs reg)
		{
			ResetSerializer(null, null);
		}

		private void RegisterSerializer(object key, EventArgs reg)
		{
			CompareSerializer(null, null);
		}

		private void ReadSerializer(object i, EventArgs token)
		{
			ConnectSerializer(null, null);
		}

		private void PostSerializer(object first, EventArgs connection)
		{
			ValidateSerializer(null, null);
		}

		private void PrepareSerializer(object item, EventArgs counter)
		{
			PushSerializer(null, null);
		}

		private void InstantiateSerializer(object info, EventArgs result)
		{
			QuerySerializer(null, null);
		}

		private void AddSerializer(object config, EventArgs b)
		{
			ConcatSerializer(null, null);
		}

		private void SetSerializer(object value, EventArgs counter)
		{
			VerifySerializer(null, null);
		}

		private void CreateSerializer(object param, EventArgs cont)
		{
			DestroySerializer(null, null);
		}

		/// <summary>
		/// Runs when _RefDescriptor completes. It finds the first list entry with
		/// _DecoratorPrototype 1, selects its row and restarts it through the method recorded in
		/// m_InitializerPrototype, then returns. So each completion resumes at most one queued
		/// entry.
		/// </summary>
		private void SortSerializer(object last, RunWorkerCompletedEventArgs pred)
		{
			for (int i = 0; i < InterceptorPrototype._CollectionPrototype.Count; i++)
			{
				// Only queued entries count; list order decides which one is resumed first.
				if (InterceptorPrototype._CollectionPrototype[i]._DecoratorPrototype == 1)
				{
					for (int j = 0; j < _MerchantDescriptor.Rows.Count; j++)
					{
						if ((string)_MerchantDescriptor.Rows[j].Cells[PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510951071)].Value == InterceptorPrototype._CollectionPrototype[i].iteratorPrototype)
						{
							// Selecting the row is required because IncludeSerializer and
							// ListSerializer read SelectedRows[0] instead of taking an argument.
							_MerchantDescriptor.Rows[j].Selected = true;
							// Initializer 1 was set by ListSerializer and any other value by
							// IncludeSerializer, so the entry returns to the window it was queued
							// for.
							if (InterceptorPrototype._CollectionPrototype[i].m_InitializerPrototype != 1)
							{
								IncludeSerializer(null, null);
							}
							else
							{
								ListSerializer(null, null);
							}
						}
					}
					// Returning here leaves any further queued entries for a later completion.
					return;
				}
			}
		}

		/// <summary>
		/// Double-click handler for m_ParserDescriptor; a header double-click, with row index -1,
		/// is ignored.
		/// </summary>
		private void CalculateSerializer(object def, DataGridViewCellEventArgs cfg)
		{
			if (cfg.RowIndex < 0)
			{
				return;
			}
			PushSerializer(null, null);
		}

		/// <summary>
		/// Counterpart of IncludeSerializer that runs the selected entry through the
		/// AttributeInterpreterPool window. It sets m_InitializerPrototype 1 so SortSerializer
		/// resumes a queued entry here and not in IncludeSerializer.
		/// </summary>
		private void ListSerializer(object item, EventArgs pol)
		{
			if (_MerchantDescriptor.SelectedRows.Count <= 0)
			{
				return;
			}
			int num = 0;
			string item1 = (string)_MerchantDescriptor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842638646)].Value;
			int num1 = 0;
			while (num1 < InterceptorPrototype._CollectionPrototype.Count)
			{
				if (InterceptorPrototype._CollectionPrototype[num1].iteratorPrototype != item1)
				{
					num1++;
				}
				else
				{
					num = num1;
					break;
				}
			}
			// A visible window means a run is in progress; the entry is then only queued with
			// decorator 1 below.
			if (!AttributeInterpreterPool.WriteParam().Visible)
			{
				ConfigurationMapperResolver item2 = InterceptorPrototype._CollectionPrototype[num];
				item2._DecoratorPrototype = 2;
				item2.m_InitializerPrototype = 1;
				InterceptorPrototype._CollectionPrototype[num] = item2;
				TestSerializer(InterceptorPrototype._CollectionPrototype[num]);
				ConfigurationMapperResolver configurationMapperResolver = InterceptorPrototype.RevertAttribute(InterceptorPrototype._CollectionPrototype[num]);
				Cursor = Cursors.WaitCursor;
				// A nonempty RateAttribute result is shown in the blocking TestsContext dialog
				// before the window opens, as in IncludeSerializer.
				List<ServerContextWorker> serverContextWorkers = InterceptorPrototype.RateAttribute(configurationMapperResolver);
				if (serverContextWorkers.Count > 0)
				{
					Cursor = Cursors.Default;
					TestsContext.ReflectBridge().interceptorContext = serverContextWorkers;
					TestsContext.ReflectBridge().ShowDialog();
				}
				Cursor = Cursors.Default;
				AttributeInterpreterPool.WriteParam().connectionSerializer = configurationMapperResolver;
				AttributeInterpreterPool.WriteParam().Show(this);
				return;
			}
			// Queue branch: decorator 1 with initializer 1 makes SortSerializer call this method
			// for the entry later.
			ConfigurationMapperResolver configurationMapperResolver1 = InterceptorPrototype._CollectionPrototype[num];
			configurationMapperResolver1._DecoratorPrototype = 1;
			configurationMapperResolver1.m_InitializerPrototype = 1;
			InterceptorPrototype._CollectionPrototype[num] = configurationMapperResolver1;
			TestSerializer(InterceptorPrototype._CollectionPrototype[num]);
		}

		private void ChangeSerializer(object reference, EventArgs result)
		{
			ListSerializer(null, null);
		}

		/// <summary>
		/// Empty DoWork handler; the worker's only effect is the completion event that triggers
		/// SortSerializer.
		/// </summary>
		private void StopSerializer(object i, DoWorkEventArgs map)
		{
		}

		/// <summary>
		/// Disposes the component container, and with it the context menus, only on explicit
		/// disposal, then lets Form dispose its controls.
		/// </summary>
		protected override void Dispose(bool isinit)
		{
			if (isinit && _RepositoryDescriptor != null)
			{
				_RepositoryDescriptor.Dispose();
			}
			base.Dispose(isinit);
		}

		/// <summary>
		/// Builds all controls: a tab control with two pages, each holding a read-only grid with
		/// ten named columns, a right-docked button panel and a context menu. It also wires every
		/// click, double-click, worker and form event to the handlers above.
		/// </summary>
		private void OrderSerializer()
		{
			_RepositoryDescriptor = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			// Used at the end only to load the form icon from the form's resources.
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PageMapperResolver));
			clientDescriptor = new ContextMenuStrip(_RepositoryDescriptor);
			m_ProcessorDescriptor = new ToolStripMenuItem();
			stateDescriptor = new ToolStripMenuItem();
			strategyDescriptor = new ToolStripMenuItem();
			_ExpressionDescriptor = new ToolStripMenuItem();
			tagDescriptor = new ToolStripMenuItem();
			m_ContainerDescriptor = new ToolStripMenuItem();
			_ClassDescriptor = new ToolStripMenuItem();
			algoDescriptor = new ToolStripMenuItem();
			templateDescriptor = new ContextMenuStrip(_RepositoryDescriptor);
			attributeDescriptor = new ToolStripMenuItem();
			m_IdentifierDescriptor = new ToolStripMenuItem();
			dicDescriptor = new ToolStripMenuItem();
			valueDescriptor = new ToolStripMenuItem();
			_WrapperDescriptor = new ToolStripMenuItem();
			_RefDescriptor = new BackgroundWorker();
			m_CodeDescriptor = new StatusList();
			errorDescriptor = new TabPage();
			_MerchantDescriptor = new PrototypeInterpreterPool();
			_ItemDescriptor = new DataGridViewTextBoxColumn();
			utilsDescriptor = new DataGridViewTextBoxColumn();
			creatorDescriptor = new DataGridViewTextBoxColumn();
			iteratorDescriptor = new DataGridViewTextBoxColumn();
			_TokenDescriptor = new DataGridViewTextBoxColumn();
			decoratorDescriptor = new DataGridViewTextBoxColumn();
			_InitializerDescriptor = new DataGridViewTextBoxColumn();
			_PrinterDescriptor = new DataGridViewTextBoxColumn();
			_FactoryDescriptor = new DataGridViewTextBoxColumn();
			recordDescriptor = new DataGridViewTextBoxColumn();
			m_TaskDescriptor = new Panel();
			m_BaseDescriptor = new Button();
			m_ConsumerDescriptor = new Button();
			rulesDescriptor = new Button();
			_CandidateDescriptor = new Button();
			m_SetterDescriptor = new Button();
			_PredicateDescriptor = new Button();
			m_SystemDescriptor = new Button();
			_WatcherDescriptor = new Button();
			prototypeDescriptor = new TabPage();
			m_ParserDescriptor = new PrototypeInterpreterPool();
			_DefinitionDescriptor = new DataGridViewTextBoxColumn();
			_ParameterDescriptor = new DataGridViewTextBoxColumn();
			m_EventDescriptor = new DataGridViewTextBoxColumn();
			indexerDescriptor = new DataGridViewTextBoxColumn();
			_TokenizerDescriptor = new DataGridViewTextBoxColumn();
			globalDescriptor = new DataGridViewTextBoxColumn();
			_ObjectDescriptor = new DataGridViewTextBoxColumn();
			m_SchemaDescriptor = new DataGridViewTextBoxColumn();
			policyDescriptor = new DataGridViewTextBoxColumn();
			testsDescriptor = new DataGridViewTextBoxColumn();
			roleDescriptor = new Panel();
			threadDescriptor = new Button();
			publisherDescriptor = new Button();
			m_ConfigDescriptor = new Button();
			valDescriptor = new Button();
			_StructDescriptor = new Button();
			// Layout and grid initialisation are suspended so the many property changes below do
			// not trigger a layout pass each; they are resumed at the end in the same set.
			clientDescriptor.SuspendLayout();
			templateDescriptor.SuspendLayout();
			m_CodeDescriptor.SuspendLayout();
			errorDescriptor.SuspendLayout();
			((ISupportInitialize)_MerchantDescriptor).BeginInit();
			m_TaskDescriptor.SuspendLayout();
			prototypeDescriptor.SuspendLayout();
			((ISupportInitialize)m_ParserDescriptor).BeginInit();
			roleDescriptor.SuspendLayout();
			SuspendLayout();
			clientDescriptor.BackColor = Color.Black;
			clientDescriptor.ImageScalingSize = new Size(20, 20);
			// Eight menu items for _MerchantDescriptor; their order here is the order shown in the
			// menu.
			clientDescriptor.Items.AddRange(new ToolStripItem[] { m_ProcessorDescriptor, stateDescriptor, strategyDescriptor, _ExpressionDescriptor, tagDescriptor, m_ContainerDescriptor, _ClassDescriptor, algoDescriptor });
			clientDescriptor.Name = PublisherConsumer.CollectWrapper(651230404 ^ 651223342);
			clientDescriptor.RenderMode = ToolStripRenderMode.System;
			clientDescriptor.Size = new Size(154, 196);
			m_ProcessorDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			m_ProcessorDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178955586);
			m_ProcessorDescriptor.Size = new Size(153, 24);
			m_ProcessorDescriptor.Text = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826507206);
			m_ProcessorDescriptor.Click += new EventHandler(InterruptSerializer);
			// This bold item runs PatchSerializer, the same action as double-clicking a row, which
			// marks it as the default action.
			stateDescriptor.Font = new Font(PublisherConsumer.CollectWrapper(-1747715642 ^ -1747715706), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			stateDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			stateDescriptor.Name = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327179568);
			stateDescriptor.Size = new Size(153, 24);
			stateDescriptor.Text = PublisherConsumer.CollectWrapper(508907435 ^ 508938803);
			stateDescriptor.Click += new EventHandler(PatchSerializer);
			strategyDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			strategyDescriptor.Name = PublisherConsumer.CollectWrapper(1538621723 ^ 1538589875);
			strategyDescriptor.Size = new Size(153, 24);
			strategyDescriptor.Text = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360563409);
			strategyDescriptor.Click += new EventHandler(ListSerializer);
			_ExpressionDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			_ExpressionDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169800360);
			_ExpressionDescriptor.Size = new Size(153, 24);
			_ExpressionDescriptor.Text = PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400698855);
			_ExpressionDescriptor.Click += new EventHandler(IncludeSerializer);
			tagDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			tagDescriptor.Name = PublisherConsumer.CollectWrapper(~1552958181 ^ -1552992036);
			tagDescriptor.Size = new Size(153, 24);
			tagDescriptor.Text = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159163640);
			tagDescriptor.Click += new EventHandler(ConnectSerializer);
			m_ContainerDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			m_ContainerDescriptor.Name = PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63221764);
			m_ContainerDescriptor.Size = new Size(153, 24);
			m_ContainerDescriptor.Text = PublisherConsumer.CollectWrapper(1424833727 ^ 1424865623);
			m_ContainerDescriptor.Click += new EventHandler(ValidateSerializer);
			_ClassDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			_ClassDescriptor.Name = PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842637000);
			_ClassDescriptor.Size = new Size(153, 24);
			_ClassDescriptor.Text = PublisherConsumer.CollectWrapper(692693301 ^ 692696949);
			_ClassDescriptor.Click += new EventHandler(ResetSerializer);
			algoDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			algoDescriptor.Name = PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956278468);
			algoDescriptor.Size = new Size(153, 24);
			algoDescriptor.Text = PublisherConsumer.CollectWrapper(95868000 ^ 95834734);
			algoDescriptor.Click += new EventHandler(CompareSerializer);
			templateDescriptor.BackColor = Color.Black;
			templateDescriptor.ImageScalingSize = new Size(20, 20);
			templateDescriptor.Items.AddRange(new ToolStripItem[] { attributeDescriptor, m_IdentifierDescriptor, dicDescriptor, valueDescriptor, _WrapperDescriptor });
			templateDescriptor.Name = PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685919670);
			templateDescriptor.RenderMode = ToolStripRenderMode.System;
			templateDescriptor.Size = new Size(139, 124);
			// The bold item of the second menu runs PushSerializer, matching the double-click
			// action of m_ParserDescriptor.
			attributeDescriptor.Font = new Font(PublisherConsumer.CollectWrapper(-790105775 ^ -790105839), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			attributeDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			attributeDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819929563);
			attributeDescriptor.Size = new Size(138, 24);
			attributeDescriptor.Text = PublisherConsumer.CollectWrapper(-751595732 ^ -751629644);
			attributeDescriptor.Click += new EventHandler(PushSerializer);
			m_IdentifierDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			m_IdentifierDescriptor.Name = PublisherConsumer.CollectWrapper(439760775 ^ 439792055);
			m_IdentifierDescriptor.Size = new Size(138, 24);
			m_IdentifierDescriptor.Text = PublisherConsumer.CollectWrapper(1778028235 ^ 1778032111);
			m_IdentifierDescriptor.Click += new EventHandler(VerifySerializer);
			dicDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			dicDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100027760);
			dicDescriptor.Size = new Size(138, 24);
			dicDescriptor.Text = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898493883);
			dicDescriptor.Click += new EventHandler(DestroySerializer);
			valueDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			valueDescriptor.Name = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986958061);
			valueDescriptor.Size = new Size(138, 24);
			valueDescriptor.Text = PublisherConsumer.CollectWrapper(~1552958181 ^ -1552964774);
			valueDescriptor.Click += new EventHandler(QuerySerializer);
			_WrapperDescriptor.ForeColor = Color.FromArgb(224, 224, 224);
			_WrapperDescriptor.Name = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251770624);
			_WrapperDescriptor.Size = new Size(138, 24);
			_WrapperDescriptor.Text = PublisherConsumer.CollectWrapper(~1552958181 ^ -1552991336);
			_WrapperDescriptor.Click += new EventHandler(ConcatSerializer);
			// Connects the worker: an empty DoWork and a completion handler that resumes queued
			// entries.
			_RefDescriptor.DoWork += new DoWorkEventHandler(StopSerializer);
			_RefDescriptor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SortSerializer);
			// m_CodeDescriptor hosts the two tab pages and fills the form; the two wrapper calls
			// set its colours.
			m_CodeDescriptor.CalcWrapper(Color.Black);
			m_CodeDescriptor.Controls.Add(errorDescriptor);
			m_CodeDescriptor.Controls.Add(prototypeDescriptor);
			m_CodeDescriptor.Dock = DockStyle.Fill;
			m_CodeDescriptor.GridColor = Color.Gray;
			m_CodeDescriptor.Location = new Point(4, 4);
			m_CodeDescriptor.Margin = new System.Windows.Forms.Padding(2);
			m_CodeDescriptor.Name = PublisherConsumer.CollectWrapper(~578237711 ^ -578246946);
			m_CodeDescriptor.PatchWrapper(Color.FromArgb(64, 64, 64));
			m_CodeDescriptor.SelectedIndex = 0;
			m_CodeDescriptor.Size = new Size(934, 425);
			m_CodeDescriptor.TabIndex = 15;
			m_CodeDescriptor.ResetWrapper(Color.Silver);
			errorDescriptor.BackColor = Color.Black;
			// The grid is added before the panel; docking is laid out from the end of the Controls
			// collection, so the Right-docked panel takes its strip first and the Fill grid gets
			// the rest.
			errorDescriptor.Controls.Add(_MerchantDescriptor);
			errorDescriptor.Controls.Add(m_TaskDescriptor);
			errorDescriptor.Location = new Point(4, 26);
			errorDescriptor.Margin = new System.Windows.Forms.Padding(2);
			errorDescriptor.Name = PublisherConsumer.CollectWrapper(-28374064 ^ -28350628);
			errorDescriptor.Padding = new System.Windows.Forms.Padding(2);
			errorDescriptor.Size = new Size(926, 395);
			errorDescriptor.TabIndex = 0;
			errorDescriptor.Text = PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48968389);
			_MerchantDescriptor.AllowUserToAddRows = false;
			_MerchantDescriptor.AllowUserToDeleteRows = false;
			_MerchantDescriptor.AllowUserToOrderColumns = true;
			_MerchantDescriptor.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = Color.FromArgb(224, 224, 224);
			_MerchantDescriptor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			// Initial sizing mode; SearchSerializer turns it off while filling and sets it back to
			// AllCells afterwards.
			_MerchantDescriptor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			_MerchantDescriptor.BackgroundColor = Color.Black;
			_MerchantDescriptor.BorderStyle = BorderStyle.Fixed3D;
			_MerchantDescriptor.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle1.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12510324), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle1.ForeColor = Color.Silver;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			_MerchantDescriptor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			_MerchantDescriptor.ColumnHeadersHeight = 30;
			_MerchantDescriptor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Ten columns whose Name values are the keys used by every Cells[...] lookup above, so
			// renaming a column breaks those lookups.
			_MerchantDescriptor.Columns.AddRange(new DataGridViewColumn[] { _ItemDescriptor, utilsDescriptor, creatorDescriptor, iteratorDescriptor, _TokenDescriptor, decoratorDescriptor, _InitializerDescriptor, _PrinterDescriptor, _FactoryDescriptor, recordDescriptor });
			// The right-click menu for this grid is clientDescriptor, whose items call the
			// _MerchantDescriptor handlers.
			_MerchantDescriptor.ContextMenuStrip = clientDescriptor;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle2.Font = new Font(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722907), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = Color.Silver;
			dataGridViewCellStyle2.SelectionBackColor = Color.SteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			_MerchantDescriptor.DefaultCellStyle = dataGridViewCellStyle2;
			_MerchantDescriptor.Dock = DockStyle.Fill;
			_MerchantDescriptor.EnableHeadersVisualStyles = false;
			_MerchantDescriptor.GridColor = Color.Gray;
			_MerchantDescriptor.Location = new Point(2, 2);
			// Single selection keeps SelectedRows at no more than one row, which the handlers that
			// read SelectedRows[0] rely on.
			_MerchantDescriptor.MultiSelect = false;
			_MerchantDescriptor.Name = PublisherConsumer.CollectWrapper(282535672 ^ 282526006);
			// Users cannot edit cells; all content comes from the code that builds rows from the
			// list.
			_MerchantDescriptor.ReadOnly = true;
			_MerchantDescriptor.RowHeadersVisible = false;
			_MerchantDescriptor.RowHeadersWidth = 45;
			_MerchantDescriptor.RowTemplate.DefaultCellStyle.BackColor = Color.Black;
			_MerchantDescriptor.RowTemplate.DefaultCellStyle.ForeColor = Color.Silver;
			_MerchantDescriptor.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DarkBlue;
			_MerchantDescriptor.RowTemplate.Height = 28;
			// Full-row selection makes a click on any cell select its row, so SelectedRows is
			// filled without row headers, which are hidden.
			_MerchantDescriptor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			_MerchantDescriptor.Size = new Size(845, 391);
			_MerchantDescriptor.TabIndex = 13;
			// Double-clicking a row opens it through LoginSerializer.
			_MerchantDescriptor.CellDoubleClick += new DataGridViewCellEventHandler(LoginSerializer);
			_ItemDescriptor.HeaderText = PublisherConsumer.CollectWrapper(910192922 ^ 910192602);
			_ItemDescriptor.MinimumWidth = 6;
			_ItemDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182179642);
			_ItemDescriptor.ReadOnly = true;
			_ItemDescriptor.Width = 50;
			utilsDescriptor.HeaderText = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159158308);
			utilsDescriptor.MinimumWidth = 6;
			utilsDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773363869);
			utilsDescriptor.ReadOnly = true;
			utilsDescriptor.Width = 87;
			creatorDescriptor.HeaderText = PublisherConsumer.CollectWrapper(-28374064 ^ -28367914);
			creatorDescriptor.MinimumWidth = 6;
			creatorDescriptor.Name = PublisherConsumer.CollectWrapper(-218733230 ^ -218741912);
			creatorDescriptor.ReadOnly = true;
			creatorDescriptor.Width = 60;
			iteratorDescriptor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088804388);
			iteratorDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600217747);
			iteratorDescriptor.ReadOnly = true;
			iteratorDescriptor.Width = 71;
			_TokenDescriptor.HeaderText = PublisherConsumer.CollectWrapper(1514014283 ^ 1514024555);
			_TokenDescriptor.Name = PublisherConsumer.CollectWrapper(833909565 ^ 833901973);
			_TokenDescriptor.ReadOnly = true;
			_TokenDescriptor.Width = 60;
			decoratorDescriptor.HeaderText = PublisherConsumer.CollectWrapper(~578237711 ^ -578231588);
			decoratorDescriptor.Name = PublisherConsumer.CollectWrapper(692693301 ^ 692686827);
			decoratorDescriptor.ReadOnly = true;
			decoratorDescriptor.Width = 60;
			_InitializerDescriptor.HeaderText = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663206507);
			_InitializerDescriptor.Name = PublisherConsumer.CollectWrapper(-383933750 ^ -383941158);
			_InitializerDescriptor.ReadOnly = true;
			_InitializerDescriptor.Width = 50;
			_PrinterDescriptor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819957637);
			_PrinterDescriptor.Name = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443819973);
			_PrinterDescriptor.ReadOnly = true;
			_PrinterDescriptor.Width = 50;
			_FactoryDescriptor.HeaderText = PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771781560);
			_FactoryDescriptor.MinimumWidth = 6;
			_FactoryDescriptor.Name = PublisherConsumer.CollectWrapper(2009429965 ^ 2009420347);
			_FactoryDescriptor.ReadOnly = true;
			_FactoryDescriptor.Width = 50;
			// The last column fills the width left by the others.
			recordDescriptor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			recordDescriptor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932593402);
			recordDescriptor.MinimumWidth = 6;
			recordDescriptor.Name = PublisherConsumer.CollectWrapper(~-58467288 ^ 58459701);
			recordDescriptor.ReadOnly = true;
			// Eight buttons that add a new entry, open, restart, copy, move to the other grid,
			// delete, delete all, or run through the second window, each through a small adapter
			// handler.
			m_TaskDescriptor.Controls.Add(m_BaseDescriptor);
			m_TaskDescriptor.Controls.Add(m_ConsumerDescriptor);
			m_TaskDescriptor.Controls.Add(rulesDescriptor);
			m_TaskDescriptor.Controls.Add(_CandidateDescriptor);
			m_TaskDescriptor.Controls.Add(m_SetterDescriptor);
			m_TaskDescriptor.Controls.Add(_PredicateDescriptor);
			m_TaskDescriptor.Controls.Add(m_SystemDescriptor);
			m_TaskDescriptor.Controls.Add(_WatcherDescriptor);
			m_TaskDescriptor.Dock = DockStyle.Right;
			m_TaskDescriptor.Location = new Point(847, 2);
			m_TaskDescriptor.Margin = new System.Windows.Forms.Padding(2);
			m_TaskDescriptor.Name = PublisherConsumer.CollectWrapper(~217886587 ^ -217877742);
			m_TaskDescriptor.Size = new Size(77, 391);
			m_TaskDescriptor.TabIndex = 17;
			m_BaseDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			m_BaseDescriptor.FlatStyle = FlatStyle.Flat;
			m_BaseDescriptor.ForeColor = Color.Silver;
			m_BaseDescriptor.Location = new Point(9, 235);
			m_BaseDescriptor.Margin = new System.Windows.Forms.Padding(2);
			m_BaseDescriptor.Name = PublisherConsumer.CollectWrapper(-751595732 ^ -751630324);
			m_BaseDescriptor.Size = new Size(61, 40);
			m_BaseDescriptor.TabIndex = 7;
			m_BaseDescriptor.Text = PublisherConsumer.CollectWrapper(~-308220313 ^ 308250690);
			m_BaseDescriptor.UseVisualStyleBackColor = false;
			m_BaseDescriptor.Click += new EventHandler(ChangeSerializer);
			m_ConsumerDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			m_ConsumerDescriptor.FlatStyle = FlatStyle.Flat;
			m_ConsumerDescriptor.ForeColor = Color.Silver;
			m_ConsumerDescriptor.Location = new Point(9, 123);
			m_ConsumerDescriptor.Margin = new System.Windows.Forms.Padding(2);
			m_ConsumerDescriptor.Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696119604);
			m_ConsumerDescriptor.Size = new Size(61, 26);
			m_ConsumerDescriptor.TabIndex = 6;
			m_ConsumerDescriptor.Text = PublisherConsumer.CollectWrapper(-790105775 ^ -790136959);
			m_ConsumerDescriptor.UseVisualStyleBackColor = false;
			m_ConsumerDescriptor.Click += new EventHandler(RegisterSerializer);
			rulesDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			rulesDescriptor.FlatStyle = FlatStyle.Flat;
			rulesDescriptor.ForeColor = Color.Silver;
			rulesDescriptor.Location = new Point(9, 92);
			rulesDescriptor.Margin = new System.Windows.Forms.Padding(2);
			rulesDescriptor.Name = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327178880);
			rulesDescriptor.Size = new Size(61, 26);
			rulesDescriptor.TabIndex = 5;
			rulesDescriptor.Text = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477000166);
			rulesDescriptor.UseVisualStyleBackColor = false;
			rulesDescriptor.Click += new EventHandler(InsertSerializer);
			_CandidateDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			_CandidateDescriptor.FlatStyle = FlatStyle.Flat;
			_CandidateDescriptor.ForeColor = Color.Silver;
			_CandidateDescriptor.Location = new Point(9, 184);
			_CandidateDescriptor.Margin = new System.Windows.Forms.Padding(2);
			_CandidateDescriptor.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058536817);
			_CandidateDescriptor.Size = new Size(61, 26);
			_CandidateDescriptor.TabIndex = 4;
			_CandidateDescriptor.Text = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747747122);
			_CandidateDescriptor.UseVisualStyleBackColor = false;
			_CandidateDescriptor.Click += new EventHandler(PostSerializer);
			m_SetterDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			m_SetterDescriptor.FlatStyle = FlatStyle.Flat;
			m_SetterDescriptor.ForeColor = Color.Silver;
			m_SetterDescriptor.Location = new Point(9, 153);
			m_SetterDescriptor.Margin = new System.Windows.Forms.Padding(2);
			m_SetterDescriptor.Name = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443779045);
			m_SetterDescriptor.Size = new Size(61, 26);
			m_SetterDescriptor.TabIndex = 3;
			m_SetterDescriptor.Text = PublisherConsumer.CollectWrapper(~-239782342 ^ 239775341);
			m_SetterDescriptor.UseVisualStyleBackColor = false;
			m_SetterDescriptor.Click += new EventHandler(ReadSerializer);
			_PredicateDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			_PredicateDescriptor.FlatStyle = FlatStyle.Flat;
			_PredicateDescriptor.ForeColor = Color.Silver;
			_PredicateDescriptor.Location = new Point(9, 279);
			_PredicateDescriptor.Margin = new System.Windows.Forms.Padding(2);
			_PredicateDescriptor.Name = PublisherConsumer.CollectWrapper(-163098292 ^ -163067734);
			_PredicateDescriptor.Size = new Size(61, 40);
			_PredicateDescriptor.TabIndex = 2;
			_PredicateDescriptor.Text = PublisherConsumer.CollectWrapper(1111744931 ^ 1111717979);
			_PredicateDescriptor.UseVisualStyleBackColor = false;
			_PredicateDescriptor.Click += new EventHandler(RestartSerializer);
			m_SystemDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			m_SystemDescriptor.FlatStyle = FlatStyle.Flat;
			m_SystemDescriptor.ForeColor = Color.Silver;
			m_SystemDescriptor.Location = new Point(9, 62);
			m_SystemDescriptor.Margin = new System.Windows.Forms.Padding(2);
			m_SystemDescriptor.Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696119476);
			m_SystemDescriptor.Size = new Size(61, 26);
			m_SystemDescriptor.TabIndex = 1;
			m_SystemDescriptor.Text = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510992411);
			m_SystemDescriptor.UseVisualStyleBackColor = false;
			m_SystemDescriptor.Click += new EventHandler(CloneSerializer);
			_WatcherDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			_WatcherDescriptor.FlatStyle = FlatStyle.Flat;
			_WatcherDescriptor.ForeColor = Color.Silver;
			_WatcherDescriptor.Location = new Point(9, 31);
			_WatcherDescriptor.Margin = new System.Windows.Forms.Padding(2);
			_WatcherDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820047467);
			_WatcherDescriptor.Size = new Size(61, 26);
			_WatcherDescriptor.TabIndex = 0;
			_WatcherDescriptor.Text = PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640429554);
			_WatcherDescriptor.UseVisualStyleBackColor = false;
			_WatcherDescriptor.Click += new EventHandler(PrintSerializer);
			prototypeDescriptor.BackColor = Color.Black;
			prototypeDescriptor.Controls.Add(m_ParserDescriptor);
			prototypeDescriptor.Controls.Add(roleDescriptor);
			prototypeDescriptor.Location = new Point(4, 26);
			prototypeDescriptor.Margin = new System.Windows.Forms.Padding(2);
			prototypeDescriptor.Name = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117766933);
			prototypeDescriptor.Padding = new System.Windows.Forms.Padding(2);
			prototypeDescriptor.Size = new Size(926, 395);
			prototypeDescriptor.TabIndex = 1;
			prototypeDescriptor.Text = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600242557);
			m_ParserDescriptor.AllowUserToAddRows = false;
			m_ParserDescriptor.AllowUserToDeleteRows = false;
			m_ParserDescriptor.AllowUserToOrderColumns = true;
			m_ParserDescriptor.AllowUserToResizeRows = false;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(224, 224, 224);
			m_ParserDescriptor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			m_ParserDescriptor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			m_ParserDescriptor.BackgroundColor = Color.Black;
			m_ParserDescriptor.BorderStyle = BorderStyle.Fixed3D;
			m_ParserDescriptor.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle4.Font = new Font(PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400732647), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = Color.Silver;
			dataGridViewCellStyle4.SelectionBackColor = Color.DarkBlue;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			m_ParserDescriptor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			m_ParserDescriptor.ColumnHeadersHeight = 30;
			m_ParserDescriptor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// The second grid uses the same ten-column layout, with its own column objects so both
			// grids can be sized independently.
			m_ParserDescriptor.Columns.AddRange(new DataGridViewColumn[] { _DefinitionDescriptor, _ParameterDescriptor, m_EventDescriptor, indexerDescriptor, _TokenizerDescriptor, globalDescriptor, _ObjectDescriptor, m_SchemaDescriptor, policyDescriptor, testsDescriptor });
			// Right-click on this grid shows templateDescriptor, whose five items call the
			// m_ParserDescriptor handlers.
			m_ParserDescriptor.ContextMenuStrip = templateDescriptor;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle5.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182187826), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle5.ForeColor = Color.Silver;
			dataGridViewCellStyle5.SelectionBackColor = Color.SteelBlue;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			m_ParserDescriptor.DefaultCellStyle = dataGridViewCellStyle5;
			m_ParserDescriptor.Dock = DockStyle.Fill;
			m_ParserDescriptor.EnableHeadersVisualStyles = false;
			m_ParserDescriptor.GridColor = Color.Gray;
			m_ParserDescriptor.Location = new Point(2, 2);
			m_ParserDescriptor.MultiSelect = false;
			m_ParserDescriptor.Name = PublisherConsumer.CollectWrapper(-929956908 ^ -929989472);
			m_ParserDescriptor.ReadOnly = true;
			m_ParserDescriptor.RowHeadersVisible = false;
			m_ParserDescriptor.RowHeadersWidth = 45;
			m_ParserDescriptor.RowTemplate.DefaultCellStyle.BackColor = Color.Black;
			m_ParserDescriptor.RowTemplate.DefaultCellStyle.ForeColor = Color.Silver;
			m_ParserDescriptor.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DarkBlue;
			m_ParserDescriptor.RowTemplate.Height = 28;
			m_ParserDescriptor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			m_ParserDescriptor.Size = new Size(845, 391);
			m_ParserDescriptor.TabIndex = 14;
			// Double-clicking a row in this grid opens it through CalculateSerializer.
			m_ParserDescriptor.CellDoubleClick += new DataGridViewCellEventHandler(CalculateSerializer);
			_DefinitionDescriptor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826532990);
			_DefinitionDescriptor.MinimumWidth = 6;
			_DefinitionDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182153522);
			_DefinitionDescriptor.ReadOnly = true;
			_DefinitionDescriptor.Width = 50;
			_ParameterDescriptor.HeaderText = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443819781);
			_ParameterDescriptor.MinimumWidth = 6;
			_ParameterDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178646591);
			_ParameterDescriptor.ReadOnly = true;
			_ParameterDescriptor.Width = 87;
			m_EventDescriptor.HeaderText = PublisherConsumer.CollectWrapper(-696088460 ^ -696082318);
			m_EventDescriptor.MinimumWidth = 6;
			m_EventDescriptor.Name = PublisherConsumer.CollectWrapper(654081944 ^ 654113684);
			m_EventDescriptor.ReadOnly = true;
			m_EventDescriptor.Width = 60;
			indexerDescriptor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820003115);
			indexerDescriptor.Name = PublisherConsumer.CollectWrapper(833909565 ^ 833940095);
			indexerDescriptor.ReadOnly = true;
			indexerDescriptor.Width = 71;
			_TokenizerDescriptor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182180568);
			_TokenizerDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796790753);
			_TokenizerDescriptor.ReadOnly = true;
			_TokenizerDescriptor.Width = 60;
			globalDescriptor.HeaderText = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28979116);
			globalDescriptor.Name = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207516155);
			globalDescriptor.ReadOnly = true;
			globalDescriptor.Width = 60;
			_ObjectDescriptor.HeaderText = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207536299);
			_ObjectDescriptor.Name = PublisherConsumer.CollectWrapper(236375648 ^ 236341810);
			_ObjectDescriptor.ReadOnly = true;
			_ObjectDescriptor.Width = 50;
			m_SchemaDescriptor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031726);
			m_SchemaDescriptor.Name = PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842597428);
			m_SchemaDescriptor.ReadOnly = true;
			m_SchemaDescriptor.Width = 50;
			policyDescriptor.HeaderText = PublisherConsumer.CollectWrapper(~-216759383 ^ 216753094);
			policyDescriptor.MinimumWidth = 6;
			policyDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093568323);
			policyDescriptor.ReadOnly = true;
			policyDescriptor.Width = 50;
			testsDescriptor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			testsDescriptor.HeaderText = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722802133);
			testsDescriptor.MinimumWidth = 6;
			testsDescriptor.Name = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15733946);
			testsDescriptor.ReadOnly = true;
			// Five buttons for m_ParserDescriptor: open, copy, move back, delete and delete all.
			roleDescriptor.BackColor = Color.Black;
			roleDescriptor.Controls.Add(threadDescriptor);
			roleDescriptor.Controls.Add(publisherDescriptor);
			roleDescriptor.Controls.Add(m_ConfigDescriptor);
			roleDescriptor.Controls.Add(valDescriptor);
			roleDescriptor.Controls.Add(_StructDescriptor);
			roleDescriptor.Dock = DockStyle.Right;
			roleDescriptor.Location = new Point(847, 2);
			roleDescriptor.Margin = new System.Windows.Forms.Padding(2);
			roleDescriptor.Name = PublisherConsumer.CollectWrapper(1945809164 ^ 1945801064);
			roleDescriptor.Size = new Size(77, 391);
			roleDescriptor.TabIndex = 16;
			threadDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			threadDescriptor.FlatStyle = FlatStyle.Flat;
			threadDescriptor.ForeColor = Color.Silver;
			threadDescriptor.Location = new Point(9, 92);
			threadDescriptor.Margin = new System.Windows.Forms.Padding(2);
			threadDescriptor.Name = PublisherConsumer.CollectWrapper(-875163803 ^ -875132725);
			threadDescriptor.Size = new Size(61, 26);
			threadDescriptor.TabIndex = 6;
			threadDescriptor.Text = PublisherConsumer.CollectWrapper(2009429965 ^ 2009460743);
			threadDescriptor.UseVisualStyleBackColor = false;
			threadDescriptor.Click += new EventHandler(AddSerializer);
			publisherDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			publisherDescriptor.FlatStyle = FlatStyle.Flat;
			publisherDescriptor.ForeColor = Color.Silver;
			publisherDescriptor.Location = new Point(9, 62);
			publisherDescriptor.Margin = new System.Windows.Forms.Padding(2);
			publisherDescriptor.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058536535);
			publisherDescriptor.Size = new Size(61, 26);
			publisherDescriptor.TabIndex = 5;
			publisherDescriptor.Text = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094957721);
			publisherDescriptor.UseVisualStyleBackColor = false;
			publisherDescriptor.Click += new EventHandler(InstantiateSerializer);
			m_ConfigDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			m_ConfigDescriptor.FlatStyle = FlatStyle.Flat;
			m_ConfigDescriptor.ForeColor = Color.Silver;
			m_ConfigDescriptor.Location = new Point(9, 153);
			m_ConfigDescriptor.Margin = new System.Windows.Forms.Padding(2);
			m_ConfigDescriptor.Name = PublisherConsumer.CollectWrapper(1402013900 ^ 1402048292);
			m_ConfigDescriptor.Size = new Size(61, 26);
			m_ConfigDescriptor.TabIndex = 4;
			m_ConfigDescriptor.Text = PublisherConsumer.CollectWrapper(712880184 ^ 712849200);
			m_ConfigDescriptor.UseVisualStyleBackColor = false;
			m_ConfigDescriptor.Click += new EventHandler(CreateSerializer);
			valDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			valDescriptor.FlatStyle = FlatStyle.Flat;
			valDescriptor.ForeColor = Color.Silver;
			valDescriptor.Location = new Point(9, 122);
			valDescriptor.Margin = new System.Windows.Forms.Padding(2);
			valDescriptor.Name = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468759052);
			valDescriptor.Size = new Size(61, 26);
			valDescriptor.TabIndex = 3;
			valDescriptor.Text = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600201663);
			valDescriptor.UseVisualStyleBackColor = false;
			valDescriptor.Click += new EventHandler(SetSerializer);
			_StructDescriptor.BackColor = Color.FromArgb(64, 64, 64);
			_StructDescriptor.FlatStyle = FlatStyle.Flat;
			_StructDescriptor.ForeColor = Color.Silver;
			_StructDescriptor.Location = new Point(9, 31);
			_StructDescriptor.Margin = new System.Windows.Forms.Padding(2);
			_StructDescriptor.Name = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26904912);
			_StructDescriptor.Size = new Size(61, 26);
			_StructDescriptor.TabIndex = 1;
			_StructDescriptor.Text = PublisherConsumer.CollectWrapper(~578237711 ^ -578269766);
			_StructDescriptor.UseVisualStyleBackColor = false;
			_StructDescriptor.Click += new EventHandler(PrepareSerializer);
			// DPI scaling against a 96-dpi design base lets the fixed sizes above grow on high-DPI
			// screens.
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			BackColor = Color.Black;
			ClientSize = new Size(942, 433);
			Controls.Add(m_CodeDescriptor);
			DoubleBuffered = true;
			ForeColor = Color.Silver;
			// The icon is loaded even though ShowIcon is false below, so it is not shown in the
			// title bar.
			Icon = (Icon)componentResourceManager.GetObject(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17125979));
			Margin = new System.Windows.Forms.Padding(2);
			Name = PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495859078);
			Padding = new System.Windows.Forms.Padding(4);
			ShowIcon = false;
			// Kept out of the taskbar and centred on screen when shown.
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = PublisherConsumer.CollectWrapper(~1552958181 ^ -1552996558);
			// Load sets the wait cursor and Shown fills the grids; Load runs first, so the cursor
			// covers the whole loading time.
			Load += new EventHandler(CalcSerializer);
			Shown += new EventHandler(MapSerializer);
			// Resumes layout in the same set of controls suspended above; false defers the layout
			// pass until the form is shown.
			clientDescriptor.ResumeLayout(false);
			templateDescriptor.ResumeLayout(false);
			m_CodeDescriptor.ResumeLayout(false);
			errorDescriptor.ResumeLayout(false);
			((ISupportInitialize)_MerchantDescriptor).EndInit();
			m_TaskDescriptor.ResumeLayout(false);
			prototypeDescriptor.ResumeLayout(false);
			((ISupportInitialize)m_ParserDescriptor).EndInit();
			roleDescriptor.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
