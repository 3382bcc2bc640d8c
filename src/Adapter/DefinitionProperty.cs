/*
 * Shows a dialog with four tabbed grids of products and instruments taken from mdlRunFormula2,
 * where the user can filter, search, tick rows and pick a start and end date. CustomizeStub builds
 * the controls and wires the events. On Load, CheckDescriptor sets the date pickers, reopens the
 * last used tab and fills the grids through FlushDescriptor, and every edit of the text box
 * refills them. The accept button runs RevertDescriptor, which checks the dates, turns the chosen
 * rows into RulesManagerAdapter entries clipped to the range and closes the form. The result list
 * and the last tab index are static, so callers read the result after the form closes and the next
 * instance opens on the same tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace mentor.Adapter
{
	/// <summary>
	/// Holds its result and its remembered tab in static fields rather than in instance state.
	/// Every instance therefore writes the same list and reads the same tab index.
	/// </summary>
	internal class DefinitionProperty : Form
	{
		/// <summary>
		/// The result list. CheckDescriptor replaces it with an empty list on every Load, and
		/// RevertDescriptor appends to it. After a cancel it is still the empty list made on Load.
		/// </summary>
		internal static List<RulesManagerAdapter> _ParameterProperty;
		/// <summary>
		/// Index of the tab the user last selected. NewStub writes it whenever the tab changes, and
		/// CheckDescriptor restores it on Load. It starts at 0, the m_FilterProperty tab.
		/// </summary>
		internal static int m_EventProperty;
		/// <summary>
		/// Grid on the fourth tab (index 3). It lists instruments whose ID ends in neither of the
		/// two suffixes that FlushDescriptor tests for.
		/// </summary>
		internal DataGridView m_ObjectProperty;
		/// <summary>
		/// Cancel button. Its click runs FindDescriptor, and it is also the form's CancelButton, so
		/// Esc triggers it.
		/// </summary>
		internal Button _SchemaProperty;
		/// <summary>
		/// Accept button. Its click runs RevertDescriptor, and it is also the form's AcceptButton,
		/// so Enter triggers it.
		/// </summary>
		internal Button m_PolicyProperty;
		/// <summary>
		/// Tab control with four pages. The grid each page holds decides which grid the
		/// SelectedIndex checks in SetupStub and RevertDescriptor refer to.
		/// </summary>
		private TabControl testsProperty;
		private TabPage _BaseProperty;
		/// <summary>
		/// End-date picker. RevertDescriptor reads its date as the upper bound c.
		/// </summary>
		private DateTimePicker strategyProperty;
		/// <summary>
		/// Start-date picker. RevertDescriptor reads its date as the lower bound b.
		/// </summary>
		private DateTimePicker connectionProperty;
		private Label authenticationProperty;
		private Label _ExceptionProperty;
		/// <summary>
		/// Grid on the third tab (index 2). It lists products and holds five columns, with no
		/// instrument ID column.
		/// </summary>
		internal DataGridView _ServerProperty;
		private TabPage facadeProperty;
		/// <summary>
		/// Text box that serves both as the live filter (through ManageStub) and as the query for
		/// SetupStub's find-next search.
		/// </summary>
		private TextBox _SpecificationProperty;
		private TabPage requestProperty;
		/// <summary>
		/// Grid on the second tab (index 1). It lists instruments whose ID ends in the first suffix
		/// tested in FlushDescriptor.
		/// </summary>
		internal DataGridView paramsProperty;
		private TabPage statusProperty;
		/// <summary>
		/// Grid on the first tab (index 0). It lists instruments whose ID ends in the second suffix
		/// tested in FlushDescriptor.
		/// </summary>
		internal DataGridView m_FilterProperty;
		private Label adapterProperty;
		/// <summary>
		/// The column fields below come in groups, one group per grid. Each group has a checkbox
		/// column followed by text columns. Code elsewhere reaches cells by column key through
		/// CollectWrapper, not through these fields.
		/// </summary>
		private DataGridViewCheckBoxColumn writerProperty;
		private DataGridViewTextBoxColumn _InterceptorProperty;
		private DataGridViewTextBoxColumn productProperty;
		private DataGridViewTextBoxColumn producerProperty;
		private DataGridViewTextBoxColumn _CustomerProperty;
		private DataGridViewTextBoxColumn _ExporterProperty;
		private DataGridViewCheckBoxColumn _CollectionProperty;
		private DataGridViewTextBoxColumn _InvocationProperty;
		private DataGridViewTextBoxColumn m_DispatcherProperty;
		private DataGridViewTextBoxColumn _ReaderProperty;
		private DataGridViewTextBoxColumn _InstanceProperty;
		private DataGridViewTextBoxColumn m_MethodProperty;
		private DataGridViewCheckBoxColumn advisorProperty;
		private DataGridViewTextBoxColumn accountProperty;
		private DataGridViewTextBoxColumn modelProperty;
		private DataGridViewTextBoxColumn _ServiceProperty;
		private DataGridViewTextBoxColumn _RegProperty;
		private DataGridViewTextBoxColumn _AttrProperty;
		private DataGridViewCheckBoxColumn m_ProcessProperty;
		private DataGridViewTextBoxColumn _MockProperty;
		private DataGridViewTextBoxColumn messageProperty;
		private DataGridViewTextBoxColumn _ImporterProperty;
		private DataGridViewTextBoxColumn m_PageProperty;
		/// <summary>
		/// Tab on which SetupStub last found a match. The starting value of -1 matches no tab, so
		/// the first search always resets the row cursor.
		/// </summary>
		int _IndexerProperty = -1;
		/// <summary>
		/// Row index of the last SetupStub match. The next search resumes at the row after it.
		/// </summary>
		int m_TokenizerProperty = 0;

		/// <summary>
		/// Only builds the controls. Data is loaded later, when Load runs CheckDescriptor.
		/// </summary>
		internal DefinitionProperty()
		{
			CustomizeStub();
		}

		/// <summary>
		/// Load handler. It prepares the result list and the date range, then fills the grids
		/// before the form is first shown.
		/// </summary>
		void CheckDescriptor(object asset, System.EventArgs vis)
		{
			// When AdapterContainer.m_WriterContainer is 3 or 4, it calls Hide on three tab pages
			// looked up by key.
			if (mentor.Visitors.AdapterContainer.m_WriterContainer == 3 || mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
			{
				testsProperty.TabPages[mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327180530)].Hide();
				testsProperty.TabPages[mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58502067)].Hide();
				testsProperty.TabPages[mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950078785)].Hide();
			}
			// A fresh list for each load, so entries left over from an earlier dialog are dropped.
			_ParameterProperty = new List<RulesManagerAdapter>();
			// b and c start out reversed, b at the end of the SY period and c at its start. The
			// loop then lowers b to the earliest product BeginDate and raises c to the latest
			// product EndDate. For example, with SY 2020-01-01..2020-12-31 and products
			// 2019-06-01..2020-05-31 and 2020-03-01..2021-02-28, b ends at 2019-06-01 and c at
			// 2021-02-28. With no products, b stays at the SY end and c at the SY start.
			DateTime b = mdlRunFormula2.SYEndDate;
			DateTime c = mdlRunFormula2.SYBeginDate;
			for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
			{
				b = mdlRunFormula2.Product[i].BeginDate < b ? mdlRunFormula2.Product[i].BeginDate : b;
				c = mdlRunFormula2.Product[i].EndDate > c ? mdlRunFormula2.Product[i].EndDate : c;
			}
			// The start picker takes the later of InterceptorPrototype._ProductPrototype and b, so
			// it never opens before the earliest product begins.
			connectionProperty.Value = mentor.Shared.InterceptorPrototype._ProductPrototype > b ? mentor.Shared.InterceptorPrototype._ProductPrototype : b;
			// The end picker takes the earlier of InterceptorPrototype._ProducerPrototype and c,
			// so it never opens after the latest product ends.
			strategyProperty.Value = mentor.Shared.InterceptorPrototype._ProducerPrototype < c ? mentor.Shared.InterceptorPrototype._ProducerPrototype : c;
			// Reopens the tab used last time. If this changes the tab, the Selected event runs
			// NewStub, which stores the same value back.
			testsProperty.SelectedIndex = m_EventProperty;
			// An empty filter matches every ID, because Contains("") is true for any string, so
			// all rows are listed.
			FlushDescriptor("");
		}

		/// <summary>
		/// Rebuilds all four grids from mdlRunFormula2, keeping only rows whose ID contains the
		/// filter text. The match is case-insensitive because both sides are upper-cased.
		/// </summary>
		void FlushDescriptor(string last)
		{
			// Upper-cases and trims the filter once here. Each ID is upper-cased again at its
			// comparison, so "ab" matches an ID containing "AB".
			last = last.ToUpper().Trim();
			// All four grids are cleared before refilling. Every refilter therefore discards the
			// user's ticks and the current selection.
			_ServerProperty.Rows.Clear();
			paramsProperty.Rows.Clear();
			m_FilterProperty.Rows.Clear();
			m_ObjectProperty.Rows.Clear();
			// Products whose ClassType differs from one keyed value and whose ProductID matches
			// the filter go into _ServerProperty.
			for (int b = 0; b < mdlRunFormula2.Product.Count; b++)
			{
				if (mdlRunFormula2.Product[b].ClassType != mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088824446) && mdlRunFormula2.Product[b].ProductID.ToUpper().Contains(last))
				{
					// Rows.Add returns the index of the new row, and the cells are then set
					// through that index.
					int e = _ServerProperty.Rows.Add();
					// The checkbox starts as an explicit false, never null. RevertDescriptor casts
					// this Value straight to bool.
					_ServerProperty.Rows[e].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057470620)].Value = false;
					_ServerProperty.Rows[e].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236340932)].Value = mdlRunFormula2.Product[b].ProductID;
					_ServerProperty.Rows[e].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819932937)].Value = mdlRunFormula2.Product[b].ProductName;
					// The date cells hold whatever AdapterContainer.SearchCode returns for each
					// date, not the DateTime itself.
					_ServerProperty.Rows[e].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174196248)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Product[b].BeginDate);
					_ServerProperty.Rows[e].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825499447)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Product[b].EndDate);
				}
			}
			// Routes each instrument into exactly one of three grids by the ending of its
			// InstrumentID. The suffix test uses the ID as stored, without upper-casing.
			for (int m = 0; m < mdlRunFormula2.Instrument.Count; m++)
			{
				if (mdlRunFormula2.Instrument[m].InstrumentID.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95837492)) && mdlRunFormula2.Instrument[m].InstrumentID.ToUpper().Contains(last))
				{
					int s = paramsProperty.Rows.Add();
					paramsProperty.Rows[s].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147801007)].Value = false;
					paramsProperty.Rows[s].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514049487)].Value = mdlRunFormula2.Instrument[m].ProductID;
					paramsProperty.Rows[s].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29003312)].Value = mdlRunFormula2.Instrument[m].InstrumentID;
					paramsProperty.Rows[s].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722842751)].Value = mdlRunFormula2.Instrument[m].InstrumentName;
					paramsProperty.Rows[s].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163062956)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Instrument[m].OpenDate);
					paramsProperty.Rows[s].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680572077)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Instrument[m].ExpireDate);
				}
				else if (mdlRunFormula2.Instrument[m].InstrumentID.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663211319)) && mdlRunFormula2.Instrument[m].InstrumentID.ToUpper().Contains(last))
				{
					// Reached only when the ID fails the first branch's combined test, which
					// covers both a match on the first suffix with a failed filter and a miss on
					// the first suffix. It checks for the second suffix.
					int ac = m_FilterProperty.Rows.Add();
					m_FilterProperty.Rows[ac].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100024652)].Value = false;
					m_FilterProperty.Rows[ac].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65921699)].Value = mdlRunFormula2.Instrument[m].ProductID;
					m_FilterProperty.Rows[ac].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223759163)].Value = mdlRunFormula2.Instrument[m].InstrumentID;
					m_FilterProperty.Rows[ac].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856367377)].Value = mdlRunFormula2.Instrument[m].InstrumentName;
					m_FilterProperty.Rows[ac].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945778740)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Instrument[m].OpenDate);
					m_FilterProperty.Rows[ac].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645529170)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Instrument[m].ExpireDate);
				}
				else
				{
					// The filter is tested again here because an instrument with a known suffix
					// that fails the filter falls through to this else branch. Without this test
					// it would show up in m_ObjectProperty.
					if (mdlRunFormula2.Instrument[m].InstrumentID.ToUpper().Contains(last))
					{
						int ae = m_ObjectProperty.Rows.Add();
						m_ObjectProperty.Rows[ae].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619175832)].Value = false;
						m_ObjectProperty.Rows[ae].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218698094)].Value = mdlRunFormula2.Instrument[m].ProductID;
						m_ObjectProperty.Rows[ae].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -163631)].Value = mdlRunFormula2.Instrument[m].InstrumentID;
						m_ObjectProperty.Rows[ae].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327181490)].Value = mdlRunFormula2.Instrument[m].InstrumentName;
						m_ObjectProperty.Rows[ae].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217850676)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Instrument[m].OpenDate);
						m_ObjectProperty.Rows[ae].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100129423)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Instrument[m].ExpireDate);
					}
				}
			}
		}

		/// <summary>
		/// Cancel handler. It closes the form without adding anything, leaving _ParameterProperty
		/// as the empty list made on Load.
		/// </summary>
		void FindDescriptor(object instance, System.EventArgs connection)
		{
			Close();
		}

		/// <summary>
		/// Accept handler. It checks both dates, collects the chosen rows into _ParameterProperty
		/// and closes the form. On any validation failure it shows a message and leaves the form
		/// open.
		/// </summary>
		void RevertDescriptor(object param, System.EventArgs cust)
		{
			// An empty picker Text gets its own message before the dates are read.
			if (connectionProperty.Text == "")
			{
				MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845741827));
			}
			else if (strategyProperty.Text == "")
			{
				MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013428998));
			}
			else
			{
				// .Date removes the time of day, so the range is compared whole days to whole
				// days.
				DateTime b = connectionProperty.Value.Date;
				DateTime c = strategyProperty.Value.Date;
				bool e;
				// A start date after the end date is rejected. A range of a single day (b == c) is
				// accepted.
				if (b > c)
				{
					MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910228938));
				}
				else
				{
					// e records whether any row in any of the four grids is ticked. These four
					// loops only set it, each stopping at its first tick.
					e = false;
					for (int v = 0; v < _ServerProperty.Rows.Count; v++)
					{
						if ((bool)_ServerProperty.Rows[v].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17142641)].Value)
						{
							e = true;
							break;
						}
					}
					for (int ae = 0; ae < paramsProperty.Rows.Count; ae++)
					{
						if ((bool)paramsProperty.Rows[ae].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945778256)].Value)
						{
							e = true;
							break;
						}
					}
					for (int ah = 0; ah < m_FilterProperty.Rows.Count; ah++)
					{
						if ((bool)m_FilterProperty.Rows[ah].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655340308)].Value)
						{
							e = true;
							break;
						}
					}
					for (int ak = 0; ak < m_ObjectProperty.Rows.Count; ak++)
					{
						if ((bool)m_ObjectProperty.Rows[ak].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685946820)].Value)
						{
							e = true;
							break;
						}
					}
					// A product row counts if it is ticked. It also counts if nothing is ticked
					// anywhere, the grid holds exactly one row and its tab (index 2) is active,
					// because && binds tighter than ||. For example, filtering down to one product
					// and pressing Enter without ticking uses that product.
					for (int an = 0; an < _ServerProperty.Rows.Count; an++)
					{
						if ((bool)_ServerProperty.Rows[an].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282947987)].Value || !e && _ServerProperty.Rows.Count == 1 && testsProperty.SelectedIndex == 2)
						{
							// Reads the ProductID stored in the row. The lookup below matches
							// MainInstrument entries against it exactly, with no case folding.
							string ap = (string)_ServerProperty.Rows[an].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082286548)].Value;
							// Every MainInstrument entry with this ProductID is scanned, and each
							// of its MainInstrument2 sub-entries is tested separately.
							for (int aq = 0; aq < mdlRunFormula2.MainInstrument.Count; aq++)
							{
								if (mdlRunFormula2.MainInstrument[aq].ProductID == ap)
								{
									for (int @as = 0; @as < mdlRunFormula2.MainInstrument[aq].MainInstrument2.Count; @as++)
									{
										// Standard interval-overlap test: the sub-entry is kept
										// when it begins on or before the end c and ends on or
										// after the start b. For a range 2021-03-01..2021-03-31, a
										// sub-entry 2021-02-15..2021-03-10 overlaps, while one
										// ending on 2021-02-28 does not.
										if (mdlRunFormula2.MainInstrument[aq].MainInstrument2[@as].BeginDate <= c && mdlRunFormula2.MainInstrument[aq].MainInstrument2[@as].EndDate >= b)
										{
											RulesManagerAdapter au;
											au = new RulesManagerAdapter();
											au._SetterError = ap;
											au.m_PredicateError = mdlRunFormula2.MainInstrument[aq].MainInstrument2[@as].InstrumentID;
											// The name is looked up in Instrument through
											// getInstrumentIndex, using the sub-entry's
											// InstrumentID.
											au.m_SystemError = mdlRunFormula2.Instrument[mdlRunFormula2.getInstrumentIndex(au.m_PredicateError)].InstrumentName;
											// The entry's period is clipped to the chosen range.
											// The later of the two starts and the earlier of the
											// two ends are used, so the example above gives
											// 2021-03-01..2021-03-10.
											au._WatcherError = mdlRunFormula2.MainInstrument[aq].MainInstrument2[@as].BeginDate > b ? mdlRunFormula2.MainInstrument[aq].MainInstrument2[@as].BeginDate : b;
											au.roleError = mdlRunFormula2.MainInstrument[aq].MainInstrument2[@as].EndDate < c ? mdlRunFormula2.MainInstrument[aq].MainInstrument2[@as].EndDate : c;
											_ParameterProperty.Add(au);
										}
									}
								}
							}
						}
					}
					// Same selection rule for the instrument grid on tab 1. Here one instrument
					// becomes at most one entry, kept when its OpenDate..ExpireDate overlaps b..c.
					for (int ay = 0; ay < paramsProperty.Rows.Count; ay++)
					{
						if ((bool)paramsProperty.Rows[ay].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236341052)].Value || !e && paramsProperty.Rows.Count == 1 && testsProperty.SelectedIndex == 1)
						{
							string ba = (string)paramsProperty.Rows[ay].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093569793)].Value;
							// Locates the instrument by its ID from the grid. The name on 240
							// comes from a second getInstrumentIndex lookup of the same ID.
							int bb = mdlRunFormula2.getInstrumentIndex(ba);
							if (mdlRunFormula2.Instrument[bb].OpenDate <= c && mdlRunFormula2.Instrument[bb].ExpireDate >= b)
							{
								RulesManagerAdapter bd;
								bd = new RulesManagerAdapter();
								bd._SetterError = mdlRunFormula2.Instrument[bb].ProductID;
								bd.m_PredicateError = ba;
								bd.m_SystemError = mdlRunFormula2.Instrument[mdlRunFormula2.getInstrumentIndex(bd.m_PredicateError)].InstrumentName;
								// Clips the instrument's open and expiry dates to the chosen
								// range, the same way as for product sub-entries.
								bd._WatcherError = mdlRunFormula2.Instrument[bb].OpenDate > b ? mdlRunFormula2.Instrument[bb].OpenDate : b;
								bd.roleError = mdlRunFormula2.Instrument[bb].ExpireDate < c ? mdlRunFormula2.Instrument[bb].ExpireDate : c;
								_ParameterProperty.Add(bd);
							}
						}
					}
					// Same rule for the grid on tab 0, m_FilterProperty.
					for (int bf = 0; bf < m_FilterProperty.Rows.Count; bf++)
					{
						if ((bool)m_FilterProperty.Rows[bf].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17142157)].Value || !e && m_FilterProperty.Rows.Count == 1 && testsProperty.SelectedIndex == 0)
						{
							string bh = (string)m_FilterProperty.Rows[bf].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479589044)].Value;
							int bi = mdlRunFormula2.getInstrumentIndex(bh);
							if (mdlRunFormula2.Instrument[bi].OpenDate <= c && mdlRunFormula2.Instrument[bi].ExpireDate >= b)
							{
								RulesManagerAdapter bk;
								bk = new RulesManagerAdapter();
								bk._SetterError = mdlRunFormula2.Instrument[bi].ProductID;
								bk.m_PredicateError = bh;
								bk.m_SystemError = mdlRunFormula2.Instrument[mdlRunFormula2.getInstrumentIndex(bk.m_PredicateError)].InstrumentName;
								bk._WatcherError = mdlRunFormula2.Instrument[bi].OpenDate > b ? mdlRunFormula2.Instrument[bi].OpenDate : b;
								bk.roleError = mdlRunFormula2.Instrument[bi].ExpireDate < c ? mdlRunFormula2.Instrument[bi].ExpireDate : c;
								_ParameterProperty.Add(bk);
							}
						}
					}
					// Same rule for the grid on tab 3, m_ObjectProperty. Entries are appended in
					// the order products, tab 1, tab 0, tab 3. No check is made for an
					// InstrumentID already in the list, so a ticked product and a ticked
					// instrument of that product both add entries.
					for (int bm = 0; bm < m_ObjectProperty.Rows.Count; bm++)
					{
						if ((bool)m_ObjectProperty.Rows[bm].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65921947)].Value || !e && m_ObjectProperty.Rows.Count == 1 && testsProperty.SelectedIndex == 3)
						{
							string bo = (string)m_ObjectProperty.Rows[bm].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082286744)].Value;
							int bp = mdlRunFormula2.getInstrumentIndex(bo);
							if (mdlRunFormula2.Instrument[bp].OpenDate <= c && mdlRunFormula2.Instrument[bp].ExpireDate >= b)
							{
								RulesManagerAdapter br;
								br = new RulesManagerAdapter();
								br._SetterError = mdlRunFormula2.Instrument[bp].ProductID;
								br.m_PredicateError = bo;
								br.m_SystemError = mdlRunFormula2.Instrument[mdlRunFormula2.getInstrumentIndex(br.m_PredicateError)].InstrumentName;
								br._WatcherError = mdlRunFormula2.Instrument[bp].OpenDate > b ? mdlRunFormula2.Instrument[bp].OpenDate : b;
								br.roleError = mdlRunFormula2.Instrument[bp].ExpireDate < c ? mdlRunFormula2.Instrument[bp].ExpireDate : c;
								_ParameterProperty.Add(br);
							}
						}
					}
					// The form closes only on this path, after every grid has been processed.
					// Nothing is added if no row qualifies, and the form still closes with an
					// empty list.
					Close();
				}
			}
		}

		/// <summary>
		/// Find-next search within the grid of the active tab. It selects the next row whose keyed
		/// column contains the text-box value, wrapping around to the top. The hit row and tab are
		/// kept in m_TokenizerProperty and _IndexerProperty.
		/// </summary>
		void SetupStub(object res, System.EventArgs connection)
		{
			// Both sides are upper-cased, so the search ignores case. It runs against the rows
			// currently listed, that is, after filtering.
			string b = _SpecificationProperty.Text.Trim().ToUpper();
			// After a change of tab the cursor goes back to 0. The forward pass then starts at row
			// 1, so row 0 is reached only in the wrap-around pass.
			if (!(_IndexerProperty == testsProperty.SelectedIndex))
			{
				m_TokenizerProperty = 0;
			}
			if (testsProperty.SelectedIndex == 0)
			{
				string i;
				// Forward pass, from the row after the last hit to the end of the grid.
				for (int m = m_TokenizerProperty + 1; m < m_FilterProperty.Rows.Count; m++)
				{
					// Compares against one keyed column only, read from the cell as a string.
					i = ((string)m_FilterProperty.Rows[m].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372859828)].Value).ToUpper();
					if (i.Contains(b))
					{
						m_FilterProperty.Rows[m].Selected = true;
						// Scrolls so the hit sits about ten rows below the top, clamped at row 0.
						// For example, a hit on row 25 puts row 15 at the top, and a hit on row 4
						// leaves row 0 at the top.
						m_FilterProperty.FirstDisplayedScrollingRowIndex = Math.Max(0, m - 10);
						// Remembers the hit row and tab, so the next call continues past it. The
						// return stops the later tab checks from running.
						m_TokenizerProperty = m;
						_IndexerProperty = 0;
						return;
					}
				}
				// Wrap-around pass from row 0 up to and including the last hit. With matches on
				// rows 0 and 2 and a cursor at 2, it finds row 0. With a single match it finds
				// that row again. If nothing matches, the selection and cursor stay as they were.
				for (int v = 0; !(v > m_TokenizerProperty); v++)
				{
					i = ((string)m_FilterProperty.Rows[v].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255608023)].Value).ToUpper();
					if (i.Contains(b))
					{
						m_FilterProperty.Rows[v].Selected = true;
						m_FilterProperty.FirstDisplayedScrollingRowIndex = Math.Max(0, v - 10);
						m_TokenizerProperty = v;
						_IndexerProperty = 0;
						return;
					}
				}
			}
			// Same two-pass search on the tab-1 grid, paramsProperty.
			if (testsProperty.SelectedIndex == 1)
			{
				string af;
				for (int ag = m_TokenizerProperty + 1; ag < paramsProperty.Rows.Count; ag++)
				{
					af = ((string)paramsProperty.Rows[ag].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875133227)].Value).ToUpper();
					if (af.Contains(b))
					{
						paramsProperty.Rows[ag].Selected = true;
						paramsProperty.FirstDisplayedScrollingRowIndex = Math.Max(0, ag - 10);
						m_TokenizerProperty = ag;
						_IndexerProperty = 1;
						return;
					}
				}
				for (int aj = 0; !(aj > m_TokenizerProperty); aj++)
				{
					af = ((string)paramsProperty.Rows[aj].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335177665)].Value).ToUpper();
					if (af.Contains(b))
					{
						paramsProperty.Rows[aj].Selected = true;
						paramsProperty.FirstDisplayedScrollingRowIndex = Math.Max(0, aj - 10);
						m_TokenizerProperty = aj;
						_IndexerProperty = 1;
						return;
					}
				}
			}
			// Same two-pass search on the tab-2 product grid, _ServerProperty.
			if (testsProperty.SelectedIndex == 2)
			{
				string an;
				for (int ao = m_TokenizerProperty + 1; ao < _ServerProperty.Rows.Count; ao++)
				{
					an = ((string)_ServerProperty.Rows[ao].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384407167)].Value).ToUpper();
					if (an.Contains(b))
					{
						_ServerProperty.Rows[ao].Selected = true;
						_ServerProperty.FirstDisplayedScrollingRowIndex = Math.Max(0, ao - 10);
						m_TokenizerProperty = ao;
						_IndexerProperty = 2;
						return;
					}
				}
				for (int ar = 0; !(ar > m_TokenizerProperty); ar++)
				{
					an = ((string)_ServerProperty.Rows[ar].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552992834)].Value).ToUpper();
					if (an.Contains(b))
					{
						_ServerProperty.Rows[ar].Selected = true;
						_ServerProperty.FirstDisplayedScrollingRowIndex = Math.Max(0, ar - 10);
						m_TokenizerProperty = ar;
						_IndexerProperty = 2;
						return;
					}
				}
			}
			// Same two-pass search on the tab-3 grid, m_ObjectProperty.
			if (testsProperty.SelectedIndex == 3)
			{
				string av;
				for (int aw = m_TokenizerProperty + 1; aw < m_ObjectProperty.Rows.Count; aw++)
				{
					av = ((string)m_ObjectProperty.Rows[aw].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688687605)].Value).ToUpper();
					if (av.Contains(b))
					{
						m_ObjectProperty.Rows[aw].Selected = true;
						m_ObjectProperty.FirstDisplayedScrollingRowIndex = Math.Max(0, aw - 10);
						m_TokenizerProperty = aw;
						_IndexerProperty = 3;
						return;
					}
				}
				for (int az = 0; !(az > m_TokenizerProperty); az++)
				{
					av = ((string)m_ObjectProperty.Rows[az].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26905270)].Value).ToUpper();
					if (av.Contains(b))
					{
						m_ObjectProperty.Rows[az].Selected = true;
						m_ObjectProperty.FirstDisplayedScrollingRowIndex = Math.Max(0, az - 10);
						m_TokenizerProperty = az;
						_IndexerProperty = 3;
						return;
					}
				}
			}
		}

		/// <summary>
		/// TextChanged handler. Every keystroke refilters all four grids, which also clears every
		/// tick.
		/// </summary>
		void ManageStub(object ident, System.EventArgs vis)
		{
			FlushDescriptor(_SpecificationProperty.Text);
		}

		/// <summary>
		/// Shown handler. Gives focus to the text box once the form is visible, so typing filters
		/// at once.
		/// </summary>
		void EnableStub(object def, System.EventArgs ord)
		{
			_SpecificationProperty.Focus();
		}

		/// <summary>
		/// Selected handler. Stores the new tab index in the static field that CheckDescriptor
		/// reads on the next Load.
		/// </summary>
		void NewStub(object instance, TabControlEventArgs attr)
		{
			m_EventProperty = testsProperty.SelectedIndex;
		}

		/// <summary>
		/// Disposes the component container only when called through Dispose() rather than from a
		/// finalizer. The base call then releases the form and its child controls.
		/// </summary>
		protected override void Dispose(bool isinfo)
		{
			if (isinfo && _GlobalProperty != null)
			{
				_GlobalProperty.Dispose();
			}
			base.Dispose(isinfo);
		}

		/// <summary>
		/// Component container released in Dispose. CustomizeStub puts no components into it.
		/// </summary>
		IContainer _GlobalProperty = null;

		/// <summary>
		/// Creates, configures and lays out every control, wires the event handlers and sets the
		/// form's own properties. All of this happens before Load fills the grids.
		/// </summary>
		void CustomizeStub()
		{
			// Three cell styles per grid, one each for alternating rows, column headers and
			// default cells. That makes twelve styles for the four grids.
			DataGridViewCellStyle b = new DataGridViewCellStyle();
			DataGridViewCellStyle c = new DataGridViewCellStyle();
			DataGridViewCellStyle e = new DataGridViewCellStyle();
			// Resource manager for this form's type. It supplies the two button images through
			// GetObject.
			ComponentResourceManager i = new ComponentResourceManager(typeof(DefinitionProperty));
			DataGridViewCellStyle m = new DataGridViewCellStyle();
			DataGridViewCellStyle o = new DataGridViewCellStyle();
			DataGridViewCellStyle s = new DataGridViewCellStyle();
			DataGridViewCellStyle v = new DataGridViewCellStyle();
			DataGridViewCellStyle ac = new DataGridViewCellStyle();
			DataGridViewCellStyle ad = new DataGridViewCellStyle();
			DataGridViewCellStyle ae = new DataGridViewCellStyle();
			DataGridViewCellStyle af = new DataGridViewCellStyle();
			DataGridViewCellStyle ag = new DataGridViewCellStyle();
			m_ObjectProperty = new DataGridView();
			_SchemaProperty = new Button();
			m_PolicyProperty = new Button();
			testsProperty = new TabControl();
			statusProperty = new TabPage();
			m_FilterProperty = new DataGridView();
			requestProperty = new TabPage();
			paramsProperty = new DataGridView();
			_BaseProperty = new TabPage();
			_ServerProperty = new DataGridView();
			facadeProperty = new TabPage();
			strategyProperty = new DateTimePicker();
			connectionProperty = new DateTimePicker();
			authenticationProperty = new Label();
			_ExceptionProperty = new Label();
			_SpecificationProperty = new TextBox();
			adapterProperty = new Label();
			_CollectionProperty = new DataGridViewCheckBoxColumn();
			_InvocationProperty = new DataGridViewTextBoxColumn();
			m_DispatcherProperty = new DataGridViewTextBoxColumn();
			_ReaderProperty = new DataGridViewTextBoxColumn();
			_InstanceProperty = new DataGridViewTextBoxColumn();
			m_MethodProperty = new DataGridViewTextBoxColumn();
			advisorProperty = new DataGridViewCheckBoxColumn();
			accountProperty = new DataGridViewTextBoxColumn();
			modelProperty = new DataGridViewTextBoxColumn();
			_ServiceProperty = new DataGridViewTextBoxColumn();
			_RegProperty = new DataGridViewTextBoxColumn();
			_AttrProperty = new DataGridViewTextBoxColumn();
			m_ProcessProperty = new DataGridViewCheckBoxColumn();
			_MockProperty = new DataGridViewTextBoxColumn();
			messageProperty = new DataGridViewTextBoxColumn();
			_ImporterProperty = new DataGridViewTextBoxColumn();
			m_PageProperty = new DataGridViewTextBoxColumn();
			writerProperty = new DataGridViewCheckBoxColumn();
			_InterceptorProperty = new DataGridViewTextBoxColumn();
			productProperty = new DataGridViewTextBoxColumn();
			producerProperty = new DataGridViewTextBoxColumn();
			_CustomerProperty = new DataGridViewTextBoxColumn();
			_ExporterProperty = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)m_ObjectProperty).BeginInit();
			testsProperty.SuspendLayout();
			statusProperty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)m_FilterProperty).BeginInit();
			requestProperty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)paramsProperty).BeginInit();
			_BaseProperty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_ServerProperty).BeginInit();
			facadeProperty.SuspendLayout();
			SuspendLayout();
			// With no user-added rows there is no empty placeholder row. Every row then comes from
			// FlushDescriptor with a bool checkbox value, which the bool casts in RevertDescriptor
			// rely on.
			m_ObjectProperty.AllowUserToAddRows = false;
			m_ObjectProperty.AllowUserToDeleteRows = false;
			// Users may drag columns into a new order. Cells are always reached by column key, so
			// a new order does not affect the code.
			m_ObjectProperty.AllowUserToOrderColumns = true;
			m_ObjectProperty.AllowUserToResizeRows = false;
			b.BackColor = Color.FromArgb(224, 224, 224);
			m_ObjectProperty.AlternatingRowsDefaultCellStyle = b;
			m_ObjectProperty.BorderStyle = BorderStyle.Fixed3D;
			m_ObjectProperty.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			c.Alignment = DataGridViewContentAlignment.MiddleLeft;
			c.BackColor = SystemColors.Control;
			c.Font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692694259), 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(134));
			c.ForeColor = SystemColors.WindowText;
			c.SelectionBackColor = SystemColors.Highlight;
			c.SelectionForeColor = SystemColors.HighlightText;
			c.WrapMode = DataGridViewTriState.True;
			m_ObjectProperty.ColumnHeadersDefaultCellStyle = c;
			m_ObjectProperty.ColumnHeadersHeight = 24;
			m_ObjectProperty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Checkbox column first, then five read-only text columns. This matches the six cells
			// FlushDescriptor fills for instruments.
			m_ObjectProperty.Columns.AddRange(new DataGridViewColumn[] { writerProperty, _InterceptorProperty, productProperty, producerProperty, _CustomerProperty, _ExporterProperty });
			e.Alignment = DataGridViewContentAlignment.MiddleLeft;
			e.BackColor = Color.FromArgb(224, 224, 224);
			e.Font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468789198), 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(134));
			e.ForeColor = SystemColors.ControlText;
			e.SelectionBackColor = SystemColors.Highlight;
			e.SelectionForeColor = SystemColors.HighlightText;
			e.WrapMode = DataGridViewTriState.False;
			m_ObjectProperty.DefaultCellStyle = e;
			m_ObjectProperty.Dock = DockStyle.Fill;
			m_ObjectProperty.Location = new Point(2, 2);
			// Single whole-row selection, so setting Selected in SetupStub replaces the previous
			// highlight instead of adding to it.
			m_ObjectProperty.MultiSelect = false;
			m_ObjectProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255650603);
			m_ObjectProperty.RowHeadersVisible = false;
			m_ObjectProperty.RowHeadersWidth = 51;
			m_ObjectProperty.RowTemplate.Height = 21;
			m_ObjectProperty.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			m_ObjectProperty.Size = new Size(606, 333);
			m_ObjectProperty.TabIndex = 11;
			// Because this button carries DialogResult.Cancel, clicking it also ends a modal
			// display on its own, besides running FindDescriptor.
			_SchemaProperty.DialogResult = DialogResult.Cancel;
			_SchemaProperty.Image = (Image)(i.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604251948)));
			_SchemaProperty.ImageAlign = ContentAlignment.MiddleRight;
			_SchemaProperty.Location = new Point(529, 444);
			_SchemaProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15774640);
			_SchemaProperty.Size = new Size(94, 25);
			_SchemaProperty.TabIndex = 18;
			_SchemaProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495810402);
			_SchemaProperty.TextImageRelation = TextImageRelation.ImageBeforeText;
			_SchemaProperty.UseVisualStyleBackColor = true;
			_SchemaProperty.Click += new System.EventHandler(this.FindDescriptor);
			m_PolicyProperty.Image = (Image)(i.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014209)));
			m_PolicyProperty.ImageAlign = ContentAlignment.MiddleRight;
			m_PolicyProperty.Location = new Point(429, 444);
			m_PolicyProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58459867);
			m_PolicyProperty.Size = new Size(94, 25);
			m_PolicyProperty.TabIndex = 17;
			m_PolicyProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49013773);
			m_PolicyProperty.TextImageRelation = TextImageRelation.ImageBeforeText;
			m_PolicyProperty.UseVisualStyleBackColor = true;
			m_PolicyProperty.Click += new System.EventHandler(this.RevertDescriptor);
			// Pages are added in this order, which fixes tab index 0 as m_FilterProperty, 1 as
			// paramsProperty, 2 as _ServerProperty and 3 as m_ObjectProperty. The pages' TabIndex
			// values set keyboard focus order, not position.
			testsProperty.Controls.Add(statusProperty);
			testsProperty.Controls.Add(requestProperty);
			testsProperty.Controls.Add(_BaseProperty);
			testsProperty.Controls.Add(facadeProperty);
			testsProperty.Location = new Point(9, 10);
			testsProperty.Margin = new Padding(2);
			testsProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992300443);
			// Initial tab only. CheckDescriptor replaces it with the remembered index on Load.
			testsProperty.SelectedIndex = 0;
			testsProperty.Size = new Size(618, 363);
			testsProperty.TabIndex = 23;
			// Selected fires only when the active tab changes, keeping the static tab index up to
			// date.
			testsProperty.Selected += new TabControlEventHandler(this.NewStub);
			statusProperty.Controls.Add(m_FilterProperty);
			statusProperty.Location = new Point(4, 22);
			statusProperty.Margin = new Padding(2);
			statusProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12478948);
			statusProperty.Padding = new Padding(2);
			statusProperty.Size = new Size(610, 337);
			statusProperty.TabIndex = 3;
			statusProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100129777);
			statusProperty.UseVisualStyleBackColor = true;
			m_FilterProperty.AllowUserToAddRows = false;
			m_FilterProperty.AllowUserToDeleteRows = false;
			m_FilterProperty.AllowUserToOrderColumns = true;
			m_FilterProperty.AllowUserToResizeRows = false;
			m.BackColor = Color.FromArgb(224, 224, 224);
			m_FilterProperty.AlternatingRowsDefaultCellStyle = m;
			m_FilterProperty.BorderStyle = BorderStyle.Fixed3D;
			m_FilterProperty.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			o.Alignment = DataGridViewContentAlignment.MiddleLeft;
			o.BackColor = SystemColors.Control;
			o.Font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169760472), 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(134));
			o.ForeColor = SystemColors.WindowText;
			o.SelectionBackColor = SystemColors.Highlight;
			o.SelectionForeColor = SystemColors.HighlightText;
			o.WrapMode = DataGridViewTriState.True;
			m_FilterProperty.ColumnHeadersDefaultCellStyle = o;
			m_FilterProperty.ColumnHeadersHeight = 24;
			m_FilterProperty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Six columns for the tab-0 instrument grid. Its checkbox column is listed first.
			m_FilterProperty.Columns.AddRange(new DataGridViewColumn[] { _CollectionProperty, _InvocationProperty, m_DispatcherProperty, _ReaderProperty, _InstanceProperty, m_MethodProperty });
			s.Alignment = DataGridViewContentAlignment.MiddleLeft;
			s.BackColor = Color.FromArgb(224, 224, 224);
			s.Font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009428491), 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(134));
			s.ForeColor = SystemColors.ControlText;
			s.SelectionBackColor = SystemColors.Highlight;
			s.SelectionForeColor = SystemColors.HighlightText;
			s.WrapMode = DataGridViewTriState.False;
			m_FilterProperty.DefaultCellStyle = s;
			m_FilterProperty.Dock = DockStyle.Fill;
			m_FilterProperty.Location = new Point(2, 2);
			m_FilterProperty.MultiSelect = false;
			m_FilterProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645530672);
			m_FilterProperty.RowHeadersVisible = false;
			m_FilterProperty.RowHeadersWidth = 51;
			m_FilterProperty.RowTemplate.Height = 21;
			m_FilterProperty.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			m_FilterProperty.Size = new Size(606, 333);
			m_FilterProperty.TabIndex = 12;
			requestProperty.Controls.Add(paramsProperty);
			requestProperty.Location = new Point(4, 22);
			requestProperty.Margin = new Padding(2);
			requestProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578272620);
			requestProperty.Padding = new Padding(2);
			requestProperty.Size = new Size(610, 337);
			requestProperty.TabIndex = 2;
			requestProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637048514);
			requestProperty.UseVisualStyleBackColor = true;
			paramsProperty.AllowUserToAddRows = false;
			paramsProperty.AllowUserToDeleteRows = false;
			paramsProperty.AllowUserToOrderColumns = true;
			paramsProperty.AllowUserToResizeRows = false;
			v.BackColor = Color.FromArgb(224, 224, 224);
			paramsProperty.AlternatingRowsDefaultCellStyle = v;
			paramsProperty.BorderStyle = BorderStyle.Fixed3D;
			paramsProperty.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			ac.Alignment = DataGridViewContentAlignment.MiddleLeft;
			ac.BackColor = SystemColors.Control;
			ac.Font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360531637), 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(134));
			ac.ForeColor = SystemColors.WindowText;
			ac.SelectionBackColor = SystemColors.Highlight;
			ac.SelectionForeColor = SystemColors.HighlightText;
			ac.WrapMode = DataGridViewTriState.True;
			paramsProperty.ColumnHeadersDefaultCellStyle = ac;
			paramsProperty.ColumnHeadersHeight = 24;
			paramsProperty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Six columns for the tab-1 instrument grid, in the same layout.
			paramsProperty.Columns.AddRange(new DataGridViewColumn[] { advisorProperty, accountProperty, modelProperty, _ServiceProperty, _RegProperty, _AttrProperty });
			ad.Alignment = DataGridViewContentAlignment.MiddleLeft;
			ad.BackColor = Color.FromArgb(224, 224, 224);
			ad.Font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898461077), 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(134));
			ad.ForeColor = SystemColors.ControlText;
			ad.SelectionBackColor = SystemColors.Highlight;
			ad.SelectionForeColor = SystemColors.HighlightText;
			ad.WrapMode = DataGridViewTriState.False;
			paramsProperty.DefaultCellStyle = ad;
			paramsProperty.Dock = DockStyle.Fill;
			paramsProperty.Location = new Point(2, 2);
			paramsProperty.MultiSelect = false;
			paramsProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662772526);
			paramsProperty.RowHeadersVisible = false;
			paramsProperty.RowHeadersWidth = 51;
			paramsProperty.RowTemplate.Height = 21;
			paramsProperty.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			paramsProperty.Size = new Size(606, 333);
			paramsProperty.TabIndex = 12;
			_BaseProperty.Controls.Add(_ServerProperty);
			_BaseProperty.Location = new Point(4, 22);
			_BaseProperty.Margin = new Padding(2);
			_BaseProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888784352);
			_BaseProperty.Padding = new Padding(2);
			_BaseProperty.Size = new Size(610, 337);
			_BaseProperty.TabIndex = 0;
			_BaseProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093344554);
			_BaseProperty.UseVisualStyleBackColor = true;
			_ServerProperty.AllowUserToAddRows = false;
			_ServerProperty.AllowUserToDeleteRows = false;
			_ServerProperty.AllowUserToOrderColumns = true;
			_ServerProperty.AllowUserToResizeRows = false;
			ae.BackColor = Color.FromArgb(224, 224, 224);
			_ServerProperty.AlternatingRowsDefaultCellStyle = ae;
			_ServerProperty.BorderStyle = BorderStyle.Fixed3D;
			_ServerProperty.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			af.Alignment = DataGridViewContentAlignment.MiddleLeft;
			af.BackColor = SystemColors.Control;
			af.Font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468789198), 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(134));
			af.ForeColor = SystemColors.WindowText;
			af.SelectionBackColor = SystemColors.Highlight;
			af.SelectionForeColor = SystemColors.HighlightText;
			af.WrapMode = DataGridViewTriState.True;
			_ServerProperty.ColumnHeadersDefaultCellStyle = af;
			_ServerProperty.ColumnHeadersHeight = 24;
			_ServerProperty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Five columns for the product grid: a checkbox, then the product ID, the name and the
			// two dates that FlushDescriptor fills.
			_ServerProperty.Columns.AddRange(new DataGridViewColumn[] { m_ProcessProperty, _MockProperty, messageProperty, _ImporterProperty, m_PageProperty });
			ag.Alignment = DataGridViewContentAlignment.MiddleLeft;
			ag.BackColor = Color.FromArgb(224, 224, 224);
			ag.Font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945810122), 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)(134));
			ag.ForeColor = SystemColors.ControlText;
			ag.SelectionBackColor = SystemColors.Highlight;
			ag.SelectionForeColor = SystemColors.HighlightText;
			ag.WrapMode = DataGridViewTriState.False;
			_ServerProperty.DefaultCellStyle = ag;
			_ServerProperty.Dock = DockStyle.Fill;
			_ServerProperty.Location = new Point(2, 2);
			_ServerProperty.MultiSelect = false;
			_ServerProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875134453);
			_ServerProperty.RowHeadersVisible = false;
			_ServerProperty.RowHeadersWidth = 51;
			_ServerProperty.RowTemplate.Height = 21;
			_ServerProperty.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			_ServerProperty.Size = new Size(606, 333);
			_ServerProperty.TabIndex = 12;
			facadeProperty.Controls.Add(m_ObjectProperty);
			facadeProperty.Location = new Point(4, 22);
			facadeProperty.Margin = new Padding(2);
			facadeProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424863545);
			facadeProperty.Padding = new Padding(2);
			facadeProperty.Size = new Size(610, 337);
			facadeProperty.TabIndex = 1;
			facadeProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671092221);
			facadeProperty.UseVisualStyleBackColor = true;
			// End-date picker placed under the start picker. The two pickers carry no MinDate or
			// MaxDate settings here.
			strategyProperty.Location = new Point(471, 410);
			strategyProperty.Margin = new Padding(2);
			strategyProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487868487);
			strategyProperty.Size = new Size(152, 21);
			strategyProperty.TabIndex = 20;
			connectionProperty.Location = new Point(471, 379);
			connectionProperty.Margin = new Padding(2);
			connectionProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771809772);
			connectionProperty.Size = new Size(152, 21);
			connectionProperty.TabIndex = 19;
			authenticationProperty.AutoSize = true;
			authenticationProperty.Location = new Point(392, 415);
			authenticationProperty.Margin = new Padding(2, 0, 2, 0);
			authenticationProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910186738);
			authenticationProperty.Size = new Size(77, 12);
			authenticationProperty.TabIndex = 18;
			authenticationProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094955419);
			_ExceptionProperty.AutoSize = true;
			_ExceptionProperty.Location = new Point(392, 383);
			_ExceptionProperty.Margin = new Padding(2, 0, 2, 0);
			_ExceptionProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057427478);
			_ExceptionProperty.Size = new Size(77, 12);
			_ExceptionProperty.TabIndex = 17;
			_ExceptionProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239748157);
			// The filter and search text box, left of the date pickers and below the tabs.
			_SpecificationProperty.Location = new Point(70, 380);
			_SpecificationProperty.Margin = new Padding(2);
			_SpecificationProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466100924);
			_SpecificationProperty.Size = new Size(168, 21);
			_SpecificationProperty.TabIndex = 34;
			// Hooks the live refilter to every text change.
			_SpecificationProperty.TextChanged += new System.EventHandler(this.ManageStub);
			adapterProperty.AutoSize = true;
			adapterProperty.Location = new Point(7, 384);
			adapterProperty.Margin = new Padding(2, 0, 2, 0);
			adapterProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593045);
			adapterProperty.Size = new Size(65, 12);
			adapterProperty.TabIndex = 36;
			adapterProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67176229);
			// Checkbox columns are not ReadOnly, so the user can tick them, while the text columns
			// below are all ReadOnly.
			_CollectionProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_CollectionProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147845049);
			_CollectionProperty.MinimumWidth = 6;
			_CollectionProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207512303);
			_CollectionProperty.Resizable = DataGridViewTriState.True;
			// Automatic sort lets the user sort by tick state. Sorting changes the row order that
			// SetupStub's row indices walk.
			_CollectionProperty.SortMode = DataGridViewColumnSortMode.Automatic;
			_CollectionProperty.Width = 50;
			_InvocationProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_InvocationProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538592525);
			_InvocationProperty.MinimumWidth = 6;
			_InvocationProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888784694);
			_InvocationProperty.ReadOnly = true;
			_InvocationProperty.Width = 80;
			m_DispatcherProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			m_DispatcherProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867036436);
			m_DispatcherProperty.MinimumWidth = 6;
			m_DispatcherProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216790662);
			m_DispatcherProperty.ReadOnly = true;
			m_DispatcherProperty.Width = 80;
			// Fill mode makes this column take the width left over by the fixed-width columns.
			_ReaderProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			_ReaderProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159158976);
			_ReaderProperty.MinimumWidth = 6;
			_ReaderProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355327427);
			_ReaderProperty.ReadOnly = true;
			_InstanceProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_InstanceProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011661877);
			_InstanceProperty.MinimumWidth = 6;
			_InstanceProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931717481);
			_InstanceProperty.ReadOnly = true;
			m_MethodProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			m_MethodProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63224802);
			m_MethodProperty.MinimumWidth = 6;
			m_MethodProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956278864);
			m_MethodProperty.ReadOnly = true;
			advisorProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			advisorProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206249968);
			advisorProperty.MinimumWidth = 6;
			advisorProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159137424);
			advisorProperty.Resizable = DataGridViewTriState.True;
			advisorProperty.SortMode = DataGridViewColumnSortMode.Automatic;
			advisorProperty.Width = 50;
			accountProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			accountProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932635816);
			accountProperty.MinimumWidth = 6;
			accountProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771810732);
			accountProperty.ReadOnly = true;
			accountProperty.Width = 80;
			modelProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			modelProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402023340);
			modelProperty.MinimumWidth = 6;
			modelProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688687021);
			modelProperty.ReadOnly = true;
			modelProperty.Width = 80;
			_ServiceProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			_ServiceProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607985690);
			_ServiceProperty.MinimumWidth = 6;
			_ServiceProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514049449);
			_ServiceProperty.ReadOnly = true;
			_RegProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_RegProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662772812);
			_RegProperty.MinimumWidth = 6;
			_RegProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595950622);
			_RegProperty.ReadOnly = true;
			_AttrProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_AttrProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932635780);
			_AttrProperty.MinimumWidth = 6;
			_AttrProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607943482);
			_AttrProperty.ReadOnly = true;
			// Checkbox column of the product grid.
			m_ProcessProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			m_ProcessProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28975818);
			m_ProcessProperty.MinimumWidth = 6;
			m_ProcessProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595951238);
			m_ProcessProperty.Width = 50;
			_MockProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_MockProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819931603);
			_MockProperty.MinimumWidth = 6;
			_MockProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607944146);
			_MockProperty.ReadOnly = true;
			_MockProperty.Width = 80;
			messageProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			messageProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844445430);
			messageProperty.MinimumWidth = 6;
			messageProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111714159);
			messageProperty.ReadOnly = true;
			_ImporterProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_ImporterProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680571075);
			_ImporterProperty.MinimumWidth = 6;
			_ImporterProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777852536);
			_ImporterProperty.ReadOnly = true;
			m_PageProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			m_PageProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622985871);
			m_PageProperty.MinimumWidth = 6;
			m_PageProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384407539);
			m_PageProperty.ReadOnly = true;
			writerProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			writerProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178605919);
			writerProperty.MinimumWidth = 6;
			writerProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147800431);
			writerProperty.Resizable = DataGridViewTriState.True;
			writerProperty.SortMode = DataGridViewColumnSortMode.Automatic;
			writerProperty.Width = 50;
			_InterceptorProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_InterceptorProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604278162);
			_InterceptorProperty.MinimumWidth = 6;
			_InterceptorProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514048907);
			_InterceptorProperty.ReadOnly = true;
			_InterceptorProperty.Width = 80;
			productProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			productProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443820437);
			productProperty.MinimumWidth = 6;
			productProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479589260);
			productProperty.ReadOnly = true;
			productProperty.Width = 80;
			producerProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			producerProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950116447);
			producerProperty.MinimumWidth = 6;
			producerProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218699452);
			producerProperty.ReadOnly = true;
			_CustomerProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_CustomerProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443780823);
			_CustomerProperty.MinimumWidth = 6;
			_CustomerProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218699494);
			_CustomerProperty.ReadOnly = true;
			_ExporterProperty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			_ExporterProperty.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479589974);
			_ExporterProperty.MinimumWidth = 6;
			_ExporterProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63224232);
			_ExporterProperty.ReadOnly = true;
			// Enter runs RevertDescriptor through the accept button, and Esc runs FindDescriptor
			// through the cancel button.
			AcceptButton = m_PolicyProperty;
			// Font-based scaling from a 6 by 12 base, so the layout grows with the system font.
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = _SchemaProperty;
			ClientSize = new Size(632, 481);
			Controls.Add(_SpecificationProperty);
			Controls.Add(adapterProperty);
			Controls.Add(strategyProperty);
			Controls.Add(connectionProperty);
			Controls.Add(testsProperty);
			Controls.Add(authenticationProperty);
			Controls.Add(_SchemaProperty);
			Controls.Add(_ExceptionProperty);
			Controls.Add(m_PolicyProperty);
			// Double buffering cuts flicker while the grids are rebuilt on every keystroke.
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Margin = new Padding(2);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833944947);
			ShowIcon = false;
			ShowInTaskbar = false;
			// Centers the form over its owner when it has one.
			StartPosition = FormStartPosition.CenterParent;
			Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17143155);
			// Load runs CheckDescriptor before the first paint, so the grids are filled before the
			// form is visible. Shown then runs EnableStub.
			Load += new EventHandler(this.CheckDescriptor);
			Shown += new EventHandler(this.EnableStub);
			((System.ComponentModel.ISupportInitialize)m_ObjectProperty).EndInit();
			testsProperty.ResumeLayout(false);
			statusProperty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)m_FilterProperty).EndInit();
			requestProperty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)paramsProperty).EndInit();
			_BaseProperty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_ServerProperty).EndInit();
			facadeProperty.ResumeLayout(false);
			ResumeLayout(false);
			// Forces the single pending layout pass for the whole form now that every control is
			// in place.
			PerformLayout();
		}
	}
}
