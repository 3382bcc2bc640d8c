/*
 * Runs the optimisation of one strategy set on a background worker and shows its progress. Load
 * starts the worker, which compiles the strategies, starts the jobs, then polls shared
 * ListenerListenerConsumer arrays, each filled by one job at its own index, and reports the
 * finished count and summed days to the labels and bar. On completion the merged results go into
 * m_AccountSerializer and the list window. Stop and close set m_Cancelled and
 * ListenerListenerConsumer._AuthenticationParser, so the polling loop waits for the running jobs
 * and ends, and the hand-back is skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Consumers;
using mentor.Pools;
using mentor.Resolver;
using mentor.Shared;
using mentor.Wrappers;

namespace mentor.Composer
{
    /// <summary>
    /// Run window of the optimisation kind. Every contract of every strategy of m_AccountSerializer
    /// is backtested by its own objOptimizeMulti, several at a time; their finished trades merge
    /// into ListenerListenerConsumer._ServerParser and go back to the list window when all are
    /// done.
    /// </summary>
    internal class MethodIssuerComp : Form
    {
        /// <summary>
        /// Shared form given out by LoginParam; only a form made by LoginParam clears it again on
        /// close.
        /// </summary>
        private static MethodIssuerComp m_Instance;
        internal ConfigurationMapperResolver m_AccountSerializer;

        /// <summary>
        /// Set by Stop or by closing during a run; the worker loop checks it on each pass, and
        /// WorkerCompleted then hands nothing back.
        /// </summary>
        private bool m_Cancelled = false;
        /// <summary>
        /// Written by the worker, read by the progress handler for the count label and the bar
        /// maximum.
        /// </summary>
        private int m_JobCount;

        private Label m_NameLabel;
        private Label m_CountLabel;
        private Label m_DayLabel;
        private FactoryPropertyWrapper m_ProgressBar;
        private Button m_StopButton;
        private BackgroundWorker m_Worker;

        internal MethodIssuerComp()
        {
            InitializeComponent();
            if (m_Instance == null)
            {
                m_Instance = this;
            }
        }

        internal static MethodIssuerComp LoginParam()
        {
            if (m_Instance == null)
            {
                m_Instance = new MethodIssuerComp();
                m_Instance.FormClosed += (sender, e) => m_Instance = null;
            }
            return m_Instance;
        }

        private void FormLoad(object sender, EventArgs e)
        {
            m_NameLabel.Text = m_AccountSerializer.iteratorPrototype;
            m_CountLabel.Text = "";
            m_DayLabel.Text = "";
            // The worker needs m_AccountSerializer, so it must be set before the form loads.
            m_Worker.RunWorkerAsync();
        }

        /// <summary>
        /// Compiles the strategies as AttributeInterpreterPool does and hands each contract
        /// its formula settings and the assembly, then runs one objOptimizeMulti per contract on
        /// at most ProcessorCount threads.
        /// </summary>
        private void RunOptimize(object sender, DoWorkEventArgs args)
        {
            ConfigurationMapperResolver res = m_AccountSerializer;
            List<UtilsPropertyWrapper> formulaInfos = AttributeInterpreterPool.CompileStrategies(res);
            if (formulaInfos == null)
            {
                // A failed compile still leaves empty result lists, so WorkerCompleted hands back
                // empty results rather than those of an earlier run.
                ListenerListenerConsumer._ServerParser = new List<struOptimizeFinish>();
                ListenerListenerConsumer.facadeParser = new List<PublisherPropertyWrapper>();
                return;
            }
            // One assembly built from all formulas is shared by every job.
            Assembly formulaAssembly = HelperMapperResolver.SelectAlgo(formulaInfos, res.iteratorPrototype);
            List<int[]> jobs = new List<int[]>();
            int formulaIndex = 0;
            for (int strategyIndex = 0; strategyIndex < res._EventPrototype.Count; strategyIndex++)
            {
                for (int specIndex = 0; specIndex < res._EventPrototype[strategyIndex]._SpecificationPrototype.Count; specIndex++)
                {
                    RulesManagerAdapter spec = res._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex];
                    spec._ThreadError = formulaInfos[formulaIndex];
                    spec.publisherError = formulaAssembly;
                    res._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex] = spec;
                    // formulaIndex advances once per contract, so the nth compiled formula goes to
                    // the nth contract in strategy-then-contract order.
                    formulaIndex++;
                    // A job is a strategy index and a contract index; its position in jobs is the
                    // slot it fills in the shared arrays.
                    jobs.Add(new int[] { strategyIndex, specIndex });
                }
            }
            m_JobCount = jobs.Count;
            // One slot per job for days done and the finished flag; each job writes its own slot
            // and the loop below sums them.
            ListenerListenerConsumer._BaseParser = new int[jobs.Count];
            ListenerListenerConsumer.connectionParser = new bool[jobs.Count];
            ListenerListenerConsumer._ServerParser = new List<struOptimizeFinish>();
            ListenerListenerConsumer._AuthenticationParser = false;
            ListenerListenerConsumer.m_StrategyParser.Reset();
            // testsParser is forced true for the run and restored in finally, also on cancel or
            // exception.
            bool testsParser = ListenerListenerConsumer.testsParser;
            ListenerListenerConsumer.testsParser = true;
            try
            {
                List<Thread> threads = new List<Thread>();
                int running = 0;
                int finished = 0;
                while (finished < jobs.Count)
                {
                    if (m_Cancelled)
                    {
                        // A cancelled objOptimizeMulti returns at its next trade day.
                        foreach (Thread thread in threads)
                        {
                            thread.Join();
                        }
                        return;
                    }
                    // threads.Count is the index of the next job to start. Example: ten jobs on
                    // four processors start jobs 0 to 3, then one more each time a job finishes.
                    while (threads.Count < jobs.Count && running < Environment.ProcessorCount)
                    {
                        int[] job = jobs[threads.Count];
                        // Locals made in each pass, so each thread's lambda captures its own job.
                        int jobIndex = threads.Count;
                        Thread thread = new Thread(() => new objOptimizeMulti().ExcludeIdentifier(res, job[0], job[1], jobIndex));
                        thread.IsBackground = true;
                        thread.Start();
                        threads.Add(thread);
                        running++;
                    }
                    // Wakes when a job sets the event or after 200 ms, and resets it so the next
                    // wait blocks again.
                    ListenerListenerConsumer.m_StrategyParser.WaitOne(200);
                    ListenerListenerConsumer.m_StrategyParser.Reset();
                    int done = 0;
                    int days = 0;
                    for (int i = 0; i < jobs.Count; i++)
                    {
                        if (ListenerListenerConsumer.connectionParser[i])
                        {
                            done++;
                        }
                        days += ListenerListenerConsumer._BaseParser[i];
                    }
                    // done counts every finished flag, so done minus finished is the number newly
                    // finished. Example: running 4, finished 2, done 3 gives running 3 and
                    // finished 3, which frees one slot.
                    running -= done - finished;
                    finished = done;
                    // The progress value is the finished count, not a percentage; the user state
                    // is the summed day count.
                    m_Worker.ReportProgress(finished, days);
                }
                ListenerListenerConsumer.facadeParser = ListenerListenerConsumer.ResetIdentifier();
            }
            finally
            {
                ListenerListenerConsumer.testsParser = testsParser;
            }
        }

        private void WorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            m_CountLabel.Text = e.ProgressPercentage.ToString() + "/" + m_JobCount.ToString();
            m_DayLabel.Text = ((int)e.UserState).ToString();
            // Maximum is kept at least 1 so that zero jobs still give a valid range, and Value is
            // clamped to it.
            m_ProgressBar.Maximum = Math.Max(1, m_JobCount);
            m_ProgressBar.Value = Math.Min(e.ProgressPercentage, m_ProgressBar.Maximum);
        }

        /// <summary>
        /// Same hand-back as AttributeInterpreterPool.WorkerCompleted.
        /// </summary>
        private void WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (m_Cancelled)
            {
                return;
            }
            m_AccountSerializer._SchemaPrototype = ListenerListenerConsumer._ServerParser;
            m_AccountSerializer._PolicyPrototype = ListenerListenerConsumer.facadeParser;
            m_AccountSerializer.m_TokenPrototype = 2;
            m_AccountSerializer.parameterPrototype = InterceptorPrototype.DisableAttribute(m_AccountSerializer);
            PageMapperResolver.StartSerializer().TestSerializer(m_AccountSerializer);
            for (int n = 0; n < InterceptorPrototype._CollectionPrototype.Count; n++)
            {
                if (InterceptorPrototype._CollectionPrototype[n]._DecoratorPrototype == 1)
                {
                    PageMapperResolver.StartSerializer()._RefDescriptor.RunWorkerAsync();
                    break;
                }
            }
            Close();
        }

        private void StopButtonClick(object sender, EventArgs e)
        {
            // The flags are set before Close, so FormClosingHandler and the jobs see a cancelled
            // run; unlike closing, Stop also writes _DecoratorPrototype 0 back to the list window.
            m_Cancelled = true;
            ListenerListenerConsumer._AuthenticationParser = true;
            m_AccountSerializer._DecoratorPrototype = 0;
            PageMapperResolver.StartSerializer().TestSerializer(m_AccountSerializer);
            Close();
        }

        private void FormClosingHandler(object sender, FormClosingEventArgs e)
        {
            // Closing during a run cancels the jobs like Stop, but leaves the list window
            // unchanged.
            if (m_Worker.IsBusy)
            {
                m_Cancelled = true;
                ListenerListenerConsumer._AuthenticationParser = true;
            }
        }

        /// <summary>
        /// ControlBox is off, so the title bar has no close button.
        /// </summary>
        private void InitializeComponent()
        {
            m_NameLabel = new Label();
            m_CountLabel = new Label();
            m_DayLabel = new Label();
            m_ProgressBar = new FactoryPropertyWrapper();
            m_StopButton = new Button();
            m_Worker = new BackgroundWorker();
            SuspendLayout();
            m_NameLabel.AutoSize = true;
            m_NameLabel.Location = new Point(12, 12);
            m_CountLabel.AutoSize = true;
            m_CountLabel.Location = new Point(12, 40);
            m_DayLabel.AutoSize = true;
            m_DayLabel.Location = new Point(200, 40);
            m_ProgressBar.BackColor = Color.FromArgb(64, 64, 64);
            m_ProgressBar.Location = new Point(12, 70);
            m_ProgressBar.Size = new Size(400, 32);
            m_StopButton.BackColor = Color.FromArgb(64, 64, 64);
            m_StopButton.FlatStyle = FlatStyle.Flat;
            m_StopButton.Location = new Point(300, 115);
            m_StopButton.Size = new Size(112, 28);
            m_StopButton.Click += StopButtonClick;
            m_Worker.WorkerReportsProgress = true;
            m_Worker.DoWork += RunOptimize;
            m_Worker.ProgressChanged += WorkerProgressChanged;
            m_Worker.RunWorkerCompleted += WorkerCompleted;
            BackColor = Color.Black;
            ForeColor = Color.Silver;
            ClientSize = new Size(424, 155);
            ControlBox = false;
            Controls.Add(m_NameLabel);
            Controls.Add(m_CountLabel);
            Controls.Add(m_DayLabel);
            Controls.Add(m_ProgressBar);
            Controls.Add(m_StopButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += FormClosingHandler;
            Load += FormLoad;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
