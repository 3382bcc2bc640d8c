/*
 * Draws take-profit and stop-loss lines for the open holds on a chart and turns mouse clicks on
 * the chart into actions. MapResolver maps each matching hold's StopWinPrice and StopLostPrice to
 * a y coordinate inside the value range codeListener..containerListener, on a log scale when
 * dicListener is set. It draws a dashed line with a label and, when no canvas is given, tests the
 * pixels around the click to open a context menu or hand the cleared stop to ThreadManagerAdapter.
 * TestResolver runs the inverse mapping, turning a click position into a bar time and a price that
 * it stores in the account state and in AdapterContainer.m_TaskCode. Both methods read the account
 * at index m_ReponseListener and its m_ThreadManager entry at _DatabaseListener, so both must be
 * valid indexes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using mentor.Mappers;
using mentor.Adapter;
using mentor.Visitors;
using mentor.Definitions;
namespace mentor.Strategies
{
	internal partial class RuleMapperStrategy : UserControl
	{
		/// <summary>
		/// Returns true when the click at (end_caller, state_Z) lands on a stop line or its label,
		/// after acting on that hold; returns false on the guards or when nothing is hit.
		/// </summary>
		bool MapResolver(MouseButtons config, int end_caller, int state_Z, Graphics canvas = null)
		{
			// The account needs at least one of these two flags, and the selected m_ThreadManager
			// entry needs m_MerchantAttribute, or nothing is drawn.
			if (!AdapterContainer._AccountContainer[m_ReponseListener].authenticationManager && !AdapterContainer._AccountContainer[m_ReponseListener]._ExceptionManager)
				return false;
			if (!AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute)
				return false;
			// An empty or inverted range would give a zero or negative divisor in the y mapping
			// below.
			if (containerListener - codeListener <= 0d)
				return false;

			Color color = default(Color);
			// Used only as the second argument to NumericFormat when the stop price is formatted.
			int code = AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager;

			int num_max_X = _Visitor.Width;
			int num_max_Y = _Visitor.Height;

			// The bitmap stays local to this method. Lines and labels are drawn into it only so
			// that the pixels around the click can be tested. Given a canvas, they are drawn into
			// it instead and nothing is tested or changed.
			Bitmap bitmap = canvas == null ? new Bitmap(_Visitor.Width, _Visitor.Height) : null;

			Graphics graphic = canvas ?? Graphics.FromImage(bitmap);
			int i = 0;
			int content = 0;
			int index_y = 0;
			int inst_stop_end = 0;
			// Sets the direction of the axis. Otherwise index_y=1 and inst_stop_end=1 give y = top
			// + span - offset, so a higher price sits higher. With _PrototypeListener, index_y=0
			// and inst_stop_end=-1 give y = top + offset, so a higher price sits lower.
			if (_PrototypeListener)
			{
				index_y = 0;
				inst_stop_end = -1;
			}
			else
			{
				index_y = 1;
				inst_stop_end = 1;
			}

			int results;
			double x;
			double endValue;
			// The reference is the ARGB of the empty default Color, which the untouched pixels of
			// a new Bitmap share. Any pixel that differs has been drawn on.
			results = color.ToArgb();
			x = containerListener;
			endValue = codeListener;

			// On a log scale both ends of the range and each stop price are mapped through
			// Math.Log, so equal price ratios get equal pixel distances.
			if (dicListener)
			{
				x = Math.Log(x);
				endValue = Math.Log(endValue);
			}

			// The bitmap is shared by every line drawn in this loop. A hold's window test runs
			// only after earlier lines have already missed the click, so a take-profit line wins
			// over a stop-loss line of the same hold.
			for (int j = 0; j < mdlRunFormula2.Hold.Count; j++)
			{
				// Only holds on the account's current contract (_IdentifierManager) with a
				// non-zero take-profit are drawn.
				if (mdlRunFormula2.Hold[j].StopWinPrice != 0f && mdlRunFormula2.Hold[j].HldContractIndex >= 0 && mdlRunFormula2.Hold[j].HldContractIndex == AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager)
				{
					float val;
					val = mdlRunFormula2.Hold[j].StopWinPrice;
					int tuple;
					tuple = 0;
					int converter;
					converter = attributeListener;
					int endPoint;
					// Example, linear scale, not _PrototypeListener: top 10, factoryListener 20,
					// _IdentifierListener 200, range 100..110, stop 102. Offset = round(2*200/10)
					// = 40, so y = 10+20+200-40 = 190. With _PrototypeListener the same stop gives
					// y = 30+40 = 70.
					if (Math.Round(x - endValue, 6) > 0d)
					{
						if (dicListener)
						{
							endPoint = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * index_y - inst_stop_end * (int)Math.Round((Math.Log(val) - endValue) * _IdentifierListener / (x - endValue));
						}
						else
						{
							endPoint = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * index_y - inst_stop_end * (int)Math.Round((val - endValue) * _IdentifierListener / (x - endValue));
						}
					}
					else
					{
						// A range that rounds to zero at six decimals, such as a log span near
						// 1e-7, places the line at mid height instead of dividing by it.
						endPoint = num_max_Y / 2;
					}

					int startPoint;
					startPoint = endPoint;
					string text;
					// The label starts with the formatted stop price and the hold quantity; the
					// amount and percentage are appended below.
					text = mdlRunFormula2.NumericFormat(val, code) + PublisherConsumer.CollectWrapper(1424833727 ^ 1424834271) + mdlRunFormula2.Hold[j].HldQty + PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210527);
					float target;
					// Example: stop 105, HldPrice 100, HldQty 2, VolumeMultiple 10. The distance
					// is 5, the amount is 5*2*10 = 100 and the percentage is 5/100*100 = 5.00.
					target = Math.Abs(mdlRunFormula2.Hold[j].StopWinPrice - mdlRunFormula2.Hold[j].HldPrice);
					float val1;
					val1 = target * mdlRunFormula2.Hold[j].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager].ProductIndex].VolumeMultiple;
					float container;
					container = (float)Math.Round(target / mdlRunFormula2.Hold[j].HldPrice * 100f, 2);
					text = text + mdlRunFormula2.NumericFormat(val1, 0) + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558160) + mdlRunFormula2.NumericFormat(container, 2) + PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607978794);
					SizeF sf;
					// The measured size places the label box so it is vertically centred on the
					// line at the left edge.
					sf = graphic.MeasureString(text, new Font(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082321200), 9.5f));

					Pen pen;
					pen = new Pen(Brushes.Red);
					pen.DashStyle = DashStyle.Custom;
					pen.Width = 1;
					pen.DashPattern = new float[] { 4, 4 };
					// Equal y values make a horizontal line from x=0 to attributeListener.
					graphic.DrawLine(pen: pen, x1: tuple, y1: endPoint, x2: converter, y2: startPoint);
					// The filled label box is painted pixels too, so a click on the label counts
					// as a hit on the line.
					graphic.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0, endPoint - sf.Height / 2, sf.Width + 2, sf.Height);
					graphic.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0, endPoint - sf.Height / 2, sf.Width + 2, sf.Height);
					graphic.DrawString(text, new Font(PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626583), 9.5f), new SolidBrush(Color.Red), 1, endPoint - sf.Height / 2);

					// Scans an 11 by 11 window centred on the click. The canvas check skips the
					// scan entirely when drawing onto a supplied Graphics.
					for (i = -5; i <= 5 && canvas == null; i++)
					{
						for (content = -5; content <= 5; content++)
						{
							// The bounds are strict, so the first row and column of the bitmap are
							// never sampled.
							if (0 < i + end_caller & i + end_caller < num_max_X & 0 < content + state_Z & content + state_Z < num_max_Y)
							{
								color = bitmap.GetPixel(i + end_caller, content + state_Z);
								if (color.ToArgb() != results)
								{
									// A right click does not change the hold. It tags m_Test with
									// the hold's HldUniqueID and customerList=true and attaches it
									// as _Visitor's context menu.
									if (config == MouseButtons.Right)
									{
										StateMapperStrategy strategy = default(StateMapperStrategy);
										strategy.customerList = true;
										strategy.m_ExporterList = mdlRunFormula2.Hold[j].HldUniqueID;
										m_Test.Tag = strategy;
										_Visitor.ContextMenuStrip = m_Test;
									}
									else
									{
										// Any other button copies the hold's direction, contract,
										// id, stop price, entry price and quantity into
										// ThreadManagerAdapter, with m_PropertyList=true marking
										// the take-profit case, and then clears the stop.
										m_CreatorListener = new List<int>();
										ThreadManagerAdapter.m_MappingList = true;
										ThreadManagerAdapter.m_PropertyList = true;
										ThreadManagerAdapter.m_MapperList = mdlRunFormula2.Hold[j].HldDirection;
										ThreadManagerAdapter._DescriptorList = mdlRunFormula2.Hold[j].HldContractIndex;
										ThreadManagerAdapter._StubList = mdlRunFormula2.Hold[j].HldUniqueID;
										ThreadManagerAdapter.serializerList = mdlRunFormula2.Hold[j].StopWinPrice;
										ThreadManagerAdapter._ObserverList = mdlRunFormula2.Hold[j].HldPrice;
										ThreadManagerAdapter._ParamList = mdlRunFormula2.Hold[j].HldQty;
										// The entry is read out, changed and stored back, so the
										// zeroed stop reaches the list even when the element is a
										// value type.
										struHold value;
										value = mdlRunFormula2.Hold[j];
										value.StopWinPrice = 0;
										mdlRunFormula2.Hold[j] = value;
										AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
									}
									// Returns on the first hit, so only one hold is acted on per
									// click.
									return true;
								}
							}
						}
					}

				}

				// Same drawing and hit test as above for the stop-loss price. The differences are
				// customerList=false and m_PropertyList=false, and StopLostPrice is the value
				// passed on and cleared.
				if (mdlRunFormula2.Hold[j].StopLostPrice != 0f && mdlRunFormula2.Hold[j].HldContractIndex >= 0 && mdlRunFormula2.Hold[j].HldContractIndex == AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager)
				{
					float result;
					result = mdlRunFormula2.Hold[j].StopLostPrice;
					int tuple;
					tuple = 0;
					int converter;
					converter = attributeListener;
					int endPoint;
					if (Math.Round(x - endValue, 6) > 0d)
					{
						if (dicListener)
						{
							endPoint = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * index_y - inst_stop_end * (int)Math.Round((Math.Log(result) - endValue) * _IdentifierListener / (x - endValue));
						}
						else
						{
							endPoint = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * index_y - inst_stop_end * (int)Math.Round((result - endValue) * _IdentifierListener / (x - endValue));
						}
					}
					else
					{
						endPoint = num_max_Y / 2;
					}

					int startPoint;
					startPoint = endPoint;
					string text;
					text = mdlRunFormula2.NumericFormat(result, code) + PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878934747) + mdlRunFormula2.Hold[j].HldQty + PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685915672);
					float conversion;
					conversion = Math.Abs(mdlRunFormula2.Hold[j].StopLostPrice - mdlRunFormula2.Hold[j].HldPrice);
					float key;
					key = conversion * mdlRunFormula2.Hold[j].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager].ProductIndex].VolumeMultiple;
					float pen;
					pen = (float)Math.Round(conversion / mdlRunFormula2.Hold[j].HldPrice * 100f, 2);
					text = text + mdlRunFormula2.NumericFormat(key, 0) + PublisherConsumer.CollectWrapper(-67209517 ^ -67210073) + mdlRunFormula2.NumericFormat(pen, 2) + PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619140184);
					var sf = graphic.MeasureString(text,
						new Font(PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65890375), 9.5f));

					Pen pen2 = new Pen(Brushes.Red);
					pen2.DashStyle = DashStyle.Custom;
					pen2.Width = 1;
					pen2.DashPattern = new float[] { 4, 4 };
					graphic.DrawLine(pen: pen2, x1: tuple, y1: endPoint, x2: converter, y2: startPoint);
					graphic.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0, endPoint - sf.Height / 2,
						sf.Width + 2, sf.Height);
					graphic.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0, endPoint - sf.Height / 2,
						sf.Width + 2, sf.Height);
					graphic.DrawString(text, new Font(PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626583), 9.5f),
						new SolidBrush(Color.Red), 1, endPoint - sf.Height / 2);

					for (i = -5; i <= 5 && canvas == null; i++)
					{
						for (content = -5; content <= 5; content++)
						{
							if (0 < i + end_caller & i + end_caller < num_max_X & 0 < content + state_Z & content + state_Z < num_max_Y)
							{
								color = bitmap.GetPixel(i + end_caller, content + state_Z);
								if (color.ToArgb() != results)
								{
									if (config == MouseButtons.Right)
									{
										StateMapperStrategy serializer = default(StateMapperStrategy);
										serializer.customerList = false;
										serializer.m_ExporterList = mdlRunFormula2.Hold[j].HldUniqueID;
										m_Test.Tag = serializer;
										_Visitor.ContextMenuStrip = m_Test;
									}
									else
									{
										m_CreatorListener = new List<int>();
										ThreadManagerAdapter.m_MappingList = true;
										ThreadManagerAdapter.m_PropertyList = false;
										ThreadManagerAdapter.m_MapperList = mdlRunFormula2.Hold[j].HldDirection;
										ThreadManagerAdapter._DescriptorList = mdlRunFormula2.Hold[j].HldContractIndex;
										ThreadManagerAdapter._StubList = mdlRunFormula2.Hold[j].HldUniqueID;
										ThreadManagerAdapter.serializerList = mdlRunFormula2.Hold[j].StopLostPrice;
										ThreadManagerAdapter._ObserverList = mdlRunFormula2.Hold[j].HldPrice;
										ThreadManagerAdapter._ParamList = mdlRunFormula2.Hold[j].HldQty;
										struHold value;
										value = mdlRunFormula2.Hold[j];
										value.StopLostPrice = 0;
										mdlRunFormula2.Hold[j] = value;
										AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
									}
									return true;
								}
							}
						}
					}

				}
			}

			// No line or label came within the window, or a canvas was supplied.
			return false;
		}
		internal void SearchResolver(object spec, MouseEventArgs b)
		{
		}


		/// <summary>
		/// Handles a click on the chart. It applies the first matching case: a pending
		/// m_ThreadManager selection, an already active event, a plain recording of the point, or a
		/// time and price taken from the point into m_TaskCode.
		/// </summary>
		internal void TestResolver(object res, MouseEventArgs cont)
		{
			// With more than two m_ThreadManager entries and a non-zero selection, it either calls
			// CollectMapping when the selection equals queueManager or calls ResolveMapping when
			// queueManager is 0. In any other case it does nothing.
			if (AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager.Count > 2 && _DatabaseListener > 0)
			{
				if (_DatabaseListener == AdapterContainer._AccountContainer[m_ReponseListener].queueManager)
				{
					AdapterContainer._AccountContainer[m_ReponseListener].CollectMapping();
				}
				else if (AdapterContainer._AccountContainer[m_ReponseListener].queueManager == 0)
				{
					AdapterContainer._AccountContainer[m_ReponseListener].ResolveMapping(_DatabaseListener);
				}
			}
			else if (AdapterContainer._AccountContainer[m_ReponseListener]._EventManager)
			{
				AdapterContainer._AccountContainer[m_ReponseListener].ReflectMapping();
			}
			else
			{
				// When m_RegistryManager or _BroadcasterManager is set, only the click point is
				// recorded. _ParameterManager receives CalculateCode of the x position, and
				// _RegistryContext is enabled.
				if (AdapterContainer._AccountContainer[m_ReponseListener].m_RegistryManager || AdapterContainer._AccountContainer[m_ReponseListener]._BroadcasterManager)
				{
					AdapterContainer._AccountContainer[m_ReponseListener]._EventManager = true;
					AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager = cont.X;
					AdapterContainer._AccountContainer[m_ReponseListener].definitionManager = cont.Y;
					AdapterContainer._AccountContainer[m_ReponseListener]._ParameterManager = AdapterContainer.CalculateCode(m_ReponseListener, cont.X);
					AdapterContainer._AccountContainer[m_ReponseListener].m_IndexerManager = _DatabaseListener;
					AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
				}
				else
				{
					// m_TaskCode is filled with the account index, the selection and that entry's
					// m_MerchantAttribute before the click is turned into a time and price.
					AdapterContainer.m_TaskCode.regWrapper = m_ReponseListener;
					AdapterContainer.m_TaskCode._MapWrapper = _DatabaseListener;
					AdapterContainer.m_TaskCode.advisorWrapper = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute;
					AdapterContainer.m_TaskCode._MapWrapper = _DatabaseListener;
					// Without m_IdentifierCode the point is recorded the same way, with no time or
					// price computed.
					if (!AdapterContainer.m_IdentifierCode)
					{
						AdapterContainer._AccountContainer[m_ReponseListener]._EventManager = true;
						AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager = cont.X;
						AdapterContainer._AccountContainer[m_ReponseListener].definitionManager = cont.Y;
						AdapterContainer._AccountContainer[m_ReponseListener]._ParameterManager = AdapterContainer.CalculateCode(m_ReponseListener, cont.X);
						AdapterContainer._AccountContainer[m_ReponseListener].m_IndexerManager = _DatabaseListener;
						AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
					}
					else
					{
						double x = containerListener;
						double value = codeListener;
						if (dicListener)
						{
							x = Math.Log(x);
							value = Math.Log(value);
						}

						// Converts the click x to a bar index. Example: predicateManager 50,
						// m_ServerManager 40, configManager 8, x 120 gives 50 + (int)(80/8) = 60,
						// shifted by _WatcherManager before the time lookup.
						int results = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager + (int)((cont.X - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / AdapterContainer._AccountContainer[m_ReponseListener].configManager);
						AdapterContainer.m_TaskCode.m_AccountWrapper = mdlRunFormula2.getDateTimeForShow(results - AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager, AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager, AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager, AdapterContainer._AccountContainer[m_ReponseListener].m_WrapperManager, ServerMappingMapper._InvocationCode).BeginDateTime;

						double price = 0;
						// The price stays 0 when codeListener equals that exact value or when the
						// range rounds to zero.
						if (codeListener != 9.9999999E+07 && Math.Round(x - value, 6) > 0)
						{
							if (dicListener)
							{
								if (!_PrototypeListener)
								{
									// Inverts MapResolver's mapping. With the same example as
									// above (top 10, factoryListener 20, span 200, range 100..110)
									// and y 190, not _PrototypeListener: 110 - 10*(190-30)/200 =
									// 102. On a log scale the result is passed through Math.Pow
									// with e to undo the logarithm.
									price = Math.Pow(2.718281828459045, x - (x - value) * (cont.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
								}
								else
								{
									price = Math.Pow(2.718281828459045, value + (x - value) * (cont.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
								}
							}
							else
							{
								if (!_PrototypeListener)
								{
									price = x - (x - value) * (cont.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
								}
								else
								{
									price = value + (x - value) * (cont.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
								}
							}

							// Snaps to the nearest multiple of globalManager. For example, 105.37
							// with 0.5 gives round(210.74) = 211, times 0.5 = 105.5.
							price = Math.Round(price / AdapterContainer._AccountContainer[m_ReponseListener].globalManager, 0) * AdapterContainer._AccountContainer[m_ReponseListener].globalManager;
						}

						// The two m_TaskCode fields swap roles. Normally m_ModelWrapper takes the
						// clicked price and m_ServiceWrapper takes getBonusRightPrice of it. When
						// m_CallbackManager is set and the selection is 0, m_ServiceWrapper takes
						// the price and m_ModelWrapper takes CalculateError of it.
						bool context = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
						if (!context)
						{
							AdapterContainer.m_TaskCode.m_ModelWrapper = (float)price;
							AdapterContainer.m_TaskCode.m_ServiceWrapper = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, AdapterContainer.m_TaskCode.m_AccountWrapper, (float)price, ServerMappingMapper._InvocationCode);
						}
						else
						{
							AdapterContainer.m_TaskCode.m_ModelWrapper = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, AdapterContainer.m_TaskCode.m_AccountWrapper, (float)price, ServerMappingMapper._InvocationCode);
							AdapterContainer.m_TaskCode.m_ServiceWrapper = (float)price;
						}

						AdapterContainer._AccountContainer[m_ReponseListener]._EventManager = true;
						AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager = cont.X;
						AdapterContainer._AccountContainer[m_ReponseListener].definitionManager = cont.Y;
						AdapterContainer._AccountContainer[m_ReponseListener]._ParameterManager = AdapterContainer.CalculateCode(m_ReponseListener, cont.X);
						AdapterContainer._AccountContainer[m_ReponseListener].m_IndexerManager = _DatabaseListener;
						AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						// Each other non-null account with neither m_RegistryManager nor
						// _BroadcasterManager set also gets _EventManager set and its
						// _RegistryContext enabled.
						for (int j = 0; j < AdapterContainer._AccountContainer.Length; j++)
						{
							if (j != m_ReponseListener && AdapterContainer._AccountContainer[j] != null && !AdapterContainer._AccountContainer[j].m_RegistryManager && !AdapterContainer._AccountContainer[j]._BroadcasterManager)
							{
								AdapterContainer._AccountContainer[j]._EventManager = true;
								AdapterContainer._AccountContainer[j]._RegistryContext.Enabled = true;
							}
						}
					}
				}
			}
		}

	}
}
