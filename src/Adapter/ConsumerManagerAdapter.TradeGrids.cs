/*
 * Fills and refreshes the form's trading widgets from shared static state: order-entry controls
 * for the selected contract, two sortable grids built from column descriptors and the Commission
 * and Hold lists, and a grid of closed trades from Finish. VisitProcessor loads the contract
 * chosen in AdapterContainer._CustomerContainer and ends by calling CancelProcessor, which
 * recomputes a whole count from an available amount and per-contract margin. LogoutProcessor and
 * RunProcessor rebuild their grids from scratch. The other grid methods insert, refresh or delete
 * single rows by column name, so the columns a rebuild creates must exist before those methods
 * run. Rows are matched to list entries by an ID kept in a hidden column rather than by position,
 * because the grids are filled in reverse list order and users can re-sort them.
 */
using System;

namespace mentor.Adapter
{
    internal partial class ConsumerManagerAdapter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the contract whose index is in _CustomerContainer into the order-entry controls:
        /// cached ID, the editable value, price precision and step, stop settings, display texts
        /// and current price. It then recomputes the count field through CancelProcessor.
        /// </summary>
        internal void VisitProcessor(bool force)
        {
            // When _TemplateProcessor is set, the refresh is skipped unless the caller passes
            // force = true.
            if (_TemplateProcessor && !force) return;

            // _CustomerContainer holds the chosen contract's index into _ExporterCode, with -1
            // meaning no selection. The value is kept in wrapperProcessor, which CancelProcessor
            // reads.
            wrapperProcessor = mentor.Visitors.AdapterContainer._CustomerContainer;

            // With no selection, the two text controls on either side are blanked and
            // m_ComposerProcessor gets a fixed string from CollectWrapper.
            if (wrapperProcessor == -1)
            {
                m_ProcessorClass.Text = "";
                m_ComposerProcessor.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968925420);
                m_TagProcessor.Text = "";
            }
            else
            {
                // The contract's ID is cached so that PopProcessor can later map it back to an
                // index.
                m_TaskProcessor = mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].ContractID;

                // This product index is used below for the price tick and stop settings.
                // CancelProcessor uses it again for VolumeMultiple and MarginRatio.
                int productid_value = mdlRunFormula2.getProductIndex(wrapperProcessor);

                // When mapTask is true, the value is computed per contract by CalculateDic and the
                // control is locked. Otherwise the user may edit it, and it starts from the shared
                // _HelperTask value.
                if (mentor.Consumers.AdapterTask.mapTask == true)
                {
                    m_ClientProcessor.Enabled = false;
                    m_ClientProcessor.Value = Convert.ToDecimal(mentor.Consumers.AdapterTask.CalculateDic(wrapperProcessor));
                }
                else
                {
                    m_ClientProcessor.Enabled = true;
                    m_ClientProcessor.Value = Convert.ToDecimal(mentor.Consumers.AdapterTask._HelperTask);
                }

                // Decimal places come from the contract and the step from the product's PriceTick.
                // Both are set before the price Value is assigned further down, so the price shows
                // at this contract's precision.
                m_AnnotationClass.DecimalPlaces = mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize;
                m_AnnotationClass.Increment = Convert.ToDecimal(mdlRunFormula2.Product[productid_value].PriceTick);

                // This test reads the text left by the previous call, before ChangeCode overwrites
                // it below. Stop-win and stop-lost settings are reloaded from the product only
                // when that text matches neither ContractName nor RndInstrumentName of this
                // contract, so edits the user made are kept when the same contract is refreshed.
                if (m_ComposerProcessor.Text != mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].ContractName
                    && m_ComposerProcessor.Text != mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].RndInstrumentName)
                {
                    _DicClass.Checked = mdlRunFormula2.Product[productid_value].IsUseStopWin;
                    repositoryProcessor.DecimalPlaces = mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize;
                    // The step is 0.1 raised to the decimal count. For example, PriceDecimalSize 2
                    // gives a step of 0.01, the smallest change the control can show.
                    repositoryProcessor.Increment = Convert.ToDecimal(Math.Pow(0.1, mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize));
                    repositoryProcessor.Value = Convert.ToDecimal(mdlRunFormula2.Product[productid_value].StopWinDiff);

                    // The stop-lost side uses the same precision and step as stop-win, but its own
                    // product flag and difference.
                    valueClass.Checked = mdlRunFormula2.Product[productid_value].IsUseStopLost;
                    merchantProcessor.DecimalPlaces = mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize;
                    merchantProcessor.Increment = Convert.ToDecimal(Math.Pow(0.1, mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize));
                    merchantProcessor.Value = Convert.ToDecimal(mdlRunFormula2.Product[productid_value].StopLostDiff);
                }

                // ListCode and ChangeCode produce the contract's display texts. The text set into
                // m_ComposerProcessor is what the comparison above checks on the next call.
                m_ProcessorClass.Text = mentor.Visitors.AdapterContainer.ListCode(wrapperProcessor, false, false);
                m_ComposerProcessor.Text = mentor.Visitors.AdapterContainer.ChangeCode(wrapperProcessor, false, false);
                // The price control is hidden and _SingletonClass shows accountTask in its place,
                // although the price control's value is still updated.
                m_AnnotationClass.Visible = false;
                _SingletonClass.Visible = true;
                _SingletonClass.Text = mentor.Consumers.AdapterTask.accountTask;
                m_AnnotationClass.Value = Convert.ToDecimal(mentor.Mappers.ServerMappingMapper._ExporterCode[wrapperProcessor].CurrentPrice);

                // Recomputes m_TagProcessor for the contract just loaded, using the
                // wrapperProcessor set above.
                CancelProcessor();
            }
        }

        /// <summary>
        /// Rebuilds wrapperProcessor from the contract ID that VisitProcessor stored in
        /// m_TaskProcessor, so the selection follows the ID rather than a stored position. What a
        /// missing ID yields is decided by getContractIndex.
        /// </summary>
        internal void PopProcessor()
        {
            wrapperProcessor = mdlRunFormula2.getContractIndex(m_TaskProcessor);
        }

        /// <summary>
        /// Sets m_TagProcessor to a whole count. The count is the amount _ClassCode + ConcatCode()
        /// - CloneCode() divided by price × VolumeMultiple × MarginRatio, rounded down. Example:
        /// amount 100000, price 4000, multiple 10 and ratio 0.1 give 100000 / (4000 × 10 × 0.1) =
        /// 100000 / 4000 = 25.
        /// </summary>
        internal void CancelProcessor()
        {
            // A negative index, such as the -1 used for no selection, leaves the field blank.
            if (wrapperProcessor < 0)
            {
                m_TagProcessor.Text = "";
            }
            else
            {
                int collinstid_value = wrapperProcessor;

                float price_value = mentor.Visitors.AdapterContainer.QueryCode(collinstid_value);
                
                // A price of 0 from QueryCode also blanks the field instead of being used as a
                // divisor.
                if (price_value == 0)
                {
                    m_TagProcessor.Text = "";
                }
                else
                {
                    // The count stays 0 when the divisor below is 0, so the field shows 0 rather
                    // than an infinite or NaN result.
                    int count_value = 0;

                    float profit_value = mentor.Visitors.AdapterContainer.ConcatCode();
                    float commission_value = mentor.Visitors.AdapterContainer.CloneCode();

                    // The sum is evaluated in double, with the float profit and commission values
                    // widened first.
                    double money_value = mentor.Visitors.AdapterContainer._ClassCode + profit_value - commission_value;

                    int productid_value = mdlRunFormula2.getProductIndex(collinstid_value);

                    if (price_value * mdlRunFormula2.Product[productid_value].VolumeMultiple * mdlRunFormula2.Product[productid_value].MarginRatio != 0)
                    {
                        // Math.Floor keeps only whole units before the cast to int, so a quotient
                        // of 25.9 becomes 25.
                        count_value = (int)Math.Floor(money_value / (price_value * mdlRunFormula2.Product[productid_value].VolumeMultiple * mdlRunFormula2.Product[productid_value].MarginRatio));
                    }
                    m_TagProcessor.Text = Convert.ToString(count_value);
                    // When mapTask is on, the locked m_ClientProcessor value is recalculated each
                    // time the count is recomputed.
                    if (mentor.Consumers.AdapterTask.mapTask == true)
                    {
                        m_ClientProcessor.Value = Convert.ToDecimal(mentor.Consumers.AdapterTask.CalculateDic(collinstid_value));
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the m_ParamClass grid from scratch. It adds two hidden columns, one column per
        /// _SerializerCode entry whose _DefinitionAttribute is set, and a filler column, then one
        /// row per Commission entry. Rows are added from the last entry to the first, so the last
        /// entry appears on top, the same place MoveProcessor inserts new entries.
        /// </summary>
        internal void LogoutProcessor()
        {
            // Rows are cleared before columns. All later cell lookups use column names, so the
            // names added here must match those used in the row loops and in RemoveProcessor,
            // WriteProcessor and MoveProcessor.
            m_ParamClass.Rows.Clear();
            m_ParamClass.Columns.Clear();

            // This hidden column holds the key that RemoveProcessor and WriteProcessor compare
            // with requestId. The hide call that follows uses the same name expression as
            // WriteProcessor's lookup.
            m_ParamClass.Columns.Add(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631955518), mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013415080));
            m_ParamClass.Columns[mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239763165)].Visible = false;
            // The second hidden column stores each row's CmmContractIndex.
            m_ParamClass.Columns.Add(mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910234832), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867118522));
            m_ParamClass.Columns[mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159240730)].Visible = false;

            for (int i = 0; i < mentor.Visitors.AdapterContainer._SerializerCode.Length; i++)
            {
                if (mentor.Visitors.AdapterContainer._SerializerCode[i]._DefinitionAttribute)
                {
                    // The column name is factoryAttribute and the header text is
                    // m_RecordAttribute. The returned index j is used to style the new column.
                    int j = m_ParamClass.Columns.Add(
                                                mentor.Visitors.AdapterContainer._SerializerCode[i].factoryAttribute,
                                                mentor.Visitors.AdapterContainer._SerializerCode[i].m_RecordAttribute);

                    // Automatic sorting lets the user reorder rows, which is why later methods
                    // find rows by their key value instead of their position.
                    m_ParamClass.Columns[j].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                    m_ParamClass.Columns[j].Width = mentor.Visitors.AdapterContainer._SerializerCode[i]._IndexerAttribute;

                    // Two column names are left editable and right-aligned. The other descriptor
                    // columns are read-only, aligned right when _ParameterAttribute is set and
                    // left otherwise.
                    if (mentor.Visitors.AdapterContainer._SerializerCode[i].factoryAttribute == mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663289787)
                        || mentor.Visitors.AdapterContainer._SerializerCode[i].factoryAttribute == mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662652012))
                    {
                        m_ParamClass.Columns[j].ReadOnly = false;
                        m_ParamClass.Columns[j].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        m_ParamClass.Columns[j].ReadOnly = true;
                        if (mentor.Visitors.AdapterContainer._SerializerCode[i]._ParameterAttribute)
                        {
                            m_ParamClass.Columns[j].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        }
                        else
                        {
                            m_ParamClass.Columns[j].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                        }
                    }
                }
            }

            // This filler column has an empty header and uses Fill mode to take the remaining
            // width, so the descriptor columns keep their assigned widths.
            int k = m_ParamClass.Columns.Add(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607958796), "");
            m_ParamClass.Columns[k].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            m_ParamClass.Columns[k].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            m_ParamClass.Columns[k].ReadOnly = true;

            // Walks Commission backward, and each row shows list entry i. With three entries, row
            // 0 holds index 2 and row 2 holds index 0.
            for (int i = mdlRunFormula2.Commission.Count - 1; i >= 0; i--)
            {
                int rowIndex = m_ParamClass.Rows.Add();
                m_ParamClass.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383969838)].Value = mdlRunFormula2.Commission[i].RequestID;
                m_ParamClass.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826449780)].Value = mdlRunFormula2.Commission[i].CmmContractIndex;

                for (int j = 0; j < mentor.Visitors.AdapterContainer._SerializerCode.Length; j++)
                {
                    if (mentor.Visitors.AdapterContainer._SerializerCode[j]._DefinitionAttribute)
                    {
                        // InstantiateDic returns both the cell value and its colour for entry i
                        // and this column. The third argument is true only when m_FactoryCode is
                        // 2, the same test that picks Green over LightGreen in PublishProcessor.
                        mentor.Configurations.GlobalAttribute dicValue = mentor.Consumers.AdapterTask.InstantiateDic(i, mentor.Visitors.AdapterContainer._SerializerCode[j].factoryAttribute, mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? true : false);
                        m_ParamClass.Rows[rowIndex].Cells[mentor.Visitors.AdapterContainer._SerializerCode[j].factoryAttribute].Value = dicValue.objectAttribute;
                        // The selection colour is set equal to the fore colour, so a selected cell
                        // keeps the colour InstantiateDic chose.
                        m_ParamClass.Rows[rowIndex].Cells[mentor.Visitors.AdapterContainer._SerializerCode[j].factoryAttribute].Style.ForeColor = dicValue._SchemaAttribute;
                        m_ParamClass.Rows[rowIndex].Cells[mentor.Visitors.AdapterContainer._SerializerCode[j].factoryAttribute].Style.SelectionForeColor = dicValue._SchemaAttribute;
                    }
                }
            }
            // When m_ErrorProcessor is set, every column is sized to its content. Otherwise
            // auto-sizing is off and the _IndexerAttribute widths stay in effect.
            if (m_ErrorProcessor == true)
            {
                m_ParamClass.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            }
            else
            {
                m_ParamClass.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Refreshes the m_ParamClass row whose hidden key equals requestId, recomputing its
        /// descriptor cells from the Commission entry with the same RequestID. The grid row and the
        /// list entry are searched separately because the row order is reversed and may have been
        /// re-sorted.
        /// </summary>
        internal void RemoveProcessor(int requestId)
        {
            int requestindex_value = 0;
            for (int i = 0; i < m_ParamClass.RowCount; i++)
            {
                if ((int)m_ParamClass.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28328760)].Value == requestId)
                {
                    requestindex_value = i;
                    break;
                }
            }

            int id_value = 0;
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                if (mdlRunFormula2.Commission[i].RequestID == requestId)
                {
                    id_value = i;
                    break;
                }
            }

            // Only the descriptor columns shown in the grid are recomputed, and the two hidden
            // columns are left as they are.
            for (int j = 0; j < mentor.Visitors.AdapterContainer._SerializerCode.Length; j++)
            {
                if (mentor.Visitors.AdapterContainer._SerializerCode[j]._DefinitionAttribute)
                {
                    mentor.Configurations.GlobalAttribute dicValue = mentor.Consumers.AdapterTask.InstantiateDic(id_value, mentor.Visitors.AdapterContainer._SerializerCode[j].factoryAttribute, mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? true : false);

                    m_ParamClass.Rows[requestindex_value].Cells[mentor.Visitors.AdapterContainer._SerializerCode[j].factoryAttribute].Value = dicValue.objectAttribute;
                    m_ParamClass.Rows[requestindex_value].Cells[mentor.Visitors.AdapterContainer._SerializerCode[j].factoryAttribute].Style.ForeColor = dicValue._SchemaAttribute;
                    m_ParamClass.Rows[requestindex_value].Cells[mentor.Visitors.AdapterContainer._SerializerCode[j].factoryAttribute].Style.SelectionForeColor = dicValue._SchemaAttribute;
                }
            }
        }

        /// <summary>
        /// Deletes the first m_ParamClass row whose hidden key equals requestId. It returns as soon
        /// as the row is removed, before the removal shifts the indices of later rows. When no row
        /// matches, the grid is unchanged.
        /// </summary>
        internal void WriteProcessor(int requestId)
        {
            for (int i = 0; i < m_ParamClass.RowCount; i++)
            {
                if ((int)m_ParamClass.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239763165)].Value == requestId)
                {
                    m_ParamClass.Rows.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Performs the same rebuild as LogoutProcessor on m_RuleClass, using the m_ObserverCode
        /// descriptors and the Hold list. It adds hidden HldUniqueID and HldContractIndex columns,
        /// the descriptor columns and a filler column, then fills rows from the last Hold entry to
        /// the first. Cell values come from AddDic instead of InstantiateDic, and
        /// m_PrototypeProcessor controls auto-sizing.
        /// </summary>
        internal void RunProcessor()
        {
            m_RuleClass.Rows.Clear();
            m_RuleClass.Columns.Clear();

            // This hidden key column is the one DefineProcessor and UpdateProcessor read
            // HldUniqueID back from.
            m_RuleClass.Columns.Add(mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1283052813), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178688011));
            m_RuleClass.Columns[mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680511743)].Visible = false;

            m_RuleClass.Columns.Add(mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604333646), mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898370969));
            m_RuleClass.Columns[mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057379794)].Visible = false;

            for (int i = 0; i < mentor.Visitors.AdapterContainer.m_ObserverCode.Length; i++)
            {
                if (mentor.Visitors.AdapterContainer.m_ObserverCode[i]._DefinitionAttribute)
                {
                    // Each shown descriptor becomes a column named by factoryAttribute, so that
                    // name is the key used for its cells in this and later methods.
                    int j = m_RuleClass.Columns.Add(
                                                mentor.Visitors.AdapterContainer.m_ObserverCode[i].factoryAttribute,
                                                mentor.Visitors.AdapterContainer.m_ObserverCode[i].m_RecordAttribute);

                    m_RuleClass.Columns[j].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                    m_RuleClass.Columns[j].Width = mentor.Visitors.AdapterContainer.m_ObserverCode[i]._IndexerAttribute;

                    // As in LogoutProcessor, two named columns stay editable and right-aligned,
                    // and the others are read-only.
                    if (mentor.Visitors.AdapterContainer.m_ObserverCode[i].factoryAttribute == mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63263720)
                        || mentor.Visitors.AdapterContainer.m_ObserverCode[i].factoryAttribute == mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479469104)
                        )
                    {
                        m_RuleClass.Columns[j].ReadOnly = false;
                        m_RuleClass.Columns[j].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        m_RuleClass.Columns[j].ReadOnly = true;

                        if (mentor.Visitors.AdapterContainer.m_ObserverCode[i]._ParameterAttribute)
                        {
                            m_RuleClass.Columns[j].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        }
                        else
                        {
                            m_RuleClass.Columns[j].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                        }
                    }
                }
            }

            // This filler column has an empty header, cannot be sorted, and fills the width left
            // by the descriptor columns.
            int k = m_RuleClass.Columns.Add(mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267657849), "");
            m_RuleClass.Columns[k].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            m_RuleClass.Columns[k].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            m_RuleClass.Columns[k].ReadOnly = true;

            // Hold is walked backward, so the last entry lands in row 0, matching where
            // InitProcessor inserts new entries.
            for (int i = mdlRunFormula2.Hold.Count - 1; i >= 0; i--)
            {
                int rowIndex = m_RuleClass.Rows.Add();
                m_RuleClass.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335156335)].Value = mdlRunFormula2.Hold[i].HldUniqueID;
                m_RuleClass.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553016624)].Value = mdlRunFormula2.Hold[i].HldContractIndex;

                for (int j = 0; j < mentor.Visitors.AdapterContainer.m_ObserverCode.Length; j++)
                {
                    if (mentor.Visitors.AdapterContainer.m_ObserverCode[j]._DefinitionAttribute)
                    {
                        mentor.Configurations.GlobalAttribute dicValue = mentor.Consumers.AdapterTask.AddDic(i, mentor.Visitors.AdapterContainer.m_ObserverCode[j].factoryAttribute, mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? true : false);
                        m_RuleClass.Rows[rowIndex].Cells[mentor.Visitors.AdapterContainer.m_ObserverCode[j].factoryAttribute].Value = dicValue.objectAttribute;
                        m_RuleClass.Rows[rowIndex].Cells[mentor.Visitors.AdapterContainer.m_ObserverCode[j].factoryAttribute].Style.ForeColor = dicValue._SchemaAttribute;
                        m_RuleClass.Rows[rowIndex].Cells[mentor.Visitors.AdapterContainer.m_ObserverCode[j].factoryAttribute].Style.SelectionForeColor = dicValue._SchemaAttribute;
                    }
                }
            }

            // m_PrototypeProcessor switches between content-based sizing of every column and the
            // fixed _IndexerAttribute widths.
            if (m_PrototypeProcessor == true)
            {
                m_RuleClass.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            }
            else
            {
                m_RuleClass.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Adds one Commission entry as a new top row of m_ParamClass. The two hidden columns and
        /// each shown descriptor cell are filled as LogoutProcessor does, so a single new entry
        /// needs no full rebuild. commissionIndex is a list index, not a RequestID.
        /// </summary>
        internal void MoveProcessor(int commissionIndex)
        {
            int idx = 0;
            // Inserting at row 0 keeps the newest-on-top order that the reverse fill in
            // LogoutProcessor produces.
            m_ParamClass.Rows.Insert(idx, 1);

            m_ParamClass.Rows[idx].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223764211)].Value = mdlRunFormula2.Commission[commissionIndex].RequestID;
            m_ParamClass.Rows[idx].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174224166)].Value = mdlRunFormula2.Commission[commissionIndex].CmmContractIndex;

            for (int i = 0; i < mentor.Visitors.AdapterContainer._SerializerCode.Length; i++)
            {
                if (mentor.Visitors.AdapterContainer._SerializerCode[i]._DefinitionAttribute)
                {
                    mentor.Configurations.GlobalAttribute dicValue = mentor.Consumers.AdapterTask.InstantiateDic(commissionIndex, mentor.Visitors.AdapterContainer._SerializerCode[i].factoryAttribute, mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? true : false);
                    m_ParamClass.Rows[idx].Cells[mentor.Visitors.AdapterContainer._SerializerCode[i].factoryAttribute].Value = dicValue.objectAttribute;
                    m_ParamClass.Rows[idx].Cells[mentor.Visitors.AdapterContainer._SerializerCode[i].factoryAttribute].Style.ForeColor = dicValue._SchemaAttribute;
                    m_ParamClass.Rows[idx].Cells[mentor.Visitors.AdapterContainer._SerializerCode[i].factoryAttribute].Style.SelectionForeColor = dicValue._SchemaAttribute;
                }
            }
        }

        /// <summary>
        /// Adds one Hold entry as a new top row of m_RuleClass, filled the same way as RunProcessor
        /// fills each row. holdIndex is a position in Hold, not an HldUniqueID.
        /// </summary>
        internal void InitProcessor(int holdIndex)
        {
            int idx = 0;
            m_RuleClass.Rows.Insert(idx, 1);

            m_RuleClass.Rows[idx].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845633977)].Value = mdlRunFormula2.Hold[holdIndex].HldUniqueID;
            m_RuleClass.Rows[idx].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595891148)].Value = mdlRunFormula2.Hold[holdIndex].HldContractIndex;

            for (int i = 0; i < mentor.Visitors.AdapterContainer.m_ObserverCode.Length; i++)
            {
                if (mentor.Visitors.AdapterContainer.m_ObserverCode[i]._DefinitionAttribute)
                {
                    mentor.Configurations.GlobalAttribute dicValue = mentor.Consumers.AdapterTask.AddDic(holdIndex, mentor.Visitors.AdapterContainer.m_ObserverCode[i].factoryAttribute, mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? true : false);
                    m_RuleClass.Rows[idx].Cells[mentor.Visitors.AdapterContainer.m_ObserverCode[i].factoryAttribute].Value = dicValue.objectAttribute;
                    m_RuleClass.Rows[idx].Cells[mentor.Visitors.AdapterContainer.m_ObserverCode[i].factoryAttribute].Style.ForeColor = dicValue._SchemaAttribute;
                    m_RuleClass.Rows[idx].Cells[mentor.Visitors.AdapterContainer.m_ObserverCode[i].factoryAttribute].Style.SelectionForeColor = dicValue._SchemaAttribute;
                }
            }
        }

        /// <summary>
        /// Deletes the first m_RuleClass row whose hidden key equals uniqueId and returns at once.
        /// When no row matches, the grid is unchanged.
        /// </summary>
        internal void DefineProcessor(int uniqueId)
        {
            for (int i = 0; i < m_RuleClass.RowCount; i++)
            {
                if ((int)m_RuleClass.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308328167)].Value == uniqueId)
                {
                    m_RuleClass.Rows.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Keeps one column of m_RuleClass in step with the HldQty of the Hold entry that shares
        /// each row's HldUniqueID, leaving other cells alone. It first finds the m_ObserverCode
        /// entry with a particular name, and returns if that column is not shown in the grid.
        /// </summary>
        internal void UpdateProcessor()
        {
            int qty_collident = 0;

            for (int i = 0; i < mentor.Visitors.AdapterContainer.m_ObserverCode.Length; i++)
            {
                if (mentor.Visitors.AdapterContainer.m_ObserverCode[i].factoryAttribute == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182097030))
                {
                    qty_collident = i;
                    // A descriptor with _DefinitionAttribute false has no grid column, so there is
                    // no cell to update.
                    if (!mentor.Visitors.AdapterContainer.m_ObserverCode[i]._DefinitionAttribute) return;
                    break;
                }
            }
            // This nested search checks each row against the Hold entries, and each row stops at
            // its first matching entry.
            for (int i = 0; i < m_RuleClass.RowCount; i++)
            {
                int uniqueid_value = (int)m_RuleClass.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65801753)].Value;
                for (int j = 0; j < mdlRunFormula2.Hold.Count; j++)
                {
                    if (mdlRunFormula2.Hold[j].HldUniqueID == uniqueid_value)
                    {
                        // Convert.ToInt32 is used because the cell may hold the value AddDic
                        // supplied or the string written on an earlier pass. Writing only when the
                        // quantity differs avoids needless cell updates.
                        if (Convert.ToInt32(m_RuleClass.Rows[i].Cells[mentor.Visitors.AdapterContainer.m_ObserverCode[qty_collident].factoryAttribute].Value) != mdlRunFormula2.Hold[j].HldQty)
                        {
                            m_RuleClass.Rows[i].Cells[mentor.Visitors.AdapterContainer.m_ObserverCode[qty_collident].factoryAttribute].Value = mdlRunFormula2.Hold[j].HldQty.ToString();
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Refills the parserClass grid with the Finish entries flagged IsThisTime, last list entry
        /// first, using columns that already exist. Each row shows entry and exit times, contract,
        /// direction, quantity, prices, profit, a return ratio and fee, with the direction and
        /// profit cells coloured.
        /// </summary>
        internal void PublishProcessor()
        {
            // Only rows are cleared. The columns must already exist, because every cell below is
            // addressed by name.
            parserClass.Rows.Clear();

            int finish = 0;
            // Widths come from _InfoCode by position, with a minimum of 10 pixels, over as many
            // columns as both sides have.
            for (int i = 0; i < Math.Min(parserClass.Columns.Count, mentor.Visitors.AdapterContainer._InfoCode.Length); i++)
            {
                parserClass.Columns[i].Width = Math.Max(10, mentor.Visitors.AdapterContainer._InfoCode[i]);
            }

            for (int i = mdlRunFormula2.Finish.Count - 1; i >= 0; i--)
            {
                if (mdlRunFormula2.Finish[i].IsThisTime == true)
                {
                    // RevertCode turns the stored FshContract into the key that getProductIndex
                    // takes, which is needed to read the product's VolumeMultiple.
                    string collinst_id = mentor.Mappers.ServerMappingMapper.RevertCode(mdlRunFormula2.Finish[i].FshContract);
                    int productid_value = mdlRunFormula2.getProductIndex(collinst_id);
                    int multipler_value = mdlRunFormula2.Product[productid_value].VolumeMultiple;

                    // Profit is divided by quantity, entry price and multiple. Example: profit
                    // 2000, quantity 2, entry price 4000 and multiple 10 give 2000 / 2 / 4000 / 10
                    // = 0.025, which is scaled by 100 to 2.5 before NumericFormat formats it
                    // below.
                    float percent_value = (float)(mdlRunFormula2.Finish[i].FshProfitAmount / mdlRunFormula2.Finish[i].FshTradeQty / mdlRunFormula2.Finish[i].FshEntryPrice / multipler_value);

                    // finish holds the new row's index and is reused for every cell of this trade.
                    finish = parserClass.Rows.Add();
                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898477051)].Value = mdlRunFormula2.Finish[i].FshUniqueID;
                    // The entry time text is a fixed string when m_StructCode is set, otherwise
                    // GetCode of the date, followed by a separator and IncludeCode of the same
                    // date.
                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685964844)].Value = (mentor.Visitors.AdapterContainer.m_StructCode ? mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929981198) : mentor.Visitors.AdapterContainer.GetCode(mdlRunFormula2.Finish[i].FshEntryDateTime)) + mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293226137) + mentor.Visitors.AdapterContainer.IncludeCode(mdlRunFormula2.Finish[i].FshEntryDateTime);
                    // The exit time text is built the same way from FshExitDateTime.
                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443763311)].Value = (mentor.Visitors.AdapterContainer.m_StructCode ? mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816005367) : mentor.Visitors.AdapterContainer.GetCode(mdlRunFormula2.Finish[i].FshExitDateTime)) + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178921638) + mentor.Visitors.AdapterContainer.IncludeCode(mdlRunFormula2.Finish[i].FshExitDateTime);

                    string contractdisplay_value = mentor.Visitors.AdapterContainer.ListCode(mdlRunFormula2.Finish[i].FshContractIndex, false, false);

                    // When ListCode returns null or empty, the raw FshContract text is shown
                    // instead.
                    if (string.IsNullOrEmpty(contractdisplay_value))
                    {
                        contractdisplay_value = mdlRunFormula2.Finish[i].FshContract;
                    }

                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65907393)].Value = contractdisplay_value;
                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692689499)].Value = (mdlRunFormula2.Finish[i].FshDirection ? mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013447052) : mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384411623));

                    // Direction true is shown in red. False is shown in Green when m_FactoryCode
                    // is 2 and LightGreen otherwise.
                    if (mdlRunFormula2.Finish[i].FshDirection == true)
                    {
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898456381)].Style.ForeColor = System.Drawing.Color.Red;
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443816859)].Style.SelectionForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751584190)].Style.ForeColor = mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? System.Drawing.Color.Green : System.Drawing.Color.LightGreen;
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372890126)].Style.SelectionForeColor = mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? System.Drawing.Color.Green : System.Drawing.Color.LightGreen;
                    }

                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578260114)].Value = mdlRunFormula2.Finish[i].FshTradeQty;
                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297073226)].Value = mdlRunFormula2.Finish[i].FshEntryPrice;
                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751618338)].Value = mdlRunFormula2.Finish[i].FshExitPrice;

                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654068838)].Value = mdlRunFormula2.Finish[i].FshProfitAmount;
                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178946108)].Value = mdlRunFormula2.NumericFormat(percent_value * 100, 2) + mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471614278);

                    // Profit above 0 colours two cells red. Zero or a loss uses the same Green or
                    // LightGreen choice as the direction cell.
                    if (mdlRunFormula2.Finish[i].FshProfitAmount > 0)
                    {
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068316103)].Style.ForeColor = System.Drawing.Color.Red;
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645506756)].Style.SelectionForeColor = System.Drawing.Color.Red;
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424858283)].Style.ForeColor = System.Drawing.Color.Red;
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064209976)].Style.SelectionForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931682735)].Style.ForeColor = mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? System.Drawing.Color.Green : System.Drawing.Color.LightGreen;
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898456493)].Style.SelectionForeColor = mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? System.Drawing.Color.Green : System.Drawing.Color.LightGreen;
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -152787)].Style.ForeColor = mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? System.Drawing.Color.Green : System.Drawing.Color.LightGreen;
                        parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790146747)].Style.SelectionForeColor = mentor.Visitors.AdapterContainer.m_FactoryCode == 2 ? System.Drawing.Color.Green : System.Drawing.Color.LightGreen;
                    }
                    // The fee is written last and is not coloured.
                    parserClass.Rows[finish].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267693959)].Value = mdlRunFormula2.Finish[i].FeeAmount;
                }
            }
        }
    }
}
