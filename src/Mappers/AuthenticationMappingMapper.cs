/*
 * A fixed-size settings dialog that loads static settings from ServerMappingMapper into its
 * controls on Load and lets the user edit them. The user edits a sorted list of times of day,
 * several check boxes and three whole-number values, and the dialog writes everything back only
 * when the OK button's check passes. The time list lives in the private array filterExpression, a
 * clone of ServerMappingMapper._ModelCode. Each add or delete edits that array first and then
 * rebuilds the list box from it through CountExpression, so a list box index is also an array
 * index. Cancel closes without writing anything. A static field holds a shared instance, handed
 * out by RevertExpression and cleared when an instance that RevertExpression created is closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mentor.Adapter;

namespace mentor.Mappers{
    /// <summary>
    /// All control fields below stay null until ComputeExpression runs, and the constructor calls
    /// it before anything else, so no handler can see them unset.
    /// </summary>
    internal class AuthenticationMappingMapper : Form{
        internal Button m_IteratorExpression;
        internal Button _TokenExpression;
        internal CheckBox decoratorExpression;
        /// <summary>
        /// Shows one "HH时MM" entry per element of filterExpression, in array order; FlushExpression
        /// and FindExpression rely on that order to map a selection back to an array slot.
        /// </summary>
        internal ListBox _InitializerExpression;
        internal Button m_PrinterExpression;
        /// <summary>
        /// Hour part of a time to add; limited to 0 to 23 by its Maximum and the default Minimum of
        /// 0.
        /// </summary>
        internal NumericUpDown _FactoryExpression;
        /// <summary>
        /// Minute part of a time to add; limited to 0 to 59.
        /// </summary>
        internal NumericUpDown m_RecordExpression;
        internal Button _DefinitionExpression;
        internal Label parameterExpression;
        internal Label eventExpression;
        /// <summary>
        /// Holds the time list, the add and delete buttons and the hour and minute inputs.
        /// </summary>
        internal BaseList m_IndexerExpression;
        /// <summary>
        /// Holds m_PolicyExpression, schemaExpression and their two labels.
        /// </summary>
        internal BaseList tokenizerExpression;
        internal Label _GlobalExpression;
        internal Label _ObjectExpression;
        /// <summary>
        /// Range 1 to 1440; RateExpression raises a stored value below 1 to 1 before assigning it.
        /// </summary>
        internal NumericUpDown schemaExpression;
        internal CheckBox m_PolicyExpression;
        internal CheckBox _TestsExpression;
        /// <summary>
        /// Component container created first in ComputeExpression and passed to each BaseList;
        /// Dispose releases it.
        /// </summary>
        private IContainer baseExpression;
        /// <summary>
        /// Holds the two check boxes and the two 1-to-1440 inputs in the lower part of the dialog.
        /// </summary>
        internal BaseList _StrategyExpression;
        internal Label _ConnectionExpression;
        internal Label m_AuthenticationExpression;
        internal NumericUpDown exceptionExpression;
        internal Label _ServerExpression;
        internal NumericUpDown m_FacadeExpression;
        internal Label _SpecificationExpression;
        internal CheckBox _RequestExpression;
        internal CheckBox _ParamsExpression;
        /// <summary>
        /// Shared instance returned by RevertExpression; set by the first constructor call, by
        /// SetupTag, and reset to null by FillExpression.
        /// </summary>
        private static AuthenticationMappingMapper statusExpression;
        /// <summary>
        /// Working copy of the time list, edited by FindExpression and FlushExpression and handed
        /// back to ServerMappingMapper only by DisableExpression.
        /// </summary>
        private TimeSpan[] filterExpression;
        /// <summary>
        /// Releases baseExpression only on explicit disposal (isident true); the finally block
        /// makes sure the base Form is disposed even if releasing the container throws.
        /// </summary>
        protected override void Dispose(bool isident){
            try{
                if (isident && baseExpression != null) {
                    baseExpression.Dispose();
                }
            } finally{
                base.Dispose(isident);
            }
        }
        /// <summary>
        /// Builds every control, sets its layout and ranges, nests it in its BaseList and wires the
        /// event handlers; it must run before any handler or property access on the controls.
        /// </summary>
        private void ComputeExpression() {
            this.baseExpression = new System.ComponentModel.Container();
            // Supplies the images of the OK and Cancel buttons from the form's resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthenticationMappingMapper));
            this.m_IteratorExpression = new System.Windows.Forms.Button();
            this._TokenExpression = new System.Windows.Forms.Button();
            // Each BaseList is constructed with baseExpression, the container that Dispose
            // releases.
            this._StrategyExpression = new mentor.Adapter.BaseList(this.baseExpression);
            this._ParamsExpression = new System.Windows.Forms.CheckBox();
            this._ConnectionExpression = new System.Windows.Forms.Label();
            this.m_AuthenticationExpression = new System.Windows.Forms.Label();
            this.exceptionExpression = new System.Windows.Forms.NumericUpDown();
            this._ServerExpression = new System.Windows.Forms.Label();
            this.m_FacadeExpression = new System.Windows.Forms.NumericUpDown();
            this._SpecificationExpression = new System.Windows.Forms.Label();
            this._RequestExpression = new System.Windows.Forms.CheckBox();
            this.tokenizerExpression = new mentor.Adapter.BaseList(this.baseExpression);
            this.schemaExpression = new System.Windows.Forms.NumericUpDown();
            this.m_PolicyExpression = new System.Windows.Forms.CheckBox();
            this._GlobalExpression = new System.Windows.Forms.Label();
            this._ObjectExpression = new System.Windows.Forms.Label();
            this.m_IndexerExpression = new mentor.Adapter.BaseList(this.baseExpression);
            this._FactoryExpression = new System.Windows.Forms.NumericUpDown();
            this.decoratorExpression = new System.Windows.Forms.CheckBox();
            this.m_RecordExpression = new System.Windows.Forms.NumericUpDown();
            this._InitializerExpression = new System.Windows.Forms.ListBox();
            this._TestsExpression = new System.Windows.Forms.CheckBox();
            this.eventExpression = new System.Windows.Forms.Label();
            this.m_PrinterExpression = new System.Windows.Forms.Button();
            this.parameterExpression = new System.Windows.Forms.Label();
            this._DefinitionExpression = new System.Windows.Forms.Button();
            // Layout is suspended and the numeric inputs are put into initialization mode until
            // the matching EndInit and ResumeLayout calls at the end, so the properties set in
            // between are applied together.
            this._StrategyExpression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exceptionExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_FacadeExpression)).BeginInit();
            this.tokenizerExpression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schemaExpression)).BeginInit();
            this.m_IndexerExpression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FactoryExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RecordExpression)).BeginInit();
            this.SuspendLayout();
            // 
            // m_IteratorExpression
            // 
            this.m_IteratorExpression.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_IteratorExpression.Image = ((System.Drawing.Image)(resources.GetObject("m_IteratorExpression.Image")));
            this.m_IteratorExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_IteratorExpression.Location = new System.Drawing.Point(452, 503);
            this.m_IteratorExpression.Margin = new System.Windows.Forms.Padding(4);
            this.m_IteratorExpression.Name = "m_IteratorExpression";
            this.m_IteratorExpression.Size = new System.Drawing.Size(125, 31);
            this.m_IteratorExpression.TabIndex = 7;
            // The ampersand makes the next character an Alt keyboard shortcut.
            this.m_IteratorExpression.Text = "取消(&H)";
            this.m_IteratorExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_IteratorExpression.UseVisualStyleBackColor = true;
            this.m_IteratorExpression.Click += new System.EventHandler(this.ForgotExpression);
            // 
            // _TokenExpression
            // 
            this._TokenExpression.Image = ((System.Drawing.Image)(resources.GetObject("_TokenExpression.Image")));
            this._TokenExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._TokenExpression.Location = new System.Drawing.Point(319, 503);
            this._TokenExpression.Margin = new System.Windows.Forms.Padding(4);
            this._TokenExpression.Name = "_TokenExpression";
            this._TokenExpression.Size = new System.Drawing.Size(125, 31);
            this._TokenExpression.TabIndex = 6;
            this._TokenExpression.Text = "确定(&K)";
            this._TokenExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._TokenExpression.UseVisualStyleBackColor = true;
            // OK validates and saves through DisableExpression; it is also the AcceptButton, so
            // Enter triggers it.
            this._TokenExpression.Click += new System.EventHandler(this.DisableExpression);
            // 
            // _StrategyExpression
            // 
            this._StrategyExpression.Controls.Add(this._ParamsExpression);
            this._StrategyExpression.Controls.Add(this._ConnectionExpression);
            this._StrategyExpression.Controls.Add(this.m_AuthenticationExpression);
            this._StrategyExpression.Controls.Add(this.exceptionExpression);
            this._StrategyExpression.Controls.Add(this._ServerExpression);
            this._StrategyExpression.Controls.Add(this.m_FacadeExpression);
            this._StrategyExpression.Controls.Add(this._SpecificationExpression);
            this._StrategyExpression.Controls.Add(this._RequestExpression);
            this._StrategyExpression.Location = new System.Drawing.Point(15, 333);
            this._StrategyExpression.Margin = new System.Windows.Forms.Padding(4);
            this._StrategyExpression.Name = "_StrategyExpression";
            this._StrategyExpression.Padding = new System.Windows.Forms.Padding(4);
            this._StrategyExpression.Size = new System.Drawing.Size(562, 162);
            this._StrategyExpression.TabIndex = 40;
            this._StrategyExpression.TabStop = false;
            this._StrategyExpression.Text = "报表设置";
            // 
            // _ParamsExpression
            // 
            this._ParamsExpression.AutoSize = true;
            this._ParamsExpression.Checked = true;
            this._ParamsExpression.CheckState = System.Windows.Forms.CheckState.Checked;
            this._ParamsExpression.Location = new System.Drawing.Point(100, 124);
            this._ParamsExpression.Margin = new System.Windows.Forms.Padding(4);
            this._ParamsExpression.Name = "_ParamsExpression";
            this._ParamsExpression.Size = new System.Drawing.Size(224, 19);
            this._ParamsExpression.TabIndex = 49;
            // Starts checked here, but RateExpression overwrites it with the stored setting on
            // Load.
            this._ParamsExpression.Text = "每次绑定设备都重置计数器";
            this._ParamsExpression.UseVisualStyleBackColor = true;
            // 
            // _ConnectionExpression
            // 
            this._ConnectionExpression.AutoSize = true;
            this._ConnectionExpression.Location = new System.Drawing.Point(97, 86);
            this._ConnectionExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._ConnectionExpression.Name = "_ConnectionExpression";
            this._ConnectionExpression.Size = new System.Drawing.Size(157, 15);
            this._ConnectionExpression.TabIndex = 48;
            this._ConnectionExpression.Text = "每日重置累计时间为";
            // 
            // m_AuthenticationExpression
            // 
            this.m_AuthenticationExpression.AutoSize = true;
            this.m_AuthenticationExpression.Location = new System.Drawing.Point(339, 88);
            this.m_AuthenticationExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_AuthenticationExpression.Name = "m_AuthenticationExpression";
            this.m_AuthenticationExpression.Size = new System.Drawing.Size(202, 15);
            this.m_AuthenticationExpression.TabIndex = 47;
            this.m_AuthenticationExpression.Text = "不足此天数的保养卡不支持";
            // 
            // exceptionExpression
            // 
            this.exceptionExpression.Location = new System.Drawing.Point(255, 82);
            this.exceptionExpression.Margin = new System.Windows.Forms.Padding(4);
            // The int[] decimal constructor takes the low, middle and high 32 bits followed by a
            // flags word, so {1440, 0, 0, 0} is 1440 with scale 0.
            this.exceptionExpression.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.exceptionExpression.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.exceptionExpression.Name = "exceptionExpression";
            this.exceptionExpression.Size = new System.Drawing.Size(82, 25);
            this.exceptionExpression.TabIndex = 46;
            this.exceptionExpression.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // Starts at the minimum of 1; RateExpression replaces it on Load, and a stored value
            // outside 1 to 1440 makes that assignment throw.
            this.exceptionExpression.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // _ServerExpression
            // 
            this._ServerExpression.AutoSize = true;
            this._ServerExpression.Location = new System.Drawing.Point(311, 41);
            this._ServerExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._ServerExpression.Name = "_ServerExpression";
            this._ServerExpression.Size = new System.Drawing.Size(157, 15);
            this._ServerExpression.TabIndex = 45;
            this._ServerExpression.Text = "不足此分钟不累计时间";
            // 
            // m_FacadeExpression
            // 
            this.m_FacadeExpression.Location = new System.Drawing.Point(227, 36);
            this.m_FacadeExpression.Margin = new System.Windows.Forms.Padding(4);
            // Same 1 to 1440 range as exceptionExpression, with the same rule about stored values.
            this.m_FacadeExpression.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.m_FacadeExpression.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_FacadeExpression.Name = "m_FacadeExpression";
            this.m_FacadeExpression.Size = new System.Drawing.Size(82, 25);
            this.m_FacadeExpression.TabIndex = 43;
            this.m_FacadeExpression.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_FacadeExpression.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // _SpecificationExpression
            // 
            this._SpecificationExpression.AutoSize = true;
            this._SpecificationExpression.Location = new System.Drawing.Point(97, 41);
            this._SpecificationExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._SpecificationExpression.Name = "_SpecificationExpression";
            this._SpecificationExpression.Size = new System.Drawing.Size(127, 15);
            this._SpecificationExpression.TabIndex = 44;
            this._SpecificationExpression.Text = "不足此天数的月数据";
            // 
            // _RequestExpression
            // 
            this._RequestExpression.AutoSize = true;
            this._RequestExpression.Location = new System.Drawing.Point(22, 41);
            this._RequestExpression.Margin = new System.Windows.Forms.Padding(4);
            this._RequestExpression.Name = "_RequestExpression";
            this._RequestExpression.Size = new System.Drawing.Size(59, 19);
            this._RequestExpression.TabIndex = 42;
            this._RequestExpression.Text = "删除";
            this._RequestExpression.UseVisualStyleBackColor = true;
            // 
            // tokenizerExpression
            // 
            this.tokenizerExpression.Controls.Add(this.schemaExpression);
            this.tokenizerExpression.Controls.Add(this.m_PolicyExpression);
            this.tokenizerExpression.Controls.Add(this._GlobalExpression);
            this.tokenizerExpression.Controls.Add(this._ObjectExpression);
            this.tokenizerExpression.Location = new System.Drawing.Point(13, 253);
            this.tokenizerExpression.Margin = new System.Windows.Forms.Padding(4);
            this.tokenizerExpression.Name = "tokenizerExpression";
            this.tokenizerExpression.Padding = new System.Windows.Forms.Padding(4);
            this.tokenizerExpression.Size = new System.Drawing.Size(564, 73);
            this.tokenizerExpression.TabIndex = 39;
            this.tokenizerExpression.TabStop = false;
            this.tokenizerExpression.Text = "删除";
            // 
            // schemaExpression
            // 
            this.schemaExpression.Location = new System.Drawing.Point(159, 27);
            this.schemaExpression.Margin = new System.Windows.Forms.Padding(4);
            // Range 1 to 1440; RateExpression raises a stored value below 1 to 1, but a value
            // above 1440 would still make the assignment throw.
            this.schemaExpression.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.schemaExpression.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.schemaExpression.Name = "schemaExpression";
            this.schemaExpression.Size = new System.Drawing.Size(82, 25);
            this.schemaExpression.TabIndex = 36;
            this.schemaExpression.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.schemaExpression.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // m_PolicyExpression
            // 
            this.m_PolicyExpression.AutoSize = true;
            this.m_PolicyExpression.Location = new System.Drawing.Point(22, 31);
            this.m_PolicyExpression.Margin = new System.Windows.Forms.Padding(4);
            this.m_PolicyExpression.Name = "m_PolicyExpression";
            this.m_PolicyExpression.Size = new System.Drawing.Size(59, 19);
            this.m_PolicyExpression.TabIndex = 41;
            this.m_PolicyExpression.Text = "删除";
            this.m_PolicyExpression.UseVisualStyleBackColor = true;
            // 
            // _GlobalExpression
            // 
            this._GlobalExpression.AutoSize = true;
            this._GlobalExpression.Location = new System.Drawing.Point(115, 31);
            this._GlobalExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._GlobalExpression.Name = "_GlobalExpression";
            this._GlobalExpression.Size = new System.Drawing.Size(37, 15);
            this._GlobalExpression.TabIndex = 40;
            this._GlobalExpression.Text = "删除";
            // 
            // _ObjectExpression
            // 
            this._ObjectExpression.AutoSize = true;
            this._ObjectExpression.Location = new System.Drawing.Point(249, 31);
            this._ObjectExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._ObjectExpression.Name = "_ObjectExpression";
            this._ObjectExpression.Size = new System.Drawing.Size(97, 15);
            this._ObjectExpression.TabIndex = 39;
            this._ObjectExpression.Text = "统计时间范围";
            // 
            // m_IndexerExpression
            // 
            this.m_IndexerExpression.Controls.Add(this._FactoryExpression);
            this.m_IndexerExpression.Controls.Add(this.m_RecordExpression);
            this.m_IndexerExpression.Controls.Add(this.decoratorExpression);
            this.m_IndexerExpression.Controls.Add(this._InitializerExpression);
            this.m_IndexerExpression.Controls.Add(this._TestsExpression);
            this.m_IndexerExpression.Controls.Add(this.eventExpression);
            this.m_IndexerExpression.Controls.Add(this.m_PrinterExpression);
            this.m_IndexerExpression.Controls.Add(this.parameterExpression);
            this.m_IndexerExpression.Controls.Add(this._DefinitionExpression);
            this.m_IndexerExpression.Location = new System.Drawing.Point(15, 15);
            this.m_IndexerExpression.Margin = new System.Windows.Forms.Padding(4);
            this.m_IndexerExpression.Name = "m_IndexerExpression";
            this.m_IndexerExpression.Padding = new System.Windows.Forms.Padding(4);
            this.m_IndexerExpression.Size = new System.Drawing.Size(562, 221);
            this.m_IndexerExpression.TabIndex = 38;
            this.m_IndexerExpression.TabStop = false;
            this.m_IndexerExpression.Text = "保养卡计时器表";
            // 
            // _FactoryExpression
            // 
            this._FactoryExpression.Location = new System.Drawing.Point(291, 102);
            this._FactoryExpression.Margin = new System.Windows.Forms.Padding(4);
            // No Minimum is set, so the default of 0 applies and valid hours are 0 to 23.
            this._FactoryExpression.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this._FactoryExpression.Name = "_FactoryExpression";
            this._FactoryExpression.Size = new System.Drawing.Size(55, 25);
            this._FactoryExpression.TabIndex = 33;
            // 
            // decoratorExpression
            // 
            this.decoratorExpression.AutoSize = true;
            this.decoratorExpression.Location = new System.Drawing.Point(22, 185);
            this.decoratorExpression.Margin = new System.Windows.Forms.Padding(4);
            this.decoratorExpression.Name = "decoratorExpression";
            this.decoratorExpression.Size = new System.Drawing.Size(149, 19);
            this.decoratorExpression.TabIndex = 4;
            this.decoratorExpression.Text = "打开/编辑/关闭程序";
            this.decoratorExpression.UseVisualStyleBackColor = true;
            // 
            // m_RecordExpression
            // 
            this.m_RecordExpression.Location = new System.Drawing.Point(355, 102);
            this.m_RecordExpression.Margin = new System.Windows.Forms.Padding(4);
            // Valid minutes are 0 to 59; FindExpression combines this with the hour into a
            // TimeSpan.
            this.m_RecordExpression.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.m_RecordExpression.Name = "m_RecordExpression";
            this.m_RecordExpression.Size = new System.Drawing.Size(58, 25);
            this.m_RecordExpression.TabIndex = 34;
            // 
            // _InitializerExpression
            // 
            this._InitializerExpression.FormattingEnabled = true;
            // With FormattingEnabled and a fixed item height of 15, the 139-pixel height shows
            // about nine time entries before scrolling.
            this._InitializerExpression.ItemHeight = 15;
            this._InitializerExpression.Location = new System.Drawing.Point(111, 28);
            this._InitializerExpression.Margin = new System.Windows.Forms.Padding(4);
            this._InitializerExpression.Name = "_InitializerExpression";
            this._InitializerExpression.Size = new System.Drawing.Size(169, 139);
            this._InitializerExpression.TabIndex = 31;
            // 
            // _TestsExpression
            // 
            this._TestsExpression.AutoSize = true;
            this._TestsExpression.Location = new System.Drawing.Point(22, 76);
            this._TestsExpression.Margin = new System.Windows.Forms.Padding(4);
            this._TestsExpression.Name = "_TestsExpression";
            this._TestsExpression.Size = new System.Drawing.Size(59, 19);
            this._TestsExpression.TabIndex = 42;
            this._TestsExpression.Text = "删除";
            this._TestsExpression.UseVisualStyleBackColor = true;
            // 
            // eventExpression
            // 
            this.eventExpression.AutoSize = true;
            this.eventExpression.Location = new System.Drawing.Point(351, 81);
            this.eventExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.eventExpression.Name = "eventExpression";
            this.eventExpression.Size = new System.Drawing.Size(22, 15);
            this.eventExpression.TabIndex = 37;
            this.eventExpression.Text = " 小时";
            // 
            // m_PrinterExpression
            // 
            this.m_PrinterExpression.Location = new System.Drawing.Point(289, 29);
            this.m_PrinterExpression.Margin = new System.Windows.Forms.Padding(4);
            this.m_PrinterExpression.Name = "m_PrinterExpression";
            this.m_PrinterExpression.Size = new System.Drawing.Size(125, 31);
            this.m_PrinterExpression.TabIndex = 32;
            this.m_PrinterExpression.Text = "添加";
            this.m_PrinterExpression.UseVisualStyleBackColor = true;
            // Adds the time entered in the hour and minute inputs to filterExpression.
            this.m_PrinterExpression.Click += new System.EventHandler(this.FindExpression);
            // 
            // parameterExpression
            // 
            this.parameterExpression.AutoSize = true;
            this.parameterExpression.Location = new System.Drawing.Point(291, 81);
            this.parameterExpression.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.parameterExpression.Name = "parameterExpression";
            this.parameterExpression.Size = new System.Drawing.Size(22, 15);
            this.parameterExpression.TabIndex = 36;
            this.parameterExpression.Text = "时间";
            // 
            // _DefinitionExpression
            // 
            this._DefinitionExpression.Location = new System.Drawing.Point(289, 139);
            this._DefinitionExpression.Margin = new System.Windows.Forms.Padding(4);
            this._DefinitionExpression.Name = "_DefinitionExpression";
            this._DefinitionExpression.Size = new System.Drawing.Size(125, 31);
            this._DefinitionExpression.TabIndex = 35;
            this._DefinitionExpression.Text = "删除";
            this._DefinitionExpression.UseVisualStyleBackColor = true;
            // Removes the selected time from filterExpression.
            this._DefinitionExpression.Click += new System.EventHandler(this.FlushExpression);
            // 
            // AuthenticationMappingMapper
            // 
            this.AcceptButton = this._TokenExpression;
            // Scaling is relative to a 120 DPI design, so all sizes above grow or shrink with the
            // screen DPI.
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.m_IteratorExpression;
            this.ClientSize = new System.Drawing.Size(592, 547);
            this.Controls.Add(this._StrategyExpression);
            this.Controls.Add(this.tokenizerExpression);
            this.Controls.Add(this.m_IndexerExpression);
            this.Controls.Add(this._TokenExpression);
            this.Controls.Add(this.m_IteratorExpression);
            // Character set 134 is the GDI charset value passed for this font.
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // This Name differs from the class name; code that looks up the form by Name must use
            // this string.
            this.Name = "DynamicMappingMapper";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表设置";
            // Load runs before Shown, so RateExpression has filled the controls before
            // CheckExpression moves focus to OK.
            this.Load += new System.EventHandler(this.RateExpression);
            this.Shown += new System.EventHandler(this.CheckExpression);
            // Each ResumeLayout(false) and PerformLayout pair ends the suspension begun near the
            // top and lays out each BaseList once.
            this._StrategyExpression.ResumeLayout(false);
            this._StrategyExpression.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exceptionExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_FacadeExpression)).EndInit();
            this.tokenizerExpression.ResumeLayout(false);
            this.tokenizerExpression.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schemaExpression)).EndInit();
            this.m_IndexerExpression.ResumeLayout(false);
            this.m_IndexerExpression.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FactoryExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RecordExpression)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Only the first constructed instance, while statusExpression is null, becomes the shared
        /// instance; later instances leave it unchanged.
        /// </summary>
        internal AuthenticationMappingMapper() {
            ComputeExpression();
            if (statusExpression == null) statusExpression = this;
        }
        /// <summary>
        /// Returns the shared instance, creating one if there is none. The FormClosed hook that
        /// resets it is attached only on this creation path, so the next call after that instance
        /// closes builds a new form.
        /// </summary>
        internal static AuthenticationMappingMapper RevertExpression(){
            if (statusExpression == null){
                // The constructor already stores the new form in statusExpression because the
                // field is null here, so this assignment stores the same object.
                statusExpression = new AuthenticationMappingMapper();
                statusExpression.FormClosed += new FormClosedEventHandler(FillExpression);
            }
            return statusExpression;
        }
        /// <summary>
        /// Replaces the shared instance with any form, or with null. The replacement gets no
        /// FormClosed hook from this method.
        /// </summary>
        internal static void SetupTag(AuthenticationMappingMapper reference) {
            statusExpression = reference;
        }
        /// <summary>
        /// Clears the shared instance when the form closes, so RevertExpression never hands out a
        /// closed and disposed form.
        /// </summary>
        private static void FillExpression(object asset, FormClosedEventArgs vis){
            statusExpression = null;
        }
        /// <summary>
        /// Load handler that copies every stored setting from ServerMappingMapper into the
        /// controls; nothing is written back here.
        /// </summary>
        internal void RateExpression(object item, EventArgs cfg){
            // The dialog stays above other windows only when AdapterContainer._AttributeCode is
            // false and AdapterTask._AdvisorTask is true.
            if (!mentor.Visitors.AdapterContainer._AttributeCode && mentor.Consumers.AdapterTask._AdvisorTask) {
                TopMost = true;
            }
            // A TimeSpan[] clone is a full copy because TimeSpan is a value type, so adds and
            // deletes never touch the stored list until OK assigns the array back.
            filterExpression = (TimeSpan[])ServerMappingMapper._ModelCode.Clone();
            _TestsExpression.Checked = ServerMappingMapper.m_AccountCode;
            // Must follow the clone because CountExpression reads filterExpression; offset 0
            // selects the first entry, or nothing if the list is empty.
            CountExpression(0);
            m_PolicyExpression.Checked = ServerMappingMapper._ServiceCode;
            // Raising the value to at least 1 keeps it inside the input's 1-to-1440 range; a
            // stored 0 shows as 1 and is saved as 1 if OK is pressed.
            schemaExpression.Value = ServerMappingMapper._RegCode < 1 ? 1 : ServerMappingMapper._RegCode;
            decoratorExpression.Checked = ServerMappingMapper._AttrCode;
            _RequestExpression.Checked = ServerMappingMapper.processCode;
            _ParamsExpression.Checked = ServerMappingMapper.m_MockCode;
            // These two assignments are not range-checked; the stored values must lie in 1 to
            // 1440, or NumericUpDown throws ArgumentOutOfRangeException.
            m_FacadeExpression.Value = ServerMappingMapper.m_MessageCode;
            exceptionExpression.Value = ServerMappingMapper._ImporterCode;
        }
        /// <summary>
        /// Rebuilds the list box from filterExpression and selects the entry at i_offset. An offset
        /// past the end selects the last entry, and a negative offset selects the first. An empty
        /// array leaves nothing selected.
        /// </summary>
        private void CountExpression(int i_offset) {
            _InitializerExpression.Items.Clear();
            string dayFromYear = "";
            string b = "";
            for (int i = 0; i < filterExpression.Length; i++) {
                // Adding 100 before taking the last two characters zero-pads the hour: 7 becomes
                // 107 and then "07". TimeSpan.Hours drops any whole days.
                dayFromYear = (filterExpression[i].Hours + 100).ToString();
                dayFromYear = dayFromYear.Substring(dayFromYear.Length - 2);
                // Same padding for minutes: 5 gives 105 and then "05", so 7 hours 5 minutes is
                // listed as "07时05".
                b = Convert.ToString(filterExpression[i].Minutes + 100);
                b = b.Substring(b.Length - 2);
                _InitializerExpression.Items.Add(dayFromYear + "时" + b);
            }
            // With three entries and offset 5, the offset becomes 2; with no entries it becomes -1
            // and the else branch below runs.
            if (i_offset >= _InitializerExpression.Items.Count) {
                i_offset = _InitializerExpression.Items.Count - 1;
            }
            if (i_offset >= 0) {
                _InitializerExpression.SelectedIndex = i_offset;
            } else {
                // Reached for a negative offset; the first entry is selected only if there is one,
                // so an empty list keeps SelectedIndex at -1.
                if (_InitializerExpression.Items.Count > 0) {
                    _InitializerExpression.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Cancel path: closes without writing back, so edits to filterExpression and the controls
        /// are discarded.
        /// </summary>
        internal void ForgotExpression(object key, EventArgs cust) {
            Close();
        }
        /// <summary>
        /// OK handler. It stores every control value and the edited time list in
        /// ServerMappingMapper and closes, unless the schemaExpression text is blank.
        /// </summary>
        internal void DisableExpression(object param, EventArgs second) {
            // The Text is checked rather than Value because the user can clear the input's text
            // while Value still holds the last valid number.
            string text = schemaExpression.Text.Trim();
            if (string.IsNullOrEmpty(text)) {
                // On a blank value nothing is saved and the dialog stays open.
                MessageBox.Show("请输入月数据（天）");
            } else {
                ServerMappingMapper.m_AccountCode = _TestsExpression.Checked;
                // Stores the working array itself, not a copy; the next Load clones it again
                // before any editing.
                ServerMappingMapper._ModelCode = filterExpression;
                ServerMappingMapper._ServiceCode = m_PolicyExpression.Checked;
                // DecimalPlaces is left at its default of 0, so the casts to int drop no fraction
                // from these three values.
                ServerMappingMapper._RegCode = (int)schemaExpression.Value;
                ServerMappingMapper._AttrCode = decoratorExpression.Checked;
                ServerMappingMapper.processCode = _RequestExpression.Checked;
                ServerMappingMapper.m_MockCode = _ParamsExpression.Checked;
                ServerMappingMapper.m_MessageCode = (int)m_FacadeExpression.Value;
                ServerMappingMapper._ImporterCode = (int)exceptionExpression.Value;
                Close();
            }
        }
        /// <summary>
        /// Shown handler that gives keyboard focus to the OK button once the form is visible.
        /// </summary>
        internal void CheckExpression(object spec, EventArgs token) {
            _TokenExpression.Focus();
        }
        /// <summary>
        /// Deletes the selected time. It shifts later elements one slot left, drops the last slot,
        /// then rebuilds the list at the same index.
        /// </summary>
        internal void FlushExpression(object instance, EventArgs counter) {
            int selectedIndex = _InitializerExpression.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, including when the list is empty; a
            // message is shown and nothing changes.
            if (selectedIndex < 0) {
                MessageBox.Show("请先选择一个时间点后再删除");
            } else {
                // For [08:00, 12:00, 18:00] with index 1 selected, 18:00 moves into slot 1,
                // leaving [08:00, 18:00, 18:00] before the resize.
                for (int i = selectedIndex; i < filterExpression.Length - 1; i++) {
                    filterExpression[i] = filterExpression[i + 1];
                }
                // Dropping the last slot removes the duplicate tail left by the shift, so the
                // array ends as [08:00, 18:00].
                Array.Resize(ref filterExpression, filterExpression.Length - 1);
                // Keeps the selection at the same position, now the following time. If the last
                // entry was removed, CountExpression clamps the index to the new last entry.
                CountExpression(selectedIndex);
            }
        }
        /// <summary>
        /// Adds the hour and minute from the two inputs as a time to filterExpression, keeping it
        /// sorted and free of duplicates, then selects that time in the list.
        /// </summary>
        internal void FindExpression(object task, EventArgs b) {
            // The inputs' Text is read so that a cleared input is caught by the blank check below.
            string text = _FactoryExpression.Text.Trim();
            string text2 = m_RecordExpression.Text.Trim();
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(text2)) {
                MessageBox.Show("时间格式不正确");
            } else {
                // Prefixing "0" and keeping the last two characters pads single digits: "7"
                // becomes "07", while "12" becomes "012" and then "12".
                text = "0" + text;
                text = text.Substring(text.Length - 2);
                text2 = "0" + text2;
                text2 = text2.Substring(text2.Length - 2);
                // Produces "HH:MM", for example "07:05", which TimeSpan.Parse reads as 7 hours 5
                // minutes.
                TimeSpan b2 = TimeSpan.Parse(text + ":" + text2);
                bool flag = false;
                // Looks for an equal time already in the array; if there is one, no element is
                // added and the existing entry is selected below.
                for (int i = 0; i < filterExpression.Length; i++) {
                    if (filterExpression[i] == b2) {
                        flag = true;
                        break;
                    }
                }
                if (!flag) {
                    int num;
                    int num2 = filterExpression.Length;
                    // Empty-body loop that stops at the first element later than the new time. For
                    // [08:00, 18:00] and 12:30 it stops at 1; if no element is later, it stops at
                    // the array length, so the new time is appended.
                    for (num = 0; num < num2 && !(filterExpression[num] > b2); num++) {
                    }
                    // Grows the array by one and moves each element from the insertion point
                    // onward one slot right, freeing slot num; for the example, 18:00 moves from
                    // slot 1 to slot 2.
                    Array.Resize(ref filterExpression, num2 + 1);
                    for (int j = num2; j > num; j--) {
                        filterExpression[j] = filterExpression[j - 1];
                    }
                    // For the example the array becomes [08:00, 12:30, 18:00].
                    filterExpression[num] = b2;
                    // Sorting afterwards keeps the array in ascending order even if the loaded
                    // list was not already sorted.
                    Array.Sort(filterExpression);
                }
                // Finds the new or existing time in the final array, rebuilds the list box and
                // selects it; for the example that is index 1.
                for (int k = 0; k < filterExpression.Length; k++) {
                    if (filterExpression[k] == b2) {
                        CountExpression(k);
                        return;
                    }
                }
            }
        }
    }
}
