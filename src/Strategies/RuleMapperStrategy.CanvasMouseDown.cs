/*
 * Handles a mouse press on a chart canvas and decides which interaction it starts or finishes,
 * working through an ordered chain of checks that each end the handler once they apply. First it
 * ends pending modes held in the static ProcessParser and ThreadManagerAdapter flags: a pending
 * placement turns the click's Y position into a value and adds a point, and a pending operation
 * appends the click to getterParser and runs the matching step once enough entries exist.
 * Otherwise it hit-tests, in order, the plotted points and level lines, the status text at the top
 * right and the legend entries across the top. If none of these match, it records the click for
 * later use. Almost every branch that ends a mode sets the owning panel's _RegistryContext.Enabled
 * back to true before returning.
 */
#pragma warning disable 108

namespace mentor.Strategies
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using mentor.Visitors;
	using mentor.Managers;
	using mentor.Pools;
	using mentor.Workers;
	using mentor.Mappers;
	using mentor.Configurations;
	using mentor.Serialization;
	using mentor.Adapter;
	using System.Linq;
	using mentor.Wrappers;
	using mentor.Definitions;

	internal partial class RuleMapperStrategy : UserControl
	{
		/// <summary>
		/// Takes the sender and MouseEventArgs of a mouse event; only the button and the X/Y
		/// position of args are read. The panel is chosen by indexing _AccountContainer with
		/// m_ReponseListener and, within it, m_ThreadManager with _DatabaseListener.
		/// </summary>
		internal void LoginResolver(object sender, MouseEventArgs args) {
			// Cleared on every press; only the final fall-through branch at the end sets it back
			// to true, so it stays true only after a click that nothing else handled.
			m_ParserListener.m_TemplateWrapper = false;
			bool hasMerchant = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute;
			// Because == binds tighter than &, this reads procParser & (infoAlgo == true). When
			// both are set, the press is used only for ListIdentifier and nothing else runs.
			if (ProcessParser.procParser & ProcessParser.infoAlgo == true) {
				ProcessParser.ListIdentifier();
				ProcessParser.infoAlgo = true;
				return;
			} else if (ProcessParser._DicAlgo | ProcessParser._AttributeAlgo) {
				ProcessParser._AttributeAlgo = false;
				ProcessParser._DicAlgo = false;
				AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
			}
			// A right click while a placement is pending cancels it without placing anything, and
			// it removes the canvas context menu so that no menu opens for this click.
			if (args.Button == MouseButtons.Right && ThreadManagerAdapter._SingletonTask == true) {
				_Visitor.ContextMenuStrip = null;
				ThreadManagerAdapter._SingletonTask = false;
				ThreadManagerAdapter._AnnotationTask = false;
				ObserverTag.NewClass().AddTag();
				AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
			} else if (ThreadManagerAdapter._SingletonTask == true & ((AdapterContainer._AccountContainer[m_ReponseListener]._ConfigurationManager | AdapterContainer._AccountContainer[m_ReponseListener]._BroadcasterManager | AdapterContainer._AccountContainer[m_ReponseListener].m_RegistryManager) == true | !hasMerchant)) {
				ThreadManagerAdapter._SingletonTask = false;
				ThreadManagerAdapter._AnnotationTask = false;
				ObserverTag.NewClass().AddTag();
				AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
			} else {
				// Any right click that gets this far gets the interpreter menu; later branches may
				// replace it with another menu.
				if (args.Button == MouseButtons.Right) {
					_Visitor.ContextMenuStrip = interpreter;
				}
				// Declared here, but only the legend hit-test further down assigns and reads them.
				Graphics graphics;
				string label;
				float textWidth;
				SizeF textSize;
				// A pending placement is always ended here. Only a left click turns into a point,
				// but InvokeMapping runs either way.
				if (ThreadManagerAdapter._SingletonTask == true) {
					ThreadManagerAdapter._SingletonTask = false;
					ThreadManagerAdapter._AnnotationTask = false;
					ObserverTag.NewClass().AddTag();
					if (args.Button == MouseButtons.Left) {

						// The Y scale runs from lower (codeListener) to upper (containerListener).
						// On a log scale (dicListener) the mapping is done on natural logs and the
						// result is raised back with e.
						double upper = containerListener, lower = codeListener;
						if (dicListener) {
							upper = Math.Log(upper);
							lower = Math.Log(lower);
						}
						// A range that rounds to zero or below cannot be mapped, so the value
						// becomes 0, and the > 0 check below then blocks the point.
						if (Math.Round(upper - lower, 6) > 0d) {
							if (dicListener) {
								if (!_PrototypeListener) {
									// The pixel offset is args.Y minus the plot top
									// (_InstanceContainer + factoryListener), and
									// _IdentifierListener is the plot height. Log example: upper
									// 100, lower 1, height 200, offset 100 gives ln100 − ln100·0.5
									// ≈ 2.303, and e raised to that is 10.
									ThreadManagerAdapter.listenerList = (float)Math.Pow(2.718281828459045, upper - (upper - lower) / _IdentifierListener * (args.Y - AdapterContainer._InstanceContainer - factoryListener));
								} else {
									ThreadManagerAdapter.listenerList = (float)Math.Pow(2.718281828459045, lower + (upper - lower) / _IdentifierListener * (args.Y - AdapterContainer._InstanceContainer - factoryListener));
								}
							} else {
								if (!_PrototypeListener) {
									// When the axis is not inverted, the top edge maps to upper.
									// Example: upper 100, lower 0, height 200, offset 50 gives 100
									// − 0.5·50 = 75.
									ThreadManagerAdapter.listenerList = (float)(upper - (upper - lower) / _IdentifierListener * (args.Y - AdapterContainer._InstanceContainer - factoryListener));
								} else {
									// When the axis is inverted (_PrototypeListener), the top edge
									// maps to lower instead. The same numbers give 0 + 0.5·50 =
									// 25.
									ThreadManagerAdapter.listenerList = (float)(lower + (upper - lower) / _IdentifierListener * (args.Y - AdapterContainer._InstanceContainer - factoryListener));
								}
							}
						} else {
							ThreadManagerAdapter.listenerList = 0;
						}
						// A point is added only when both the computed value and m_VisitorList are
						// positive.
						if (ThreadManagerAdapter.listenerList > 0f & ThreadManagerAdapter.m_VisitorList > 0) {
							MappingIssuerDeSerializer point = new MappingIssuerDeSerializer();
							// bridgeList works as a running id: it is incremented before use, so
							// the first point added gets id 1.
							ThreadManagerAdapter.bridgeList += 1;
							point.m_SerializerValue = ThreadManagerAdapter.bridgeList;
							point._ParamValue = ThreadManagerAdapter.listenerList;
							point._RuleValue = ThreadManagerAdapter.m_VisitorList;
							point.m_ObserverValue = ThreadManagerAdapter.m_ResolverList;
							AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager.Add(point);
						}
					}
					AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
					return;
				} else if (hasMerchant && UpdateResolver(args.Button, args.X, args.Y)) {
					return;
				} else if (hasMerchant & AdapterContainer._SetterCode & AdapterContainer._PredicateCode == m_ReponseListener & AdapterContainer.m_SystemCode == _DatabaseListener) {
					AdapterContainer._SetterCode = false;
					var composerItem = ManagerDatabase.GetClient().m_CustomerComposer;
					// The menu check mark is cleared together with _SetterCode, so the menu shows
					// that the mode has ended.
					composerItem.Checked = false;
					ObserverTask task = new ObserverTask();
					task.paramTask = false;
					task._RuleTask = AdapterContainer._WatcherCode;
					AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager.Add(task);
					AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
					return;
				} else if (hasMerchant && CalcResolver(args.Button, args.X, args.Y)) {
					return;
				} else if (MapResolver(args.Button, args.X, args.Y)) {
					return;
				} else if (ProcessParser.m_ProxyParser & args.Button == MouseButtons.Left) {
					if (ProcessParser.m_PolicyAlgo == true) {
						// Looks up the entry whose _RegParser equals this panel's m_SetterManager,
						// and the first match wins. If m_PolicyAlgo is off or nothing matches,
						// m_CallbackParser is used.
						float setterValue = AdapterContainer._AccountContainer[m_ReponseListener].m_SetterManager;
						int index = 0;
						while (index < ProcessParser.connectionAlgo.Count) {
							if (ProcessParser.connectionAlgo[index]._RegParser == setterValue) {
								ProcessParser._HelperParser = ProcessParser.connectionAlgo[index].m_AttrParser;
								break;
							}
							index++;
						}
						if (!(index < ProcessParser.connectionAlgo.Count)) {
							ProcessParser._HelperParser = ProcessParser.m_CallbackParser;
						}
					} else {
						ProcessParser._HelperParser = ProcessParser.m_CallbackParser;
					}
					// With no usable value range, the operation is dropped: the context is hidden
					// if it is visible, CheckRepository runs, m_ProxyParser is cleared and
					// PrepareResolver is called.
					if (System.Math.Round(containerListener - codeListener, 6) <= 0) {
						var context = ObjectContextWorker.InitState();
						if (context.Visible) {
							context.AssetClient();
						}
						ManagerDatabase.GetClient().CheckRepository();
						ProcessParser.m_ProxyParser = false;
						AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						PrepareResolver();
						return;
					}
					// Grows getterParser by one and fills the new last element from _StrategyAlgo.
					// The panel that took the click is recorded in _ComparatorParser and
					// _FieldParser.
					int num = ProcessParser.getterParser.Length;
					Array.Resize(ref ProcessParser.getterParser, num + 1);
					ProcessParser._ComparatorParser = m_ReponseListener;
					ProcessParser._FieldParser = _DatabaseListener;
					ProcessParser.getterParser[num]._AccountParser = ProcessParser._StrategyAlgo._MessageWrapper;
					ProcessParser.getterParser[num].m_ModelParser = ProcessParser._StrategyAlgo.importerWrapper;
					// The new array length tells how many inputs have been collected.
					// m_WorkerParser is compared against looked-up strings: five choices after one
					// input, eleven after two and two after three. If none match, the click falls
					// through to the hit-tests below.
					if (ProcessParser.getterParser.Length == 1) {
						if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842629460)) {
							var itemControl = IdentifierInterpreterPool.CreateState().m_ItemMerchant;
							// The font size grows with m_ConfigurationParser; for example, a value
							// of 1 gives 1·4 + 6 = 10.
							itemControl.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607978810), ProcessParser.m_ConfigurationParser * 4 + 6);
							IdentifierInterpreterPool.CreateState().baseMerchant = m_ReponseListener;
							IdentifierInterpreterPool.CreateState().strategyMerchant = _DatabaseListener;
							IdentifierInterpreterPool.m_EventMerchant = "";
							IdentifierInterpreterPool.indexerMerchant = ProcessParser._MockParser;
							IdentifierInterpreterPool.m_TokenizerMerchant = ProcessParser._MessageParser;
							IdentifierInterpreterPool._GlobalMerchant = ProcessParser._ImporterParser;
							IdentifierInterpreterPool.objectMerchant = ProcessParser._PageParser;
							IdentifierInterpreterPool.schemaMerchant = true;
							// The dialog is modal and owned by this panel's container, so the
							// lines after it run only once the dialog has closed.
							IdentifierInterpreterPool.CreateState().ShowDialog(AdapterContainer._AccountContainer[m_ReponseListener]);
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178614913)) {
							AddResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251739588)) {
							SetResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210119)) {
							SortResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479557762)) {
							CalculateResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						}
					} else if (ProcessParser.getterParser.Length == 2) {
						if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089830503)) {
							CompareResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169761300)) {
							PushResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251739262)) {
							VerifyResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178615121)) {
							DestroyResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(1111744931 ^ 1111744727)) {
							QueryResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878935349)) {
							ConcatResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(-1335212145 ^ -1335212519)) {
							PrintResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(355292865 ^ 355293053)) {
							CloneResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372893876)) {
							RestartResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(-362224918 ^ -362225430)) {
							InsertResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(~-888753555 ^ 888754058)) {
							CreateResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						}
					} else if (ProcessParser.getterParser.Length == 3) {
						if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956244580)) {
							RegisterResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						} else if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607978652)) {
							ReadResolver();
							AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
							PrepareResolver();
							return;
						}
					}
				} else if (ProcessParser.m_ProxyParser & args.Button == MouseButtons.Right) {
					if (ProcessParser.m_WorkerParser == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400733453)) {
						_Visitor.ContextMenuStrip = null;
						PostResolver();
						AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
						PrepareResolver();
						return;
					}
				}
				// Cleared before PublishResolver, so only a value set during that call can turn on
				// the property menu in the else branch.
				ProcessParser.poolParser = false;
				// When PublishResolver accepts the click, the m_MethodIdentifier of each rule is
				// copied into repositoryAlgo and the press position is stored. The click is then
				// hit-tested against points and level lines.
				if (PublishResolver(args.X, args.Y)) {
					ProcessParser.infoAlgo = false;
					ProcessParser.repositoryAlgo = new int[ProcessParser._RuleAlgo.Length];
					for (int index = 0; index < ProcessParser._RuleAlgo.Length; index++) {
						ProcessParser.repositoryAlgo[index] = ProcessParser._RuleAlgo[index].m_MethodIdentifier;
					}
					ProcessParser._DatabaseAlgo = args.X;
					ProcessParser.m_ComposerAlgo = args.Y;
					double rangeMax = containerListener, rangeMin = codeListener;
					if (dicListener) {
						rangeMax = Math.Log(rangeMax);
						rangeMin = Math.Log(rangeMin);
					}
					if (args.Button == MouseButtons.Right) {
						_Visitor.ContextMenuStrip = m_Property;
					}
					int firstIndex = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
					float step = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
					int offset = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
					// Service values are plotted only when m_CallbackManager is set and this is
					// sub-panel 0. Otherwise modelIdentifier is used.
					bool useService = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager & _DatabaseListener == 0;
					int height = _Visitor.Height;
					int baseFactor, direction;
					// When the axis is not inverted, pixels are counted up from the bottom edge
					// (top + height − scaled). When inverted, they are counted down from the top
					// (top + scaled).
					if (_PrototypeListener == true) {
						baseFactor = 0;
						direction = -1;
					} else {
						baseFactor = 1;
						direction = 1;
					}
					int pointX, pointY;

					ProcessParser._AnnotationParser = -1;
					for (int ruleIndex = 0; ruleIndex < ProcessParser._RuleAlgo.Length; ruleIndex++) {
						// Puts the point in the middle of its column. Example: identifier 12,
						// first index 10, step 8 gives 2·8 + 4 = 20, plus offset.
						pointX = Convert.ToInt32(Math.Round((double)((ProcessParser._RuleAlgo[ruleIndex].m_MethodIdentifier - firstIndex) * step + step / 2f)) + offset);
						if (Math.Round(rangeMax - rangeMin, 6) > 0d) {
							double value;
							if (!useService) {
								value = ProcessParser._RuleAlgo[ruleIndex].modelIdentifier;
							} else {
								value = ProcessParser._RuleAlgo[ruleIndex]._ServiceIdentifier;
							}
							if (dicListener) {
								pointY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseFactor - direction * Convert.ToInt32(Math.Round((Math.Log(value) - rangeMin) * _IdentifierListener / (rangeMax - rangeMin)));
							} else {
								// Example, not inverted: top 30, height 200, range 0–100 and value
								// 25 give 30 + 200 − 50 = 180.
								pointY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseFactor - direction * Convert.ToInt32(Math.Round((value - rangeMin) * _IdentifierListener / (rangeMax - rangeMin)));
							}
						} else {
							// With a flat range, every point is drawn at mid-height, so the test
							// uses the same position.
							pointY = height / 2;
						}
						// The hit box is a 13×13 pixel square around the point. The first rule hit
						// sets _AnnotationParser and returns, which skips setting infoAlgo below.
						if (args.X >= pointX - 6 & args.X <= pointX + 6 & args.Y >= pointY - 6 & args.Y <= pointY + 6) {
							ProcessParser._AnnotationParser = ruleIndex;
							return;
						}
					}
					ProcessParser.m_MerchantAlgo = -1;
					// For one propertyAlgo value, level lines between _RuleAlgo[0] and
					// _RuleAlgo[1] are tested. This reads two entries, so _RuleAlgo must hold at
					// least two.
					if (ProcessParser.propertyAlgo == PublisherConsumer.CollectWrapper(-267676675 ^ -267677139)) {
						double startValue, endValue;
						if (!useService) {
							startValue = ProcessParser._RuleAlgo[0].modelIdentifier;
							endValue = ProcessParser._RuleAlgo[1].modelIdentifier;
						} else {
							startValue = ProcessParser._RuleAlgo[0]._ServiceIdentifier;
							endValue = ProcessParser._RuleAlgo[1]._ServiceIdentifier;
						}
						if (Math.Round(rangeMax - rangeMin, 6) > 0d) {
							// Multiplying by 0 makes this the start value itself, that is, the
							// level at fraction 0.
							double baseValue = startValue + (endValue - startValue) * 0d;
							if (dicListener) {
								pointY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseFactor - direction * Convert.ToInt32(Math.Round((Math.Log(baseValue) - rangeMin) * _IdentifierListener / (rangeMax - rangeMin)));
							} else {
								pointY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseFactor - direction * Convert.ToInt32(Math.Round((baseValue - rangeMin) * _IdentifierListener / (rangeMax - rangeMin)));
							}
						} else {
							pointY = height / 2;
						}
						// A click within 6 pixels of the start level selects no level, and
						// m_MerchantAlgo stays −1.
						if (args.Y >= pointY - 6 & args.Y <= pointY + 6) {
							ProcessParser.m_MerchantAlgo = -1;
						} else {
							for (int bridgeIndex = 0; bridgeIndex < ProcessParser._BridgeAlgo.Length; bridgeIndex++) {
								// Each fraction in _BridgeAlgo gives a level. Example: start 100,
								// end 200 and fraction 0.5 give 150. The first level within 6
								// pixels of the click is selected.
								double bridgeValue = startValue + (endValue - startValue) * ProcessParser._BridgeAlgo[bridgeIndex];
								if (Math.Round(rangeMax - rangeMin, 6) > 0d) {
									if (dicListener) {
										pointY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseFactor - direction * Convert.ToInt32(Math.Round((Math.Log(bridgeValue) - rangeMin) * _IdentifierListener / (rangeMax - rangeMin)));
									} else {
										pointY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseFactor - direction * Convert.ToInt32(Math.Round((bridgeValue - rangeMin) * _IdentifierListener / (rangeMax - rangeMin)));
									}
								} else {
									pointY = height / 2;
								}
								if (args.Y >= pointY - 6 & args.Y <= pointY + 6) {
									ProcessParser._MappingAlgo = ProcessParser._BridgeAlgo[bridgeIndex];
									ProcessParser.m_MerchantAlgo = bridgeIndex;
									break;
								}
							}
						}
					}
					// Reached only when no point was hit; if a level line was hit, it was recorded
					// above.
					ProcessParser.infoAlgo = true;
				} else {
					if (ProcessParser.poolParser) {
						// Copies the fields of singletonParser into a new tag so the property menu
						// has the values at the time of the click.
						_PropertyListener.Tag = new ParamsMappingMapper() {
							_ClassIdentifier = ProcessParser.singletonParser._ClassIdentifier,
							_ProcessorIdentifier = ProcessParser.singletonParser._ProcessorIdentifier,
							_ContainerIdentifier = ProcessParser.singletonParser._ContainerIdentifier,
							_CodeIdentifier = ProcessParser.singletonParser._CodeIdentifier,
							m_ErrorIdentifier = ProcessParser.singletonParser.m_ErrorIdentifier
						};
						_Visitor.ContextMenuStrip = _PropertyListener;
					}
					if (GetResolver(args.Button, args.X, args.Y)) {
						return;
					}
					if (DeleteResolver(args.Button, args.X, args.Y)) {
						return;
					}
					// A right click with _DicAlgo clear starts a template action. The X position
					// snaps to the left edge of its cell: X 53, offset 5 and width 10 give
					// floor(4.8)·10 + 5 = 45.
					if (args.Button == MouseButtons.Right & !ProcessParser._DicAlgo) {
						float cellWidth = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
						int cellOffset = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
						ProcessParser._TemplateAlgo = true;
						ProcessParser._DicAlgo = false;
						ProcessParser.valueAlgo = m_ReponseListener;
						ProcessParser._WrapperAlgo = _DatabaseListener;
						ProcessParser.baseAlgo._ListenerValue = (int)(Math.Floor((double)((args.X - cellOffset) / cellWidth)) * cellWidth + cellOffset);
						ProcessParser.baseAlgo._VisitorValue = args.Y;
					} else {
						graphics = CreateGraphics();
						printerListener = false;
						// The status text is right-aligned and vertically centred in the top band
						// of height _InstanceContainer. A click on it opens the _Ref menu at the
						// pointer.
						if (AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute) {
							string statusText = AdapterContainer._AccountContainer[m_ReponseListener].CalcMapping();
							SizeF statusSize = graphics.MeasureString(statusText, new Font(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327211240), 9.5f));
							if (_Visitor.Width - statusSize.Width <= args.X & args.X <= _Visitor.Width & (AdapterContainer._InstanceContainer - statusSize.Height) / 2f < args.Y & args.Y < (AdapterContainer._InstanceContainer + statusSize.Height) / 2f) {
								printerListener = false;
								_Visitor.Cursor = Cursors.Default;
								AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
								_Ref.Show(_Visitor, args.X, args.Y);
								return;
							}
						}
						label = "";
						// The legend is laid out from the left: it starts at 3 pixels, each entry
						// adds its text and series widths, and a 10-pixel gap follows each entry.
						// Every entry is tested against the running total before the next one is
						// added.
						textWidth = 3;
						textSize = new SizeF();
						for (int infoIndex = 0; infoIndex < _InfoListener.Length; infoIndex++) {
							Font font;
							// The entry at index errorListener is drawn in bold. Entries with
							// m_ListValue set and the others each use their own looked-up font
							// name.
							if (infoIndex == errorListener) {
								font = new Font(PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631920486), 9.5f, FontStyle.Bold);
							} else if (_InfoListener[infoIndex].m_ListValue) {
								font = new Font(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210007), 9.5f);
							} else {
								font = new Font(PublisherConsumer.CollectWrapper(-1057435676 ^ -1057435740), 9.5f);
							}
							label = CollectionListenerConfig.mapperError[RequestMappingMapper.SetupDic(_InfoListener[infoIndex]._ValueValue)].m_SchemaValue;
							if (_InfoListener[infoIndex].wrapperValue.Length != 0) {
								string readers = "";
								for (int readerIndex = 0; readerIndex < _InfoListener[infoIndex].wrapperValue.Length; readerIndex++) {
									if (_InfoListener[infoIndex].wrapperValue[readerIndex]._AccountValue && !_InfoListener[infoIndex].wrapperValue[readerIndex].m_AdvisorValue) {
										// Joins the first m_ReaderValue of each reader that has
										// _AccountValue set and m_AdvisorValue clear, placing a
										// separator between names. If no reader qualifies, the
										// label stays unchanged.
										readers = readers + (readers == "" ? "" : PublisherConsumer.CollectWrapper(-815998929 ^ -815997581)) + _InfoListener[infoIndex].wrapperValue[readerIndex].m_ReaderValue[0];
									}
								}
								if (readers != "") {
									label = label + PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981156) + readers + PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477032036);
								}
							}
							textSize = graphics.MeasureString(label, font);
							textWidth += textSize.Width;
							// Series values are added only for list entries that have executing
							// data.
							if (_InfoListener[infoIndex].m_ListValue & _InfoListener[infoIndex].attributeValue.ExecutingData.Length != 0) {
								string serialLabel = "";
								int lastIndex = AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager - AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager;
								int valueIndex;
								if (AdapterContainer._AccountContainer[m_ReponseListener]._EventManager) {
									// When _EventManager is set, the value shown is the one in the
									// column under m_RecordManager. Example: record 45, server
									// offset 5 and width 10 give column 5; with first index 10
									// this gives index 14.
									int column = (int)((AdapterContainer._AccountContainer[m_ReponseListener].m_RecordManager - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / AdapterContainer._AccountContainer[m_ReponseListener].configManager) + 1;
									valueIndex = Convert.ToInt32(column + AdapterContainer._AccountContainer[m_ReponseListener].predicateManager - 1);
								} else {
									valueIndex = lastIndex;
								}
								bool first = true;
								for (int dataIndex = 0; dataIndex < _InfoListener[infoIndex].attributeValue.ExecutingData.Length; dataIndex++) {
									if (_InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].IsLabel & _InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].IsSerial) {
										// The index is clamped to lastIndex and to the series'
										// last element. The clamped value carries over to the next
										// series in this loop.
										if (valueIndex >= lastIndex) {
											valueIndex = lastIndex;
										}
										if (valueIndex >= _InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].NumericSerValue.Count) {
											valueIndex = _InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].NumericSerValue.Count - 1;
										}
										// A negative index or a missing value shows the series
										// name with a fixed suffix in place of a number.
										if (valueIndex < 0 || !_InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].NumericSerValue[valueIndex].HasValue) {
											serialLabel = _InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].VarietyName + PublisherConsumer.CollectWrapper(~217886587 ^ -217885206);
										} else {
											// The second argument passed to NumericFormat is never
											// below 2.
											serialLabel = _InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].VarietyName + PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477032052) + mdlRunFormula2.NumericFormat((double)(_InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].NumericSerValue[valueIndex].Value), Math.Max(2, AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager));
										}
										// The first series is preceded by a measured opening
										// string, and each later series by a 5-pixel gap.
										if (first) {
											first = false;
											textSize = graphics.MeasureString(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459678), font);
											textWidth += textSize.Width;
										} else {
											textWidth += 5;
										}
										textSize = graphics.MeasureString(serialLabel, font);
										// LabelMaxWidth only grows, except for the errorListener
										// entry, so the width kept for a series never shrinks
										// between clicks.
										if (infoIndex != errorListener && _InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].LabelMaxWidth < textSize.Width) {
											_InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].LabelMaxWidth = textSize.Width;
										}
										textWidth += _InfoListener[infoIndex].attributeValue.ExecutingData[dataIndex].LabelMaxWidth;
									}
								}
								// serialLabel is non-empty only if at least one series was
								// written, and in that case the width of a closing string is
								// added.
								if (serialLabel != "") {
									textSize = graphics.MeasureString(PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812253), font);
									textWidth += textSize.Width;
								}
							}
							textWidth += 10;
							// The band uses the height of the last string measured, centred in
							// _InstanceContainer. Since earlier entries are tested first, a hit
							// here falls in this entry's span.
							if (args.Y >= (AdapterContainer._InstanceContainer - textSize.Height) / 2f & args.Y <= textSize.Height + (AdapterContainer._InstanceContainer - textSize.Height) / 2f & args.X >= 0 & args.X <= textWidth) {
								ProductListenerConfig.CalcProperty()._TaskBridge = m_ReponseListener;
								ProductListenerConfig.CalcProperty().candidateBridge = _DatabaseListener;
								ProductListenerConfig.CalcProperty().rulesBridge = infoIndex;
								ProductListenerConfig.CalcProperty().ShowDialog();
								return;
							}
						}
						// With no entries, a single placeholder is measured, in bold when
						// errorListener is 0. Clicking it opens the dialog with rulesBridge −1.
						if (_InfoListener.Length < 1) {
							if (errorListener == 0) {
								textSize = graphics.MeasureString(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986926021), new Font(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773373571), 9.5f, FontStyle.Bold));
							} else {
								textSize = graphics.MeasureString(PublisherConsumer.CollectWrapper(206256826 ^ 206258116), new Font(PublisherConsumer.CollectWrapper(-751595732 ^ -751595668), 9.5f));
							}
							textWidth += textSize.Width;
							if (args.Y >= (AdapterContainer._InstanceContainer - textSize.Height) / 2f & args.Y <= textSize.Height + (AdapterContainer._InstanceContainer - textSize.Height) / 2f & args.X >= 0 & args.X <= textWidth) {
								ProductListenerConfig.CalcProperty()._TaskBridge = m_ReponseListener;
								ProductListenerConfig.CalcProperty().candidateBridge = _DatabaseListener;
								ProductListenerConfig.CalcProperty().rulesBridge = -1;
								ProductListenerConfig.CalcProperty().ShowDialog();
								return;
							}
						}
						// The click went unhandled, so the first visible index and the X position
						// are stored for later use.
						m_ParserListener.m_TemplateWrapper = true;
						m_ParserListener.attributeWrapper = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
						m_ParserListener.m_IdentifierWrapper = args.X;
					}
				}
			}
		}
	}
}
