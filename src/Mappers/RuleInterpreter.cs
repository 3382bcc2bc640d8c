/*
 * Loads bar series for two statically imported instrument lists, then computes for each pair (one
 * instrument from each list) and each calendar period a rounded correlation of closing prices,
 * collecting the rows in a static list. Showing the form starts the first background worker, which
 * fetches one bar series per instrument. If that worker finishes without being cancelled, its
 * completion handler starts the second worker, which splits the combined date range into month or
 * year periods, slices each pair's bars to the period and correlates them. Each worker reports a
 * running count that UI-thread handlers turn into a percentage on that worker's progress bar. A
 * cancel flag set by the button is checked after each item in both workers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using mentor.Configurations;
using mentor.Definitions;
using mentor.Shared;
using static mentor.Visitors.AdapterContainer;
using static mentor.Shared.ServerCode;

namespace mentor.Mappers
{
    /// <summary>
    /// Progress dialog with no control box. The only way to interrupt it is the cancel button. It
    /// closes itself when the second worker completes.
    /// </summary>
    internal class RuleInterpreter : Form
    {
        /// <summary>
        /// Shared instance of the form. The first constructed form stores itself here. Only a form
        /// created by LogoutIssuer also clears this field when it closes, so a form built directly
        /// with new stays registered after closing unless RemoveIssuer replaces it.
        /// </summary>
        private static RuleInterpreter m_InfoInterpreter;
        /// <summary>
        /// Cancel flag. The button sets it on the UI thread, and both workers read it after each
        /// item and return early. RevertInterpreter clears it when the form loads, so a reused form
        /// starts uncancelled.
        /// </summary>
        private bool _DatabaseInterpreter = false;
        /// <summary>
        /// One bar list per facadeCode entry, at the same index. An empty list stands in for an
        /// unknown symbol, so index i always matches facadeCode[i] in SetupIssuer.
        /// </summary>
        private List<List<struBarData>> m_ComposerInterpreter;
        /// <summary>
        /// One bar list per _SpecificationCode entry, kept index-aligned the same way as the list
        /// above.
        /// </summary>
        private List<List<struBarData>> repositoryInterpreter;
        /// <summary>
        /// Total number of pair-period rows the second worker will produce. It is the denominator
        /// for the lower progress bar and is counted before any row is built.
        /// </summary>
        private int _MerchantInterpreter = 0;
        /// <summary>
        /// Number of instruments the first worker loads, which is the sum of both list lengths. It
        /// is the denominator for the upper progress bar.
        /// </summary>
        private int m_ClientInterpreter = 0;


        private System.Windows.Forms.ProgressBar _ExpressionInterpreter;
        private Label tagInterpreter;
        private Label _ClassInterpreter;
        internal System.Windows.Forms.Button m_ProcessorInterpreter;
        private System.ComponentModel.BackgroundWorker containerInterpreter;
        private Label codeInterpreter;
        private Label _ErrorInterpreter;
        private Label m_PrototypeInterpreter;
        private ProgressBar parserInterpreter;
        private Label _AlgoInterpreter;
        private System.ComponentModel.BackgroundWorker templateInterpreter;
        private System.ComponentModel.IContainer m_StateInterpreter = null;

        /// <summary>
        /// Result rows from the second worker. The list is replaced at the start of each
        /// calculation and emptied again on cancel, so a cancelled run leaves no partial rows.
        /// </summary>
        internal static List<ExporterListenerConfig> reponseInterpreter;

        internal RuleInterpreter()
        {
            CancelIssuer();
            if (m_InfoInterpreter == null)
                m_InfoInterpreter = this;
        }

        /// <summary>
        /// Returns the shared form, creating it on first use. Hooking FormClosed lets the next call
        /// build a fresh form once this one has closed, instead of returning a disposed one.
        /// </summary>
        internal static RuleInterpreter LogoutIssuer()
        {
            if (m_InfoInterpreter == null)
            {
                m_InfoInterpreter = new RuleInterpreter();
                m_InfoInterpreter.FormClosed += FlushInterpreter;
            }
            return m_InfoInterpreter;
        }
        /// <summary>
        /// Clears the shared instance so the next LogoutIssuer call creates a new form.
        /// </summary>
        private static void FlushInterpreter(object key, FormClosedEventArgs cfg)
        {
            m_InfoInterpreter = null;
        }

        /// <summary>
        /// Overwrites the shared instance with the given form, or with null. No FormClosed hook is
        /// added here.
        /// </summary>
        internal static void RemoveIssuer(RuleInterpreter config)
        {
            m_InfoInterpreter = config;
        }


        /// <summary>
        /// Cancel button handler. It only raises the flag; each worker stops at its next check.
        /// </summary>
        private void FindInterpreter(object asset, EventArgs token)
        {
            _DatabaseInterpreter = true;
        }

        /// <summary>
        /// Load handler that starts the first phase. Example: 3 codes in facadeCode and 4 in
        /// _SpecificationCode give 7 steps for the upper bar. The lower labels are blanked because
        /// the second phase has not started yet.
        /// </summary>
        private void RevertInterpreter(object spec, EventArgs token)
        {
            m_ClientInterpreter = facadeCode.Length + _SpecificationCode.Length;
            _ErrorInterpreter.Text = PublisherConsumer.CollectWrapper(-67209517 ^ -67220071) + m_ClientInterpreter.ToString();
            codeInterpreter.Text = PublisherConsumer.CollectWrapper(1945809164 ^ 1945797628);
            _ClassInterpreter.Text = "";
            tagInterpreter.Text = "";
            _DatabaseInterpreter = false;
            templateInterpreter.RunWorkerAsync();
        }


        /// <summary>
        /// Second phase, running on a worker thread. It first finds the overall date span of all
        /// loaded bars, then walks it day by day and closes a period at each month or year change
        /// (or only at the last day in other modes). For every closed period and every pair, it
        /// adds one row whose value is the correlation of the pair's bars inside that period.
        /// </summary>
        private void SetupIssuer(object res, DoWorkEventArgs pred)
        {
            // The end and begin defaults are swapped on purpose so that any loaded bar moves them
            // outward through the min and max tests below. If every list is empty and SYEndDate is
            // after SYBeginDate, the day loops never run and no rows are produced.
            DateTime mBeginDate = mdlRunFormula2.SYEndDate;
            DateTime mEndDate = mdlRunFormula2.SYBeginDate;
            for (int i = 0; i < m_ComposerInterpreter.Count; i++)
            {
                List<struBarData> bars = m_ComposerInterpreter[i];
                if (bars.Count > 0)
                {
                    // Assumes each list is in date order, so the first bar holds the earliest
                    // begin and the last bar the latest end.
                    mBeginDate = mBeginDate < bars[0].BeginTradeDate ? mBeginDate : bars[0].BeginTradeDate;
                    mEndDate = mEndDate > bars[bars.Count - 1].EndTradeDate ? mEndDate : bars[bars.Count - 1].EndTradeDate;
                }
            }
            for (int i = 0; i < repositoryInterpreter.Count; i++)
            {
                List<struBarData> bars = repositoryInterpreter[i];
                if (bars.Count > 0)
                {
                    mBeginDate = mBeginDate < bars[0].BeginTradeDate ? mBeginDate : bars[0].BeginTradeDate;
                    mEndDate = mEndDate > bars[bars.Count - 1].EndTradeDate ? mEndDate : bars[bars.Count - 1].EndTradeDate;
                }
            }


            // First pass only counts rows so the progress bar has a total. Its period rule must
            // stay identical to the second pass, or the percentage can pass 100 and the
            // ProgressBar rejects the value.
            DateTime dt = mBeginDate;
            _MerchantInterpreter = 0;
            int i1 = 0;
            for (DateTime _Date2 = mBeginDate; _Date2 <= mEndDate; _Date2 = _Date2.AddDays(1))
            {
                DateTime _Date1 = _Date2.AddDays(1);
                // dt is the first day of the open period and _Date1 is the day after _Date2. A
                // period closes when tomorrow leaves dt's month (or year), or on the last day.
                // Example in month mode from the 15th of one month to the 10th of the month after
                // next: periods end on the last day of the first month, the last day of the second
                // month, and the 10th, which makes three periods.
                if (((statusCode == MultiInstStatusModes.mistMonth) && !(dt.Year == _Date1.Year && dt.Month == _Date1.Month))
                    || ((statusCode == MultiInstStatusModes.mistYear) && (dt.Year != _Date1.Year)) || (_Date2 == mEndDate))
                {
                    _MerchantInterpreter += facadeCode.Length * _SpecificationCode.Length;

                    dt = _Date1;
                }
            }
            // Resets the lower bar to zero before the rows start.
            containerInterpreter.ReportProgress(0);

            dt = mBeginDate;
            reponseInterpreter = new List<ExporterListenerConfig>();
            for (DateTime _Date2 = mBeginDate; _Date2 <= mEndDate; _Date2 = _Date2.AddDays(1))
            {
                DateTime _Date1 = _Date2.AddDays(1);
                if (((statusCode == MultiInstStatusModes.mistMonth) && !(dt.Year == _Date1.Year && dt.Month == _Date1.Month))
                    || ((statusCode == MultiInstStatusModes.mistYear) && (dt.Year != _Date1.Year)) || (_Date2 == mEndDate))
                {
                    for (int i = 0; i < facadeCode.Length; i++)
                    {
                        for (int j = 0; j < _SpecificationCode.Length; j++)
                        {

                            ExporterListenerConfig result = default(ExporterListenerConfig);
                            result._ConnectionCode = facadeCode[i]._InterpreterAttribute;
                            result.m_AuthenticationCode = _SpecificationCode[j]._InterpreterAttribute;
                            if (statusCode == MultiInstStatusModes.mistMonth)
                            {
                                // Label is the year followed by a two-digit month taken from the
                                // period's last day, so month 3 becomes 03. In other modes the
                                // whole range forms one period with an empty label.
                                result.strategyCode = _Date2.Year.ToString() + _Date2.Month.ToString().PadLeft(2, '0');
                            }
                            else if (statusCode == MultiInstStatusModes.mistYear)
                            {
                                result.strategyCode = _Date2.Year.ToString();
                            }
                            else
                            {
                                result.strategyCode = "";
                            }
                            // Both series are cut to the same window, from dt to _Date2. The i and
                            // j indices work because both bar lists are index-aligned with the
                            // code arrays.
                            result._ExceptionCode = CustomizeIssuer(ManageIssuer(m_ComposerInterpreter[i], dt, _Date2),
                                ManageIssuer(repositoryInterpreter[j], dt, _Date2));
                            reponseInterpreter.Add(result);

                            i1++;
                            // i1 counts rows in the same order as the first pass, so it reaches
                            // _MerchantInterpreter exactly when nothing is cancelled.
                            containerInterpreter.ReportProgress(i1);

                            if (_DatabaseInterpreter)
                            {
                                // Returns mid-period. The completion handler then discards the
                                // partial rows.
                                return;
                            }
                        }
                    }


                    // The next period starts on the day after this period's last day.
                    dt = _Date1;
                }
            }
            // Holds the worker for one second so the final progress stays visible before the
            // completion handler closes the form.
            Thread.Sleep(1000);
        }
        /// <summary>
        /// Returns the contiguous run of bars that begin on or after cont and end on or before
        /// util, using two binary searches. It relies on the list being sorted by trade dates.
        /// Example: single-day bars on days 1 to 5 with cont on day 2 and util on day 4 give i = 1
        /// and j = 3, so bars for days 2, 3 and 4.
        /// </summary>
        private List<struBarData> ManageIssuer(List<struBarData> config, DateTime cont, DateTime util)
        {
            if (config.Count <= 0)
            {
                return new List<struBarData>();
            }
            int? i;
            int h;
            int l = 0;
            int r = config.Count - 1;
            while (true)
            {
                // Lower-bound search. r only moves onto bars that begin at or after cont, and l
                // only moves onto bars that begin before it, until the two are adjacent or equal.
                // A single-bar list stops on the first pass with l = r = 0.
                h = l + ((r - l) >> 1);
                if (cont <= config[h].BeginTradeDate)
                {
                    r = h;
                }
                else
                {
                    l = h;
                }
                if (r - l <= 1)
                {
                    // i is the first bar beginning at or after cont. It is null when every bar
                    // begins before cont.
                    if (cont <= config[l].BeginTradeDate)
                    {
                        i = l;
                    }
                    else
                    {
                        if (cont <= config[r].BeginTradeDate)
                        {
                            i = r;
                        }
                        else
                        {
                            i = null;
                        }
                    }
                    break;
                }
            }

            l = 0;
            r = config.Count - 1;
            int? j;
            while (true)
            {
                h = l + ((r - l) >> 1);
                // Upper-bound search on end dates: l only moves onto bars ending at or before
                // util.
                if (util < config[h].EndTradeDate)
                {
                    r = h;
                }
                else
                {
                    l = h;
                }
                if (r - l <= 1)
                {
                    // j is the last bar ending at or before util. It is null when even the first
                    // bar ends after util.
                    if (util < config[l].EndTradeDate)
                    {
                        j = null;
                    }
                    else
                    {
                        if (util < config[r].EndTradeDate)
                        {
                            j = l;
                        }
                        else
                        {
                            j = r;
                        }
                    }
                    break;
                }
            }

            List<struBarData> result = new List<struBarData>();
            // When j is i - 1 the count is zero and the slice is empty. A missing bound also
            // yields an empty list.
            if (i.HasValue && j.HasValue)
            {
                result = config.GetRange(i.Value, j.Value - i.Value + 1);
            }
            return result;
        }
        /// <summary>
        /// Runs on the UI thread for the second worker. It converts the row count into a percentage
        /// of _MerchantInterpreter. The guard keeps a zero total from dividing by zero.
        /// </summary>
        private void EnableIssuer(object instance, ProgressChangedEventArgs second)
        {

            int _Value = second.ProgressPercentage;
            int vDegree = _MerchantInterpreter > 0 ? _Value * 100 / _MerchantInterpreter : 0;
            _ExpressionInterpreter.Value = vDegree;
            tagInterpreter.Text = vDegree.ToString() + PublisherConsumer.CollectWrapper(255643143 ^ 255643227);
            _ClassInterpreter.Text = _Value.ToString() + PublisherConsumer.CollectWrapper(-631920422 ^ -631925880) + _MerchantInterpreter.ToString();

        }

        /// <summary>
        /// Completion of the second phase. A cancelled run leaves an empty result list rather than
        /// partial rows, and the form closes either way.
        /// </summary>
        private void NewIssuer(object instance, RunWorkerCompletedEventArgs vis)
        {
            if (_DatabaseInterpreter)
            {
                reponseInterpreter = new List<ExporterListenerConfig>();
            }
            Close();
        }
        /// <summary>
        /// Pearson correlation of closing prices over time-aligned bar pairs, rounded to two
        /// places. It returns null for fewer than 10 pairs or a constant series. The first walk
        /// sums prices for the means, and the second repeats the same pairing to accumulate
        /// deviations. The two walks must stay identical, or the means will not match the pairs
        /// being measured.
        /// </summary>
        private float? CustomizeIssuer(List<struBarData> last, List<struBarData> pred)
        {
            double l1 = 0, l2 = 0;
            int i = 0;
            int j1 = 0, j2 = 0;
            while (j1 < last.Count && j2< pred.Count)
            {
                // Pairing rule: equal end times always pair. Otherwise the earlier-ending bar is
                // paired with the other side's current bar only when it is the last bar of its
                // list or the other bar ends before its next bar begins. If not, it is skipped.
                // Example: bars ending 10:00 and 10:05 (the second beginning 10:01) against one
                // ending 10:03 pair the 10:05 bar, not the 10:00 one.
                if (last[j1].EndDateTime == pred[j2].EndDateTime)
                {
                    i++;
                    l1 += last[j1].ClosePrice;
                    l2 += pred[j2].ClosePrice;
                    j1++;
                    j2++;
                }
                else if (last[j1].EndDateTime < pred[j2].EndDateTime)
                {
                    if ((j1 == (last.Count - 1))
                        || ((j1 + 1 < last.Count) && (pred[j2].EndDateTime < last[j1 + 1].BeginDateTime)))
                    {
                        i++;
                        l1 += last[j1].ClosePrice;
                        l2 += pred[j2].ClosePrice;
                        j1++;
                        j2++;
                    }
                    else j1++;
                }
                else
                {
                    if ((j2 == (pred.Count - 1))
                        || ((j2 + 1 < pred.Count) && (last[j1].EndDateTime < pred[j2 + 1].BeginDateTime)))
                    {
                        i++;
                        l1 += last[j1].ClosePrice;
                        l2 += pred[j2].ClosePrice;
                        j1++;
                        j2++;
                    }
                    else j2++;
                }
            }
            // Fewer than 10 matched pairs gives no value, so short overlaps do not produce
            // unstable coefficients.
            if (i < 10) return null;
            double f1 = l1 / i;
            double f2 = l2 / i;
            double j3 = 0, j4 = 0, j5 = 0;
            j1 = 0;
            j2 = 0;
            while (j1 < last.Count && j2 < pred.Count)
            {
                if (last[j1].EndDateTime == pred[j2].EndDateTime)
                {
                    j3 += Math.Pow((double)(last[j1].ClosePrice - f1), 2);
                    j4 += Math.Pow((double)(pred[j2].ClosePrice - f2), 2);
                    j5 += (last[j1].ClosePrice - f1) * (pred[j2].ClosePrice - f2);
                    j1++;
                    j2++;
                }
                else if (last[j1].EndDateTime < pred[j2].EndDateTime)
                {
                    if ((j1 == (last.Count - 1))
                        || ((j1 + 1 < last.Count) && (pred[j2].EndDateTime < last[j1 + 1].BeginDateTime)))
                    {
                        j3 += Math.Pow((double)(last[j1].ClosePrice - f1), 2);
                        j4 += Math.Pow((double)(pred[j2].ClosePrice - f2), 2);
                        j5 += (last[j1].ClosePrice - f1) * (pred[j2].ClosePrice - f2);
                        j1++;
                        j2++;
                    }
                    else j1++;
                }
                else
                {
                    if ((j2 == (pred.Count - 1))
                        || ((j2 + 1 < pred.Count) && (last[j1].EndDateTime < pred[j2 + 1].BeginDateTime)))
                    {
                        j3 += Math.Pow((double)(last[j1].ClosePrice - f1), 2);
                        j4 += Math.Pow((double)(pred[j2].ClosePrice - f2), 2);
                        j5 += (last[j1].ClosePrice - f1) * (pred[j2].ClosePrice - f2);
                        j1++;
                        j2++;
                    }
                    else j2++;
                }
            }
            // A zero sum of squares on either side means constant prices, and the formula below
            // would divide by zero.
            if ((j3 == 0) || (j4 == 0)) return null;
            // Covariance from the summed products of deviations over the root of both variances;
            // a series matched against its own doubled values gives 1.00.
            float j6 = (float)Math.Round((j5 / i) / Math.Sqrt(j3 / i * (j4 / i)), 2);
            return j6;
        }

        /// <summary>
        /// First phase, running on a worker thread. It loads one bar series per instrument, first
        /// for facadeCode and then for _SpecificationCode, reporting after each one. The running
        /// count spans both lists, so it ends at m_ClientInterpreter.
        /// </summary>
        private void ViewIssuer(object setup, DoWorkEventArgs pol)
        {
            int _Value = 0;
            m_ComposerInterpreter = new List<List<struBarData>>();
            int length1 = facadeCode.Length;
            for (int i = 0; i < length1; i++)
            {
                string mSymbol = "";
                // m_WriterContainer values 1 and 2 append different suffixes to the code before
                // lookup. Any other value uses the code as is.
                if (m_WriterContainer == 1)
                {
                    mSymbol = facadeCode[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147845547);
                }
                else if (m_WriterContainer == 2)
                {
                    mSymbol = facadeCode[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(2088798262 ^ 2088809298);
                }
                else
                {
                    mSymbol = facadeCode[i]._InterpreterAttribute;
                }
                // A negative index means the symbol is unknown. An empty list is added instead so
                // the list positions stay aligned with facadeCode.
                if (mdlRunFormula2.getInstrumentIndex(mSymbol) >= 0)
                {
                    // The product index is looked up with the bare code, while the bar data is
                    // fetched with the suffixed symbol.
                    int mCategory = mdlRunFormula2.getProductIndex(facadeCode[i]._InterpreterAttribute);
                    List<struBarData> bars = mdlRunFormula2.GetBarData(mSymbol, mCategory, true,
                        _ParamsCode, PublisherConsumer.CollectWrapper(-631920422 ^ -631919162), m_FilterCode, false, true, _RequestCode, false).BarData;
                    m_ComposerInterpreter.Add(bars);
                }
                else
                {
                    m_ComposerInterpreter.Add(new List<struBarData>());
                }

                _Value++;
                templateInterpreter.ReportProgress(_Value);

                // Checked after the report so the count shown includes the instrument just loaded.
                if (_DatabaseInterpreter)
                {
                    return;
                }
            }

            repositoryInterpreter = new List<List<struBarData>>();
            int length2 = _SpecificationCode.Length;
            for (int i = 0; i < length2; i++)
            {
                string mSymbol = "";
                if (m_WriterContainer == 1)
                {
                    mSymbol = _SpecificationCode[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820007521);
                }
                else if (m_WriterContainer == 2)
                {
                    mSymbol = _SpecificationCode[i]._InterpreterAttribute + PublisherConsumer.CollectWrapper(-1057435676 ^ -1057426304);
                }
                else
                {
                    mSymbol = _SpecificationCode[i]._InterpreterAttribute;
                }
                // Same lookup as for the first list, giving repositoryInterpreter the same index
                // alignment with _SpecificationCode.
                if (mdlRunFormula2.getInstrumentIndex(mSymbol) >= 0)
                {
                    int mCategory = mdlRunFormula2.getProductIndex(_SpecificationCode[i]._InterpreterAttribute);
                    List<struBarData> bars = mdlRunFormula2.GetBarData(mSymbol, mCategory, true,
                        _ParamsCode, PublisherConsumer.CollectWrapper(1825464351 ^ 1825465603), m_FilterCode, false, true, _RequestCode, false).BarData;
                    repositoryInterpreter.Add(bars);
                }
                else
                {
                    repositoryInterpreter.Add(new List<struBarData>());
                }

                _Value++;
                templateInterpreter.ReportProgress(_Value);

                if (_DatabaseInterpreter)
                {
                    return;
                }
            }

            // Keeps the full upper bar on screen for one second before the second phase starts.
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Runs on the UI thread for the first worker. The divisor cannot be zero here because a
        /// report is only sent after at least one instrument has been handled.
        /// </summary>
        private void VisitIssuer(object param, ProgressChangedEventArgs b)
        {

            int _Value = b.ProgressPercentage;
            int vComplex = _Value * 100 / m_ClientInterpreter;
            parserInterpreter.Value = vComplex;
            codeInterpreter.Text = vComplex.ToString() + PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1178614857);
            _ErrorInterpreter.Text = _Value.ToString() + PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878949347) + m_ClientInterpreter.ToString();
        }
        /// <summary>
        /// Chains the phases. The calculation starts only when loading was not cancelled.
        /// </summary>
        private void PopIssuer(object config, RunWorkerCompletedEventArgs cfg)
        {
            if (!_DatabaseInterpreter)
            {
                containerInterpreter.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Disposes the component container when disposing explicitly, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool isvalue)
        {
            if (isvalue && (m_StateInterpreter != null))
            {
                m_StateInterpreter.Dispose();
            }
            base.Dispose(isvalue);
        }

        /// <summary>
        /// Builds the layout. The upper progress bar and its labels show loading, and the lower bar
        /// and its labels show calculation. It also wires each worker to its work, progress and
        /// completion handlers.
        /// </summary>
        private void CancelIssuer()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RuleInterpreter));
            this._ExpressionInterpreter = new System.Windows.Forms.ProgressBar();
            this.tagInterpreter = new System.Windows.Forms.Label();
            this._ClassInterpreter = new System.Windows.Forms.Label();
            this.m_ProcessorInterpreter = new System.Windows.Forms.Button();
            this.containerInterpreter = new System.ComponentModel.BackgroundWorker();
            this.codeInterpreter = new System.Windows.Forms.Label();
            this._ErrorInterpreter = new System.Windows.Forms.Label();
            this.m_PrototypeInterpreter = new System.Windows.Forms.Label();
            this.parserInterpreter = new System.Windows.Forms.ProgressBar();
            this._AlgoInterpreter = new System.Windows.Forms.Label();
            this.templateInterpreter = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            this._ExpressionInterpreter.Location = new System.Drawing.Point(13, 103);
            this._ExpressionInterpreter.Name = PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595971434);
            this._ExpressionInterpreter.Size = new System.Drawing.Size(393, 36);
            this._ExpressionInterpreter.TabIndex = 0;
            this.tagInterpreter.AutoSize = true;
            this.tagInterpreter.Location = new System.Drawing.Point(368, 85);
            this.tagInterpreter.Name = PublisherConsumer.CollectWrapper(1670719953 ^ 1670713941);
            this.tagInterpreter.Size = new System.Drawing.Size(23, 15);
            this.tagInterpreter.TabIndex = 2;
            this.tagInterpreter.Text = PublisherConsumer.CollectWrapper(~-308220313 ^ 308224872);
            this._ClassInterpreter.AutoSize = true;
            this._ClassInterpreter.Location = new System.Drawing.Point(181, 85);
            this._ClassInterpreter.Name = PublisherConsumer.CollectWrapper(~1688721436 ^ -1688724355);
            this._ClassInterpreter.Size = new System.Drawing.Size(47, 15);
            this._ClassInterpreter.TabIndex = 3;
            this._ClassInterpreter.Text = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619147188);
            // The Cancel dialog result ends a ShowDialog session when the button is clicked, in
            // addition to raising the cancel flag.
            this.m_ProcessorInterpreter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_ProcessorInterpreter.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174174792))));
            this.m_ProcessorInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_ProcessorInterpreter.Location = new System.Drawing.Point(281, 160);
            this.m_ProcessorInterpreter.Margin = new System.Windows.Forms.Padding(4);
            this.m_ProcessorInterpreter.Name = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663207577);
            this.m_ProcessorInterpreter.Size = new System.Drawing.Size(125, 31);
            this.m_ProcessorInterpreter.TabIndex = 20;
            this.m_ProcessorInterpreter.Text = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773364259);
            this.m_ProcessorInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_ProcessorInterpreter.UseVisualStyleBackColor = true;
            this.m_ProcessorInterpreter.Click += new System.EventHandler(FindInterpreter);
            // Without WorkerReportsProgress, ReportProgress throws InvalidOperationException.
            this.containerInterpreter.WorkerReportsProgress = true;
            this.containerInterpreter.DoWork += SetupIssuer;
            this.containerInterpreter.ProgressChanged += EnableIssuer;
            this.containerInterpreter.RunWorkerCompleted += NewIssuer;
            this.codeInterpreter.AutoSize = true;
            this.codeInterpreter.Location = new System.Drawing.Point(368, 10);
            this.codeInterpreter.Name = PublisherConsumer.CollectWrapper(355292865 ^ 355298567);
            this.codeInterpreter.Size = new System.Drawing.Size(23, 15);
            this.codeInterpreter.TabIndex = 24;
            this.codeInterpreter.Text = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013446992);
            this._ErrorInterpreter.AutoSize = true;
            this._ErrorInterpreter.Location = new System.Drawing.Point(181, 10);
            this._ErrorInterpreter.Name = PublisherConsumer.CollectWrapper(12509618 ^ 12507728);
            this._ErrorInterpreter.Size = new System.Drawing.Size(47, 15);
            this._ErrorInterpreter.TabIndex = 25;
            this._ErrorInterpreter.Text = PublisherConsumer.CollectWrapper(-67209517 ^ -67220117);
            this.m_PrototypeInterpreter.AutoSize = true;
            this.m_PrototypeInterpreter.Location = new System.Drawing.Point(13, 10);
            this.m_PrototypeInterpreter.Name = PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777892092);
            this.m_PrototypeInterpreter.Size = new System.Drawing.Size(82, 15);
            this.m_PrototypeInterpreter.TabIndex = 23;
            this.m_PrototypeInterpreter.Text = PublisherConsumer.CollectWrapper(355292865 ^ 355298623);
            this.parserInterpreter.Location = new System.Drawing.Point(13, 28);
            this.parserInterpreter.Name = PublisherConsumer.CollectWrapper(-383933750 ^ -383934778);
            this.parserInterpreter.Size = new System.Drawing.Size(393, 36);
            this.parserInterpreter.TabIndex = 22;
            this._AlgoInterpreter.AutoSize = true;
            this._AlgoInterpreter.Location = new System.Drawing.Point(13, 85);
            this._AlgoInterpreter.Name = PublisherConsumer.CollectWrapper(1402013900 ^ 1402023096);
            this._AlgoInterpreter.Size = new System.Drawing.Size(112, 15);
            this._AlgoInterpreter.TabIndex = 21;
            this._AlgoInterpreter.Text = PublisherConsumer.CollectWrapper(-875163803 ^ -875154621);
            this.templateInterpreter.WorkerReportsProgress = true;
            this.templateInterpreter.DoWork += ViewIssuer;
            this.templateInterpreter.ProgressChanged += VisitIssuer;
            this.templateInterpreter.RunWorkerCompleted += PopIssuer;
            // The 120 DPI base values let the layout scale with the display's DPI.
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(418, 202);
            this.ControlBox = false;
            this.Controls.Add(this.codeInterpreter);
            this.Controls.Add(this._ErrorInterpreter);
            this.Controls.Add(this.m_PrototypeInterpreter);
            this.Controls.Add(this._ClassInterpreter);
            this.Controls.Add(this.parserInterpreter);
            this.Controls.Add(this.tagInterpreter);
            this.Controls.Add(this._AlgoInterpreter);
            this.Controls.Add(this.m_ProcessorInterpreter);
            this.Controls.Add(this._ExpressionInterpreter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = PublisherConsumer.CollectWrapper(293226007 ^ 293239343);
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = PublisherConsumer.CollectWrapper(206256826 ^ 206243548);
            // Showing the form is what starts the first worker. Nothing runs until Load fires.
            this.Load += RevertInterpreter;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
