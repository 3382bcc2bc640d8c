/*
 * Computes and draws the time axis of a chart form. Tick marks are built from the bars in
 * _DispatcherManager, or from a product's trading sessions, into the shared list _TokenManager.
 * Each tick holds a bar index, a time, a label and a rank from 3 to 10, where a higher rank means
 * a coarser boundary such as a new day. A full rebuild runs only when the period, _DicManager, the
 * mode string or the per-bar spacing configManager has changed, and the four cached fields are
 * refreshed after each call. LoginMapping adds at most one tick for a single bar, and PatchMapping
 * only draws what _TokenManager already holds, so the list must be built before painting. The
 * remaining methods compose the caption texts and choose a reference price.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mentor;
using mentor.Definitions;
using mentor.Visitors;

namespace mentor.Workers
{
	internal partial class CustomerContext : Form
	{
		/// <summary>
		/// Chooses the base text from one of two AdapterContainer formatters, depending on whether
		/// candidateManager matches a fixed string, then appends the period label from CalcMapping.
		/// </summary>
		internal void DeleteMapping()
		{
			string text;
			if (candidateManager == PublisherConsumer.CollectWrapper(-1327211176 ^ -1327219952))
			{
				text = AdapterContainer.ChangeCode(_IdentifierManager, _ConfigurationManager, _BroadcasterManager);
			}
			else
			{
				text = AdapterContainer.ListCode(_IdentifierManager, _ConfigurationManager, _BroadcasterManager);
			}
			string text2 = text + CalcMapping();
			// The control gets the text before any extra values are appended, so only the window
			// title carries them.
			m_DecoratorManager.Text = text2;

			// When either _ConfigurationManager or _BroadcasterManager is set, both _WorkerManager
			// and m_ImporterManager are added. When only m_RegistryManager is set,
			// m_ImporterManager alone is added between two fixed strings.
			if (_ConfigurationManager || _BroadcasterManager)
			{
				text2 = text2 + PublisherConsumer.CollectWrapper(-67209517 ^ -67235703) + AdapterContainer.SearchCode(_WorkerManager) + PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089823985) + AdapterContainer.SearchCode(m_ImporterManager);
			}
			else if (m_RegistryManager)
			{
				text2 = text2 + PublisherConsumer.CollectWrapper(~-58467288 ^ 58475939) + AdapterContainer.SearchCode(m_ImporterManager) + PublisherConsumer.CollectWrapper(~33683919 ^ -33660742);
			}
			Text = PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796822521) + text2;
		}

		/// <summary>
		/// Turns the mode string m_AlgoManager and the period m_SetterManager into a label. The
		/// three fixed modes are tested first, then negative codes, sub-one values, multi-day
		/// values, whole hours, and finally any other value.
		/// </summary>
		internal string CalcMapping()
		{
			string result = "";
			if (m_AlgoManager == PublisherConsumer.CollectWrapper(~1552958181 ^ -1552958182))
			{
				result = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722819925);
			}
			else if (m_AlgoManager == PublisherConsumer.CollectWrapper(293226007 ^ 293225987))
			{
				result = PublisherConsumer.CollectWrapper(1945809164 ^ 1945819098);
			}
			else if (m_AlgoManager == PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826540022))
			{
				result = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631910850) + Convert.ToString(m_SetterManager) + PublisherConsumer.CollectWrapper(1402013900 ^ 1402026244);
			}
			else if (m_SetterManager < 0f)
			{
				// Negative periods act as codes: only -1 and -2 get a label, and any other
				// negative value returns the initial empty string.
				if (m_SetterManager == -1f)
				{
					result = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662717568);
				}
				if (m_SetterManager == -2f)
				{
					result = PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082298248);
				}
			}
			else if (m_SetterManager < 1f)
			{
				// A period below one is shown as a thousandfold whole number, so 0.5 gives 500 and
				// 0.25 gives 250.
				result = PublisherConsumer.CollectWrapper(1670719953 ^ 1670717159) + Convert.ToString((int)Math.Round((double)(m_SetterManager * 1000f))) + PublisherConsumer.CollectWrapper(1778028235 ^ 1778051529);
			}
			else if (m_SetterManager >= 1440f)
			{
				// Periods of 1440 or more are shown as a rounded-up count of 1440 units: 1440
				// gives 1, 2000 gives 2 and 2880 gives 2.
				result = PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089844649) + Convert.ToString((int)Math.Ceiling((double)(m_SetterManager / 1440f))) + PublisherConsumer.CollectWrapper(-1057435676 ^ -1057445650);
			}
			else if (m_SetterManager % 60f == 0f & m_SetterManager / 60f > 1f)
			{
				// Only whole multiples of 60 above 60 reach this branch, so 120 gives 2. Both 90
				// and 60 fail one of the tests and fall through to the last branch.
				result = PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487912149) + (m_SetterManager / 60f).ToString() + PublisherConsumer.CollectWrapper(236375648 ^ 236366194);
			}
			else
			{
				// Everything left prints the raw value, so 60 gives 60, 15 gives 15 and 1.5 gives
				// 1.5.
				result = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898457445) + m_SetterManager.ToString() + PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280717828);
			}
			return result;
		}

		/// <summary>
		/// Sets the reference price _SpecificationManager. It reads from the account container when
		/// m_RegistryManager is set, from the last loaded bar when _IdentifierManager is negative,
		/// and otherwise from the instrument entry through a chain of fallbacks.
		/// </summary>
		internal void MapMapping()
		{
			if (m_RegistryManager)
			{
				_SpecificationManager = AdapterContainer._AccountContainer[m_PageManager].CustomizeMapping();
			}
			else if (_IdentifierManager < 0)
			{
				if (_DispatcherManager.Count > 0)
				{
					// The close of the newest bar in _DispatcherManager is used, and 100 is used
					// when no bars are loaded.
					_SpecificationManager = _DispatcherManager[_DispatcherManager.Count - 1].ClosePrice;
				}
				else
				{
					_SpecificationManager = 100.0;
				}
			}
			else
			{
				_SpecificationManager = Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDaySettlePrice;
				// Each fallback applies only while the value so far is zero or negative. With a
				// settle price of 0 and a close of 3520, the result is 3520, and when all three
				// sources are zero or missing it becomes 100.
				if (_SpecificationManager <= 0.0)
				{
					_SpecificationManager = Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDayClosePrice;
				}
				if (_SpecificationManager <= 0.0 && Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate.Count > 0)
				{
					_SpecificationManager = Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[0].OpenPrice;
				}
				if (_SpecificationManager <= 0.0)
				{
					_SpecificationManager = 100.0;
				}
			}
		}

		/// <summary>
		/// Rebuilds the tick list by ranking every bar against the bar before it, and keeps the
		/// ranks spaced at least about 100 pixels apart.
		/// </summary>
		internal void SearchMapping()
		{
			// The rebuild is skipped when the period, _DicManager, the mode and the spacing all
			// equal the values cached by the previous call.
			if (structManager != m_SetterManager || m_RefManager != _DicManager || itemManager != m_AlgoManager || m_ValManager != configManager)
			{
				_TokenManager = new List<Wrappers.ItemAttribute>();
				int num = 0;
				while (num < _DispatcherManager.Count)
				{
					Wrappers.ItemAttribute item;
					item = default(Wrappers.ItemAttribute);
					DateTime dateTime;
					// The first bar is compared against SYBeginDate, because it has no earlier
					// bar.
					if (num > 0)
					{
						dateTime = _DispatcherManager[num - 1].BeginDateTime;
					}
					else
					{
						dateTime = mdlRunFormula2.SYBeginDate;
					}
					DateTime dateTime2;
					DateTime dateTime3;
					// For daily or negative periods, the current bar is compared by its trade
					// date. The previous bar is always taken by its BeginDateTime.
					if (m_SetterManager >= 1440f || m_SetterManager < 0f)
					{
						dateTime2 = _DispatcherManager[num].BeginTradeDate;
						dateTime3 = _DispatcherManager[num].BeginTradeDate;
					}
					else
					{
						dateTime2 = _DispatcherManager[num].BeginDateTime;
						dateTime3 = _DispatcherManager[num].BeginTradeDate;
					}
					// Rank 10 is given only when the year and the month both differ from the
					// previous bar.
					if (dateTime.Year != dateTime2.Year && dateTime.Month != dateTime2.Month)
					{
						item._CreatorAttribute = dateTime2;
						item.m_IteratorAttribute = dateTime3;
						item.m_UtilsAttribute = num + _WatcherManager;
						// When AdapterContainer.m_StructCode is set, a fixed string replaces the
						// year-and-month label. The same switch governs the day label below.
						item.m_DecoratorAttribute = (AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662741648) : (item._CreatorAttribute.Year.ToString() + PublisherConsumer.CollectWrapper(910192922 ^ 910175270) + item._CreatorAttribute.Month.ToString() + PublisherConsumer.CollectWrapper(~1068303928 ^ -1068325755)));
						item.m_TokenAttribute = 10;
					}
					else if (dateTime.Date != dateTime2.Date)
					{
						item._CreatorAttribute = dateTime2;
						item.m_IteratorAttribute = dateTime3;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = (AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(-751595732 ^ -751596590) : (item._CreatorAttribute.Month.ToString() + PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898446609) + item._CreatorAttribute.Day.ToString() + PublisherConsumer.CollectWrapper(-815998929 ^ -816017375)));
						item.m_TokenAttribute = 9;
					}
					else if (dateTime.Date != dateTime2.Date || dateTime.Hour / 6 != dateTime2.Hour / 6)
					{
						item._CreatorAttribute = dateTime2;
						item.m_IteratorAttribute = dateTime3;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 8;
					}
					else if (dateTime.Date != dateTime2.Date || dateTime.Hour != dateTime2.Hour)
					{
						item._CreatorAttribute = dateTime2;
						item.m_IteratorAttribute = dateTime3;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 7;
					}
					else if (dateTime.Date != dateTime2.Date || dateTime.Hour != dateTime2.Hour || dateTime.Minute / 30 != dateTime2.Minute / 30)
					{
						item._CreatorAttribute = dateTime2;
						item.m_IteratorAttribute = dateTime3;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 6;
					}
					else if (dateTime.Date != dateTime2.Date || dateTime.Hour != dateTime2.Hour || dateTime.Minute / 10 != dateTime2.Minute / 10)
					{
						item._CreatorAttribute = dateTime2;
						item.m_IteratorAttribute = dateTime3;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 5;
					}
					else if (dateTime.Date != dateTime2.Date || dateTime.Hour != dateTime2.Hour || dateTime.Minute / 5 != dateTime2.Minute / 5)
					{
						item._CreatorAttribute = dateTime2;
						item.m_IteratorAttribute = dateTime3;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 4;
					}
					else if (dateTime.Date != dateTime2.Date || dateTime.Hour != dateTime2.Hour || dateTime.Minute != dateTime2.Minute)
					{
						item._CreatorAttribute = dateTime2;
						item.m_IteratorAttribute = dateTime3;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 3;
					}
					else
					{
						// A bar in the same minute as its predecessor yields no tick, and the
						// index still advances.
						num++;
						continue;
					}
					// A tick is added only if it lies more than 100 pixels after the last kept
					// tick. With configManager 8, a gap of 13 bars gives 104 and is added. A gap
					// of 12 gives 96, and that tick replaces the last one only if its rank is
					// higher; otherwise it is dropped.
					if (_TokenManager.Count > 0)
					{
						int num2 = _TokenManager.Count - 1;
						if ((float)(item.m_UtilsAttribute - _TokenManager[num2].m_UtilsAttribute) * configManager > 100f)
						{
							_TokenManager.Add(item);
						}
						else if (_TokenManager[num2].m_TokenAttribute < item.m_TokenAttribute)
						{
							_TokenManager[num2] = item;
						}
					}
					else
					{
						_TokenManager.Add(item);
					}
					num++;
				}
			}
			// The cache is refreshed whether or not a rebuild ran, so the next call rebuilds only
			// after a further change.
			structManager = m_SetterManager;
			m_RefManager = _DicManager;
			itemManager = m_AlgoManager;
			m_ValManager = configManager;
		}

		/// <summary>
		/// Builds ticks from the trading sessions of product m_WrapperManager for each day in
		/// m_ProcessManager, and forces a rebuild when isdef is true. Bar indices here count
		/// minutes of session time.
		/// </summary>
		internal void TestMapping(bool isdef)
		{
			if (structManager != m_SetterManager || m_RefManager != _DicManager || itemManager != m_AlgoManager || m_ValManager != configManager || isdef)
			{
				_TokenManager = new List<Wrappers.ItemAttribute>();
				int num = 0;
				// This holds the day of the last emitted tick, so the first day is compared
				// against SYBeginDate.
				DateTime dateTime = mdlRunFormula2.SYBeginDate;
				for (int i = 0; i < m_ProcessManager.Count; i++)
				{
					int j = 0;
					while (j < mdlRunFormula2.Product[m_WrapperManager].DatePeriod.Length)
					{
						// Only the first date period whose range contains the day is used, because
						// the break below ends the search.
						if (mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].BeginDate <= m_ProcessManager[i] && m_ProcessManager[i] <= mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].EndDate)
						{
							for (int k = 0; k < mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod.Length; k++)
							{
								Wrappers.ItemAttribute item;
								item = default(Wrappers.ItemAttribute);
								// One tick is placed at each session start, which is the day plus
								// the session's begin time.
								item._CreatorAttribute = m_ProcessManager[i].Add(mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod[k].BeginTime);
								item.m_IteratorAttribute = m_ProcessManager[i];
								item.m_UtilsAttribute = _WatcherManager + num;
								item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
								// The first session of a new day gets rank 9, and later sessions
								// on the same day get rank 4.
								if (dateTime != item.m_IteratorAttribute)
								{
									item.m_TokenAttribute = 9;
								}
								else
								{
									item.m_TokenAttribute = 4;
								}
								// Unlike SearchMapping, every session start is kept, with no
								// pixel-spacing filter.
								_TokenManager.Add(item);
								// The index advances by the session length in minutes. With
								// sessions 09:00–11:30 and 13:30–15:00, day one gets ticks at
								// offsets 0 and 150, and day two at 240 and 390.
								num += (int)mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod[k].EndTime.TotalMinutes - (int)mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod[k].BeginTime.TotalMinutes;
								dateTime = item.m_IteratorAttribute;
							}
							// The last day also gets a closing tick at the end time of its final
							// session.
							if (i == m_ProcessManager.Count - 1)
							{
								Wrappers.ItemAttribute item2;
								item2 = default(Wrappers.ItemAttribute);
								item2._CreatorAttribute = m_ProcessManager[i].Add(mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod[mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod.Length - 1].EndTime);
								item2.m_IteratorAttribute = m_ProcessManager[i];
								// The minus one puts the closing tick on the last minute of the
								// final session. Continuing the example, that is offset 479.
								item2.m_UtilsAttribute = _WatcherManager + num - 1;
								item2.m_DecoratorAttribute = AdapterContainer.InterruptCode(item2._CreatorAttribute);
								item2.m_TokenAttribute = 9;
								_TokenManager.Add(item2);
								dateTime = item2.m_IteratorAttribute;
							}
							// A day that matches no date period adds neither ticks nor minutes.
							break;
						}
						else
						{
							j++;
						}
					}
				}
			}
			structManager = m_SetterManager;
			m_RefManager = _DicManager;
			itemManager = m_AlgoManager;
			m_ValManager = configManager;
		}

		/// <summary>
		/// Brings the tick list up to date for the bar at absolute index column_setup. It does
		/// nothing while the form is minimized or when the index is negative.
		/// </summary>
		internal void LoginMapping(int column_setup)
		{
			if (WindowState == FormWindowState.Minimized)
			{
				return;
			}
			if (column_setup >= 0)
			{
				if (m_AlgoManager == PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819963845))
				{
					// This mode always goes through the session-based build. The build reruns only
					// when the cached settings differ, because false is passed.
					TestMapping(false);
				}
				else
				{
					// Running SearchMapping first rebuilds the whole list whenever the settings
					// have changed. The code below then handles just this one bar.
					SearchMapping();
					// A tick already present at this bar ends the call, so repeated calls for the
					// same bar add nothing.
					if (_TokenManager.Count > 0 && _TokenManager[_TokenManager.Count - 1].m_UtilsAttribute == column_setup)
					{
						return;
					}
					// num is the position of the bar within _DispatcherManager. The first bar, and
					// any index at or before _WatcherManager, is never added here, and num must be
					// below _DispatcherManager.Count.
					int num = column_setup - _WatcherManager;
					if (num <= 0)
					{
						return;
					}
					DateTime dateTime;
					if (num > 0)
					{
						dateTime = _DispatcherManager[num - 1].BeginDateTime;
					}
					else
					{
						dateTime = mdlRunFormula2.SYBeginDate;
					}
					DateTime beginDateTime = _DispatcherManager[num].BeginDateTime;
					DateTime beginDateTime2 = _DispatcherManager[num].BeginTradeDate;
					Wrappers.ItemAttribute item;
					item = default(Wrappers.ItemAttribute);
					// Unlike SearchMapping, the ranking compares the BeginDateTime of both bars.
					// The trade date is used only as the stored time of rank 10 and rank 9 ticks
					// for daily or negative periods.
					if (dateTime.Year != beginDateTime.Year && dateTime.Month != beginDateTime.Month)
					{
						if (m_SetterManager >= 1440f || m_SetterManager < 0f)
						{
							item._CreatorAttribute = _DispatcherManager[num].BeginTradeDate;
							item.m_IteratorAttribute = _DispatcherManager[num].BeginTradeDate;
						}
						else
						{
							item._CreatorAttribute = beginDateTime;
							item.m_IteratorAttribute = beginDateTime2;
						}
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = (AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619139318) : (item._CreatorAttribute.Year.ToString() + PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182169548) + item._CreatorAttribute.Month.ToString() + PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867042610)));
						item.m_TokenAttribute = 10;
					}
					else if (dateTime.Date != beginDateTime.Date)
					{
						if (m_SetterManager >= 1440f || m_SetterManager < 0f)
						{
							item._CreatorAttribute = _DispatcherManager[num].BeginTradeDate;
							item.m_IteratorAttribute = _DispatcherManager[num].BeginTradeDate;
						}
						else
						{
							item._CreatorAttribute = beginDateTime;
							item.m_IteratorAttribute = beginDateTime2;
						}
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = (AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(~578237711 ^ -578236914) : (item._CreatorAttribute.Month.ToString() + PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093556723) + item._CreatorAttribute.Day.ToString() + PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796836729)));
						item.m_TokenAttribute = 9;
					}
					else if (dateTime.Date != beginDateTime.Date || dateTime.Hour / 6 != beginDateTime.Hour / 6)
					{
						item._CreatorAttribute = beginDateTime;
						item.m_IteratorAttribute = beginDateTime2;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 8;
					}
					else if (dateTime.Date != beginDateTime.Date || dateTime.Hour != beginDateTime.Hour)
					{
						item._CreatorAttribute = beginDateTime;
						item.m_IteratorAttribute = beginDateTime2;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 7;
					}
					else if (dateTime.Date != beginDateTime.Date || dateTime.Hour != beginDateTime.Hour || dateTime.Minute / 30 != beginDateTime.Minute / 30)
					{
						item._CreatorAttribute = beginDateTime;
						item.m_IteratorAttribute = beginDateTime2;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 6;
					}
					else if (dateTime.Date != beginDateTime.Date || dateTime.Hour != beginDateTime.Hour || dateTime.Minute / 10 != beginDateTime.Minute / 10)
					{
						item._CreatorAttribute = beginDateTime;
						item.m_IteratorAttribute = beginDateTime2;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 5;
					}
					else if (dateTime.Date != beginDateTime.Date || dateTime.Hour != beginDateTime.Hour || dateTime.Minute / 5 != beginDateTime.Minute / 5)
					{
						item._CreatorAttribute = beginDateTime;
						item.m_IteratorAttribute = beginDateTime2;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 4;
					}
					else
					{
						// A bar in the same minute as its predecessor gets no tick.
						if (dateTime.Date == beginDateTime.Date && dateTime.Hour == beginDateTime.Hour && dateTime.Minute == beginDateTime.Minute)
						{
							return;
						}
						item._CreatorAttribute = beginDateTime;
						item.m_IteratorAttribute = beginDateTime2;
						item.m_UtilsAttribute = num + _WatcherManager;
						item.m_DecoratorAttribute = AdapterContainer.InterruptCode(item._CreatorAttribute);
						item.m_TokenAttribute = 3;
					}
					// The same 100-pixel spacing and higher-rank replacement rule as in
					// SearchMapping keeps incremental and full builds consistent.
					if (_TokenManager.Count > 0)
					{
						int num2 = _TokenManager.Count - 1;
						if ((float)(item.m_UtilsAttribute - _TokenManager[num2].m_UtilsAttribute) * configManager > 100f)
						{
							_TokenManager.Add(item);
						}
						else if (_TokenManager[num2].m_TokenAttribute < item.m_TokenAttribute)
						{
							_TokenManager[num2] = item;
						}
					}
					else
					{
						_TokenManager.Add(item);
					}
				}
			}
		}

		/// <summary>
		/// Paints the axis into a new bitmap. The steps are border lines, then the tick labels
		/// inside the visible index range, then an optional framed label for the cursor bar, and
		/// finally the bitmap is swapped into _PropertyManager.
		/// </summary>
		internal void PatchMapping()
		{
			// A bitmap cannot be created with a zero or negative size, so collapsed layouts are
			// skipped.
			if (_PropertyManager.Width <= 0 || _PropertyManager.Height <= 0)
			{
				return;
			}
			Bitmap image = new Bitmap(_PropertyManager.Width, _PropertyManager.Height);
			Graphics graphics = Graphics.FromImage(image);
			graphics.Clear(mdlRunFormula2.BackColor);
			Pen pen = new Pen(mdlRunFormula2.FrameColor1, 1f);
			// Only the bottom, left and right edges are framed.
			graphics.DrawLine(pen, 0, _PropertyManager.Height - 1, _PropertyManager.Width, _PropertyManager.Height - 1);
			graphics.DrawLine(pen, 0, 0, 0, _PropertyManager.Height);
			graphics.DrawLine(pen, _PropertyManager.Width - 1, 0, _PropertyManager.Width - 1, _PropertyManager.Height);
			float num = 0f;
			SizeF sizeF;
			if (m_AlgoManager == PublisherConsumer.CollectWrapper(-1663216723 ^ -1663216723))
			{
				// When bars are narrower than 0.8 pixels, only ticks of rank 9 or higher are
				// labelled, and they show the DeleteCode text of their trade date instead of their
				// stored label.
				if (configManager < 0.8)
				{
					int i = 0;
					while (i < _TokenManager.Count)
					{
						if (_TokenManager[i].m_TokenAttribute >= 9)
						{
							// Ticks are drawn only if their index lies in the inclusive visible
							// range from predicateManager to m_FacadeManager.
							if (predicateManager <= _TokenManager[i].m_UtilsAttribute && _TokenManager[i].m_UtilsAttribute <= m_FacadeManager)
							{
							    string text = (AdapterContainer.m_StructCode) ? PublisherConsumer.CollectWrapper(651230404 ^ 651229242) : AdapterContainer.DeleteCode(_TokenManager[i].m_IteratorAttribute);
								// x is the bar centre plus the left offsets. With index 105,
								// predicateManager 100, configManager 6, m_ServerManager 40 and
								// paramsManager 0, x is 5*6+3+40 = 73.
								num = (float)(_TokenManager[i].m_UtilsAttribute - predicateManager) * configManager + configManager / 2f + (float)m_ServerManager + paramsManager;
								sizeF = graphics.MeasureString(text, new Font(PublisherConsumer.CollectWrapper(1402013900 ^ 1402013836), 9.5f));
								// Each label is centred on x by subtracting half its measured
								// width, and drawn 2 pixels from the top.
								graphics.DrawString(text, new Font(PublisherConsumer.CollectWrapper(-384376539 ^ -384376475), 9.5f), new SolidBrush(mdlRunFormula2.CoorValueColor), num - sizeF.Width / 2f, 2f);
							}
						}
						i++;
					}
				}
				else
				{
					for (int j = 0; j < _TokenManager.Count; j++)
					{
						if (predicateManager <= _TokenManager[j].m_UtilsAttribute && _TokenManager[j].m_UtilsAttribute <= m_FacadeManager)
						{
							num = (float)(_TokenManager[j].m_UtilsAttribute - predicateManager) * configManager + configManager / 2f + (float)m_ServerManager + paramsManager;
							sizeF = graphics.MeasureString(_TokenManager[j].m_DecoratorAttribute, new Font(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147835571), 9.5f));
							graphics.DrawString(_TokenManager[j].m_DecoratorAttribute, new Font(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844478708), 9.5f), new SolidBrush(mdlRunFormula2.CoorValueColor), num - sizeF.Width / 2f, 2f);
						}
					}
				}
			}
			else
			{
				// This loop stops one entry short, so the final tick in the list is not labelled
				// in this mode.
				for (int k = 0; k < _TokenManager.Count - 1; k++)
				{
					if (predicateManager <= _TokenManager[k].m_UtilsAttribute && _TokenManager[k].m_UtilsAttribute <= m_FacadeManager)
					{
						num = (float)(_TokenManager[k].m_UtilsAttribute - predicateManager) * configManager + configManager / 2f + (float)m_ServerManager + paramsManager;
						sizeF = graphics.MeasureString(_TokenManager[k].m_DecoratorAttribute, new Font(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607978806), 9.5f));
						graphics.DrawString(_TokenManager[k].m_DecoratorAttribute, new Font(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207546579), 9.5f), new SolidBrush(mdlRunFormula2.CoorValueColor), num - sizeF.Width / 2f, 2f);
					}
				}
			}
			// Draws a label for the bar under the cursor. num2 is that bar's position relative to
			// the first visible bar.
			if (_EventManager)
			{
				int num2;
				if (AdapterContainer.m_TaskCode.regWrapper == _UtilsManager)
				{
					// When the cursor belongs to this chart, its stored index _ParameterManager is
					// used directly.
					num2 = _ParameterManager - predicateManager;
				}
				else
				{
					// Otherwise the cursor time is mapped to a bar of this chart. The index is
					// moved one bar on when the matched bar ends before that time, and is then
					// made relative using the other chart's first visible index.
					int num3 = mdlRunFormula2.getBarIndex(AdapterContainer.m_TaskCode.m_AccountWrapper, _DispatcherManager, _WatcherManager);
					DateTime endDateTime = mdlRunFormula2.getDateTimeForShow(num3 - _WatcherManager, _DispatcherManager, m_AlgoManager, m_WrapperManager, Mappers.ServerMappingMapper._InvocationCode).EndDateTime;
					if (endDateTime < AdapterContainer.m_TaskCode.m_AccountWrapper)
					{
						num3++;
					}
					num2 = num3 - AdapterContainer._AccountContainer[_UtilsManager].predicateManager;
				}
				struDateTimeForShow dateTimeForShow = mdlRunFormula2.getDateTimeForShow(num2 + predicateManager - _WatcherManager, _DispatcherManager, m_AlgoManager, m_WrapperManager, Mappers.ServerMappingMapper._InvocationCode);
				DateTime dateTime;
				// Only the exact 1440 period shows the trade date. All other periods use the bar's
				// begin time.
				if (m_SetterManager == 1440f)
				{
					dateTime = dateTimeForShow.BeginTradeDate;
				}
				else
				{
					dateTime = dateTimeForShow.BeginDateTime;
				}
				string text = "";
				// The label depends on the mode and the period. It is a date followed by begin and
				// end times, by a begin time alone for period 0, by the date alone for 1440, and
				// by begin and end trade dates for negative periods or periods over 1440.
				if (m_AlgoManager == PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773372811))
				{
					text = ((AdapterContainer.m_StructCode) ? PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898436981) : AdapterContainer.PatchCode(dateTime)) + PublisherConsumer.CollectWrapper(466093610 ^ 466093732) + AdapterContainer.IncludeCode(dateTimeForShow.BeginDateTime) + PublisherConsumer.CollectWrapper(1402013900 ^ 1402040306) + AdapterContainer.IncludeCode(dateTimeForShow.EndDateTime);
				}
				else if (m_SetterManager >= 0f && m_SetterManager <= 1440f)
				{
					if (m_SetterManager == 0f)
					{
						text = ((AdapterContainer.m_StructCode) ? PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117769277) : AdapterContainer.PatchCode(dateTime)) + PublisherConsumer.CollectWrapper(~471614233 ^ -471614360) + AdapterContainer.IncludeCode(dateTimeForShow.BeginDateTime);
					}
					else if (m_SetterManager < 1f)
					{
						text = ((AdapterContainer.m_StructCode) ? PublisherConsumer.CollectWrapper(-1622950589 ^ -1622943131) : AdapterContainer.PatchCode(dateTime)) + PublisherConsumer.CollectWrapper(236375648 ^ 236375790) + AdapterContainer.IncludeCode(dateTimeForShow.BeginDateTime) + PublisherConsumer.CollectWrapper(1402013900 ^ 1402040306) + AdapterContainer.IncludeCode(dateTimeForShow.EndDateTime);
					}
					else if (m_SetterManager == 1440f)
					{
						text = (AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(~-239782342 ^ 239775459) : AdapterContainer.PatchCode(dateTimeForShow.BeginTradeDate));
					}
					else
					{
						text = ((AdapterContainer.m_StructCode) ? PublisherConsumer.CollectWrapper(-218733230 ^ -218758540) : AdapterContainer.PatchCode(dateTime)) + PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671060199) + AdapterContainer.InterruptCode(dateTimeForShow.BeginDateTime) + PublisherConsumer.CollectWrapper(~-308220313 ^ 308246182) + AdapterContainer.InterruptCode(dateTimeForShow.EndDateTime);
					}
				}
				else
				{
					text = ((AdapterContainer.m_StructCode) ? PublisherConsumer.CollectWrapper(~217886587 ^ -217892958) : AdapterContainer.SearchCode(dateTimeForShow.BeginTradeDate)) + PublisherConsumer.CollectWrapper(1424833727 ^ 1424841601) + AdapterContainer.SearchCode(dateTimeForShow.EndTradeDate);
				}
				sizeF = graphics.MeasureString(text, new Font(PublisherConsumer.CollectWrapper(~33683919 ^ -33683856), 9.5f));
				// The box is centred on the cursor bar, then kept inside the control. The left
				// edge is clamped to 0 first and the right edge afterwards, so text wider than the
				// control ends at a negative x.
				float num4 = (float)num2 * configManager + configManager / 2f + (float)m_ServerManager + paramsManager - sizeF.Width / 2f;
				if (num4 < 0f)
				{
					num4 = 0f;
				}
				if (num4 + sizeF.Width > (float)_PropertyManager.Width)
				{
					num4 = (float)_PropertyManager.Width - sizeF.Width;
				}
				// Filling the box with the background colour hides the tick labels beneath it
				// before the frame and text are drawn.
				graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), num4, 0f, sizeF.Width + 4f, (float)_PropertyManager.Height);
				graphics.DrawRectangle(new Pen(mdlRunFormula2.TxtColor, 2f), num4, 0f, sizeF.Width + 4f, (float)_PropertyManager.Height);
				graphics.DrawString(text, new Font(PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088798326), 9.5f), new SolidBrush(mdlRunFormula2.TxtColor), num4 + 2f, 2f);
			}
			// The new bitmap stays with the control; the one it replaces is disposed.
			Image oldImage = _PropertyManager.Image;
			// The replacement is assigned before the old image is disposed, so the control never
			// refers to a disposed image.
			_PropertyManager.Image = image;
			if (oldImage != null) { oldImage.Dispose(); }
			// The graphics object is released only after all drawing into the bitmap is finished.
			graphics.Dispose();
		}
	}
}
