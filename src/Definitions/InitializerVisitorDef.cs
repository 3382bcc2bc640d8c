/*
 * Lets the user pick a futures product, a delivery date and a start time, then hands them to a
 * background job on the main client. On Load the form restores earlier choices from static fields
 * and ServerMappingMapper settings. The product box is checked against mdlRunFormula2.Product when
 * focus leaves it and again on OK. OK also checks the date against the list from
 * ServerMappingMapper.ListError, saves the inputs, disables the panel and starts
 * _AttributeComposer with an IssuerTask. The expiry button fills in a random product and date, and
 * VisitContext hands out one shared form, which is cleared when that form closes.
 */
using System;
using System.Windows.Forms;
using mentor.Serialization;
using mentor.Mappers;
using mentor.Managers;
using System.Threading;
using mentor.Consumers;
using mentor.Visitors;
using mentor.Composer;

namespace mentor.Definitions
{
    /// <summary>
    /// Fixed-size dialog whose controls all sit in one panel, so disabling that panel locks every
    /// input while a job started from it runs. Its choices outlive any instance through the static
    /// fields below.
    /// </summary>
    internal class InitializerVisitorDef : Form
    {
        /// <summary>
        /// Product box text kept between instances: saved on OK and on closing, and written back
        /// into the box on Load.
        /// </summary>
        internal static string m_DispatcherInterpreter = "";
        /// <summary>
        /// Last state of Chk1, restored on Load; CountIssuer also copies it into each task entry's
        /// _ContextAttribute.
        /// </summary>
        internal static bool readerInterpreter = false;
        /// <summary>
        /// Last state of Chk2, restored on Load.
        /// </summary>
        internal static bool instanceInterpreter = false;
        /// <summary>
        /// Delivery date plus start time from the last accepted OK. While it still holds
        /// default(DateTime) it lies below the picker's MinDate, so Load skips restoring it.
        /// </summary>
        internal static DateTime _MethodInterpreter;

        /// <summary>
        /// Shared instance handed out by VisitContext. The constructor claims it only when it is
        /// empty, so later instances do not replace it.
        /// </summary>
        private static InitializerVisitorDef m_InvocationInterpreter;

        private Label _AccountInterpreter;
        private Label _ModelInterpreter;
        private Label m_ServiceInterpreter;
        private TextBox m_RegInterpreter;
        private DateTimePicker attrInterpreter;
        private CheckBox _ProcessInterpreter;
        private CheckBox _MockInterpreter;
        private Button m_MessageInterpreter;
        internal Button _ImporterInterpreter;
        internal Button pageInterpreter;
        private Button _CallbackInterpreter;
        private CheckBox helperInterpreter;
        private CheckBox _ConfigurationInterpreter;
        private TextBox m_RegistryInterpreter;
        private Label m_BroadcasterInterpreter;
        internal Panel _WorkerInterpreter;
        private System.ComponentModel.IContainer _AdvisorInterpreter = null;

        /// <summary>
        /// Builds the controls first, since the handlers wired in ViewContext read them.
        /// </summary>
        internal InitializerVisitorDef()
        {
            ViewContext();
            if (m_InvocationInterpreter == null)
                m_InvocationInterpreter = this;
        }

        /// <summary>
        /// Returns the shared form, creating one if none exists. Only instances made here get the
        /// FormClosed hook that clears the field, so a form made with new and then closed stays
        /// referenced until PopContext replaces it.
        /// </summary>
        internal static InitializerVisitorDef VisitContext()
        {
            if (m_InvocationInterpreter == null)
            {
                m_InvocationInterpreter = new InitializerVisitorDef();
                // Clearing the field on close lets the next call build a new form instead of
                // returning the closed one.
                m_InvocationInterpreter.FormClosed += new FormClosedEventHandler(FillIssuer);
            }
            return m_InvocationInterpreter;
        }

        /// <summary>
        /// Overwrites the shared instance with any form, or with null, without hooking its close
        /// event.
        /// </summary>
        internal static void PopContext(InitializerVisitorDef first)
        {
            m_InvocationInterpreter = first;
        }

        /// <summary>
        /// FormClosed handler attached by VisitContext; it forgets the shared instance.
        /// </summary>
        private static void FillIssuer(object v, FormClosedEventArgs b)
        {
            m_InvocationInterpreter = null;
        }

        /// <summary>
        /// Load handler: restores the last inputs and re-enables the panel that CountIssuer
        /// disables when it starts a job. Setting the checkboxes here fires their CheckedChanged
        /// handlers, so masking and the picker's enabled state follow the restored values.
        /// </summary>
        private void RateIssuer(object last, EventArgs selection)
        {
            if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
                this.TopMost = true;

            AdapterContainer._ConfigCode = 2;
            this._WorkerInterpreter.Enabled = true;
            // Resets the wait cursors that SetupContext sets on the main client and CountIssuer
            // sets on this form.
            ManagerDatabase.GetClient().Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
            this.m_RegInterpreter.Text = m_DispatcherInterpreter;
            // DateTimePicker throws when Value is set below MinDate, which is the case for an
            // unset field, so both the box and the picker are restored only for a real earlier
            // value.
            if (_MethodInterpreter >= this.attrInterpreter.MinDate)
            {
                this.m_RegistryInterpreter.Text = AdapterContainer.GetCode(_MethodInterpreter);
                this.attrInterpreter.Value = _MethodInterpreter;
            }
            _ProcessInterpreter.Checked = readerInterpreter;
            _MockInterpreter.Checked = instanceInterpreter;
            // This later assignment decides the picker's final value: today's date plus the time
            // of day saved by CustomizeContext, replacing the value set in the block above.
            attrInterpreter.Value = System.DateTime.Now.Date.Add(ServerMappingMapper.m_GetterCode);
            // Order matters: if both stored flags are true, checking Chk4 next fires FindIssuer,
            // which unchecks Chk3 and, through FlushIssuer, resets
            // ServerMappingMapper.comparatorCode to false, so Chk4 wins.
            helperInterpreter.Checked = ServerMappingMapper.comparatorCode;
            _ConfigurationInterpreter.Checked = ServerMappingMapper._FieldCode;
        }

        /// <summary>
        /// OK handler: checks the product and the delivery date, saves the choices, then hands an
        /// IssuerTask to the main client's _AttributeComposer. Every failed check shows a message
        /// and returns with nothing stored.
        /// </summary>
        private void CountIssuer(object info, EventArgs result)
        {
            string text = this.m_RegInterpreter.Text.Trim();

            // Drops the '-ProductName' suffix that RevertIssuer appends, so 'ID-Name' is searched
            // as 'ID'.
            if (text.Contains("-"))
            {
                text = text.Substring(0, text.IndexOf("-"));
            }

            if (text == "")
            {
                MessageBox.Show("期货品种代码不能为空。");
                return;
            }

            int num2 = 0;
            int num4 = 0;
            int num6 = 0;
            int index = -1;

            // Substring search over all products. It counts CZCE matches and other matches
            // separately and keeps the index of the last match, which is the product used if the
            // input passes.
            for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
            {
                if (mdlRunFormula2.Product[i].ProductID.Contains(text))
                {
                    if (mdlRunFormula2.Product[i].ExchangeID == "CZCE")
                        num6++;
                    else
                        num4++;

                    num2++;
                    index = i;
                }
            }

            // Accepted counts: one match, three matches, or two matches unless they are one CZCE
            // and one other. For example, two non-CZCE matches pass and the later one is used, one
            // CZCE plus one other is rejected as not found, and four matches are rejected as
            // ambiguous.
            if (num2 == 0)
            {
                MessageBox.Show("期货品种代码不存在。");
                return;
            }
            else if (num2 == 2 && num6 == 1 && num4 == 1)
            {
                MessageBox.Show("期货品种代码不存在。");
                return;
            }
            else if (num2 > 3)
            {
                MessageBox.Show("期货品种代码存在歧义。");
                return;
            }

            // The delivery date must be eight characters in YYYYMMDD form. It is rebuilt as
            // YYYY-MM-DD for both AdapterContainer.ReadCode and DateTime.Parse.
            string text2 = this.m_RegistryInterpreter.Text.Trim();

            if (text2 == "")
            {
                MessageBox.Show("点击按钮“到期日”，自动设置为本品种任意合约的摘牌日。");
                return;
            }
            else if (text2.Length != 8)
            {
                MessageBox.Show("交割日输入错误，格式为YYYYMMDD。");
                return;
            }
            else if (!AdapterContainer.ReadCode(text2.Substring(0, 4) + "-" + text2.Substring(4, 2) + "-" + text2.Substring(6, 2)))
            {
                MessageBox.Show("交割日不在未来190天以内。");
                return;
            }

            // Reached only after ReadCode accepted the same YYYY-MM-DD string.
            DateTime dateTime = System.DateTime.Parse(text2.Substring(0, 4) + "-" + text2.Substring(4, 2) + "-" + text2.Substring(6, 2));
            // One-entry request for the chosen product. Both branches below index the dates that
            // ListError returns, so that result must hold at least one date.
            ListenerAttribute[] array = new ListenerAttribute[1];
            array[0].m_VisitorAttribute = mdlRunFormula2.Product[index].ExchangeID;
            array[0]._InterpreterAttribute = mdlRunFormula2.Product[index].ProductID;
            array[0].issuerAttribute = mdlRunFormula2.Product[index].ClassType;
            DateTime[] date = ServerMappingMapper.ListError(array);

            // Under this pair of conditions only the last _MapperCode dates are allowed. For
            // example, 12 dates with _MapperCode 3 give the range date[9] to date[11]; if
            // _MapperCode exceeds the length, Math.Max keeps the start at date[0].
            if (ObserverError.classError < 100 && !AdapterContainer._ProducerContainer)
            {
                DateTime dateTime2 = date[Math.Max(0, date.Length - (int)AdapterContainer._MapperCode)];
                DateTime dateTime3 = date[date.Length - 1];
                if (dateTime < dateTime2 || dateTime > dateTime3)
                {
                    MessageBox.Show("交割日须位于最近" + AdapterContainer.SearchCode(dateTime2) + "和最近" + AdapterContainer.SearchCode(dateTime3) + "之间。");
                    return;
                }
            }
            else
            {
                // Otherwise any date from the first to the last listed one is allowed.
                DateTime dateTime4 = date[0];
                DateTime dateTime5 = date[date.Length - 1];
                // A later date is pulled back to the last one here, so the range check below can
                // only fail on the lower bound.
                if (dateTime > dateTime5) // 增加上限的约束
                    dateTime = dateTime5;
                if (dateTime < dateTime4 || dateTime > dateTime5)
                {
                    MessageBox.Show("交割日须位于最近" + AdapterContainer.SearchCode(dateTime4) + "和最近" + AdapterContainer.SearchCode(dateTime5) + "之间。");
                    return;
                }
            }

            // Inputs are saved only once every check has passed; closing the form saves them again
            // through EnableContext.
            m_DispatcherInterpreter = this.m_RegInterpreter.Text;
            readerInterpreter = this._ProcessInterpreter.Checked;
            instanceInterpreter = this._MockInterpreter.Checked;
            // Disabling the panel blocks further clicks while the job runs; RateIssuer re-enables
            // it on the next Load.
            _WorkerInterpreter.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // The task gets its own copy of the request entries, each tagged with the Chk1 state.
            IssuerTask autoTask = new IssuerTask();
            autoTask.contextTask = new ListenerAttribute[array.Length];

            for (int i = 0; i < array.Length; i++)
            {
                autoTask.contextTask[i].m_VisitorAttribute = array[i].m_VisitorAttribute;
                autoTask.contextTask[i]._InterpreterAttribute = array[i]._InterpreterAttribute;
                autoTask.contextTask[i].issuerAttribute = array[i].issuerAttribute;
                autoTask.contextTask[i]._ContextAttribute = readerInterpreter;
            }

            // Start time: Chk3 fixes 17:00, otherwise Chk4 fixes 19:30, otherwise the picker's
            // time of day is used. FlushIssuer and FindIssuer keep the two boxes from both being
            // checked. For example, with only Chk4 checked the result is the delivery day at
            // 19:30.
            DateTime dateTime6;
            if (helperInterpreter.Checked)
            {
                dateTime6 = dateTime.Add(TimeSpan.Parse("17:00:00"));
            }
            else if (_ConfigurationInterpreter.Checked)
            {
                dateTime6 = dateTime.Add(TimeSpan.Parse("19:30:00"));
            }
            else
            {
                dateTime6 = dateTime.Add(attrInterpreter.Value.TimeOfDay);
            }

            // Saved so the next Load can show this delivery date in TBExpirs.
            _MethodInterpreter = dateTime6;
            autoTask.managerTask = dateTime6;
            AdapterContainer.m_StructCode = _MockInterpreter.Checked;
            autoTask.m_BridgeTask = 1;
            AdapterContainer.m_ValCode = 2;
            // Starts the main client's worker with the task; this form stays open with its panel
            // disabled.
            ManagerDatabase.GetClient()._AttributeComposer.RunWorkerAsync(autoTask);
        }

        /// <summary>
        /// Close button handler. Closing runs EnableContext and, for a form from VisitContext,
        /// FillIssuer.
        /// </summary>
        private void ForgotIssuer(object reference, EventArgs selection)
        {
            this.Close();
        }

        /// <summary>
        /// Chk1 handler: '*' masks the product box, and '\0' shows its text again.
        /// </summary>
        private void DisableIssuer(object last, EventArgs reg)
        {
            if (_ProcessInterpreter.Checked)
                m_RegInterpreter.PasswordChar = '*';
            else
                m_RegInterpreter.PasswordChar = '\0';
        }

        /// <summary>
        /// Chk2 handler: the same masking for the delivery date box.
        /// </summary>
        private void CheckIssuer(object last, EventArgs visitor)
        {
            if (_MockInterpreter.Checked)
                m_RegistryInterpreter.PasswordChar = '*';
            else
                m_RegistryInterpreter.PasswordChar = '\0';
        }

        /// <summary>
        /// Chk3 handler: keeps Chk3 and Chk4 from both being checked and enables the time picker
        /// only when neither is checked, since either one supplies a fixed start time in
        /// CountIssuer. Unchecking Chk4 here fires FindIssuer in turn. The state goes to
        /// ServerMappingMapper.comparatorCode for the next Load.
        /// </summary>
        private void FlushIssuer(object i, EventArgs connection)
        {
            if (helperInterpreter.Checked)
            {
                _ConfigurationInterpreter.Checked = false;
                attrInterpreter.Enabled = false;
            }
            else
            {
                if (!_ConfigurationInterpreter.Checked)
                    attrInterpreter.Enabled = true;
            }

            ServerMappingMapper.comparatorCode = helperInterpreter.Checked;
        }

        /// <summary>
        /// Chk4 handler, the mirror of FlushIssuer; its state goes to
        /// ServerMappingMapper._FieldCode.
        /// </summary>
        private void FindIssuer(object info, EventArgs cfg)
        {
            if (_ConfigurationInterpreter.Checked)
            {
                helperInterpreter.Checked = false;
                attrInterpreter.Enabled = false;
            }
            else
            {
                if (!helperInterpreter.Checked)
                    attrInterpreter.Enabled = true;
            }

            ServerMappingMapper._FieldCode = _ConfigurationInterpreter.Checked;
        }

        /// <summary>
        /// Leave handler of the product box: runs the same lookup and count rules as CountIssuer
        /// but shows no messages, and on success rewrites the box as 'ProductID-ProductName'.
        /// Unlike CountIssuer it searches the raw text without cutting it at '-'.
        /// </summary>
        private void RevertIssuer(object last, EventArgs cust)
        {
            string text = this.m_RegInterpreter.Text.Trim();

            if (text == "")
                return;

            int num = 0;
            int num2 = 0;
            int num3 = 0;
            int index = -1;

            for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
            {
                if (mdlRunFormula2.Product[i].ProductID.Contains(text))
                {
                    if (mdlRunFormula2.Product[i].ExchangeID == "CZCE")
                        num3++;
                    else
                        num2++;

                    num++;
                    index = i;
                }
            }

            // Any rejected count leaves the typed text as it is; CountIssuer reports the problem
            // when OK is pressed.
            if (num == 0)
                return;
            else if (num == 2 && num3 == 1 && num2 == 1)
                return;
            else if (num > 3)
                return;

            this.m_RegInterpreter.Text = mdlRunFormula2.Product[index].ProductID + "-" + mdlRunFormula2.Product[index].ProductName;
        }

        /// <summary>
        /// BView handler: sets the main client's wait cursor, starts its identifierComposer with
        /// argument 0 and closes this form, which saves the inputs through EnableContext.
        /// </summary>
        private void SetupContext(object instance, EventArgs pred)
        {
            ManagerDatabase.GetClient().Cursor = Cursors.WaitCursor;
            ManagerDatabase.GetClient().identifierComposer.RunWorkerAsync((object)0);
            this.Close();
        }

        /// <summary>
        /// Expiry button handler: fills in a random product among those with the latest EndDate and
        /// a random delivery date from its list, then sets the picker to 00:15.
        /// </summary>
        private void ManageContext(object i, EventArgs counter)
        {
            this.Cursor = Cursors.WaitCursor;
            // Blocks the UI thread for half a second while the wait cursor shows.
            Thread.Sleep(500);
            // Finds the latest EndDate across all products. The search starts from SYBeginDate, so
            // products that end before it cannot raise the maximum.
            DateTime dateTime = mdlRunFormula2.SYBeginDate;

            for (int j = 0; j < mdlRunFormula2.Product.Count; j++)
            {
                if (mdlRunFormula2.Product[j].EndDate > dateTime)
                    dateTime = mdlRunFormula2.Product[j].EndDate;
            }

            int index = -1;
            // Draws random indexes until one hits a product with that latest EndDate. NextDouble
            // returns a value in [0, 1), so the index stays within 0 to Count-1.
            while (true)
            {
                index = (int)(AdapterContainer._ConsumerCode.NextDouble() * (double)mdlRunFormula2.Product.Count);
                if (mdlRunFormula2.Product[index].EndDate == dateTime)
                    break;
            }

            if (index == -1)
                return;

            this.m_RegInterpreter.Text = mdlRunFormula2.Product[index].ProductID + "-" + mdlRunFormula2.Product[index].ProductName;
            ListenerAttribute[] entityInvokers = new ListenerAttribute[1];
            entityInvokers[0].m_VisitorAttribute = mdlRunFormula2.Product[index].ExchangeID;
            entityInvokers[0]._InterpreterAttribute = mdlRunFormula2.Product[index].ProductID;
            entityInvokers[0].issuerAttribute = mdlRunFormula2.Product[index].ClassType;
            DateTime[] array = ServerMappingMapper.ListError(entityInvokers);
            DateTime dateTime2;

            // Uses the same ranges as CountIssuer: under the same conditions the pick is one of
            // the last _MapperCode dates, otherwise any listed date. For example, 12 dates,
            // _MapperCode 3 and a draw of 0.7 give 11 - (int)2.1, which is index 9.
            if (ObserverError.classError < 100 && !AdapterContainer._ProducerContainer)
                dateTime2 = array[Math.Max(0, array.Length - 1 - (int)(AdapterContainer._MapperCode * AdapterContainer._ConsumerCode.NextDouble()))];
            else
                dateTime2 = array[(int)((double)array.Length * AdapterContainer._ConsumerCode.NextDouble())];

            // Formatted with AdapterContainer.GetCode, the same call Load uses for this box.
            this.m_RegistryInterpreter.Text = AdapterContainer.GetCode(dateTime2);
            // Parsing a time-only string gives today at 00:15. When this changes the value it
            // fires CustomizeContext, which stores that time for the next Load.
            this.attrInterpreter.Value = System.DateTime.Parse("00:15:00");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// FormClosing handler. It runs on every way out (Close button, Escape, BView or the
        /// window's close box), so the inputs survive even when OK was never pressed.
        /// </summary>
        private void EnableContext(object asset, FormClosingEventArgs ord)
        {
            // 通过静态字段保存状态
            m_DispatcherInterpreter = m_RegInterpreter.Text;
            readerInterpreter = _ProcessInterpreter.Checked;
            instanceInterpreter = _MockInterpreter.Checked;
        }

        /// <summary>
        /// Form-level KeyPress, seen before the focused control because KeyPreview is set. Enter
        /// moves focus from the product box to TBExpirs, then to the picker when it is enabled,
        /// otherwise straight to OK. Leaving the product box this way also fires RevertIssuer.
        /// </summary>
        private void NewContext(object def, KeyPressEventArgs result)
        {
            if (result.KeyChar == '\r')
            {
                if (this.m_RegInterpreter.Focused)
                {
                    this.m_RegistryInterpreter.Focus();
                }
                else if (this.m_RegistryInterpreter.Focused)
                {
                    if (this.attrInterpreter.Enabled)
                        this.attrInterpreter.Focus();
                    else
                        this.pageInterpreter.Focus();
                }
                else if (this.attrInterpreter.Focused)
                {
                    this.pageInterpreter.Focus();
                }
            }
        }

        private void CustomizeContext(object spec, EventArgs caller)
        {
            // Stores the picker's time of day in ServerMappingMapper.m_GetterCode, which Load adds
            // to today's date.
            ServerMappingMapper.m_GetterCode = attrInterpreter.Value.TimeOfDay;
        }

        /// <summary>
        /// On managed disposal it also disposes the component container when one exists, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool stripitem)
        {
            if (stripitem && _AdvisorInterpreter != null)
            {
                _AdvisorInterpreter.Dispose();
            }
            base.Dispose(stripitem);
        }

        /// <summary>
        /// Designer-style layout: creates the controls, places them all in one docked panel and
        /// wires their handlers. Layout stays suspended until every property is set.
        /// </summary>
        private void ViewContext()
        {
            // Reads the three button images from this form's resources by key.
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(InitializerVisitorDef));
            _AccountInterpreter = new Label();
            _ModelInterpreter = new Label();
            m_ServiceInterpreter = new Label();
            m_RegInterpreter = new TextBox();
            attrInterpreter = new DateTimePicker();
            _ProcessInterpreter = new CheckBox();
            _MockInterpreter = new CheckBox();
            m_MessageInterpreter = new Button();
            _ImporterInterpreter = new Button();
            pageInterpreter = new Button();
            _CallbackInterpreter = new Button();
            helperInterpreter = new CheckBox();
            _ConfigurationInterpreter = new CheckBox();
            m_RegistryInterpreter = new TextBox();
            m_BroadcasterInterpreter = new Label();
            _WorkerInterpreter = new Panel();
            _WorkerInterpreter.SuspendLayout();
            SuspendLayout();
            // 
            // A0
            // 
            _AccountInterpreter.AutoSize = true;
            _AccountInterpreter.Location = new System.Drawing.Point(9, 27);
            _AccountInterpreter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            _AccountInterpreter.Name = "A0";
            _AccountInterpreter.Size = new System.Drawing.Size(53, 12);
            _AccountInterpreter.TabIndex = 0;
            _AccountInterpreter.Text = "期货品种";
            // 
            // A1
            // 
            _ModelInterpreter.AutoSize = true;
            _ModelInterpreter.Location = new System.Drawing.Point(9, 77);
            _ModelInterpreter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            _ModelInterpreter.Name = "A1";
            _ModelInterpreter.Size = new System.Drawing.Size(53, 12);
            _ModelInterpreter.TabIndex = 1;
            _ModelInterpreter.Text = "本年交割";
            // 
            // D
            // 
            m_ServiceInterpreter.AutoSize = true;
            m_ServiceInterpreter.Location = new System.Drawing.Point(9, 130);
            m_ServiceInterpreter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            m_ServiceInterpreter.Name = "D";
            m_ServiceInterpreter.Size = new System.Drawing.Size(53, 12);
            m_ServiceInterpreter.TabIndex = 2;
            m_ServiceInterpreter.Text = "开始时间";
            // 
            // TB
            // 
            m_RegInterpreter.Location = new System.Drawing.Point(66, 24);
            m_RegInterpreter.Margin = new System.Windows.Forms.Padding(2);
            m_RegInterpreter.Name = "TB";
            m_RegInterpreter.Size = new System.Drawing.Size(144, 21);
            m_RegInterpreter.TabIndex = 3;
            // Resolves the typed product as soon as focus leaves the box.
            m_RegInterpreter.Leave += new EventHandler(RevertIssuer);
            // 
            // dTP
            // 
            attrInterpreter.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            attrInterpreter.Location = new System.Drawing.Point(66, 127);
            attrInterpreter.Margin = new System.Windows.Forms.Padding(2);
            attrInterpreter.Name = "dTP";
            attrInterpreter.ShowUpDown = true;
            attrInterpreter.Size = new System.Drawing.Size(144, 21);
            attrInterpreter.TabIndex = 5;
            attrInterpreter.ValueChanged += new EventHandler(CustomizeContext);
            // 
            // Chk1
            // 
            _ProcessInterpreter.AutoSize = true;
            _ProcessInterpreter.Location = new System.Drawing.Point(235, 26);
            _ProcessInterpreter.Margin = new System.Windows.Forms.Padding(2);
            _ProcessInterpreter.Name = "Chk1";
            _ProcessInterpreter.Size = new System.Drawing.Size(108, 16);
            _ProcessInterpreter.TabIndex = 6;
            _ProcessInterpreter.Text = "日线不依赖当年";
            _ProcessInterpreter.UseVisualStyleBackColor = true;
            // Masks the product box whenever Chk1 changes.
            _ProcessInterpreter.CheckedChanged += new EventHandler(DisableIssuer);
            // 
            // Chk2
            // 
            _MockInterpreter.AutoSize = true;
            _MockInterpreter.Location = new System.Drawing.Point(235, 76);
            _MockInterpreter.Margin = new System.Windows.Forms.Padding(2);
            _MockInterpreter.Name = "Chk2";
            _MockInterpreter.Size = new System.Drawing.Size(108, 16);
            _MockInterpreter.TabIndex = 7;
            _MockInterpreter.Text = "股指期货视同";
            _MockInterpreter.UseVisualStyleBackColor = true;
            _MockInterpreter.CheckedChanged += new EventHandler(CheckIssuer);
            // 
            // B2
            // 
            m_MessageInterpreter.Location = new System.Drawing.Point(235, 123);
            m_MessageInterpreter.Margin = new System.Windows.Forms.Padding(2);
            m_MessageInterpreter.Name = "B2";
            m_MessageInterpreter.Size = new System.Drawing.Size(112, 26);
            m_MessageInterpreter.TabIndex = 8;
            m_MessageInterpreter.Text = "到期日(&D)";
            m_MessageInterpreter.UseVisualStyleBackColor = true;
            // Wires the expiry button to the random fill in ManageContext.
            m_MessageInterpreter.Click += new EventHandler(ManageContext);
            // 
            // B1
            // 
            _ImporterInterpreter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _ImporterInterpreter.Image = (System.Drawing.Image)manager.GetObject("BClose.Image");
            _ImporterInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _ImporterInterpreter.Location = new System.Drawing.Point(253, 191);
            _ImporterInterpreter.Name = "B1";
            _ImporterInterpreter.Size = new System.Drawing.Size(94, 25);
            _ImporterInterpreter.TabIndex = 35;
            _ImporterInterpreter.Text = "关闭(&C)";
            _ImporterInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _ImporterInterpreter.UseVisualStyleBackColor = true;
            _ImporterInterpreter.Click += new EventHandler(ForgotIssuer);
            // 
            // B
            // 
            pageInterpreter.Image = (System.Drawing.Image)manager.GetObject("B.Image");
            pageInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            pageInterpreter.Location = new System.Drawing.Point(153, 191);
            pageInterpreter.Name = "B";
            pageInterpreter.Size = new System.Drawing.Size(94, 25);
            pageInterpreter.TabIndex = 34;
            pageInterpreter.Text = "确定(&O)";
            pageInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            pageInterpreter.UseVisualStyleBackColor = true;
            // The OK button runs all checks in CountIssuer before any job starts.
            pageInterpreter.Click += new EventHandler(CountIssuer);
            // 
            // BView
            // 
            _CallbackInterpreter.Image = (System.Drawing.Image)manager.GetObject("BView.Image");
            _CallbackInterpreter.Location = new System.Drawing.Point(11, 191);
            _CallbackInterpreter.Margin = new System.Windows.Forms.Padding(2);
            _CallbackInterpreter.Name = "BView";
            _CallbackInterpreter.Size = new System.Drawing.Size(116, 25);
            _CallbackInterpreter.TabIndex = 36;
            _CallbackInterpreter.Text = "绘制图形(&V)";
            _CallbackInterpreter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _CallbackInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _CallbackInterpreter.UseVisualStyleBackColor = true;
            _CallbackInterpreter.Click += new EventHandler(SetupContext);
            // 
            // Chk3
            // 
            helperInterpreter.AutoSize = true;
            helperInterpreter.Location = new System.Drawing.Point(66, 153);
            helperInterpreter.Margin = new System.Windows.Forms.Padding(2);
            helperInterpreter.Name = "Chk3";
            helperInterpreter.Size = new System.Drawing.Size(72, 16);
            helperInterpreter.TabIndex = 37;
            helperInterpreter.Text = "每日交割";
            helperInterpreter.UseVisualStyleBackColor = true;
            // Chk3 and Chk4 each clear the other through their handlers.
            helperInterpreter.CheckedChanged += new EventHandler(FlushIssuer);
            // 
            // Chk4
            // 
            _ConfigurationInterpreter.AutoSize = true;
            _ConfigurationInterpreter.Location = new System.Drawing.Point(141, 153);
            _ConfigurationInterpreter.Margin = new System.Windows.Forms.Padding(2);
            _ConfigurationInterpreter.Name = "Chk4";
            _ConfigurationInterpreter.Size = new System.Drawing.Size(72, 16);
            _ConfigurationInterpreter.TabIndex = 38;
            _ConfigurationInterpreter.Text = "前一交易日";
            _ConfigurationInterpreter.UseVisualStyleBackColor = true;
            _ConfigurationInterpreter.CheckedChanged += new EventHandler(FindIssuer);
            // 
            // TBExpirs
            // 
            m_RegistryInterpreter.Location = new System.Drawing.Point(66, 71);
            m_RegistryInterpreter.Margin = new System.Windows.Forms.Padding(2);
            m_RegistryInterpreter.Name = "TBExpirs";
            m_RegistryInterpreter.Size = new System.Drawing.Size(144, 21);
            m_RegistryInterpreter.TabIndex = 39;
            // 
            // A3
            // 
            m_BroadcasterInterpreter.AutoSize = true;
            m_BroadcasterInterpreter.Location = new System.Drawing.Point(63, 94);
            m_BroadcasterInterpreter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            m_BroadcasterInterpreter.Name = "A3";
            m_BroadcasterInterpreter.Size = new System.Drawing.Size(101, 12);
            m_BroadcasterInterpreter.TabIndex = 40;
            m_BroadcasterInterpreter.Text = "本月（期权）到期";
            // 
            // panel1
            // 
            _WorkerInterpreter.Controls.Add(_AccountInterpreter);
            _WorkerInterpreter.Controls.Add(_ModelInterpreter);
            _WorkerInterpreter.Controls.Add(m_ServiceInterpreter);
            _WorkerInterpreter.Controls.Add(_ProcessInterpreter);
            _WorkerInterpreter.Controls.Add(m_BroadcasterInterpreter);
            _WorkerInterpreter.Controls.Add(m_RegistryInterpreter);
            _WorkerInterpreter.Controls.Add(_ConfigurationInterpreter);
            _WorkerInterpreter.Controls.Add(helperInterpreter);
            _WorkerInterpreter.Controls.Add(m_RegInterpreter);
            _WorkerInterpreter.Controls.Add(_CallbackInterpreter);
            _WorkerInterpreter.Controls.Add(attrInterpreter);
            _WorkerInterpreter.Controls.Add(_ImporterInterpreter);
            _WorkerInterpreter.Controls.Add(_MockInterpreter);
            _WorkerInterpreter.Controls.Add(pageInterpreter);
            _WorkerInterpreter.Controls.Add(m_MessageInterpreter);
            _WorkerInterpreter.Dock = System.Windows.Forms.DockStyle.Fill;
            _WorkerInterpreter.Location = new System.Drawing.Point(0, 0);
            _WorkerInterpreter.Margin = new System.Windows.Forms.Padding(2);
            _WorkerInterpreter.Name = "panel1";
            _WorkerInterpreter.Size = new System.Drawing.Size(362, 229);
            _WorkerInterpreter.TabIndex = 41;
            // 
            // frmAutoInputInitialize
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Escape triggers the Close button.
            this.CancelButton = _ImporterInterpreter;
            ClientSize = new System.Drawing.Size(362, 229);
            Controls.Add(_WorkerInterpreter);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // KeyPreview lets NewContext see Enter before the focused control does.
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAutoInputInitialize";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "交割板块行情图形";
            // Form events are wired after every control exists, because the Load handler reads
            // them.
            FormClosing += new FormClosingEventHandler(EnableContext);
            Load += new EventHandler(RateIssuer);
            KeyPress += new KeyPressEventHandler(NewContext);
            _WorkerInterpreter.ResumeLayout(false);
            _WorkerInterpreter.PerformLayout();
            ResumeLayout(false);
        }
    }
}
