/*
 * Shows a fixed-size dialog with a read-only multiline summary of figures computed from
 * AdapterContainer. Its buttons refresh the summary, open RecordVisitorDef to edit _TagCode and
 * _ClassCode, empty stored lists and arrays, or rebuild per-worker entries. As in
 * RecordVisitorDef, one instance is normally kept in the static m_SetterRepository; ValidateClient
 * creates it, and SearchClient clears it on close. LoginClient builds the summary text and runs on
 * load and after each action that changes the figures. PatchClient and ResetClient also refresh
 * the ConsumerManagerAdapter window and the ManagerDatabase view when those are visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Visitors;
using mentor.Workers;

namespace mentor.Serialization
{
	internal class IssuerIssuerDeSerializer : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Released in Dispose only when disposing is true and the container is non-null.
		/// </summary>
		private System.ComponentModel.Container _DicRepository = null;
		internal TextBox _ValueRepository;

		internal Button wrapperRepository;

		internal Button m_TaskRepository;

		internal Button m_ConsumerRepository;

		internal Button m_RulesRepository;

		internal Button m_CandidateRepository;

		/// <summary>
		/// Shared instance slot. It becomes null after the hooked instance closes, so
		/// ValidateClient then builds a new form.
		/// </summary>
		private static IssuerIssuerDeSerializer m_SetterRepository;

		/// <summary>
		/// The finally block makes base.Dispose run even if disposing the container throws.
		/// </summary>
		protected override void Dispose(bool outputres)
		{
			try
			{
				if (outputres && (_DicRepository != null))
				{
				_DicRepository.Dispose();
				}
			}
			finally
			{
				base.Dispose(outputres);
			}
		}
		/// <summary>
		/// Builds the text box and five buttons, with all buttons in one row at y 295 below the
		/// 551-by-281 text area. SuspendLayout and ResumeLayout make layout run once after every
		/// property is set.
		/// </summary>
		private void MapClient()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IssuerIssuerDeSerializer));
			_ValueRepository = new System.Windows.Forms.TextBox();
			wrapperRepository = new System.Windows.Forms.Button();
			m_TaskRepository = new System.Windows.Forms.Button();
			m_ConsumerRepository = new System.Windows.Forms.Button();
			m_RulesRepository = new System.Windows.Forms.Button();
			m_CandidateRepository = new System.Windows.Forms.Button();
			SuspendLayout();
			//_ValueRepository
			_ValueRepository.BackColor = System.Drawing.SystemColors.Window;
			_ValueRepository.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(1538621723 ^ 1538621787), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			_ValueRepository.Location = new System.Drawing.Point(8, 8);
			_ValueRepository.Multiline = true;
			_ValueRepository.Name = PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645565856);
			_ValueRepository.ReadOnly = true;
			_ValueRepository.Size = new System.Drawing.Size(551, 281);
			_ValueRepository.TabIndex = 0;
			_ValueRepository.Text = PublisherConsumer.CollectWrapper(1671060073 ^ 1671122655);
			//wrapperRepository
			wrapperRepository.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			wrapperRepository.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986933779))));
			wrapperRepository.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			wrapperRepository.Location = new System.Drawing.Point(480, 295);
			wrapperRepository.Name = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094916281);
			wrapperRepository.Size = new System.Drawing.Size(79, 25);
			wrapperRepository.TabIndex = 8;
			wrapperRepository.Text = PublisherConsumer.CollectWrapper(1845708199 ^ 1845715271);
			wrapperRepository.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			wrapperRepository.UseVisualStyleBackColor = true;
			// wrapperRepository carries DialogResult.Cancel and also calls Close through
			// ConnectClient.
			wrapperRepository.Click += new System.EventHandler(ConnectClient);
			//m_TaskRepository
			m_TaskRepository.Location = new System.Drawing.Point(391, 295);
			m_TaskRepository.Name = PublisherConsumer.CollectWrapper(-28374064 ^ -28356368);
			m_TaskRepository.Size = new System.Drawing.Size(83, 25);
			m_TaskRepository.TabIndex = 9;
			m_TaskRepository.Text = PublisherConsumer.CollectWrapper(~1552958181 ^ -1553028874);
			m_TaskRepository.UseVisualStyleBackColor = true;
			// IncludeClient only rebuilds the summary text.
			m_TaskRepository.Click += new System.EventHandler(IncludeClient);
			//m_ConsumerRepository
			m_ConsumerRepository.Location = new System.Drawing.Point(8, 295);
			m_ConsumerRepository.Name = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256793656);
			m_ConsumerRepository.Size = new System.Drawing.Size(102, 25);
			m_ConsumerRepository.TabIndex = 10;
			m_ConsumerRepository.Text = PublisherConsumer.CollectWrapper(1671060073 ^ 1671122045);
			m_ConsumerRepository.UseVisualStyleBackColor = true;
			// Opens the edit dialog through PatchClient.
			m_ConsumerRepository.Click += new System.EventHandler(PatchClient);
			//m_RulesRepository
			m_RulesRepository.Location = new System.Drawing.Point(116, 295);
			m_RulesRepository.Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696017328);
			m_RulesRepository.Size = new System.Drawing.Size(127, 25);
			m_RulesRepository.TabIndex = 11;
			m_RulesRepository.Text = PublisherConsumer.CollectWrapper(2089830559 ^ 2089901787);
			m_RulesRepository.UseVisualStyleBackColor = true;
			// ResetClient asks for confirmation before emptying stored data.
			m_RulesRepository.Click += new System.EventHandler(ResetClient);
			//m_CandidateRepository
			m_CandidateRepository.Location = new System.Drawing.Point(249, 295);
			m_CandidateRepository.Name = PublisherConsumer.CollectWrapper(-183042030 ^ -183101878);
			m_CandidateRepository.Size = new System.Drawing.Size(109, 25);
			m_CandidateRepository.TabIndex = 12;
			m_CandidateRepository.Text = PublisherConsumer.CollectWrapper(1514014283 ^ 1514082355);
			m_CandidateRepository.UseVisualStyleBackColor = true;
			// InterruptClient asks for confirmation before rebuilding ProcessParser.testsAlgo.
			m_CandidateRepository.Click += new System.EventHandler(InterruptClient);
			//IssuerIssuerDeSerializer
			AcceptButton = (IButtonControl)wrapperRepository;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			AutoSize = true;
			// The same button is both AcceptButton and CancelButton, so Enter and Escape both
			// close the dialog.
			CancelButton = (IButtonControl)wrapperRepository;
			ClientSize = new System.Drawing.Size(566, 334);
			Controls.Add(m_CandidateRepository);
			Controls.Add(m_RulesRepository);
			Controls.Add(_ValueRepository);
			Controls.Add(m_ConsumerRepository);
			Controls.Add(m_TaskRepository);
			Controls.Add(wrapperRepository);
			Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(-696088460 ^ -696087118), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = PublisherConsumer.CollectWrapper(1778028235 ^ 1778096195);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223723383);
			// TestClient fills the summary before the form is first displayed.
			Load += new System.EventHandler(TestClient);
			ResumeLayout(false);
			PerformLayout();
		}
		/// <summary>
		/// The constructor registers itself in the shared slot only when the slot is empty. It
		/// attaches no FormClosed handler; only ValidateClient does that.
		/// </summary>
		internal IssuerIssuerDeSerializer()
			: base()
		{
			MapClient();
			if (m_SetterRepository == null)
				m_SetterRepository = this;
		}

		/// <summary>
		/// Returns the shared instance, creating it and hooking FormClosed to SearchClient when the
		/// slot is null.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static IssuerIssuerDeSerializer ValidateClient()
		{
			if (m_SetterRepository == null)
			{
				m_SetterRepository = new IssuerIssuerDeSerializer();
				m_SetterRepository.FormClosed += SearchClient;
			}
			return m_SetterRepository;
		}
		/// <summary>
		/// Replaces the shared slot with whatever form is passed, null included, without attaching
		/// a close handler.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal static void ExcludeClient(IssuerIssuerDeSerializer config)
		{
			m_SetterRepository = config;
		}

		/// <summary>
		/// Empties the shared slot after the hooked instance closes.
		/// </summary>
		private static void SearchClient(object sender, FormClosedEventArgs vis)
		{
			m_SetterRepository = null;
		}
		/// <summary>
		/// TopMost is set only when _AttributeCode is false and AdapterTask._AdvisorTask is true,
		/// the same rule RecordVisitorDef applies.
		/// </summary>
		internal void TestClient(object item, System.EventArgs ivk)
		{
			if (((!AdapterContainer._AttributeCode) && AdapterTask._AdvisorTask))
			{
				TopMost = true;
			}
			LoginClient();
		}

		/// <summary>
		/// ConcatCode is called twice and each result is kept apart. firstExtra feeds the second
		/// and fifth figures, and secondExtra feeds the percentage and the last figure. CloneCode
		/// gives the used amount, which is rounded up with Ceiling; the other figures use
		/// Math.Round, which rounds halves to even. The percentage is 0 when its denominator is
		/// zero. For example, with _ClassCode 20000, secondExtra 5000 and used 12500, the
		/// percentage is 12500/25000*100 = 50 and the last figure is 25000-12500 = 12500.
		/// </summary>
		private void LoginClient()
		{
			float firstExtra = AdapterContainer.ConcatCode();
			float secondExtra = AdapterContainer.ConcatCode();
			float used = AdapterContainer.CloneCode();
			string summary = "";
			summary = summary + PublisherConsumer.CollectWrapper(654081944 ^ 654141736) + global::System.Math.Round(AdapterContainer._TagCode).ToString();
			summary = summary + PublisherConsumer.CollectWrapper(826538686 ^ 826469490) + global::System.Math.Round(AdapterContainer._ClassCode + firstExtra).ToString();
			summary = summary + PublisherConsumer.CollectWrapper(-1308288761 ^ -1308356625) + global::System.Math.Ceiling(used).ToString();
			summary = summary + PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898400091) + ((AdapterContainer._ClassCode + secondExtra == 0) ? 0 : global::System.Math.Round(used / (AdapterContainer._ClassCode + secondExtra) * 100)).ToString() + PublisherConsumer.CollectWrapper(-1057435676 ^ -1057435720);
			summary = summary + PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63251184) + global::System.Math.Round(firstExtra).ToString();
			summary = summary + PublisherConsumer.CollectWrapper(-820013369 ^ -820084229) + global::System.Math.Round(AdapterContainer._ClassCode + secondExtra - used).ToString();
			_ValueRepository.Text = summary;
		}
		/// <summary>
		/// ShowDialog blocks until the edit dialog closes, so the following LoginClient call shows
		/// any _TagCode and _ClassCode values written by QueryClient. Closing the dialog clears its
		/// slot, so the next click builds a new one. A visible CountContainer window has its text
		/// reset from RestartCode and then runs CancelProcessor. A visible _AdapterComposer on the
		/// main form gets RegisterDatabase(2, -1).
		/// </summary>
		internal void PatchClient(object first, EventArgs caller)
		{
			Definitions.RecordVisitorDef.PrintClient().ShowDialog();
			LoginClient();
			if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
			{
				mentor.Adapter.ConsumerManagerAdapter.CountContainer().Text = AdapterContainer.RestartCode();
				mentor.Adapter.ConsumerManagerAdapter.CountContainer().CancelProcessor();
			}
			if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
			{
				mentor.Managers.ManagerDatabase.GetClient().RegisterDatabase(2, -1);
			}
		}

		internal void IncludeClient(object first, EventArgs cont)
		{
			LoginClient();
		}
        /// <summary>
        /// Closes the form, and FormClosed then clears m_SetterRepository if ValidateClient created
        /// this instance.
        /// </summary>
        internal void ConnectClient(object instance, EventArgs reg)
		{
			Close();
		}
		/// <summary>
		/// Only an OK answer proceeds. The three mdlRunFormula2 lists get new empty lists, and the
		/// two AdapterTask arrays get zero-length arrays rather than null, so their Count and
		/// Length read 0. The summary is then rebuilt. Besides the text reset done in PatchClient,
		/// a visible ConsumerManagerAdapter window also has its five grids emptied.
		/// </summary>
		private void ResetClient(object last, EventArgs cust)
		{
			if (MessageBox.Show(PublisherConsumer.CollectWrapper(833909565 ^ 833971301), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				mdlRunFormula2.Commission = new List<struCommission>();
				mdlRunFormula2.Hold = new List<struHold>();
				mdlRunFormula2.Finish = new List<struFinish>();
				AdapterTask.testTask = new AdvisorListenerConfig[0];
				AdapterTask.m_WriterTask = new MerchantWrapper[0];
				LoginClient();
				if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
				{
					mentor.Adapter.ConsumerManagerAdapter.CountContainer().Text = AdapterContainer.RestartCode();
					mentor.Adapter.ConsumerManagerAdapter.CountContainer().CancelProcessor();
					mentor.Adapter.ConsumerManagerAdapter.CountContainer().m_ParamClass.Rows.Clear();
					mentor.Adapter.ConsumerManagerAdapter.CountContainer().m_RuleClass.Rows.Clear();
					mentor.Adapter.ConsumerManagerAdapter.CountContainer()._ParameterClass.Rows.Clear();
					mentor.Adapter.ConsumerManagerAdapter.CountContainer()._EventClass.Rows.Clear();
					mentor.Adapter.ConsumerManagerAdapter.CountContainer().parserClass.Rows.Clear();
				}
				if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
				{
					mentor.Managers.ManagerDatabase.GetClient().RegisterDatabase(2, -1);
				}
			}
		}
		/// <summary>
		/// Cancel, including closing the message box, returns before any change.
		/// ProcessParser.testsAlgo is replaced by a new list with one entry per worker, in account
		/// order and then worker order, and each worker records the index of its entry. For
		/// example, accounts with 2 and 1 workers give entries 0 and 1 to the first account's
		/// workers and entry 2 to the second account's worker. Afterwards both ProcessParser flags
		/// are cleared and _RegistryContext is enabled on each non-null account.
		/// </summary>
		private void InterruptClient(object item, EventArgs cfg)
		{
			if (MessageBox.Show(PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950114461), PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064246150), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				return;
			}
			mentor.Wrappers.ProcessParser.testsAlgo = new List<ParamBridgeVisitor>();
			// Null slots in _AccountContainer are skipped here and in the enabling loop below. An
			// empty container leaves testsAlgo empty.
			for (int c = 0; c < AdapterContainer._AccountContainer.Length; c++)
			{
				if (AdapterContainer._AccountContainer[c] != null)
				{
					for (int i = 0; i < AdapterContainer._AccountContainer[c].m_ThreadManager.Count; i++)
					{
						ParamBridgeVisitor entry;
						// Starting from default leaves every field not assigned below at its
						// default value.
						entry = default(ParamBridgeVisitor);
						entry.m_InterpreterIdentifier = AdapterContainer._AccountContainer[c]._DicManager;
						entry.issuerIdentifier = AdapterContainer._AccountContainer[c].m_SetterManager;
						entry.contextIdentifier = AdapterContainer._AccountContainer[c].m_AlgoManager;
						entry._ManagerIdentifier = i;
						// Each entry gets its own RefPropertyWrapper, and every array assigned to
						// it here starts with zero length instead of null.
						entry.m_BridgeIdentifier = new mentor.Wrappers.RefPropertyWrapper();
						entry.m_BridgeIdentifier.mappingIdentifier = new mentor.Wrappers.FilterIdentifier[0];
						entry.m_BridgeIdentifier.m_MerchantIdentifier = new IssuerListenerConsumer[0];
						entry.m_BridgeIdentifier.m_ClientIdentifier = new IssuerListenerConsumer[0];
						entry.m_BridgeIdentifier._ParamIdentifier = new mentor.Wrappers.UtilsDic[0];
						entry.m_BridgeIdentifier._ReponseIdentifier = new DispatcherDic[0];
						entry.m_BridgeIdentifier._DatabaseIdentifier = new mentor.Configurations.CallbackDic[0];
						entry.m_BridgeIdentifier._ObserverIdentifier = new MockIssuerComp[0];
						entry.m_BridgeIdentifier.m_PropertyIdentifier = new FilterMappingMapper[0];
						entry.m_BridgeIdentifier._MapperIdentifier = new FilterMappingMapper[0];
						entry.m_BridgeIdentifier.m_ExpressionIdentifier = new ObjectIdentifier[0];
						entry.m_BridgeIdentifier.m_DescriptorIdentifier = new FilterMappingMapper[0];
						entry.m_BridgeIdentifier.stubIdentifier = new Definitions.DefinitionVisitorDef[0];
						entry.m_BridgeIdentifier.composerIdentifier = new mentor.Mappers.PoolIdentifier[0];
						entry.m_BridgeIdentifier.repositoryIdentifier = new mentor.Mappers.StatusMappingMapper[0];
						entry.m_BridgeIdentifier.serializerIdentifier = new mentor.Strategies.ComposerMapperStrategy[0];
						entry.m_BridgeIdentifier.ruleIdentifier = new RuleBridgeVisitor[0];
						entry.m_BridgeIdentifier.infoIdentifier = new MethodListenerConfig[0];
						entry.m_BridgeIdentifier.m_StateIdentifier = new InstanceListenerConfig[0];
						entry.m_BridgeIdentifier._TagIdentifier = new InterpreterListenerConsumer[0];
						mentor.Wrappers.ProcessParser.testsAlgo.Add(entry);
						// The worker is read, changed and stored back into the list. If
						// StrategyContextWorker is a value type, changing only the local copy
						// would leave the list element untouched.
						StrategyContextWorker worker = AdapterContainer._AccountContainer[c].m_ThreadManager[i];
						// Count - 1 is the index of the entry just added.
						worker.m_RepositoryAttribute = mentor.Wrappers.ProcessParser.testsAlgo.Count - 1;
						AdapterContainer._AccountContainer[c].m_ThreadManager[i] = worker;
					}
				}
			}
			mentor.Wrappers.ProcessParser.m_ProxyParser = false;
			mentor.Wrappers.ProcessParser.procParser = false;
			for (int ac = 0; ac < AdapterContainer._AccountContainer.Length; ac++)
			{
				if (AdapterContainer._AccountContainer[ac] != null)
				{
					AdapterContainer._AccountContainer[ac]._RegistryContext.Enabled = true;
				}
			}
		}
	}
}
