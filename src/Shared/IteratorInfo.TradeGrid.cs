/*
 * Fills a trade grid from mdlRunFormula2.Finish, keeping only the rows that match the filter mode
 * held in the static mentor.Consumers.AdapterTask.orderTask. Option handlers set that mode and
 * rebuild the grid. Other handlers hit-test legend entries drawn on _CustomerInfo so their colours
 * can be changed, with each chosen colour kept in RoleTemplate.m_PublisherTemplate. They also copy
 * or save the chart image and copy m_HelperInfo as text. UpdateReponse builds cumulative profit
 * and fee series, one point per trade or one per exit day, into m_CreatorReponse or
 * iteratorReponse, then hands them to PublishReponse or GetReponse.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace mentor.Shared
{
	internal partial class IteratorInfo : Form
	{
		/// <summary>
		/// Rebuilds every row from scratch. orderTask picks the rows: 1 keeps IsThisTime trades, 2
		/// keeps trades whose exit date equals CurrentDateTime's date, 3 keeps all, 4 keeps
		/// IsTranIn, and 5 keeps those with a non-empty CfmmcEntrySerID. Any other value adds no
		/// rows.
		/// </summary>
		internal void SetupReponse()
		{
			_ProcessInfo.Rows.Clear();
			// Columns size to the cells while rows are added, then are fixed again at the end so
			// they keep those widths afterwards.
			_ProcessInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			// An empty Finish list returns here, so the grid stays empty, auto-size stays on
			// DisplayedCells and the option buttons are not synced.
			if (!((mdlRunFormula2.Finish.Count > 0)))
			{
				return;
			}
			int rowIndex;
			for (var index = 0; index < mdlRunFormula2.Finish.Count; index++)
			{
				bool condition = ((mentor.Consumers.AdapterTask.orderTask == 1) && mdlRunFormula2.Finish[index].IsThisTime)
					|| ((mentor.Consumers.AdapterTask.orderTask == 2) && (mdlRunFormula2.Finish[index].FshExitDateTime.Date == mdlRunFormula2.CurrentDateTime.Date))
					|| (mentor.Consumers.AdapterTask.orderTask == 3)
					|| ((mentor.Consumers.AdapterTask.orderTask == 4) && mdlRunFormula2.Finish[index].IsTranIn)
					|| ((mentor.Consumers.AdapterTask.orderTask == 5) && !string.IsNullOrEmpty(mdlRunFormula2.Finish[index].CfmmcEntrySerID));
				if (condition)
				{
					// The contract code is converted back so getProductIndex can find its product
					// and the contract's VolumeMultiple.
					var revertCode = mentor.Mappers.ServerMappingMapper.RevertCode(mdlRunFormula2.Finish[index].FshContract);
					var productIndex = mdlRunFormula2.getProductIndex(revertCode);
					var volumeMultiple = mdlRunFormula2.Product[productIndex].VolumeMultiple;
					var value = ((float)((mdlRunFormula2.Finish[index].FshProfitAmount / mdlRunFormula2.Finish[index].FshTradeQty / mdlRunFormula2.Finish[index].FshEntryPrice / (double)volumeMultiple)));
					rowIndex = _ProcessInfo.Rows.Add();
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290550898)].Value = (object)mdlRunFormula2.Finish[index].FshContract;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182136850)].Value = (object)mdlRunFormula2.Finish[index].FshContractName;
					// The direction cell shows one of two texts picked by FshDirection. True is
					// coloured red and false green, both normally and when selected, so a
					// highlighted row keeps its colour.
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773361069)].Value = (object)(mdlRunFormula2.Finish[index].FshDirection ? mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082317636) : mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185964575));
					if (mdlRunFormula2.Finish[index].FshDirection)
					{
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013446866)].Style.ForeColor = Color.Red;
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239794859)].Style.SelectionForeColor = Color.Red;
					}
					else
					{
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147847581)].Style.ForeColor = Color.Green;
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622962643)].Style.SelectionForeColor = Color.Green;
					}
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778005845)].Value = (object)mdlRunFormula2.Finish[index].FshTradeQty;
					// Entry and exit times are each shown as two formatted parts of the same
					// DateTime joined by a separator.
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651181744)].Value = (object)(mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Finish[index].FshEntryDateTime) + mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111744813) + mentor.Visitors.AdapterContainer.IncludeCode(mdlRunFormula2.Finish[index].FshEntryDateTime));
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986970053)].Value = (object)mdlRunFormula2.Finish[index].FshEntryPrice;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217869794)].Value = (object)(mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Finish[index].FshExitDateTime) + mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49001695) + mentor.Visitors.AdapterContainer.IncludeCode(mdlRunFormula2.Finish[index].FshExitDateTime));
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255621109)].Value = (object)mdlRunFormula2.Finish[index].FshExitPrice;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825461217)].Value = (object)mdlRunFormula2.Finish[index].FshProfitAmount;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856361479)].Value = (object)(mdlRunFormula2.NumericFormat(value * 100f, 2) + mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67209585));
					// Only a strictly positive profit turns the two profit cells red; zero or a
					// loss turns them green.
					if (mdlRunFormula2.Finish[index].FshProfitAmount > 0.0)
					{
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293238249)].Style.ForeColor = Color.Red;
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082317454)].Style.SelectionForeColor = Color.Red;
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362265858)].Style.ForeColor = Color.Red;
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082280292)].Style.SelectionForeColor = Color.Red;
					}
					else
					{
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009416755)].Style.ForeColor = Color.Green;
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282531078)].Style.SelectionForeColor = Color.Green;
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1770866582 ^ -561830015 ^ 1223770111))].Style.ForeColor = Color.Green;
						_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280766732)].Style.SelectionForeColor = Color.Green;
					}
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655321678)].Value = (object)mdlRunFormula2.Finish[index].EntryFeeAmount;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1094925427 ^ -1094975269))].Value = (object)mdlRunFormula2.Finish[index].ExitFeeAmount;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265234812)].Value = (object)mdlRunFormula2.Finish[index].FeeAmount;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256897902)].Value = (object)mdlRunFormula2.Finish[index].FormulaName;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402023214)].Value = (object)mdlRunFormula2.Finish[index].Memo;
					_ProcessInfo.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751612796)].Value = (object)mdlRunFormula2.Finish[index].FshUniqueID;
				}
			}
			_ProcessInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			// Checks the option button that matches the current mode. Mode 5 and any other value
			// leave all four buttons as they are.
			if (((mentor.Consumers.AdapterTask.orderTask == 1)))
			{
				importerInfo.Checked = true;
			}
			else if (((mentor.Consumers.AdapterTask.orderTask == 2)))
			{
				m_MessageInfo.Checked = true;
			}
			else if (((mentor.Consumers.AdapterTask.orderTask == 3)))
			{
				mockInfo.Checked = true;
			}
			else if (((mentor.Consumers.AdapterTask.orderTask == 4)))
			{
				paramReponse.Checked = true;
			}
			// Scrolls so the last added row is in view.
			if ((_ProcessInfo.RowCount > 0))
			{
				_ProcessInfo.FirstDisplayedScrollingRowIndex = (_ProcessInfo.RowCount - 1);
			}
		}

		/// <summary>
		/// Each of these three handlers acts only when its own button is checked. It stores the
		/// matching mode and rebuilds. SetupReponse then re-checks that same button, which is
		/// already checked.
		/// </summary>
		internal void ManageReponse(object sender, EventArgs e)
		{
			if (importerInfo.Checked)
			{
				mentor.Consumers.AdapterTask.orderTask = 1;
				SetupReponse();
			}
		}

		internal void EnableReponse(object sender, EventArgs e)
		{
			if (m_MessageInfo.Checked)
			{
				mentor.Consumers.AdapterTask.orderTask = 2;
				SetupReponse();
			}
		}

		internal void NewReponse(object sender, EventArgs e)
		{
			if (mockInfo.Checked)
			{
				mentor.Consumers.AdapterTask.orderTask = 3;
				SetupReponse();
			}
		}

		/// <summary>
		/// Sets the chart variant to 1, redraws, then sets the two options by hand so exactly one
		/// of them is checked; ViewReponse does the same for variant 2.
		/// </summary>
		internal void CustomizeReponse(object sender, EventArgs e)
		{
			itemReponse = 1;
			VisitReponse();
			configurationInfo.Checked = true;
			registryInfo.Checked = false;
		}

		internal void ViewReponse(object sender, EventArgs e)
		{
			itemReponse = 2;
			VisitReponse();
			configurationInfo.Checked = false;
			registryInfo.Checked = true;
		}

		/// <summary>
		/// Redraws through SelectInfo with the current itemReponse, but only when threadReponse has
		/// entries; otherwise the image is left unchanged.
		/// </summary>
		internal void VisitReponse()
		{
			if ((threadReponse.Length != 0))
			{
				SelectInfo(threadReponse, _WatcherReponse, roleReponse, _CustomerInfo, itemReponse);
			}
		}

		/// <summary>
		/// Redraws with the per-trade series when it has any points, and otherwise with the per-day
		/// series.
		/// </summary>
		internal void PopReponse()
		{
			if ((m_CreatorReponse.Count > 0))
			{
				PublishReponse();
			}
			else
			{
				GetReponse();
			}
		}

		/// <summary>
		/// Hit-tests the legend. Entry idx spans from y = _RecordReponse + idx*20 down by its
		/// measured text height, and in x from _TokenReponse - _PrinterReponse + 5 across the text
		/// width plus 15. For example, with _RecordReponse 30, entry 2 starts at y 70.
		/// </summary>
		internal void CancelReponse(object sender, MouseEventArgs e)
		{
			SizeF sizeF;
			var num = roleReponse.Length - 1;
			var idx = 0;
			while ((idx <= num))
			{
				sizeF = Graphics.FromHwnd(_CustomerInfo.Handle).MeasureString(roleReponse[idx].stubConsumer, new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740514), 10f));
				if (((e.Y >= (_RecordReponse + (idx * 20))) && (e.Y <= (_RecordReponse + (idx * 20) + sizeF.Height)) && (e.X >= (_TokenReponse - _PrinterReponse + 5)) && (e.X <= (_TokenReponse - _PrinterReponse + 5 + sizeF.Width + 15f))))
				{
					// Cancelling the colour dialog leaves the entry, the chart and the template
					// unchanged.
					if (((workerInfo.ShowDialog() == DialogResult.Cancel)))
					{
						return;
					}
					// The new colour is stored on the entry and the chart is redrawn before the
					// colour is copied into the shared template table.
					roleReponse[idx].m_SerializerConsumer = workerInfo.Color;
					VisitReponse();
					var templateIndex = 0;
					var num2 = mentor.Mappers.RoleTemplate.m_PublisherTemplate.Length - 1;
					templateIndex = 0;
					// Finds the template whose stubConsumer matches the clicked entry and copies
					// the colour onto it; only the first match is updated.
					while ((templateIndex <= num2))
					{
						if (mentor.Mappers.RoleTemplate.m_PublisherTemplate[templateIndex].stubConsumer == roleReponse[idx].stubConsumer)
						{
							mentor.Mappers.RoleTemplate.m_PublisherTemplate[templateIndex].m_SerializerConsumer = roleReponse[idx].m_SerializerConsumer;
							break;
						}
						templateIndex++;
					}
					// When the loop ends without a match, templateIndex equals the array length.
					// The array then grows by one and the new last slot receives the entry's name
					// and colour.
					if ((templateIndex >= mentor.Mappers.RoleTemplate.m_PublisherTemplate.Length))
					{
						Array.Resize(ref mentor.Mappers.RoleTemplate.m_PublisherTemplate, templateIndex + 1);
						mentor.Mappers.RoleTemplate.m_PublisherTemplate[templateIndex].stubConsumer = roleReponse[idx].stubConsumer;
						mentor.Mappers.RoleTemplate.m_PublisherTemplate[templateIndex].m_SerializerConsumer = roleReponse[idx].m_SerializerConsumer;
					}
					return;
				}
				idx++;
			}
		}

		/// <summary>
		/// Uses the same hit test as CancelReponse on mouse movement: the hand cursor shows over a
		/// legend entry, and the default cursor shows when the loop runs past every entry.
		/// </summary>
		internal void LogoutReponse(object sender, MouseEventArgs e)
		{
			SizeF sizeF;
			var num = roleReponse.Length - 1;
			var idx = 0;
			while ((idx <= num))
			{
				using (var graphics = Graphics.FromHwnd(_CustomerInfo.Handle))
				using (var font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552958122), 10f))
				{
					sizeF = graphics.MeasureString(roleReponse[idx].stubConsumer, font);
				}
				if (((e.Y >= (_RecordReponse + (idx * 20))) && (e.Y <= (_RecordReponse + (idx * 20) + sizeF.Height)) && (e.X >= (_TokenReponse - _PrinterReponse + 5)) && (e.X <= (_TokenReponse - _PrinterReponse + 5 + sizeF.Width + 15f))))
				{
					_CustomerInfo.Cursor = Cursors.Hand;
					break;
				}
				idx++;
			}
			if ((idx >= roleReponse.Length))
			{
				_CustomerInfo.Cursor = Cursors.Default;
			}
		}

		internal void RemoveReponse(object sender, EventArgs e)
		{
			mentor.Definitions.PrinterVisitorDef.ValidateInfo().ShowDialog();
		}

		/// <summary>
		/// Sets every item in instanceInfo to the checked state of m_ProxyInfo.
		/// </summary>
		internal void WriteReponse(object sender, EventArgs e)
		{
			var endIndex = instanceInfo.Items.Count - 1;
			for (var i = 0; (i <= endIndex); i++)
			{
				instanceInfo.SetItemChecked(i, m_ProxyInfo.Checked);
			}
		}

		/// <summary>
		/// Puts the current chart image on the clipboard; with no image, the clipboard is not
		/// touched.
		/// </summary>
		internal void RunReponse(object sender, EventArgs e)
		{
			if (_CustomerInfo.Image != null)
			{
				Clipboard.Clear();
				Clipboard.SetImage(_CustomerInfo.Image);
			}
		}

		/// <summary>
		/// Saves the chart in JPEG format to whatever file name the dialog returns, whatever its
		/// extension.
		/// </summary>
		internal void MoveReponse(object sender, EventArgs e)
		{
			if ((_CustomerInfo.Image is null))
			{
				return;
			}
			if (((getterInfo.ShowDialog() == DialogResult.OK)))
			{
				_CustomerInfo.Image.Save(getterInfo.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
			}
		}

		/// <summary>
		/// Copies m_HelperInfo as text. Headers come first, each followed by one separator string.
		/// Then each row starts with another string, and each of its cells is followed by a third.
		/// The last column is left out, since the loops stop at Count - 2.
		/// </summary>
		internal void InitReponse(object sender, EventArgs e)
		{
			if ((m_HelperInfo.Columns.Count - 1 < 0))
			{
				return;
			}
			string text;
			var endIndex = m_HelperInfo.Columns.Count - 2;
			text = "";
			for (var column = 0; (column <= endIndex); column++)
			{
				text = text + m_HelperInfo.Columns[column].HeaderText + mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267704007);
			}
			var endIndex2 = m_HelperInfo.Rows.Count - 1;
			for (var i = 0; (i <= endIndex2); i++)
			{
				text += mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178607057);
				var endIndex3 = m_HelperInfo.Columns.Count - 2;
				for (var i2 = 0; (i2 <= endIndex3); i2++)
				{
					text = text + m_HelperInfo.Rows[i].Cells[i2].Value.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169792986);
				}
			}
			Clipboard.SetText(text);
		}

		internal void DefineReponse(object sender, EventArgs e)
		{
			schemaInfo.Focus();
		}

		/// <summary>
		/// Refuses to run without a selection. Otherwise it copies the selected items as strings
		/// into m_DecoratorTemplate, calls ReflectInfo, and empties both series before building the
		/// one chosen by SelectedItem.
		/// </summary>
		internal void UpdateReponse(object sender, EventArgs e)
		{
			if ((m_ProcInfo.SelectedItems.Count <= 0))
			{
				MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790144711));
				return;
			}
			var endIndex = m_ProcInfo.SelectedItems.Count - 1;
			mentor.Mappers.RoleTemplate.m_DecoratorTemplate = new string[endIndex + 1];
			for (var i = 0; (i <= endIndex); i++)
			{
				mentor.Mappers.RoleTemplate.m_DecoratorTemplate[i] = m_ProcInfo.SelectedItems[i].ToString();
			}
			ReflectInfo();
			m_CreatorReponse = new List<ComposerConsumer>();
			iteratorReponse = new List<SerializerIssuerDeSerializer>();
			if (((string)m_ProcInfo.SelectedItem == mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712867466)))
			{
				double merchantProfit;
				double clientProfit;
				double totalFee;
				// When there are trades, the per-trade series starts with a zero point at index 0.
				if ((m_CandidateReponse.Length != 0))
				{
					var composerConsumer = default(ComposerConsumer);
					composerConsumer.m_RepositoryConsumer = 0;
					composerConsumer._MerchantConsumer = 0.0;
					composerConsumer.m_ClientConsumer = 0.0;
					composerConsumer.stateConsumer = 0.0;
					m_CreatorReponse.Add(composerConsumer);
				}
				merchantProfit = 0.0;
				clientProfit = 0.0;
				totalFee = 0.0;
				var endIndex2 = m_CandidateReponse.Length - 1;
				// Running totals, one point per trade, where client profit is gross profit minus
				// fees so far. Profits 100 and -40 with fees 5 and 5 give (1, 100, 90, 5) and (2,
				// 60, 50, 10).
				for (var i = 0; (i <= endIndex2); i++)
				{
					merchantProfit += m_CandidateReponse[i].FshProfitAmount;
					totalFee += m_CandidateReponse[i].FeeAmount;
					clientProfit = merchantProfit - totalFee;
					var composerConsumer = default(ComposerConsumer);
					composerConsumer.m_RepositoryConsumer = i + 1;
					composerConsumer._MerchantConsumer = merchantProfit;
					composerConsumer.m_ClientConsumer = clientProfit;
					composerConsumer.stateConsumer = totalFee;
					m_CreatorReponse.Add(composerConsumer);
				}
				PublishReponse();
			}
			if (((string)m_ProcInfo.SelectedItem == mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662217560)))
			{
				double merchantProfit2;
				double clientProfit2;
				double totalFee2;
				DateTime today;
				// The per-day series starts with a zero point dated on the first trade's entry
				// date.
				if ((m_CandidateReponse.Length != 0))
				{
					var serializerIssuerDeSerializer = default(SerializerIssuerDeSerializer);
					serializerIssuerDeSerializer.expressionConsumer = m_CandidateReponse[0].FshEntryDateTime.Date;
					serializerIssuerDeSerializer.m_TagConsumer = 0.0;
					serializerIssuerDeSerializer.m_ClassConsumer = 0.0;
					serializerIssuerDeSerializer.processorConsumer = 0.0;
					iteratorReponse.Add(serializerIssuerDeSerializer);
				}
				merchantProfit2 = 0.0;
				clientProfit2 = 0.0;
				totalFee2 = 0.0;
				// today starts at SYBeginDate. A trade whose exit date differs from it opens a new
				// point for that date; a trade on the same date overwrites the latest point's
				// totals. So each point holds the totals as of its day's last trade.
				today = mdlRunFormula2.SYBeginDate;
				var endIndex3 = m_CandidateReponse.Length - 1;
				for (var i = 0; (i <= endIndex3); i++)
				{
					merchantProfit2 += m_CandidateReponse[i].FshProfitAmount;
					totalFee2 += m_CandidateReponse[i].FeeAmount;
					clientProfit2 = merchantProfit2 - totalFee2;
					if (((today != m_CandidateReponse[i].FshExitDateTime.Date)))
					{
						today = m_CandidateReponse[i].FshExitDateTime.Date;
						var serializerIssuerDeSerializer = default(SerializerIssuerDeSerializer);
						serializerIssuerDeSerializer.expressionConsumer = today;
						serializerIssuerDeSerializer.m_TagConsumer = merchantProfit2;
						serializerIssuerDeSerializer.m_ClassConsumer = clientProfit2;
						serializerIssuerDeSerializer.processorConsumer = totalFee2;
						iteratorReponse.Add(serializerIssuerDeSerializer);
					}
					else
					{
						// The point is a struct held in the list, so it is read as a copy,
						// changed, and written back; editing the copy alone would leave the list
						// unchanged.
						var serializerIssuerDeSerializer2 = iteratorReponse[iteratorReponse.Count - 1];
						serializerIssuerDeSerializer2.m_TagConsumer = merchantProfit2;
						serializerIssuerDeSerializer2.m_ClassConsumer = clientProfit2;
						serializerIssuerDeSerializer2.processorConsumer = totalFee2;
						iteratorReponse[iteratorReponse.Count - 1] = serializerIssuerDeSerializer2;
					}
				}
				GetReponse();
			}
		}
	}

}
