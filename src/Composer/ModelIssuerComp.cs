/*
 * A small fixed-size dialog that edits two numbers of one entry held by an account in
 * AdapterContainer._AccountContainer; the entry is found by comparing its m_SerializerValue with
 * _SerializerTag. On Load, VerifyTag finds the account, sets the price spinner's precision and
 * step from product data, and copies the entry's _ParamValue and _RuleValue into the two spinners.
 * The accept button (QueryTag) writes both values back and calls InvokeMapping, while the cancel
 * button (DestroyTag) just closes. A static default instance is shared through ConcatTag and
 * PrintTag.
 */
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Serialization;
using mentor.Visitors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mentor.Composer
{
	internal class ModelIssuerComp : Form
	{
		internal NumericUpDown _ContextTag;

		internal Button _ManagerTag;

		internal Button _BridgeTag;

		internal Label _MappingTag;

		internal Label m_PropertyTag;

		internal NumericUpDown m_MapperTag;

		/// <summary>
		/// Holds the first form constructed, or the one ConcatTag creates; only the
		/// ConcatTag-created form resets it to null on close.
		/// </summary>
		private static ModelIssuerComp defaultInstance;

		/// <summary>
		/// Stays -1 when no account holds a matching entry; QueryTag indexes the account array with
		/// it.
		/// </summary>
		private int accountIndex;

		/// <summary>
		/// Lookup key for the edited entry; it must be set before the form loads, since VerifyTag
		/// reads it on Load.
		/// </summary>
		internal int _SerializerTag;

		protected override void Dispose(bool disposing)
		{
			try
			{
				bool flag = disposing && this.components != null;
				if (flag)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager=new ComponentResourceManager(typeof(ModelIssuerComp));
			this._ContextTag=new NumericUpDown();
			this._ManagerTag=new Button();
			this._BridgeTag=new Button();
			this._MappingTag=new Label();
			this.m_PropertyTag=new Label();
			this.m_MapperTag=new NumericUpDown();
			((ISupportInitialize)this._ContextTag).BeginInit();
			((ISupportInitialize)this.m_MapperTag).BeginInit();
			base.SuspendLayout();
			this._ContextTag.Font=new Font(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468789198),9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this._ContextTag.Location=new Point(58,45);
			this._ContextTag.Maximum=new decimal(new int[]
			{
				100000000,
				0,
				0,
				0
			});
			this._ContextTag.Name=PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867092792);
			this._ContextTag.Size=new Size(147,21);
			this._ContextTag.TabIndex=16;
			this._ContextTag.TextAlign=HorizontalAlignment.Right;
			this._ContextTag.Value=new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this._ManagerTag.DialogResult=DialogResult.Cancel;
			this._ManagerTag.Image=(Image)componentResourceManager.GetObject(PublisherConsumer.CollectWrapper(185934115 ^ 185927051));
			this._ManagerTag.ImageAlign=ContentAlignment.MiddleRight;
			this._ManagerTag.Location=new Point(141,82);
			this._ManagerTag.Name=PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640454234);
			this._ManagerTag.Size=new Size(77,25);
			this._ManagerTag.TabIndex=15;
			this._ManagerTag.Text=PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856395507);
			this._ManagerTag.TextImageRelation=TextImageRelation.ImageBeforeText;
			this._ManagerTag.UseVisualStyleBackColor=true;
			this._ManagerTag.Click+=new EventHandler(this.DestroyTag);
			this._BridgeTag.Image=(Image)componentResourceManager.GetObject(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685925560));
			this._BridgeTag.ImageAlign=ContentAlignment.MiddleRight;
			this._BridgeTag.Location=new Point(58,82);
			this._BridgeTag.Name=PublisherConsumer.CollectWrapper(-1057435676 ^ -1057428760);
			this._BridgeTag.Size=new Size(77,25);
			this._BridgeTag.TabIndex=14;
			this._BridgeTag.Text=PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468780848);
			this._BridgeTag.TextImageRelation=TextImageRelation.ImageBeforeText;
			this._BridgeTag.UseVisualStyleBackColor=true;
			this._BridgeTag.Click+=new EventHandler(this.QueryTag);
			this._MappingTag.AutoSize=true;
			this._MappingTag.Location=new Point(21,49);
			this._MappingTag.Name=PublisherConsumer.CollectWrapper(~33683919 ^ -33679232);
			this._MappingTag.Size=new Size(29,12);
			this._MappingTag.TabIndex=13;
			this._MappingTag.Text=PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15770190);
			this.m_PropertyTag.AutoSize=true;
			this.m_PropertyTag.Location=new Point(21,18);
			this.m_PropertyTag.Name=PublisherConsumer.CollectWrapper(1945809164 ^ 1945808848);
			this.m_PropertyTag.Size=new Size(29,12);
			this.m_PropertyTag.TabIndex=17;
			this.m_PropertyTag.Text=PublisherConsumer.CollectWrapper(712880184 ^ 712870590);
			this.m_MapperTag.BackColor=SystemColors.Window;
			this.m_MapperTag.Font=new Font(PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932600696),9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.m_MapperTag.Location=new Point(58,14);
			this.m_MapperTag.Maximum=new decimal(new int[]
			{
				100000000,
				0,
				0,
				0
			});
			this.m_MapperTag.Name=PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898470931);
			this.m_MapperTag.Size=new Size(147,21);
			this.m_MapperTag.TabIndex=18;
			this.m_MapperTag.TextAlign=HorizontalAlignment.Right;
			base.AcceptButton=this._BridgeTag;
			base.AutoScaleDimensions=new SizeF(96f,96f);
			base.AutoScaleMode=AutoScaleMode.Dpi;
			base.AutoSize=true;
			base.CancelButton=this._ManagerTag;
			base.ClientSize=new Size(229,119);
			base.Controls.Add(this.m_MapperTag);
			base.Controls.Add(this._ContextTag);
			base.Controls.Add(this.m_PropertyTag);
			base.Controls.Add(this._ManagerTag);
			base.Controls.Add(this._BridgeTag);
			base.Controls.Add(this._MappingTag);
			this.Font=new Font(PublisherConsumer.CollectWrapper(~-58467288 ^ 58467857),9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.FormBorderStyle=FormBorderStyle.FixedSingle;
			base.MaximizeBox=false;
			base.MinimizeBox=false;
			base.Name=PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064168950);
			base.ShowIcon=false;
			base.ShowInTaskbar=false;
			base.StartPosition=FormStartPosition.CenterParent;
			this.Text=PublisherConsumer.CollectWrapper(~33683919 ^ -33636558);
			base.Load+=new EventHandler(this.VerifyTag);
			((ISupportInitialize)this._ContextTag).EndInit();
			((ISupportInitialize)this.m_MapperTag).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components = null;

		internal ModelIssuerComp()
		{
			this.InitializeComponent();
			// A later instance never replaces an existing default here; only PrintTag can
			// overwrite it.
			bool flag = ModelIssuerComp.defaultInstance == null;
			if (flag)
			{
				ModelIssuerComp.defaultInstance = this;
			}
		}

		[SpecialName]
		internal static ModelIssuerComp ConcatTag()
		{
			bool flag = ModelIssuerComp.defaultInstance == null;
			if (flag)
			{
				ModelIssuerComp.defaultInstance = new ModelIssuerComp();
				// The close handler is attached only on this path, so forms created directly leave
				// the default untouched when they close.
				ModelIssuerComp.defaultInstance.FormClosed += ModelIssuerComp.OnDefaultInstanceClosed;
			}
			return ModelIssuerComp.defaultInstance;
		}

		[SpecialName]
		internal static void PrintTag(ModelIssuerComp value)
		{
			ModelIssuerComp.defaultInstance=value;
		}

		private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
		{
			ModelIssuerComp.defaultInstance = null;
		}

		internal void VerifyTag(object sender, EventArgs e)
		{
			bool flag = !AdapterContainer._AttributeCode && AdapterTask._AdvisorTask;
			if (flag)
			{
				base.TopMost=true;
			}
			this.accountIndex=-1;
			// Only the inner loop breaks, so the outer loop keeps scanning and the last account
			// holding a match wins.
			for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
			{
				bool flag2 = AdapterContainer._AccountContainer[i] != null;
				if (flag2)
				{
					for (int j = 0; j < AdapterContainer._AccountContainer[i]._SingletonManager.Count; j++)
					{
						bool flag3 = AdapterContainer._AccountContainer[i]._SingletonManager[j].m_SerializerValue == this._SerializerTag;
						if (flag3)
						{
								this.accountIndex=i;
								break;
						}
					}
				}
			}
			// Without a matching account, or with a negative identifier below, the dialog closes
			// at once.
			bool flag4 = this.accountIndex == -1;
			if (flag4)
			{
				base.Close();
			}
			else
			{
				int serializerHolder = AdapterContainer._AccountContainer[this.accountIndex]._IdentifierManager;
				bool flag5 = serializerHolder < 0;
				if (flag5)
				{
						base.Close();
				}
				else
				{
					int productIndex = mdlRunFormula2.getProductIndex(serializerHolder);
				float priceTick = mdlRunFormula2.Product[productIndex].PriceTick;
					// Example: a tick of 0.2 makes each arrow click change the price by 0.2, shown
					// with the product's decimal count.
					this.m_MapperTag.DecimalPlaces = ServerMappingMapper._ExporterCode[serializerHolder].PriceDecimalSize;
					this.m_MapperTag.Increment = new decimal(priceTick);
					for (int m = 0; m < AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager.Count; m++)
					{
						bool flag6 = AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager[m].m_SerializerValue == this._SerializerTag;
						if (flag6)
						{
								this._ContextTag.Value = new decimal(AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager[m]._RuleValue);
								// For either of these two observer values the count spinner is
								// locked, and only the price can change.
								bool flag7 = AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager[m].m_ObserverValue == PublisherConsumer.CollectWrapper(1514014283 ^ 1514013873) || AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager[m].m_ObserverValue == PublisherConsumer.CollectWrapper(-163098292 ^ -163098022);
								if (flag7)
								{
									this._ContextTag.Enabled=false;
								}
								else
								{
									this._ContextTag.Enabled=true;
								}
								this.m_MapperTag.Value = new decimal(AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager[m]._ParamValue);
							break;
						}
					}
				}
			}
		}

		internal void DestroyTag(object sender, EventArgs e)
		{
			base.Close();
		}

		internal void QueryTag(object sender, EventArgs e)
		{
			// The Text properties are checked, so a cleared field shows a message and leaves the
			// dialog open.
			bool flag = string.IsNullOrEmpty(this.m_MapperTag.Text);
			if (flag)
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(~-216759383 ^ 216746518));
			}
			else
			{
				bool flag2 = string.IsNullOrEmpty(this._ContextTag.Text);
				if (flag2)
				{
					MessageBox.Show(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477020482));
				}
				else
				{
					for (int index = 0; index < AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager.Count; index++)
					{
						bool flag3 = AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager[index].m_SerializerValue == this._SerializerTag;
						if (flag3)
						{
								MappingIssuerDeSerializer mapping = AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager[index];
								mapping._ParamValue = (float)this.m_MapperTag.Value;
								// _ContextTag keeps the default of zero decimal places, so this
								// int cast drops no fraction.
								mapping._RuleValue = (int)this._ContextTag.Value;
								// Storing the element back keeps the list correct even if the
								// element type is a value type.
								AdapterContainer._AccountContainer[this.accountIndex]._SingletonManager[index] = mapping;
								AdapterContainer._AccountContainer[this.accountIndex]
									.InvokeMapping();
							break;
						}
					}
					// The dialog closes after the loop whether or not an entry matched.
					base.Close();
				}
			}
		}
	}
}
