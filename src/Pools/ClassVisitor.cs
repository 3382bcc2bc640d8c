/*
 * A fixed-size dialog that edits a value in a text box, a whole number from 0 to 100000, and a
 * flag chosen by two radio buttons, then saves them at one of three scopes. On Load it reads an
 * instrument code from AdapterContainer._AccountContainer[_RulesVisitor], resolves display names
 * through mdlRunFormula2 and checks the per-instrument scope, which loads that code's stored
 * values. Picking another scope reloads the fields from that scope's stored record. OK validates
 * the input, writes it through the AdapterContainer method for the checked scope, calls
 * ConcatMapping on the same account entry and closes. A static field holds one shared instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace mentor.Pools
{
	internal class ClassVisitor : Form
	{
		internal TextBox containerVisitor;
		internal Button codeVisitor;
		internal Button _ErrorVisitor;
		internal Label prototypeVisitor;
		private GroupBox settlementGroupBox;
		private RadioButton noExtensionRadioButton;
		private RadioButton perProductRadioButton;
		private RadioButton perInstrumentRadioButton;
		private GroupBox unitGroupBox;
		private RadioButton feeRadioButton;
		internal NumericUpDown _ValueVisitor;
		internal Label wrapperVisitor;
		private RadioButton multiplierRadioButton;

		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private Container components = null;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ClassVisitor));
			this.containerVisitor = new TextBox();
			this.codeVisitor = new Button();
			this._ErrorVisitor = new Button();
			this.prototypeVisitor = new Label();
			this.settlementGroupBox = new GroupBox();
			this.noExtensionRadioButton = new RadioButton();
			this.perProductRadioButton = new RadioButton();
			this.perInstrumentRadioButton = new RadioButton();
			this.unitGroupBox = new GroupBox();
			this.multiplierRadioButton = new RadioButton();
			this.feeRadioButton = new RadioButton();
			this._ValueVisitor = new NumericUpDown();
			this.wrapperVisitor = new Label();
			this.settlementGroupBox.SuspendLayout();
			this.unitGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._ValueVisitor).BeginInit();
			this.SuspendLayout();
			//
			//containerVisitor
			//
			this.containerVisitor.Location = new Point(35, 29);
			this.containerVisitor.MaxLength = 12;
			this.containerVisitor.Name = "_ResultVisitor";
			this.containerVisitor.Size = new Size(68, 21);
			this.containerVisitor.TabIndex = 1;
			this.containerVisitor.TextAlign = HorizontalAlignment.Right;
			this.containerVisitor.Enter += new EventHandler(this.FeeTextBox_Enter);
			//
			//codeVisitor
			//
			this.codeVisitor.DialogResult = DialogResult.Cancel;
			this.codeVisitor.Image = (System.Drawing.Image)resources.GetObject("_CodeVisitor.Image");
			this.codeVisitor.ImageAlign = ContentAlignment.MiddleRight;
			this.codeVisitor.Location = new Point(147, 249);
			this.codeVisitor.Name = "_CodeVisitor";
			this.codeVisitor.Size = new Size(100, 25);
			this.codeVisitor.TabIndex = 3;
			this.codeVisitor.Text = "&X Cancel";
			this.codeVisitor.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.codeVisitor.UseVisualStyleBackColor = true;
			this.codeVisitor.Click += new EventHandler(this.EnableInterpreter);
			//
			//_ErrorVisitor
			//
			this._ErrorVisitor.Image = (System.Drawing.Image)resources.GetObject("_ErrorVisitor.Image");
			this._ErrorVisitor.ImageAlign = ContentAlignment.MiddleRight;
			this._ErrorVisitor.Location = new Point(42, 249);
			this._ErrorVisitor.Name = "_ErrorVisitor";
			this._ErrorVisitor.Size = new Size(100, 25);
			this._ErrorVisitor.TabIndex = 2;
			this._ErrorVisitor.Text = "&O OK";
			this._ErrorVisitor.TextImageRelation = TextImageRelation.ImageBeforeText;
			this._ErrorVisitor.UseVisualStyleBackColor = true;
			this._ErrorVisitor.Click += new EventHandler(this.ViewInterpreter);
			//
			//prototypeVisitor
			//
			this.prototypeVisitor.AutoSize = true;
			this.prototypeVisitor.Location = new Point(105, 35);
			this.prototypeVisitor.Name = "prototypeVisitor";
			this.prototypeVisitor.Size = new Size(17, 12);
			this.prototypeVisitor.TabIndex = 27;
			this.prototypeVisitor.Text = "次";
			//
			//settlementGroupBox
			//
			this.settlementGroupBox.Controls.Add(this.noExtensionRadioButton);
			this.settlementGroupBox.Controls.Add(this.perProductRadioButton);
			this.settlementGroupBox.Controls.Add(this.perInstrumentRadioButton);
			this.settlementGroupBox.Location = new Point(12, 130);
			this.settlementGroupBox.Name = "m_ParserVisitor";
			this.settlementGroupBox.Size = new Size(235, 113);
			this.settlementGroupBox.TabIndex = 29;
			this.settlementGroupBox.TabStop = false;
			this.settlementGroupBox.Text = "拡張決済方法";
			//
			//noExtensionRadioButton
			//
			this.noExtensionRadioButton.AutoSize = true;
			this.noExtensionRadioButton.Location = new Point(15, 84);
			this.noExtensionRadioButton.Name = "_AlgoVisitor";
			this.noExtensionRadioButton.Size = new Size(71, 16);
			this.noExtensionRadioButton.TabIndex = 2;
			this.noExtensionRadioButton.Text = "拡張なし";
			this.noExtensionRadioButton.UseVisualStyleBackColor = true;
			this.noExtensionRadioButton.CheckedChanged += new EventHandler(this.NoExtensionRadioButton_CheckedChanged);
			//
			//perProductRadioButton
			//
			this.perProductRadioButton.AutoSize = true;
			this.perProductRadioButton.Location = new Point(15, 56);
			this.perProductRadioButton.Name = "_TemplateVisitor";
			this.perProductRadioButton.Size = new Size(143, 16);
			this.perProductRadioButton.TabIndex = 1;
			this.perProductRadioButton.Text = "商品ごとに一律拡張する";
			this.perProductRadioButton.UseVisualStyleBackColor = true;
			this.perProductRadioButton.CheckedChanged += new EventHandler(this.PerProductRadioButton_CheckedChanged);
			//
			//perInstrumentRadioButton
			//
			this.perInstrumentRadioButton.AutoSize = true;
			this.perInstrumentRadioButton.Location = new Point(15, 27);
			this.perInstrumentRadioButton.Name = "attributeVisitor";
			this.perInstrumentRadioButton.Size = new Size(161, 16);
			this.perInstrumentRadioButton.TabIndex = 0;
			this.perInstrumentRadioButton.Text = "商品名称ごとに拡張する";
			this.perInstrumentRadioButton.UseVisualStyleBackColor = true;
			this.perInstrumentRadioButton.CheckedChanged += new EventHandler(this.PerInstrumentRadioButton_CheckedChanged);
			//
			//unitGroupBox
			//
			this.unitGroupBox.Controls.Add(this.multiplierRadioButton);
			this.unitGroupBox.Controls.Add(this.feeRadioButton);
			this.unitGroupBox.Controls.Add(this._ValueVisitor);
			this.unitGroupBox.Controls.Add(this.wrapperVisitor);
			this.unitGroupBox.Controls.Add(this.containerVisitor);
			this.unitGroupBox.Controls.Add(this.prototypeVisitor);
			this.unitGroupBox.Location = new Point(12, 12);
			this.unitGroupBox.Name = "m_IdentifierVisitor";
			this.unitGroupBox.Size = new Size(235, 100);
			this.unitGroupBox.TabIndex = 30;
			this.unitGroupBox.TabStop = false;
			this.unitGroupBox.Text = "拡張単位";
			//
			//multiplierRadioButton
			//
			this.multiplierRadioButton.AutoSize = true;
			this.multiplierRadioButton.Location = new Point(14, 65);
			this.multiplierRadioButton.Name = "taskVisitor";
			this.multiplierRadioButton.Size = new Size(14, 13);
			this.multiplierRadioButton.TabIndex = 59;
			this.multiplierRadioButton.TabStop = true;
			this.multiplierRadioButton.UseVisualStyleBackColor = true;
			//
			//feeRadioButton
			//
			this.feeRadioButton.AutoSize = true;
			this.feeRadioButton.Location = new Point(15, 32);
			this.feeRadioButton.Name = "_DicVisitor";
			this.feeRadioButton.Size = new Size(14, 13);
			this.feeRadioButton.TabIndex = 58;
			this.feeRadioButton.TabStop = true;
			this.feeRadioButton.UseVisualStyleBackColor = true;
			//
			//_ValueVisitor
			//
			this._ValueVisitor.Location = new Point(35, 63);
			this._ValueVisitor.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this._ValueVisitor.Name = "_ValueVisitor";
			this._ValueVisitor.Size = new Size(68, 21);
			this._ValueVisitor.TabIndex = 55;
			this._ValueVisitor.TextAlign = HorizontalAlignment.Right;
			this._ValueVisitor.Value = new decimal(new int[] {1, 0, 0, 0});
			this._ValueVisitor.Enter += new EventHandler(this.MultiplierUpDown_Enter);
			//
			//wrapperVisitor
			//
			this.wrapperVisitor.AutoSize = true;
			this.wrapperVisitor.Location = new Point(105, 68);
			this.wrapperVisitor.Name = "wrapperVisitor";
			this.wrapperVisitor.Size = new Size(101, 12);
			this.wrapperVisitor.TabIndex = 57;
			this.wrapperVisitor.Text = "×100円単位接続する";
			//
			//ClassVisitor
			//
			this.AcceptButton = this._ErrorVisitor;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.CancelButton = this.codeVisitor;
			this.ClientSize = new Size(259, 282);
			this.Controls.Add(this.unitGroupBox);
			this.Controls.Add(this.settlementGroupBox);
			this.Controls.Add(this.codeVisitor);
			this.Controls.Add(this._ErrorVisitor);
			this.Font = new Font("メイリオ", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QForm2";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "拡張決済方法の商品毎取決数変更";
			this.Load += new EventHandler(this.NewInterpreter);
			this.Shown += new EventHandler(this.CustomizeInterpreter);
			this.settlementGroupBox.ResumeLayout(false);
			this.settlementGroupBox.PerformLayout();
			this.unitGroupBox.ResumeLayout(false);
			this.unitGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this._ValueVisitor).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The first form constructed becomes the shared instance, but only instances created by
		/// WriteInterpreter reset that field when closed.
		/// </summary>
		internal ClassVisitor()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
			if (defaultInstance == null)
				defaultInstance = this;
		}

		private static ClassVisitor defaultInstance = null;
		/// <summary>
		/// Creates the shared form lazily and subscribes to FormClosed, so the next call after a
		/// close builds a fresh form.
		/// </summary>
		internal static ClassVisitor WriteInterpreter()
		{
			if (defaultInstance == null)
			{
				defaultInstance = new ClassVisitor();
				defaultInstance.FormClosed += DefaultInstance_FormClosed;
			}

			return defaultInstance;
		}

		/// <summary>
		/// Replaces the shared instance without attaching the close handler.
		/// </summary>
		internal static void RunInterpreter(ClassVisitor value)
		{
			defaultInstance = value;
		}

		private static void DefaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}
		internal void EnableInterpreter(object sender, EventArgs e)
		{
			Close();
		}

		internal void NewInterpreter(object sender, EventArgs e)
		{
			// The non-short-circuit & evaluates both flags; TopMost is set only when
			// _AttributeCode is false and _AdvisorTask is true.
			if (!mentor.Visitors.AdapterContainer._AttributeCode & mentor.Consumers.AdapterTask._AdvisorTask)
				this.TopMost = true;

			this.instrumentCode = mentor.Visitors.AdapterContainer._AccountContainer[this._RulesVisitor]._DicManager;

			// A negative index means the code is unknown, so both names stay empty; for code X the
			// first label then reads [X()].
			int qInsNo = mdlRunFormula2.getInstrumentIndex(this.instrumentCode);
			this.productId = "";
			string InsType = "";
			string ProType = "";
			if (qInsNo >= 0)
			{
				InsType = mdlRunFormula2.Instrument[qInsNo].InstrumentName;
				this.productId = mdlRunFormula2.Instrument[qInsNo].ProductID;
				int qProNo = mdlRunFormula2.getProductIndex(this.productId);
				this.productId = mdlRunFormula2.Instrument[qInsNo].ProductID;
				if (qProNo >= 0)
				{
					ProType = mdlRunFormula2.Product[qProNo].ProductName;
				}
			}
			// 銘柄名でUpDown値を取得
			this.perInstrumentRadioButton.Checked = true;
			// The Checked assignment above has already fired
			// PerInstrumentRadioButton_CheckedChanged and filled the fields, so instrumentCode
			// must be set before it.
			this.perInstrumentRadioButton.Text = "銘柄名称[" + this.instrumentCode + "(" + InsType + ")" + "]ごとに拡張する";
			this.perProductRadioButton.Text = "商品[" + this.productId + "(" + ProType + ")" + "]ごとに一律拡張する";
		}

		internal void CustomizeInterpreter(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Each check shows a message and returns with the dialog still open; parsing happens only
		/// after PostCode accepts the trimmed text.
		/// </summary>
		internal void ViewInterpreter(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.containerVisitor.Text.Trim()))
			{
				MessageBox.Show("銘柄[口銭]の入力を確認して下さい･･･");
				return;
			}
			// 口銭のチェック
			if (!mentor.Visitors.AdapterContainer.PostCode(this.containerVisitor.Text.Trim()))
			{
				MessageBox.Show("口銭金額は[全角数値でなお整数入力]です･･･");
				return;
			}
			if (this._ValueVisitor.Text == "")
			{
				MessageBox.Show("倍率[×100円単位]の入力を確認して下さい･･･");
				return;
			}
			// 口銭
			int old_fee = int.Parse(this.containerVisitor.Text.Trim());
			// 倍率
			int old_bai = (int)this._ValueVisitor.Value;
			// メモリー元へ
			bool old_kubun;
			// Any state other than feeRadioButton checked, including neither unit button checked,
			// stores false.
			if (this.feeRadioButton.Checked)
				old_kubun = true;
			else
				old_kubun = false;
			// 銘柄へ
			if (this.perInstrumentRadioButton.Checked)
			{
				// The three scope buttons share one group box, so at most one of these writes
				// runs.
				mentor.Visitors.AdapterContainer.WriteCode(this.instrumentCode, old_fee, old_bai, old_kubun);
			}
			// 商品へ
			if (this.perProductRadioButton.Checked)
			{
				mentor.Visitors.AdapterContainer.RunCode(this.productId, old_fee, old_bai, old_kubun);
			}
			// 拡張なし
			if (this.noExtensionRadioButton.Checked)
			{
				mentor.Visitors.AdapterContainer.MoveCode(old_fee, old_bai, old_kubun);
			}
			// Runs only after a write attempt, on the same entry Load read from.
			mentor.Visitors.AdapterContainer._AccountContainer[this._RulesVisitor].ConcatMapping();
			Close();
		}
		/// <summary>
		/// Loads the record stored for instrumentCode: _FilterTask picks the unit button,
		/// _ParamsTask fills the text box and statusTask the numeric box. A statusTask outside 0 to
		/// 100000 makes the Value assignment throw.
		/// </summary>
		private void PerInstrumentRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.perInstrumentRadioButton.Checked == true)
			{
				var TempInv = mentor.Visitors.AdapterContainer.RemoveCode(this.instrumentCode);
				if (TempInv._FilterTask)
				{
					this.feeRadioButton.Checked = true;
				}
				else
				{
					this.multiplierRadioButton.Checked = true;
				}
				this.containerVisitor.Text = TempInv._ParamsTask.ToString();
				this._ValueVisitor.Value = TempInv.statusTask;
			}
		}

		/// <summary>
		/// Same as the per-instrument handler, but keyed by productId.
		/// </summary>
		private void PerProductRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.perProductRadioButton.Checked == true)
			{
				var TempInv = mentor.Visitors.AdapterContainer.RemoveCode(this.productId);
				if (TempInv._FilterTask)
				{
					this.feeRadioButton.Checked = true;
				}
				else
				{
					this.multiplierRadioButton.Checked = true;
				}
				this.containerVisitor.Text = TempInv._ParamsTask.ToString();
				this._ValueVisitor.Value = TempInv.statusTask;
			}
		}

		/// <summary>
		/// Reads the shared _PublisherCode record instead of a per-key lookup.
		/// </summary>
		private void NoExtensionRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.noExtensionRadioButton.Checked == true)
			{
				if (mentor.Visitors.AdapterContainer._PublisherCode._FilterTask)
				{
					this.feeRadioButton.Checked = true;
				}
				else
				{
					this.multiplierRadioButton.Checked = true;
				}
				this.containerVisitor.Text = mentor.Visitors.AdapterContainer._PublisherCode._ParamsTask.ToString();
				this._ValueVisitor.Value = mentor.Visitors.AdapterContainer._PublisherCode.statusTask;
			}
		}

		/// <summary>
		/// Focusing an input selects its unit button, so the saved flag follows the field last
		/// entered.
		/// </summary>
		private void FeeTextBox_Enter(object sender, EventArgs e)
		{
			this.feeRadioButton.Checked = true;
		}

		private void MultiplierUpDown_Enter(object sender, EventArgs e)
		{
			this.multiplierRadioButton.Checked = true;
		}

		/// <summary>
		/// Index into AdapterContainer._AccountContainer; the caller must set it before the form
		/// loads.
		/// </summary>
		internal int _RulesVisitor;
		private string instrumentCode;
		private string productId;
	}
}
