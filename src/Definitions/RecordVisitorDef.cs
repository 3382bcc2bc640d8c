/*
 * Shows a small fixed-size dialog that edits one whole number and stores it back into
 * AdapterContainer, scaled by 10000. At most one instance is normally kept in the static
 * configRepository. PrintClient creates that instance on demand and hooks FormClosed, so
 * VerifyClient clears the slot when it closes; the constructor also fills an empty slot. On load,
 * ConcatClient copies AdapterContainer._TagCode into the spin box. The accept button runs
 * QueryClient, which writes the edited value into both _TagCode and _ClassCode and then closes.
 * The cancel button and Escape close the dialog without writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Visitors;
using mentor.Consumers;

namespace mentor.Definitions
{
	internal class RecordVisitorDef : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Released in Dispose only when disposing is true and the container is non-null.
		/// </summary>
		private global::System.ComponentModel.Container m_PredicateRepository = null;
		/// <summary>
		/// Shared instance slot returned by PrintClient. It is cleared when the hooked instance
		/// closes, so the next PrintClient call builds a fresh form.
		/// </summary>
		private static RecordVisitorDef configRepository;

		internal Button _SystemRepository;

		internal Button _WatcherRepository;

		internal Label m_RoleRepository;

		internal NumericUpDown m_ThreadRepository;

		internal Label publisherRepository;

		/// <summary>
		/// The finally block makes base.Dispose run even if disposing the container throws.
		/// </summary>
		protected override void Dispose(bool removeasset)
		{
			try
			{
				if (removeasset && (m_PredicateRepository != null))
				{
				m_PredicateRepository.Dispose();
				}
			}
			finally
			{
				base.Dispose(removeasset);
			}
		}
		/// <summary>
		/// Creates the five controls and sets them up. BeginInit on the spin box and SuspendLayout
		/// defer initialization and layout until every property is set. EndInit and then
		/// ResumeLayout/PerformLayout apply everything once, and EndInit must pair with the earlier
		/// BeginInit.
		/// </summary>
		private void PushClient()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordVisitorDef));
			_SystemRepository = new System.Windows.Forms.Button();
			_WatcherRepository = new System.Windows.Forms.Button();
			m_RoleRepository = new System.Windows.Forms.Label();
			m_ThreadRepository = new System.Windows.Forms.NumericUpDown();
			publisherRepository = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(m_ThreadRepository)).BeginInit();
			SuspendLayout();
			//_SystemRepository
			_SystemRepository.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			_SystemRepository.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(~-308220313 ^ 308229424))));
			_SystemRepository.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			_SystemRepository.Location = new System.Drawing.Point(206, 80);
			_SystemRepository.Margin = new System.Windows.Forms.Padding(4);
			_SystemRepository.Name = PublisherConsumer.CollectWrapper(~-888753555 ^ 888760664);
			_SystemRepository.Size = new System.Drawing.Size(125, 31);
			_SystemRepository.TabIndex = 8;
			_SystemRepository.Text = PublisherConsumer.CollectWrapper(1402013900 ^ 1402022956);
			_SystemRepository.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			_SystemRepository.UseVisualStyleBackColor = true;
			// Clicking also closes the form through DestroyClient. Together with
			// DialogResult.Cancel, the dialog ends as Cancel and QueryClient never runs.
			_SystemRepository.Click += new System.EventHandler(DestroyClient);
			//_WatcherRepository
			_WatcherRepository.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265177616))));
			_WatcherRepository.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			_WatcherRepository.Location = new System.Drawing.Point(74, 80);
			_WatcherRepository.Margin = new System.Windows.Forms.Padding(4);
			_WatcherRepository.Name = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443820537);
			_WatcherRepository.Size = new System.Drawing.Size(125, 31);
			_WatcherRepository.TabIndex = 7;
			_WatcherRepository.Text = PublisherConsumer.CollectWrapper(1538621723 ^ 1538630719);
			_WatcherRepository.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			_WatcherRepository.UseVisualStyleBackColor = true;
			// QueryClient is the only path in this form that writes the edited number back.
			_WatcherRepository.Click += new System.EventHandler(QueryClient);
			//m_RoleRepository
			m_RoleRepository.AutoSize = true;
			m_RoleRepository.Location = new System.Drawing.Point(18, 31);
			m_RoleRepository.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			m_RoleRepository.Name = PublisherConsumer.CollectWrapper(~217886587 ^ -217887180);
			m_RoleRepository.Size = new System.Drawing.Size(142, 15);
			m_RoleRepository.TabIndex = 9;
			m_RoleRepository.Text = PublisherConsumer.CollectWrapper(-929956908 ^ -930026424);
			//m_ThreadRepository
			m_ThreadRepository.Location = new System.Drawing.Point(178, 29);
			m_ThreadRepository.Margin = new System.Windows.Forms.Padding(4);
			// The upper bound is 100000000 in spin-box units, and stored values are ten thousand
			// times larger. The minimum stays at the NumericUpDown default of 0.
			m_ThreadRepository.Maximum = new decimal(new int[]{100000000, 0, 0, 0});
			m_ThreadRepository.Name = PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595911092);
			m_ThreadRepository.Size = new System.Drawing.Size(128, 25);
			m_ThreadRepository.TabIndex = 10;
			m_ThreadRepository.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//publisherRepository
			publisherRepository.AutoSize = true;
			publisherRepository.Location = new System.Drawing.Point(305, 34);
			publisherRepository.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			publisherRepository.Name = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251744180);
			publisherRepository.Size = new System.Drawing.Size(22, 15);
			publisherRepository.TabIndex = 11;
			publisherRepository.Text = PublisherConsumer.CollectWrapper(-931686993 ^ -931679405);
			//RecordVisitorDef
			AcceptButton = (IButtonControl)_WatcherRepository;
			// Sizes and positions are authored at 120 DPI and scale with the screen DPI.
			AutoScaleDimensions = new System.Drawing.SizeF(120f, 120f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			AutoSize = true;
			CancelButton = (IButtonControl)_SystemRepository;
			ClientSize = new System.Drawing.Size(350, 130);
			Controls.Add(m_ThreadRepository);
			Controls.Add(publisherRepository);
			Controls.Add(m_RoleRepository);
			Controls.Add(_SystemRepository);
			Controls.Add(_WatcherRepository);
			Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(-1932599474 ^ -1932600696), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Margin = new System.Windows.Forms.Padding(4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950047477);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251807370);
			// ConcatClient runs before the form is first displayed, so the spin box starts from
			// the current AdapterContainer value.
			Load += new System.EventHandler(ConcatClient);
			((System.ComponentModel.ISupportInitialize)(m_ThreadRepository)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		/// <summary>
		/// The constructor registers itself in the shared slot only when the slot is empty, so an
		/// existing instance is not replaced. It attaches no FormClosed handler; only PrintClient
		/// does that.
		/// </summary>
		internal RecordVisitorDef()
			: base()
		{
			PushClient();
			if (configRepository == null)
				configRepository = this;
		}

		/// <summary>
		/// Returns the shared instance, creating it and hooking FormClosed to VerifyClient when the
		/// slot is null. Calls made while that form is open return the same form.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static RecordVisitorDef PrintClient()
		{
			if (configRepository == null)
			{
				configRepository = new RecordVisitorDef();
				configRepository.FormClosed += VerifyClient;
			}
			return configRepository;
		}
		/// <summary>
		/// Replaces the shared slot with whatever form is passed, null included. No FormClosed
		/// handler is attached here.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static void CloneClient(RecordVisitorDef def)
		{
			configRepository = def;
		}

		/// <summary>
		/// Empties the shared slot after the hooked instance closes.
		/// </summary>
		private static void VerifyClient(object asset, FormClosedEventArgs attr)
		{
			configRepository = null;
		}
		internal void DestroyClient(object def, System.EventArgs visitor)
		{
			Close();
		}
		/// <summary>
		/// Empty Text shows a message and leaves the dialog open. Otherwise the value is multiplied
		/// by 10000 and converted to float, so 3 becomes 30000f in both _TagCode and _ClassCode. A
		/// float keeps about seven significant digits, so very large products can be rounded.
		/// </summary>
		internal void QueryClient(object instance, System.EventArgs attr)
		{
			if (string.IsNullOrEmpty(m_ThreadRepository.Text))
			{
                MessageBox.Show(PublisherConsumer.CollectWrapper(1538621723 ^ 1538561771));
			}
			else
			{
				AdapterContainer._TagCode = (float)((float)(m_ThreadRepository.Value * new decimal(10000)));
				AdapterContainer._ClassCode = (float)((float)(m_ThreadRepository.Value * new decimal(10000)));
				Close();
			}
		}
		/// <summary>
		/// TopMost is set only when _AttributeCode is false and AdapterTask._AdvisorTask is true,
		/// and m_ContainerCode is forced to true. The spin box shows _TagCode divided by 10000,
		/// truncated toward zero by the int cast. For example, 25000 shows 2, and pressing OK then
		/// stores 20000. Assigning a Value outside 0..100000000 throws ArgumentOutOfRangeException.
		/// </summary>
		internal void ConcatClient(object v, EventArgs ord)
		{
			if (((!AdapterContainer._AttributeCode) && AdapterTask._AdvisorTask))
			{
				TopMost = true;
			}
			if (!AdapterContainer.m_ContainerCode)
			{
				AdapterContainer.m_ContainerCode = true;
			}
			m_ThreadRepository.Value = (decimal)((int)(AdapterContainer._TagCode / 10000d));
		}
	}
}
