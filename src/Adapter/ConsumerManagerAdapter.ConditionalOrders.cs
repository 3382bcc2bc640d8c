/*
 * Edits made in two grids are written back into mdlRunFormula2's Commission and Hold lists. The
 * other handlers keep menu check marks, toggled panels and two list views in step with shared
 * settings in AdapterTask and AdapterContainer. For a grid edit, the row's ID cell locates the
 * list entry. The entry is copied into a local, changed, assigned back to the same slot, and then
 * the cell is refilled from AdapterTask so the grid shows the stored value. StartProcessor sets
 * m_ValueProcessor when an edit begins, and both end-of-edit handlers clear it. The strategy list
 * and the conditional order list are rebuilt whole, or patched one row at a time by matching an id
 * column against the id passed in.
 */
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Pools;
using mentor.Visitors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mentor.Adapter
{
    internal partial class ConsumerManagerAdapter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when a cell edit ends in m_ParamClass. Only two columns are handled, and each maps
        /// to one float field of the Commission entry with the row's RequestID. Empty text sets the
        /// field to 0. Text that AdapterContainer.PostCode accepts and that parses to 0 or more is
        /// stored. A negative value, or text PostCode rejects, keeps the old value and queues a
        /// message. For example, "2.5" stores 2.5, an empty cell stores 0, and a parsed -1 keeps
        /// the previous value.
        /// </summary>
        internal void OrderProcessor(object sender, DataGridViewCellEventArgs e)
        {
            // The in-edit flag is cleared first, so it is reset even when the edited column is
            // neither of the two handled below.
            m_ValueProcessor = false;
            // Gives the edited cell its column's default background again, dropping any color it
            // was given while being edited.
            m_ParamClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = m_ParamClass.Columns[e.ColumnIndex].DefaultCellStyle.BackColor;
            string message = "";
            // A null cell value leaves cellText empty, which both column blocks treat as clearing
            // the field to 0.
            string cellText = "";
            if (m_ParamClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                cellText = m_ParamClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            // Contains is tested before the name lookup, so a grid without this column skips the
            // block instead of reading the Index of a missing column.
            if (m_ParamClass.Columns.Contains(PublisherConsumer.CollectWrapper(236375648 ^ 236432264)) && e.ColumnIndex == m_ParamClass.Columns[PublisherConsumer.CollectWrapper(-929956908 ^ -930046404)].Index)
            {
                // The cast unboxes the ID cell, so that cell must hold an int; null or any other
                // content throws here.
                var requestId = (int)m_ParamClass.Rows[e.RowIndex].Cells[PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29012120)].Value;
                // This is a linear search by RequestID, and because of the break below only the
                // first entry with this ID is changed.
                for (var index = 0; index < mdlRunFormula2.Commission.Count; index++)
                {
                    if (mdlRunFormula2.Commission[index].RequestID == requestId)
                    {
                        // Edits go into this local, which is assigned back to the same list index
                        // after the branches.
                        struCommission commission = mdlRunFormula2.Commission[index];
                        if (String.IsNullOrEmpty(cellText))
                        {
                            commission.StopWinDiff = 0F;
                        }
                        else
                        {
                            // Only text that PostCode accepts reaches float.Parse, which reads it
                            // with the current culture's number format.
                            if (AdapterContainer.PostCode(cellText))
                            {
                                var value = float.Parse((string)cellText);
                                // Zero passes this check and gives the same result as clearing the
                                // cell.
                                if (value >= 0F)
                                {
                                    commission.StopWinDiff = value;
                                }
                                else
                                {
                                    // The message is only recorded here. It is shown once at the
                                    // end, after the entry has been stored and the cell refilled.
                                    message = PublisherConsumer.CollectWrapper(~-239782342 ^ 239841095);
                                }
                            }
                            else
                            {
                                message = PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100036699);
                            }
                        }
                        // The local is written back on every path. For rejected input it still
                        // holds the old value, so the list slot ends up unchanged.
                        mdlRunFormula2.Commission[index] = commission;
                        // The cell is rewritten from InstantiateDic whether or not the input was
                        // accepted, so typed text never stays on screen as entered. This happens
                        // after the edited copy is stored back above.
                        m_ParamClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = AdapterTask.InstantiateDic(index, PublisherConsumer.CollectWrapper(-662181988 ^ -662273420), AdapterContainer.m_FactoryCode == 2 ? true : false).objectAttribute;
                        break;
                    }
                }
            }
            // Same handling as the block above, for the second column, which maps to StopLostDiff.
            // Each block compares e.ColumnIndex with its own column's index.
            if (m_ParamClass.Columns.Contains(PublisherConsumer.CollectWrapper(-696088460 ^ -695996810)) && e.ColumnIndex == m_ParamClass.Columns[PublisherConsumer.CollectWrapper(95868000 ^ 95924834)].Index)
            {
                var requestId = (int)m_ParamClass.Rows[e.RowIndex].Cells[PublisherConsumer.CollectWrapper(19681376 ^ 19720056)].Value;
                for (var index = 0; index < mdlRunFormula2.Commission.Count; index++)
                {
                    if (mdlRunFormula2.Commission[index].RequestID == requestId)
                    {
                        struCommission commission = mdlRunFormula2.Commission[index];
                        if (String.IsNullOrEmpty(cellText))
                        {
                            commission.StopLostDiff = 0F;
                        }
                        else
                        {
                            if (AdapterContainer.PostCode(cellText))
                            {
                                var value = float.Parse((string)cellText);
                                if (value >= 0F)
                                {
                                    commission.StopLostDiff = value;
                                }
                                else
                                {
                                    message = PublisherConsumer.CollectWrapper(-362224918 ^ -362183566);
                                }
                            }
                            else
                            {
                                message = PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48927485);
                            }
                        }
                        mdlRunFormula2.Commission[index] = commission;
                        // The cell text comes from InstantiateDic for this entry index. Its third
                        // argument is true only when m_FactoryCode is 2, the same mode test used
                        // for colors elsewhere in this class.
                        m_ParamClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = AdapterTask.InstantiateDic(index, PublisherConsumer.CollectWrapper(~1443813108 ^ -1443868919), AdapterContainer.m_FactoryCode == 2 ? true : false).objectAttribute;
                        break;
                    }
                }
            }
            // An empty message means no input was rejected. The box appears only after both column
            // blocks have run, so the cell already shows its stored value.
            if (message != "")
            {
                MessageBox.Show((string)message);
            }
        }

        /// <summary>
        /// Runs when a cell edit begins in m_RuleClass. The DarkGreen background stays until
        /// AwakeProcessor resets the cell to its column default when the edit ends.
        /// </summary>
        internal void StartProcessor(object sender, DataGridViewCellCancelEventArgs e)
        {
            m_ValueProcessor = true;
            m_RuleClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.DarkGreen;
        }

        /// <summary>
        /// Enables _RegistryContext on every non-null _AccountContainer entry whose
        /// _IdentifierManager equals contractIndex and whose _ExceptionManager or
        /// authenticationManager flag is set. Several entries can match, and all of them are
        /// enabled. Entries with neither flag are left as they are. This is called after a hold's
        /// stop price is accepted.
        /// </summary>
        internal void AssetProcessor(int contractIndex)
        {
            for (var index = 0; index < AdapterContainer._AccountContainer.Length; index++)
            {
                if (AdapterContainer._AccountContainer[index] != null && AdapterContainer._AccountContainer[index]._IdentifierManager == contractIndex && (AdapterContainer._AccountContainer[index]._ExceptionManager || AdapterContainer._AccountContainer[index].authenticationManager))
                {
                    AdapterContainer._AccountContainer[index]._RegistryContext.Enabled = true;
                }
            }
        }

        /// <summary>
        /// End-of-edit handler for m_RuleClass, which matches rows to Hold entries by HldUniqueID.
        /// Unlike the order grid, a parsed price is stored with no sign check. Each accepted price
        /// also calls AssetProcessor for the hold's contract, while empty text sets the price to 0
        /// without that call. For example, "105.25" stores 105.25 and enables the matching account
        /// entries, and "" stores 0 and enables nothing.
        /// </summary>
        internal void AwakeProcessor(object sender, DataGridViewCellEventArgs e)
        {
            m_ValueProcessor = false;
            m_RuleClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = m_RuleClass.Columns[e.ColumnIndex].DefaultCellStyle.BackColor;
            string message = "";
            string cellText = "";
            if (m_RuleClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                cellText = m_RuleClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            if (m_RuleClass.Columns.Contains(PublisherConsumer.CollectWrapper((-1440083660 + 1730651520) ^ 290508940)) && e.ColumnIndex == m_RuleClass.Columns[PublisherConsumer.CollectWrapper(-163098292 ^ -163170444)].Index)
            {
                // The cast unboxes the hold ID cell, so it must contain an int.
                var holdId = (int)m_RuleClass.Rows[e.RowIndex].Cells[PublisherConsumer.CollectWrapper(-193735 ^ -234201)].Value;
                for (var index = 0; index < mdlRunFormula2.Hold.Count; index++)
                {
                    if (mdlRunFormula2.Hold[index].HldUniqueID == holdId)
                    {
                        // Changes go into this local copy, which is assigned back to Hold at the
                        // same index after the branches.
                        struHold hold = mdlRunFormula2.Hold[index];
                        if (String.IsNullOrEmpty(cellText))
                        {
                            hold.StopWinPrice = 0F;
                        }
                        else
                        {
                            if (AdapterContainer.PostCode(cellText))
                            {
                                // float.Parse runs only after PostCode accepted the text, and it
                                // uses the current culture's decimal separator.
                                var price = float.Parse((string)cellText);
                                hold.StopWinPrice = price;
                                // This runs before the hold is written back. AssetProcessor reads
                                // only AdapterContainer and the contract index passed in, so that
                                // order does not affect it.
                                AssetProcessor(hold.HldContractIndex);
                            }
                            else
                            {
                                // Text that PostCode rejects keeps the old price and queues the
                                // message, which is shown after the cell is refilled.
                                message = PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685859572);
                            }
                        }
                        // As in the order grid, the hold is stored back before the cell is
                        // rewritten from AddDic.
                        mdlRunFormula2.Hold[index] = hold;
                        m_RuleClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = AdapterTask.AddDic(index, PublisherConsumer.CollectWrapper(-1057435676 ^ -1057379876), AdapterContainer.m_FactoryCode == 2 ? true : false).objectAttribute;
                        break;
                    }
                }
            }
            // Same handling for the second price column, which maps to StopLostPrice.
            if (m_RuleClass.Columns.Contains(PublisherConsumer.CollectWrapper((-(-2089830559)) ^ 2089889483)) && e.ColumnIndex == m_RuleClass.Columns[PublisherConsumer.CollectWrapper(-929956908 ^ -930046592)].Index)
            {
                var holdId = (int)m_RuleClass.Rows[e.RowIndex].Cells[PublisherConsumer.CollectWrapper(293226007 ^ 293281801)].Value;
                for (var index = 0; index < mdlRunFormula2.Hold.Count; index++)
                {
                    if (mdlRunFormula2.Hold[index].HldUniqueID == holdId)
                    {
                        struHold hold = mdlRunFormula2.Hold[index];
                        if (String.IsNullOrEmpty(cellText))
                        {
                            hold.StopLostPrice = 0F;
                        }
                        else
                        {
                            if (AdapterContainer.PostCode(cellText))
                            {
                                var price = float.Parse((string)cellText);
                                hold.StopLostPrice = price;
                                // As in the first column, an accepted stop-loss price enables the
                                // account entries for the hold's contract.
                                AssetProcessor(hold.HldContractIndex);
                            }
                            else
                            {
                                message = PublisherConsumer.CollectWrapper(~-216759383 ^ 216685306);
                            }
                        }
                        mdlRunFormula2.Hold[index] = hold;
                        m_RuleClass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = AdapterTask.AddDic(index, PublisherConsumer.CollectWrapper((848751081 - -329863724) ^ 1178688065), AdapterContainer.m_FactoryCode == 2 ? true : false).objectAttribute;
                        break;
                    }
                }
            }
            // Shown after both column blocks have run, so the refilled cell is already visible
            // when the box appears.
            if (message != "")
            {
                MessageBox.Show((string)message);
            }
        }

        /// <summary>
        /// Writes a price into the hold grid row for the Hold entry at holdIndex. holdIndex is a
        /// list position, not an ID; the row is found by comparing its ID cell with that entry's
        /// HldUniqueID. isStopWin picks which of two columns is written, and each branch also
        /// requires its column to exist. A price of 0 empties the cell. Any other price is
        /// formatted with the PriceDecimalSize of the hold's contract.
        /// </summary>
        internal void CallProcessor(int holdIndex, bool isStopWin, float price)
        {
            if (m_RuleClass.Columns.Contains(PublisherConsumer.CollectWrapper(1670719953 ^ 1670664169)) && isStopWin)
            {
                for (var row = 0; row < m_RuleClass.Rows.Count; row++)
                {
                    var holdId = (int)m_RuleClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169703680)].Value;
                    // The first matching row wins. The return below ends the whole method, so the
                    // second block never runs once a row has been written.
                    if (holdId == mdlRunFormula2.Hold[holdIndex].HldUniqueID)
                    {
                        // A price of 0 shows as an empty cell, not a formatted zero. This matches
                        // the 0 that AwakeProcessor stores when a price cell is emptied.
                        if (price != 0F)
                        {
                            // ServerMappingMapper._ExporterCode is indexed by the hold's
                            // HldContractIndex, so that index must lie within the array for the
                            // formatting call.
                            m_RuleClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826449030)].Value = mdlRunFormula2.NumericFormat(price, ServerMappingMapper._ExporterCode[mdlRunFormula2.Hold[holdIndex].HldContractIndex].PriceDecimalSize);
                        }
                        else
                        {
                            m_RuleClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(~-992330104 ^ 992257871)].Value = "";
                        }
                        return;
                    }
                }
            }
            // If no row matches in the chosen block, the loop falls through and the method ends
            // with the grid unchanged.
            if (m_RuleClass.Columns.Contains(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335156261)) && !isStopWin)
            {
                for (var row = 0; row < m_RuleClass.Rows.Count; row++)
                {
                    var holdId = (int)m_RuleClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1011626519 ^ -1011700745)].Value;
                    if (holdId == mdlRunFormula2.Hold[holdIndex].HldUniqueID)
                    {
                        if (price != 0F)
                        {
                            m_RuleClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1622950589 ^ -1623008489)].Value = mdlRunFormula2.NumericFormat(price, ServerMappingMapper._ExporterCode[mdlRunFormula2.Hold[holdIndex].HldContractIndex].PriceDecimalSize);
                        }
                        else
                        {
                            m_RuleClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(1514014283 ^ 1514102815)].Value = "";
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Copies three AdapterTask flags and the m_FactoryCode mode into five check marks. The
        /// CancelEventArgs is left untouched, so the event is never cancelled here.
        /// </summary>
        internal void ReflectProcessor(object sender, CancelEventArgs e)
        {
            // m_CustomerTask and _ExporterTask are the flags flipped by ResolveProcessor and
            // ForgotProcessor, so their check marks pick up those toggles here.
            _TaskClass.Checked = AdapterTask.m_CustomerTask;
            _ConfigClass.Checked = AdapterTask._ExporterTask;
            _AccountClass.Checked = AdapterTask.collectionTask;
            // The two mode items are always opposites. When m_FactoryCode is 2 only
            // m_ContextProcessor is checked; for any other value only _IssuerProcessor is checked.
            _IssuerProcessor.Checked = AdapterContainer.m_FactoryCode == 2 ? false : true;
            m_ContextProcessor.Checked = AdapterContainer.m_FactoryCode == 2 ? true : false;
        }

        /// <summary>
        /// Flips m_CustomerTask and sets _StateProcessor's visibility to the new value, so the
        /// panel and the flag stay in step.
        /// </summary>
        internal void ResolveProcessor(object sender, EventArgs e)
        {
            AdapterTask.m_CustomerTask = !AdapterTask.m_CustomerTask;
            _StateProcessor.Visible = AdapterTask.m_CustomerTask;
        }

        /// <summary>
        /// Forwards to IncludeContainer with a null sender and null arguments, so that handler must
        /// not depend on either.
        /// </summary>
        internal void CollectProcessor(object sender, EventArgs e)
        {
            IncludeContainer(null, null);
        }

        /// <summary>
        /// Same forwarding pattern, to ConnectContainer.
        /// </summary>
        internal void InvokeProcessor(object sender, EventArgs e)
        {
            ConnectContainer(null, null);
        }

        /// <summary>
        /// Calls AwakeDatabase on the object returned by ManagerDatabase.GetClient(), also with
        /// null arguments.
        /// </summary>
        internal void SelectProcessor(object sender, EventArgs e)
        {
            ManagerDatabase.GetClient().AwakeDatabase(null, null);
        }

        /// <summary>
        /// Sends an order for half of the hold shown in the first selected row of m_RuleClass. The
        /// hold is found by its ID, and the order goes in the opposite direction to the hold. The
        /// price comes from StartDic for that contract and direction, and the quantity is HldQty /
        /// 2 rounded by Math.Round. Math.Round rounds halves to even by default: HldQty 5 gives 2.5
        /// and sends 2, HldQty 3 gives 1.5 and sends 2, and HldQty 1 gives 0.5 and sends 0.
        /// </summary>
        internal void ComputeProcessor(object sender, EventArgs e)
        {
            // With no selected row there is no hold to act on, so nothing is sent.
            if (!(m_RuleClass.SelectedRows.Count > 0))
            {
                return;
            }
            else
            {
                // index is declared outside the loop so that its value after the loop tells
                // whether a hold was found.
                var index = 0;
                var count = mdlRunFormula2.Hold.Count;
                // Only SelectedRows[0] is used; any other selected rows are ignored.
                var holdId = (int)m_RuleClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-1057435676 ^ -1057379846)].Value;
                for (index = 0; index < count; index++)
                {
                    if (mdlRunFormula2.Hold[index].HldUniqueID == holdId)
                    {
                        break;
                    }
                }
                // After the search, index equals count only when no hold had this ID.
                if (!(index < count))
                {
                    return;
                }
                // StartDic and MapDic both take the contract index, so a negative one stops the
                // method before either is called.
                if (mdlRunFormula2.Hold[index].HldContractIndex < 0)
                {
                    return;
                }
                // The order direction is the inverse of the hold's: an HldDirection of true gives
                // false, and false gives true.
                var direction = !mdlRunFormula2.Hold[index].HldDirection;
                var price = AdapterTask.StartDic(mdlRunFormula2.Hold[index].HldContractIndex, direction, AdapterTask.serviceTask, AdapterTask.regTask);
                // The hold's unique ID is passed along with the order. The fourth argument is 1
                // and the last two are -1 in all four fraction handlers, which differ only in the
                // divisor.
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[index].HldContractIndex, direction, 1, price, (int)Math.Round((double)mdlRunFormula2.Hold[index].HldQty / 2D), "", mdlRunFormula2.Hold[index].HldUniqueID, "", -1F, -1F);
            }
        }

        /// <summary>
        /// Same steps as ComputeProcessor with a divisor of 3. HldQty 10 gives 3.33 and sends 3,
        /// HldQty 8 gives 2.67 and sends 3, and HldQty 1 gives 0.33 and sends 0.
        /// </summary>
        internal void FillProcessor(object sender, EventArgs e)
        {
            if (!(m_RuleClass.SelectedRows.Count > 0))
            {
                return;
            }
            else
            {
                var index = 0;
                var count = mdlRunFormula2.Hold.Count;
                var holdId = (int)m_RuleClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(~217886587 ^ -217958758)].Value;
                for (index = 0; index < count; index++)
                {
                    if (mdlRunFormula2.Hold[index].HldUniqueID == holdId)
                    {
                        break;
                    }
                }
                if (!(index < count))
                {
                    return;
                }
                if (mdlRunFormula2.Hold[index].HldContractIndex < 0)
                {
                    return;
                }
                var direction = !mdlRunFormula2.Hold[index].HldDirection;
                var price = AdapterTask.StartDic(mdlRunFormula2.Hold[index].HldContractIndex, direction, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[index].HldContractIndex, direction, 1, price, (int)Math.Round((double)mdlRunFormula2.Hold[index].HldQty / 3D), "", mdlRunFormula2.Hold[index].HldUniqueID, "", -1F, -1F);
            }
        }

        /// <summary>
        /// Same steps with a divisor of 4. HldQty 6 gives 1.5, which rounds to the even 2, and
        /// HldQty 10 gives 2.5, which also rounds to 2. HldQty 1 sends 0.
        /// </summary>
        internal void RateProcessor(object sender, EventArgs e)
        {
            if (!(m_RuleClass.SelectedRows.Count > 0))
            {
                return;
            }
            else
            {
                var index = 0;
                var count = mdlRunFormula2.Hold.Count;
                var holdId = (int)m_RuleClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174224626)].Value;
                for (index = 0; index < count; index++)
                {
                    if (mdlRunFormula2.Hold[index].HldUniqueID == holdId)
                    {
                        break;
                    }
                }
                if (!(index < count))
                {
                    return;
                }
                if (mdlRunFormula2.Hold[index].HldContractIndex < 0)
                {
                    return;
                }
                var direction = !mdlRunFormula2.Hold[index].HldDirection;
                var price = AdapterTask.StartDic(mdlRunFormula2.Hold[index].HldContractIndex, direction, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[index].HldContractIndex, direction, 1, price, (int)Math.Round((double)mdlRunFormula2.Hold[index].HldQty / 4D), "", mdlRunFormula2.Hold[index].HldUniqueID, "", -1F, -1F);
            }
        }

        /// <summary>
        /// Same steps with a divisor of 5. HldQty 7 gives 1.4 and sends 1, HldQty 8 gives 1.6 and
        /// sends 2, and HldQty 2 gives 0.4 and sends 0.
        /// </summary>
        internal void CountProcessor(object sender, EventArgs e)
        {
            if (!(m_RuleClass.SelectedRows.Count > 0))
            {
                return;
            }
            else
            {
                var index = 0;
                var count = mdlRunFormula2.Hold.Count;
                var holdId = (int)m_RuleClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(~-992330104 ^ 992257897)].Value;
                for (index = 0; index < count; index++)
                {
                    if (mdlRunFormula2.Hold[index].HldUniqueID == holdId)
                    {
                        break;
                    }
                }
                if (!(index < count))
                {
                    return;
                }
                if (mdlRunFormula2.Hold[index].HldContractIndex < 0)
                {
                    return;
                }
                var direction = !mdlRunFormula2.Hold[index].HldDirection;
                var price = AdapterTask.StartDic(mdlRunFormula2.Hold[index].HldContractIndex, direction, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[index].HldContractIndex, direction, 1, price, (int)Math.Round((double)mdlRunFormula2.Hold[index].HldQty / 5D), "", mdlRunFormula2.Hold[index].HldUniqueID, "", -1F, -1F);
            }
        }

        /// <summary>
        /// Flips _ExporterTask and sets _ValClass's visibility to match, the same toggle pattern as
        /// ResolveProcessor. ReflectProcessor reads this flag for _ConfigClass's check mark.
        /// </summary>
        private void ForgotProcessor(object sender, EventArgs e)
        {
            AdapterTask._ExporterTask = !AdapterTask._ExporterTask;
            _ValClass.Visible = AdapterTask._ExporterTask;
        }

        /// <summary>
        /// Calls Show() on the object that InvocationVisitor.ForgotInterpreter() returns.
        /// </summary>
        private void DisableProcessor(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InvocationVisitor.ForgotInterpreter().Show();
        }

        /// <summary>
        /// This handler and the four after it differ only in their fixed text. Each shows
        /// _SingletonClass in place of m_AnnotationClass and copies the text into
        /// AdapterTask.callbackTask. After any of them runs, the shared setting equals what the
        /// label shows.
        /// </summary>
        private void CheckProcessor(object sender, EventArgs e)
        {
            _SingletonClass.Visible = true;
            m_AnnotationClass.Visible = false;
            _SingletonClass.Text = PublisherConsumer.CollectWrapper(1424833727 ^ 1424820553);
            AdapterTask.callbackTask = _SingletonClass.Text;
        }

        /// <summary>
        /// Same swap of the two controls, with its own fixed text stored into callbackTask.
        /// </summary>
        private void FlushProcessor(object sender, EventArgs e)
        {
            _SingletonClass.Visible = true;
            m_AnnotationClass.Visible = false;
            _SingletonClass.Text = PublisherConsumer.CollectWrapper(95868000 ^ 95871584);
            AdapterTask.callbackTask = _SingletonClass.Text;
        }

        private void FindProcessor(object sender, EventArgs e)
        {
            _SingletonClass.Visible = true;
            m_AnnotationClass.Visible = false;
            _SingletonClass.Text = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747726388);
            AdapterTask.callbackTask = _SingletonClass.Text;
        }

        private void RevertProcessor(object sender, EventArgs e)
        {
            _SingletonClass.Visible = true;
            m_AnnotationClass.Visible = false;
            _SingletonClass.Text = PublisherConsumer.CollectWrapper((1837913594 << 1) ^ -619143706);
            AdapterTask.callbackTask = _SingletonClass.Text;
        }

        /// <summary>
        /// Last of the five, with the same steps and its own text.
        /// </summary>
        private void SetupContainer(object sender, EventArgs e)
        {
            _SingletonClass.Visible = true;
            m_AnnotationClass.Visible = false;
            _SingletonClass.Text = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26883906);
            AdapterTask.callbackTask = _SingletonClass.Text;
        }

        /// <summary>
        /// Rebuilds the strategy list from AdapterTask.m_WriterTask after clearing all rows, one
        /// row per entry in array order. Saved widths from m_ParamCode are applied first. At the
        /// end, _ParserProcessor decides whether the grid sizes its columns to the cell content or
        /// keeps those widths.
        /// </summary>
        internal void ManageContainer()
        {
            _ParameterClass.Rows.Clear();

            // Math.Min keeps both collections in range. With 8 columns and 6 saved widths only the
            // first 6 columns are set, and with 10 saved widths only 8 are read.
            for (var column = 0; column < Math.Min(_ParameterClass.Columns.Count, AdapterContainer.m_ParamCode.Length); column++)
            {
                // Widths below 10 are raised to 10. A saved 4 becomes 10, and a saved 0 or
                // negative value never reaches the grid.
                _ParameterClass.Columns[column].Width = Math.Max(10, AdapterContainer.m_ParamCode[column]);
            }

            var row = 0;
            for (var index = 0; index < AdapterTask.m_WriterTask.Length; index++)
            {
                // Rows.Add() returns the index of the new row, which the cell writes that follow
                // use.
                row = _ParameterClass.Rows.Add();
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117836731)].Value = AdapterTask.m_WriterTask[index].m_ClientWrapper;
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280783270)].Value = AdapterTask.m_WriterTask[index].m_ExpressionWrapper;
                // m_TagWrapper picks one of two fixed texts. The set state is red; the other is
                // Color.Green when m_FactoryCode is 2 and LightGreen otherwise. SelectionForeColor
                // is set too, so the color stays when the row is selected.
                if (AdapterTask.m_WriterTask[index].m_TagWrapper)
                {
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856345287)].Value = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117795065);
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-218733230 ^ -218692218)].Style.ForeColor = Color.Red;
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-875163803 ^ -875073615)].Style.SelectionForeColor = Color.Red;
                }
                else
                {
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29058900)].Value = PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280725164);
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159241992)].Style.ForeColor = AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen;
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722754889)].Style.SelectionForeColor = AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen;
                }
                // classWrapper values 0 and 1 each get their own label. Every other value,
                // including negatives, gets the third label.
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1308288761 ^ -1308329481)].Value = AdapterTask.m_WriterTask[index].classWrapper == 0 ? PublisherConsumer.CollectWrapper(~1552958181 ^ -1552971568) : AdapterTask.m_WriterTask[index].classWrapper == 1 ? PublisherConsumer.CollectWrapper(~-239782342 ^ 239795207) : PublisherConsumer.CollectWrapper((-1440083660 + 1730651520) ^ 290554638);
                // When _ProcessorWrapper equals one fixed text, the cell shows _ContainerWrapper
                // as a number instead of that text.
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100022257)].Value = AdapterTask.m_WriterTask[index]._ProcessorWrapper == PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771774970) ? AdapterTask.m_WriterTask[index]._ContainerWrapper.ToString() : AdapterTask.m_WriterTask[index]._ProcessorWrapper;
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117836345)].Value = AdapterTask.m_WriterTask[index].m_CodeWrapper.ToString();
                // These two cells show a number only when the matching flag is set; otherwise they
                // are left empty rather than showing 0.
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper((-1867027060) ^ -1867117378)].Value = AdapterTask.m_WriterTask[index].m_ErrorWrapper ? AdapterTask.m_WriterTask[index].m_PrototypeWrapper.ToString() : "";
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(~-239782342 ^ 239839383)].Value = AdapterTask.m_WriterTask[index].parserWrapper ? AdapterTask.m_WriterTask[index]._AlgoWrapper.ToString() : "";
            }

            // With AllCells the grid sizes each column to its content, which replaces the widths
            // set above; None keeps the saved widths.
            if (_ParserProcessor)
            {
                _ParameterClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            else
            {
                _ParameterClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Appends one row for the first m_WriterTask entry whose m_ClientWrapper equals clientId,
        /// using the same cell rules as ManageContainer. An id with no entry adds nothing. No
        /// existing row is checked, so each call adds another row.
        /// </summary>
        internal void EnableContainer(int clientId)
        {
            var found = -1;
            for (var index = 0; index < AdapterTask.m_WriterTask.Length; index++)
            {
                if (AdapterTask.m_WriterTask[index].m_ClientWrapper == clientId)
                {
                    found = index;
                    break;
                }
            }

            // found is still -1 only when no entry matched.
            if (found == -1)
            {
                return;
            }

            var row = 0;
            row = _ParameterClass.Rows.Add();
            // This overload writes the id and expression cells too, so the appended row carries
            // every value ManageContainer would give it.
            _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1308288761 ^ -1308329561)].Value = AdapterTask.m_WriterTask[found].m_ClientWrapper;
            _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487957849)].Value = AdapterTask.m_WriterTask[found].m_ExpressionWrapper;
            if (AdapterTask.m_WriterTask[found].m_TagWrapper)
            {
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1011626519 ^ -1011700419)].Value = PublisherConsumer.CollectWrapper(255643143 ^ 255643109);
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(1424833727 ^ 1424776299)].Style.ForeColor = Color.Red;
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(466093610 ^ 466183934)].Style.SelectionForeColor = Color.Red;
            }
            else
            {
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986852975)].Value = PublisherConsumer.CollectWrapper((1049983191 - -621076882) ^ 1671059933);
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper((1049983191 - -621076882) ^ 1671117501)].Style.ForeColor = AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen;
                _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper((-1589588732 - -78628267) ^ -1510870405)].Style.SelectionForeColor = AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen;
            }
            _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174222880)].Value = AdapterTask.m_WriterTask[found].classWrapper == 0 ? PublisherConsumer.CollectWrapper((-1757729043 - -1936650555) ^ 178918882) : AdapterTask.m_WriterTask[found].classWrapper == 1 ? PublisherConsumer.CollectWrapper((-830152709 + 1674631353) ^ 844467574) : PublisherConsumer.CollectWrapper(206256826 ^ 206245632);
            _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265127934)].Value = AdapterTask.m_WriterTask[found]._ProcessorWrapper == PublisherConsumer.CollectWrapper(~-216759383 ^ 216746372) ? AdapterTask.m_WriterTask[found]._ContainerWrapper.ToString() : AdapterTask.m_WriterTask[found]._ProcessorWrapper;
            _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper((-(-2089830559)) ^ 2089888189)].Value = AdapterTask.m_WriterTask[found].m_CodeWrapper.ToString();
            _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1335212145 ^ -1335155011)].Value = AdapterTask.m_WriterTask[found].m_ErrorWrapper ? AdapterTask.m_WriterTask[found].m_PrototypeWrapper.ToString() : "";
            _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680512435)].Value = AdapterTask.m_WriterTask[found].parserWrapper ? AdapterTask.m_WriterTask[found]._AlgoWrapper.ToString() : "";
        }

        /// <summary>
        /// Updates the row of the strategy list that shows the m_WriterTask entry with this client
        /// id, with the same cell rules as ManageContainer.
        /// </summary>
        internal void NewContainer(int clientId)
        {
            // The outer loop stops at the first entry with this id, and the inner loop finds the
            // first row whose id cell holds that id.
            for (var index = 0; index < AdapterTask.m_WriterTask.Length; index++)
            {
                if (AdapterTask.m_WriterTask[index].m_ClientWrapper != clientId)
                {
                    continue;
                }
                for (var row = 0; row < _ParameterClass.Rows.Count; row++)
                {
                    // The cast unboxes the id cell, so every row scanned before the match must
                    // hold an int there as well.
                    if ((int)_ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1308288761 ^ -1308329561)].Value != clientId)
                    {
                        continue;
                    }
                    // The id and m_ExpressionWrapper cells are not rewritten here. Only the cells
                    // fed by m_TagWrapper, classWrapper, _ProcessorWrapper, m_CodeWrapper,
                    // m_PrototypeWrapper and _AlgoWrapper are refreshed.
                    if (AdapterTask.m_WriterTask[index].m_TagWrapper)
                    {
                        _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1011626519 ^ -1011700419)].Value = PublisherConsumer.CollectWrapper(255643143 ^ 255643109);
                        _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(1424833727 ^ 1424776299)].Style.ForeColor = Color.Red;
                        _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(466093610 ^ 466183934)].Style.SelectionForeColor = Color.Red;
                    }
                    else
                    {
                        _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986852975)].Value = PublisherConsumer.CollectWrapper((1049983191 - -621076882) ^ 1671059933);
                        _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper((1049983191 - -621076882) ^ 1671117501)].Style.ForeColor = AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen;
                        _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper((-1589588732 - -78628267) ^ -1510870405)].Style.SelectionForeColor = AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen;
                    }
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174222880)].Value = AdapterTask.m_WriterTask[index].classWrapper == 0 ? PublisherConsumer.CollectWrapper((-1757729043 - -1936650555) ^ 178918882) : AdapterTask.m_WriterTask[index].classWrapper == 1 ? PublisherConsumer.CollectWrapper((-830152709 + 1674631353) ^ 844467574) : PublisherConsumer.CollectWrapper(206256826 ^ 206245632);
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265127934)].Value = AdapterTask.m_WriterTask[index]._ProcessorWrapper == PublisherConsumer.CollectWrapper(~-216759383 ^ 216746372) ? AdapterTask.m_WriterTask[index]._ContainerWrapper.ToString() : AdapterTask.m_WriterTask[index]._ProcessorWrapper;
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper((-(-2089830559)) ^ 2089888189)].Value = AdapterTask.m_WriterTask[index].m_CodeWrapper.ToString();
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1335212145 ^ -1335155011)].Value = AdapterTask.m_WriterTask[index].m_ErrorWrapper ? AdapterTask.m_WriterTask[index].m_PrototypeWrapper.ToString() : "";
                    _ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680512435)].Value = AdapterTask.m_WriterTask[index].parserWrapper ? AdapterTask.m_WriterTask[index]._AlgoWrapper.ToString() : "";
                    return;
                }
                // Reached when the entry exists but no row shows it. Unlike EnableContainer, the
                // method then ends without adding a row.
                return;
            }
        }

        /// <summary>
        /// Removes the strategy list row of the entry that SortDic has just placed.
        /// </summary>
        internal void CustomizeContainer(int clientId)
        {
            for (var row = 0; row < _ParameterClass.Rows.Count; row++)
            {
                if ((int)_ParameterClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(~-239782342 ^ 239839589)].Value == clientId)
                {
                    // RemoveAt shifts later rows up by one. Returning at once keeps the loop from
                    // reading a shifted index, so only the first matching row is removed. If no
                    // row matches, the grid is unchanged.
                    _ParameterClass.Rows.RemoveAt(row);
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the conditional order list from AdapterTask.testTask, one row per entry, with
        /// the widths saved in _RuleCode.
        /// </summary>
        internal void ViewContainer()
        {
            // Same reset as ManageContainer: clear the rows, then apply the saved _RuleCode widths
            // raised to at least 10, only as far as both the columns and the array reach.
            _EventClass.Rows.Clear();
            for (var column = 0; column < Math.Min(_EventClass.Columns.Count, AdapterContainer._RuleCode.Length); column++)
            {
                _EventClass.Columns[column].Width = Math.Max(10, AdapterContainer._RuleCode[column]);
            }
            for (var index = 0; index < AdapterTask.testTask.Length; index++)
            {
                // After the clear, rows are added in entry order, so each new row index is paired
                // with the testTask entry it shows.
                ShowConditionalOrder(_EventClass.Rows.Add(), index);
            }
            // algoProcessor decides whether content autosizing replaces those widths, as
            // _ParserProcessor does for the strategy list.
            if (algoProcessor)
            {
                _EventClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            else
            {
                _EventClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Appends the row of the testTask entry with this id. An unknown id adds nothing.
        /// </summary>
        internal void VisitContainer(int queueId)
        {
            // Only the first entry with this id is used, and its row goes at the end of the grid
            // rather than in entry order.
            for (var index = 0; index < AdapterTask.testTask.Length; index++)
            {
                if (AdapterTask.testTask[index]._QueueValue == queueId)
                {
                    ShowConditionalOrder(_EventClass.Rows.Add(), index);
                    return;
                }
            }
        }

        /// <summary>
        /// Rewrites the row of the testTask entry with this id after it was edited.
        /// </summary>
        internal void PopContainer(int queueId)
        {
            // As in NewContainer, only the first entry with this id is used, and if no row shows
            // it the method ends with nothing added.
            for (var index = 0; index < AdapterTask.testTask.Length; index++)
            {
                if (AdapterTask.testTask[index]._QueueValue != queueId)
                {
                    continue;
                }
                for (var row = 0; row < _EventClass.Rows.Count; row++)
                {
                    // The queue id cell is unboxed as an int, so every row scanned must hold one.
                    if ((int)_EventClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(~-308220313 ^ 308179922)].Value == queueId)
                    {
                        // ShowConditionalOrder rewrites every cell it knows, including the id and
                        // the status colors, so the row ends up as ViewContainer would have built
                        // it.
                        ShowConditionalOrder(row, index);
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Removes the conditional order list row of the entry that CreateDic has just placed.
        /// </summary>
        internal void CancelContainer(int queueId)
        {
            // Removes only the first row with this queue id. Returning right after RemoveAt keeps
            // the loop off shifted indexes.
            for (var row = 0; row < _EventClass.Rows.Count; row++)
            {
                if ((int)_EventClass.Rows[row].Cells[PublisherConsumer.CollectWrapper(~-308220313 ^ 308179922)].Value == queueId)
                {
                    _EventClass.Rows.RemoveAt(row);
                    return;
                }
            }
        }

        /// <summary>
        /// Writes testTask[index] into a row of the conditional order list. Direction, kind,
        /// price, stop and target follow the cell rules of ManageContainer.
        /// </summary>
        private void ShowConditionalOrder(int row, int index)
        {
            // Cells are addressed through each column object's Index, and every cell of the row is
            // written on each call.
            var order = AdapterTask.testTask[index];
            var cells = _EventClass.Rows[row].Cells;
            cells[queueClass.Index].Value = order._QueueValue;
            cells[_PoolClass.Index].Value = order.m_PoolValue;
            cells[m_ConsumerClass.Index].Value = order.singletonValue;
            cells[m_RulesClass.Index].Value = order.m_AnnotationValue;
            // Both cells are emptied first, so a reused row, as in PopContainer, drops old values
            // when m_AnnotationValue matches neither of the two texts tested next.
            cells[m_ManagerProcessor.Index].Value = "";
            cells[_BridgeProcessor.Index].Value = "";
            // Two fixed texts choose the source. The first reads _ProcValue's _InfoWrapper and
            // reponseWrapper; the second reads m_ResolverWrapper's _ComposerWrapper and
            // repositoryWrapper. Any other text leaves both cells empty.
            if (order.m_AnnotationValue == PublisherConsumer.CollectWrapper(0x35dc))
            {
                cells[m_ManagerProcessor.Index].Value = order._ProcValue._InfoWrapper;
                cells[_BridgeProcessor.Index].Value = order._ProcValue.reponseWrapper.ToString();
            }
            else if (order.m_AnnotationValue == PublisherConsumer.CollectWrapper(0x35ea))
            {
                cells[m_ManagerProcessor.Index].Value = order.m_ResolverWrapper._ComposerWrapper;
                cells[_BridgeProcessor.Index].Value = order.m_ResolverWrapper.repositoryWrapper.ToString();
            }
            cells[m_MappingProcessor.Index].Value = order.m_ListenerWrapper;
            // _VisitorWrapper is shown only when m_ListenerWrapper is set; otherwise the cell is
            // empty.
            cells[_PropertyProcessor.Index].Value = order.m_ListenerWrapper ? order._VisitorWrapper : "";
            // These are cleared first for the same reason as the first pair. They are then filled
            // by the same two-text test applied to _VisitorWrapper, reading from
            // m_InterpreterWrapper or m_IssuerWrapper.
            cells[mapperProcessor.Index].Value = "";
            cells[m_DescriptorProcessor.Index].Value = "";
            if (order.m_ListenerWrapper && order._VisitorWrapper == PublisherConsumer.CollectWrapper(0x35dc))
            {
                cells[mapperProcessor.Index].Value = order.m_InterpreterWrapper._InfoWrapper;
                cells[m_DescriptorProcessor.Index].Value = order.m_InterpreterWrapper.reponseWrapper.ToString();
            }
            else if (order.m_ListenerWrapper && order._VisitorWrapper == PublisherConsumer.CollectWrapper(0x35ea))
            {
                cells[mapperProcessor.Index].Value = order.m_IssuerWrapper._ComposerWrapper;
                cells[m_DescriptorProcessor.Index].Value = order.m_IssuerWrapper.repositoryWrapper.ToString();
            }
            // Uses the same two status texts and red or green colors as the strategy list's
            // m_TagWrapper cell, here driven by _ContextWrapper.
            if (order._ContextWrapper)
            {
                cells[stubProcessor.Index].Value = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117795065);
                cells[stubProcessor.Index].Style.ForeColor = Color.Red;
                cells[stubProcessor.Index].Style.SelectionForeColor = Color.Red;
            }
            else
            {
                cells[stubProcessor.Index].Value = PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280725164);
                cells[stubProcessor.Index].Style.ForeColor = AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen;
                cells[stubProcessor.Index].Style.SelectionForeColor = AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen;
            }
            // Same three labels as classWrapper in the strategy list: one for 0, one for 1, and
            // one for any other value.
            cells[serializerProcessor.Index].Value = order.m_ManagerWrapper == 0 ? PublisherConsumer.CollectWrapper(~1552958181 ^ -1552971568) : order.m_ManagerWrapper == 1 ? PublisherConsumer.CollectWrapper(~-239782342 ^ 239795207) : PublisherConsumer.CollectWrapper((-1440083660 + 1730651520) ^ 290554638);
            // Same substitution as in the strategy list: one fixed bridgeWrapper text is replaced
            // by mappingWrapper's number.
            cells[_ObserverProcessor.Index].Value = order.bridgeWrapper == PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771774970) ? order.mappingWrapper.ToString() : order.bridgeWrapper;
            cells[paramProcessor.Index].Value = order.propertyWrapper.ToString();
            // These cells are filled only when m_MapperWrapper and m_StubWrapper are set,
            // respectively; otherwise they are empty.
            cells[m_RuleProcessor.Index].Value = order.m_MapperWrapper ? order._DescriptorWrapper.ToString() : "";
            cells[m_InfoProcessor.Index].Value = order.m_StubWrapper ? order.serializerWrapper.ToString() : "";
            // observerWrapper is stored without ToString, so the cell keeps the value in its own
            // type.
            cells[_ReponseProcessor.Index].Value = order.observerWrapper;
            cells[m_DatabaseProcessor.Index].Value = order.m_ParamWrapper.ToString();
        }
    }
}
