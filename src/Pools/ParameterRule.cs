/*
 * Shows a small fixed-size dialog that asks for a name and returns it through the static field
 * m_EventRule. On Load it resets m_EventRule and pre-fills the text box, and once shown it focuses
 * that box. The accept button trims the text and rejects it when it is empty or equals the
 * _CallbackWrapper of an entry in AdapterContainer.errorCode; otherwise it stores the text and
 * closes. The cancel button only closes, so callers then see the value set on Load. One shared
 * instance is kept in m_IndexerRule.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Definitions;

namespace mentor.Pools
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using mentor.Definitions;
	using mentor.Visitors;
	using mentor.Consumers;

	internal class ParameterRule : Form
	{
		/// <summary>
		/// Shared instance returned by ConcatRule; the FormClosed handler attached there sets it
		/// back to null so the next call builds a fresh form.
		/// </summary>
		private static ParameterRule m_IndexerRule;
		/// <summary>
		/// Dialog result that callers read after the form closes; being static, it holds the
		/// outcome of the latest run, not one per instance.
		/// </summary>
		internal static string m_EventRule;

		/// <summary>
		/// Builds the controls first, then registers itself only when no shared instance exists, so
		/// a second direct construction does not replace the first.
		/// </summary>
		internal ParameterRule()
		{
			QueryRule();
			if (m_IndexerRule == null) m_IndexerRule = this;
		}

		/// <summary>
		/// Returns the shared dialog and creates it on first use. Only forms created here get the
		/// hook that clears m_IndexerRule on close.
		/// </summary>
		internal static ParameterRule ConcatRule()
		{
			if (m_IndexerRule == null)
			{
				m_IndexerRule = new ParameterRule();
				m_IndexerRule.FormClosed += (gParams, gEventArgs) => { m_IndexerRule = null; };
			}
			return m_IndexerRule;
		}
		/// <summary>
		/// Replaces the shared instance directly without attaching the close hook; passing null
		/// makes the next ConcatRule call create a new form.
		/// </summary>
		internal static void PrintRule(ParameterRule value) { m_IndexerRule = value; }

		/// <summary>
		/// Load handler: keeps the window above others only when AdapterContainer._AttributeCode is
		/// false and AdapterTask._AdvisorTask is true.
		/// </summary>
		internal void CompareRule(object last, EventArgs result)
		{
			if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
			{
				TopMost = true;
			}

			// Resetting before any input means a cancelled run leaves this preset value rather
			// than a name from an earlier run.
			m_EventRule = PublisherConsumer.CollectWrapper(-568743399 ^ -568742751);
			_ObjectRule.Text = PublisherConsumer.CollectWrapper(586948049 ^ 586948305);
		}

		internal void PushRule(object sender, EventArgs reg)
		{
			_ObjectRule.Focus();
		}

		internal void VerifyRule(object value, EventArgs connection)
		{
			Close();
		}

		/// <summary>
		/// Accept handler, also reached by Enter through AcceptButton. The button has no
		/// DialogResult, so after rejected input the dialog stays open for another try.
		/// </summary>
		internal void DestroyRule(object def, EventArgs b)
		{
			string fileName = _ObjectRule.Text.Trim();

			// Whitespace-only input is empty after Trim and is refused here.
			if (string.IsNullOrEmpty(fileName))
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082283314));
				return;
			}

			// Linear scan with exact, case-sensitive equality, so "abc" and "ABC" count as
			// different names; the first match shows a message and keeps the dialog open.
			for (int i = 0; i < AdapterContainer.errorCode.Length; i++)
			{
				if (AdapterContainer.errorCode[i]._CallbackWrapper == fileName)
				{
					MessageBox.Show(PublisherConsumer.CollectWrapper(~1068303928 ^ -1068350063));
					return;
				}
			}

			m_EventRule = fileName;
			Close();
		}

		protected override void Dispose(bool islast)
		{
			try
			{
				if (islast)
				{
					if (_TokenizerRule != null)
					{
						_TokenizerRule.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(islast);
			}
		}
		
		private Container _TokenizerRule = null;

		/// <summary>
		/// Creates the four controls and sets them up with layout suspended, so the position and
		/// size changes are applied in one pass at the end.
		/// </summary>
		private void QueryRule()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterRule));
			globalRule = new System.Windows.Forms.Label();
			_ObjectRule = new System.Windows.Forms.TextBox();
			m_SchemaRule = new System.Windows.Forms.Button();
			_PolicyRule = new System.Windows.Forms.Button();
			SuspendLayout();
			globalRule.AutoSize = true;
			globalRule.Location = new System.Drawing.Point(15, 19);
			globalRule.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			globalRule.Name = PublisherConsumer.CollectWrapper(508907435 ^ 508907803);
			globalRule.Size = new System.Drawing.Size(82, 15);
			globalRule.TabIndex = 0;
			globalRule.Text = PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48987561);
			_ObjectRule.Location = new System.Drawing.Point(19, 40);
			_ObjectRule.Margin = new System.Windows.Forms.Padding(4);
			_ObjectRule.Name = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950115271);
			_ObjectRule.Size = new System.Drawing.Size(253, 25);
			_ObjectRule.TabIndex = 1;
			// With Cancel as its result and CancelButton set below, Escape triggers this button;
			// its Click also runs VerifyRule, which closes the form.
			m_SchemaRule.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			m_SchemaRule.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174174792))));
			m_SchemaRule.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			m_SchemaRule.Location = new System.Drawing.Point(148, 90);
			m_SchemaRule.Margin = new System.Windows.Forms.Padding(4);
			m_SchemaRule.Name = PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63181082);
			m_SchemaRule.Size = new System.Drawing.Size(125, 31);
			m_SchemaRule.TabIndex = 12;
			m_SchemaRule.Text = PublisherConsumer.CollectWrapper(~-888753555 ^ 888760690);
			m_SchemaRule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			m_SchemaRule.UseVisualStyleBackColor = true;
			m_SchemaRule.Click += new System.EventHandler(VerifyRule);
			_PolicyRule.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(1111744931 ^ 1111737675))));
			_PolicyRule.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			_PolicyRule.Location = new System.Drawing.Point(15, 90);
			_PolicyRule.Margin = new System.Windows.Forms.Padding(4);
			_PolicyRule.Name = PublisherConsumer.CollectWrapper(-631920422 ^ -631927338);
			_PolicyRule.Size = new System.Drawing.Size(125, 31);
			_PolicyRule.TabIndex = 11;
			_PolicyRule.Text = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256863468);
			_PolicyRule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			_PolicyRule.UseVisualStyleBackColor = true;
			_PolicyRule.Click += new System.EventHandler(DestroyRule);
			AcceptButton = _PolicyRule;
			AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			AutoSize = true;
			CancelButton = m_SchemaRule;
			ClientSize = new System.Drawing.Size(289, 136);
			Controls.Add(_ObjectRule);
			Controls.Add(m_SchemaRule);
			Controls.Add(_PolicyRule);
			Controls.Add(globalRule);
			Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207547733), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Margin = new System.Windows.Forms.Padding(4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986968629);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = PublisherConsumer.CollectWrapper(-193735 ^ -149615);
			Load += new System.EventHandler(CompareRule);
			Shown += new System.EventHandler(PushRule);
			ResumeLayout(false);
			PerformLayout();
		}

		internal System.Windows.Forms.Label globalRule;

		internal System.Windows.Forms.TextBox _ObjectRule;

		internal System.Windows.Forms.Button m_SchemaRule;
		internal System.Windows.Forms.Button _PolicyRule;
	}
}
