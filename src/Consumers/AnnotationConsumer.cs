/*
 * A fixed-size dialog that gathers the inputs for a run: a grouped, checkable product tree, a flat
 * list of extra products, a date window, a time of day and several mode switches. Every control is
 * read from and written back to the static settings object _WriterExpression, so choices persist
 * between openings. On Shown it rebuilds both lists and narrows the date pickers to the loaded
 * products' trade dates, and the change handlers keep the settings in step with the controls.
 * Publishing validates the settings, assembles an IssuerTask whose products are deduplicated by
 * key, picks a run date from the dates ListError returns and hands the task to a background worker
 * on the client. Reading starts another worker and closes the form.
 */
using mentor.Composer;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Serialization;
using mentor.Strategies;
using mentor.Visitors;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mentor.Consumers
{
    /// <summary>
    /// In all four ListenerAttribute arrays, entries are matched by _InterpreterAttribute, the key
    /// passed to mdlRunFormula2.getProductIndex, and the tree groups them by m_VisitorAttribute.
    /// </summary>
    internal class AnnotationConsumer : Form
    {
        /// <summary>
        /// The first form constructed claims the shared instance, InterruptTag creates one on
        /// demand, and the closing handler clears it so the next call builds a fresh form.
        /// </summary>
        static AnnotationConsumer s_instance;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A checkable tree with one top-level node per m_VisitorAttribute group and one child per
        /// comparatorWrapper entry; its checked children become _FieldWrapper.
        /// </summary>
        internal mentor.Serialization.StubIssuerDeSerializer productExpression;
        internal System.Windows.Forms.Label m_ProducerExpression;
        internal System.Windows.Forms.Panel _CustomerExpression;
        internal System.Windows.Forms.Label _ExporterExpression;
        internal System.Windows.Forms.Panel m_CollectionExpression;
        internal System.Windows.Forms.RadioButton _InvocationExpression;
        internal System.Windows.Forms.RadioButton m_DispatcherExpression;
        internal System.Windows.Forms.Label _ReaderExpression;
        internal System.Windows.Forms.Button m_InstanceExpression;
        internal System.Windows.Forms.Panel _MethodExpression;
        internal System.Windows.Forms.Label m_AdvisorExpression;
        internal System.Windows.Forms.Button _AccountExpression;
        internal System.Windows.Forms.Button _ModelExpression;
        internal System.Windows.Forms.Button _ServiceExpression;
        private System.Windows.Forms.DateTimePicker endDatePicker;
        internal System.Windows.Forms.Label attrExpression;
        internal System.Windows.Forms.Label m_ProcessExpression;
        private System.Windows.Forms.DateTimePicker beginDatePicker;
        internal System.Windows.Forms.Label m_MessageExpression;
        internal System.Windows.Forms.Panel importerExpression;
        /// <summary>
        /// No handler is attached. Publish reads it directly to choose between a random run date
        /// and the clamped stored listenerTask, and OnFormShown restores it.
        /// </summary>
        private System.Windows.Forms.RadioButton randomDateRadio;
        private System.Windows.Forms.RadioButton fixedDateRadio;
        internal System.Windows.Forms.Button m_HelperExpression;
        internal System.Windows.Forms.Panel configurationExpression;
        internal System.Windows.Forms.Label registryExpression;
        private System.Windows.Forms.CheckBox defaultTimeCheckBox;
        private System.Windows.Forms.DateTimePicker timePicker;
        private System.Windows.Forms.ContextMenuStrip productMenu;
        private System.Windows.Forms.ToolStripMenuItem findMenuItem;
        internal System.Windows.Forms.Label m_FieldExpression;
        /// <summary>
        /// A flat, unchecked list of the m_ProxyWrapper entries, rebuilt by IncludeTag.
        /// </summary>
        internal System.Windows.Forms.TreeView getterExpression;
        internal System.Windows.Forms.Button _QueueExpression;
        private System.Windows.Forms.CheckBox poolCheckBox;
        internal System.Windows.Forms.RadioButton _SingletonExpression;
        internal System.Windows.Forms.RadioButton _AnnotationExpression;
        internal System.Windows.Forms.Label _ProcExpression;
        internal System.Windows.Forms.Label m_ResolverTag;
        internal System.Windows.Forms.Label m_ListenerTag;
        /// <summary>
        /// Pick count for random selection, with a minimum of 1; it is mirrored into _ResolverTask
        /// and enabled only while _AnnotationExpression is checked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown randomCountUpDown;
        internal System.Windows.Forms.Label _InterpreterTag;

        #region Ctor

        internal AnnotationConsumer()
        {
            InitializeComponent();
            // Only the first instance becomes the shared one; instances built later leave
            // s_instance alone unless ValidateTag replaces it.
            if (s_instance == null) s_instance = this;
        }

        /// <summary>
        /// Returns the shared form, creating it when none exists. Only a form made here gets the
        /// FormClosed hook that resets s_instance.
        /// </summary>
        static internal AnnotationConsumer InterruptTag()
        {
            if (s_instance == null)
            {
                s_instance = new AnnotationConsumer();
                s_instance.FormClosed += OnInstanceClosed;
            }
            return s_instance;
        }

        /// <summary>
        /// Replaces the shared instance outright; passing null makes the next InterruptTag call
        /// build a new form.
        /// </summary>
        internal static void ValidateTag(AnnotationConsumer spec) { s_instance = spec; }

        private static void OnInstanceClosed(Object sender, FormClosedEventArgs e) { s_instance = null; }

        #endregion

        #region Form Event

        /// <summary>
        /// Settings object read and written by almost every handler and kept between openings. Its
        /// lists start empty, as the handlers reset them, and the pick count at the count box's
        /// minimum of 1.
        /// </summary>
        internal static MappingListenerConsumer _WriterExpression = new MappingListenerConsumer { m_ProxyWrapper = new ListenerAttribute[0], comparatorWrapper = new ListenerAttribute[0], _FieldWrapper = new ListenerAttribute[0], _GetterWrapper = new ListenerAttribute[0], _ResolverTask = 1 };

        /// <summary>
        /// Runs before Shown and restores the time settings. The picker shows today's date plus the
        /// stored time of day, and the default-time box follows m_VisitorTask; its change handler
        /// toggles the picker when the value differs.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // TopMost is raised only when _AttributeCode is false and _AdvisorTask is true.
            if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask) TopMost = true;
            AdapterContainer._ConfigCode = 1;
            configurationExpression.Enabled = true;
            // Clears any wait cursor left on the client form, such as the one OnReadClick sets.
            ManagerDatabase.GetClient().Cursor = Cursors.Default;
            Cursor = Cursors.Default;
            timePicker.Value = DateTime.Now.Date.Add(_WriterExpression.interpreterTask);
            defaultTimeCheckBox.Checked = _WriterExpression.m_VisitorTask;
        }

        /// <summary>
        /// Rebuilds the product tree from comparatorWrapper. A child is checked when its
        /// (m_VisitorAttribute, _InterpreterAttribute) pair also appears in _FieldWrapper. Checks
        /// set here arrive with TreeViewAction.Unknown, so the AfterCheck handler ignores them and
        /// leaves _FieldWrapper as it is.
        /// </summary>
        internal void CustomizeTag()
        {
            productExpression.Nodes.Clear();
            string n, i;

            for (int x = 0; x < _WriterExpression.comparatorWrapper.Length; x++)
            {
                n = _WriterExpression.comparatorWrapper[x].m_VisitorAttribute;
                i = _WriterExpression.comparatorWrapper[x]._InterpreterAttribute;
                int pcount = productExpression.Nodes.Count;
                int q = 0;
                // Searches the group nodes by Name in order. When no match is found, q ends equal
                // to pcount, and because Nodes.Add appends, Nodes[q] on the next line is the node
                // just added. For example, with 2 groups and a new name, q is 2 and the new group
                // lands at index 2.
                for (; q < pcount; q++) if (productExpression.Nodes[q].Name == n) break;
                if (!(q < pcount)) productExpression.Nodes.Add(n, n + PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169755988) + ServerMappingMapper.NewError(n));

                // Children are added without a lookup, so each entry adds a child even when the
                // same key already sits under the group.
                var child = productExpression.Nodes[q].Nodes.Add(i, i + PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671065635) + ServerMappingMapper.SetupError(i));
                // Checked is set directly rather than through SetNodeChecked, so a group's own
                // check state and colour are not recomputed here.
                for (int q1 = 0; q1 < _WriterExpression._FieldWrapper.Length; q1++) if (_WriterExpression._FieldWrapper[q1].m_VisitorAttribute == n && _WriterExpression._FieldWrapper[q1]._InterpreterAttribute == i) child.Checked = true;
            }
            productExpression.ExpandAll();
        }

        /// <summary>
        /// Fills both lists, bounds the date pickers by the products' trade dates, then restores
        /// the mode controls from _WriterExpression. Setting control values fires their change
        /// handlers, which write the same values back.
        /// </summary>
        private void OnFormShown(object sender, EventArgs e)
        {
            IncludeTag();
            CustomizeTag();

            // The bounds start inverted, with the minimum at SYEndDate and the maximum at
            // SYBeginDate, so the first product with trade dates replaces them. Each product's
            // first trade date is taken as its earliest and its last as its latest.
            DateTime mindate = mdlRunFormula2.SYEndDate, maxdate = mdlRunFormula2.SYBeginDate;
            for (int x = 0; x < mdlRunFormula2.Product.Count; x++)
            {
                if (mdlRunFormula2.Product[x].ProductTradeDate.Count() > 0)
                {
                    mindate = mindate < mdlRunFormula2.Product[x].ProductTradeDate[0].TradeDate ? mindate : mdlRunFormula2.Product[x].ProductTradeDate[0].TradeDate;
                    maxdate = maxdate > mdlRunFormula2.Product[x].ProductTradeDate[mdlRunFormula2.Product[x].ProductTradeDate.Count() - 1].TradeDate ? maxdate : mdlRunFormula2.Product[x].ProductTradeDate[mdlRunFormula2.Product[x].ProductTradeDate.Count() - 1].TradeDate;
                }
            }

            // Unless classError is at least 100 or _ProducerContainer is set, the window is cut to
            // its last 60 days. For example, a span of 200 days keeps only the final 60.
            if (ObserverError.classError < 100 && !AdapterContainer._ProducerContainer) if (mindate < maxdate.AddDays(-60)) mindate = maxdate.AddDays(-60);

            // The stored begin and end dates are clamped into the window before being shown, so
            // the narrowed MinDate and MaxDate set below still contain them.
            if (_WriterExpression.queueWrapper < mindate) _WriterExpression.queueWrapper = mindate;
            if (_WriterExpression.queueWrapper > maxdate) _WriterExpression.queueWrapper = maxdate;
            if (_WriterExpression.m_PoolWrapper < mindate) _WriterExpression.m_PoolWrapper = mindate;
            if (_WriterExpression.m_PoolWrapper > maxdate) _WriterExpression.m_PoolWrapper = maxdate;
            beginDatePicker.Value = _WriterExpression.queueWrapper;
            endDatePicker.Value = _WriterExpression.m_PoolWrapper;
            beginDatePicker.MinDate = mindate;
            beginDatePicker.MaxDate = maxdate;
            endDatePicker.MinDate = mindate;
            endDatePicker.MaxDate = maxdate;

            // Writer modes 3 and 4 force the interval option and lock its panel, so
            // m_SingletonWrapper becomes 1 through the radio handler.
            if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4)
            {
                _InvocationExpression.Checked = true;
                m_CollectionExpression.Enabled = false;
            }
            else
            {
                // An m_SingletonWrapper of 0 selects the continuous option; any other value
                // selects the interval option.
                if (_WriterExpression.m_SingletonWrapper == 0) m_DispatcherExpression.Checked = true;
                else _InvocationExpression.Checked = true;
            }

            // Setting a NumericUpDown below its minimum of 1 throws, so _ResolverTask must be at
            // least 1 here.
            randomCountUpDown.Value = _WriterExpression._ResolverTask;
            if (_WriterExpression.annotationWrapper)
            {
                _AnnotationExpression.Checked = true;
                randomCountUpDown.Enabled = true;
            }
            else
            {
                _SingletonExpression.Checked = true;
                randomCountUpDown.Enabled = false;
            }

            if (_WriterExpression._ProcWrapper) poolCheckBox.Checked = true;
            else poolCheckBox.Checked = false;

            // A listenerTask equal to SYBeginDate selects randomDateRadio; any other stored date
            // selects fixedDateRadio.
            if (_WriterExpression.listenerTask == mdlRunFormula2.SYBeginDate) randomDateRadio.Checked = true;
            else fixedDateRadio.Checked = true;
        }

        /// <summary>
        /// Starts the client's identifierComposer worker with argument 0 and closes at once;
        /// RunWorkerAsync returns immediately, so the worker carries on after this form is gone.
        /// </summary>
        private void OnReadClick(object sender, EventArgs e)
        {
            ManagerDatabase.GetClient().Cursor = Cursors.WaitCursor;
            ManagerDatabase.GetClient().identifierComposer.RunWorkerAsync(0);
            Close();
        }

        /// <summary>
        /// Validates, builds an IssuerTask and starts the client's _AttributeComposer worker with
        /// it. Each check shows a message and returns before anything changes. The checks are: no
        /// products in comparatorWrapper, no checked tree product while annotationWrapper is off, a
        /// blank date picker, or a begin date after the end date.
        /// </summary>
        private void OnPublishClick(object sender, EventArgs e)
        {
            if (_WriterExpression.comparatorWrapper.Length == 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-28374064 ^ -28426150));
                return;
            }

            if (!_WriterExpression.annotationWrapper && _WriterExpression._FieldWrapper.Length == 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147751251));
                return;
            }

            if (beginDatePicker.Text == "" || endDatePicker.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595901892));
                return;
            }

            if (_WriterExpression.queueWrapper > _WriterExpression.m_PoolWrapper)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-267676675 ^ -267706579));
                return;
            }

            IssuerTask operation;
            operation = new IssuerTask();

            // The m_ProxyWrapper entries always go in first, flagged false, so every later
            // addition skips any key they already hold.
            int ws_cnt = _WriterExpression.m_ProxyWrapper.Length;
            operation.contextTask = new ListenerAttribute[ws_cnt];

            for (int i = 0; i < ws_cnt; i++)
            {
                operation.contextTask[i].m_VisitorAttribute = _WriterExpression.m_ProxyWrapper[i].m_VisitorAttribute;
                operation.contextTask[i]._InterpreterAttribute = _WriterExpression.m_ProxyWrapper[i]._InterpreterAttribute;
                operation.contextTask[i].issuerAttribute = _WriterExpression.m_ProxyWrapper[i].issuerAttribute;
                operation.contextTask[i]._ContextAttribute = false;
            }

            // With annotationWrapper on, products are drawn at random when randomDateRadio is
            // checked; otherwise they are taken from _GetterWrapper, the list saved by the
            // previous publish. Both paths flag their additions true. With annotationWrapper off,
            // the tree's checked _FieldWrapper entries are added and flagged false.
            if (_WriterExpression.annotationWrapper)
            {
                if (randomDateRadio.Checked)
                {
                    // The pick count is capped at the number of distinct product names not already
                    // present. For example, 5 such names with a count of 8 gives d = 5.
                    int d = (int)randomCountUpDown.Value;
                    d = Math.Min(d, _WriterExpression.comparatorWrapper.Select(p => p._InterpreterAttribute).Distinct().Count(s => !operation.contextTask.Any(t => t._InterpreterAttribute == s)));
                    int q = 0;
                    // The cap on d is what lets this loop end. Each pass draws an index uniformly
                    // into comparatorWrapper, and only keys not yet present are counted, so
                    // repeats simply draw again.
                    do
                    {
                        // NextDouble returns a value below 1, so the index stays between 0 and
                        // Length - 1.
                        int i = (int)(AdapterContainer._ConsumerCode.NextDouble() * _WriterExpression.comparatorWrapper.Length);
                        string n = _WriterExpression.comparatorWrapper[i]._InterpreterAttribute;
                        int q1 = 0;
                        for (; q1 < operation.contextTask.Length; q1++) if (operation.contextTask[q1]._InterpreterAttribute == n) break;
                        if (!(q1 < operation.contextTask.Length))
                        {
                            int c = operation.contextTask.Length;
                            // The array grows by one for each addition, and the new slot is filled
                            // field by field.
                            Array.Resize(ref operation.contextTask, c + 1);
                            operation.contextTask[c].m_VisitorAttribute = _WriterExpression.comparatorWrapper[i].m_VisitorAttribute;
                            operation.contextTask[c]._InterpreterAttribute = _WriterExpression.comparatorWrapper[i]._InterpreterAttribute;
                            operation.contextTask[c].issuerAttribute = _WriterExpression.comparatorWrapper[i].issuerAttribute;
                            operation.contextTask[c]._ContextAttribute = true;
                            q++;
                        }
                        if (!(q < d)) break;
                    } while (true);
                }
                else
                {
                    for (int i = 0; i < _WriterExpression._GetterWrapper.Length; i++)
                    {
                        int q1 = 0;
                        for (; q1 < operation.contextTask.Length; q1++) if (operation.contextTask[q1]._InterpreterAttribute == _WriterExpression._GetterWrapper[i]._InterpreterAttribute) break;
                        if (!(q1 < operation.contextTask.Length))
                        {
                            int c = operation.contextTask.Length;
                            Array.Resize(ref operation.contextTask, c + 1);
                            operation.contextTask[c].m_VisitorAttribute = _WriterExpression._GetterWrapper[i].m_VisitorAttribute;
                            operation.contextTask[c]._InterpreterAttribute = _WriterExpression._GetterWrapper[i]._InterpreterAttribute;
                            operation.contextTask[c].issuerAttribute = _WriterExpression._GetterWrapper[i].issuerAttribute;
                            operation.contextTask[c]._ContextAttribute = true;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < _WriterExpression._FieldWrapper.Length; i++)
                {
                    int q1 = 0;
                    for (; q1 < operation.contextTask.Length; q1++) if (operation.contextTask[q1]._InterpreterAttribute == _WriterExpression._FieldWrapper[i]._InterpreterAttribute) break;
                    if (!(q1 < operation.contextTask.Length))
                    {
                        int c = operation.contextTask.Length;
                        Array.Resize(ref operation.contextTask, c + 1);
                        operation.contextTask[c].m_VisitorAttribute = _WriterExpression._FieldWrapper[i].m_VisitorAttribute;
                        operation.contextTask[c]._InterpreterAttribute = _WriterExpression._FieldWrapper[i]._InterpreterAttribute;
                        operation.contextTask[c].issuerAttribute = _WriterExpression._FieldWrapper[i].issuerAttribute;
                        operation.contextTask[c]._ContextAttribute = false;
                    }
                }
            }

            // ilist keeps only the entries flagged true, that is, the drawn or reused ones. When
            // it is empty, every entry is passed to ListError instead.
            var ilist = new ListenerAttribute[0];
            for (int i = 0; i < operation.contextTask.Length; i++)
            {
                if (operation.contextTask[i]._ContextAttribute)
                {
                    int c = ilist.Length;
                    Array.Resize(ref ilist, c + 1);
                    ilist[c].m_VisitorAttribute = operation.contextTask[i].m_VisitorAttribute;
                    ilist[c]._InterpreterAttribute = operation.contextTask[i]._InterpreterAttribute;
                    ilist[c].issuerAttribute = operation.contextTask[i].issuerAttribute;
                    ilist[c]._ContextAttribute = operation.contextTask[i]._ContextAttribute;
                }
            }

            DateTime[] dl;
            // ListError supplies the candidate run dates; the two searches below treat dl as
            // ascending.
            if (ilist.Length != 0) dl = ServerMappingMapper.ListError(ilist);
            else dl = ServerMappingMapper.ListError(operation.contextTask);

            int st = 0;
            // st is the first date on or after the begin date; when there is none, a message is
            // shown and nothing runs.
            for (; st < dl.Length; st++) if (_WriterExpression.queueWrapper <= dl[st]) break;
            if (!(st < dl.Length)) MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637095982));
            else
            {
                int lt = dl.Length - 1;
                // lt is the last date on or before the end date, found by searching from the back.
                // For example, with dl holding days 1, 4, 9 and 12 and a window of days 3 to 10,
                // st is 1 and lt is 2.
                for (; lt >= 0; lt--) if (dl[lt] <= _WriterExpression.m_PoolWrapper) break;
                if (lt < 0) MessageBox.Show(PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48925425));
                else
                {
                    // From here the run is committed. The panel is disabled, and a clone of the
                    // final product array is saved to _GetterWrapper so a later publish on the
                    // non-random path reuses it.
                    configurationExpression.Enabled = false;
                    Cursor = Cursors.WaitCursor;
                    ManagerDatabase.prototypeRepository = false;
                    _WriterExpression._GetterWrapper = (ListenerAttribute[])operation.contextTask.Clone();
                    DateTime dt;
                    if (randomDateRadio.Checked)
                    {
                        // Draws an index uniformly from st to lt inclusive. With st 1, lt 2 and
                        // NextDouble 0.7, floor(2 × 0.7) is 1, so ri is 2.
                        int ri = (int)(st + Math.Floor((lt - st + 1) * AdapterContainer._ConsumerCode.NextDouble()));
                        dt = dl[ri];
                        // Adds either a time parsed from a stored string or the picker's time of
                        // day to the drawn date.
                        if (defaultTimeCheckBox.Checked) dt = dt.Add(TimeSpan.Parse(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327163740)));
                        else dt = dt.Add(timePicker.Value.TimeOfDay);
                    }
                    else
                    {
                        // Reuses the stored listenerTask, clamped between the first and last dates
                        // of the window.
                        dt = _WriterExpression.listenerTask;
                        if (dt < dl[st]) dt = dl[st];
                        if (dt > dl[lt]) dt = dl[lt];
                    }

                    operation.managerTask = dt;
                    // Storing the date lets a later fixed-date publish reuse it. On the next
                    // Shown, any value other than SYBeginDate selects fixedDateRadio.
                    _WriterExpression.listenerTask = operation.managerTask;
                    if (_WriterExpression._ProcWrapper) AdapterContainer.m_StructCode = true;
                    else AdapterContainer.m_StructCode = false;
                    // Passes the continuous (0) or interval (1) choice on to the worker through
                    // the task.
                    operation.m_BridgeTask = _WriterExpression.m_SingletonWrapper;
                    AdapterContainer.m_ValCode = 1;
                    ManagerDatabase.GetClient()._AttributeComposer.RunWorkerAsync(operation);
                }
            }
        }

        private void OnCancelClick(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Applies the selected node's current check state to its subtree and its parent's
        /// colouring, then rebuilds _FieldWrapper the same way OnProductAfterCheck does. Changes
        /// made by code arrive with TreeViewAction.Unknown and are skipped, so SetNodeChecked's own
        /// updates do not re-enter this handler.
        /// </summary>
        private void OnProductAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                SetNodeChecked(e.Node, e.Node.Checked);

                // Rebuilds _FieldWrapper from scratch in tree order. Each entry's issuerAttribute
                // is the ClassType of the product that getProductIndex finds for the child's key.
                _WriterExpression._FieldWrapper = new ListenerAttribute[0];
                string n, i;
                int countcm = productExpression.Nodes.Count;
                for (int j = 0; j < countcm; j++)
                {
                    n = productExpression.Nodes[j].Name;
                    int countch = productExpression.Nodes[j].Nodes.Count;
                    for (int l = 0; l < countch; l++)
                    {
                        i = productExpression.Nodes[j].Nodes[l].Name;
                        if (productExpression.Nodes[j].Nodes[l].Checked)
                        {
                            int r = _WriterExpression._FieldWrapper.Length;
                            Array.Resize(ref _WriterExpression._FieldWrapper, r + 1);
                            _WriterExpression._FieldWrapper[r].m_VisitorAttribute = n;
                            _WriterExpression._FieldWrapper[r]._InterpreterAttribute = i;
                            _WriterExpression._FieldWrapper[r].issuerAttribute = mdlRunFormula2.Product[mdlRunFormula2.getProductIndex(_WriterExpression._FieldWrapper[r]._InterpreterAttribute)].ClassType;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the node and all its descendants to one state; for a leaf, it then recomputes the
        /// parent. If every child is checked, the parent is checked and black; if none is, it is
        /// unchecked and black. A partial set leaves the parent's check as it is and greys it, so 2
        /// of 3 children checked shows the group in DimGray.
        /// </summary>
        private void SetNodeChecked(TreeNode node, bool isChecked)
        {
            node.Checked = isChecked;
            if (node.Nodes.Count != 0)
            {
                for (int i = 0; i < node.Nodes.Count; i++) SetNodeChecked(node.Nodes[i], isChecked);
            }
            else
            {
                // CustomizeTag gives each group a child as soon as the group is added, so in that
                // tree every leaf here has a parent.
                int sublength = node.Parent.Nodes.Count;
                int ai = 0;
                for (int q1 = 0; q1 < sublength; q1++) if (node.Parent.Nodes[q1].Checked) ai++;
                if (!(ai < sublength))
                {
                    node.Parent.Checked = true;
                    node.Parent.ForeColor = Color.Black;
                }
                else
                {
                    if (ai == 0)
                    {
                        node.Parent.Checked = false;
                        node.Parent.ForeColor = Color.Black;
                    }
                    else node.Parent.ForeColor = Color.DimGray;
                }
            }
        }

        /// <summary>
        /// A blank picker text is ignored; otherwise the value becomes the window's begin date.
        /// </summary>
        private void OnBeginDateChanged(object sender, EventArgs e) { if (beginDatePicker.Text != "") _WriterExpression.queueWrapper = beginDatePicker.Value; }

        private void OnEndDateChanged(object sender, EventArgs e) { if (endDatePicker.Text != "") _WriterExpression.m_PoolWrapper = endDatePicker.Value; }

        /// <summary>
        /// Both radio handlers compute the same value from m_DispatcherExpression, so whichever one
        /// fires leaves m_SingletonWrapper consistent.
        /// </summary>
        private void OnContinuousCheckedChanged(object sender, EventArgs e) { _WriterExpression.m_SingletonWrapper = m_DispatcherExpression.Checked ? (byte)0 : (byte)1; }

        private void OnIntervalCheckedChanged(object sender, EventArgs e) { _WriterExpression.m_SingletonWrapper = m_DispatcherExpression.Checked ? (byte)0 : (byte)1; }

        /// <summary>
        /// Passes the product list to MapperBridgeVisitor through its static field, shows that
        /// dialog modally, reads the list back and rebuilds the tree.
        /// </summary>
        private void OnAddProductsClick(object sender, EventArgs e)
        {
            MapperBridgeVisitor.m_CreatorExpression = _WriterExpression.comparatorWrapper;
            MapperBridgeVisitor.CollectExpression().ShowDialog();
            _WriterExpression.comparatorWrapper = MapperBridgeVisitor.m_CreatorExpression;
            CustomizeTag();
        }

        /// <summary>
        /// Selects the clicked node first, so a right-click for the context menu acts on the node
        /// under the pointer; selecting raises AfterSelect.
        /// </summary>
        private void OnProductNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) { if (!e.Node.IsSelected) productExpression.SelectedNode = e.Node; }

        /// <summary>
        /// Runs the same subtree update and _FieldWrapper rebuild as OnProductAfterSelect when the
        /// user ticks or clears a box.
        /// </summary>
        private void OnProductAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                SetNodeChecked(e.Node, e.Node.Checked);

                _WriterExpression._FieldWrapper = new ListenerAttribute[0];
                string n, i;
                int countcm = productExpression.Nodes.Count;
                for (int j = 0; j < countcm; j++)
                {
                    n = productExpression.Nodes[j].Name;
                    int countch = productExpression.Nodes[j].Nodes.Count;
                    for (int l = 0; l < countch; l++)
                    {
                        i = productExpression.Nodes[j].Nodes[l].Name;
                        if (productExpression.Nodes[j].Nodes[l].Checked)
                        {
                            int r = _WriterExpression._FieldWrapper.Length;
                            Array.Resize(ref _WriterExpression._FieldWrapper, r + 1);
                            _WriterExpression._FieldWrapper[r].m_VisitorAttribute = n;
                            _WriterExpression._FieldWrapper[r]._InterpreterAttribute = i;
                            _WriterExpression._FieldWrapper[r].issuerAttribute = mdlRunFormula2.Product[mdlRunFormula2.getProductIndex(_WriterExpression._FieldWrapper[r]._InterpreterAttribute)].ClassType;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After an OK/Cancel confirmation, lists the products flagged true in the saved
        /// _GetterWrapper by ID and name, followed by listenerTask as formatted by
        /// AdapterContainer.SearchCode. Only a message is shown when the list is empty.
        /// </summary>
        private void OnShowSelectionClick(object sender, EventArgs e)
        {
            if (!(_WriterExpression._GetterWrapper.Count() > 0)) MessageBox.Show(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360615779));
            else
            {
                if (MessageBox.Show(PublisherConsumer.CollectWrapper(680025811 ^ 680071925), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                int ji;
                var m = PublisherConsumer.CollectWrapper(-1655371632 ^ -1655421734);
                for (int lr = 0; lr < _WriterExpression._GetterWrapper.Count(); lr++)
                    if (_WriterExpression._GetterWrapper[lr]._ContextAttribute)
                    {
                        ji = mdlRunFormula2.getProductIndex(_WriterExpression._GetterWrapper[lr]._InterpreterAttribute);
                        m += mdlRunFormula2.Product[ji].ProductID + PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487911337) + mdlRunFormula2.Product[ji].ProductName + PublisherConsumer.CollectWrapper(206256826 ^ 206206672);
                    }
                m += PublisherConsumer.CollectWrapper(293226007 ^ 293276259) + AdapterContainer.SearchCode(_WriterExpression.listenerTask);
                MessageBox.Show(m, PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777835022));
            }
        }

        /// <summary>
        /// The picker is disabled while the default time is in use, and the choice is kept in
        /// m_VisitorTask for OnFormLoad to restore.
        /// </summary>
        private void OnUseDefaultTimeCheckedChanged(object sender, EventArgs e)
        {
            if (defaultTimeCheckBox.Checked) timePicker.Enabled = false;
            else timePicker.Enabled = true;
            _WriterExpression.m_VisitorTask = defaultTimeCheckBox.Checked;
        }

        private void OnTimeChanged(object sender, EventArgs e) { _WriterExpression.interpreterTask = timePicker.Value.TimeOfDay; }

        /// <summary>
        /// Points the search dialog at the shared form's product tree and shows it modally, owned
        /// by this form.
        /// </summary>
        private void OnFindClick(object sender, EventArgs e)
        {
            ServerInterpreter.AssetIssuer().requestInterpreter = InterruptTag().productExpression;
            ServerInterpreter.AssetIssuer().ShowDialog(this);
        }

        /// <summary>
        /// Each radio handler acts only for the button that became checked, since CheckedChanged
        /// also fires on the one being cleared.
        /// </summary>
        private void OnRandomCheckedChanged(object sender, EventArgs e) { if (_AnnotationExpression.Checked) { _WriterExpression.annotationWrapper = true; randomCountUpDown.Enabled = true; } }

        private void OnSignalsCheckedChanged(object sender, EventArgs e) { if (_SingletonExpression.Checked) { _WriterExpression.annotationWrapper = false; randomCountUpDown.Enabled = false; } }

        /// <summary>
        /// A blank text box leaves _ResolverTask unchanged.
        /// </summary>
        private void OnRandomCountChanged(object sender, EventArgs e) { if (randomCountUpDown.Text != "") _WriterExpression._ResolverTask = (int)randomCountUpDown.Value; }

        /// <summary>
        /// Makes the same round trip through MapperBridgeVisitor as OnAddProductsClick, for
        /// m_ProxyWrapper, then rebuilds the flat list.
        /// </summary>
        private void OnDependsClick(object sender, EventArgs e)
        {
            MapperBridgeVisitor.m_CreatorExpression = _WriterExpression.m_ProxyWrapper;
            MapperBridgeVisitor.CollectExpression().ShowDialog();
            _WriterExpression.m_ProxyWrapper = MapperBridgeVisitor.m_CreatorExpression;
            IncludeTag();
        }

        /// <summary>
        /// Lists each m_ProxyWrapper entry under its key, with the text extended by what SetupError
        /// returns for that key. Unlike the product tree, this list has no checkboxes and no
        /// grouping.
        /// </summary>
        internal void IncludeTag()
        {
            getterExpression.Nodes.Clear();
            string i;
            for (int q = 0; q < _WriterExpression.m_ProxyWrapper.Length; q++)
            {
                i = _WriterExpression.m_ProxyWrapper[q]._InterpreterAttribute;
                getterExpression.Nodes.Add(i, i + PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842640050) + ServerMappingMapper.SetupError(i));
            }
            getterExpression.ExpandAll();
        }

        private void OnPoolCheckedChanged(object sender, EventArgs e) { _WriterExpression._ProcWrapper = poolCheckBox.Checked; }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns productMenu, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both trees share productMenu, whose find item also answers Ctrl+F. The publish button is
        /// the AcceptButton and _ModelExpression the CancelButton. The date pickers start with a
        /// wide range that OnFormShown narrows, and the two date radios have no handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnnotationConsumer));
            productExpression = new mentor.Serialization.StubIssuerDeSerializer();
            productMenu = new System.Windows.Forms.ContextMenuStrip(components);
            findMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            m_ProducerExpression = new System.Windows.Forms.Label();
            _CustomerExpression = new System.Windows.Forms.Panel();
            defaultTimeCheckBox = new System.Windows.Forms.CheckBox();
            timePicker = new System.Windows.Forms.DateTimePicker();
            endDatePicker = new System.Windows.Forms.DateTimePicker();
            attrExpression = new System.Windows.Forms.Label();
            _ExporterExpression = new System.Windows.Forms.Label();
            registryExpression = new System.Windows.Forms.Label();
            m_ProcessExpression = new System.Windows.Forms.Label();
            beginDatePicker = new System.Windows.Forms.DateTimePicker();
            m_CollectionExpression = new System.Windows.Forms.Panel();
            _InvocationExpression = new System.Windows.Forms.RadioButton();
            m_DispatcherExpression = new System.Windows.Forms.RadioButton();
            _ReaderExpression = new System.Windows.Forms.Label();
            m_InstanceExpression = new System.Windows.Forms.Button();
            _MethodExpression = new System.Windows.Forms.Panel();
            m_ListenerTag = new System.Windows.Forms.Label();
            randomCountUpDown = new System.Windows.Forms.NumericUpDown();
            m_ResolverTag = new System.Windows.Forms.Label();
            _ProcExpression = new System.Windows.Forms.Label();
            _SingletonExpression = new System.Windows.Forms.RadioButton();
            poolCheckBox = new System.Windows.Forms.CheckBox();
            _AnnotationExpression = new System.Windows.Forms.RadioButton();
            m_AdvisorExpression = new System.Windows.Forms.Label();
            _AccountExpression = new System.Windows.Forms.Button();
            _ModelExpression = new System.Windows.Forms.Button();
            _ServiceExpression = new System.Windows.Forms.Button();
            m_MessageExpression = new System.Windows.Forms.Label();
            importerExpression = new System.Windows.Forms.Panel();
            randomDateRadio = new System.Windows.Forms.RadioButton();
            fixedDateRadio = new System.Windows.Forms.RadioButton();
            m_HelperExpression = new System.Windows.Forms.Button();
            configurationExpression = new System.Windows.Forms.Panel();
            _InterpreterTag = new System.Windows.Forms.Label();
            _QueueExpression = new System.Windows.Forms.Button();
            m_FieldExpression = new System.Windows.Forms.Label();
            getterExpression = new System.Windows.Forms.TreeView();
            productMenu.SuspendLayout();
            _CustomerExpression.SuspendLayout();
            m_CollectionExpression.SuspendLayout();
            _MethodExpression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)randomCountUpDown).BeginInit();
            importerExpression.SuspendLayout();
            configurationExpression.SuspendLayout();
            SuspendLayout();
            // 
            // productExpression
            // 
            productExpression.CheckBoxes = true;
            productExpression.ContextMenuStrip = productMenu;
            productExpression.HideSelection = false;
            productExpression.Indent = 16;
            productExpression.ItemHeight = 19;
            productExpression.Location = new System.Drawing.Point(12, 213);
            productExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159181602);
            productExpression.Size = new System.Drawing.Size(456, 360);
            productExpression.TabIndex = 72;
            productExpression.AfterCheck += OnProductAfterCheck;
            productExpression.AfterSelect += OnProductAfterSelect;
            productExpression.NodeMouseClick += OnProductNodeMouseClick;
            // 
            // productMenu
            // 
            productMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { findMenuItem });
            productMenu.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068309459);
            productMenu.Size = new System.Drawing.Size(158, 26);
            // 
            // findMenuItem
            // 
            findMenuItem.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992319481);
            findMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control;
            findMenuItem.Size = new System.Drawing.Size(157, 22);
            findMenuItem.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439771453);
            findMenuItem.Click += OnFindClick;
            // 
            // m_ProducerExpression
            // 
            m_ProducerExpression.AutoSize = true;
            m_ProducerExpression.Location = new System.Drawing.Point(12, 198);
            m_ProducerExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552945386);
            m_ProducerExpression.Size = new System.Drawing.Size(77, 12);
            m_ProducerExpression.TabIndex = 73;
            m_ProducerExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619059364);
            // 
            // _CustomerExpression
            // 
            _CustomerExpression.BackColor = System.Drawing.SystemColors.Control;
            _CustomerExpression.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _CustomerExpression.Controls.Add(defaultTimeCheckBox);
            _CustomerExpression.Controls.Add(timePicker);
            _CustomerExpression.Controls.Add(endDatePicker);
            _CustomerExpression.Controls.Add(attrExpression);
            _CustomerExpression.Controls.Add(_ExporterExpression);
            _CustomerExpression.Controls.Add(registryExpression);
            _CustomerExpression.Controls.Add(m_ProcessExpression);
            _CustomerExpression.Controls.Add(beginDatePicker);
            _CustomerExpression.Location = new System.Drawing.Point(489, 27);
            _CustomerExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384386401);
            _CustomerExpression.Size = new System.Drawing.Size(312, 142);
            _CustomerExpression.TabIndex = 78;
            // 
            // defaultTimeCheckBox
            // 
            defaultTimeCheckBox.AutoSize = true;
            defaultTimeCheckBox.Location = new System.Drawing.Point(136, 112);
            defaultTimeCheckBox.Margin = new System.Windows.Forms.Padding(2);
            defaultTimeCheckBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1093534897 ^ 1093550147);
            defaultTimeCheckBox.Size = new System.Drawing.Size(72, 16);
            defaultTimeCheckBox.TabIndex = 40;
            defaultTimeCheckBox.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663232351);
            defaultTimeCheckBox.UseVisualStyleBackColor = true;
            defaultTimeCheckBox.CheckedChanged += OnUseDefaultTimeCheckedChanged;
            // 
            // timePicker
            // 
            timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            timePicker.Location = new System.Drawing.Point(49, 109);
            timePicker.Margin = new System.Windows.Forms.Padding(2);
            timePicker.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655354218);
            timePicker.ShowUpDown = true;
            timePicker.Size = new System.Drawing.Size(78, 21);
            timePicker.TabIndex = 39;
            timePicker.ValueChanged += OnTimeChanged;
            // 
            // endDatePicker
            // 
            endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            endDatePicker.Location = new System.Drawing.Point(49, 55);
            endDatePicker.Margin = new System.Windows.Forms.Padding(2);
            endDatePicker.MaxDate = new System.DateTime(2049, 12, 31, 0, 0, 0, 0);
            endDatePicker.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            endDatePicker.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552942070);
            endDatePicker.Size = new System.Drawing.Size(159, 21);
            endDatePicker.TabIndex = 86;
            endDatePicker.Value = new System.DateTime(2049, 12, 31, 0, 0, 0, 0);
            endDatePicker.ValueChanged += OnEndDateChanged;
            // 
            // attrExpression
            // 
            attrExpression.AutoSize = true;
            attrExpression.Location = new System.Drawing.Point(30, 59);
            attrExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207537707);
            attrExpression.Size = new System.Drawing.Size(17, 12);
            attrExpression.TabIndex = 85;
            attrExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216734264);
            // 
            // _ExporterExpression
            // 
            _ExporterExpression.AutoSize = true;
            _ExporterExpression.Location = new System.Drawing.Point(6, 8);
            _ExporterExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216745110);
            _ExporterExpression.Size = new System.Drawing.Size(173, 12);
            _ExporterExpression.TabIndex = 77;
            _ExporterExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777835064);
            // 
            // registryExpression
            // 
            registryExpression.AutoSize = true;
            registryExpression.Location = new System.Drawing.Point(6, 91);
            registryExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651208280);
            registryExpression.Size = new System.Drawing.Size(77, 12);
            registryExpression.TabIndex = 90;
            registryExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600129231);
            // 
            // m_ProcessExpression
            // 
            m_ProcessExpression.AutoSize = true;
            m_ProcessExpression.Location = new System.Drawing.Point(30, 32);
            m_ProcessExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487910273);
            m_ProcessExpression.Size = new System.Drawing.Size(17, 12);
            m_ProcessExpression.TabIndex = 84;
            m_ProcessExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578189800);
            // 
            // beginDatePicker
            // 
            beginDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            beginDatePicker.Location = new System.Drawing.Point(49, 27);
            beginDatePicker.Margin = new System.Windows.Forms.Padding(2);
            beginDatePicker.MaxDate = new System.DateTime(2049, 12, 31, 0, 0, 0, 0);
            beginDatePicker.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            beginDatePicker.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607962498);
            beginDatePicker.Size = new System.Drawing.Size(159, 21);
            beginDatePicker.TabIndex = 0;
            beginDatePicker.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            beginDatePicker.ValueChanged += OnBeginDateChanged;
            // 
            // m_CollectionExpression
            // 
            m_CollectionExpression.BackColor = System.Drawing.SystemColors.Control;
            m_CollectionExpression.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            m_CollectionExpression.Controls.Add(_InvocationExpression);
            m_CollectionExpression.Controls.Add(m_DispatcherExpression);
            m_CollectionExpression.Location = new System.Drawing.Point(489, 194);
            m_CollectionExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751588166);
            m_CollectionExpression.Size = new System.Drawing.Size(312, 78);
            m_CollectionExpression.TabIndex = 80;
            // 
            // _InvocationExpression
            // 
            _InvocationExpression.AutoSize = true;
            _InvocationExpression.Location = new System.Drawing.Point(9, 46);
            _InvocationExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95918222);
            _InvocationExpression.Size = new System.Drawing.Size(71, 16);
            _InvocationExpression.TabIndex = 27;
            _InvocationExpression.TabStop = true;
            _InvocationExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100068854);
            _InvocationExpression.UseVisualStyleBackColor = true;
            _InvocationExpression.CheckedChanged += OnIntervalCheckedChanged;
            // 
            // m_DispatcherExpression
            // 
            m_DispatcherExpression.AutoSize = true;
            m_DispatcherExpression.Location = new System.Drawing.Point(9, 17);
            m_DispatcherExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19664066);
            m_DispatcherExpression.Size = new System.Drawing.Size(143, 16);
            m_DispatcherExpression.TabIndex = 26;
            m_DispatcherExpression.TabStop = true;
            m_DispatcherExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013510840);
            m_DispatcherExpression.UseVisualStyleBackColor = true;
            m_DispatcherExpression.CheckedChanged += OnContinuousCheckedChanged;
            // 
            // _ReaderExpression
            // 
            _ReaderExpression.AutoSize = true;
            _ReaderExpression.Location = new System.Drawing.Point(487, 180);
            _ReaderExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692686145);
            _ReaderExpression.Size = new System.Drawing.Size(53, 12);
            _ReaderExpression.TabIndex = 79;
            _ReaderExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48995441);
            // 
            // m_InstanceExpression
            // 
            m_InstanceExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_InstanceExpression.Location = new System.Drawing.Point(12, 579);
            m_InstanceExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508822153);
            m_InstanceExpression.Size = new System.Drawing.Size(111, 25);
            m_InstanceExpression.TabIndex = 81;
            m_InstanceExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443863483);
            m_InstanceExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_InstanceExpression.UseVisualStyleBackColor = true;
            m_InstanceExpression.Click += OnAddProductsClick;
            // 
            // _MethodExpression
            // 
            _MethodExpression.BackColor = System.Drawing.SystemColors.Control;
            _MethodExpression.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _MethodExpression.Controls.Add(m_ListenerTag);
            _MethodExpression.Controls.Add(randomCountUpDown);
            _MethodExpression.Controls.Add(m_ResolverTag);
            _MethodExpression.Controls.Add(_ProcExpression);
            _MethodExpression.Controls.Add(_SingletonExpression);
            _MethodExpression.Controls.Add(poolCheckBox);
            _MethodExpression.Controls.Add(_AnnotationExpression);
            _MethodExpression.Location = new System.Drawing.Point(489, 295);
            _MethodExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424825369);
            _MethodExpression.Size = new System.Drawing.Size(312, 170);
            _MethodExpression.TabIndex = 82;
            // 
            // m_ListenerTag
            // 
            m_ListenerTag.AutoSize = true;
            m_ListenerTag.Location = new System.Drawing.Point(233, 36);
            m_ListenerTag.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293215275);
            m_ListenerTag.Size = new System.Drawing.Size(41, 12);
            m_ListenerTag.TabIndex = 94;
            m_ListenerTag.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471666300);
            // 
            // randomCountUpDown
            // 
            randomCountUpDown.Location = new System.Drawing.Point(174, 33);
            randomCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            randomCountUpDown.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1495819650 ^ 1495869678);
            randomCountUpDown.Size = new System.Drawing.Size(56, 21);
            randomCountUpDown.TabIndex = 93;
            randomCountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            randomCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            randomCountUpDown.ValueChanged += OnRandomCountChanged;
            // 
            // m_ResolverTag
            // 
            m_ResolverTag.AutoSize = true;
            m_ResolverTag.Location = new System.Drawing.Point(25, 90);
            m_ResolverTag.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986913641);
            m_ResolverTag.Size = new System.Drawing.Size(197, 12);
            m_ResolverTag.TabIndex = 92;
            m_ResolverTag.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223742077);
            // 
            // _ProcExpression
            // 
            _ProcExpression.AutoSize = true;
            _ProcExpression.Location = new System.Drawing.Point(25, 36);
            _ProcExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662727076);
            _ProcExpression.Size = new System.Drawing.Size(149, 12);
            _ProcExpression.TabIndex = 91;
            _ProcExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640542506);
            // 
            // _SingletonExpression
            // 
            _SingletonExpression.AutoSize = true;
            _SingletonExpression.Location = new System.Drawing.Point(9, 68);
            _SingletonExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15850164);
            _SingletonExpression.Size = new System.Drawing.Size(107, 16);
            _SingletonExpression.TabIndex = 27;
            _SingletonExpression.TabStop = true;
            _SingletonExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058554491);
            _SingletonExpression.UseVisualStyleBackColor = true;
            _SingletonExpression.CheckedChanged += OnSignalsCheckedChanged;
            // 
            // poolCheckBox
            // 
            poolCheckBox.AutoSize = true;
            poolCheckBox.Location = new System.Drawing.Point(11, 126);
            poolCheckBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685933576);
            poolCheckBox.Size = new System.Drawing.Size(72, 16);
            poolCheckBox.TabIndex = 83;
            poolCheckBox.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100014333);
            poolCheckBox.UseVisualStyleBackColor = true;
            poolCheckBox.CheckedChanged += OnPoolCheckedChanged;
            // 
            // _AnnotationExpression
            // 
            _AnnotationExpression.AutoSize = true;
            _AnnotationExpression.Location = new System.Drawing.Point(11, 13);
            _AnnotationExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796902753);
            _AnnotationExpression.Size = new System.Drawing.Size(95, 16);
            _AnnotationExpression.TabIndex = 26;
            _AnnotationExpression.TabStop = true;
            _AnnotationExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159250924);
            _AnnotationExpression.UseVisualStyleBackColor = true;
            _AnnotationExpression.CheckedChanged += OnRandomCheckedChanged;
            // 
            // m_AdvisorExpression
            // 
            m_AdvisorExpression.AutoSize = true;
            m_AdvisorExpression.Location = new System.Drawing.Point(487, 281);
            m_AdvisorExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604253688);
            m_AdvisorExpression.Size = new System.Drawing.Size(53, 12);
            m_AdvisorExpression.TabIndex = 83;
            m_AdvisorExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820062065);
            // 
            // _AccountExpression
            // 
            _AccountExpression.Image = (System.Drawing.Image)resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15849778));
            _AccountExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _AccountExpression.Location = new System.Drawing.Point(430, 579);
            _AccountExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251821846);
            _AccountExpression.Size = new System.Drawing.Size(128, 25);
            _AccountExpression.TabIndex = 86;
            _AccountExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578190228);
            _AccountExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _AccountExpression.UseVisualStyleBackColor = true;
            _AccountExpression.Click += OnReadClick;
            // 
            // _ModelExpression
            // 
            _ModelExpression.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _ModelExpression.Image = (System.Drawing.Image)resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663207675));
            _ModelExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _ModelExpression.Location = new System.Drawing.Point(688, 579);
            _ModelExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645504504);
            _ModelExpression.Size = new System.Drawing.Size(112, 25);
            _ModelExpression.TabIndex = 85;
            _ModelExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58459959);
            _ModelExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _ModelExpression.UseVisualStyleBackColor = true;
            _ModelExpression.Click += OnCancelClick;
            // 
            // _ServiceExpression
            // 
            _ServiceExpression.Image = (System.Drawing.Image)resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67218885));
            _ServiceExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _ServiceExpression.Location = new System.Drawing.Point(564, 579);
            _ServiceExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48992605);
            _ServiceExpression.Size = new System.Drawing.Size(118, 25);
            _ServiceExpression.TabIndex = 84;
            _ServiceExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845715075);
            _ServiceExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _ServiceExpression.UseVisualStyleBackColor = true;
            _ServiceExpression.Click += OnPublishClick;
            // 
            // m_MessageExpression
            // 
            m_MessageExpression.AutoSize = true;
            m_MessageExpression.Location = new System.Drawing.Point(487, 474);
            m_MessageExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169755382);
            m_MessageExpression.Size = new System.Drawing.Size(53, 12);
            m_MessageExpression.TabIndex = 88;
            m_MessageExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468709544);
            // 
            // importerExpression
            // 
            importerExpression.BackColor = System.Drawing.SystemColors.Control;
            importerExpression.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            importerExpression.Controls.Add(randomDateRadio);
            importerExpression.Controls.Add(fixedDateRadio);
            importerExpression.Location = new System.Drawing.Point(489, 488);
            importerExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487872171);
            importerExpression.Size = new System.Drawing.Size(312, 85);
            importerExpression.TabIndex = 87;
            // 
            // randomDateRadio
            // 
            randomDateRadio.AutoSize = true;
            randomDateRadio.Location = new System.Drawing.Point(11, 47);
            randomDateRadio.Margin = new System.Windows.Forms.Padding(2);
            randomDateRadio.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26955750);
            randomDateRadio.Size = new System.Drawing.Size(203, 16);
            randomDateRadio.TabIndex = 81;
            randomDateRadio.TabStop = true;
            randomDateRadio.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875085397);
            randomDateRadio.UseVisualStyleBackColor = true;
            // 
            // fixedDateRadio
            // 
            fixedDateRadio.AutoSize = true;
            fixedDateRadio.Location = new System.Drawing.Point(11, 15);
            fixedDateRadio.Margin = new System.Windows.Forms.Padding(2);
            fixedDateRadio.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878984769);
            fixedDateRadio.Size = new System.Drawing.Size(167, 16);
            fixedDateRadio.TabIndex = 80;
            fixedDateRadio.TabStop = true;
            fixedDateRadio.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094873983);
            fixedDateRadio.UseVisualStyleBackColor = true;
            // 
            // m_HelperExpression
            // 
            m_HelperExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_HelperExpression.Location = new System.Drawing.Point(187, 579);
            m_HelperExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372811340);
            m_HelperExpression.Size = new System.Drawing.Size(156, 25);
            m_HelperExpression.TabIndex = 89;
            m_HelperExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117841813);
            m_HelperExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_HelperExpression.UseVisualStyleBackColor = true;
            m_HelperExpression.Click += OnShowSelectionClick;
            // 
            // configurationExpression
            // 
            configurationExpression.Controls.Add(_InterpreterTag);
            configurationExpression.Controls.Add(_QueueExpression);
            configurationExpression.Controls.Add(m_FieldExpression);
            configurationExpression.Controls.Add(getterExpression);
            configurationExpression.Controls.Add(m_HelperExpression);
            configurationExpression.Controls.Add(m_MessageExpression);
            configurationExpression.Controls.Add(m_ProducerExpression);
            configurationExpression.Controls.Add(_CustomerExpression);
            configurationExpression.Controls.Add(importerExpression);
            configurationExpression.Controls.Add(productExpression);
            configurationExpression.Controls.Add(_AccountExpression);
            configurationExpression.Controls.Add(_ModelExpression);
            configurationExpression.Controls.Add(_ReaderExpression);
            configurationExpression.Controls.Add(_ServiceExpression);
            configurationExpression.Controls.Add(m_CollectionExpression);
            configurationExpression.Controls.Add(m_AdvisorExpression);
            configurationExpression.Controls.Add(m_InstanceExpression);
            configurationExpression.Controls.Add(_MethodExpression);
            configurationExpression.Dock = System.Windows.Forms.DockStyle.Fill;
            configurationExpression.Location = new System.Drawing.Point(0, 0);
            configurationExpression.Margin = new System.Windows.Forms.Padding(2);
            configurationExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117787503);
            configurationExpression.Size = new System.Drawing.Size(814, 618);
            configurationExpression.TabIndex = 1;
            // 
            // _InterpreterTag
            // 
            _InterpreterTag.AutoSize = true;
            _InterpreterTag.Location = new System.Drawing.Point(487, 13);
            _InterpreterTag.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671089235);
            _InterpreterTag.Size = new System.Drawing.Size(53, 12);
            _InterpreterTag.TabIndex = 95;
            _InterpreterTag.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280777254);
            // 
            // _QueueExpression
            // 
            _QueueExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _QueueExpression.Location = new System.Drawing.Point(12, 160);
            _QueueExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63273622);
            _QueueExpression.Size = new System.Drawing.Size(111, 25);
            _QueueExpression.TabIndex = 94;
            _QueueExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671107843);
            _QueueExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _QueueExpression.UseVisualStyleBackColor = true;
            _QueueExpression.Click += OnDependsClick;
            // 
            // m_FieldExpression
            // 
            m_FieldExpression.AutoSize = true;
            m_FieldExpression.Location = new System.Drawing.Point(10, 13);
            m_FieldExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082309860);
            m_FieldExpression.Size = new System.Drawing.Size(197, 12);
            m_FieldExpression.TabIndex = 93;
            m_FieldExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777835004);
            // 
            // getterExpression
            // 
            getterExpression.ContextMenuStrip = productMenu;
            getterExpression.HideSelection = false;
            getterExpression.Indent = 16;
            getterExpression.ItemHeight = 19;
            getterExpression.Location = new System.Drawing.Point(11, 27);
            getterExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290519318);
            getterExpression.Size = new System.Drawing.Size(456, 127);
            getterExpression.TabIndex = 92;
            // 
            // AnnotationConsumer
            // 
            AcceptButton = _ServiceExpression;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = _ModelExpression;
            ClientSize = new System.Drawing.Size(814, 618);
            Controls.Add(configurationExpression);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790184209);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058492691);
            Load += OnFormLoad;
            Shown += OnFormShown;
            productMenu.ResumeLayout(false);
            _CustomerExpression.ResumeLayout(false);
            _CustomerExpression.PerformLayout();
            m_CollectionExpression.ResumeLayout(false);
            m_CollectionExpression.PerformLayout();
            _MethodExpression.ResumeLayout(false);
            _MethodExpression.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)randomCountUpDown).EndInit();
            importerExpression.ResumeLayout(false);
            importerExpression.PerformLayout();
            configurationExpression.ResumeLayout(false);
            configurationExpression.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
