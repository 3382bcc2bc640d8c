/*
 * Turns each mouse move over one chart panel into shared interaction state held in the static
 * AdapterContainer, ThreadManagerAdapter and ProcessParser objects. The panel is
 * _AccountContainer[m_ReponseListener] and the pane within it is _DatabaseListener. Most steps map
 * the pointer's Y to an axis value between codeListener and containerListener, linearly or in log
 * space when dicListener is set, and map its X to a bar index using the panel's bar width, first
 * visible bar and left offset. The blocks run in a fixed order: crosshair and rule values, line
 * and order drags, the ProcessParser edit modes, range selection, bar shifting, and then hover
 * tooltips and the cursor. Every panel whose state changed, including a previously active one,
 * gets _RegistryContext.Enabled set to true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Visitors;
using mentor.Wrappers;
using mentor.Workers;
using static mentor.Mappers.ServerMappingMapper;
namespace mentor.Strategies
{
		internal partial class RuleMapperStrategy : System.Windows.Forms.UserControl
		{
				/// <summary>
				/// Mouse-move handler; info is not read. It returns nothing and works only by
				/// writing static fields and the current panel's members, so the order of the
				/// blocks matters. Later blocks see values written by earlier ones in the same
				/// call, and the pending-order block can return early, skipping everything after
				/// it.
				/// </summary>
				internal void IncludeResolver(object info, System.Windows.Forms.MouseEventArgs ivk)
				{
						// Flag of the pane under the pointer. Many blocks below run only when it
						// is set, so a pane without it only updates coordinates and hover state.
						bool b = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute;
						// 先还原曾经的信号线颜色
						if (AdapterContainer._SetterCode && b)
						{
								int maManagerIdx = AdapterContainer._PredicateCode;
								// The previous owner is saved before being overwritten so that, if
								// it was another panel, that panel can be flagged below as well.
								AdapterContainer._PredicateCode = m_ReponseListener;
								AdapterContainer.m_SystemCode = _DatabaseListener;
								// The >= 0 test skips a -1 value and the null test skips empty
								// slots in _AccountContainer.
								if (maManagerIdx >= 0 && maManagerIdx != m_ReponseListener && AdapterContainer._AccountContainer[maManagerIdx] != null)
								{
										AdapterContainer._AccountContainer[maManagerIdx]._RegistryContext.Enabled = true;
								}
								// 计算这个值
								double m_Max = containerListener;
								double m_Min = codeListener;
								// In log mode both bounds move to natural-log space, so the
								// mapping below is linear in log space and Math.Pow(e, …) maps
								// back. This needs both bounds to be positive, because Math.Log of
								// zero gives -Infinity and of a negative gives NaN.
								if (dicListener)
								{
										m_Max = Math.Log(m_Max);
										m_Min = Math.Log(m_Min);
								}
								// Rounding the span to 6 decimals treats a flat or inverted range
								// as empty. In that case the result is forced to 0 instead of a
								// constant edge value.
								if (Math.Round(m_Max - m_Min, 6) > 0)
								{
										if (dicListener)
										{
												// _IdentifierListener is the pixel height of the
												// value area and _InstanceContainer +
												// factoryListener is its top edge. When
												// _PrototypeListener is false the top maps to the
												// maximum; when it is true the axis is flipped.
												// Example with min 100, max 110, height 200 and top
												// 30: Y = 80 is 50 px down, giving 110 − 10 × 50 /
												// 200 = 107.5, or 100 + 2.5 = 102.5 when flipped.
												if (_PrototypeListener == false)
												{
														// Log-mode example: with min 100 and max 110, the
														// midpoint of the area gives e^((ln 110 + ln 100) /
														// 2) ≈ 104.88, the geometric mean rather than 105.
														AdapterContainer._WatcherCode = (float)Math.Pow(2.718281828459045, m_Max - (m_Max - m_Min) / _IdentifierListener * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener));
												}
												else
												{
														AdapterContainer._WatcherCode = (float)Math.Pow(2.718281828459045, m_Min + (m_Max - m_Min) / _IdentifierListener * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener));
												}
										}
										else
										{
												if (_PrototypeListener == false)
												{
														AdapterContainer._WatcherCode = (float)(m_Max - (m_Max - m_Min) / _IdentifierListener * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener));
												}
												else
												{
														AdapterContainer._WatcherCode = (float)(m_Min + (m_Max - m_Min) / _IdentifierListener * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener));
												}
										}
								}
								else
								{
										AdapterContainer._WatcherCode = 0;
								}
								// The current panel is flagged whether or not a value was
								// computed.
								AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						}
						if (b)
						{
								// 创建的规则价位
								List<ObserverTask> mlhoTasks = AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager;
								// Only entries with paramTask set follow the pointer. Each one
								// gets the axis value at the pointer's Y, using the same formula
								// as above but multiplying before dividing.
								for (int i = 0; i < mlhoTasks.Count; i++)
								{
										if (mlhoTasks[i].paramTask)
										{
												// 计算这个值
												double m_Max5 = containerListener;
												double m_Min2 = codeListener;
												if (dicListener)
												{
														m_Max5 = Math.Log(m_Max5);
														m_Min2 = Math.Log(m_Min2);
												}
												double val = 0;
												if (Math.Round(m_Max5 - m_Min2, 6) > 0)
												{
														if (dicListener)
														{
																if (_PrototypeListener == false)
																{
																		val = Math.Pow(2.718281828459045, m_Max5 - (m_Max5 - m_Min2) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
																}
																else
																{
																		val = Math.Pow(2.718281828459045, m_Min2 + (m_Max5 - m_Min2) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
																}
														}
														else
														{
																if (_PrototypeListener == false)
																{
																		val = m_Max5 - (m_Max5 - m_Min2) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
																}
																else
																{
																		val = m_Min2 + (m_Max5 - m_Min2) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
																}
														}
														// Values outside 0 to 1,000,000 are ignored and the
														// entry keeps its old _RuleTask. A flat range also
														// leaves every entry unchanged, because the entry is
														// written only inside the span test.
														if (val >= 0 && val <= 1000000)
														{
																// The entry is read into a local, changed, and
																// stored back at index i. If ObserverTask is a value
																// type, this write-back is what makes the change
																// stick.
																ObserverTask xofObserverTask = mlhoTasks[i];
																xofObserverTask._RuleTask = (float)val;
																AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager[i] = xofObserverTask;
																AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
														}
												}
										}
								}
						}
						// Each of these three edit modes needs the pointer snapped to a bar, so a
						// dragged endpoint lands on a bar centre.
						if (ProcessParser.m_ProxyParser || ProcessParser._AnnotationParser != -1 || ProcessParser.infoAlgo)
						{
								// 设置拖拉日期端点
								float m_ItemMax = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
								int xofItemIdx = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
								int bqNbar = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
								// Finds the bar under the pointer. configManager is the bar width
								// in pixels, predicateManager the first visible bar and
								// m_ServerManager the left edge. With left 50, width 8, first 100
								// and X 75: 25 / 8 = 3.125, plus 100, minus 0.5 gives 102.625,
								// which rounds to 103. Math.Round rounds exact halves to even, so
								// X 74 gives 102.5 → 102.
								int xof_Task = (int)Math.Round((ivk.X - bqNbar) / m_ItemMax + xofItemIdx - 0.5);
								// Centre of that bar: (103 + 0.5 − 100) × 8 = 28, plus 50 = 78.
								int xofItemActualX = (int)Math.Round((xof_Task + 0.5 - xofItemIdx) * m_ItemMax) + bqNbar;
								// A bar before _WatcherManager is clamped to the centre of bar
								// _WatcherManager, but only for the X coordinate. xof_Task itself
								// is not clamped, and ResetResolver receives the unclamped value.
								if (xof_Task < AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager)
								{
										xofItemActualX = (int)Math.Round((AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager + 0.5 - xofItemIdx) * m_ItemMax) + bqNbar;
								}
								int regWrapperTemp = ProcessParser._StrategyAlgo.processWrapper;
								// processWrapper is swapped before the old value is compared, so a
								// different panel that previously owned it is flagged too.
								ProcessParser._StrategyAlgo.processWrapper = m_ReponseListener;
								ProcessParser._StrategyAlgo._MockWrapper = _DatabaseListener;
								ProcessParser._StrategyAlgo._MessageWrapper = xofItemActualX;
								// ResetResolver receives the raw pointer Y together with the
								// unclamped bar index.
								ProcessParser._StrategyAlgo.importerWrapper = ResetResolver(ivk.Y, xof_Task);
								if (regWrapperTemp >= 0 && regWrapperTemp != m_ReponseListener && AdapterContainer._AccountContainer[regWrapperTemp] != null)
								{
										AdapterContainer._AccountContainer[regWrapperTemp]._RegistryContext.Enabled = true;
								}
								AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						}
						// In this mode the raw pointer coordinates are stored, with no snapping or
						// value conversion.
						if (ThreadManagerAdapter._SingletonTask)
						{
								int regWrapperTemp = ThreadManagerAdapter.managerList.processWrapper;
								ThreadManagerAdapter.managerList.processWrapper = m_ReponseListener;
								ThreadManagerAdapter.managerList._MockWrapper = _DatabaseListener;
								ThreadManagerAdapter.managerList._MessageWrapper = ivk.X;
								ThreadManagerAdapter.managerList.importerWrapper = ivk.Y;
								if (regWrapperTemp >= 0 && regWrapperTemp != m_ReponseListener && AdapterContainer._AccountContainer[regWrapperTemp] != null)
								{
										AdapterContainer._AccountContainer[regWrapperTemp]._RegistryContext.Enabled = true;
								}
								AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						}
						// Same Y-to-value mapping, written into listenerList; a flat range stores
						// 0.
						if (ThreadManagerAdapter._AnnotationTask)
						{
								// 计算这个值
								double m_Max = containerListener;
								double m_Min = codeListener;
								if (dicListener)
								{
										m_Max = Math.Log(m_Max);
										m_Min = Math.Log(m_Min);
								}
								if (Math.Round(m_Max - m_Min, 6) > 0)
								{
										if (dicListener)
										{
												if (_PrototypeListener == false)
												{
														ThreadManagerAdapter.listenerList = (float)Math.Pow(2.718281828459045, m_Max - (m_Max - m_Min) / _IdentifierListener * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener));
												}
												else
												{
														ThreadManagerAdapter.listenerList = (float)Math.Pow(2.718281828459045, m_Min + (m_Max - m_Min) / _IdentifierListener * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener));
												}
										}
										else
										{
												if (_PrototypeListener == false)
												{
														ThreadManagerAdapter.listenerList = (float)(m_Max - (m_Max - m_Min) / _IdentifierListener * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener));
												}
												else
												{
														ThreadManagerAdapter.listenerList = (float)(m_Min + (m_Max - m_Min) / _IdentifierListener * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener));
												}
										}
								}
								else
								{
										ThreadManagerAdapter.listenerList = 0;
								}
								// Here the panel's InvokeMapping is called instead of setting
								// _RegistryContext.Enabled.
								AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
						}

						// Crosshair handling. Each branch that stores X, Y, the CalculateCode
						// result and the pane also computes the date of the bar under the pointer.
						if (AdapterContainer._AccountContainer[m_ReponseListener]._EventManager)
						{
								if (AdapterContainer._AccountContainer[m_ReponseListener].m_RegistryManager || AdapterContainer._AccountContainer[m_ReponseListener]._BroadcasterManager)
								{
										AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager = ivk.X;
										AdapterContainer._AccountContainer[m_ReponseListener].definitionManager = ivk.Y;
										AdapterContainer._AccountContainer[m_ReponseListener]._ParameterManager = AdapterContainer.CalculateCode(m_ReponseListener, ivk.X);
										AdapterContainer._AccountContainer[m_ReponseListener].m_IndexerManager = _DatabaseListener;
										AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
										// Unlike the snapping above, this index truncates. With
										// left 50, width 8, first 100 and X 75: 25 / 8 = 3.125 →
										// 3, so the bar is 103. The cast truncates toward zero, so
										// an X up to one bar width left of the edge still yields
										// the first bar.
										int bar_idx = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager + (int)((ivk.X - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / AdapterContainer._AccountContainer[m_ReponseListener].configManager);
										// The index passed to getDateTimeForShow is relative to
										// _WatcherManager, so bar _WatcherManager becomes index 0.
										AdapterContainer.m_TaskCode.m_AccountWrapper = mdlRunFormula2.getDateTimeForShow(bar_idx - AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager, AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager, AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager, AdapterContainer._AccountContainer[m_ReponseListener].m_WrapperManager, _InvocationCode).BeginDateTime;
								}
								else if (AdapterContainer._AccountContainer[m_ReponseListener].m_RegistryManager == false && AdapterContainer._AccountContainer[m_ReponseListener]._BroadcasterManager == false)
								{
										// When neither flag is set, m_TaskCode first records which
										// panel and pane it describes, then optionally computes a
										// value.
										AdapterContainer.m_TaskCode.regWrapper = m_ReponseListener;
										AdapterContainer.m_TaskCode._MapWrapper = _DatabaseListener;
										AdapterContainer.m_TaskCode.advisorWrapper = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute;
										AdapterContainer.m_TaskCode._MapWrapper = _DatabaseListener;
										// With m_IdentifierCode false, only position and date are
										// tracked. Otherwise a value at the pointer is computed as
										// well.
										if (AdapterContainer.m_IdentifierCode == false)
										{
												AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager = ivk.X;
												AdapterContainer._AccountContainer[m_ReponseListener].definitionManager = ivk.Y;
												AdapterContainer._AccountContainer[m_ReponseListener]._ParameterManager = AdapterContainer.CalculateCode(m_ReponseListener, ivk.X);
												AdapterContainer._AccountContainer[m_ReponseListener].m_IndexerManager = _DatabaseListener;
												AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
												int bar_idx = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager + (int)((ivk.X - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / AdapterContainer._AccountContainer[m_ReponseListener].configManager);
												AdapterContainer.m_TaskCode.m_AccountWrapper = mdlRunFormula2.getDateTimeForShow(bar_idx - AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager, AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager, AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager, AdapterContainer._AccountContainer[m_ReponseListener].m_WrapperManager, _InvocationCode).BeginDateTime;
										}
										else
										{
												// 计算这个值
												double m_Max3 = containerListener;
												double m_Min2 = codeListener;
												if (dicListener)
												{
														m_Max3 = Math.Log(m_Max3);
														m_Min2 = Math.Log(m_Min2);
												}
												int bar_idx = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager + (int)((ivk.X - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / AdapterContainer._AccountContainer[m_ReponseListener].configManager);
												AdapterContainer.m_TaskCode.m_AccountWrapper = mdlRunFormula2.getDateTimeForShow(bar_idx - AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager, AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager, AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager, AdapterContainer._AccountContainer[m_ReponseListener].m_WrapperManager, _InvocationCode).BeginDateTime;
												// 计算这个值
												double val = 0;
												// When codeListener equals 99999999 the computation
												// is skipped and val stays 0, as it does for a flat
												// range.
												if (codeListener != 99999999 && Math.Round(m_Max3 - m_Min2, 6) > 0)
												{
														if (dicListener)
														{
																if (_PrototypeListener == false)
																{
																		val = Math.Pow(2.718281828459045, m_Max3 - (m_Max3 - m_Min2) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
																}
																else
																{
																		val = Math.Pow(2.718281828459045, m_Min2 + (m_Max3 - m_Min2) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
																}
														}
														else
														{
																if (_PrototypeListener == false)
																{
																		val = m_Max3 - (m_Max3 - m_Min2) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
																}
																else
																{
																		val = m_Min2 + (m_Max3 - m_Min2) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
																}
														}
														// Snaps the value to a multiple of globalManager.
														// With a step of 0.5, a value of 105.3 gives
														// round(210.6) = 211, and 211 × 0.5 = 105.5.
														val = Math.Round(val / AdapterContainer._AccountContainer[m_ReponseListener].globalManager, 0) * AdapterContainer._AccountContainer[m_ReponseListener].globalManager;
												}
												// confirmWrapper is true only for pane 0 of a panel
												// with m_CallbackManager set. It decides which of
												// the two stored figures is the raw pointer value
												// and which is derived from it through the
												// m_RulesManager data and the bar's date.
												bool confirmWrapper = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
												if (confirmWrapper == false)
												{
														AdapterContainer.m_TaskCode.m_ModelWrapper = (float)val;
														// The pointer value becomes m_ModelWrapper and
														// getBonusRightPrice derives m_ServiceWrapper from
														// it. The else branch does the reverse, using
														// CalculateError.
														AdapterContainer.m_TaskCode.m_ServiceWrapper = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, AdapterContainer.m_TaskCode.m_AccountWrapper, (float)val, _InvocationCode);
												}
												else
												{
														AdapterContainer.m_TaskCode.m_ModelWrapper = CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, AdapterContainer.m_TaskCode.m_AccountWrapper, (float)val, _InvocationCode);
														AdapterContainer.m_TaskCode.m_ServiceWrapper = (float)val;
												}
												AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager = ivk.X;
												AdapterContainer._AccountContainer[m_ReponseListener].definitionManager = ivk.Y;
												AdapterContainer._AccountContainer[m_ReponseListener]._ParameterManager = AdapterContainer.CalculateCode(m_ReponseListener, ivk.X);
												AdapterContainer._AccountContainer[m_ReponseListener].m_IndexerManager = _DatabaseListener;
												AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
												// Every other non-null panel with _EventManager set
												// is also flagged, so all such panels see the new
												// m_TaskCode state.
												for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
												{
														if (i != m_ReponseListener && AdapterContainer._AccountContainer[i] != null && AdapterContainer._AccountContainer[i]._EventManager)
														{
																AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
														}
												}
										}
								}
						}
						else
						{
								// Without _EventManager, only the raw coordinates and the
								// CalculateCode result are kept.
								AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager = ivk.X;
								AdapterContainer._AccountContainer[m_ReponseListener].definitionManager = ivk.Y;
								AdapterContainer._AccountContainer[m_ReponseListener]._ParameterManager = AdapterContainer.CalculateCode(m_ReponseListener, ivk.X);
						}
						// ***** 屏幕自动滚动 *****
						if (b && _ItemListener && Math.Abs(ivk.Y - _IteratorListener) > 20)
						{
								// One-shot start of a vertical drag. _ItemListener is armed
								// elsewhere. Once the pointer moves more than 20 px from
								// _IteratorListener, the flag is cleared and ThreadManagerAdapter
								// enters annotation mode, with m_PredicateListener as the start
								// value and systemListener as m_VisitorList.
								_ItemListener = false;
								ThreadManagerAdapter.procTask = m_ReponseListener;
								ThreadManagerAdapter._InterpreterList = true;
								ThreadManagerAdapter._SingletonTask = false;
								ThreadManagerAdapter._AnnotationTask = true;
								ThreadManagerAdapter.listenerList = (float)m_PredicateListener;
								ThreadManagerAdapter.m_VisitorList = systemListener;
								ThreadManagerAdapter.m_ResolverList = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117795259);
								AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						}
						if (_ItemListener == false && ThreadManagerAdapter._AnnotationTask && ThreadManagerAdapter._InterpreterList)
						{
								// Coming back within 10 px of the start point ends annotation
								// mode. Because of the gap between 10 and 20 px, the start check
								// and this check cannot both fire in the same call.
								if (Math.Abs(ivk.Y - _IteratorListener) <= 10)
								{
										ThreadManagerAdapter._AnnotationTask = false;
										AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
								}
						}
						if (b && utilsListener && Math.Abs(ivk.Y - _IteratorListener) > 20)
						{
								// Second one-shot start, armed by utilsListener and seeded from
								// _WatcherListener and _RoleListener. Each end check tests only
								// its own flag and the shared ThreadManagerAdapter flags, so
								// either end check can clear a drag begun by either start.
								utilsListener = false;
								ThreadManagerAdapter.procTask = m_ReponseListener;
								ThreadManagerAdapter._InterpreterList = true;
								ThreadManagerAdapter._SingletonTask = false;
								ThreadManagerAdapter._AnnotationTask = true;
								ThreadManagerAdapter.listenerList = (float)_WatcherListener;
								ThreadManagerAdapter.m_VisitorList = _RoleListener;
								ThreadManagerAdapter.m_ResolverList = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663217293);
								AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						}
						if (utilsListener == false && ThreadManagerAdapter._AnnotationTask && ThreadManagerAdapter._InterpreterList)
						{
								if (Math.Abs(ivk.Y - _IteratorListener) <= 10)
								{
										ThreadManagerAdapter._AnnotationTask = false;
										AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
								}
						}
						// ***** 挂单操作 *****
						if (m_CreatorListener.Count > 0 && b)
						{
								// Each queued id is resolved to an index into mdlRunFormula2.Hold;
								// ids that give a negative index are skipped.
								for (int i = 0; i < m_CreatorListener.Count; i++)
								{
										int holdIdx = AdapterTask.PostDic(m_CreatorListener[i]);
										if (holdIdx < 0) continue;
										// 计算这个值
										double m_Max2 = containerListener;
										double m_Min4 = codeListener;
										if (dicListener)
										{
												m_Max2 = Math.Log(m_Max2);
												m_Min4 = Math.Log(m_Min4);
										}
										if (Math.Round(m_Max2 - m_Min4, 6) > 0)
										{
												// A new order drag starts only when none is already
												// in progress.
												if (ThreadManagerAdapter.m_MappingList == false)
												{
														int holdy;
														if (dicListener)
														{
																// Inverse of the Y mapping: places the hold's value
																// on the axis. Linear example with top 30, height
																// 200, min 100, max 110, and algoListener and
																// templateListener both 1: value 105 gives round(5 ×
																// 200 / 10) = 100, so 30 + 200 − 100 = 130, which
																// maps back to 105.
																holdy = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * algoListener - templateListener * (int)Math.Round((Math.Log((double)mdlRunFormula2.Hold[holdIdx].HldPrice) - m_Min4) * _IdentifierListener / (m_Max2 - m_Min4));
														}
														else
														{
																holdy = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * algoListener - templateListener * (int)Math.Round((mdlRunFormula2.Hold[holdIdx].HldPrice - m_Min4) * _IdentifierListener / (m_Max2 - m_Min4));
														}
														// The pointer must be more than 20 px from the
														// hold's line before a target value is taken, so a
														// small move near the line does not start a drag.
														if (Math.Abs(ivk.Y - holdy) > 20)
														{
																float val;
																if (dicListener)
																{
																		if (_PrototypeListener == false)
																		{
																				val = (float)Math.Pow(2.718281828459045, m_Max2 - (m_Max2 - m_Min4) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
																		}
																		else
																		{
																				val = (float)Math.Pow(2.718281828459045, m_Min4 + (m_Max2 - m_Min4) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
																		}
																}
																else
																{
																		if (_PrototypeListener == false)
																		{
																				val = (float)(m_Max2 - (m_Max2 - m_Min4) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
																		}
																		else
																		{
																				val = (float)(m_Min4 + (m_Max2 - m_Min4) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
																		}
																}
																// profit is true when the pointer value is beyond
																// the hold value in the hold's direction: above it
																// when HldDirection is true, below it otherwise.
																bool profit;
																if (mdlRunFormula2.Hold[holdIdx].HldDirection)
																{
																		if (val > mdlRunFormula2.Hold[holdIdx].HldPrice)
																		{
																				profit = true;
																		}
																		else
																		{
																				profit = false;
																		}
																}
																else
																{
																		if (val < mdlRunFormula2.Hold[holdIdx].HldPrice)
																		{
																				profit = true;
																		}
																		else
																		{
																				profit = false;
																		}
																}
																// A drag starts only if the matching stop is unset.
																// StopWinPrice must be 0 when profit is true, and
																// StopLostPrice must be 0 when it is false.
																if ((profit == false || mdlRunFormula2.Hold[holdIdx].StopWinPrice == 0) && (profit || mdlRunFormula2.Hold[holdIdx].StopLostPrice == 0))
																{
																		// Replacing the list empties the queue, so no
																		// further hold starts in this call or later ones.
																		// The early return skips every remaining step,
																		// including the hover and cursor updates.
																		m_CreatorListener = new List<int>();
																		ThreadManagerAdapter.m_MappingList = true;
																		ThreadManagerAdapter.m_PropertyList = profit;
																		ThreadManagerAdapter.serializerList = val;
																		ThreadManagerAdapter.m_MapperList = mdlRunFormula2.Hold[holdIdx].HldDirection;
																		ThreadManagerAdapter._DescriptorList = mdlRunFormula2.Hold[holdIdx].HldContractIndex;
																		ThreadManagerAdapter._StubList = mdlRunFormula2.Hold[holdIdx].HldUniqueID;
																		ThreadManagerAdapter._ObserverList = mdlRunFormula2.Hold[holdIdx].HldPrice;
																		ThreadManagerAdapter._ParamList = mdlRunFormula2.Hold[holdIdx].HldQty;
																		AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
																		return;
																}
														}
												}
										}
								}
						}
						else if ((AdapterContainer._AccountContainer[m_ReponseListener].authenticationManager || AdapterContainer._AccountContainer[m_ReponseListener]._ExceptionManager) && ThreadManagerAdapter.m_MappingList && b != false && ThreadManagerAdapter._DescriptorList == AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager)
						{
								// 计算这个值
								double m_Max3 = containerListener;
								// Continues an order drag on the panel whose _IdentifierManager
								// matches the stored contract index, with serializerList following
								// the pointer. There is no flat-range test here, so a zero span
								// yields the range's upper bound rather than 0.
								double m_Min4 = codeListener;
								if (dicListener)
								{
										m_Max3 = Math.Log(m_Max3);
										m_Min4 = Math.Log(m_Min4);
								}
								if (dicListener)
								{
										if (_PrototypeListener == false)
										{
												ThreadManagerAdapter.serializerList = (float)Math.Pow(2.718281828459045, m_Max3 - (m_Max3 - m_Min4) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
										}
										else
										{
												ThreadManagerAdapter.serializerList = (float)Math.Pow(2.718281828459045, m_Min4 + (m_Max3 - m_Min4) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
										}
								}
								else
								{
										if (_PrototypeListener == false)
										{
												ThreadManagerAdapter.serializerList = (float)(m_Max3 - (m_Max3 - m_Min4) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
										}
										else
										{
												ThreadManagerAdapter.serializerList = (float)(m_Min4 + (m_Max3 - m_Min4) * (ivk.Y - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
										}
								}
								// The panel's InvokeMapping is called after every update of
								// serializerList.
								AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
						}
						// ***** 测试一组自动交易算法的效果 *****
						else if (ProcessParser.m_ProxyParser)
						{
								// With Shift held, importerWrapper is overwritten with the Y of
								// the last getterParser entry, replacing the value written in the
								// snapping block above. An empty array gives -1, which skips this
								// step.
								int iTestIdx = ProcessParser.getterParser.Length - 1;
								if (Control.ModifierKeys == Keys.Shift && iTestIdx >= 0)
								{
										ProcessParser._StrategyAlgo.importerWrapper = ProcessParser.getterParser[iTestIdx].m_ModelParser;
								}
								AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						}
						else
						{
								// ***** 变量参数优化 *****
								if (ProcessParser.procParser && ProcessParser._AnnotationParser != -1 && ivk.Button == MouseButtons.Left)
								{
										// 计算这个值
										double m_Max = containerListener;
										double m_Min = codeListener;
										if (dicListener)
										{
												m_Max = Math.Log(m_Max);
												m_Min = Math.Log(m_Min);
										}
										// Same bar snapping as earlier. It applies only to
										// left-button drags in the parameter-edit mode, on the
										// selected rule _AnnotationParser.
										float m_ItemMax = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
										int xofItemIdx = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
										int bqNbar = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
										int xof_Task = (int)Math.Round((ivk.X - bqNbar) / m_ItemMax + xofItemIdx - 0.5);
										// The pointer's own X is kept unless it falls before bar
										// _WatcherManager. In that case it moves to that bar's
										// centre, so the index recomputed below comes out as
										// _WatcherManager.
										int xofItemActualX = ivk.X;
										if (xof_Task < AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager)
										{
												xofItemActualX = (int)((AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager + 0.5 - xofItemIdx) * m_ItemMax + bqNbar);
										}
										// The bar index is recomputed from the possibly clamped X,
										// so the rule endpoint never lies before _WatcherManager.
										ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].m_MethodIdentifier = (int)Math.Round((xofItemActualX - bqNbar) / m_ItemMax + xofItemIdx - 0.5);
										ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].m_MethodIdentifier);
										// m_AccountIdentifier counts bars back from m_RoleManager,
										// floored at 0.
										ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].m_AccountIdentifier = Math.Max(0, ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].m_MethodIdentifier - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
										float val = InterruptResolver(ivk.Y, ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].m_MethodIdentifier);
										// Same rule as for m_TaskCode: confirmWrapper decides
										// which of the two stored figures is raw and which is
										// derived.
										bool confirmWrapper = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
										if (confirmWrapper == false)
										{
												ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].modelIdentifier = val;
												ProcessParser._RuleAlgo[ProcessParser._AnnotationParser]._ServiceIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].advisorIdentifier, val, _InvocationCode);
										}
										else
										{
												ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].modelIdentifier = CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].advisorIdentifier, val, _InvocationCode);
												ProcessParser._RuleAlgo[ProcessParser._AnnotationParser]._ServiceIdentifier = val;
										}
										// Shift copies both figures from a neighbouring rule, so
										// the two endpoints get equal values. The neighbour is the
										// next rule when editing index 0 and the previous rule
										// otherwise. This needs at least two rules.
										if (Control.ModifierKeys == Keys.Shift && ProcessParser._RuleAlgo.Length >= 2)
										{
												if (ProcessParser._AnnotationParser == 0)
												{
														ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].modelIdentifier = ProcessParser._RuleAlgo[ProcessParser._AnnotationParser + 1].modelIdentifier;
														ProcessParser._RuleAlgo[ProcessParser._AnnotationParser]._ServiceIdentifier = ProcessParser._RuleAlgo[ProcessParser._AnnotationParser + 1]._ServiceIdentifier;
												}
												else
												{
														ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].modelIdentifier = ProcessParser._RuleAlgo[ProcessParser._AnnotationParser - 1].modelIdentifier;
														ProcessParser._RuleAlgo[ProcessParser._AnnotationParser]._ServiceIdentifier = ProcessParser._RuleAlgo[ProcessParser._AnnotationParser - 1]._ServiceIdentifier;
												}
										}
										AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
										// PrepareResolver runs after every edit in this mode, once
										// the rule's figures are written.
										PrepareResolver();
								}
								// ***** 变量参数优化（向前/向后移动一天） *****
								if (ProcessParser.infoAlgo)
								{
										// 计算这个值
										double m_Max = containerListener;
										double m_Min = codeListener;
										if (dicListener)
										{
												m_Max = Math.Log(m_Max);
												m_Min = Math.Log(m_Min);
										}
										// Moves a single interpolated point. This runs only when
										// propertyAlgo equals the CollectWrapper string and a
										// point index is selected in m_MerchantAlgo.
										if (ProcessParser.propertyAlgo == PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169761486) && ProcessParser.m_MerchantAlgo != -1)
										{
												// Vertical pixel offset from the drag's starting Y
												// in m_ComposerAlgo.
												int moveDay = ivk.Y - ProcessParser.m_ComposerAlgo;
												double val1;
												double val2;
												bool confirmWrapper = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
												if (confirmWrapper == false)
												{
														val1 = ProcessParser._RuleAlgo[0].modelIdentifier;
														val2 = ProcessParser._RuleAlgo[1].modelIdentifier;
												}
												else
												{
														val1 = ProcessParser._RuleAlgo[0]._ServiceIdentifier;
														val2 = ProcessParser._RuleAlgo[1]._ServiceIdentifier;
												}
												// Value at fraction _MappingAlgo along the line
												// between rules 0 and 1. With 100 and 120 and a
												// fraction of 0.5, this is 110.
												double val3 = val1 + (val2 - val1) * ProcessParser._MappingAlgo;
												if (Math.Round(m_Max - m_Min, 6) > 0)
												{
														int iY;
														if (dicListener)
														{
																// val3 is converted to pixels, shifted by the drag
																// offset and converted back to a value, so the point
																// follows the pixel distance dragged.
																iY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * algoListener - templateListener * (int)Math.Round((Math.Log(val3) - m_Min) * _IdentifierListener / (m_Max - m_Min));
														}
														else
														{
																iY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * algoListener - templateListener * (int)Math.Round((val3 - m_Min) * _IdentifierListener / (m_Max - m_Min));
														}
														iY += moveDay;
														double val4;
														if (dicListener)
														{
																if (_PrototypeListener == false)
																{
																		val4 = Math.Pow(2.718281828459045, m_Max - (m_Max - m_Min) / _IdentifierListener * (iY - AdapterContainer._InstanceContainer - factoryListener));
																}
																else
																{
																		val4 = Math.Pow(2.718281828459045, m_Min + (m_Max - m_Min) / _IdentifierListener * (iY - AdapterContainer._InstanceContainer - factoryListener));
																}
														}
														else
														{
																if (_PrototypeListener == false)
																{
																		val4 = m_Max - (m_Max - m_Min) / _IdentifierListener * (iY - AdapterContainer._InstanceContainer - factoryListener);
																}
																else
																{
																		val4 = m_Min + (m_Max - m_Min) / _IdentifierListener * (iY - AdapterContainer._InstanceContainer - factoryListener);
																}
														}
														// The new fraction is computed only when the two
														// endpoints differ, so the division below never has
														// a zero denominator.
														if (Math.Round(val2 - val1, 6) != 0)
														{
																// New fraction of val4 along the line, rounded to 3
																// decimals. Endpoints 100 and 120 with val4 = 114
																// give 0.7. The result is then clamped to −10 to 10.
																ProcessParser._BridgeAlgo[ProcessParser.m_MerchantAlgo] = (float)Math.Round((val4 - val1) / (val2 - val1), 3);
																if (ProcessParser._BridgeAlgo[ProcessParser.m_MerchantAlgo] < -10)
																{
																		ProcessParser._BridgeAlgo[ProcessParser.m_MerchantAlgo] = -10;
																}
																if (ProcessParser._BridgeAlgo[ProcessParser.m_MerchantAlgo] > 10)
																{
																		ProcessParser._BridgeAlgo[ProcessParser.m_MerchantAlgo] = 10;
																}
														}
												}
										}
										else
										{
												// 设置拖拉日期端点 
												float m_ItemMax = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
												// Moves all rule endpoints together by the
												// horizontal drag distance from _DatabaseAlgo,
												// rounded to whole bars. 27 px at width 8 gives
												// 3.375 → 3 bars.
												int xOffset = ivk.X - ProcessParser._DatabaseAlgo;
												int xBarNo = (int)Math.Round((double)(xOffset / m_ItemMax));
												int bqNbar = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
												int xofItemIdx = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
												int xof_Task;
												// If any shifted endpoint would fall before bar
												// _WatcherManager, the shift is reduced so that
												// endpoint lands exactly on it. When several do, the
												// last one checked sets the shift. These loops
												// expect _RuleAlgo and repositoryAlgo to have at
												// least as many entries as m_ReponseAlgo.
												for (int i = 0; i < ProcessParser.m_ReponseAlgo.Length; i++)
												{
														xof_Task = (int)Math.Round((ProcessParser.m_ReponseAlgo[i]._AccountParser + xOffset - bqNbar) / m_ItemMax + xofItemIdx - 0.5);
														if (xof_Task < AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager)
														{
																xBarNo = AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager - ProcessParser.repositoryAlgo[i];
														}
												}
												int moveDay = ivk.Y - ProcessParser.m_ComposerAlgo;
												for (int i = 0; i < ProcessParser.m_ReponseAlgo.Length; i++)
												{
														// Each endpoint is set from its starting index in
														// repositoryAlgo, not its current one, so repeated
														// move events do not add up the shift.
														ProcessParser._RuleAlgo[i].m_MethodIdentifier = ProcessParser.repositoryAlgo[i] + xBarNo;
														ProcessParser._RuleAlgo[i].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[i].m_MethodIdentifier);
														ProcessParser._RuleAlgo[i].m_AccountIdentifier = Math.Max(0, ProcessParser._RuleAlgo[i].m_MethodIdentifier - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
														// The endpoint's new Y is its starting Y plus the
														// vertical drag offset, turned into a value by
														// ValidateResolver.
														float val = ValidateResolver(ProcessParser.m_ReponseAlgo[i].m_ModelParser + moveDay, ProcessParser._RuleAlgo[i].m_MethodIdentifier);
														bool confirmWrapper = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
														if (confirmWrapper == false)
														{
																ProcessParser._RuleAlgo[i].modelIdentifier = val;
																ProcessParser._RuleAlgo[i]._ServiceIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, ProcessParser._RuleAlgo[i].advisorIdentifier, val, _InvocationCode);
														}
														else
														{
																ProcessParser._RuleAlgo[i].modelIdentifier = CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, ProcessParser._RuleAlgo[i].advisorIdentifier, val, _InvocationCode);
																ProcessParser._RuleAlgo[i]._ServiceIdentifier = val;
														}
												}
										}
										// The panel is flagged and PrepareResolver runs after
										// either kind of move in this mode.
										AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
										PrepareResolver();
								}
								// ***** 数据区间选择 *****
								if (ProcessParser._TemplateAlgo && AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager != PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771779624))
								{
										float m_ItemMax = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
										int bqNbar = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
										// X is snapped to the right edge of the bar under the
										// pointer. Left 50, width 8 and X 75 give ceil(3.125) = 4,
										// so 50 + 32 = 82.
										ProcessParser.baseAlgo._ContextValue = (int)(Math.Ceiling((double)((ivk.X - bqNbar) / m_ItemMax)) * m_ItemMax) + bqNbar;
										ProcessParser.baseAlgo.m_ManagerValue = ivk.Y;
										// The selection switches from armed to active only after
										// the pointer has moved more than 30 px horizontally and
										// more than 10 px vertically from the start point in
										// _ListenerValue and _VisitorValue.
										if (Math.Abs(ProcessParser.baseAlgo._ListenerValue - ProcessParser.baseAlgo._ContextValue) > 30 && Math.Abs(ProcessParser.baseAlgo._VisitorValue - ProcessParser.baseAlgo.m_ManagerValue) > 10)
										{
												ProcessParser._TemplateAlgo = false;
												ProcessParser._AttributeAlgo = true;
										}
								}
								// While the selection is active, its end point follows the
								// pointer. This block runs in the same call as the switch above,
								// so the first active move already updates it.
								if (ProcessParser._AttributeAlgo)
								{
										float m_ItemMax = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
										int bqNbar = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
										ProcessParser.baseAlgo._ContextValue = (int)(Math.Ceiling((double)((ivk.X - bqNbar) / m_ItemMax)) * m_ItemMax) + bqNbar;
										ProcessParser.baseAlgo.m_ManagerValue = ivk.Y;
										AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
								}
								// ***** 向前/向后移动一天 *****
								if (m_ParserListener.m_TemplateWrapper && AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager != PublisherConsumer.CollectWrapper(-931686993 ^ -931686993))
								{
										// Bars to shift the view: start X minus current X, divided
										// by the bar width and truncated toward zero. Start 200, X
										// 176 and width 8 give 3, so dragging left raises the
										// index passed to PopMapping.
										int barNoMove = (int)((m_ParserListener.m_IdentifierWrapper - ivk.X) / AdapterContainer._AccountContainer[m_ReponseListener].configManager);
										// The shift is applied to the stored start index
										// attributeWrapper, not to the current one, so it does not
										// accumulate across events.
										AdapterContainer._AccountContainer[m_ReponseListener].PopMapping(m_ParserListener.attributeWrapper + barNoMove);
								}
								else
								{
										// Tooltips and caption hit tests below run only when no
										// mouse button is pressed.
										if (ivk.Button == MouseButtons.None)
										{
												if (b && AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager == PublisherConsumer.CollectWrapper(1424833727 ^ 1424832931))
												{
														// ***** 提示分红配股的内容 *****
														int rev;
														// nBSPos is the first visible bar, floored at 0, so
														// marker positions never use a negative start.
														int nBSPos = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
														if (nBSPos < 0)
														{
																nBSPos = 0;
														}
														List<struBarData> newBarData = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager;
														float m_ItemMax = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
														int bqNbar = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
														int wrapperManager = AdapterContainer._AccountContainer[m_ReponseListener].m_WrapperManager;
														int xos;
														int iBarNo;
														// rev is the panel's m_RulesManager index into
														// BonusRight. A negative index or an empty bar list
														// skips the markers.
														if ((rev = AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager) >= 0 && newBarData.Count > 0)
														{
																bool lstrTemp = false;
																for (int iTmp = 0; iTmp < mdlRunFormula2.BonusRight[rev].BonusRight2.Count; iTmp++)
																{
																		// Only entries whose TradeDate lies between the
																		// first and last bar's BeginTradeDate can have a
																		// marker on screen.
																		if (newBarData[0].BeginTradeDate <= mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].TradeDate && mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].TradeDate <= newBarData[newBarData.Count - 1].BeginTradeDate)
																		{
																				iBarNo = mdlRunFormula2.getBarIndex(RemoveError(wrapperManager, mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].TradeDate), newBarData, AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager);
																				// Marker X is the centre of the entry's bar. With
																				// first 100, bar 103, width 8 and left 50: 3 × 8 + 4
																				// = 28, plus 50 = 78.
																				xos = (int)(Math.Round((double)((iBarNo - nBSPos) * m_ItemMax + m_ItemMax / 2f)) + bqNbar);
																				// The hit box is 6 px either side of the marker, in
																				// the bottom strip of _Visitor from Height − 13 to
																				// Height − 1.
																				if (xos - 6 <= ivk.X && ivk.X <= xos + 6 && _Visitor.Height - 13 <= ivk.Y && ivk.Y <= _Visitor.Height - 1)
																				{
																						// The tooltip text is built only while the tooltip
																						// is inactive, so it is set once when the pointer
																						// enters a marker rather than on every move.
																						if (list.Active == false)
																						{
																								string tipString = "";
																								tipString += AdapterContainer.SearchCode(mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].TradeDate);
																								// When m_WriterContainer is 1, only BonusAmount is
																								// shown, with 4 decimals. Otherwise BonusAmount and
																								// BonusStock are shown multiplied by 10, and issue
																								// details are added when IssueStock is positive.
																								if (AdapterContainer.m_WriterContainer == 1)
																								{
																										list.ToolTipTitle = PublisherConsumer.CollectWrapper(-163098292 ^ -163099262);
																										tipString += PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265183778) + mdlRunFormula2.NumericFormat(mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].BonusAmount, 4) + PublisherConsumer.CollectWrapper(604242820 ^ 604242416);
																								}
																								else
																								{
																										if (mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].BonusAmount > 0 || mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].BonusStock > 0)
																										{
																												tipString += PublisherConsumer.CollectWrapper(-931686993 ^ -931690161);
																												if (mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].BonusAmount > 0)
																												{
																														tipString += PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251744664) + mdlRunFormula2.NumericFormat(mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].BonusAmount * 10, 2) + PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626083);
																												}
																												if (mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].BonusStock > 0)
																												{
																														tipString += PublisherConsumer.CollectWrapper(19681376 ^ 19680406) + mdlRunFormula2.NumericFormat(mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].BonusStock * 10, 2) + PublisherConsumer.CollectWrapper(1538621723 ^ 1538629095);
																												}
																										}
																										if (mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].IssueStock > 0)
																										{
																												tipString += PublisherConsumer.CollectWrapper(1778028235 ^ 1778029099);
																												tipString += PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174160876) + mdlRunFormula2.NumericFormat(mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].IssueStock * 10f, 2) + PublisherConsumer.CollectWrapper(-751595732 ^ -751594544);
																												tipString += PublisherConsumer.CollectWrapper(-929956908 ^ -929962274) + mdlRunFormula2.NumericFormat(mdlRunFormula2.BonusRight[rev].BonusRight2[iTmp].IssuePrice, 2) + PublisherConsumer.CollectWrapper(~-58467288 ^ 58466723);
																										}
																								}
																								list.SetToolTip(_Visitor, tipString);
																								list.Active = true;
																						}
																						// The first matching marker ends the search. If none
																						// matched, an active tooltip is switched off below.
																						lstrTemp = true;
																						break;
																				}
																		}
																}
																if (lstrTemp == false && list.Active == true)
																{
																		list.Active = false;
																}
														}
												}
										}
										Graphics statusGraphics = CreateGraphics();
										// The old hover state is kept so a change can be detected
										// at the end. printerListener is cleared and set again
										// only if the pointer is over the status text.
										bool lstrTemp2 = printerListener;
										printerListener = false;
										if (ivk.Button == MouseButtons.None)
										{
												if (AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute)
												{
														string lblStatus = AdapterContainer._AccountContainer[m_ReponseListener].CalcMapping();
														SizeF lbl = statusGraphics.MeasureString(lblStatus, new Font(PublisherConsumer.CollectWrapper(-267676675 ^ -267676739), 9.5f));
														// The status text is right-aligned on _Visitor and
														// vertically centred in the top band of height
														// _InstanceContainer. With a band of 20 and a text
														// height of 14, the Y range is 3 to 17, exclusive.
														if (_Visitor.Width - lbl.Width <= ivk.X && ivk.X <= _Visitor.Width && (AdapterContainer._InstanceContainer - lbl.Height) / 2f < ivk.Y && ivk.Y < (AdapterContainer._InstanceContainer + lbl.Height) / 2f)
														{
																printerListener = true;
														}
														else
														{
																printerListener = false;
														}
												}
										}
										statusGraphics.Dispose();
										// Same pattern for the caption strip: the old index is
										// kept and errorListener stays -1 unless a caption is hit.
										int tmpErrNo = errorListener;
										errorListener = -1;
										if (ivk.Button == MouseButtons.None && printerListener == false)
										{
												string clsCaption = "";
												// clsLong accumulates the right edge of the caption
												// strip, starting 3 px from the left.
												float clsLong = 3;
												SizeF cls = new SizeF();
												Graphics captionGraphics = CreateGraphics();
												// Captions are laid out left to right, and each
												// caption's hit region runs from 0 to its right
												// edge. Because the loop stops at the first hit,
												// each caption in effect owns the span after the
												// previous one.
												for (int i = 0; i < _InfoListener.Length; i++)
												{
														Brush captionBrush;
														Font captionFont;
														if (i == errorListener)
														{
																captionBrush = Brushes.Gold;
																captionFont = new Font(PublisherConsumer.CollectWrapper(1945809164 ^ 1945809228), 9.5f, FontStyle.Bold);
														}
														else
														{
																if (_InfoListener[i].m_ListValue)
																{
																		captionBrush = new SolidBrush(Color.LightBlue);
																		captionFont = new Font(PublisherConsumer.CollectWrapper(1825464351 ^ 1825464415), 9.5f);
																}
																else
																{
																		captionBrush = new SolidBrush(Color.Gray);
																		captionFont = new Font(PublisherConsumer.CollectWrapper(-815998929 ^ -815998865), 9.5f);
																}
														}
														// The caption text comes from a configuration table,
														// looked up through the entry's _ValueValue.
														clsCaption = mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(_InfoListener[i]._ValueValue)].m_SchemaValue;
														if (_InfoListener[i].wrapperValue.Length > 0)
														{
																string atrMarkString = "";
																for (int j = 0; j < _InfoListener[i].wrapperValue.Length; j++)
																{
																		// Marks are the first element of m_ReaderValue for
																		// attributes with _AccountValue set and
																		// m_AdvisorValue not set. They are joined by a
																		// separator and appended only when at least one
																		// exists.
																		if (_InfoListener[i].wrapperValue[j]._AccountValue && _InfoListener[i].wrapperValue[j].m_AdvisorValue == false)
																		{
																				atrMarkString = atrMarkString + (atrMarkString == "" ? "" : PublisherConsumer.CollectWrapper(508907435 ^ 508906231)) + _InfoListener[i].wrapperValue[j].m_ReaderValue[0];
																		}
																}
																if (atrMarkString != "")
																{
																		clsCaption += PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100094869) + atrMarkString + PublisherConsumer.CollectWrapper(466093610 ^ 466092866);
																}
														}
														cls = captionGraphics.MeasureString(clsCaption, captionFont);
														clsLong += cls.Width;
														// Visible captions with executing data also reserve
														// width for their value labels.
														if (_InfoListener[i].m_ListValue && _InfoListener[i].attributeValue.ExecutingData.Length > 0)
														{
																string subCaption = "";
																// num is the bar whose values are shown: the
																// crosshair bar when _EventManager is set, otherwise
																// varBarNo, which is m_RoleManager relative to
																// _WatcherManager.
																int varBarNo = AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager - AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager;
																int num;
																bool firstLabel;
																if (AdapterContainer._AccountContainer[m_ReponseListener]._EventManager)
																{
																		int potIdx = (int)((AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / AdapterContainer._AccountContainer[m_ReponseListener].configManager) + 1;
																		num = potIdx + AdapterContainer._AccountContainer[m_ReponseListener].predicateManager - 1;
																}
																else
																{
																		num = varBarNo;
																}
																firstLabel = true;
																for (int j = 0; j < _InfoListener[i].attributeValue.ExecutingData.Length; j++)
																{
																		if (_InfoListener[i].attributeValue.ExecutingData[j].IsLabel && _InfoListener[i].attributeValue.ExecutingData[j].IsSerial)
																		{
																				// num is clamped to varBarNo and to the last element
																				// of the series. The clamps carry over to later
																				// entries, so num can only shrink as the loop goes
																				// on.
																				if (num >= varBarNo)
																				{
																						num = varBarNo;
																				}
																				if (num >= _InfoListener[i].attributeValue.ExecutingData[j].NumericSerValue.Count)
																				{
																						num = _InfoListener[i].attributeValue.ExecutingData[j].NumericSerValue.Count - 1;
																				}
																				// A negative index or an empty slot gets a
																				// placeholder after the name instead of a number.
																				if (num < 0 || _InfoListener[i].attributeValue.ExecutingData[j].NumericSerValue[num].HasValue == false)
																				{
																						subCaption = _InfoListener[i].attributeValue.ExecutingData[j].VarietyName + PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867028254);
																				}
																				else
																				{
																						// The value is formatted with at least 2 decimals,
																						// or more when _TokenizerManager is larger.
																						subCaption = _InfoListener[i].attributeValue.ExecutingData[j].VarietyName + PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12510410) + mdlRunFormula2.NumericFormat(_InfoListener[i].attributeValue.ExecutingData[j].NumericSerValue[num].Value, Math.Max(2, AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager));
																				}
																				// The first label adds the width of a leading
																				// string; each later label adds a fixed 5 px gap.
																				if (firstLabel)
																				{
																						firstLabel = false;
																						cls = captionGraphics.MeasureString(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459678), captionFont);
																						clsLong += cls.Width;
																				}
																				else
																				{
																						clsLong += 5;
																				}
																				cls = captionGraphics.MeasureString(subCaption, captionFont);
																				// LabelMaxWidth only grows, and clsLong uses it
																				// instead of the current width, so the layout does
																				// not shrink when values get shorter.
																				if (i != errorListener && _InfoListener[i].attributeValue.ExecutingData[j].LabelMaxWidth < cls.Width)
																				{
																						_InfoListener[i].attributeValue.ExecutingData[j].LabelMaxWidth = cls.Width;
																				}
																				clsLong += _InfoListener[i].attributeValue.ExecutingData[j].LabelMaxWidth;
																		}
																}
																// A closing string's width is added once after the
																// labels, and only if at least one label was built.
																if (subCaption != "")
																{
																		cls = captionGraphics.MeasureString(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360531483), captionFont);
																		clsLong += cls.Width;
																}
														}
														// 10 px gap after each caption.
														clsLong += 10;
														if (ivk.Y >= (AdapterContainer._InstanceContainer - cls.Height) / 2f && ivk.Y <= cls.Height + (AdapterContainer._InstanceContainer - cls.Height) / 2f && ivk.X >= 0 && ivk.X <= clsLong)
														{
																errorListener = i;
																break;
														}
												}
												// With no captions, one fixed caption is measured
												// and hit-tested in the same band, and a hit selects
												// index 0.
												if (_InfoListener.Length < 1)
												{
														if (errorListener == 0)
														{
																cls = captionGraphics.MeasureString(PublisherConsumer.CollectWrapper(-1308288761 ^ -1308287879), new Font(PublisherConsumer.CollectWrapper(692693301 ^ 692693365), 9.5f, FontStyle.Bold));
														}
														else
														{
																cls = captionGraphics.MeasureString(PublisherConsumer.CollectWrapper(~578237711 ^ -578236530), new Font(PublisherConsumer.CollectWrapper(~217886587 ^ -217886524), 9.5f));
														}
														clsLong = (short)(clsLong + cls.Width);
														if (ivk.Y >= (AdapterContainer._InstanceContainer - cls.Height) / 2f && ivk.Y <= cls.Height + (AdapterContainer._InstanceContainer - cls.Height) / 2f && ivk.X >= 0 && ivk.X <= clsLong)
														{
																errorListener = 0;
														}
												}
												captionGraphics.Dispose();
										}
										bool pw = false;
										if (errorListener >= 0 || printerListener == true)
										{
												pw = true;
										}
										// The panel is flagged only when the hovered caption or
										// the status hover changed, not on every move.
										if (tmpErrNo != errorListener || lstrTemp2 != printerListener)
										{
												AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
										}
										// The hand cursor is shown while a caption or the status
										// text is under the pointer.
										if (pw)
										{
												_Visitor.Cursor = Cursors.Hand;
										}
										else
										{
												_Visitor.Cursor = Cursors.Default;
										}
								}
						}
				}
		}
}
