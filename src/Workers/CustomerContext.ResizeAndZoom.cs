/*
 * Lays out a vertical stack of resizable panes inside the form and manages the horizontal scale of
 * the value display. On resize or splitter drag, each pane's stored height (ruleAttribute) is
 * rescaled in proportion to the available client height and raised to a per-pane minimum by a
 * bottom-up pass and then a top-down pass. The result is written to each pane's SplitContainer as
 * Height, SplitterDistance and min sizes. The visible value window is kept in predicateManager
 * (first index), systemManager (last shown index) and m_FacadeManager (right end) at configManager
 * pixels per value; ValidateMapping rescales it around an anchor index, and InterruptMapping
 * drives that from the mouse wheel. VerifyMapping separately appends the current tick to a ring
 * buffer.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace mentor.Workers
{
	internal partial class CustomerContext : Form
	{
		/// <summary>
		/// Full relayout plus recount of visible values. While it runs, iteratorManager is true,
		/// and ResetMapping, ExcludeMapping and PushMapping skip their own work, so size and
		/// splitter events raised here do not start another layout.
		/// </summary>
		private void IncludeMapping()
		{
			// Returns before the guard flag is set, so a skipped call leaves iteratorManager
			// unchanged.
			if (WindowState == FormWindowState.Minimized || mentor.Managers.ManagerDatabase.GetClient().WindowState == FormWindowState.Minimized)
				return;

			iteratorManager = true;
			int i_UpperTotal = 0; //一开始窗口缩小时上方允许空隙得大小
			int i_IndexClientHeight = 0; //实际指标窗口可用的高度
			i_UpperTotal = ClientSize.Height - mentor.Visitors.AdapterContainer.advisorContainer;
			// Reserves 2 pixels per pane for its splitter: with 3 panes and i_UpperTotal 606, the
			// panes share 600 pixels.
			i_IndexClientHeight = i_UpperTotal - 2 * m_ThreadManager.Count; //每个分隔条留2个象素的宽度

			int i_NeedHeight = 0; //实际指标窗口可用的高度 - 每个分隔条所占的2点

			int i_ForSum = 0;
			int i_Lost = 0;
			for (var i = 0; i < m_ThreadManager.Count; i++)
			{
				i_ForSum = i_ForSum + m_ThreadManager[i].ruleAttribute;
			}

			// Scales every height by available/sum: heights 200, 100, 100 (sum 400) with 600
			// available become 300, 150, 150. The product is taken in int before the double
			// division.
			for (var i = 0; i < m_ThreadManager.Count; i++)
			{
				StrategyContextWorker m_PerWindowTemp = m_ThreadManager[i];
				m_PerWindowTemp.ruleAttribute = (int)Math.Round((m_ThreadManager[i].ruleAttribute * i_IndexClientHeight) / (double)i_ForSum);
				m_PerWindowTemp.infoAttribute = ClientSize.Width - m_InitializerManager;
				m_ThreadManager[i] = m_PerWindowTemp;
			}

			//重新排版,以免任何窗口不足规定的显示高度
			i_Lost = 0;
			// Bottom-up pass. A pane under its minimum is raised to it and the shortfall is added
			// to i_Lost. The next taller pane above gives up i_Lost, and the debt is cleared once
			// a pane can pay it. With a minimum of 60 and heights 300, 150, 40: 40 becomes 60
			// (lost 20), 150 becomes 130, and the total stays 490.
			for (var i1 = m_ThreadManager.Count - 1; i1 >= 0; i1--)
			{
				StrategyContextWorker m_PerWindowTemp = m_ThreadManager[i1];
				int i_WindowHeight = 0;
				if (m_PerWindowTemp.m_MerchantAttribute)
				{
					i_WindowHeight = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer; //上下各添加一整行的位置
				}
				else
				{
					i_WindowHeight = mentor.Visitors.AdapterContainer._InstanceContainer + 20; //仅数字指标窗口上下各添加一整行的位置
				}
				if (m_PerWindowTemp.ruleAttribute < i_WindowHeight)
				{
					i_Lost = i_Lost + i_WindowHeight - m_PerWindowTemp.ruleAttribute;
					m_PerWindowTemp.ruleAttribute = i_WindowHeight;
				}
				else
				{
					m_PerWindowTemp.ruleAttribute = m_PerWindowTemp.ruleAttribute - i_Lost;
					if (m_PerWindowTemp.ruleAttribute < i_WindowHeight)
					{
						i_Lost = i_Lost + i_WindowHeight - m_PerWindowTemp.ruleAttribute;
						m_PerWindowTemp.ruleAttribute = i_WindowHeight;
					}
					else
					{
						i_Lost = 0;
					}
				}
				m_ThreadManager[i1] = m_PerWindowTemp;
			}

			//最小高度调整完以后即从上往下再检验一次
			for (var i2 = 0; i2 < m_ThreadManager.Count; i2++)
			{
				// Top-down pass with the same rule. i_Lost is not reset, so any debt the topmost
				// pane could not pay is charged to panes further down.
				StrategyContextWorker m_PerWindowTemp = m_ThreadManager[i2];
				int i_WindowHeight = 0;
				if (m_PerWindowTemp.m_MerchantAttribute)
				{
					i_WindowHeight = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer; //上下各添加一整行的位置
				}
				else
				{
					i_WindowHeight = mentor.Visitors.AdapterContainer._InstanceContainer + 20; //仅数字指标窗口上下各添加一整行的位置
				}
				if (m_PerWindowTemp.ruleAttribute < i_WindowHeight)
				{
					i_Lost = i_Lost + i_WindowHeight - m_PerWindowTemp.ruleAttribute;
					m_PerWindowTemp.ruleAttribute = i_WindowHeight;
				}
				else
				{
					m_PerWindowTemp.ruleAttribute = m_PerWindowTemp.ruleAttribute - i_Lost;
					if (m_PerWindowTemp.ruleAttribute < i_WindowHeight)
					{
						i_Lost = i_Lost + i_WindowHeight - m_PerWindowTemp.ruleAttribute;
						m_PerWindowTemp.ruleAttribute = i_WindowHeight;
					}
					else
					{
						i_Lost = 0;
					}
				}
				m_ThreadManager[i2] = m_PerWindowTemp;
			}

			// i_NeedHeight starts at the full height including splitter pixels. Each container
			// gets the remaining height, so it spans from its own pane to the bottom.
			i_NeedHeight = i_UpperTotal;
			for (var i = 0; i < m_ThreadManager.Count; i++)
			{
				// Zeroes the min sizes first so the new Height and SplitterDistance are not held
				// to the previous pass's limits. Real limits are set again after the loop.
				m_ThreadManager[i].m_ComposerAttribute.Panel1MinSize = 0;
				m_ThreadManager[i].m_ComposerAttribute.Panel2MinSize = 0;
				m_ThreadManager[i].m_ComposerAttribute.Width = ClientSize.Width - m_InitializerManager;

				//如果不是最后一个窗口的时候
				if (i < m_ThreadManager.Count - 1)
				{
					// The pane at index queueManager is sized to the first container's Panel2
					// height instead of its computed share. i_NeedHeight is still reduced by its
					// ruleAttribute.
					if (queueManager > 0 && i == queueManager)
					{
						m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = m_ThreadManager[0].m_ComposerAttribute.Panel2.Height;
						m_ThreadManager[i].m_ComposerAttribute.Height = m_ThreadManager[0].m_ComposerAttribute.Panel2.Height;
					}
					else
					{
						m_ThreadManager[i].m_ComposerAttribute.Height = i_NeedHeight; //SplitContainer容器
						m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = m_ThreadManager[i].ruleAttribute;
					}
					// Takes this pane's height plus its 2-pixel splitter off what is left for the
					// panes below it.
					i_NeedHeight = i_NeedHeight - m_ThreadManager[i].ruleAttribute - 2;
				}
				//最后一个窗口的时候
				else
				{
					if (queueManager > 0 && i == queueManager)
					{
						m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = m_ThreadManager[0].m_ComposerAttribute.Panel2.Height;
						m_ThreadManager[i].m_ComposerAttribute.Height = m_ThreadManager[0].m_ComposerAttribute.Panel2.Height;
					}
					else
					{
						m_ThreadManager[i].m_ComposerAttribute.Height = i_NeedHeight;

						// The last pane takes all remaining height, with the splitter placed 2
						// pixels above the container's bottom.
						m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = i_NeedHeight - 2;
					}
				}
			}

			//设置每个窗口可手动改动大小的范围
			for (var i = 0; i < m_ThreadManager.Count - 1; i++)
			{
				// Applies only to panes before the last, whose min sizes stay 0. Panel1MinSize
				// uses the same minimum as the height passes.
				if (m_ThreadManager[i].m_MerchantAttribute)
				{
					m_ThreadManager[i].m_ComposerAttribute.Panel1MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer; //上下各添加一整行的位置
				}
				else
				{
					m_ThreadManager[i].m_ComposerAttribute.Panel1MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20; //仅数字指标窗口上下各添加一整行的位置
				}

				if (queueManager > 0 && i == queueManager)
				{
					m_ThreadManager[i].m_ComposerAttribute.Panel2MinSize = 0;
					m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = m_ThreadManager[0].m_ComposerAttribute.Panel2.Height;
				}
				else
				{
					// The lower part must fit one minimum pane, a splitter and the next
					// container's Panel2, so a drag cannot crush the panes below. The splitter is
					// then set again under the new limits.
					m_ThreadManager[i].m_ComposerAttribute.Panel2MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 + m_ThreadManager[i + 1].m_ComposerAttribute.Panel2.Height; //上下各添加一整行的位置 + 分隔条的2点 + 下一窗口挡住头部的一整行
					m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = m_ThreadManager[i].ruleAttribute;
				}
			}

			//重新计算分配的value数目
			m_AttributeManager = m_ThreadManager[0].m_DatabaseAttribute._Visitor.Width;
			// Splits the first pane's display width into whole value slots plus leftover pixels.
			// With width 1005 and 10 pixels per value, that gives 100.5 slots, and m_ServerManager
			// becomes 5.
			double multiDotMapper = m_AttributeManager / configManager;
			m_ServerManager = (int)Math.Ceiling((multiDotMapper - Math.Floor(multiDotMapper)) * configManager);
			// Branches on whether m_AlgoManager equals the value CollectWrapper returns for this
			// argument. One branch computes the window here; the other hands it to GetMapping with
			// m_SetterManager.
			if (m_AlgoManager != mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833909565))
			{
				//一屏能够显示的value数
				predicateManager = m_FacadeManager + 1 - (int)Math.Floor(m_AttributeManager / configManager);

				//一屏显示的不能大于当前文件的可显示数
				int intPerWindow = (int)Math.Max(policyManager, _TestsManager / configManager);
				// intPerWindow is the larger of policyManager and _TestsManager/configManager,
				// plus the larger of m_BaseManager and m_StrategyManager/configManager. It is
				// extra room the right end may run past m_RoleManager.
				intPerWindow = intPerWindow + (int)Math.Max(m_BaseManager, m_StrategyManager / configManager);
				// Keeps the right end at m_FacadeManager: with m_FacadeManager 500 and 100 whole
				// slots, the start is 401. If m_RoleManager lies further left than the right end
				// minus intPerWindow, the start is pulled back so the right end becomes
				// m_RoleManager plus intPerWindow.
				if (m_RoleManager < predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager) - intPerWindow)
				{
					predicateManager = m_RoleManager + 1 - (int)Math.Floor(m_AttributeManager / configManager) + intPerWindow;
				}

				//可以放在一屏的value数大于可以显示的点的数
				if (predicateManager < _WatcherManager)
					predicateManager = _WatcherManager;

				//一屏至多可以放若干个value点
				if (predicateManager > m_RoleManager)
					predicateManager = m_RoleManager;

				// The upper clamp runs after the lower one, so m_RoleManager wins when it is below
				// _WatcherManager. systemManager is capped at m_RoleManager, while m_FacadeManager
				// keeps the uncapped right end.
				int stemp = predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager);
				systemManager = Math.Min(m_RoleManager, stemp);
				//调整结束X坐标

				m_FacadeManager = predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager);
			}
			else
			{
				GetMapping(m_SetterManager);
			}


			// Applies the queueManager sizing once more after the min-size loop. queueManager must
			// be a valid index into m_ThreadManager.
			if (queueManager > 0)
			{
				m_ThreadManager[queueManager].m_ComposerAttribute.Panel2MinSize = 0;
				m_ThreadManager[queueManager].m_ComposerAttribute.SplitterDistance = m_ThreadManager[0].m_ComposerAttribute.Panel2.Height;
				m_ThreadManager[queueManager].m_ComposerAttribute.Height = m_ThreadManager[0].m_ComposerAttribute.Panel2.Height;
			}

			// Sets _RegistryContext.Enabled after each layout, as ConnectMapping and the zoom
			// paths do.
			_RegistryContext.Enabled = true;

			iteratorManager = false;
		}

		/// <summary>
		/// Runs the same proportional scaling, minimum-height passes, container sizing and min-size
		/// limits as IncludeMapping. It has no minimized check, no iteratorManager guard, no
		/// queueManager case and no recount of visible values.
		/// </summary>
		private void ConnectMapping()
		{
			int i_UpperTotal = 0; //一开始窗口缩小时上方允许空隙得大小
			int i_IndexClientHeight = 0; //实际指标窗口可用的高度
			i_UpperTotal = ClientSize.Height - mentor.Visitors.AdapterContainer.advisorContainer;
			i_IndexClientHeight = i_UpperTotal - 2 * m_ThreadManager.Count; //每个分隔条留2个象素的宽度

			int i_NeedHeight = 0;

			int i_ForSum = 0;
			int i_Lost = 0;
			for (var i = 0; i < m_ThreadManager.Count; i++)
			{
				i_ForSum = i_ForSum + m_ThreadManager[i].ruleAttribute;
			}

			//重新分配每个窗口的大小
			for (var i = 0; i < m_ThreadManager.Count; i++)
			{
				StrategyContextWorker m_PerWindowTemp = m_ThreadManager[i];
				m_PerWindowTemp.ruleAttribute = (int)Math.Round((m_ThreadManager[i].ruleAttribute * i_IndexClientHeight) / (double)i_ForSum);
				m_PerWindowTemp.infoAttribute = ClientSize.Width - m_InitializerManager;
				m_ThreadManager[i] = m_PerWindowTemp;
			}

			//重新排版,以免任何窗口不足规定的显示高度
			i_Lost = 0;
			for (var i1 = m_ThreadManager.Count - 1; i1 >= 0; i1--)
			{
				StrategyContextWorker m_PerWindowTemp = m_ThreadManager[i1];
				int i_WindowHeight = 0;
				if (m_PerWindowTemp.m_MerchantAttribute)
				{
					i_WindowHeight = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer; //上下各添加一整行的位置
				}
				else
				{
					i_WindowHeight = mentor.Visitors.AdapterContainer._InstanceContainer + 20; //仅数字指标窗口上下各添加一整行的位置
				}
				if (m_PerWindowTemp.ruleAttribute < i_WindowHeight)
				{
					i_Lost = i_Lost + i_WindowHeight - m_PerWindowTemp.ruleAttribute;
					m_PerWindowTemp.ruleAttribute = i_WindowHeight;
				}
				else
				{
					m_PerWindowTemp.ruleAttribute = m_PerWindowTemp.ruleAttribute - i_Lost;
					if (m_PerWindowTemp.ruleAttribute < i_WindowHeight)
					{
						i_Lost = i_Lost + i_WindowHeight - m_PerWindowTemp.ruleAttribute;
						m_PerWindowTemp.ruleAttribute = i_WindowHeight;
					}
					else
					{
						i_Lost = 0;
					}
				}
				m_ThreadManager[i1] = m_PerWindowTemp;
			}

			//最小高度调整完以后即从上往下再检验一次
			for (var i2 = 0; i2 < m_ThreadManager.Count; i2++)
			{
				StrategyContextWorker m_PerWindowTemp = m_ThreadManager[i2];
				int i_WindowHeight = 0;
				if (m_PerWindowTemp.m_MerchantAttribute)
				{
					i_WindowHeight = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer; //上下各添加一整行的位置
				}
				else
				{
					i_WindowHeight = mentor.Visitors.AdapterContainer._InstanceContainer + 20; //仅数字指标窗口上下各添加一整行的位置
				}
				if (m_PerWindowTemp.ruleAttribute < i_WindowHeight)
				{
					i_Lost = i_Lost + i_WindowHeight - m_PerWindowTemp.ruleAttribute;
					m_PerWindowTemp.ruleAttribute = i_WindowHeight;
				}
				else
				{
					m_PerWindowTemp.ruleAttribute = m_PerWindowTemp.ruleAttribute - i_Lost;
					if (m_PerWindowTemp.ruleAttribute < i_WindowHeight)
					{
						i_Lost = i_Lost + i_WindowHeight - m_PerWindowTemp.ruleAttribute;
						m_PerWindowTemp.ruleAttribute = i_WindowHeight;
					}
					else
					{
						i_Lost = 0;
					}
				}
				m_ThreadManager[i2] = m_PerWindowTemp;
			}

			i_NeedHeight = i_UpperTotal;
			for (var i = 0; i < m_ThreadManager.Count; i++)
			{
				m_ThreadManager[i].m_ComposerAttribute.Panel1MinSize = 0;
				m_ThreadManager[i].m_ComposerAttribute.Panel2MinSize = 0;

				//如果不是最后一个窗口的时候
				if (i < m_ThreadManager.Count - 1)
				{
					m_ThreadManager[i].m_ComposerAttribute.Width = ClientSize.Width - m_InitializerManager;
					m_ThreadManager[i].m_ComposerAttribute.Height = i_NeedHeight; //SplitContainer容器
					m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = m_ThreadManager[i].ruleAttribute;
					i_NeedHeight = i_NeedHeight - m_ThreadManager[i].ruleAttribute - 2;
				}

				//最后一个窗口的时候
				else
				{
					m_ThreadManager[i].m_ComposerAttribute.Width = ClientSize.Width - m_InitializerManager;
					m_ThreadManager[i].m_ComposerAttribute.Height = i_NeedHeight;
					m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = i_NeedHeight - 2;
				}
			}

			//设置每个窗口可手动改动大小的范围
			for (var i = 0; i < m_ThreadManager.Count - 1; i++)
			{
				if (m_ThreadManager[i].m_MerchantAttribute)
				{
					m_ThreadManager[i].m_ComposerAttribute.Panel1MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer; //上下各添加一整行的位置
				}
				else
				{
					m_ThreadManager[i].m_ComposerAttribute.Panel1MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20; //仅数字指标窗口上下各添加一整行的位置
				}
				m_ThreadManager[i].m_ComposerAttribute.Panel2MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 + m_ThreadManager[i + 1].m_ComposerAttribute.Panel2.Height; //上下各添加一整行的位置 + 分隔条的2点 + 下一窗口挡住头部的一整行
				m_ThreadManager[i].m_ComposerAttribute.SplitterDistance = m_ThreadManager[i].ruleAttribute;

			}

			_RegistryContext.Enabled = true;
		}

		/// <summary>
		/// Passes the form's Top, Left and client size, packed into a BroadcasterMapperResolver
		/// value, to ComputeMapping. It skips this during guarded work, when _AttrManager is false,
		/// or when the window is minimized or maximized, so only a normal-state window's geometry
		/// is passed on.
		/// </summary>
		internal void ResetMapping(object res, EventArgs @b)
		{
			if (!(creatorManager || iteratorManager || !_AttrManager || WindowState == FormWindowState.Minimized || WindowState == FormWindowState.Maximized))
			{
				mentor.Resolver.BroadcasterMapperResolver newForm;
				newForm = default(mentor.Resolver.BroadcasterMapperResolver);
				newForm.m_ManagerAttribute = Top;
				newForm.m_BridgeAttribute = Left;
				newForm.m_MappingAttribute = ClientSize.Height;
				newForm.m_PropertyAttribute = ClientSize.Width;
				ComputeMapping(newForm);
			}
		}

		internal void InterruptMapping(object last, MouseEventArgs caller)
		{
			// Outside the mode tested here, each wheel notch scales pixels per value by 1.2.
			// Starting from 10, scrolling up gives 12 and scrolling down gives about 8.33;
			// ValidateMapping rejects results out of range.
			if (m_AlgoManager != mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495819650))
			{
				float last1;
				if (caller.Delta > 0)
				{
					last1 = configManager * 1.2f;
				}
				else
				{
					last1 = configManager / 1.2f;
				}
				ValidateMapping(last1);
			}
			else
			{
				// In this mode the wheel steps m_SetterManager within 1..m_ProcessManager.Count.
				// Scrolling up lowers it and scrolling down raises it, and GetMapping runs only
				// when the value changes.
				if (caller.Delta > 0)
				{
					//放大
					if (m_SetterManager > 1)
					{
						m_SetterManager = m_SetterManager - 1;
						if (m_SetterManager < 1)
						{
							m_SetterManager = 1;
						}
						GetMapping(m_SetterManager);
					}
				}
				else
				{
					//缩小
					if (m_SetterManager < m_ProcessManager.Count)
					{
						m_SetterManager = m_SetterManager + 1;
						if (m_SetterManager > m_ProcessManager.Count)
						{
							m_SetterManager = m_ProcessManager.Count;
						}
						GetMapping(m_SetterManager);
					}
				}

				// Every pane's VisitResolver gets an empty struTickData, m_RoleManager and the
				// current configManager.
				for (var i = 0; i < m_ThreadManager.Count; i++)
				{
					m_ThreadManager[i].m_DatabaseAttribute.VisitResolver(new struTickData(), m_RoleManager, configManager, false);
				}


				_RegistryContext.Enabled = true;
			}
		}

		/// <summary>
		/// Changes pixels per value to last while keeping one anchor value index at the same screen
		/// x.
		/// </summary>
		internal void ValidateMapping(float last)
		{
			// Does nothing above 120 or below a lower limit of 0.02 or 0.05, chosen by
			// m_AlgoManager.
			if (last > 120 || last < (m_AlgoManager == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178614785) ? 0.02 : 0.05))
				return;

			//不足一屏,则调整右往左对齐
			int w;
			// The anchor is taken from the pixel position m_RecordManager in
			// _AccountContainer[_UtilsManager]. That happens when _EventManager is set and
			// m_TaskCode.regWrapper matches _UtilsManager, or when the last shown index is before
			// m_RoleManager.
			if ((_EventManager && mentor.Visitors.AdapterContainer.m_TaskCode.regWrapper == _UtilsManager) || systemManager < m_RoleManager)
			{
				// Converts a pixel x to a value index by removing the left offset, dividing by the
				// slot width and adding the first index. The 0.5 moves the point from a slot's
				// center to its index.
				w = (int)((mentor.Visitors.AdapterContainer._AccountContainer[_UtilsManager].m_RecordManager - m_ServerManager) / configManager + predicateManager - 0.5);
			}
			//放大
			else
			{
				// When zooming in and the shown span is under 90% of what fits at the new scale,
				// it anchors on the first value; otherwise it anchors on the last.
				if (last > configManager && systemManager - predicateManager < (int)(m_AttributeManager / last * 0.9))
				{
					w = predicateManager;
				}
				else
				{
					w = systemManager;
				}
			}
			if (w > m_RoleManager)
			{
				w = m_RoleManager;
			}

			//记录原有调整之前的右边起点
			int tempPixel = m_ServerManager + (int)((w - predicateManager + 1) * configManager);
			// tempPixel is the anchor's right edge at the old scale; the start is then solved so
			// the anchor keeps it. With offset 5, start 401, anchor 450 and scale 10, tempPixel is
			// 505. At scale 12, floor(505/12) is 42, so the new start is 450 + 1 - 42 = 409.
			configManager = last;
			//重新计算最左的起点
			double multiDotMapper = m_AttributeManager / configManager;
			m_ServerManager = (int)Math.Ceiling((multiDotMapper - Math.Floor(multiDotMapper)) * configManager);
			predicateManager = w + 1 - (int)Math.Floor(tempPixel / configManager);
			//可以放在一屏的value数大于可以显示的点的数
			if (predicateManager < _WatcherManager)
				predicateManager = _WatcherManager;
			//调整右端的值
			int stemp = predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager);
			// The last shown index is capped at m_RoleManager, and the start is then capped at it,
			// so the window never begins after its own end.
			systemManager = Math.Min(m_RoleManager, stemp);
			//一屏至多可以放若干个value点
			if (predicateManager > systemManager)
				predicateManager = systemManager;

			//修正统计数据
			for (var i = 0; i < m_ThreadManager.Count; i++)
			{
				// Panes are passed the new scale before the right end is stored and the refresh is
				// set.
				m_ThreadManager[i].m_DatabaseAttribute.VisitResolver(new struTickData(), m_RoleManager, configManager, false);
			}
			//调整结束X坐标

			m_FacadeManager = predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager);

			//刷新
			_RegistryContext.Enabled = true;
		}

		/// <summary>
		/// Resize and state-change handler. It returns when there are no panes, or when both this
		/// form and the client window from ManagerDatabase.GetClient() are minimized.
		/// </summary>
		internal void ExcludeMapping(object task, EventArgs reg)
		{
			if (!(m_ThreadManager.Count > 0))
				return;

			if (mentor.Managers.ManagerDatabase.GetClient().WindowState == FormWindowState.Minimized && WindowState == FormWindowState.Minimized)
				return;
			//由最小化变成不是最小化
			if (_ConnectionManager == FormWindowState.Minimized & WindowState != FormWindowState.Minimized)
			{
				// _ConnectionManager holds the state seen on the previous call, so CountBridge
				// runs once on each restore from minimized.
				CountBridge(null, null);
			}

			_ConnectionManager = WindowState;
			if (!(creatorManager || iteratorManager || !_AttrManager))
			{
				// If the first pane has no container yet, it builds the panes with
				// PublishMapping(false) and returns without layout or geometry capture.
				if (m_ThreadManager.Count > 0 && m_ThreadManager[0].m_ComposerAttribute == null)
				{
					PublishMapping(false);
					return;
				}

				IncludeMapping();
			}

			// Passes geometry to ComputeMapping under the same conditions as ResetMapping.
			if (!(creatorManager || iteratorManager || !_AttrManager || WindowState == FormWindowState.Minimized || WindowState == FormWindowState.Maximized))
			{
				mentor.Resolver.BroadcasterMapperResolver newForm;
				newForm = default(mentor.Resolver.BroadcasterMapperResolver);
				newForm.m_ManagerAttribute = Top;
				newForm.m_BridgeAttribute = Left;
				newForm.m_MappingAttribute = ClientSize.Height;
				newForm.m_PropertyAttribute = ClientSize.Width;
				ComputeMapping(newForm);
			}
		}

		/// <summary>
		/// Passes the current geometry to ComputeMapping with no state checks.
		/// </summary>
		internal void CompareMapping(object i, EventArgs @map)
		{
			mentor.Resolver.BroadcasterMapperResolver newForm;
			newForm = default(mentor.Resolver.BroadcasterMapperResolver);
			newForm.m_ManagerAttribute = Top;
			newForm.m_BridgeAttribute = Left;
			newForm.m_MappingAttribute = ClientSize.Height;
			newForm.m_PropertyAttribute = ClientSize.Width;
			ComputeMapping(newForm);
		}

		private void PushMapping(object first, SplitterEventArgs selection)
		{
			// _PoolManager blocks this handler completely; the later check skips it during guarded
			// work or when _AttrManager is false.
			if (_PoolManager)
				return;

			if (!(iteratorManager || creatorManager || !_AttrManager))
			{
				//替代鼠标坐标位置
				int i = Convert.ToInt32(((SplitContainer)first).Tag);
				// The sender's Tag holds the pane index. Height moves from the pane below: moving
				// the splitter from 300 to 320 takes 20 from the next pane and makes this pane
				// 322. The last pane has no neighbour and is only relaid out.
				if (i + 1 < m_ThreadManager.Count)
				{
					StrategyContextWorker m_Tmp = m_ThreadManager[i];
					StrategyContextWorker m_Tmp2 = m_ThreadManager[i + 1];
					m_Tmp2.ruleAttribute = m_Tmp2.ruleAttribute - (selection.SplitY - m_Tmp.ruleAttribute);
					m_Tmp.ruleAttribute = selection.SplitY + 2;
					m_ThreadManager[i] = m_Tmp;
					m_ThreadManager[i + 1] = m_Tmp2;
				}
				// IncludeMapping then rescales all heights to the client height, so the dragged
				// values are relative, not final.
				IncludeMapping();
			}
		}

		/// <summary>
		/// Records the current tick of the _ExporterCode entry at _IdentifierManager into the
		/// _FilterManager ring buffer. Ticks at or above the volume threshold are also copied to
		/// interceptorManager.
		/// </summary>
		internal void VerifyMapping()
		{
			if (_IdentifierManager < 0)
				return;
			// Reads the record at TickPlayIndex + 1 and returns for a volume at or below zero, so
			// negative volumes are dropped as well.
			if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].TickPlayIndex + 1].TradeVol <= 0)
			{
				//成交量为0 所以需要丢掉
				return;
			}

			// Advances the write slot and wraps at _ParserManager, so the buffer keeps the last
			// _ParserManager ticks and overwrites the oldest.
			adapterManager++;
			if (adapterManager >= _ParserManager)
			{
				adapterManager = 0;
			}
			_FilterManager[adapterManager]._MapperAttribute = mentor.Visitors.AdapterContainer.IncludeCode(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentDateTime);
			_FilterManager[adapterManager].m_DescriptorAttribute = mdlRunFormula2.NumericFormat(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentPrice, _TokenizerManager);
			float tempOpenInt = mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].OpenIntDiff;
			// observerAttribute is true exactly when BS is nonzero.
			_FilterManager[adapterManager].observerAttribute = Convert.ToBoolean((mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BS == 0 ? 0 : 1));
			// The eight conditions below exclude each other: they are split by BS being zero or
			// not and by OpenIntDiff being above, equal to or below zero compared with CurrentVol.
			// When OpenIntDiff's magnitude exceeds CurrentVol none applies, and the slot keeps its
			// previous _ParamAttribute.
			if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BS != 0 && tempOpenInt > 0 && tempOpenInt < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentVol)
			{
				_FilterManager[adapterManager]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111745995);
			}
			if (tempOpenInt > 0 && tempOpenInt == mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentVol)
			{
				_FilterManager[adapterManager]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637017990);
			}
			if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BS == 0 && tempOpenInt > 0 && tempOpenInt < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentVol)
			{
				_FilterManager[adapterManager]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282979691);
			}
			if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BS != 0 && tempOpenInt < 0 && -tempOpenInt < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentVol)
			{
				_FilterManager[adapterManager]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747714746);
			}
			if (tempOpenInt < 0 && -tempOpenInt == mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentVol)
			{
				_FilterManager[adapterManager]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089831447);
			}
			if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BS == 0 && tempOpenInt < 0 && -tempOpenInt < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentVol)
			{
				_FilterManager[adapterManager]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293225095);
			}
			if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BS != 0 && tempOpenInt == 0)
			{
				_FilterManager[adapterManager]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19682552);
			}
			if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BS == 0 && tempOpenInt == 0)
			{
				_FilterManager[adapterManager]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662183108);
			}
			_FilterManager[adapterManager].stubAttribute = mdlRunFormula2.NumericFormat(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentVol, 0);
			_FilterManager[adapterManager].m_SerializerAttribute = mdlRunFormula2.NumericFormat(tempOpenInt, 0);

			//添加大单监测
			int setVol;
			// Without a fixed threshold, the limit is the day's average volume per tick times
			// statusTask. For example, 10000 over 100 ticks times 5 gives 500. Before the first
			// tick, int.MaxValue keeps the check from firing.
			if (!m_WriterManager._FilterTask)
			{
				if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].TickPlayIndex >= 1)
					setVol = (int)(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].DayTradeVol / mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].TickPlayIndex) * m_WriterManager.statusTask;
				else
					setVol = int.MaxValue; //表示不会触发大单监测
			}
			else
			{
				setVol = m_WriterManager._ParamsTask;
			}
			// Copies the entry just written into interceptorManager. That buffer has its own
			// index, productManager, and the same capacity.
			if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentVol >= setVol)
			{
				productManager++;
				if (productManager >= _ParserManager)
				{
					productManager = 0;
				}
				interceptorManager[productManager].observerAttribute = _FilterManager[adapterManager].observerAttribute;
				interceptorManager[productManager].m_SerializerAttribute = _FilterManager[adapterManager].m_SerializerAttribute;
				interceptorManager[productManager].m_DescriptorAttribute = _FilterManager[adapterManager].m_DescriptorAttribute;
				interceptorManager[productManager]._MapperAttribute = _FilterManager[adapterManager]._MapperAttribute;
				interceptorManager[productManager]._ParamAttribute = _FilterManager[adapterManager]._ParamAttribute;
				interceptorManager[productManager].stubAttribute = _FilterManager[adapterManager].stubAttribute;
			}
		}
	}
}
