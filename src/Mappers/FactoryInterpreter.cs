/*
 * Exports per-instrument market data to tab-separated text files in a folder the user picks. The
 * user types comma-separated instrument codes, a start and end date, a folder and a bar length in
 * minutes. One button runs ReadIssuer, which writes one bar file per code from
 * mdlRunFormula2.GetBarData. The other runs PrepareIssuer, which walks the product's trade dates
 * in range and writes day-by-day rows from ServerMappingMapper.LoginError. Both handlers check
 * every code and input before opening any file, and a static field holds one shared instance that
 * SetIssuer creates on demand and a FormClosed handler clears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace mentor.Mappers
{
    /// <summary>
    /// WinForms dialog whose controls are built in AddIssuer. All export work runs synchronously
    /// inside the click handlers, so the window does not respond until a run finishes.
    /// </summary>
    internal class FactoryInterpreter : Form
    {
        #region Form

        /// <summary>
        /// Shared instance returned by SetIssuer. The constructor claims it only while it is null,
        /// so a later instance built directly does not replace it. CreateIssuer can overwrite it
        /// with any value, and RegisterIssuer resets it to null.
        /// </summary>
        private static FactoryInterpreter m_RecordInterpreter;

        private Button _ParameterInterpreter;
        private Button _EventInterpreter;
        /// <summary>
        /// Comma-separated instrument codes read by both export handlers. Pieces are not trimmed,
        /// so a space after a comma becomes part of the next code.
        /// </summary>
        private TextBox _IndexerInterpreter;
        private Label m_TokenizerInterpreter;
        private Label m_GlobalInterpreter;
        /// <summary>
        /// Start date picker: ReadIssuer passes its full value, while PrepareIssuer uses only its
        /// date part.
        /// </summary>
        private DateTimePicker m_ObjectInterpreter;
        /// <summary>
        /// End date picker; both handlers use its full value, time of day included.
        /// </summary>
        private DateTimePicker _SchemaInterpreter;
        private Label m_PolicyInterpreter;
        private Label _TestsInterpreter;
        /// <summary>
        /// Output directory. It is read-only in the UI and filled in by InstantiateIssuer.
        /// </summary>
        private TextBox m_BaseInterpreter;
        private Button strategyInterpreter;
        private Label _ConnectionInterpreter;
        private FolderBrowserDialog m_AuthenticationInterpreter;
        /// <summary>
        /// Bar length in minutes for ReadIssuer, limited to 0 through 1000 by AddIssuer; the value
        /// also becomes part of that handler's output file name.
        /// </summary>
        private NumericUpDown m_ExceptionInterpreter;

        #endregion

        #region CommonUsage

        /// <summary>
        /// Component container released in Dispose when it is not null.
        /// </summary>
        private IContainer m_DefinitionInterpreter = null;

        #endregion

        #region Rules

        internal FactoryInterpreter()
        {
            // Controls must exist before any handler or caller touches them, so the layout is
            // built first.
            AddIssuer();
            // The first instance constructed claims the shared slot. This also happens when the
            // caller is SetIssuer, which then assigns the same object again.
            if (m_RecordInterpreter == null)
                m_RecordInterpreter = this;
        }

        /// <summary>
        /// Returns the shared dialog, creating it when none is held. Only instances created here
        /// get the FormClosed hook that empties the slot, so after this window closes the next call
        /// builds a fresh form instead of returning the closed one.
        /// </summary>
        internal static FactoryInterpreter SetIssuer()
        {
            if (m_RecordInterpreter == null)
            {
                m_RecordInterpreter = new FactoryInterpreter();
                m_RecordInterpreter.FormClosed += RegisterIssuer;
            }

            return m_RecordInterpreter;
        }

        /// <summary>
        /// Replaces the shared instance with the given form, or with null, without attaching a
        /// close handler.
        /// </summary>
        internal static void CreateIssuer(FactoryInterpreter info)
        {
            m_RecordInterpreter = info;
        }

        /// <summary>
        /// FormClosed handler attached by SetIssuer; clearing the slot lets the next SetIssuer call
        /// build a new dialog.
        /// </summary>
        private static void RegisterIssuer(object spec, FormClosedEventArgs result)
        {
            m_RecordInterpreter = null;
        }

        #endregion

        #region ProcessTask

        /// <summary>
        /// Click handler for the first button. It exports bars of the chosen minute length for each
        /// code to &lt;dir&gt;\&lt;code&gt;_&lt;minutes&gt;.txt.
        /// </summary>
        private void ReadIssuer(object task, EventArgs reg)
        {
            string vReadIssuer = _IndexerInterpreter.Text.Trim();

            int x;
            List<string> y = new List<string>();
            // Splits the input on commas by repeatedly cutting off the text before the first
            // comma. For "A,B" the first pass takes "A" and leaves "B"; the second takes "B" and
            // leaves an empty string, which ends the loop. A trailing comma therefore adds no
            // extra code.
            while (true)
            {
                if (vReadIssuer == "")
                    break;

                x = vReadIssuer.IndexOf(",");
                string vReadIssuer2;
                if (x == -1)
                {
                    vReadIssuer2 = vReadIssuer;
                    vReadIssuer = "";
                }
                else
                {
                    vReadIssuer2 = vReadIssuer.Substring(0, x);
                    vReadIssuer = vReadIssuer.Substring(x + 1);
                }
                // Each code is checked against the instrument table before any export starts, so
                // one unknown code cancels the whole run and no file is written.
                int vReadIssuer3 = mdlRunFormula2.getInstrumentIndex(vReadIssuer2);
                if(vReadIssuer3<0)
                {
                    MessageBox.Show("找不到商品代碼" + vReadIssuer2 + "! 不進行下載！");
                    return;
                }
                y.Add(vReadIssuer2);
            }

            // Reached only with blank input, since every parsed piece is either added or aborts
            // the run.
            if (y.Count == 0)
            {
                MessageBox.Show("尚未設定有效的商品！");
                return;
            }

            // A folder is required; the "..." button is the UI route for filling this read-only
            // box.
            if(m_BaseInterpreter.Text.Trim()=="")
            {
                MessageBox.Show("尚未設定儲存目錄！");
                return;
            }

            if(m_ObjectInterpreter.Text=="")
            {
                MessageBox.Show("尚未設定起始日期！");
                return;
            }

            if (_SchemaInterpreter.Text == "")
            {
                MessageBox.Show("尚未設定結束日期！");
                return;
            }

            if(m_ExceptionInterpreter.Text=="")
            {
                MessageBox.Show("尚未設定Kbar分鐘數！");
                return;
            }

            // The backslash separator is appended by hand, so folder D:\out with code ABC and 5
            // minutes gives D:\out\ABC_5.txt.
            string vReadIssuer1 = m_BaseInterpreter.Text.Trim() + @"\";
            int vReadIssuer4 = (int)m_ExceptionInterpreter.Value;

            DateTime vReadIssuer6 = m_ObjectInterpreter.Value;
            DateTime vReadIssuer7 = _SchemaInterpreter.Value;

            for (int x1=0;x1<y.Count;x1++)
            {
                string vReadIssuer5 = y[x1];
                // The index is looked up again because only the code strings were kept during
                // validation. It leads to the product index that GetBarData needs.
                int vReadIssuer9 = mdlRunFormula2.getInstrumentIndex(vReadIssuer5);

                int vReadIssuer8 = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[vReadIssuer9].ProductID);
                // The end value is passed before the minute count, and the start value near the
                // end of the argument list. The remaining flags are fixed for this export.
                struGetBarData bd = mdlRunFormula2.GetBarData(vReadIssuer5, vReadIssuer8, true, vReadIssuer7, "N", vReadIssuer4, false, true,
                    vReadIssuer6,false);
                List<struBarData> BarData = bd.BarData;

                string FileName = vReadIssuer1 + vReadIssuer5 + "_" + vReadIssuer4.ToString() + ".txt";

                StreamWriter fsWriter;
                try
                {
                    // Opens the file for overwrite (append false) with UTF-7 encoding. If opening
                    // fails, the message is shown and the run stops: files already written for
                    // earlier codes stay, and later codes are skipped.
                    fsWriter = new StreamWriter(FileName, false, Encoding.UTF7);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                string end;
                end = "\t";
                fsWriter.WriteLine("YYYY" + end + "MM" + end + "DD" + end + "Time" + end + "TickQty" + end +
                    "OI" + end + "Close" + end + "Qty" + end + "Open" + end + "HIGH" + end + "LOW" + end);

                for (int ro=0;ro<BarData.Count;ro++)
                {
                    string StrData = "";
                    // First field: the bar's begin trade date as an eight-digit yyyyMMdd number,
                    // built by weighting year, month and day.
                    StrData = StrData + (BarData[ro].BeginTradeDate.Year * 10000 + BarData[ro].BeginTradeDate.Month * 100 +
                        BarData[ro].BeginTradeDate.Day).ToString().Trim() + end;

                    // No tab follows this date, so the next field joins end date and time into one
                    // 17-digit yyyyMMddHHmmssfff value.
                    StrData = StrData + (BarData[ro].EndDateTime.Year * 10000 + BarData[ro].EndDateTime.Month * 100 +
                        BarData[ro].EndDateTime.Day).ToString().Trim();
                    // Adding 1000000 forces seven digits, so Substring(1, 6) yields zero-padded
                    // HHmmss: 9:05:07 gives 1090507 and then 090507. The milliseconds use the same
                    // trick with 1000, so 42 becomes 1042 and then 042.
                    StrData = StrData + (1000000 + BarData[ro].EndDateTime.Hour * 10000 + BarData[ro].EndDateTime.Minute * 100 + 
                        BarData[ro].EndDateTime.Second).ToString().Trim().Substring(1, 6) + 
                        (1000 + BarData[ro].EndDateTime.Millisecond).ToString().Trim().Substring(1, 3) + end;

                    StrData = StrData + BarData[ro].TotalTradeVol.ToString() + end;
                    StrData = StrData + BarData[ro].OpenInt.ToString() + end;
                    StrData = StrData + BarData[ro].ClosePrice.ToString() + end;
                    StrData = StrData + BarData[ro].TradeVol.ToString() + end;
                    StrData = StrData + BarData[ro].OpenPrice.ToString() + end;
                    StrData = StrData + BarData[ro].HighPrice.ToString() + end;
                    StrData = StrData + BarData[ro].LowPrice.ToString() + end;

                    // Every value already ends with a tab, so this extra one leaves an empty last
                    // field.
                    StrData = StrData + end;

                    fsWriter.WriteLine(StrData);
                }

                // The file is flushed and closed before the next code, so each file is complete
                // when the loop moves on.
                fsWriter.Flush();
                fsWriter.Close();
                fsWriter.Dispose();
            }

        }

        /// <summary>
        /// Attached to Load in AddIssuer. Its body is empty, so showing the form runs no setup
        /// beyond the constructor.
        /// </summary>
        private void PostIssuer(object reference, EventArgs token)
        {

        }

        //準備資料，給別的程式使用
        private void PrepareIssuer(object first, EventArgs cust)
        {
            // Click handler for the second button. It repeats ReadIssuer's parsing and checks,
            // minus the minute count, then builds one file per code, named <dir>\<code>.txt, day
            // by day.
            string nc = _IndexerInterpreter.Text.Trim();

            int r;
            List<string> t = new List<string>();
            while (true)
            {
                if (nc == "")
                    break;

                r = nc.IndexOf(",");
                string nc2;
                if (r == -1)
                {
                    nc2 = nc;
                    nc = "";
                }
                else
                {
                    nc2 = nc.Substring(0, r);
                    nc = nc.Substring(r + 1);
                }
                // As in ReadIssuer, any unknown code stops the run before any file is opened.
                int nc3 = mdlRunFormula2.getInstrumentIndex(nc2);
                if (nc3 < 0)
                {
                    MessageBox.Show("找不到商品代碼" + nc2 + "! 不進行下載！");
                    return;
                }
                t.Add(nc2);
            }

            if (t.Count == 0)
            {
                MessageBox.Show("尚未設定有效的商品！");
                return;
            }

            if (m_BaseInterpreter.Text.Trim() == "")
            {
                MessageBox.Show("尚未設定儲存目錄！");
                return;
            }

            if (m_ObjectInterpreter.Text == "")
            {
                MessageBox.Show("尚未設定起始日期！");
                return;
            }

            if (_SchemaInterpreter.Text == "")
            {
                MessageBox.Show("尚未設定結束日期！");
                return;
            }

            string nc1 = m_BaseInterpreter.Text.Trim() + @"\";


            // The start is cut to midnight so the whole start day qualifies. The end keeps the
            // picker's time of day, and trade dates are compared against it.
            DateTime nc6 = m_ObjectInterpreter.Value.Date;
            DateTime nc7 = _SchemaInterpreter.Value;

            for (int r1 = 0; r1 < t.Count; r1++)
            {
                string nc5 = t[r1];
                int nc9 = mdlRunFormula2.getInstrumentIndex(nc5);

                int nc8 = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[nc9].ProductID);

                // The file name carries no bar length, so each run overwrites the previous file
                // for that code.
                string FileName = nc1 + nc5 + ".txt";

                StreamWriter fsWriter;
                try
                {
                    fsWriter = new StreamWriter(FileName, false, Encoding.UTF7);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                string end;
                end = "\t";
                fsWriter.WriteLine("YYYY" + end + "MM" + end + "DD" + end + "Time" + end + "TickQty" + end +
                    "OI" +(end)+ "Close" + end + "Qty" + end + "持倉量"+end + "b1" + end +
                    "a1"+ end + "bq1" + end + "aq1" + end);

                // Walks the product's trade-date list: dates before the start are skipped, and the
                // first one past the end stops the loop. This assumes the list is in ascending
                // order, because dates after that point are never examined.
                for (int k1=0;k1<mdlRunFormula2.Product[nc8].ProductTradeDate.Length;k1++)
                { 
                    if(mdlRunFormula2.Product[nc8].ProductTradeDate[k1].TradeDate<nc6)
                        continue;
                    if (mdlRunFormula2.Product[nc8].ProductTradeDate[k1].TradeDate > nc7)
                        break;

                    // One call per trade day, keyed by product ID, code and date; its rows are
                    // written in the order returned.
                    List<struBarData> BarData = ServerMappingMapper.LoginError(mdlRunFormula2.Product[nc8].ProductID,nc5,mdlRunFormula2.Product[nc8].ProductTradeDate[k1].TradeDate);

                    for (int ro1 = 0; ro1 < BarData.Count; ro1++)
                    {
                        string StrData = "";
                        // Date and time columns use the same encoding as in ReadIssuer: yyyyMMdd,
                        // then a joined yyyyMMddHHmmssfff field.
                        StrData = StrData + (BarData[ro1].BeginTradeDate.Year * 10000 + BarData[ro1].BeginTradeDate.Month * 100 +
                            BarData[ro1].BeginTradeDate.Day).ToString().Trim() + end;

                        StrData = StrData + (BarData[ro1].EndDateTime.Year * 10000 + BarData[ro1].EndDateTime.Month * 100 +
                            BarData[ro1].EndDateTime.Day).ToString().Trim();
                        StrData = StrData + (1000000 + BarData[ro1].EndDateTime.Hour * 10000 + BarData[ro1].EndDateTime.Minute * 100 +
                            BarData[ro1].EndDateTime.Second).ToString().Trim().Substring(1, 6) +
                            (1000 + BarData[ro1].EndDateTime.Millisecond).ToString().Trim().Substring(1, 3) + end;

                        StrData = StrData + BarData[ro1].TotalTradeVol.ToString() + end;
                        StrData = StrData + BarData[ro1].OpenInt.ToString() + end;
                        StrData = StrData + BarData[ro1].ClosePrice.ToString() + end;
                        StrData = StrData + BarData[ro1].TradeVol.ToString() + end;

                        // This extra tab leaves an empty field between traded volume and the
                        // buy/sell block.
                        StrData = StrData + end;
                        // Buy and sell price, then buy and sell volume, taken from the first-level
                        // fields of each row.
                        StrData = StrData + (BarData[ro1].BuyPrice1.ToString()) + end;
                        StrData = StrData + (BarData[ro1].SellPrice1.ToString()) + end;
                        StrData = StrData + (BarData[ro1].BuyVol1.ToString()) + end;
                        StrData = StrData + (BarData[ro1].SellVol1.ToString()) + end;
                        // The closing tab leaves an empty last field, as in ReadIssuer.
                        StrData = StrData + end;

                        fsWriter.WriteLine(StrData);
                    }

                }

                // Each code's file is finished and released before the next code is processed.
                fsWriter.Flush();
                fsWriter.Close();
                fsWriter.Dispose();
            }
        }

        /// <summary>
        /// Click handler of the "..." button. Cancelling the dialog, or an empty selection, leaves
        /// the current path unchanged.
        /// </summary>
        private void InstantiateIssuer(object v, EventArgs attr)
        {
            DialogResult vInstantiateIssuer = m_AuthenticationInterpreter.ShowDialog();
            if (vInstantiateIssuer != DialogResult.OK)
            {
                return;
            }

            string vInstantiateIssuer1 = m_AuthenticationInterpreter.SelectedPath;

            if (string.IsNullOrEmpty(vInstantiateIssuer1))
            {
                return;
            }

            m_BaseInterpreter.Text = vInstantiateIssuer1;
        }

        #endregion

        #region Form Design Code

        /// <summary>
        /// Releases the component container during managed cleanup, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool resreguired)
        {
            if (resreguired && (m_DefinitionInterpreter != null))
            {
                m_DefinitionInterpreter.Dispose();
            }
            base.Dispose(resreguired);
        }

        /// <summary>
        /// Builds and places every control and wires the handlers: the two wide buttons to
        /// ReadIssuer and PrepareIssuer, the "..." button to InstantiateIssuer, and Load to
        /// PostIssuer.
        /// </summary>
        private void AddIssuer()
        {
            _ParameterInterpreter = new System.Windows.Forms.Button();
            _EventInterpreter = new System.Windows.Forms.Button();
            _IndexerInterpreter = new System.Windows.Forms.TextBox();
            m_TokenizerInterpreter = new System.Windows.Forms.Label();
            m_GlobalInterpreter = new System.Windows.Forms.Label();
            m_ObjectInterpreter = new System.Windows.Forms.DateTimePicker();
            _SchemaInterpreter = new System.Windows.Forms.DateTimePicker();
            m_PolicyInterpreter = new System.Windows.Forms.Label();
            _TestsInterpreter = new System.Windows.Forms.Label();
            m_BaseInterpreter = new System.Windows.Forms.TextBox();
            strategyInterpreter = new System.Windows.Forms.Button();
            _ConnectionInterpreter = new System.Windows.Forms.Label();
            m_AuthenticationInterpreter = new System.Windows.Forms.FolderBrowserDialog();
            m_ExceptionInterpreter = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.m_ExceptionInterpreter)).BeginInit();
            // Layout is suspended while properties are set, together with the numeric box's
            // BeginInit, and both are ended at the bottom so the controls lay out once.
            this.SuspendLayout();
            //
            // _ParameterInterpreter
            //
            this._ParameterInterpreter.Location = new System.Drawing.Point(126, 208);
            this._ParameterInterpreter.Name = "_ParameterInterpreter";
            this._ParameterInterpreter.Size = new System.Drawing.Size(146, 33);
            this._ParameterInterpreter.TabIndex = 0;
            this._ParameterInterpreter.Text = "開始做資料";
            this._ParameterInterpreter.UseVisualStyleBackColor = true;
            // The "開始做資料" button starts the bar export in ReadIssuer.
            this._ParameterInterpreter.Click += new System.EventHandler(this.ReadIssuer);
            //
            // _EventInterpreter
            //
            this._EventInterpreter.Location = new System.Drawing.Point(278, 208);
            this._EventInterpreter.Name = "_EventInterpreter";
            this._EventInterpreter.Size = new System.Drawing.Size(146, 33);
            this._EventInterpreter.TabIndex = 1;
            this._EventInterpreter.Text = "開始算趨勢";
            this._EventInterpreter.UseVisualStyleBackColor = true;
            // The "開始算趨勢" button starts the day-by-day export in PrepareIssuer.
            this._EventInterpreter.Click += new System.EventHandler(this.PrepareIssuer);
            //
            // _IndexerInterpreter
            //
            this._IndexerInterpreter.Location = new System.Drawing.Point(12, 36);
            this._IndexerInterpreter.Name = "_IndexerInterpreter";
            this._IndexerInterpreter.Size = new System.Drawing.Size(412, 21);
            this._IndexerInterpreter.TabIndex = 2;
            //
            // label1
            //
            this.m_TokenizerInterpreter.AutoSize = true;
            this.m_TokenizerInterpreter.Location = new System.Drawing.Point(12, 21);
            this.m_TokenizerInterpreter.Name = "label1";
            this.m_TokenizerInterpreter.Size = new System.Drawing.Size(137, 12);
            this.m_TokenizerInterpreter.TabIndex = 3;
            this.m_TokenizerInterpreter.Text = "商品代碼(以,間隔開來):";
            //
            // label2
            //
            this.m_GlobalInterpreter.AutoSize = true;
            this.m_GlobalInterpreter.Location = new System.Drawing.Point(12, 65);
            this.m_GlobalInterpreter.Name = "label2";
            this.m_GlobalInterpreter.Size = new System.Drawing.Size(65, 12);
            this.m_GlobalInterpreter.TabIndex = 4;
            this.m_GlobalInterpreter.Text = "起始日期：";
            //
            // dtpStart
            //
            this.m_ObjectInterpreter.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.m_ObjectInterpreter.Location = new System.Drawing.Point(12, 80);
            // These bounds limit the start date the user can pick; the end picker below uses the
            // same bounds.
            this.m_ObjectInterpreter.MaxDate = new System.DateTime(2049, 12, 31, 0, 0, 0, 0);
            this.m_ObjectInterpreter.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this.m_ObjectInterpreter.Name = "dtpStart";
            this.m_ObjectInterpreter.Size = new System.Drawing.Size(200, 21);
            this.m_ObjectInterpreter.TabIndex = 5;
            //
            // dtpEnd
            //
            this._SchemaInterpreter.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._SchemaInterpreter.Location = new System.Drawing.Point(12, 125);
            this._SchemaInterpreter.MaxDate = new System.DateTime(2049, 12, 31, 0, 0, 0, 0);
            this._SchemaInterpreter.MinDate = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
            this._SchemaInterpreter.Name = "dtpEnd";
            this._SchemaInterpreter.Size = new System.Drawing.Size(200, 21);
            this._SchemaInterpreter.TabIndex = 7;
            //
            // label3
            //
            this.m_PolicyInterpreter.AutoSize = true;
            this.m_PolicyInterpreter.Location = new System.Drawing.Point(12, 110);
            this.m_PolicyInterpreter.Name = "label3";
            this.m_PolicyInterpreter.Size = new System.Drawing.Size(65, 12);
            this.m_PolicyInterpreter.TabIndex = 6;
            this.m_PolicyInterpreter.Text = "結束日期：";
            //
            // label4
            //
            this._TestsInterpreter.AutoSize = true;
            this._TestsInterpreter.Location = new System.Drawing.Point(12, 155);
            this._TestsInterpreter.Name = "label4";
            this._TestsInterpreter.Size = new System.Drawing.Size(65, 12);
            this._TestsInterpreter.TabIndex = 9;
            this._TestsInterpreter.Text = "存在目錄：";
            //
            // txtPath
            //
            this.m_BaseInterpreter.Location = new System.Drawing.Point(12, 170);
            this.m_BaseInterpreter.Name = "txtPath";
            // Read-only, so the path can only change through the folder dialog.
            this.m_BaseInterpreter.ReadOnly = true;
            this.m_BaseInterpreter.Size = new System.Drawing.Size(376, 21);
            this.m_BaseInterpreter.TabIndex = 8;
            //
            // btnSelect
            //
            this.strategyInterpreter.Location = new System.Drawing.Point(388, 168);
            this.strategyInterpreter.Name = "btnSelect";
            this.strategyInterpreter.Size = new System.Drawing.Size(36, 24);
            this.strategyInterpreter.TabIndex = 10;
            this.strategyInterpreter.Text = "...";
            this.strategyInterpreter.UseVisualStyleBackColor = true;
            this.strategyInterpreter.Click += new System.EventHandler(this.InstantiateIssuer);
            //
            // label5
            //
            this._ConnectionInterpreter.AutoSize = true;
            this._ConnectionInterpreter.Location = new System.Drawing.Point(10, 200);
            this._ConnectionInterpreter.Name = "label5";
            this._ConnectionInterpreter.Size = new System.Drawing.Size(89, 12);
            this._ConnectionInterpreter.TabIndex = 11;
            this._ConnectionInterpreter.Text = "下載K線週期：";
            //
            // numericUpDown1
            //
            this.m_ExceptionInterpreter.Location = new System.Drawing.Point(12, 216);
            // Maximum 1000 with the default minimum of 0, so 0 can reach GetBarData as the bar
            // length.
            this.m_ExceptionInterpreter.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.m_ExceptionInterpreter.Name = "numericUpDown1";
            this.m_ExceptionInterpreter.Size = new System.Drawing.Size(85, 21);
            this.m_ExceptionInterpreter.TabIndex = 12;
            this.m_ExceptionInterpreter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // Form2
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 261);
            this.Controls.Add(this.m_ExceptionInterpreter);
            this.Controls.Add(this._ConnectionInterpreter);
            this.Controls.Add(this.strategyInterpreter);
            this.Controls.Add(this._TestsInterpreter);
            this.Controls.Add(this.m_BaseInterpreter);
            this.Controls.Add(this._SchemaInterpreter);
            this.Controls.Add(this.m_PolicyInterpreter);
            this.Controls.Add(this.m_ObjectInterpreter);
            this.Controls.Add(this.m_GlobalInterpreter);
            this.Controls.Add(this.m_TokenizerInterpreter);
            this.Controls.Add(this._IndexerInterpreter);
            this.Controls.Add(this._EventInterpreter);
            this.Controls.Add(this._ParameterInterpreter);
            // A fixed border with no maximize or minimize box keeps the dialog at its designed
            // size.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMaker";
            // PostIssuer runs when the form loads.
            this.Load += new System.EventHandler(this.PostIssuer);
            ((System.ComponentModel.ISupportInitialize)(this.m_ExceptionInterpreter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
