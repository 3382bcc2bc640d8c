/*
 * Asks for one whole number in a text box and publishes it through the static _ParamIssuer field.
 * The accept button validates the number and stores it before closing. Cancel and every load set
 * the field to 0, so any close without validation leaves 0. VerifyContext creates a shared
 * instance on demand, and that instance is cleared when it closes.
 */
using mentor.Definitions;
using mentor.Visitors;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace mentor.Managers
{
	internal class AttrBridgeManager : Form
	{
		internal Button mapperIssuer;
		internal Button _DescriptorIssuer;
		internal Label m_StubIssuer;
		internal Label _SerializerIssuer;
		internal TextBox m_ObserverIssuer;
		internal static int _ParamIssuer;
		private static AttrBridgeManager defaultInstance;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AttrBridgeManager));
			mapperIssuer = new Button();
			_DescriptorIssuer = new Button();
			m_StubIssuer = new Label();
			_SerializerIssuer = new Label();
			m_ObserverIssuer = new TextBox();
			base.SuspendLayout();
			mapperIssuer.DialogResult = DialogResult.Cancel;
			mapperIssuer.Image = (Image)resources.GetObject(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082314200));
			mapperIssuer.ImageAlign = ContentAlignment.MiddleRight;
			mapperIssuer.Location = new Point(151, 90);
			mapperIssuer.Margin = new Padding(4, 4, 4, 4);
			mapperIssuer.Name = PublisherConsumer.CollectWrapper(-815998929 ^ -815989531);
			mapperIssuer.Size = new Size(125, 31);
			mapperIssuer.TabIndex = 15;
			mapperIssuer.Text = PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844471380);
			mapperIssuer.TextImageRelation = TextImageRelation.ImageBeforeText;
			mapperIssuer.UseVisualStyleBackColor = true;
			mapperIssuer.Click += ValidateContext;
			_DescriptorIssuer.Image = (Image)resources.GetObject(PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842638352));
			_DescriptorIssuer.ImageAlign = ContentAlignment.MiddleRight;
			_DescriptorIssuer.Location = new Point(19, 90);
			_DescriptorIssuer.Margin = new Padding(4, 4, 4, 4);
			_DescriptorIssuer.Name = PublisherConsumer.CollectWrapper(712880184 ^ 712873268);
			_DescriptorIssuer.Size = new Size(125, 31);
			_DescriptorIssuer.TabIndex = 14;
			_DescriptorIssuer.Text = PublisherConsumer.CollectWrapper(~1552958181 ^ -1552967618);
			_DescriptorIssuer.TextImageRelation = TextImageRelation.ImageBeforeText;
			_DescriptorIssuer.UseVisualStyleBackColor = true;
			_DescriptorIssuer.Click += ExcludeContext;
			m_StubIssuer.AutoSize = true;
			m_StubIssuer.Location = new Point(139, 53);
			m_StubIssuer.Margin = new Padding(4, 0, 4, 0);
			m_StubIssuer.Name = PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685918960);
			m_StubIssuer.Size = new Size(116, 18);
			m_StubIssuer.TabIndex = 17;
			m_StubIssuer.Text = PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174150666);
			_SerializerIssuer.AutoSize = true;
			_SerializerIssuer.Location = new Point(15, 25);
			_SerializerIssuer.Margin = new Padding(4, 0, 4, 0);
			_SerializerIssuer.Name = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773365791);
			_SerializerIssuer.Size = new Size(134, 18);
			_SerializerIssuer.TabIndex = 18;
			_SerializerIssuer.Text = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986909113);
			m_ObserverIssuer.Location = new Point(142, 22);
			m_ObserverIssuer.Margin = new Padding(4, 4, 4, 4);
			m_ObserverIssuer.Name = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722827913);
			m_ObserverIssuer.Size = new Size(134, 27);
			m_ObserverIssuer.TabIndex = 19;
			m_ObserverIssuer.TextAlign = HorizontalAlignment.Right;
			AcceptButton = _DescriptorIssuer;
			AutoScaleDimensions = new SizeF(120f, 120f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			CancelButton = mapperIssuer;
			ClientSize = new Size(297, 140);
			base.Controls.Add(m_ObserverIssuer);
			base.Controls.Add(_SerializerIssuer);
			base.Controls.Add(m_StubIssuer);
			base.Controls.Add(mapperIssuer);
			base.Controls.Add(_DescriptorIssuer);
			base.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510959255), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Margin = new Padding(4, 4, 4, 4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662725952);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			Text = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182188908);
			base.Load += CompareContext;
			base.Shown += PushContext;
			base.ResumeLayout(false);
			PerformLayout();
		}
		private System.ComponentModel.Container components = null;
		internal AttrBridgeManager()
		{
			InitializeComponent();
			// The first instance built, even one constructed directly, becomes the shared one;
			// only instances created in VerifyContext get the FormClosed hook that clears it.
			if (defaultInstance == null)
				defaultInstance = this;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal static AttrBridgeManager VerifyContext()
		{
			if (defaultInstance == null)
			{
				defaultInstance = new AttrBridgeManager();
				defaultInstance.FormClosed += OnDefaultInstanceClosed;
			}
			return defaultInstance;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal static void DestroyContext(AttrBridgeManager value)
		{
			defaultInstance = value;
		}
		private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}
		internal void ValidateContext(object sender, EventArgs e)
		{
			_ParamIssuer = 0;
			Close();
		}
		internal void ExcludeContext(object sender, EventArgs e)
		{
			// The checks run in order, and each failure shows a message and keeps the dialog open:
			// first AdapterContainer.PostCode, then a whole-number test, then the range, so "12.5"
			// fails the second check, "30" fails the third, and "500" stores 500.
			if (!AdapterContainer.PostCode(m_ObserverIssuer.Text))
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013453280));
			}
			else if (!(float.Parse(m_ObserverIssuer.Text) == (int)float.Parse(m_ObserverIssuer.Text)))
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619123524));
			}
			else if (float.Parse(m_ObserverIssuer.Text) < 50f || float.Parse(m_ObserverIssuer.Text) > 1e+06f)
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(-67209517 ^ -67227255));
			}
			else
			{
				_ParamIssuer = (int)float.Parse(m_ObserverIssuer.Text);
				Close();
			}
		}
		internal void CompareContext(object sender, EventArgs e)
		{
			if (!AdapterContainer._AttributeCode && Consumers.AdapterTask._AdvisorTask)
			{
				base.TopMost = true;
			}
			_ParamIssuer = 0;
			m_ObserverIssuer.SelectAll();
		}
		internal void PushContext(object sender, EventArgs e)
		{
			m_ObserverIssuer.Focus();
		}
	}
}
