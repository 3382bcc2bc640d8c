/*
 * Shows summary statistics for an array of finished trades in a fixed-size dialog of read-only
 * text boxes, each paired with a coloured label. A caller assigns _RefMapping before the form
 * loads. The Load handler then picks the fee mode from a static flag, sorts the trades by exit
 * time and fills the text boxes through ShowStatistics. Toggling the _AttributeMapping radio
 * button recomputes everything, either with FeeAmount subtracted from each trade's FshProfitAmount
 * or without it. A static instance reference, managed by RestartMapper, InsertMapper and a
 * FormClosed handler, lets callers reuse one open dialog.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace mentor.Consumers
{
	internal class GetterConsumer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Labels sit at x 17 or 247 and their read-only result boxes at x 143 or 373, giving two
		/// columns of label/value rows; ShowStatistics is the only code here that writes the boxes'
		/// Text.
		/// </summary>
		internal System.Windows.Forms.Label _QueueBridge;
		internal System.Windows.Forms.TextBox _PoolBridge;
		internal System.Windows.Forms.TextBox _SingletonBridge;
		internal System.Windows.Forms.Label m_AnnotationBridge;
		internal System.Windows.Forms.TextBox _ProcBridge;
		internal System.Windows.Forms.Label _ResolverMapping;
		internal System.Windows.Forms.TextBox listenerMapping;
		internal System.Windows.Forms.Label visitorMapping;
		internal System.Windows.Forms.TextBox _InterpreterMapping;
		internal System.Windows.Forms.Label _IssuerMapping;
		internal System.Windows.Forms.TextBox _ContextMapping;
		internal System.Windows.Forms.Label managerMapping;
		internal System.Windows.Forms.TextBox bridgeMapping;
		internal System.Windows.Forms.Label _MappingMapping;
		internal System.Windows.Forms.TextBox propertyMapping;
		internal System.Windows.Forms.Label _MapperMapping;
		internal System.Windows.Forms.TextBox m_DescriptorMapping;
		internal System.Windows.Forms.Label stubMapping;
		internal System.Windows.Forms.TextBox serializerMapping;
		internal System.Windows.Forms.Label observerMapping;
		internal System.Windows.Forms.TextBox paramMapping;
		internal System.Windows.Forms.Label _RuleMapping;
		internal System.Windows.Forms.TextBox _InfoMapping;
		internal System.Windows.Forms.Label _ReponseMapping;
		internal System.Windows.Forms.TextBox databaseMapping;
		internal System.Windows.Forms.Label m_ComposerMapping;
		internal System.Windows.Forms.TextBox _RepositoryMapping;
		internal System.Windows.Forms.Label merchantMapping;
		internal System.Windows.Forms.TextBox clientMapping;
		internal System.Windows.Forms.Label _StateMapping;
		internal System.Windows.Forms.TextBox m_ExpressionMapping;
		internal System.Windows.Forms.Label m_TagMapping;
		internal System.Windows.Forms.TextBox m_ClassMapping;
		internal System.Windows.Forms.Label processorMapping;
		internal System.Windows.Forms.TextBox containerMapping;
		internal System.Windows.Forms.Label codeMapping;
		internal System.Windows.Forms.TextBox errorMapping;
		internal System.Windows.Forms.Label m_PrototypeMapping;
		internal System.Windows.Forms.Label m_ParserMapping;
		internal System.Windows.Forms.TextBox _AlgoMapping;
		internal System.Windows.Forms.RadioButton templateMapping;
		internal System.Windows.Forms.RadioButton _AttributeMapping;
		internal System.Windows.Forms.Button m_IdentifierMapping;
		internal System.Windows.Forms.TextBox _DicMapping;
		internal System.Windows.Forms.Label valueMapping;
		internal System.Windows.Forms.TextBox m_WrapperMapping;
		internal System.Windows.Forms.Label m_TaskMapping;
		internal System.Windows.Forms.TextBox _ConsumerMapping;
		internal System.Windows.Forms.Label rulesMapping;
		internal System.Windows.Forms.TextBox _CandidateMapping;
		internal System.Windows.Forms.Label _SetterMapping;
		internal System.Windows.Forms.TextBox predicateMapping;
		internal System.Windows.Forms.Label m_SystemMapping;
		internal System.Windows.Forms.TextBox watcherMapping;
		internal System.Windows.Forms.Label m_RoleMapping;
		internal System.Windows.Forms.TextBox m_ThreadMapping;
		internal System.Windows.Forms.Label publisherMapping;
		internal System.Windows.Forms.TextBox m_ConfigMapping;
		internal System.Windows.Forms.Label m_ValMapping;
		/// <summary>
		/// Designer container released in Dispose; it stays null unless components are added to it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Shared dialog reference; the constructor, RestartMapper and InsertMapper set it, and
		/// OnInstanceClosed clears it.
		/// </summary>
		private static GetterConsumer instance;

		/// <summary>
		/// Trades to summarise; it must be assigned before Load fires, because DestroyMapper sorts
		/// it in place and every statistic reads it.
		/// </summary>
		internal struFinish[] _RefMapping;

		/// <summary>
		/// Releases the designer container only on explicit disposal; the finally block still runs
		/// the base cleanup if that throws.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			try{
				if( disposing ){
					if (components != null)
						components.Dispose();
				}
			}
			finally{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds and places all controls, then wires three handlers: the _AttributeMapping
		/// CheckedChanged handler, the close button's Click and the form's Load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetterConsumer));
			this._QueueBridge = new System.Windows.Forms.Label();
			this._PoolBridge = new System.Windows.Forms.TextBox();
			this._SingletonBridge = new System.Windows.Forms.TextBox();
			this.m_AnnotationBridge = new System.Windows.Forms.Label();
			this._ProcBridge = new System.Windows.Forms.TextBox();
			this._ResolverMapping = new System.Windows.Forms.Label();
			this.listenerMapping = new System.Windows.Forms.TextBox();
			this.visitorMapping = new System.Windows.Forms.Label();
			this._InterpreterMapping = new System.Windows.Forms.TextBox();
			this._IssuerMapping = new System.Windows.Forms.Label();
			this._ContextMapping = new System.Windows.Forms.TextBox();
			this.managerMapping = new System.Windows.Forms.Label();
			this.bridgeMapping = new System.Windows.Forms.TextBox();
			this._MappingMapping = new System.Windows.Forms.Label();
			this.propertyMapping = new System.Windows.Forms.TextBox();
			this._MapperMapping = new System.Windows.Forms.Label();
			this.m_DescriptorMapping = new System.Windows.Forms.TextBox();
			this.stubMapping = new System.Windows.Forms.Label();
			this.serializerMapping = new System.Windows.Forms.TextBox();
			this.observerMapping = new System.Windows.Forms.Label();
			this.paramMapping = new System.Windows.Forms.TextBox();
			this._RuleMapping = new System.Windows.Forms.Label();
			this._InfoMapping = new System.Windows.Forms.TextBox();
			this._ReponseMapping = new System.Windows.Forms.Label();
			this.databaseMapping = new System.Windows.Forms.TextBox();
			this.m_ComposerMapping = new System.Windows.Forms.Label();
			this._RepositoryMapping = new System.Windows.Forms.TextBox();
			this.merchantMapping = new System.Windows.Forms.Label();
			this.clientMapping = new System.Windows.Forms.TextBox();
			this._StateMapping = new System.Windows.Forms.Label();
			this.m_ExpressionMapping = new System.Windows.Forms.TextBox();
			this.m_TagMapping = new System.Windows.Forms.Label();
			this.m_ClassMapping = new System.Windows.Forms.TextBox();
			this.processorMapping = new System.Windows.Forms.Label();
			this.containerMapping = new System.Windows.Forms.TextBox();
			this.codeMapping = new System.Windows.Forms.Label();
			this.errorMapping = new System.Windows.Forms.TextBox();
			this.m_PrototypeMapping = new System.Windows.Forms.Label();
			this.m_ParserMapping = new System.Windows.Forms.Label();
			this._AlgoMapping = new System.Windows.Forms.TextBox();
			this.templateMapping = new System.Windows.Forms.RadioButton();
			this._AttributeMapping = new System.Windows.Forms.RadioButton();
			this.m_IdentifierMapping = new System.Windows.Forms.Button();
			this._DicMapping = new System.Windows.Forms.TextBox();
			this.valueMapping = new System.Windows.Forms.Label();
			this.m_WrapperMapping = new System.Windows.Forms.TextBox();
			this.m_TaskMapping = new System.Windows.Forms.Label();
			this._ConsumerMapping = new System.Windows.Forms.TextBox();
			this.rulesMapping = new System.Windows.Forms.Label();
			this._CandidateMapping = new System.Windows.Forms.TextBox();
			this._SetterMapping = new System.Windows.Forms.Label();
			this.predicateMapping = new System.Windows.Forms.TextBox();
			this.m_SystemMapping = new System.Windows.Forms.Label();
			this.watcherMapping = new System.Windows.Forms.TextBox();
			this.m_RoleMapping = new System.Windows.Forms.Label();
			this.m_ThreadMapping = new System.Windows.Forms.TextBox();
			this.publisherMapping = new System.Windows.Forms.Label();
			this.m_ConfigMapping = new System.Windows.Forms.TextBox();
			this.m_ValMapping = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _QueueBridge
			// 
			this._QueueBridge.BackColor = System.Drawing.Color.SkyBlue;
			this._QueueBridge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QueueBridge.Location = new System.Drawing.Point(17, 18);
			this._QueueBridge.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747720330);
			this._QueueBridge.Size = new System.Drawing.Size(120, 22);
			this._QueueBridge.TabIndex = 0;
			this._QueueBridge.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335217413);
			this._QueueBridge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _PoolBridge
			// 
			this._PoolBridge.BackColor = System.Drawing.SystemColors.Control;
			this._PoolBridge.Location = new System.Drawing.Point(143, 19);
			this._PoolBridge.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053+-1447861608) ^ 773376835);
			this._PoolBridge.ReadOnly = true;
			this._PoolBridge.Size = new System.Drawing.Size(87, 21);
			this._PoolBridge.TabIndex = 1;
			// 
			// _SingletonBridge
			// 
			this._SingletonBridge.BackColor = System.Drawing.SystemColors.Control;
			this._SingletonBridge.Location = new System.Drawing.Point(143, 42);
			this._SingletonBridge.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073-1812255537) ^ 826511136);
			this._SingletonBridge.ReadOnly = true;
			this._SingletonBridge.Size = new System.Drawing.Size(87, 21);
			this._SingletonBridge.TabIndex = 3;
			// 
			// m_AnnotationBridge
			// 
			this.m_AnnotationBridge.BackColor = System.Drawing.Color.SkyBlue;
			this.m_AnnotationBridge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_AnnotationBridge.Location = new System.Drawing.Point(17, 41);
			this.m_AnnotationBridge.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771781364);
			this.m_AnnotationBridge.Size = new System.Drawing.Size(120, 22);
			this.m_AnnotationBridge.TabIndex = 2;
			this.m_AnnotationBridge.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508901907);
			this.m_AnnotationBridge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _ProcBridge
			// 
			this._ProcBridge.BackColor = System.Drawing.SystemColors.Control;
			this._ProcBridge.Location = new System.Drawing.Point(143, 65);
			this._ProcBridge.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134<<4 ^ -1685946268);
			this._ProcBridge.ReadOnly = true;
			this._ProcBridge.Size = new System.Drawing.Size(87, 21);
			this._ProcBridge.TabIndex = 5;
			// 
			// _ResolverMapping
			// 
			this._ResolverMapping.BackColor = System.Drawing.Color.SkyBlue;
			this._ResolverMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._ResolverMapping.Location = new System.Drawing.Point(17, 64);
			this._ResolverMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -191303);
			this._ResolverMapping.Size = new System.Drawing.Size(120, 22);
			this._ResolverMapping.TabIndex = 4;
			this._ResolverMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(336080535<<4 ^ 1082301584);
			this._ResolverMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// listenerMapping
			// 
			this.listenerMapping.BackColor = System.Drawing.SystemColors.Control;
			this.listenerMapping.Location = new System.Drawing.Point(143, 88);
			this.listenerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58480187);
			this.listenerMapping.ReadOnly = true;
			this.listenerMapping.Size = new System.Drawing.Size(87, 21);
			this.listenerMapping.TabIndex = 7;
			// 
			// visitorMapping
			// 
			this.visitorMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.visitorMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.visitorMapping.Location = new System.Drawing.Point(17, 87);
			this.visitorMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182185250);
			this.visitorMapping.Size = new System.Drawing.Size(120, 22);
			this.visitorMapping.TabIndex = 6;
			this.visitorMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225+-1548700505) ^ 1169773340);
			this.visitorMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _InterpreterMapping
			// 
			this._InterpreterMapping.BackColor = System.Drawing.SystemColors.Control;
			this._InterpreterMapping.Location = new System.Drawing.Point(143, 180);
			this._InterpreterMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282546410);
			this._InterpreterMapping.ReadOnly = true;
			this._InterpreterMapping.Size = new System.Drawing.Size(87, 21);
			this._InterpreterMapping.TabIndex = 15;
			// 
			// _IssuerMapping
			// 
			this._IssuerMapping.BackColor = System.Drawing.Color.SkyBlue;
			this._IssuerMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._IssuerMapping.Location = new System.Drawing.Point(17, 179);
			this._IssuerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216753102);
			this._IssuerMapping.Size = new System.Drawing.Size(120, 22);
			this._IssuerMapping.TabIndex = 14;
			this._IssuerMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384395505);
			this._IssuerMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _ContextMapping
			// 
			this._ContextMapping.BackColor = System.Drawing.SystemColors.Control;
			this._ContextMapping.Location = new System.Drawing.Point(143, 157);
			this._ContextMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009399803);
			this._ContextMapping.ReadOnly = true;
			this._ContextMapping.Size = new System.Drawing.Size(87, 21);
			this._ContextMapping.TabIndex = 13;
			// 
			// managerMapping
			// 
			this.managerMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.managerMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.managerMapping.Location = new System.Drawing.Point(17, 156);
			this.managerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374>>5 ^ 63203292);
			this.managerMapping.Size = new System.Drawing.Size(120, 22);
			this.managerMapping.TabIndex = 12;
			this.managerMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604272072);
			this.managerMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bridgeMapping
			// 
			this.bridgeMapping.BackColor = System.Drawing.SystemColors.Control;
			this.bridgeMapping.Location = new System.Drawing.Point(143, 134);
			this.bridgeMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771758704);
			this.bridgeMapping.ReadOnly = true;
			this.bridgeMapping.Size = new System.Drawing.Size(87, 21);
			this.bridgeMapping.TabIndex = 11;
			// 
			// _MappingMapping
			// 
			this._MappingMapping.BackColor = System.Drawing.Color.SkyBlue;
			this._MappingMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._MappingMapping.Location = new System.Drawing.Point(17, 133);
			this._MappingMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19687584);
			this._MappingMapping.Size = new System.Drawing.Size(120, 22);
			this._MappingMapping.TabIndex = 10;
			this._MappingMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339-2091848708) ^ -819994447);
			this._MappingMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// propertyMapping
			// 
			this.propertyMapping.BackColor = System.Drawing.SystemColors.Control;
			this.propertyMapping.Location = new System.Drawing.Point(143, 111);
			this.propertyMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011631253);
			this.propertyMapping.ReadOnly = true;
			this.propertyMapping.Size = new System.Drawing.Size(87, 21);
			this.propertyMapping.TabIndex = 9;
			// 
			// _MapperMapping
			// 
			this._MapperMapping.BackColor = System.Drawing.Color.SkyBlue;
			this._MapperMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._MapperMapping.Location = new System.Drawing.Point(17, 110);
			this._MapperMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265176806);
			this._MapperMapping.Size = new System.Drawing.Size(120, 22);
			this._MapperMapping.TabIndex = 8;
			this._MapperMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594<<6 ^ 28995868);
			this._MapperMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_DescriptorMapping
			// 
			this.m_DescriptorMapping.BackColor = System.Drawing.SystemColors.Control;
			this.m_DescriptorMapping.Location = new System.Drawing.Point(143, 272);
			this.m_DescriptorMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182158432);
			this.m_DescriptorMapping.ReadOnly = true;
			this.m_DescriptorMapping.Size = new System.Drawing.Size(87, 21);
			this.m_DescriptorMapping.TabIndex = 19;
			// 
			// stubMapping
			// 
			this.stubMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.stubMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.stubMapping.Location = new System.Drawing.Point(17, 271);
			this.stubMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778036359);
			this.stubMapping.Size = new System.Drawing.Size(120, 22);
			this.stubMapping.TabIndex = 18;
			this.stubMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771758820);
			this.stubMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// serializerMapping
			// 
			this.serializerMapping.BackColor = System.Drawing.SystemColors.Control;
			this.serializerMapping.Location = new System.Drawing.Point(143, 226);
			this.serializerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2088828654);
			this.serializerMapping.ReadOnly = true;
			this.serializerMapping.Size = new System.Drawing.Size(87, 21);
			this.serializerMapping.TabIndex = 17;
			// 
			// observerMapping
			// 
			this.observerMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.observerMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.observerMapping.Location = new System.Drawing.Point(17, 225);
			this.observerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225+-1548700505) ^ 1169782750);
			this.observerMapping.Size = new System.Drawing.Size(120, 22);
			this.observerMapping.TabIndex = 16;
			this.observerMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771758790);
			this.observerMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// paramMapping
			// 
			this.paramMapping.BackColor = System.Drawing.SystemColors.Control;
			this.paramMapping.Location = new System.Drawing.Point(373, 249);
			this.paramMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(94195047<<5 ^ -1280714214);
			this.paramMapping.ReadOnly = true;
			this.paramMapping.Size = new System.Drawing.Size(89, 21);
			this.paramMapping.TabIndex = 37;
			// 
			// _RuleMapping
			// 
			this._RuleMapping.BackColor = System.Drawing.Color.SkyBlue;
			this._RuleMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._RuleMapping.Location = new System.Drawing.Point(247, 248);
			this._RuleMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058494041);
			this._RuleMapping.Size = new System.Drawing.Size(120, 22);
			this._RuleMapping.TabIndex = 36;
			this._RuleMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456>>4 ^ -49017965);
			this._RuleMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _InfoMapping
			// 
			this._InfoMapping.BackColor = System.Drawing.SystemColors.Control;
			this._InfoMapping.Location = new System.Drawing.Point(373, 226);
			this._InfoMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293220615);
			this._InfoMapping.ReadOnly = true;
			this._InfoMapping.Size = new System.Drawing.Size(89, 21);
			this._InfoMapping.TabIndex = 35;
			// 
			// _ReponseMapping
			// 
			this._ReponseMapping.BackColor = System.Drawing.Color.SkyBlue;
			this._ReponseMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._ReponseMapping.Location = new System.Drawing.Point(247, 225);
			this._ReponseMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456>>4 ^ -48997181);
			this._ReponseMapping.Size = new System.Drawing.Size(120, 22);
			this._ReponseMapping.TabIndex = 34;
			this._ReponseMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265190860);
			this._ReponseMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// databaseMapping
			// 
			this.databaseMapping.BackColor = System.Drawing.SystemColors.Control;
			this.databaseMapping.Location = new System.Drawing.Point(373, 180);
			this.databaseMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-(-65890311) ^ 65871687);
			this.databaseMapping.ReadOnly = true;
			this.databaseMapping.Size = new System.Drawing.Size(89, 21);
			this.databaseMapping.TabIndex = 33;
			// 
			// m_ComposerMapping
			// 
			this.m_ComposerMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.m_ComposerMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_ComposerMapping.Location = new System.Drawing.Point(247, 179);
			this.m_ComposerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414<<1 ^ -159176212);
			this.m_ComposerMapping.Size = new System.Drawing.Size(120, 22);
			this.m_ComposerMapping.TabIndex = 32;
			this.m_ComposerMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816009395);
			this.m_ComposerMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _RepositoryMapping
			// 
			this._RepositoryMapping.BackColor = System.Drawing.SystemColors.Control;
			this._RepositoryMapping.Location = new System.Drawing.Point(373, 134);
			this._RepositoryMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156+1003001108) ^ 100056158);
			this._RepositoryMapping.ReadOnly = true;
			this._RepositoryMapping.Size = new System.Drawing.Size(89, 21);
			this._RepositoryMapping.TabIndex = 31;
			// 
			// merchantMapping
			// 
			this.merchantMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.merchantMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.merchantMapping.Location = new System.Drawing.Point(247, 133);
			this.merchantMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816009291);
			this.merchantMapping.Size = new System.Drawing.Size(120, 22);
			this.merchantMapping.TabIndex = 30;
			this.merchantMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505+-1279505921) ^ 1607973082);
			this.merchantMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// clientMapping
			// 
			this.clientMapping.BackColor = System.Drawing.SystemColors.Control;
			this.clientMapping.Location = new System.Drawing.Point(373, 111);
			this.clientMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104>>1 ^ -372874972);
			this.clientMapping.ReadOnly = true;
			this.clientMapping.Size = new System.Drawing.Size(89, 21);
			this.clientMapping.TabIndex = 29;
			// 
			// _StateMapping
			// 
			this._StateMapping.BackColor = System.Drawing.Color.SkyBlue;
			this._StateMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._StateMapping.Location = new System.Drawing.Point(247, 110);
			this._StateMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510947237);
			this._StateMapping.Size = new System.Drawing.Size(120, 22);
			this._StateMapping.TabIndex = 28;
			this._StateMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256851476);
			this._StateMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_ExpressionMapping
			// 
			this.m_ExpressionMapping.BackColor = System.Drawing.SystemColors.Control;
			this.m_ExpressionMapping.Location = new System.Drawing.Point(374, 88);
			this.m_ExpressionMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950137563);
			this.m_ExpressionMapping.ReadOnly = true;
			this.m_ExpressionMapping.Size = new System.Drawing.Size(89, 21);
			this.m_ExpressionMapping.TabIndex = 27;
			// 
			// m_TagMapping
			// 
			this.m_TagMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.m_TagMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_TagMapping.Location = new System.Drawing.Point(247, 87);
			this.m_TagMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825445913);
			this.m_TagMapping.Size = new System.Drawing.Size(120, 22);
			this.m_TagMapping.TabIndex = 26;
			this.m_TagMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487898619);
			this.m_TagMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_ClassMapping
			// 
			this.m_ClassMapping.BackColor = System.Drawing.SystemColors.Control;
			this.m_ClassMapping.Location = new System.Drawing.Point(374, 65);
			this.m_ClassMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-(-2089830559) ^ 2089824443);
			this.m_ClassMapping.ReadOnly = true;
			this.m_ClassMapping.Size = new System.Drawing.Size(89, 21);
			this.m_ClassMapping.TabIndex = 25;
			// 
			// processorMapping
			// 
			this.processorMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.processorMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.processorMapping.Location = new System.Drawing.Point(247, 64);
			this.processorMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374>>5 ^ 63196574);
			this.processorMapping.Size = new System.Drawing.Size(120, 22);
			this.processorMapping.TabIndex = 24;
			this.processorMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747746394);
			this.processorMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// containerMapping
			// 
			this.containerMapping.BackColor = System.Drawing.SystemColors.Control;
			this.containerMapping.Location = new System.Drawing.Point(374, 42);
			this.containerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888747518);
			this.containerMapping.ReadOnly = true;
			this.containerMapping.Size = new System.Drawing.Size(89, 21);
			this.containerMapping.TabIndex = 23;
			// 
			// codeMapping
			// 
			this.codeMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.codeMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.codeMapping.Location = new System.Drawing.Point(247, 41);
			this.codeMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631910316);
			this.codeMapping.Size = new System.Drawing.Size(120, 22);
			this.codeMapping.TabIndex = 22;
			this.codeMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878933009);
			this.codeMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// errorMapping
			// 
			this.errorMapping.BackColor = System.Drawing.SystemColors.Control;
			this.errorMapping.Location = new System.Drawing.Point(374, 20);
			this.errorMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19671244);
			this.errorMapping.ReadOnly = true;
			this.errorMapping.Size = new System.Drawing.Size(89, 21);
			this.errorMapping.TabIndex = 21;
			// 
			// m_PrototypeMapping
			// 
			this.m_PrototypeMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.m_PrototypeMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_PrototypeMapping.Location = new System.Drawing.Point(247, 18);
			this.m_PrototypeMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057442004);
			this.m_PrototypeMapping.Size = new System.Drawing.Size(120, 22);
			this.m_PrototypeMapping.TabIndex = 20;
			this.m_PrototypeMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424835685);
			this.m_PrototypeMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_ParserMapping
			// 
			this.m_ParserMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.m_ParserMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_ParserMapping.Location = new System.Drawing.Point(17, 340);
			this.m_ParserMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377<<4 ^ -1174158530);
			this.m_ParserMapping.Size = new System.Drawing.Size(120, 22);
			this.m_ParserMapping.TabIndex = 38;
			this.m_ParserMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018<<6 ^ 1968912230);
			this.m_ParserMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _AlgoMapping
			// 
			this._AlgoMapping.BackColor = System.Drawing.SystemColors.Control;
			this._AlgoMapping.Location = new System.Drawing.Point(143, 341);
			this._AlgoMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898437289);
			this._AlgoMapping.ReadOnly = true;
			this._AlgoMapping.Size = new System.Drawing.Size(87, 21);
			this._AlgoMapping.TabIndex = 39;
			// 
			// templateMapping
			// 
			this.templateMapping.AutoSize = true;
			this.templateMapping.Location = new System.Drawing.Point(133, 377);
			this.templateMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424836003);
			this.templateMapping.Size = new System.Drawing.Size(95, 16);
			this.templateMapping.TabIndex = 41;
			this.templateMapping.TabStop = true;
			this.templateMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502+-35335343) ^ -819977983);
			this.templateMapping.UseVisualStyleBackColor = true;
			this.templateMapping.CheckedChanged += new System.EventHandler(this.OnOtherOptionCheckedChanged);
			// 
			// _AttributeMapping
			// 
			this._AttributeMapping.AutoSize = true;
			this._AttributeMapping.Location = new System.Drawing.Point(18, 377);
			this._AttributeMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117764689);
			this._AttributeMapping.Size = new System.Drawing.Size(95, 16);
			this._AttributeMapping.TabIndex = 40;
			this._AttributeMapping.TabStop = true;
			this._AttributeMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256848042);
			this._AttributeMapping.UseVisualStyleBackColor = true;
			this._AttributeMapping.CheckedChanged += new System.EventHandler(this.PrintMapper);
			// 
			// m_IdentifierMapping
			// 
			this.m_IdentifierMapping.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_IdentifierMapping.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552956308))));
			this.m_IdentifierMapping.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_IdentifierMapping.Location = new System.Drawing.Point(363, 372);
			this.m_IdentifierMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28347836);
			this.m_IdentifierMapping.Size = new System.Drawing.Size(100, 25);
			this.m_IdentifierMapping.TabIndex = 43;
			this.m_IdentifierMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068335007);
			this.m_IdentifierMapping.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.m_IdentifierMapping.UseVisualStyleBackColor = true;
			this.m_IdentifierMapping.Click += new System.EventHandler(this.VerifyMapper);
			// 
			// _DicMapping
			// 
			this._DicMapping.BackColor = System.Drawing.SystemColors.Control;
			this._DicMapping.Location = new System.Drawing.Point(143, 318);
			this._DicMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053+-1447861608) ^ 773375853);
			this._DicMapping.ReadOnly = true;
			this._DicMapping.Size = new System.Drawing.Size(87, 21);
			this._DicMapping.TabIndex = 45;
			// 
			// valueMapping
			// 
			this.valueMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.valueMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.valueMapping.Location = new System.Drawing.Point(17, 317);
			this.valueMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360555197);
			this.valueMapping.Size = new System.Drawing.Size(120, 22);
			this.valueMapping.TabIndex = 44;
			this.valueMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878933329);
			this.valueMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_WrapperMapping
			// 
			this.m_WrapperMapping.BackColor = System.Drawing.SystemColors.Control;
			this.m_WrapperMapping.Location = new System.Drawing.Point(373, 157);
			this.m_WrapperMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339-2091848708) ^ -819990733);
			this.m_WrapperMapping.ReadOnly = true;
			this.m_WrapperMapping.Size = new System.Drawing.Size(89, 21);
			this.m_WrapperMapping.TabIndex = 47;
			// 
			// m_TaskMapping
			// 
			this.m_TaskMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.m_TaskMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_TaskMapping.Location = new System.Drawing.Point(247, 156);
			this.m_TaskMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538652941);
			this.m_TaskMapping.Size = new System.Drawing.Size(120, 22);
			this.m_TaskMapping.TabIndex = 46;
			this.m_TaskMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414<<1 ^ -159174140);
			this.m_TaskMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _ConsumerMapping
			// 
			this._ConsumerMapping.BackColor = System.Drawing.SystemColors.Control;
			this._ConsumerMapping.Location = new System.Drawing.Point(373, 203);
			this._ConsumerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402041086);
			this._ConsumerMapping.ReadOnly = true;
			this._ConsumerMapping.Size = new System.Drawing.Size(89, 21);
			this._ConsumerMapping.TabIndex = 49;
			// 
			// rulesMapping
			// 
			this.rulesMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.rulesMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.rulesMapping.Location = new System.Drawing.Point(247, 202);
			this.rulesMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282555816);
			this.rulesMapping.Size = new System.Drawing.Size(120, 22);
			this.rulesMapping.TabIndex = 48;
			this.rulesMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945815902);
			this.rulesMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _CandidateMapping
			// 
			this._CandidateMapping.BackColor = System.Drawing.SystemColors.Control;
			this._CandidateMapping.Location = new System.Drawing.Point(143, 295);
			this._CandidateMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634<<6 ^ 777905374);
			this._CandidateMapping.ReadOnly = true;
			this._CandidateMapping.Size = new System.Drawing.Size(87, 21);
			this._CandidateMapping.TabIndex = 51;
			// 
			// _SetterMapping
			// 
			this._SetterMapping.BackColor = System.Drawing.Color.SkyBlue;
			this._SetterMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._SetterMapping.Location = new System.Drawing.Point(17, 294);
			this._SetterMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178936400);
			this._SetterMapping.Size = new System.Drawing.Size(120, 22);
			this._SetterMapping.TabIndex = 50;
			this._SetterMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651200078);
			this._SetterMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// predicateMapping
			// 
			this.predicateMapping.BackColor = System.Drawing.SystemColors.Control;
			this.predicateMapping.Location = new System.Drawing.Point(373, 272);
			this.predicateMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111726905);
			this.predicateMapping.ReadOnly = true;
			this.predicateMapping.Size = new System.Drawing.Size(89, 21);
			this.predicateMapping.TabIndex = 53;
			// 
			// m_SystemMapping
			// 
			this.m_SystemMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.m_SystemMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_SystemMapping.Location = new System.Drawing.Point(247, 271);
			this.m_SystemMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377<<4 ^ -1174151764);
			this.m_SystemMapping.Size = new System.Drawing.Size(120, 22);
			this.m_SystemMapping.TabIndex = 52;
			this.m_SystemMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093289606);
			this.m_SystemMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// watcherMapping
			// 
			this.watcherMapping.BackColor = System.Drawing.SystemColors.Control;
			this.watcherMapping.Location = new System.Drawing.Point(373, 295);
			this.watcherMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094928045);
			this.watcherMapping.ReadOnly = true;
			this.watcherMapping.Size = new System.Drawing.Size(89, 21);
			this.watcherMapping.TabIndex = 55;
			// 
			// m_RoleMapping
			// 
			this.m_RoleMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.m_RoleMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_RoleMapping.Location = new System.Drawing.Point(247, 294);
			this.m_RoleMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505+-1279505921) ^ 1607971956);
			this.m_RoleMapping.Size = new System.Drawing.Size(120, 22);
			this.m_RoleMapping.TabIndex = 54;
			this.m_RoleMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223812351);
			this.m_RoleMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_ThreadMapping
			// 
			this.m_ThreadMapping.BackColor = System.Drawing.SystemColors.Control;
			this.m_ThreadMapping.Location = new System.Drawing.Point(143, 249);
			this.m_ThreadMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671045453);
			this.m_ThreadMapping.ReadOnly = true;
			this.m_ThreadMapping.Size = new System.Drawing.Size(87, 21);
			this.m_ThreadMapping.TabIndex = 57;
			// 
			// publisherMapping
			// 
			this.publisherMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.publisherMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.publisherMapping.Location = new System.Drawing.Point(17, 248);
			this.publisherMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456>>4 ^ -49003115);
			this.publisherMapping.Size = new System.Drawing.Size(120, 22);
			this.publisherMapping.TabIndex = 56;
			this.publisherMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796>>1 ^ -15789106);
			this.publisherMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_ConfigMapping
			// 
			this.m_ConfigMapping.BackColor = System.Drawing.SystemColors.Control;
			this.m_ConfigMapping.Location = new System.Drawing.Point(143, 203);
			this.m_ConfigMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696061164);
			this.m_ConfigMapping.ReadOnly = true;
			this.m_ConfigMapping.Size = new System.Drawing.Size(87, 21);
			this.m_ConfigMapping.TabIndex = 59;
			// 
			// m_ValMapping
			// 
			this.m_ValMapping.BackColor = System.Drawing.Color.SkyBlue;
			this.m_ValMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_ValMapping.Location = new System.Drawing.Point(17, 202);
			this.m_ValMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950140493);
			this.m_ValMapping.Size = new System.Drawing.Size(120, 22);
			this.m_ValMapping.TabIndex = 58;
			this.m_ValMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487898739);
			this.m_ValMapping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// GetterConsumer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(478, 409);
			this.Controls.Add(this.m_ConfigMapping);
			this.Controls.Add(this.m_ValMapping);
			this.Controls.Add(this.m_ThreadMapping);
			this.Controls.Add(this.publisherMapping);
			this.Controls.Add(this.watcherMapping);
			this.Controls.Add(this.m_RoleMapping);
			this.Controls.Add(this.predicateMapping);
			this.Controls.Add(this.m_SystemMapping);
			this.Controls.Add(this._CandidateMapping);
			this.Controls.Add(this._SetterMapping);
			this.Controls.Add(this._ConsumerMapping);
			this.Controls.Add(this.rulesMapping);
			this.Controls.Add(this.m_WrapperMapping);
			this.Controls.Add(this.m_TaskMapping);
			this.Controls.Add(this._AlgoMapping);
			this.Controls.Add(this.m_ParserMapping);
			this.Controls.Add(this._DicMapping);
			this.Controls.Add(this.valueMapping);
			this.Controls.Add(this.m_IdentifierMapping);
			this.Controls.Add(this.templateMapping);
			this.Controls.Add(this._AttributeMapping);
			this.Controls.Add(this.paramMapping);
			this.Controls.Add(this._RuleMapping);
			this.Controls.Add(this._InfoMapping);
			this.Controls.Add(this._ReponseMapping);
			this.Controls.Add(this.databaseMapping);
			this.Controls.Add(this.m_ComposerMapping);
			this.Controls.Add(this._RepositoryMapping);
			this.Controls.Add(this.merchantMapping);
			this.Controls.Add(this.clientMapping);
			this.Controls.Add(this._StateMapping);
			this.Controls.Add(this.m_ExpressionMapping);
			this.Controls.Add(this.m_TagMapping);
			this.Controls.Add(this.m_ClassMapping);
			this.Controls.Add(this.processorMapping);
			this.Controls.Add(this.containerMapping);
			this.Controls.Add(this.codeMapping);
			this.Controls.Add(this.errorMapping);
			this.Controls.Add(this.m_PrototypeMapping);
			this.Controls.Add(this.m_DescriptorMapping);
			this.Controls.Add(this.stubMapping);
			this.Controls.Add(this.serializerMapping);
			this.Controls.Add(this.observerMapping);
			this.Controls.Add(this._InterpreterMapping);
			this.Controls.Add(this._IssuerMapping);
			this.Controls.Add(this._ContextMapping);
			this.Controls.Add(this.managerMapping);
			this.Controls.Add(this.bridgeMapping);
			this.Controls.Add(this._MappingMapping);
			this.Controls.Add(this.propertyMapping);
			this.Controls.Add(this._MapperMapping);
			this.Controls.Add(this.listenerMapping);
			this.Controls.Add(this.visitorMapping);
			this.Controls.Add(this._ProcBridge);
			this.Controls.Add(this._ResolverMapping);
			this.Controls.Add(this._SingletonBridge);
			this.Controls.Add(this.m_AnnotationBridge);
			this.Controls.Add(this._PoolBridge);
			this.Controls.Add(this._QueueBridge);
			this.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796823217), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636+1289640606) ^ -183010418);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414<<1 ^ -159173660);
			this.Load += new System.EventHandler(this.DestroyMapper);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Direct construction builds the controls; it claims the static slot only if that slot is
		/// empty.
		/// </summary>
		internal GetterConsumer()
		{
			//Windows Form 디자이너 지원에 필요합니다.
			InitializeComponent();

			// A second form built while one exists leaves instance pointing at the first.
			if( instance == null ) instance = this;
		}
		
		/// <summary>
		/// Returns the shared dialog, creating it on first use or after the previous one closed.
		/// </summary>
		internal static GetterConsumer RestartMapper()
		{
			if( instance == null ){
				instance = new GetterConsumer();
				// Only a form created here clears instance when closed; forms made by the
				// constructor or set through InsertMapper do not subscribe this handler.
				instance.FormClosed +=new FormClosedEventHandler(OnInstanceClosed);
			}
			return instance;
		}

		/// <summary>
		/// Overwrites the shared reference unconditionally, including with null.
		/// </summary>
		internal static void InsertMapper( GetterConsumer reference )
		{
			instance = reference;
		}

		/// <summary>
		/// Lets the next RestartMapper call build a fresh form once the shared one closes.
		/// </summary>
		private static void OnInstanceClosed( object sender , FormClosedEventArgs e )
		{
			instance = null;
		}

		/// <summary>
		/// Close handler for the button, which also carries DialogResult.Cancel.
		/// </summary>
		internal void VerifyMapper( object sender , System.EventArgs e )
		{
			Close();
		}

		/// <summary>
		/// Load handler: sets window options and the fee mode, then computes the statistics.
		/// </summary>
		internal void DestroyMapper( object sender , System.EventArgs e )
		{
			if( !mentor.Visitors.AdapterContainer._AttributeCode && AdapterTask._AdvisorTask ) TopMost = true;

			// Setting _AttributeMapping.Checked can raise PrintMapper before the sort below; the
			// explicit ShowStatistics call afterwards overwrites those values with ones computed
			// on sorted data.
			if( mentor.Mappers.RoleTemplate._ThreadTemplate )
				_AttributeMapping.Checked = true;
			else
				templateMapping.Checked   = true;

			// Order matters: the losing-streak and drawdown figures walk the trades in array
			// order.
			SortByExitTime();

			ShowStatistics(_AttributeMapping.Checked);
		}

		/// <summary>
		/// Ascending bubble sort on FshExitDateTime; with zero or one trade the outer loop never
		/// runs.
		/// </summary>
		private void SortByExitTime()
		{
			struFinish _struTemp;

			int i=0;
			for( ; i<_RefMapping.Length-1; i++ ){
				for( int j=0; j<(_RefMapping.Length-1)-i; j++ ){
					// The strict comparison swaps only when out of order, so trades with equal
					// exit times keep their relative order.
					if( _RefMapping[j].FshExitDateTime > _RefMapping[j+1].FshExitDateTime ){
						_struTemp         =_RefMapping[j+1];
						_RefMapping[j+1] = _RefMapping[j];
						_RefMapping[j]=_struTemp;
					}
				}
			}
		}

		/// <summary>
		/// checkvalue true judges each trade by FshProfitAmount minus FeeAmount, false by
		/// FshProfitAmount alone.
		/// </summary>
		private void ShowStatistics( bool checkvalue )
		{
			int nExtentWin=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				// A trade counts as a win only when its result is above zero; a result of exactly
				// zero is counted as a loss below, so wins plus losses always equal the trade
				// count.
				if( checkvalue )
					nExtentWin += (_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount) > 0 ? 1 : 0;
				else
					nExtentWin += (_RefMapping[i].FshProfitAmount) > 0 ? 1 : 0;
			}

			// 승률
			_PoolBridge.Text              = _RefMapping.Length.ToString();
			_SingletonBridge.Text         = nExtentWin.ToString();

			int nExtentLoss=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					nExtentLoss += (_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount)<= 0 ? 1 : 0;
				else
					nExtentLoss += (_RefMapping[i].FshProfitAmount) <= 0 ? 1 : 0;
			}
			_ProcBridge.Text              = Convert.ToString(nExtentLoss);
			// Win rate to two decimals: 3 wins of 7 trades gives 0.43; blank when there are no
			// trades.
			listenerMapping.Text          = (_RefMapping.Length==0 ? "" :
				                             Math.Round((double)nExtentWin/(double)_RefMapping.Length,2).ToString());

			// 평균 계약
			int nExtentCnt = 0;
			// Sums FshTradeQty over every trade regardless of win or loss.
			for( int i=0; i<_RefMapping.Length; i++ ){
				nExtentCnt += _RefMapping[i].FshTradeQty;
			}
			propertyMapping.Text   = Convert.ToString(nExtentCnt);
			bridgeMapping.Text     = (_RefMapping.Length==0 ? "" :
				                      Math.Round((double)nExtentCnt/(double)_RefMapping.Length,2).ToString());

			// Splits the same quantity total into winning trades and losing trades, using the same
			// above-zero test as the win count.
			nExtentCnt=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue ){
					if( (_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount) > 0 )
						nExtentCnt += _RefMapping[i].FshTradeQty;
				}
				else{
					if( (_RefMapping[i].FshProfitAmount) > 0 )
						nExtentCnt += _RefMapping[i].FshTradeQty;
				}
			}
			_ContextMapping.Text    = Convert.ToString(nExtentCnt);

			nExtentCnt=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue ){
					if( (_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount) <= 0 )
						nExtentCnt += _RefMapping[i].FshTradeQty;
				}
				else{
					if( (_RefMapping[i].FshProfitAmount) <= 0 )
						nExtentCnt += _RefMapping[i].FshTradeQty;
				}
			}
			_InterpreterMapping.Text= Convert.ToString(nExtentCnt);

			m_ConfigMapping.Text  = mdlRunFormula2.NumericFormat(mentor.Visitors.AdapterContainer._TagCode,0);

			// 손익
			float fExtentPL=0;
			// Total result, net or gross depending on checkvalue.
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					fExtentPL = (float)(fExtentPL + _RefMapping[i].FshProfitAmount - _RefMapping[i].FeeAmount);
				else
					fExtentPL = (float)(fExtentPL + _RefMapping[i].FshProfitAmount);
			}
			serializerMapping.Text   = mdlRunFormula2.NumericFormat(fExtentPL,2);
			m_ThreadMapping.Text     = mdlRunFormula2.NumericFormat(fExtentPL/mentor.Visitors.AdapterContainer._TagCode*100d,2) +
				                       mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747715686);
			// Average result per trade; blank with no trades.
			m_DescriptorMapping.Text = _RefMapping.Length==0? "" :
				                       mdlRunFormula2.NumericFormat(fExtentPL/_RefMapping.Length,2);

			// Sum of winning results only; losing trades add zero.
			double dExtentLP=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					dExtentLP +=(((_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount) > 0) ?
						         (_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount) : 0);
				else
					dExtentLP +=(((_RefMapping[i].FshProfitAmount) > 0) ?
								 (_RefMapping[i].FshProfitAmount) :0);
			}
			errorMapping.Text = mdlRunFormula2.NumericFormat(dExtentLP,2);

			// Largest single result, starting from 0, so it shows 0 when no trade is positive.
			double dExtentPF=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					dExtentPF = Math.Max(dExtentPF,(_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount));
				else
					dExtentPF = Math.Max(dExtentPF,(_RefMapping[i].FshProfitAmount));
			}
			containerMapping.Text = mdlRunFormula2.NumericFormat(dExtentPF,2);

			// Average win uses nExtentWin from the first loop; blank when there are no wins.
			m_ClassMapping.Text = (nExtentWin==0? "" : mdlRunFormula2.NumericFormat(dExtentLP/nExtentWin,2));

			// Sum of results at or below zero, so it is zero or negative.
			double dExtentLoss=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					dExtentLoss +=(((_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount) <= 0) ?
						         (_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount) : 0);
				else
					dExtentLoss +=(((_RefMapping[i].FshProfitAmount) <= 0) ?
						(_RefMapping[i].FshProfitAmount) :0);
			}
			m_ExpressionMapping.Text = mdlRunFormula2.NumericFormat(dExtentLoss,2);

			// Reuses dExtentPF to find the worst single result, starting from 0.
			dExtentPF=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					dExtentPF = Math.Min(dExtentPF,(_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount));
				else
					dExtentPF = Math.Min(dExtentPF,(_RefMapping[i].FshProfitAmount));
			}
			clientMapping.Text = mdlRunFormula2.NumericFormat(dExtentPF,2);

			// Average loss, negative or zero; blank when there are no losses.
			_RepositoryMapping.Text = (nExtentLoss==0? "" : mdlRunFormula2.NumericFormat(dExtentLoss/nExtentLoss,2));
			// Average win over average loss, each rounded first: wins 300 over 3 give 100, losses
			// -150 over 3 give 50, shown as 2.
			m_WrapperMapping.Text=((dExtentLoss==0 || nExtentLoss==0) ? "" :
									mdlRunFormula2.NumericFormat(
										(nExtentWin==0 ? 0 : Math.Round(dExtentLP/nExtentWin,2)) /
										Math.Round((-dExtentLoss)/nExtentLoss,2),2));

			// 수수료
			float fExtentFee=0;
			// Fee total is always summed, whatever checkvalue says.
			for( int i=0; i<_RefMapping.Length; i++ ){
				fExtentFee += _RefMapping[i].FeeAmount;
			}
			databaseMapping.Text    = mdlRunFormula2.NumericFormat(fExtentFee,2);
			_InfoMapping.Text       = _RefMapping.Length==0? "" :
				                      mdlRunFormula2.NumericFormat(fExtentFee/_RefMapping.Length,2);

			// Gross result sum ignoring checkvalue, used as the base for the fee percentage.
			float fExtentSpread=0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				fExtentSpread = (float)(fExtentSpread + _RefMapping[i].FshProfitAmount);
			}
			paramMapping.Text       = mdlRunFormula2.NumericFormat(fExtentSpread,2);
			// Fee as a share of gross: fees 20 over gross 400 give 5.00 plus a suffix; blank when
			// the gross sum is zero.
			_ConsumerMapping.Text   = ((fExtentSpread!=0) ?
                                       mdlRunFormula2.NumericFormat((fExtentFee/fExtentSpread)*100,2)+
								       mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825464387) : "");

			// 평균 건당 보유(초)
			if( _RefMapping.Length != 0 ){
				// Adds the AdapterContainer.SetCode value for each trade's entry and exit times
				// and the contract mapped through ServerMappingMapper.ViewError.
				long lExtentLivn=0;
				for( int i=0; i<_RefMapping.Length; i++ ){
					lExtentLivn += mentor.Visitors.AdapterContainer.SetCode(
						_RefMapping[i].FshEntryDateTime,
						_RefMapping[i].FshExitDateTime,
						mentor.Mappers.ServerMappingMapper.ViewError(_RefMapping[i].FshContract)
						);
				}
				// The sum is divided by 1000 and then by the trade count, and the result picks the
				// display format.
				float cfExtent = (float)lExtentLivn/1000f/_RefMapping.Length;
				// Up to 60 shows two decimals; below 600 shows whole quotient and remainder by 60,
				// so 125 gives 2 and 5; below 86400 shows the quotient by 60; otherwise the
				// quotient by 3600.
				if( cfExtent <= 60 )
					_CandidateMapping.Text = mdlRunFormula2.NumericFormat(cfExtent,2)+
									         mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502+-35335343) ^ -819982277);
				else if( cfExtent < 600 )
					_CandidateMapping.Text = ((int)(cfExtent/60)).ToString()+
										    mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223809005)+
											((int)(cfExtent%60)).ToString()+
											mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018<<6 ^ 1968899968);
				else if( cfExtent < 24*3600 )
					_CandidateMapping.Text = ((int)(cfExtent/60)).ToString()+
										     mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163112630);
				else
					_CandidateMapping.Text = ((int)(cfExtent/3600)).ToString()+
											 mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217896098);
			}
			else{
				_CandidateMapping.Text = "";
			}

			// 평균 건당 보유(초): 패
			long lExtentHold  = 0;
			// Repeats the same averaging for losing trades only, so the divisor is the number of
			// losses.
			fExtentSpread     = 0;
			int nExtentCount  = 0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					fExtentSpread = (float)(_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount);
				else
					fExtentSpread = (float)_RefMapping[i].FshProfitAmount;

				if( fExtentSpread <= 0f ){
					nExtentCount++;
					lExtentHold += mentor.Visitors.AdapterContainer.SetCode(
						_RefMapping[i].FshEntryDateTime,
						_RefMapping[i].FshExitDateTime,
						mentor.Mappers.ServerMappingMapper.ViewError(_RefMapping[i].FshContract)
						);
				}
			}
			if( nExtentCount > 0 ){
				float cfExtent = (float)lExtentHold/1000f/nExtentCount;
				if( cfExtent <= 60 )
					_AlgoMapping.Text = mdlRunFormula2.NumericFormat(cfExtent,2) +
						                mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360551283);
				else if( cfExtent < 600 )
					_AlgoMapping.Text = ((int)(cfExtent/60)).ToString()+
										 mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552943844)+
										 ((int)(cfExtent%60)).ToString()+
										 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505+-1279505921) ^ 1607960438);
				else if( cfExtent < 24*3600 )
					_AlgoMapping.Text = ((int)(cfExtent/60)).ToString()+
											mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986908349);
				else
					_AlgoMapping.Text = ((int)(cfExtent/3600)).ToString()+
											mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018<<6 ^ 1968911450);
			}
			else{
				_AlgoMapping.Text = "";
			}

			// 평균 건당 보유(초) : 승
			lExtentHold       = 0;
			fExtentSpread     = 0;
			nExtentCount      = 0;
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					fExtentSpread = (float)(_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount);
				else
					fExtentSpread = (float)_RefMapping[i].FshProfitAmount;

				// The win group uses the strict above-zero test, matching the win count.
				if( fExtentSpread > 0f ){
					nExtentCount++;
					lExtentHold += mentor.Visitors.AdapterContainer.SetCode(
						_RefMapping[i].FshEntryDateTime,
						_RefMapping[i].FshExitDateTime,
						mentor.Mappers.ServerMappingMapper.ViewError(_RefMapping[i].FshContract)
						);
				}
			}
			if( nExtentCount > 0 ){
				float cfExtent = (float)lExtentHold/1000f/nExtentCount;
				if( cfExtent <= 60 )
					_DicMapping.Text = mdlRunFormula2.NumericFormat(cfExtent,2) +
						               mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671>>5 ^ -49019985);
				else if( cfExtent < 600 )
					_DicMapping.Text = ((int)(cfExtent/60)).ToString()+
										mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308274431)+
										((int)(cfExtent%60)).ToString()+
										mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506<<3 ^ 640475792);
				else if( cfExtent < 24*3600 )
					_DicMapping.Text = ((int)(cfExtent/60)).ToString()+
										mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790120105);
				else
					_DicMapping.Text = ((int)(cfExtent/3600)).ToString()+
										 mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362243792);
			}
			else{
				_DicMapping.Text = "";
			}

			// 최대 연패
			int    nExtentMax=0, nExtentTemp=0;
			// Longest run of consecutive losses in exit-time order: results +, -, -, +, - give 2.
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					fExtentSpread = (float)(_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount);
				else
					fExtentSpread = (float)_RefMapping[i].FshProfitAmount;

				// A win resets the run to zero; a zero result extends it.
				nExtentTemp= (fExtentSpread > 0f) ? 0 : nExtentTemp+1;
				if( nExtentMax < nExtentTemp ) nExtentMax=nExtentTemp;
			}
			predicateMapping.Text = nExtentMax.ToString();

			// 최대 DD
			double dExtentMax=0,dExtentDD=0,dExtentPL=0,dExtentMIN=0;
			// Maximum drawdown of the running total, where dExtentMIN holds the highest total
			// reached so far, starting at 0.
			for( int i=0; i<_RefMapping.Length; i++ ){
				if( checkvalue )
					fExtentSpread = (float)(_RefMapping[i].FshProfitAmount-_RefMapping[i].FeeAmount);
				else
					fExtentSpread = (float)_RefMapping[i].FshProfitAmount;
				dExtentPL+=fExtentSpread;
				// Below the peak the gap is a drawdown; at or above it the peak moves up. Results
				// 100, -30, -50, 200 give totals 100, 70, 20, 220 and a drawdown of 80.
				if( dExtentMIN > dExtentPL ){
					dExtentDD = dExtentMIN-dExtentPL;
					if( dExtentMax < dExtentDD )
						dExtentMax = dExtentDD;
				}
				else{
					dExtentMIN = dExtentPL;
				}
			}
			watcherMapping.Text = mdlRunFormula2.NumericFormat(dExtentMax,0);
		}

		/// <summary>
		/// Recomputes with the fee mode given by the _AttributeMapping radio button.
		/// </summary>
		internal void PrintMapper( object sender , System.EventArgs e )
		{
			ShowStatistics(_AttributeMapping.Checked);
		}

		/// <summary>
		/// Wired to templateMapping but does nothing.
		/// </summary>
		private void OnOtherOptionCheckedChanged(object sender, System.EventArgs e)
		{
		}
	}
}
