/*
 * Asks for a time interval in one of three units chosen by radio buttons and publishes it through
 * the static _ContainerIssuer field on the minutes scale, with thousandths divided by 1000 and
 * days multiplied by 1440. Load resets the result to 0 and preselects the unit and value from the
 * current AdapterContainer entry; accept converts the checked unit, and cancel leaves 0. Entering
 * any numeric box checks its radio button, so the chosen unit follows the box being edited.
 * InstantiateContext creates a shared instance on demand, and that instance is cleared when it
 * closes.
 */
using mentor.Definitions;
using mentor.Visitors;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace mentor.Pools
{
	internal class ParserInterpreterPool : Form
	{
		internal NumericUpDown m_ReponseIssuer;
		internal Button m_DatabaseIssuer;
		internal Button _ComposerIssuer;
		private RadioButton fractionRadioButton;
		private RadioButton minutesRadioButton;
		private RadioButton daysRadioButton;
		internal NumericUpDown m_StateIssuer;
		internal NumericUpDown expressionIssuer;
		private Label fractionUnitLabel;
		private Label minutesUnitLabel;
		private Label daysUnitLabel;
		internal static float _ContainerIssuer;
		private static ParserInterpreterPool defaultInstance;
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
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ParserInterpreterPool));
			m_ReponseIssuer = new NumericUpDown();
			m_DatabaseIssuer = new Button();
			_ComposerIssuer = new Button();
			fractionRadioButton = new RadioButton();
			minutesRadioButton = new RadioButton();
			daysRadioButton = new RadioButton();
			m_StateIssuer = new NumericUpDown();
			expressionIssuer = new NumericUpDown();
			fractionUnitLabel = new Label();
			minutesUnitLabel = new Label();
			daysUnitLabel = new Label();
			((ISupportInitialize)m_ReponseIssuer).BeginInit();
			((ISupportInitialize)m_StateIssuer).BeginInit();
			((ISupportInitialize)expressionIssuer).BeginInit();
			base.SuspendLayout();
			m_ReponseIssuer.Font = new Font(PublisherConsumer.CollectWrapper(604242820 ^ 604243522), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			m_ReponseIssuer.Location = new Point(106, 50);
			m_ReponseIssuer.Maximum = new decimal(new int[4]
			{
				1440,
				0,
				0,
				0
			});
			m_ReponseIssuer.Minimum = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			m_ReponseIssuer.Name = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968900098);
			m_ReponseIssuer.Size = new Size(90, 21);
			m_ReponseIssuer.TabIndex = 12;
			m_ReponseIssuer.TextAlign = HorizontalAlignment.Right;
			m_ReponseIssuer.Value = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			m_ReponseIssuer.Enter += MinutesInput_Enter;
			m_DatabaseIssuer.DialogResult = DialogResult.Cancel;
			m_DatabaseIssuer.Image = (Image)resources.GetObject(PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510951417));
			m_DatabaseIssuer.ImageAlign = ContentAlignment.MiddleRight;
			m_DatabaseIssuer.Location = new Point(178, 115);
			m_DatabaseIssuer.Name = PublisherConsumer.CollectWrapper(~-58467288 ^ 58459933);
			m_DatabaseIssuer.Size = new Size(100, 25);
			m_DatabaseIssuer.TabIndex = 11;
			m_DatabaseIssuer.Text = PublisherConsumer.CollectWrapper(-218733230 ^ -218742350);
			m_DatabaseIssuer.TextImageRelation = TextImageRelation.ImageBeforeText;
			m_DatabaseIssuer.UseVisualStyleBackColor = true;
			m_DatabaseIssuer.Click += CloneContext;
			_ComposerIssuer.Image = (Image)resources.GetObject(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722803061));
			_ComposerIssuer.ImageAlign = ContentAlignment.MiddleRight;
			_ComposerIssuer.Location = new Point(72, 115);
			_ComposerIssuer.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058511503);
			_ComposerIssuer.Size = new Size(100, 25);
			_ComposerIssuer.TabIndex = 10;
			_ComposerIssuer.Text = PublisherConsumer.CollectWrapper(293226007 ^ 293233459);
			_ComposerIssuer.TextImageRelation = TextImageRelation.ImageBeforeText;
			_ComposerIssuer.UseVisualStyleBackColor = true;
			_ComposerIssuer.Click += RestartContext;
			fractionRadioButton.AutoSize = true;
			fractionRadioButton.Location = new Point(87, 22);
			fractionRadioButton.Margin = new Padding(2);
			fractionRadioButton.Name = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327228224);
			fractionRadioButton.Size = new Size(14, 13);
			fractionRadioButton.TabIndex = 13;
			fractionRadioButton.TabStop = true;
			fractionRadioButton.UseVisualStyleBackColor = true;
			minutesRadioButton.AutoSize = true;
			minutesRadioButton.Location = new Point(87, 54);
			minutesRadioButton.Margin = new Padding(2);
			minutesRadioButton.Name = PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147819843);
			minutesRadioButton.Size = new Size(14, 13);
			minutesRadioButton.TabIndex = 14;
			minutesRadioButton.TabStop = true;
			minutesRadioButton.UseVisualStyleBackColor = true;
			daysRadioButton.AutoSize = true;
			daysRadioButton.Location = new Point(87, 85);
			daysRadioButton.Margin = new Padding(2);
			daysRadioButton.Name = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117777619);
			daysRadioButton.Size = new Size(14, 13);
			daysRadioButton.TabIndex = 15;
			daysRadioButton.TabStop = true;
			daysRadioButton.UseVisualStyleBackColor = true;
			m_StateIssuer.Font = new Font(PublisherConsumer.CollectWrapper(~1552958181 ^ -1552959268), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			m_StateIssuer.Location = new Point(106, 18);
			m_StateIssuer.Maximum = new decimal(new int[4]
			{
				999,
				0,
				0,
				0
			});
			m_StateIssuer.Minimum = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			m_StateIssuer.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058487385);
			m_StateIssuer.Size = new Size(90, 21);
			m_StateIssuer.TabIndex = 16;
			m_StateIssuer.TextAlign = HorizontalAlignment.Right;
			m_StateIssuer.Value = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			m_StateIssuer.Enter += FractionInput_Enter;
			expressionIssuer.Font = new Font(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147836725), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			expressionIssuer.Location = new Point(106, 81);
			expressionIssuer.Maximum = new decimal(new int[4]
			{
				1000,
				0,
				0,
				0
			});
			expressionIssuer.Minimum = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			expressionIssuer.Name = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986909003);
			expressionIssuer.Size = new Size(90, 21);
			expressionIssuer.TabIndex = 17;
			expressionIssuer.TextAlign = HorizontalAlignment.Right;
			expressionIssuer.Value = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			expressionIssuer.Enter += DaysInput_Enter;
			fractionUnitLabel.AutoSize = true;
			fractionUnitLabel.Location = new Point(202, 22);
			fractionUnitLabel.Margin = new Padding(2, 0, 2, 0);
			fractionUnitLabel.Name = PublisherConsumer.CollectWrapper(-662181988 ^ -662191128);
			fractionUnitLabel.Size = new Size(17, 12);
			fractionUnitLabel.TabIndex = 18;
			fractionUnitLabel.Text = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619125772);
			minutesUnitLabel.AutoSize = true;
			minutesUnitLabel.Location = new Point(202, 54);
			minutesUnitLabel.Margin = new Padding(2, 0, 2, 0);
			minutesUnitLabel.Name = PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089838307);
			minutesUnitLabel.Size = new Size(29, 12);
			minutesUnitLabel.TabIndex = 19;
			minutesUnitLabel.Text = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15785828);
			daysUnitLabel.AutoSize = true;
			daysUnitLabel.Location = new Point(202, 85);
			daysUnitLabel.Margin = new Padding(2, 0, 2, 0);
			daysUnitLabel.Name = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950119249);
			daysUnitLabel.Size = new Size(17, 12);
			daysUnitLabel.TabIndex = 20;
			daysUnitLabel.Text = PublisherConsumer.CollectWrapper(680025811 ^ 680007389);
			AcceptButton = _ComposerIssuer;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			CancelButton = m_DatabaseIssuer;
			ClientSize = new Size(289, 153);
			base.Controls.Add(daysUnitLabel);
			base.Controls.Add(minutesUnitLabel);
			base.Controls.Add(fractionUnitLabel);
			base.Controls.Add(expressionIssuer);
			base.Controls.Add(m_StateIssuer);
			base.Controls.Add(daysRadioButton);
			base.Controls.Add(minutesRadioButton);
			base.Controls.Add(fractionRadioButton);
			base.Controls.Add(m_ReponseIssuer);
			base.Controls.Add(m_DatabaseIssuer);
			base.Controls.Add(_ComposerIssuer);
			base.Font = new Font(PublisherConsumer.CollectWrapper(-931686993 ^ -931688343), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = PublisherConsumer.CollectWrapper(1282978579 ^ 1282996999);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662739620);
			base.Load += InsertContext;
			base.Shown += RegisterContext;
			((ISupportInitialize)m_ReponseIssuer).EndInit();
			((ISupportInitialize)m_StateIssuer).EndInit();
			((ISupportInitialize)expressionIssuer).EndInit();
			base.ResumeLayout(false);
			PerformLayout();
		}
		private System.ComponentModel.Container components = null;
		internal ParserInterpreterPool()
		{
			InitializeComponent();
			if (defaultInstance == null)
				defaultInstance = this;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal static ParserInterpreterPool InstantiateContext()
		{
			if (defaultInstance == null)
			{
				defaultInstance = new ParserInterpreterPool();
				defaultInstance.FormClosed += OnDefaultInstanceClosed;
			}
			return defaultInstance;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal static void AddContext(ParserInterpreterPool value)
		{
			defaultInstance = value;
		}
		private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}
		internal void CloneContext(object sender, EventArgs e)
		{
			_ContainerIssuer = 0f;
			Close();
		}
		internal void RestartContext(object sender, EventArgs e)
		{
			if (fractionRadioButton.Checked)
			{
				// For example, 250 thousandths gives 0.25.
				_ContainerIssuer = (float)(m_StateIssuer.Value / new decimal(1000));
			}
			else if (minutesRadioButton.Checked)
			{
				_ContainerIssuer = (float)m_ReponseIssuer.Value;
			}
			else if (daysRadioButton.Checked)
			{
				// For example, 3 days gives 3 * 1440 = 4320.
				_ContainerIssuer = (int)expressionIssuer.Value * 1440;
			}
			// With no radio button checked, the result stays at the 0 set by Load, as after
			// cancel.
			Close();
		}
		internal void InsertContext(object sender, EventArgs e)
		{
			if (!AdapterContainer._AttributeCode && Consumers.AdapterTask._AdvisorTask)
			{
				base.TopMost = true;
			}
			_ContainerIssuer = 0f;
			// Preselects only when collectionContainer indexes a non-null entry; otherwise no unit
			// is checked.
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer.collectionContainer < AdapterContainer._AccountContainer.Length && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				float interval = AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_SetterManager;
				// Picks the unit that shows the stored interval: 0.25 becomes 250 thousandths, 90
				// stays 90 minutes, and 2880 becomes 2 days; days drop any remainder, so 2000
				// shows 1. Values of 0 or less check nothing.
				if (interval > 0f && interval < 1f)
				{
					fractionRadioButton.Checked = true;
					m_StateIssuer.Value = (int)Math.Round((double)(interval * 1000f));
					// Selects the digits so typing replaces them, then focuses the box.
					m_StateIssuer.Select(0, m_StateIssuer.Text.Length);
					m_StateIssuer.Select();
				}
				else if (interval >= 1f && interval < 1440f)
				{
					minutesRadioButton.Checked = true;
					m_ReponseIssuer.Value = (int)interval;
					m_ReponseIssuer.Select(0, m_ReponseIssuer.Text.Length);
					m_ReponseIssuer.Select();
				}
				else if (interval >= 1440f)
				{
					daysRadioButton.Checked = true;
					expressionIssuer.Value = (int)(interval / 1440f);
					expressionIssuer.Select(0, expressionIssuer.Text.Length);
					expressionIssuer.Select();
				}
			}
		}
		internal void RegisterContext(object sender, EventArgs e)
		{
		}
		private void FractionInput_Enter(object sender, EventArgs e)
		{
			fractionRadioButton.Checked = true;
		}
		private void MinutesInput_Enter(object sender, EventArgs e)
		{
			minutesRadioButton.Checked = true;
		}
		private void DaysInput_Enter(object sender, EventArgs e)
		{
			daysRadioButton.Checked = true;
		}
	}
}
