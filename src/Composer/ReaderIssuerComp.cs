/*
 * Implements a fixed-size dialog that edits one entry of mdlRunFormula2.Commission, the one whose
 * RequestID equals _WriterIssuer, which the caller must set before the form loads. On Load the
 * entry is located, its contract's price tick and decimal places configure the numeric boxes, and
 * its price, quantity and stop distances are copied in. On confirm the same entry is located
 * again, a price is chosen from the checked radio button and the contract's quote, and the updated
 * entry is stored back at its index. A static field tracks one shared instance, created lazily by
 * SetManager and cleared when that instance closes. Focus and check-change handlers keep the
 * custom-price radio button and its price box in step.
 */
using mentor.Adapter;
using mentor.Composer;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Visitors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mentor.Composer
{
	internal class ReaderIssuerComp : Form
	{
		/// <summary>
		/// Confirm button; it is the form's AcceptButton, so Enter also runs RegisterManager
		/// through its Click handler.
		/// </summary>
		internal Button m_TestsIssuer;

		/// <summary>
		/// Cancel button; it is the CancelButton and has DialogResult.Cancel, so Esc or a click
		/// dismisses a modal dialog without writing anything.
		/// </summary>
		internal Button baseIssuer;

		/// <summary>
		/// Quantity box, limited to 1..100,000,000, so the entry's CmmQty must fall in that range
		/// or the Value setter throws.
		/// </summary>
		internal NumericUpDown _StrategyIssuer;

		internal Label m_ConnectionIssuer;

		/// <summary>
		/// Price box used only when facadeIssuer is checked; its step and decimal places come from
		/// the contract during Load.
		/// </summary>
		internal NumericUpDown m_AuthenticationIssuer;

		/// <summary>
		/// Price-source radio buttons; PostManager tests them in a fixed order, and when none is
		/// checked the chosen price stays 0 and the confirm is rejected.
		/// </summary>
		internal RadioButton m_ExceptionIssuer;

		internal RadioButton m_ServerIssuer;

		internal RadioButton facadeIssuer;

		internal RadioButton _SpecificationIssuer;

		/// <summary>
		/// Stop-loss distance box, filled and read only while m_FilterIssuer applies.
		/// </summary>
		internal NumericUpDown _RequestIssuer;

		/// <summary>
		/// Stop-win distance box, filled and read only while _StatusIssuer applies.
		/// </summary>
		internal NumericUpDown _ParamsIssuer;

		internal CheckBox _StatusIssuer;

		internal CheckBox m_FilterIssuer;

		/// <summary>
		/// Shared instance handed out by SetManager; the constructor claims it only when it is
		/// empty.
		/// </summary>
		private static ReaderIssuerComp _AdapterIssuer;

		/// <summary>
		/// RequestID of the entry being edited; both Load and confirm search Commission for it.
		/// </summary>
		internal int _WriterIssuer;

		/// <summary>
		/// Contract index taken from the entry, used to index ServerMappingMapper._ExporterCode for
		/// quotes and decimal places.
		/// </summary>
		private int m_InterceptorIssuer;

		/// <summary>
		/// Price tick of the entry's product, used as the increment of all three price boxes.
		/// </summary>
		private float _ProductIssuer;

		/// <summary>
		/// Disposes the component container only when called from Dispose(), and runs the base
		/// disposal in finally so the form's handles are released even if that throws.
		/// </summary>
		protected override void Dispose(bool acceptinstance)
		{
			try
			{
				if (acceptinstance && m_PolicyIssuer != null)
				{
					m_PolicyIssuer.Dispose();
				}
			}
			finally
			{
				base.Dispose(acceptinstance);
			}
		}

		/// <summary>
		/// Builds and lays out the controls; BeginInit/EndInit and SuspendLayout/ResumeLayout
		/// bracket the setup so Minimum, Maximum and Value are applied together and layout runs
		/// once at the end.
		/// </summary>
		private void CloneManager()
		{
			ComponentResourceManager b = new ComponentResourceManager(typeof(ReaderIssuerComp));
			m_TestsIssuer = new Button();
			baseIssuer = new Button();
			_StrategyIssuer = new NumericUpDown();
			m_ConnectionIssuer = new Label();
			m_AuthenticationIssuer = new NumericUpDown();
			m_ExceptionIssuer = new RadioButton();
			m_ServerIssuer = new RadioButton();
			facadeIssuer = new RadioButton();
			_SpecificationIssuer = new RadioButton();
			_RequestIssuer = new NumericUpDown();
			_ParamsIssuer = new NumericUpDown();
			_StatusIssuer = new CheckBox();
			m_FilterIssuer = new CheckBox();
			((ISupportInitialize)_StrategyIssuer).BeginInit();
			((ISupportInitialize)m_AuthenticationIssuer).BeginInit();
			((ISupportInitialize)_RequestIssuer).BeginInit();
			((ISupportInitialize)_ParamsIssuer).BeginInit();
			SuspendLayout();
			m_TestsIssuer.Image = (Image)b.GetObject(PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495810410));
			m_TestsIssuer.ImageAlign = ContentAlignment.MiddleRight;
			m_TestsIssuer.Location = new Point(86, 149);
			m_TestsIssuer.Margin = new Padding(4, 4, 4, 4);
			m_TestsIssuer.Name = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773364687);
			m_TestsIssuer.Size = new Size(125, 31);
			m_TestsIssuer.TabIndex = 7;
			m_TestsIssuer.Text = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663207799);
			m_TestsIssuer.TextImageRelation = TextImageRelation.ImageBeforeText;
			m_TestsIssuer.UseVisualStyleBackColor = true;
			// Confirm click is the only path that writes the edited entry back.
			m_TestsIssuer.Click += RegisterManager;
			baseIssuer.DialogResult = DialogResult.Cancel;
			baseIssuer.Image = (Image)b.GetObject(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327203856));
			baseIssuer.ImageAlign = ContentAlignment.MiddleRight;
			baseIssuer.Location = new Point(219, 149);
			baseIssuer.Margin = new Padding(4, 4, 4, 4);
			baseIssuer.Name = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28975946);
			baseIssuer.Size = new Size(125, 31);
			baseIssuer.TabIndex = 8;
			baseIssuer.Text = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898452659);
			baseIssuer.TextImageRelation = TextImageRelation.ImageBeforeText;
			baseIssuer.UseVisualStyleBackColor = true;
			_StrategyIssuer.Location = new Point(259, 41);
			_StrategyIssuer.Margin = new Padding(4, 4, 4, 4);
			_StrategyIssuer.Maximum = new decimal(new int[4]
			{
				100000000,
				0,
				0,
				0
			});
			_StrategyIssuer.Minimum = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			_StrategyIssuer.Name = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251753766);
			_StrategyIssuer.Size = new Size(85, 27);
			_StrategyIssuer.TabIndex = 6;
			_StrategyIssuer.TextAlign = HorizontalAlignment.Right;
			_StrategyIssuer.Value = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			// Selecting the whole quantity text on focus lets a typed number replace it.
			_StrategyIssuer.GotFocus += AddManager;
			m_ConnectionIssuer.AutoSize = true;
			m_ConnectionIssuer.Location = new Point(259, 19);
			m_ConnectionIssuer.Margin = new Padding(4, 0, 4, 0);
			m_ConnectionIssuer.Name = PublisherConsumer.CollectWrapper(-28374064 ^ -28371616);
			m_ConnectionIssuer.Size = new Size(44, 18);
			m_ConnectionIssuer.TabIndex = 60;
			m_ConnectionIssuer.Text = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183028422);
			m_AuthenticationIssuer.Location = new Point(96, 41);
			m_AuthenticationIssuer.Margin = new Padding(4, 4, 4, 4);
			m_AuthenticationIssuer.Maximum = new decimal(new int[4]
			{
				100000000,
				0,
				0,
				0
			});
			m_AuthenticationIssuer.Name = PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487888235);
			m_AuthenticationIssuer.Size = new Size(156, 27);
			m_AuthenticationIssuer.TabIndex = 5;
			m_AuthenticationIssuer.TextAlign = HorizontalAlignment.Right;
			// In decimal(int[]) the fourth element holds the scale in bits 16 to 23; 262144 is 4
			// << 16, so this initial value is 1 / 10^4 = 0.0001.
			m_AuthenticationIssuer.Value = new decimal(new int[4]
			{
				1,
				0,
				0,
				262144
			});
			// Focusing the price box switches the source to the custom price through
			// InstantiateManager.
			m_AuthenticationIssuer.GotFocus += InstantiateManager;
			m_ExceptionIssuer.AutoSize = true;
			m_ExceptionIssuer.Location = new Point(95, 15);
			m_ExceptionIssuer.Margin = new Padding(4, 4, 4, 4);
			m_ExceptionIssuer.Name = PublisherConsumer.CollectWrapper(2093312584 ^ 2093300458);
			m_ExceptionIssuer.Size = new Size(83, 22);
			m_ExceptionIssuer.TabIndex = 2;
			m_ExceptionIssuer.TabStop = true;
			m_ExceptionIssuer.Text = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820010809);
			m_ExceptionIssuer.UseVisualStyleBackColor = true;
			m_ServerIssuer.AutoSize = true;
			m_ServerIssuer.Location = new Point(172, 16);
			m_ServerIssuer.Margin = new Padding(4, 4, 4, 4);
			m_ServerIssuer.Name = PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777899586);
			m_ServerIssuer.Size = new Size(83, 22);
			m_ServerIssuer.TabIndex = 3;
			m_ServerIssuer.TabStop = true;
			m_ServerIssuer.Text = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178627315);
			m_ServerIssuer.UseVisualStyleBackColor = true;
			facadeIssuer.AutoSize = true;
			facadeIssuer.Location = new Point(18, 45);
			facadeIssuer.Margin = new Padding(4, 4, 4, 4);
			facadeIssuer.Name = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662728350);
			facadeIssuer.Size = new Size(83, 22);
			facadeIssuer.TabIndex = 4;
			facadeIssuer.TabStop = true;
			facadeIssuer.Text = PublisherConsumer.CollectWrapper(206256826 ^ 206245736);
			facadeIssuer.UseVisualStyleBackColor = true;
			// Toggling the custom-price radio enables or disables the price box through
			// PrepareManager.
			facadeIssuer.CheckedChanged += PrepareManager;
			_SpecificationIssuer.AutoSize = true;
			_SpecificationIssuer.Location = new Point(18, 15);
			_SpecificationIssuer.Margin = new Padding(4, 4, 4, 4);
			_SpecificationIssuer.Name = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622938543);
			_SpecificationIssuer.Size = new Size(83, 22);
			_SpecificationIssuer.TabIndex = 1;
			_SpecificationIssuer.TabStop = true;
			_SpecificationIssuer.Text = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360536417);
			_SpecificationIssuer.UseVisualStyleBackColor = true;
			_RequestIssuer.BackColor = SystemColors.Window;
			_RequestIssuer.Font = new Font(PublisherConsumer.CollectWrapper(-662181988 ^ -662183334), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			_RequestIssuer.Location = new Point(190, 106);
			_RequestIssuer.Margin = new Padding(4, 4, 4, 4);
			_RequestIssuer.Maximum = new decimal(new int[4]
			{
				100000000,
				0,
				0,
				0
			});
			_RequestIssuer.Name = PublisherConsumer.CollectWrapper(-662181988 ^ -662194512);
			_RequestIssuer.Size = new Size(154, 27);
			_RequestIssuer.TabIndex = 9;
			_RequestIssuer.TextAlign = HorizontalAlignment.Right;
			_ParamsIssuer.BackColor = SystemColors.Window;
			_ParamsIssuer.Font = new Font(PublisherConsumer.CollectWrapper(-790105775 ^ -790104937), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			_ParamsIssuer.Location = new Point(19, 106);
			_ParamsIssuer.Margin = new Padding(4, 4, 4, 4);
			_ParamsIssuer.Maximum = new decimal(new int[4]
			{
				100000000,
				0,
				0,
				0
			});
			_ParamsIssuer.Name = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372881460);
			_ParamsIssuer.Size = new Size(161, 27);
			_ParamsIssuer.TabIndex = 8;
			_ParamsIssuer.TextAlign = HorizontalAlignment.Right;
			_StatusIssuer.AutoSize = true;
			_StatusIssuer.Location = new Point(19, 82);
			_StatusIssuer.Margin = new Padding(4, 4, 4, 4);
			_StatusIssuer.Name = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178600523);
			_StatusIssuer.Size = new Size(102, 22);
			_StatusIssuer.TabIndex = 147;
			_StatusIssuer.TabStop = false;
			_StatusIssuer.Text = PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63202466);
			_StatusIssuer.UseVisualStyleBackColor = true;
			m_FilterIssuer.AutoSize = true;
			m_FilterIssuer.Location = new Point(190, 82);
			m_FilterIssuer.Margin = new Padding(4, 4, 4, 4);
			m_FilterIssuer.Name = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094911389);
			m_FilterIssuer.Size = new Size(102, 22);
			m_FilterIssuer.TabIndex = 148;
			m_FilterIssuer.TabStop = false;
			m_FilterIssuer.Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662728464);
			m_FilterIssuer.UseVisualStyleBackColor = true;
			// Enter and Esc map to the confirm and cancel buttons.
			AcceptButton = m_TestsIssuer;
			AutoScaleDimensions = new SizeF(120f, 120f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			CancelButton = baseIssuer;
			ClientSize = new Size(361, 195);
			Controls.Add(_RequestIssuer);
			Controls.Add(_ParamsIssuer);
			Controls.Add(_StrategyIssuer);
			Controls.Add(m_AuthenticationIssuer);
			Controls.Add(facadeIssuer);
			Controls.Add(m_ConnectionIssuer);
			Controls.Add(m_ServerIssuer);
			Controls.Add(m_ExceptionIssuer);
			Controls.Add(_StatusIssuer);
			Controls.Add(m_FilterIssuer);
			Controls.Add(baseIssuer);
			Controls.Add(m_TestsIssuer);
			Controls.Add(_SpecificationIssuer);
			Font = new Font(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856403925), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Margin = new Padding(4, 4, 4, 4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671039971);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082308822);
			// Load fills the controls from the entry, and Shown then moves focus to the confirm
			// button.
			Load += InsertManager;
			Shown += ReadManager;
			((ISupportInitialize)_StrategyIssuer).EndInit();
			((ISupportInitialize)m_AuthenticationIssuer).EndInit();
			((ISupportInitialize)_RequestIssuer).EndInit();
			((ISupportInitialize)_ParamsIssuer).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private Container m_PolicyIssuer = null;
		/// <summary>
		/// Runs the layout first, then registers this form as the shared instance only if none is
		/// held, so an earlier instance is not replaced.
		/// </summary>
		internal ReaderIssuerComp()
		{
			CloneManager();
			if (_AdapterIssuer == null)
			{
				_AdapterIssuer = this;
			}
		}

		/// <summary>
		/// Returns the shared instance, creating one when none is held; only a form created here
		/// gets the FormClosed hook that clears the field, so a later call after closing builds a
		/// fresh form.
		/// </summary>
		internal static ReaderIssuerComp SetManager()
		{
			if (_AdapterIssuer == null)
			{
				_AdapterIssuer = new ReaderIssuerComp();
				_AdapterIssuer.FormClosed += RestartManager;
			}
			return _AdapterIssuer;
		}

		/// <summary>
		/// Replaces the shared instance unconditionally; the given form gets no FormClosed hook, so
		/// the field keeps pointing at it after it closes.
		/// </summary>
		internal static void CreateManager(ReaderIssuerComp param)
		{
			_AdapterIssuer = param;
		}

		/// <summary>
		/// Clears the shared instance once the tracked form closes so SetManager will not return a
		/// disposed form.
		/// </summary>
		private static void RestartManager(object v, FormClosedEventArgs vis)
		{
			_AdapterIssuer = null;
		}

		/// <summary>
		/// Fills the dialog from the entry whose RequestID equals _WriterIssuer; if no entry
		/// matches, a message is shown and the form closes before any control is touched.
		/// </summary>
		internal void InsertManager(object reference, EventArgs map)
		{
			if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
			{
				base.TopMost = true;
			}
			// Linear search; on a miss num ends equal to count, which the following test catches,
			// and an empty list gives count 0 and the same result.
			int num = 0;
			int count = mdlRunFormula2.Commission.Count;
			num = 0;
			while (true)
			{
				if (num < count)
				{
					if (mdlRunFormula2.Commission[num].RequestID == _WriterIssuer)
					{
						break;
					}
					num++;
					continue;
				}
				break;
			}
			if (num >= count)
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722824239));
				Close();
				return;
			}
			// The contract index selects both the product (for its tick and default stop
			// distances) and the quote row (for decimal places and live prices).
			m_InterceptorIssuer = mdlRunFormula2.Commission[num].CmmContractIndex;
			int productIndex = mdlRunFormula2.getProductIndex(m_InterceptorIssuer);
			_ProductIssuer = mdlRunFormula2.Product[productIndex].PriceTick;
			m_AuthenticationIssuer.DecimalPlaces = ServerMappingMapper._ExporterCode[m_InterceptorIssuer].PriceDecimalSize;
			m_AuthenticationIssuer.Increment = (decimal)_ProductIssuer;
			m_AuthenticationIssuer.Focus();
			// Setting this raises CheckedChanged when the state changes, and PrepareManager then
			// enables the price box, so the stored price is shown as an editable custom price.
			facadeIssuer.Checked = true;
			// The Value setter throws if the stored price lies outside the box's Minimum (default
			// 0) to 100,000,000 range.
			m_AuthenticationIssuer.Value = (decimal)mdlRunFormula2.Commission[num].CmmPrice;
			m_AuthenticationIssuer.Select(0, m_AuthenticationIssuer.Text.Length);
			_StrategyIssuer.Value = (decimal)mdlRunFormula2.Commission[num].CmmQty;
			_ParamsIssuer.DecimalPlaces = ServerMappingMapper._ExporterCode[m_InterceptorIssuer].PriceDecimalSize;
			_ParamsIssuer.Increment = (decimal)_ProductIssuer;
			_RequestIssuer.DecimalPlaces = ServerMappingMapper._ExporterCode[m_InterceptorIssuer].PriceDecimalSize;
			_RequestIssuer.Increment = (decimal)_ProductIssuer;
			// An entry with CmmIsExit == 1 gets no stop settings; otherwise the stop controls are
			// enabled and filled.
			if (mdlRunFormula2.Commission[num].CmmIsExit != 1)
			{
				_StatusIssuer.Enabled = true;
				_ParamsIssuer.Enabled = true;
				m_FilterIssuer.Enabled = true;
				_RequestIssuer.Enabled = true;
				// A stored distance above 0 counts as set and ticks the box; either direction
				// copies the stored value unchanged.
				if (mdlRunFormula2.Commission[num].StopWinDiff > 0f)
				{
					_StatusIssuer.Checked = true;
					if (mdlRunFormula2.Commission[num].CmmDirection)
					{
						_ParamsIssuer.Value = (decimal)mdlRunFormula2.Commission[num].StopWinDiff;
					}
					else
					{
						_ParamsIssuer.Value = (decimal)mdlRunFormula2.Commission[num].StopWinDiff;
					}
				}
				else
				{
					// With no stored stop-win, the product's default distance is shown but left
					// unticked, so it is not applied unless the user ticks it.
					_StatusIssuer.Checked = false;
					_ParamsIssuer.Value = (decimal)mdlRunFormula2.Product[productIndex].StopWinDiff;
				}
				if (mdlRunFormula2.Commission[num].StopLostDiff > 0f)
				{
					m_FilterIssuer.Checked = true;
					if (mdlRunFormula2.Commission[num].CmmDirection)
					{
						_RequestIssuer.Value = (decimal)mdlRunFormula2.Commission[num].StopLostDiff;
					}
					else
					{
						_RequestIssuer.Value = (decimal)mdlRunFormula2.Commission[num].StopLostDiff;
					}
				}
				else
				{
					m_FilterIssuer.Checked = false;
					_RequestIssuer.Value = (decimal)mdlRunFormula2.Product[productIndex].StopLostDiff;
				}
			}
			else
			{
				_StatusIssuer.Enabled = false;
				_ParamsIssuer.Enabled = false;
				m_FilterIssuer.Enabled = false;
				_RequestIssuer.Enabled = false;
				_StatusIssuer.Checked = false;
				m_FilterIssuer.Checked = false;
				// Blank text marks the boxes as unused; RegisterManager treats empty text as a
				// distance of 0.
				_ParamsIssuer.Text = "";
				_RequestIssuer.Text = "";
			}
		}

		/// <summary>
		/// Reads the stop distances, finds the entry again, picks the price and writes the edited
		/// entry back; a non-positive price shows a message and keeps the dialog open so the user
		/// can correct it.
		/// </summary>
		internal void RegisterManager(object init, EventArgs caller)
		{
			int num = 0;
			if (_StatusIssuer.Checked)
			{
				if (string.IsNullOrEmpty(_ParamsIssuer.Text.Trim()))
				{
					num = 0;
				}
				else
				{
					// The decimal-to-int cast truncates toward zero, so a stop distance of 2.5 is
					// saved as 2.
					int num2 = (int)_ParamsIssuer.Value;
					num = num2;
				}
			}
			else
			{
				num = 0;
			}
			int num3 = 0;
			if (m_FilterIssuer.Checked)
			{
				if (string.IsNullOrEmpty(_RequestIssuer.Text.Trim()))
				{
					num3 = 0;
				}
				else
				{
					int num2 = (int)_RequestIssuer.Value;
					num3 = num2;
				}
			}
			else
			{
				num3 = 0;
			}
			// The entry is searched for again, not reused from Load, because the list may have
			// changed while the dialog was open; a miss closes the form without writing.
			int num4 = 0;
			int count = mdlRunFormula2.Commission.Count;
			num4 = 0;
			while (true)
			{
				if (num4 < count)
				{
					if (mdlRunFormula2.Commission[num4].RequestID == _WriterIssuer)
					{
						break;
					}
					num4++;
					continue;
				}
				break;
			}
			if (num4 >= count)
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(2093312584 ^ 2093300730));
				Close();
				return;
			}
			bool cmmDirection = mdlRunFormula2.Commission[num4].CmmDirection;
			// The entry's direction decides which side of the quote the market-price radio buttons
			// use.
			float num5 = PostManager(cmmDirection);
			if (num5 <= 0f)
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327231852));
				return;
			}
			else
			{
				// The entry is read into a local, changed, and stored back at the same index, so
				// no change is visible in the list until that assignment.
				struCommission value = mdlRunFormula2.Commission[num4];
				value.CmmDateTime = mdlRunFormula2.CurrentDateTime;
				value.CmmPrice = num5;
				value.CmmQty = (int)_StrategyIssuer.Value;
				// A 0 distance or an exit entry stores 0, the same value Load reads as no stop
				// set.
				if (num == 0 || mdlRunFormula2.Commission[num4].CmmIsExit == 1)
				{
					value.StopWinDiff = 0f;
				}
				else
				{
					float stopWinDiff = num;
					value.StopWinDiff = stopWinDiff;
				}
				if (num3 == 0 || mdlRunFormula2.Commission[num4].CmmIsExit == 1)
				{
					value.StopLostDiff = 0f;
				}
				else
				{
					float stopLostDiff = num3;
					value.StopLostDiff = stopLostDiff;
				}
				// Exact float comparison against the first quote levels: a price equal to
				// BuyPrice1 takes BuyVol1 as the queue position, one equal to SellPrice1 takes
				// SellVol1, and any other price gets int.MaxValue.
				if (num5 == ServerMappingMapper._ExporterCode[m_InterceptorIssuer].BuyPrice1)
				{
					value.QueueStation = (int)ServerMappingMapper._ExporterCode[m_InterceptorIssuer].BuyVol1;
				}
				else if (num5 == ServerMappingMapper._ExporterCode[m_InterceptorIssuer].SellPrice1)
				{
					value.QueueStation = (int)ServerMappingMapper._ExporterCode[m_InterceptorIssuer].SellVol1;
				}
				else
				{
					value.QueueStation = int.MaxValue;
				}
				mdlRunFormula2.Commission[num4] = value;
				// After the write, PrepareDic runs, and if the form returned by CountContainer is
				// visible, RemoveProcessor is called with this RequestID.
				AdapterTask.PrepareDic();
				if (ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().RemoveProcessor(_WriterIssuer);
				}
			}
			Close();
		}

		/// <summary>
		/// Puts focus on the confirm button once the form is first displayed, so Enter confirms
		/// without first moving the focus.
		/// </summary>
		internal void ReadManager(object value, EventArgs b)
		{
			m_TestsIssuer.Focus();
		}

		/// <summary>
		/// Returns the order price for the checked radio button; later checks overwrite earlier
		/// ones, and 0 is returned when none is checked. For example with isi true,
		/// m_ExceptionIssuer yields SellPrice1 and m_ServerIssuer yields BuyPrice1, and with isi
		/// false the two sides swap.
		/// </summary>
		private float PostManager(bool isi)
		{
			float result = 0f;
			if (m_ExceptionIssuer.Checked)
			{
				result = (isi ? ServerMappingMapper._ExporterCode[m_InterceptorIssuer].SellPrice1 : ServerMappingMapper._ExporterCode[m_InterceptorIssuer].BuyPrice1);
			}
			if (_SpecificationIssuer.Checked)
			{
				result = ServerMappingMapper._ExporterCode[m_InterceptorIssuer].CurrentPrice;
			}
			if (facadeIssuer.Checked)
			{
				// The decimal-to-float conversion may round the typed price slightly, which
				// matters to the exact price comparisons in RegisterManager.
				result = (float)(float)m_AuthenticationIssuer.Value;
			}
			if (m_ServerIssuer.Checked)
			{
				result = (isi ? ServerMappingMapper._ExporterCode[m_InterceptorIssuer].BuyPrice1 : ServerMappingMapper._ExporterCode[m_InterceptorIssuer].SellPrice1);
			}
			return result;
		}

		/// <summary>
		/// Keeps the price box usable only while the custom-price radio is checked, focusing it
		/// when it becomes enabled.
		/// </summary>
		internal void PrepareManager(object last, EventArgs cont)
		{
			if (facadeIssuer.Checked)
			{
				m_AuthenticationIssuer.Enabled = true;
				m_AuthenticationIssuer.Focus();
			}
			else
			{
				m_AuthenticationIssuer.Enabled = false;
			}
		}

		/// <summary>
		/// Ticking the custom-price radio here also runs PrepareManager; the text is then selected
		/// so typing replaces the whole price.
		/// </summary>
		internal void InstantiateManager(object i, EventArgs cfg)
		{
			if (!facadeIssuer.Checked)
			{
				facadeIssuer.Checked = true;
			}
			m_AuthenticationIssuer.Select(0, m_AuthenticationIssuer.Text.Length);
		}

		/// <summary>
		/// Selects the whole quantity text so typing overwrites it.
		/// </summary>
		internal void AddManager(object v, EventArgs pred)
		{
			_StrategyIssuer.Select(0, _StrategyIssuer.Text.Length);
		}
	}
}
