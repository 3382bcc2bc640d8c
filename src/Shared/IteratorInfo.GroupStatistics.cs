/*
 * Builds a grouped statistics table from the records in m_CandidateReponse and shows it in the
 * m_HelperInfo grid. ResolveInfo collects the grouping fields checked in _FilterInfo and the
 * statistics checked in _StatusInfo, and stops with a message if either list is empty. It then
 * passes both to CollectInfo, which sorts each record into a group by its tuple of key strings and
 * updates that group's statistics one record at a time. ResolveInfo rebuilds the grid's columns
 * and rows from the result and formats three of the statistics as durations.
 * RoleTemplate._ThreadTemplate is shared by every branch: when it is set, a record's result is
 * FshProfitAmount minus FeeAmount, otherwise FshProfitAmount alone.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mentor.Definitions;
using mentor.Pools;
using mentor.Shared;
using mentor.Mappers;
using mentor.Visitors;

namespace mentor.Shared
{
    internal partial class IteratorInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Has the (sender, EventArgs) shape of a WinForms event handler and uses neither argument.
        /// Validation is done in a fixed order: grouping fields, then statistics, then the
        /// group-count limit. Each failed check shows a message and returns before the grid is
        /// cleared, so the previous table stays on screen.
        /// </summary>
        internal void ResolveInfo(object value, EventArgs selection)
        {
            // ReflectInfo runs before any validation, so it still runs when the method returns
            // early below.
            ReflectInfo();
            // One entry is added for each checked grouping field. m_MapperConsumer holds the item
            // text and selects the branch in CollectInfo. descriptorConsumer starts empty and is
            // overwritten with each record's key value.
            var asset = new ConfigManagerAdapter[0];
            for (int profileToken = 0; profileToken < _FilterInfo.Items.Count; profileToken++)
            {
                if (_FilterInfo.GetItemChecked(profileToken))
                {
                    int index = asset.Length;
                    Array.Resize(ref asset, index + 1);
                    // Items are read by index and only checked ones are kept, so the keys follow
                    // the list's display order. That order also sets the column order in the grid
                    // and in each group's m_ParamConsumer.
                    asset[index].m_MapperConsumer = _FilterInfo.Items[profileToken].ToString();
                    asset[index].descriptorConsumer = "";
                }
            }
            // filterCount is the number of key columns and also the offset of the first statistic
            // column in every row.
            int filterCount = asset.Length;
            if (!(filterCount > 0))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(53282));
                return;
            }
            // This pass only tests whether any statistic is checked and stops at the first hit.
            // The array is built in the next loop.
            bool hasStatus = false;
            for (int profileToken = 0; profileToken < _StatusInfo.Items.Count; profileToken++)
            {
                if (_StatusInfo.GetItemChecked(profileToken))
                {
                    hasStatus = true;
                    break;
                }
            }
            if (!hasStatus)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(53304));
                return;
            }
            // Each statistic is identified only by its item text in stubConsumer. CollectInfo
            // compares that text with fixed strings to choose how the statistic is accumulated.
            var token = new SpecificationContextWorker[0];
            for (int profileToken = 0; profileToken < _StatusInfo.Items.Count; profileToken++)
            {
                if (_StatusInfo.GetItemChecked(profileToken))
                {
                    int index = token.Length;
                    Array.Resize(ref token, index + 1);
                    token[index].stubConsumer = _StatusInfo.Items[profileToken].ToString();
                }
            }
            // CollectInfo writes the per-record key values into asset's elements as it runs. After
            // it returns, those descriptorConsumer fields still hold the last record's values.
            var reference = CollectInfo(asset, token);
            int resultCount = reference.Length;
            // The limit is applied to the number of distinct groups, not to the number of records.
            // The check comes after the full aggregation has run but before the grid is touched.
            if (resultCount > 30000)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(53328));
                return;
            }
            // The checked texts are copied into RoleTemplate's static arrays only after every
            // check has passed, so a rejected request leaves the earlier selections there.
            RoleTemplate.m_UtilsTemplate = new string[_FilterInfo.CheckedItems.Count];
            for (int profileToken = 0; profileToken < _FilterInfo.CheckedItems.Count; profileToken++)
            {
                RoleTemplate.m_UtilsTemplate[profileToken] = _FilterInfo.CheckedItems[profileToken].ToString();
            }
            RoleTemplate._CreatorTemplate = new string[_StatusInfo.CheckedItems.Count];
            for (int profileToken = 0; profileToken < _StatusInfo.CheckedItems.Count; profileToken++)
            {
                RoleTemplate._CreatorTemplate[profileToken] = _StatusInfo.CheckedItems[profileToken].ToString();
            }
            // Rows are cleared before columns, and both are rebuilt from scratch, so the column
            // layout always matches the current selection.
            m_HelperInfo.Rows.Clear();
            m_HelperInfo.Columns.Clear();
            // Key columns are named after their item text, so the same text serves as both the
            // name and the header. The lookups by name on the next lines rely on that.
            for (int profileToken = 0; profileToken < filterCount; profileToken++)
            {
                m_HelperInfo.Columns.Add(asset[profileToken].m_MapperConsumer, asset[profileToken].m_MapperConsumer);
                m_HelperInfo.Columns[asset[profileToken].m_MapperConsumer].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                m_HelperInfo.Columns[asset[profileToken].m_MapperConsumer].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            // Statistic columns come straight after the key columns and in the same order as
            // token. Cell index filterCount + l therefore matches ruleConsumer[l].
            for (int profileToken = 0; profileToken < token.Length; profileToken++)
            {
                m_HelperInfo.Columns.Add(token[profileToken].stubConsumer, token[profileToken].stubConsumer);
                m_HelperInfo.Columns[token[profileToken].stubConsumer].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                m_HelperInfo.Columns[token[profileToken].stubConsumer].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // A final column with an empty header is added and set to Fill, so it takes up any
            // leftover grid width.
            m_HelperInfo.Columns.Add(PublisherConsumer.CollectWrapper(53364), "");
            m_HelperInfo.Columns[PublisherConsumer.CollectWrapper(53364)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            int rowIndex = 0;
            // Each group in reference becomes one grid row, in the order CollectInfo first met
            // each group.
            for (int profileToken = 0; profileToken < resultCount; profileToken++)
            {
                rowIndex = m_HelperInfo.Rows.Add();
                for (int k = 0; k < filterCount; k++)
                {
                    // m_ParamConsumer[k] holds the group's key string for the k-th checked field,
                    // so it goes in column k.
                    m_HelperInfo.Rows[rowIndex].Cells[k].Value = reference[profileToken].m_ParamConsumer[k];
                }
                for (int l = 0; l < token.Length; l++)
                {
                    // After double negation the condition reads: the column name equals
                    // CollectWrapper(31370), (31200) or (30950). These are the three statistics
                    // that CollectInfo fills from AdapterContainer.SetCode, and here they are read
                    // as milliseconds.
                    if (!(!(m_HelperInfo.Columns[filterCount + l].Name == PublisherConsumer.CollectWrapper(31370)) && !(m_HelperInfo.Columns[filterCount + l].Name == PublisherConsumer.CollectWrapper(31200))) || m_HelperInfo.Columns[filterCount + l].Name == PublisherConsumer.CollectWrapper(30950))
                    {
                        // The value is converted from milliseconds to seconds. For example, 75000
                        // becomes 75.
                        float seconds = (float)(reference[profileToken].ruleConsumer[l] / 1000.0);
                        // Up to and including 60 seconds, the value is shown with two decimals
                        // from mdlRunFormula2.NumericFormat and the suffix from
                        // CollectWrapper(18432).
                        if (seconds <= 60f)
                        {
                            m_HelperInfo.Rows[rowIndex].Cells[filterCount + l].Value = mdlRunFormula2.NumericFormat(seconds, 2).ToString() + PublisherConsumer.CollectWrapper(18432);
                        }
                        else if (seconds < 600f)
                        {
                            // Below 600 seconds, whole minutes and leftover seconds are shown,
                            // each followed by its suffix. For example, 75 seconds gives 1, the
                            // 18438 suffix, 15 and the 18432 suffix. The integer casts drop any
                            // fraction.
                            m_HelperInfo.Rows[rowIndex].Cells[filterCount + l].Value = ((int)seconds / 60).ToString() + PublisherConsumer.CollectWrapper(18438) + ((int)seconds % 60).ToString() + PublisherConsumer.CollectWrapper(18432);
                        }
                        else if (seconds < 24 * 3600)
                        {
                            // From 600 seconds up to, but not including, 86400 seconds, only whole
                            // minutes are shown. For example, 3600 seconds gives 60.
                            m_HelperInfo.Rows[rowIndex].Cells[filterCount + l].Value = ((int)seconds / 60).ToString() + PublisherConsumer.CollectWrapper(18438);
                        }
                        else
                        {
                            // At 86400 seconds or more the value is still a count of whole
                            // minutes, only with the 31706 suffix. For example, 100000 seconds
                            // gives 1666.
                            m_HelperInfo.Rows[rowIndex].Cells[filterCount + l].Value = ((int)seconds / 60).ToString() + PublisherConsumer.CollectWrapper(31706);
                        }
                    }
                    else
                    {
                        // All other statistics are stored as the raw double, already rounded to
                        // two places by CollectInfo.
                        m_HelperInfo.Rows[rowIndex].Cells[filterCount + l].Value = reference[profileToken].ruleConsumer[l];
                    }
                }
            }
        }

        /// <summary>
        /// Makes one pass over m_CandidateReponse. For each record it builds the key strings, finds
        /// or creates the matching group by linear search, and then updates each selected statistic
        /// in place. Averages are kept as running means, so no group stores its records. The work
        /// grows with records times groups times keys. It returns one entry per distinct key tuple,
        /// in order of first appearance.
        /// </summary>
        private IteratorInfo.ObserverConsumer[] CollectInfo(IteratorInfo.ConfigManagerAdapter[] asset, IteratorInfo.SpecificationContextWorker[] token)
        {
            // The array grows in blocks of 100, tracked by capacity, and groupCount counts the
            // slots in use. It is trimmed to groupCount at the end.
            var groups = new IteratorInfo.ObserverConsumer[0];
            int capacity = groups.Length;
            int groupCount = 0;
            int keyCount = asset.Length;
            int statCount = token.Length;
            // With no records the method returns an empty array, and ResolveInfo then builds only
            // the columns.
            for (int profileToken = 0; profileToken < m_CandidateReponse.Length; profileToken++)
            {
                // Each key field is matched against fixed strings, and on a match the record's
                // value is written into asset[k].descriptorConsumer. A field matching none of them
                // keeps its previous value, which starts as the empty string from ResolveInfo.
                for (int k = 0; k < asset.Length; k++)
                {
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(47042))
                    {
                        asset[k].descriptorConsumer = AdapterContainer.SearchCode(m_CandidateReponse[profileToken].FshEntryDateTime);
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(51952))
                    {
                        // Moves the entry date to the Monday of its week using 1 minus DayOfWeek,
                        // where Sunday is 0. A Wednesday gets AddDays(-2). A Sunday gets
                        // AddDays(1) and lands on the next day.
                        asset[k].descriptorConsumer = AdapterContainer.SearchCode(m_CandidateReponse[profileToken].FshEntryDateTime.AddDays(1.0 - (double)m_CandidateReponse[profileToken].FshEntryDateTime.DayOfWeek));
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(51964))
                    {
                        // Year, a separator, then a two-digit month. Adding 100 and taking two
                        // characters from index 1 zero-pads the month, so month 3 becomes "103",
                        // which becomes "03".
                        asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FshEntryDateTime.Year + PublisherConsumer.CollectWrapper(1278) + (m_CandidateReponse[profileToken].FshEntryDateTime.Month + 100).ToString().Substring(1, 2);
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(51976))
                    {
                        asset[k].descriptorConsumer = Convert.ToString(m_CandidateReponse[profileToken].FshEntryDateTime.Year);
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(47924))
                    {
                        asset[k].descriptorConsumer = AdapterContainer.SearchCode(m_CandidateReponse[profileToken].FshExitDateTime);
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(51916))
                    {
                        asset[k].descriptorConsumer = AdapterContainer.SearchCode(m_CandidateReponse[profileToken].FshExitDateTime.AddDays(1.0 - (double)m_CandidateReponse[profileToken].FshExitDateTime.DayOfWeek));
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(51928))
                    {
                        asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FshExitDateTime.Year + PublisherConsumer.CollectWrapper(1278) + (m_CandidateReponse[profileToken].FshExitDateTime.Month + 100).ToString().Substring(1, 2);
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(51940))
                    {
                        asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FshExitDateTime.Year.ToString();
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(46776))
                    {
                        asset[k].descriptorConsumer = ServerMappingMapper.ManageError(m_CandidateReponse[profileToken].FshContract);
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(51988))
                    {
                        asset[k].descriptorConsumer = ServerMappingMapper.RevertCode(m_CandidateReponse[profileToken].FshContract);
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(9568))
                    {
                        asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FshContract;
                    }
                    // FshDirection is reduced to one of two fixed strings, so true and false
                    // records fall into separate groups.
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(52000))
                    {
                        asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FshDirection ? PublisherConsumer.CollectWrapper(12852) : PublisherConsumer.CollectWrapper(47420);
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(30364))
                    {
                        asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FshTradeQty.ToString();
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(47992))
                    {
                        asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FormulaName;
                    }
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(10312))
                    {
                        asset[k].descriptorConsumer = m_CandidateReponse[profileToken].Memo;
                    }
                    // This key splits groups by whether the record's result is above zero. A
                    // result of exactly 0 takes the 53384 branch, the same rule the win and loss
                    // counters use below.
                    if (asset[k].m_MapperConsumer == PublisherConsumer.CollectWrapper(52012))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount > 0.0 ? PublisherConsumer.CollectWrapper(53392) : PublisherConsumer.CollectWrapper(53384);
                        }
                        else
                        {
                            asset[k].descriptorConsumer = m_CandidateReponse[profileToken].FshProfitAmount > 0.0 ? PublisherConsumer.CollectWrapper(53392) : PublisherConsumer.CollectWrapper(53384);
                        }
                    }
                }
                // i is declared outside the loop because after the search it holds either the
                // matching group's index or groupCount, meaning no match was found.
                int i;
                // Groups match only when every key string is equal, compared by value with C#
                // string equality. The inner loop stops at the first difference.
                for (i = 0; i < groupCount; i++)
                {
                    int j;
                    for (j = 0; j < keyCount; j++)
                    {
                        if (groups[i].m_ParamConsumer[j] != asset[j].descriptorConsumer)
                        {
                            break;
                        }
                    }
                    if (j == keyCount)
                    {
                        break;
                    }
                }
                // When no group matched, a new one is added at index groupCount. The first group
                // resizes the array from 0 to 100 slots.
                if (i == groupCount)
                {
                    groupCount++;
                    if (i == capacity)
                    {
                        capacity += 100;
                        Array.Resize(ref groups, capacity);
                    }
                    // The key strings are copied into a new array, so later records that overwrite
                    // asset's descriptorConsumer do not change this group's keys.
                    groups[i].m_ParamConsumer = new string[asset.Length];
                    for (int k = 0; k < asset.Length; k++)
                    {
                        groups[i].m_ParamConsumer[k] = asset[k].descriptorConsumer;
                    }
                    // All statistics start at 0. This matters for the Max-based statistics: their
                    // value never falls below 0, even when every record is negative.
                    groups[i].ruleConsumer = new double[token.Length];
                    groups[i].infoConsumer = 0;
                    groups[i].databaseConsumer = 0;
                    groups[i].m_ReponseConsumer = 0;
                }
                // Every branch below reads the counters infoConsumer, m_ReponseConsumer and
                // databaseConsumer as they stood before this record, because those counters are
                // only updated after this loop. Moving the updates above the loop would throw off
                // every running mean.
                for (int l = 0; l < statCount; l++)
                {
                    // A plain record count; it ends equal to infoConsumer.
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30068))
                    {
                        groups[i].ruleConsumer[l] += 1.0;
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30136))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            groups[i].ruleConsumer[l] += (double)((m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount > 0.0) ? 1 : 0);
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] += (double)((m_CandidateReponse[profileToken].FshProfitAmount > 0.0) ? 1 : 0);
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30176))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            groups[i].ruleConsumer[l] += (double)((m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount <= 0.0) ? 1 : 0);
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] += (double)((m_CandidateReponse[profileToken].FshProfitAmount <= 0.0) ? 1 : 0);
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(42022))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            // Running mean of a 0 or 1 win flag over all records, which gives the
                            // share of wins. For example, a mean of 0.5 after 2 records and a win
                            // gives (0.5×2+1)/3 = 0.667.
                            groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * groups[i].infoConsumer + (double)((m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount > 0.0) ? 1 : 0)) / (double)(groups[i].infoConsumer + 1);
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * groups[i].infoConsumer + (double)((m_CandidateReponse[profileToken].FshProfitAmount > 0.0) ? 1 : 0)) / (double)(groups[i].infoConsumer + 1);
                        }
                    }
                    // Uses the same CollectWrapper(30364) text as the quantity key field above, so
                    // one checklist text can serve as both a key and a statistic.
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30364))
                    {
                        groups[i].ruleConsumer[l] += m_CandidateReponse[profileToken].FshTradeQty;
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30326))
                    {
                        // Running mean over all records, using the weight n=infoConsumer. For
                        // example, a mean of 2 over 3 records plus a quantity of 6 gives (6+6)/4 =
                        // 3.
                        groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * groups[i].infoConsumer + m_CandidateReponse[profileToken].FshTradeQty) / (double)(groups[i].infoConsumer + 1);
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30284))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            groups[i].ruleConsumer[l] += (double)((m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount > 0.0) ? m_CandidateReponse[profileToken].FshTradeQty : 0);
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] += (double)((m_CandidateReponse[profileToken].FshProfitAmount > 0.0) ? m_CandidateReponse[profileToken].FshTradeQty : 0);
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30250))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            groups[i].ruleConsumer[l] += (double)((m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount <= 0.0) ? m_CandidateReponse[profileToken].FshTradeQty : 0);
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] += (double)((m_CandidateReponse[profileToken].FshProfitAmount <= 0.0) ? m_CandidateReponse[profileToken].FshTradeQty : 0);
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30446))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            groups[i].ruleConsumer[l] += m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount;
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] += m_CandidateReponse[profileToken].FshProfitAmount;
                        }
                    }
                    // Builds the same sum as the 30446 statistic. After the loop it is divided by
                    // AdapterContainer._TagCode and multiplied by 100.
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(51864))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            groups[i].ruleConsumer[l] += m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount;
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] += m_CandidateReponse[profileToken].FshProfitAmount;
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30412))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            // Running mean of the result over all records, whether it is a win or
                            // a loss.
                            groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].infoConsumer + m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount) / (double)(groups[i].infoConsumer + 1);
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].infoConsumer + m_CandidateReponse[profileToken].FshProfitAmount) / (double)(groups[i].infoConsumer + 1);
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30938))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            // Sums only positive results, so losses add nothing.
                            groups[i].ruleConsumer[l] += (m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount > 0.0) ? (m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount) : 0.0;
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] += (m_CandidateReponse[profileToken].FshProfitAmount > 0.0) ? m_CandidateReponse[profileToken].FshProfitAmount : 0.0;
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30880))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            // Keeps the largest result seen. Because it starts at 0, it stays 0
                            // when the group has no positive result.
                            groups[i].ruleConsumer[l] = Math.Max(groups[i].ruleConsumer[l], m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount);
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] = Math.Max(groups[i].ruleConsumer[l], m_CandidateReponse[profileToken].FshProfitAmount);
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30816))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            if (m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount > 0.0)
                            {
                                // This mean is weighted by m_ReponseConsumer, the number of
                                // earlier wins, so it averages winning results only.
                                groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].m_ReponseConsumer + m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount) / (double)(groups[i].m_ReponseConsumer + 1);
                            }
                        }
                        else
                        {
                            if (m_CandidateReponse[profileToken].FshProfitAmount > 0.0)
                            {
                                groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].m_ReponseConsumer + m_CandidateReponse[profileToken].FshProfitAmount) / (double)(groups[i].m_ReponseConsumer + 1);
                            }
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30744))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            // Subtracting results of zero or less adds their magnitude. For
                            // example, results of -5 and -3 give 8.
                            groups[i].ruleConsumer[l] -= ((m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount <= 0.0) ? (m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount) : 0.0);
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] -= ((m_CandidateReponse[profileToken].FshProfitAmount <= 0.0) ? m_CandidateReponse[profileToken].FshProfitAmount : 0.0);
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30684))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            // Takes the maximum of the negated result, which is the largest loss
                            // as a positive number. It starts from 0.
                            groups[i].ruleConsumer[l] = Math.Max(Convert.ToDouble(groups[i].ruleConsumer[l]), -(m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount));
                        }
                        else
                        {
                            groups[i].ruleConsumer[l] = Math.Max(Convert.ToDouble(groups[i].ruleConsumer[l]), -m_CandidateReponse[profileToken].FshProfitAmount);
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30636))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            if (m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount <= 0.0)
                            {
                                // This mean is weighted by databaseConsumer, the number of earlier
                                // losses, and uses the negated result. It averages losses as
                                // positive numbers.
                                groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].databaseConsumer - (m_CandidateReponse[profileToken].FshProfitAmount - m_CandidateReponse[profileToken].FeeAmount)) / (double)(groups[i].databaseConsumer + 1);
                            }
                        }
                        else
                        {
                            if (m_CandidateReponse[profileToken].FshProfitAmount <= 0.0)
                            {
                                groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].databaseConsumer - m_CandidateReponse[profileToken].FshProfitAmount) / (double)(groups[i].databaseConsumer + 1);
                            }
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30562))
                    {
                        groups[i].ruleConsumer[l] += m_CandidateReponse[profileToken].FeeAmount;
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30516))
                    {
                        groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].infoConsumer + m_CandidateReponse[profileToken].FeeAmount) / (double)(groups[i].infoConsumer + 1);
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(13636))
                    {
                        groups[i].ruleConsumer[l] += m_CandidateReponse[profileToken].FshProfitAmount;
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(31370))
                    {
                        // Running mean over all records of the value AdapterContainer.SetCode
                        // returns for the entry time, the exit time and the contract's
                        // ServerMappingMapper.ViewError. ResolveInfo formats it as milliseconds.
                        groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].infoConsumer + AdapterContainer.SetCode(m_CandidateReponse[profileToken].FshEntryDateTime, m_CandidateReponse[profileToken].FshExitDateTime, ServerMappingMapper.ViewError(m_CandidateReponse[profileToken].FshContract))) / (double)(groups[i].infoConsumer + 1);
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(31200))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            if (m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount > 0.0)
                            {
                                groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].m_ReponseConsumer + AdapterContainer.SetCode(m_CandidateReponse[profileToken].FshEntryDateTime, m_CandidateReponse[profileToken].FshExitDateTime, ServerMappingMapper.ViewError(m_CandidateReponse[profileToken].FshContract))) / (double)(groups[i].m_ReponseConsumer + 1);
                            }
                        }
                        else
                        {
                            if (m_CandidateReponse[profileToken].FshProfitAmount > 0.0)
                            {
                                groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].m_ReponseConsumer + AdapterContainer.SetCode(m_CandidateReponse[profileToken].FshEntryDateTime, m_CandidateReponse[profileToken].FshExitDateTime, ServerMappingMapper.ViewError(m_CandidateReponse[profileToken].FshContract))) / (double)(groups[i].m_ReponseConsumer + 1);
                            }
                        }
                    }
                    if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(30950))
                    {
                        if (RoleTemplate._ThreadTemplate)
                        {
                            if (m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount <= 0.0)
                            {
                                groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].databaseConsumer + AdapterContainer.SetCode(m_CandidateReponse[profileToken].FshEntryDateTime, m_CandidateReponse[profileToken].FshExitDateTime, ServerMappingMapper.ViewError(m_CandidateReponse[profileToken].FshContract))) / (double)(groups[i].databaseConsumer + 1);
                            }
                        }
                        else
                        {
                            if (m_CandidateReponse[profileToken].FshProfitAmount <= 0.0)
                            {
                                groups[i].ruleConsumer[l] = (groups[i].ruleConsumer[l] * (double)groups[i].databaseConsumer + AdapterContainer.SetCode(m_CandidateReponse[profileToken].FshEntryDateTime, m_CandidateReponse[profileToken].FshExitDateTime, ServerMappingMapper.ViewError(m_CandidateReponse[profileToken].FshContract))) / (double)(groups[i].databaseConsumer + 1);
                            }
                        }
                    }
                }
                // The counters move only after every statistic for this record is done.
                // infoConsumer counts records, m_ReponseConsumer counts results above 0, and
                // databaseConsumer counts results at or below 0.
                groups[i].infoConsumer++;
                if (RoleTemplate._ThreadTemplate)
                {
                    groups[i].m_ReponseConsumer += (m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount > 0.0) ? 1 : 0;
                    groups[i].databaseConsumer += ((m_CandidateReponse[profileToken].FshProfitAmount + -m_CandidateReponse[profileToken].FeeAmount <= 0.0) ? 1 : 0);
                }
                else
                {
                    groups[i].m_ReponseConsumer += ((m_CandidateReponse[profileToken].FshProfitAmount > 0.0) ? 1 : 0);
                    groups[i].databaseConsumer += ((m_CandidateReponse[profileToken].FshProfitAmount <= 0.0) ? 1 : 0);
                }
            }
            // Trims the capacity slack, so the returned length equals the number of distinct
            // groups.
            Array.Resize(ref groups, groupCount);
            // Only the first statistic whose text matches CollectWrapper(51864) is converted,
            // because the loop breaks after it.
            for (int l = 0; l < statCount; l++)
            {
                if (token[l].stubConsumer == PublisherConsumer.CollectWrapper(51864))
                {
                    for (int j = 0; j < groups.Length; j++)
                    {
                        // Converts the summed result into a percentage of
                        // AdapterContainer._TagCode. The division is done in double, so a zero
                        // _TagCode gives Infinity or NaN instead of throwing.
                        groups[j].ruleConsumer[l] = groups[j].ruleConsumer[l] / (double)AdapterContainer._TagCode * 100.0;
                    }
                    break;
                }
            }
            // Rounding comes last, after the percentage step, so every returned value, including
            // the millisecond statistics, has at most two decimals.
            for (int j = 0; j < groups.Length; j++)
            {
                for (int l = 0; l < statCount; l++)
                {
                    groups[j].ruleConsumer[l] = Math.Round(groups[j].ruleConsumer[l], 2);
                }
            }
            return groups;
        }
    }
}
