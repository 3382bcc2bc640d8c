/*
 * A Windows form that shows trade records from mdlRunFormula2.Finish in the _ProcessInfo grid,
 * with entry and exit times, prices, quantity, profit and fees, filtered by the criteria whose
 * checkboxes are ticked. From the grid the user can delete records, export them to a delimited
 * text file, and have them reordered by exit time. One shared instance is held in listReponse:
 * PushReponse creates it on demand, and closing it clears the reference. Each grid row keeps the
 * record's FshUniqueID in its own cell, and the delete and ordering methods use that ID to find
 * the record again in Finish. Deletions change both Finish and the grid, and the window from
 * ConsumerManagerAdapter.CountContainer is told about them when it is visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mentor;
using mentor.Adapter;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Serialization;
using mentor.Visitors;

namespace mentor.Shared
{
    internal partial class IteratorInfo : Form
    {
        /// <summary>
        /// Field separator used by OrderInfo when the file name does not end in the extension it
        /// tests for.
        /// </summary>
        private string m_ConsumerReponse = PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147836847);

        /// <summary>
        /// Field separator used by OrderInfo when the last three characters of the file name,
        /// upper-cased, match the tested extension.
        /// </summary>
        private string m_RulesReponse = PublisherConsumer.CollectWrapper(1538621723 ^ 1538622535);
        /// <summary>
        /// Output of CallInfo and ReflectInfo: the grid's records ordered by exit time. It starts
        /// empty and each run replaces it rather than appending to it.
        /// </summary>
        private struFinish[] m_CandidateReponse = new struFinish[0];
        private int setterReponse = -1;
        private int predicateReponse = -1;
        private int _SystemReponse = -1;
        private ConfigManagerAdapter[] _WatcherReponse = new ConfigManagerAdapter[0];
        private SpecificationContextWorker[] roleReponse = new SpecificationContextWorker[0];
        private ObserverConsumer[] threadReponse = new ObserverConsumer[0];

        private ConfigManagerAdapter[] _PublisherReponse = new ConfigManagerAdapter[0];
        private SpecificationContextWorker[] configReponse = new SpecificationContextWorker[0];
        private ObserverConsumer[] valReponse = new ObserverConsumer[0];

        private ConfigManagerAdapter[] structReponse = new ConfigManagerAdapter[0];
        private SpecificationContextWorker[] m_RefReponse = new SpecificationContextWorker[0];

        private int itemReponse = 1;
        private int m_UtilsReponse = 1;
        private List<ComposerConsumer> m_CreatorReponse = new List<ComposerConsumer>();
        private List<SerializerIssuerDeSerializer> iteratorReponse = new List<SerializerIssuerDeSerializer>();
        private int m_InitializerReponse = 100;
        private int _PrinterReponse = 170;
        private int factoryReponse = 30;
        private int _RecordReponse = 30;
        private short _DefinitionReponse = 10;

        /// <summary>
        /// Runs SetInfo, then registers this form as the shared instance only if none is set yet,
        /// so a second form built directly leaves the existing shared one in place.
        /// </summary>
        internal IteratorInfo()
        {
            SetInfo();
            if (listReponse == null) listReponse = this;
        }

        /// <summary>
        /// Returns the shared form, creating it on first use or after the previous one has closed.
        /// Only a form created here gets the FormClosed handler that clears the shared reference,
        /// so a form registered by the constructor alone stays referenced after it closes.
        /// </summary>
        internal static IteratorInfo PushReponse()
        {
            if (listReponse == null)
            {
                listReponse = new IteratorInfo();
                listReponse.FormClosed += new FormClosedEventHandler(CreateInfo);
            }
            return listReponse;
        }

        /// <summary>
        /// Replaces the shared instance outright. No close handler is attached and null is not
        /// checked.
        /// </summary>
        internal static void VerifyReponse(IteratorInfo last)
        {
            listReponse = last;
        }

        /// <summary>
        /// Clearing the reference on close makes the next PushReponse build a new form instead of
        /// returning the closed one.
        /// </summary>
        private static void CreateInfo(object sender, FormClosedEventArgs e)
        {
            listReponse = null;
        }

        /// <summary>
        /// Rebuilds the grid from scratch in Finish order and skips each record that fails any
        /// enabled filter. The try wraps the whole loop and its catch is empty, so any exception
        /// ends the rebuild silently and leaves only the rows added before it.
        /// </summary>
        internal void SortInfo()
        {
            int rowIndex = 0;
            try
            {
                _ProcessInfo.Rows.Clear();
                for (int i = 0; i <= mdlRunFormula2.Finish.Count - 1; i++)
                {
                    // Date filters compare against the picker's date at midnight. The upper bounds
                    // add one day and use >=, so both ends are whole days and inclusive: from day
                    // 5 to day 5 keeps times from 00:00 on day 5 up to, but not including, 00:00
                    // on day 6.
                    if (_TokenizerInfo.Checked && (mdlRunFormula2.Finish[i].FshEntryDateTime < m_PrinterInfo.Value.Date))
                        continue;
                    if (_IndexerInfo.Checked && (mdlRunFormula2.Finish[i].FshEntryDateTime >= _DefinitionInfo.Value.Date.AddDays(1)))
                        continue;
                    if (_EventInfo.Checked && (mdlRunFormula2.Finish[i].FshExitDateTime < _RecordInfo.Value.Date))
                        continue;
                    if (parameterInfo.Checked && (mdlRunFormula2.Finish[i].FshExitDateTime >= _FactoryInfo.Value.Date.AddDays(1)))
                        continue;
                    // Each text filter applies only when its checkbox is ticked. They are an exact
                    // case-insensitive match of the combined contract text, a substring match
                    // against the converted code plus its SetupError text, a direction check that
                    // keeps a record when FshDirection equals whether connectionInfo shows one
                    // particular item, and exact case-insensitive matches of the trimmed formula
                    // name and memo.
                    if ((_ObjectInfo.Checked && (m_GlobalInfo.Text.ToUpper() != ServerMappingMapper.ManageError(mdlRunFormula2.Finish[i].FshContract).ToUpper() + PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842640050) + ServerMappingMapper.EnableError(mdlRunFormula2.Finish[i].FshContract).ToUpper())) || (_ServerInfo.Checked && !(ServerMappingMapper.RevertCode(mdlRunFormula2.Finish[i].FshContract).ToUpper() + PublisherConsumer.CollectWrapper(712880184 ^ 712874610) + ServerMappingMapper.SetupError(ServerMappingMapper.RevertCode(mdlRunFormula2.Finish[i].FshContract)).ToUpper()).Contains(exceptionInfo.Text.ToUpper())) || (_AuthenticationInfo.Checked && (mdlRunFormula2.Finish[i].FshDirection != (connectionInfo.Text == PublisherConsumer.CollectWrapper(-267676675 ^ -267673143)))) || (m_StrategyInfo.Checked && (mdlRunFormula2.Finish[i].FormulaName.ToUpper() != m_BaseInfo.Text.Trim().ToUpper())) || (_TestsInfo.Checked && (mdlRunFormula2.Finish[i].Memo.ToUpper() != m_PolicyInfo.Text.Trim().ToUpper())))
                        continue;
                    // The contract code converted by RevertCode is the key for the product lookup
                    // that supplies the volume multiple.
                    string pos = ServerMappingMapper.RevertCode(mdlRunFormula2.Finish[i].FshContract);
                    int productIndex = mdlRunFormula2.getProductIndex(pos);
                    int multiple = mdlRunFormula2.Product[productIndex].VolumeMultiple;
                    // Ratio is profit divided by the entry notional value: profit / quantity /
                    // entry price / multiple. For example, profit 600, quantity 2, entry price
                    // 3000 and multiple 10 give 600/2/3000/10 = 0.01, which is shown below as 1.00
                    // because ratio * 100 is formatted to two decimals.
                    float ratio = (float)(mdlRunFormula2.Finish[i].FshProfitAmount / mdlRunFormula2.Finish[i].FshTradeQty / mdlRunFormula2.Finish[i].FshEntryPrice / multiple);
                    // Rows.Add returns the new row's index, and every cell assignment below uses
                    // it. Cells here are addressed by column name, not by position.
                    rowIndex = _ProcessInfo.Rows.Add();
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(-1655371632 ^ -1655322026)].Value = mdlRunFormula2.Finish[i].FshContract;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(2058502531 ^ 2058519397)].Value = mdlRunFormula2.Finish[i].FshContractName;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(-1308288761 ^ -1308284311)].Value = mdlRunFormula2.Finish[i].FshDirection ? PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28980660) : PublisherConsumer.CollectWrapper(~-58467288 ^ 58497771);
                    // Direction true colours the direction cell red and false colours it green.
                    // SelectionForeColor is set as well so the colour stays when the row is
                    // selected.
                    if (mdlRunFormula2.Finish[i].FshDirection)
                    {
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898456381)].Style.ForeColor = Color.Red;
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(~1688721436 ^ -1688726387)].Style.SelectionForeColor = Color.Red;
                    }
                    else
                    {
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207543293)].Style.ForeColor = Color.Green;
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662737152)].Style.SelectionForeColor = Color.Green;
                    }
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722830339)].Value = mdlRunFormula2.Finish[i].FshTradeQty;
                    // Entry and exit times are each shown as the SearchCode and IncludeCode parts
                    // of the same DateTime, joined by a separator string.
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(680025811 ^ 680041639)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Finish[i].FshEntryDateTime) + PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178921638) + mentor.Visitors.AdapterContainer.IncludeCode(mdlRunFormula2.Finish[i].FshEntryDateTime);
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117748325)].Value = mdlRunFormula2.Finish[i].FshEntryPrice;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064202426)].Value = mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.Finish[i].FshExitDateTime) + PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740704) + mentor.Visitors.AdapterContainer.IncludeCode(mdlRunFormula2.Finish[i].FshExitDateTime);
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(-696088460 ^ -696110714)].Value = mdlRunFormula2.Finish[i].FshExitPrice;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(~1688721436 ^ -1688726499)].Value = mdlRunFormula2.Finish[i].FshProfitAmount;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898484295)].Value = mdlRunFormula2.NumericFormat(ratio * 100, 2) + PublisherConsumer.CollectWrapper(-696088460 ^ -696088536);
                    // Strictly positive profit colours two cells red. Zero or negative profit
                    // colours the same two cells green.
                    if (mdlRunFormula2.Finish[i].FshProfitAmount > 0)
                    {
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256866866)].Style.ForeColor = Color.Red;
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100099337)].Style.SelectionForeColor = Color.Red;
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(1845708199 ^ 1845749171)].Style.ForeColor = Color.Red;
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(~-58467288 ^ 58491843)].Style.SelectionForeColor = Color.Red;
                    }
                    else
                    {
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(~-888753555 ^ 888766060)].Style.ForeColor = Color.Green;
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773360957)].Style.SelectionForeColor = Color.Green;
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182145764)].Style.ForeColor = Color.Green;
                        _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(293226007 ^ 293266947)].Style.SelectionForeColor = Color.Green;
                    }
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013409950)].Value = mdlRunFormula2.Finish[i].EntryFeeAmount;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(1111744931 ^ 1111696117)].Value = mdlRunFormula2.Finish[i].ExitFeeAmount;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(~1688721436 ^ -1688673177)].Value = mdlRunFormula2.Finish[i].FeeAmount;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(95868000 ^ 95841986)].Value = mdlRunFormula2.Finish[i].FormulaName;
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(1825464351 ^ 1825457661)].Value = mdlRunFormula2.Finish[i].Memo;
                    // This unique ID is what ChangeInfo, StopInfo, CallInfo and ReflectInfo read
                    // back to find the record in Finish.
                    _ProcessInfo.Rows[rowIndex].Cells[PublisherConsumer.CollectWrapper(-1057435676 ^ -1057485748)].Value = mdlRunFormula2.Finish[i].FshUniqueID;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Ticks pageInfo and then rebuilds the grid, so after this handler the list matches the
        /// current filter settings.
        /// </summary>
        internal void CalculateInfo(object sender, EventArgs e)
        {
            pageInfo.Checked = true;
            SortInfo();
        }

        /// <summary>
        /// Deletes the selected records once OK is confirmed. The IDs are copied into arr first
        /// because removing grid rows changes SelectedRows, which is still being read.
        /// </summary>
        internal void ChangeInfo(object sender, EventArgs e)
        {
            if (MessageBox.Show(PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595933588), null, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            int[] arr = new int[_ProcessInfo.SelectedRows.Count];
            int i;
            for (i = 0; i < _ProcessInfo.SelectedRows.Count; i++)
            {
                arr[i] = Conversions.ToInteger(_ProcessInfo.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645510806)].Value);
            }
            int j;
            // Only one Finish entry is removed per ID. The scan runs from the end, so with
            // duplicate IDs the last entry is removed.
            for (i = 0; i <= arr.Length - 1; i++)
            {
                for (j = mdlRunFormula2.Finish.Count - 1; j >= 0; j += -1)
                {
                    if (mdlRunFormula2.Finish[j].FshUniqueID == arr[i])
                    {
                        mdlRunFormula2.Finish.RemoveAt(j);
                        break;
                    }
                }
                // The grid scan breaks right after RemoveAt, so the index shift caused by the
                // removal never skips a row. The CountContainer window, when visible, is given the
                // same ID.
                for (j = 0; j <= _ProcessInfo.Rows.Count - 1; j++)
                {
                    if (Conversions.ToInteger(_ProcessInfo.Rows[j].Cells[PublisherConsumer.CollectWrapper(~1068303928 ^ -1068352913)].Value) == arr[i])
                    {
                        _ProcessInfo.Rows.RemoveAt(j);
                        if (ConsumerManagerAdapter.CountContainer().Visible)
                        {
                            ConsumerManagerAdapter.CountContainer().DeleteProcessor(arr[i]);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes from Finish every record currently shown in the grid, then clears the grid.
        /// Records hidden by the filters stay in Finish. DeleteProcessor gets -1 for this bulk
        /// removal instead of a single ID.
        /// </summary>
        internal void StopInfo(object sender, EventArgs e)
        {
            if (MessageBox.Show(PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064201620), null, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            int i, j;
            for (i = 0; i <= _ProcessInfo.Rows.Count - 1; i++)
            {
                j = Conversions.ToInteger(_ProcessInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(-1094925427 ^ -1094975451)].Value);
                for (int k = mdlRunFormula2.Finish.Count - 1; k >= 0; k += -1)
                {
                    if (mdlRunFormula2.Finish[k].FshUniqueID == j)
                    {
                        mdlRunFormula2.Finish.RemoveAt(k);
                        break;
                    }
                }
            }
            _ProcessInfo.Rows.Clear();
            if (ConsumerManagerAdapter.CountContainer().Visible)
            {
                ConsumerManagerAdapter.CountContainer().DeleteProcessor(-1);
            }
        }

        /// <summary>
        /// Exports the grid to a text file chosen in m_RegInfo: one header line of 14 names, then
        /// one line per grid row in display order. Cancelling the dialog or getting an empty name
        /// writes nothing.
        /// </summary>
        internal void OrderInfo(object sender, EventArgs e)
        {
            if (!(m_RegInfo.ShowDialog() == DialogResult.OK))
            {
                return;
            }
            string fileName = m_RegInfo.FileName;
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            StreamWriter streamWriter = null;
            try
            {
                // An existing file is overwritten, not appended to, and is written in the encoding
                // whose name CollectWrapper returns. If the file cannot be opened, the error
                // message is shown and the export stops.
                streamWriter = new StreamWriter(fileName, false, Encoding.GetEncoding(PublisherConsumer.CollectWrapper(466093610 ^ 466143740)));
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return;
            }
            // The separator depends on the last three characters of the file name, upper-cased, so
            // the extension check ignores case.
            string separator = (fileName.Substring(fileName.Length - 3, 3).ToUpper() == PublisherConsumer.CollectWrapper(~1068303928 ^ -1068354003)) ? m_RulesReponse : m_ConsumerReponse;
            streamWriter.WriteLine(PublisherConsumer.CollectWrapper(-875163803 ^ -875115251) + separator + PublisherConsumer.CollectWrapper(1845708199 ^ 1845755623) + separator + PublisherConsumer.CollectWrapper(95868000 ^ 95819486) + separator + PublisherConsumer.CollectWrapper(~33683919 ^ -33679120) + separator + PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297076564) + separator + PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372890700) + separator + PublisherConsumer.CollectWrapper(-1327211176 ^ -1327194542) + separator + PublisherConsumer.CollectWrapper(-1308288761 ^ -1308253621) + separator + PublisherConsumer.CollectWrapper(12509618 ^ 12506358) + separator + PublisherConsumer.CollectWrapper(-815998929 ^ -816047303) + separator + PublisherConsumer.CollectWrapper(-1335212145 ^ -1335196475) + separator + PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147786127) + separator + PublisherConsumer.CollectWrapper(282535672 ^ 282566016) + separator + PublisherConsumer.CollectWrapper(-1011626519 ^ -1011620447));
            for (int i = 0; i <= _ProcessInfo.Rows.Count - 1; i++)
            {
                string line = "";
                // Cells 0 to 8 and 10 to 14 are written, 14 values to match the 14 header names,
                // and cell 9 is left out. Cells are addressed by position here, unlike SortInfo,
                // so changing the column order changes the export. Values are written as-is, with
                // no quoting or escaping.
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[0].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[1].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[2].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[3].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[4].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[5].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[6].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[7].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[8].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[10].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[11].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[12].Value) + separator;
                line = line + Conversions.ToString(_ProcessInfo.Rows[i].Cells[13].Value) + separator;
                line += Conversions.ToString(_ProcessInfo.Rows[i].Cells[14].Value);
                streamWriter.WriteLine(line);
            }
            // Flush and Close write out the buffered text and release the file.
            streamWriter.Flush();
            streamWriter.Close();
            streamWriter.Dispose();
        }

        /// <summary>
        /// Sets _ItemInfo to 0 on the dialog returned by InterpreterIssuerDeSerializer.PrepareInfo,
        /// then shows it modally. The next two handlers differ only in the value they set.
        /// </summary>
        internal void StartInfo(object sender, EventArgs e)
        {
            InterpreterIssuerDeSerializer.PrepareInfo()._ItemInfo = 0;
            InterpreterIssuerDeSerializer.PrepareInfo().ShowDialog();
        }

        /// <summary>
        /// Same as StartInfo, with _ItemInfo set to 1.
        /// </summary>
        internal void AssetInfo(object sender, EventArgs e)
        {
            InterpreterIssuerDeSerializer.PrepareInfo()._ItemInfo = 1;
            InterpreterIssuerDeSerializer.PrepareInfo().ShowDialog();
        }

        /// <summary>
        /// Same as StartInfo, with _ItemInfo set to 2.
        /// </summary>
        internal void AwakeInfo(object sender, EventArgs e)
        {
            InterpreterIssuerDeSerializer.PrepareInfo()._ItemInfo = 2;
            InterpreterIssuerDeSerializer.PrepareInfo().ShowDialog();
        }

        /// <summary>
        /// Orders the records shown in the grid by exit time into m_CandidateReponse, in two
        /// passes: first grouping by exit date, then ordering by full timestamp within each date.
        /// Records with equal keys keep their grid order. Each pass counts what it placed and shows
        /// a message if that count differs from the number of grid rows.
        /// </summary>
        private void CallInfo()
        {
            int id = 0;
            struFinish[] rows = new struFinish[_ProcessInfo.Rows.Count];
            // SYEndDate is the starting upper bound, so the earliest exit date found is capped at
            // it. Exit dates after SYEndDate are never selected by the loop below and set off the
            // count message.
            DateTime current = mdlRunFormula2.SYEndDate;
            for (int j = 0; j <= _ProcessInfo.Rows.Count - 1; j++)
            {
                id = Conversions.ToInteger(_ProcessInfo.Rows[j].Cells[PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26919670)].Value);
                int index = 0;
                // Linear search by unique ID; the first Finish entry with that ID is used.
                while (index < mdlRunFormula2.Finish.Count && mdlRunFormula2.Finish[index].FshUniqueID != id)
                {
                    index++;
                }
                rows[j] = mdlRunFormula2.Finish[index];
                current = ((current < rows[j].FshExitDateTime.Date) ? current : rows[j].FshExitDateTime.Date);
            }
            int count = 0;
            struFinish[] byDate = new struFinish[rows.Length];
            DateTime previous = new DateTime();
            // Date pass: each round appends every row whose exit date equals current, then moves
            // current to the smallest exit date above it, or to SYEndDate if there is none. It
            // stops when current no longer changes. For example, dates 3, 1, 3, 2 with SYEndDate 9
            // give byDate order 1, 2, 3, 3, and a final round at 9 adds nothing.
            while (true)
            {
                for (int j = 0; j <= rows.Length - 1; j++)
                {
                    if (rows[j].FshExitDateTime.Date == current)
                    {
                        byDate[count] = rows[j];
                        count++;
                    }
                }
                previous = current;
                current = mdlRunFormula2.SYEndDate;
                for (int j = 0; j <= rows.Length - 1; j++)
                {
                    if (rows[j].FshExitDateTime.Date > previous)
                    {
                        current = ((current < rows[j].FshExitDateTime.Date) ? current : rows[j].FshExitDateTime.Date);
                    }
                }
                if (current == previous)
                {
                    break;
                }
            }
            // A mismatch means some rows were not placed, such as those dated after SYEndDate. The
            // method still goes on, and the unfilled byDate slots keep default struct values.
            if (rows.Length != count)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182988826));
            }
            m_CandidateReponse = new struFinish[byDate.Length];
            int first = 0;
            int last = 0;
            count = 0;
            // Time pass: first and last bound a run of consecutive byDate entries that share one
            // exit date, found by scanning forward until the date changes.
            while (first < byDate.Length)
            {
                current = byDate[first].FshExitDateTime.Date;
                int k;
                for (k = first; k <= byDate.Length - 1; k++)
                {
                    if (byDate[k].FshExitDateTime.Date != current.Date)
                    {
                        last = k - 1;
                        break;
                    }
                }
                // If the scan reaches the end of the array without a date change, the run extends
                // to the last element.
                if (k >= byDate.Length)
                {
                    last = byDate.Length - 1;
                }
                // The first collection uses the day's midnight as the current time, so an exit
                // stamped exactly at midnight is appended first. Reaching SYEndDate ends the run.
                while (true)
                {
                    // Each round appends the entries whose exact exit time equals current, then
                    // advances current to the smallest later time in the run, capped at SYEndDate.
                    // For example, times 14:00, 09:30 and 14:00 on one date come out as 09:30,
                    // 14:00, 14:00.
                    for (int j = first; j <= last; j++)
                    {
                        if (byDate[j].FshExitDateTime == current)
                        {
                            m_CandidateReponse[count] = byDate[j];
                            count++;
                        }
                    }
                    previous = current;
                    current = mdlRunFormula2.SYEndDate;
                    for (int j = first; j <= last; j++)
                    {
                        if (byDate[j].FshExitDateTime > previous)
                        {
                            current = ((current < byDate[j].FshExitDateTime) ? current : byDate[j].FshExitDateTime);
                        }
                    }
                    // Setting first past the run moves on to the next date group. An entry timed
                    // exactly at SYEndDate or later is never appended, so only the count check
                    // below reveals it.
                    if (current == mdlRunFormula2.SYEndDate)
                    {
                        first = last + 1;
                        break;
                    }
                }
            }
            // Compares the number of appended entries with the number of grid rows and shows a
            // message if they differ.
            if (count != _ProcessInfo.Rows.Count)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223774177));
            }
        }

        /// <summary>
        /// This matches CallInfo apart from the hidden strings it passes.
        /// </summary>
        private void ReflectInfo()
        {
            // Collects the grid's records through their unique-ID cell and tracks the earliest
            // exit date, capped at SYEndDate, the same way CallInfo does.
            int id = 0;
            struFinish[] rows = new struFinish[_ProcessInfo.Rows.Count];
            DateTime current = mdlRunFormula2.SYEndDate;
            for (int j = 0; j <= _ProcessInfo.Rows.Count - 1; j++)
            {
                id = Conversions.ToInteger(_ProcessInfo.Rows[j].Cells[PublisherConsumer.CollectWrapper(-1011626519 ^ -1011675583)].Value);
                int index = 0;
                while (index < mdlRunFormula2.Finish.Count && mdlRunFormula2.Finish[index].FshUniqueID != id)
                {
                    index++;
                }
                rows[j] = mdlRunFormula2.Finish[index];
                current = ((current < rows[j].FshExitDateTime.Date) ? current : rows[j].FshExitDateTime.Date);
            }
            int count = 0;
            struFinish[] byDate = new struFinish[rows.Length];
            DateTime previous = new DateTime();
            // Same date pass: rows are grouped into byDate in ascending exit-date order, with ties
            // kept in grid order.
            while (true)
            {
                for (int j = 0; j <= rows.Length - 1; j++)
                {
                    if (rows[j].FshExitDateTime.Date == current)
                    {
                        byDate[count] = rows[j];
                        count++;
                    }
                }
                previous = current;
                current = mdlRunFormula2.SYEndDate;
                for (int j = 0; j <= rows.Length - 1; j++)
                {
                    if (rows[j].FshExitDateTime.Date > previous)
                    {
                        current = ((current < rows[j].FshExitDateTime.Date) ? current : rows[j].FshExitDateTime.Date);
                    }
                }
                if (current == previous)
                {
                    break;
                }
            }
            if (rows.Length != count)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(439760775 ^ 439810163));
            }
            // m_CandidateReponse is replaced here as well, so whichever of CallInfo and
            // ReflectInfo runs last decides its contents.
            m_CandidateReponse = new struFinish[byDate.Length];
            int first = 0;
            int last = 0;
            count = 0;
            while (first < byDate.Length)
            {
                current = byDate[first].FshExitDateTime.Date;
                int k;
                for (k = first; k <= byDate.Length - 1; k++)
                {
                    if (byDate[k].FshExitDateTime.Date != current.Date)
                    {
                        last = k - 1;
                        break;
                    }
                }
                if (k >= byDate.Length)
                {
                    last = byDate.Length - 1;
                }
                // Within each date run, entries are appended in ascending exact exit time until
                // current reaches SYEndDate.
                while (true)
                {
                    for (int j = first; j <= last; j++)
                    {
                        if (byDate[j].FshExitDateTime == current)
                        {
                            m_CandidateReponse[count] = byDate[j];
                            count++;
                        }
                    }
                    previous = current;
                    current = mdlRunFormula2.SYEndDate;
                    for (int j = first; j <= last; j++)
                    {
                        if (byDate[j].FshExitDateTime > previous)
                        {
                            current = ((current < byDate[j].FshExitDateTime) ? current : byDate[j].FshExitDateTime);
                        }
                    }
                    if (current == mdlRunFormula2.SYEndDate)
                    {
                        first = last + 1;
                        break;
                    }
                }
            }
            // Final check against the number of grid rows, which shows its own message if the
            // counts differ.
            if (count != _ProcessInfo.Rows.Count)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-1747715642 ^ -1747768884));
            }
        }
    }
}
