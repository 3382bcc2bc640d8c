/*
 * Keeps one shared instance of this form, handles its key input, paints it in a light or dark
 * colour scheme, and loads its position and contract list when it opens. CountContainer creates
 * the shared instance on demand and hooks FindClass to FormClosed, so the next call after a close
 * builds a new form. NewProcessor runs on load: it chooses the scheme from
 * AdapterContainer.m_FactoryCode, clamps the saved bounds, then runs the populate steps, starting
 * with ViewProcessor. ViewProcessor fills the contract combo from
 * ServerMappingMapper._ExporterCode and, when AdapterTask._PageTask names a contract, sets
 * wrapperProcessor and loads the numeric controls from it. CustomizeProcessor later brings that
 * combo list back in line with the contract array without clearing it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Pools;
using mentor.Visitors;
using mentor.Wrappers;
namespace mentor.Adapter
{
	internal partial class ConsumerManagerAdapter : Form
	{

        /// <summary>
        /// FlushClass runs before anything else. The new form becomes the shared
        /// identifierProcessor only when none is set, so building a second form leaves the existing
        /// reference in place.
        /// </summary>
        internal ConsumerManagerAdapter()
        {
            FlushClass();
            if (identifierProcessor == null)
                identifierProcessor = this;
        }

		/// <summary>
		/// Returns the shared form and creates it when none exists. Only a form created here gets
		/// the FormClosed hookup; a form registered through the constructor alone or through
		/// ForgotContainer is not cleared when it closes.
		/// </summary>
		internal static ConsumerManagerAdapter CountContainer()
		{
			if (identifierProcessor == null)
			{
				identifierProcessor = new ConsumerManagerAdapter();
				identifierProcessor.FormClosed += FindClass;
			}
			return identifierProcessor;
		}

		/// <summary>
		/// Overwrites the shared reference with no null check and no FormClosed hookup. Passing
		/// null makes the next CountContainer call build a new form.
		/// </summary>
		internal static void ForgotContainer(ConsumerManagerAdapter value)
		{
			identifierProcessor = value;
		}

		/// <summary>
		/// Clearing the reference on close means CountContainer never hands back a form that has
		/// already been closed.
		/// </summary>
		private static void FindClass(object reference, FormClosedEventArgs vis)
		{
			identifierProcessor = null;
		}
        /// <summary>
        /// Cleared in NewProcessor and not otherwise read in this part.
        /// </summary>
        private bool _DicProcessor = false;
        /// <summary>
        /// When set, SetupProcessor lets characters that AdapterContainer.PostCode accepts through
        /// without acting on them. NewProcessor clears it on load.
        /// </summary>
        private bool m_ValueProcessor = false;
        /// <summary>
        /// Holds AdapterTask._PageTask once ViewProcessor resolves it to a contract index.
        /// </summary>
        private string m_TaskProcessor = "";

		/// <summary>
		/// Key handler. Escape closes the form. Space is marked Handled, so it is not passed on to
		/// the focused control's default handling. Every other key passes through untouched.
		/// </summary>
		internal void RevertClass(object sender, KeyEventArgs pol)
		{
			if (pol.KeyCode == Keys.Escape)
			{
				Close();
			}
			else if (pol.KeyCode == Keys.Space)
			{
				pol.Handled = true;
			}
		}
		/// <summary>
		/// Index into ServerMappingMapper._ExporterCode for the current contract. A value of -1
		/// means none, and SetupProcessor ignores typed characters while the value is negative.
		/// </summary>
		internal int wrapperProcessor = -1;

		/// <summary>
		/// KeyPress handler. If PostCode accepts the character while m_ValueProcessor is set,
		/// nothing happens. Otherwise, with a contract selected, the character is passed as a
		/// string to three calls, and then every non-null entry in
		/// AdapterContainer._AccountContainer has its _RegistryContext enabled.
		/// </summary>
		internal void SetupProcessor(object setup, KeyPressEventArgs visitor)
		{
			string b = visitor.KeyChar.ToString();
			// The empty branch does not set visitor.Handled, so the character still reaches the
			// control.
			if (this.m_ValueProcessor && AdapterContainer.PostCode(b))
			{

			}
			else
			{
				// With no contract selected, the key is dropped before any of the three calls or
				// the re-enable loop run.
				if (this.wrapperProcessor < 0)
				{
					return;
				}
				ExceptionAlgo.DisableIdentifier(this.wrapperProcessor, visitor.KeyChar.ToString());
				ExceptionAlgo.FindIdentifier(visitor.KeyChar.ToString());
				ProcessParser.CallIdentifier(visitor.KeyChar.ToString());
				// The loop bounds are inclusive. For an empty _AccountContainer, num is -1 and the
				// body never runs. Null slots are skipped rather than treated as an error.
				int m = 0;
				int num = AdapterContainer._AccountContainer.Length - 1;
				for (int i = m; i <= num; i++)
				{
					if (AdapterContainer._AccountContainer[i] != null)
					{
						AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
					}
				}
			}

		}

		/// <summary>
		/// Applies the light scheme: b is the system Control colour, c is ControlText, e is Window
		/// and i is Gray. Grids get light gray rows with a light sky blue selection over a gray
		/// background, and buttons use the Standard flat style. EnableProcessor sets the same
		/// controls in the same order. A control styled in one method but not the other keeps the
		/// previous scheme's colours after a switch.
		/// </summary>
		internal void ManageProcessor()
		{
			Color b = Color.FromKnownColor(KnownColor.Control);
			Color c = Color.FromKnownColor(KnownColor.ControlText);
			Color e = Color.FromKnownColor(KnownColor.Window);
			Color i = Color.Gray;
			BackColor = b;
			ForeColor = c;
			_StateProcessor.BackColor = b;
			_StateProcessor.ForeColor = c;
			m_ComposerProcessor.BackColor = b;
			m_ComposerProcessor.ForeColor = Color.Blue;
			m_ProcessorClass.BackColor = e;
			m_ProcessorClass.ForeColor = c;
			m_ProcessorClass.FlatStyle = FlatStyle.Flat;
			// Passes 0 here and 1 in EnableProcessor, so this control is told which of the two
			// schemes is in force.
			m_ProcessorClass.RestartValue(0);
			_SingletonClass.BackColor = e;
			_SingletonClass.ForeColor = c;
			m_DecoratorClass.BackColor = b;
			m_DecoratorClass.ForeColor = c;
			_TokenClass.BackColor = b;
			_TokenClass.ForeColor = c;
			m_ExpressionProcessor.BackColor = b;
			m_ExpressionProcessor.ForeColor = c;
			m_TagProcessor.BackColor = b;
			m_TagProcessor.ForeColor = Color.Blue;
			errorClass.BackColor = b;
			errorClass.FlatStyle = FlatStyle.Standard;
			_CodeClass.BackColor = b;
			_CodeClass.FlatStyle = FlatStyle.Standard;
			prototypeClass.BackColor = b;
			prototypeClass.FlatStyle = FlatStyle.Standard;
			_ContainerClass.BackColor = b;
			_ContainerClass.FlatStyle = FlatStyle.Standard;
			predicateClass.BackColor = b;
			predicateClass.FlatStyle = FlatStyle.Standard;
			_DicClass.BackColor = b;
			_DicClass.ForeColor = c;
			valueClass.BackColor = b;
			valueClass.ForeColor = c;
			// These four controls take a flag rather than colours: false here, true in the dark
			// scheme.
			m_AnnotationClass.setColor(false);
			m_ClientProcessor.setColor(false);
			merchantProcessor.setColor(false);
			repositoryProcessor.setColor(false);
			// _StructClass takes three colours through separate calls. Here they are Control,
			// White and ControlText; the dark scheme uses Black, DarkBlue and silver.
			_StructClass.CalcWrapper(b);
			_StructClass.PatchWrapper(Color.White);
			_StructClass.ResetWrapper(c);
			// Column headers keep the Control colour even when selected, so selecting a cell does
			// not highlight its header.
			m_ParamClass.ColumnHeadersDefaultCellStyle.BackColor = b;
			m_ParamClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			m_ParamClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = b;
			m_ParamClass.DefaultCellStyle.BackColor = Color.LightGray;
			m_ParamClass.DefaultCellStyle.ForeColor = c;
			m_ParamClass.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
			m_ParamClass.DefaultCellStyle.SelectionForeColor = c;
			m_ParamClass.BackgroundColor = i;
			iteratorClass.BackColor = b;
			m_RuleClass.ColumnHeadersDefaultCellStyle.BackColor = b;
			m_RuleClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			m_RuleClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = b;
			m_RuleClass.DefaultCellStyle.BackColor = Color.LightGray;
			m_RuleClass.DefaultCellStyle.ForeColor = c;
			m_RuleClass.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
			m_RuleClass.DefaultCellStyle.SelectionForeColor = c;
			m_RuleClass.BackgroundColor = i;
			_RefClass.BackColor = b;
			_AuthenticationClass.BackColor = b;
			m_FacadeClass.BackColor = b;
			_ServerClass.BackColor = b;
			_ServerClass.ForeColor = c;
			_ServerClass.FlatStyle = FlatStyle.Standard;
			m_ExceptionClass.BackColor = b;
			m_ExceptionClass.ForeColor = c;
			m_ExceptionClass.FlatStyle = FlatStyle.Standard;
			collectionClass.BackColor = b;
			collectionClass.ForeColor = c;
			collectionClass.FlatStyle = FlatStyle.Standard;
			paramsClass.BackColor = b;
			paramsClass.ForeColor = c;
			paramsClass.FlatStyle = FlatStyle.Standard;
			_RequestClass.BackColor = b;
			_RequestClass.ForeColor = c;
			_RequestClass.FlatStyle = FlatStyle.Standard;
			specificationClass.BackColor = b;
			specificationClass.ForeColor = c;
			specificationClass.FlatStyle = FlatStyle.Standard;
			_ParameterClass.ColumnHeadersDefaultCellStyle.BackColor = b;
			_ParameterClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			_ParameterClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = b;
			_ParameterClass.DefaultCellStyle.BackColor = Color.LightGray;
			_ParameterClass.DefaultCellStyle.ForeColor = c;
			_ParameterClass.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
			_ParameterClass.DefaultCellStyle.SelectionForeColor = c;
			_ParameterClass.BackgroundColor = i;
			writerClass.BackColor = b;
			m_ProductClass.BackColor = b;
			m_ProductClass.ForeColor = c;
			m_ProductClass.FlatStyle = FlatStyle.Standard;
			m_InterceptorClass.BackColor = b;
			m_InterceptorClass.ForeColor = c;
			m_InterceptorClass.FlatStyle = FlatStyle.Standard;
			dispatcherClass.BackColor = b;
			dispatcherClass.ForeColor = c;
			dispatcherClass.FlatStyle = FlatStyle.Standard;
			_InvocationClass.BackColor = b;
			_InvocationClass.ForeColor = c;
			_InvocationClass.FlatStyle = FlatStyle.Standard;
			m_ItemClass.BackColor = b;
			_EventClass.ColumnHeadersDefaultCellStyle.BackColor = b;
			_EventClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			_EventClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = b;
			_EventClass.DefaultCellStyle.BackColor = Color.LightGray;
			_EventClass.DefaultCellStyle.ForeColor = c;
			_EventClass.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
			_EventClass.DefaultCellStyle.SelectionForeColor = c;
			_EventClass.BackgroundColor = i;
			m_ProducerClass.BackColor = b;
			_AdvisorClass.BackColor = b;
			_AdvisorClass.ForeColor = c;
			_AdvisorClass.FlatStyle = FlatStyle.Standard;
			_MethodClass.BackColor = b;
			_MethodClass.ForeColor = c;
			_MethodClass.FlatStyle = FlatStyle.Standard;
			_InstanceClass.BackColor = b;
			_InstanceClass.ForeColor = c;
			_InstanceClass.FlatStyle = FlatStyle.Standard;
			m_ReaderClass.BackColor = b;
			m_ReaderClass.ForeColor = c;
			m_ReaderClass.FlatStyle = FlatStyle.Standard;
			utilsClass.BackColor = b;
			parserClass.ColumnHeadersDefaultCellStyle.BackColor = b;
			parserClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			parserClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = b;
			parserClass.DefaultCellStyle.BackColor = Color.LightGray;
			parserClass.DefaultCellStyle.ForeColor = c;
			parserClass.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
			parserClass.DefaultCellStyle.SelectionForeColor = c;
			parserClass.BackgroundColor = i;
			_StatusClass.BackColor = b;
			exporterClass.BackColor = b;
			exporterClass.ForeColor = c;
			exporterClass.FlatStyle = FlatStyle.Standard;
			_CustomerClass.BackColor = b;
			_CustomerClass.ForeColor = c;
			_CustomerClass.FlatStyle = FlatStyle.Standard;
			_ClassProcessor.BackColor = b;
			_ClassProcessor.ForeColor = c;
			_ClassProcessor.FlatStyle = FlatStyle.Standard;
			processorProcessor.BackColor = b;
			processorProcessor.ForeColor = c;
			processorProcessor.FlatStyle = FlatStyle.Standard;
			m_AdapterClass.BackColor = b;
			m_AdapterClass.ForeColor = c;
			m_AdapterClass.FlatStyle = FlatStyle.Standard;
			_FilterClass.BackColor = b;
			_FilterClass.ForeColor = c;
			_FilterClass.FlatStyle = FlatStyle.Standard;
			creatorClass.BackColor = b;
			// The image key comes from a computed value passed to CollectWrapper. EnableProcessor
			// passes a different value, so this button's icon changes with the scheme.
			predicateClass.Image = ManagerDatabase.GetClient()._MappingRepository.Images[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680539603)];
			// The Standard style is used only when this control is checked and m_FactoryCode is 1;
			// in every other case it is Popup. EnableProcessor repeats this test.
			if (m_ComposerProcessor.Checked && AdapterContainer.m_FactoryCode == 1)
			{
				m_ComposerProcessor.FlatStyle = FlatStyle.Standard;
			}
			else
			{
				m_ComposerProcessor.FlatStyle = FlatStyle.Popup;
			}
			// A hand-written foreach over the drop-down items. The items get the text colour one
			// by one, in addition to the ForeColor set on m_DecoratorClass itself above. Dispose
			// runs only if the enumerator implements IDisposable.
			IEnumerator enumerator = default;
			try
			{
				enumerator = m_DecoratorClass.DropDownItems.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ToolStripItem s = (ToolStripItem)enumerator.Current;
					s.ForeColor = c;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
					(enumerator as IDisposable).Dispose();
			}

		}

		/// <summary>
		/// Applies the dark scheme. The background is black (b, e and o), the text is silver (c is
		/// RGB 192,192,192), the selection is DarkBlue (i), and buttons and grid headers use dark
		/// gray (m is RGB 64,64,64). Buttons switch to the Flat style here, while ManageProcessor
		/// sets them to Standard.
		/// </summary>
		internal void EnableProcessor()
		{
			Color b = Color.Black;
			Color c = Color.FromArgb(192, 192, 192);
			Color e = Color.Black;
			Color i = Color.DarkBlue;
			Color m = Color.FromArgb(64, 64, 64);
			Color o = Color.Black;
			BackColor = b;
			ForeColor = c;
			_StateProcessor.BackColor = b;
			_StateProcessor.ForeColor = c;
			m_ComposerProcessor.BackColor = b;
			m_ComposerProcessor.ForeColor = Color.LightBlue;
			m_ProcessorClass.BackColor = b;
			m_ProcessorClass.ForeColor = c;
			m_ProcessorClass.FlatStyle = FlatStyle.Flat;
			m_ProcessorClass.RestartValue(1);
			_SingletonClass.BackColor = b;
			_SingletonClass.ForeColor = c;
			m_DecoratorClass.BackColor = b;
			m_DecoratorClass.ForeColor = c;
			_TokenClass.BackColor = b;
			_TokenClass.ForeColor = c;
			m_ExpressionProcessor.BackColor = b;
			m_ExpressionProcessor.ForeColor = c;
			m_TagProcessor.BackColor = b;
			m_TagProcessor.ForeColor = Color.LightBlue;
			// Buttons take the dark gray m instead of black, so they stand out from the black form
			// background.
			errorClass.BackColor = m;
			errorClass.FlatStyle = FlatStyle.Flat;
			_CodeClass.BackColor = m;
			_CodeClass.FlatStyle = FlatStyle.Flat;
			prototypeClass.BackColor = m;
			prototypeClass.FlatStyle = FlatStyle.Flat;
			_ContainerClass.BackColor = m;
			_ContainerClass.FlatStyle = FlatStyle.Flat;
			predicateClass.BackColor = m;
			predicateClass.FlatStyle = FlatStyle.Flat;
			_DicClass.BackColor = b;
			_DicClass.ForeColor = c;
			valueClass.BackColor = b;
			valueClass.ForeColor = c;
			m_AnnotationClass.setColor(true);
			m_ClientProcessor.setColor(true);
			merchantProcessor.setColor(true);
			repositoryProcessor.setColor(true);
			_StructClass.CalcWrapper(b);
			_StructClass.PatchWrapper(i);
			_StructClass.ResetWrapper(c);
			// Grid rows are black with silver text. The headers are dark gray and also keep that
			// colour when selected, mirroring the light-scheme rule.
			m_ParamClass.ColumnHeadersDefaultCellStyle.BackColor = m;
			m_ParamClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			m_ParamClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = m;
			m_ParamClass.DefaultCellStyle.BackColor = b;
			m_ParamClass.DefaultCellStyle.ForeColor = c;
			m_ParamClass.DefaultCellStyle.SelectionBackColor = i;
			m_ParamClass.DefaultCellStyle.SelectionForeColor = c;
			m_ParamClass.BackgroundColor = o;
			iteratorClass.BackColor = b;
			m_RuleClass.ColumnHeadersDefaultCellStyle.BackColor = m;
			m_RuleClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			m_RuleClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = m;
			m_RuleClass.DefaultCellStyle.BackColor = b;
			m_RuleClass.DefaultCellStyle.ForeColor = c;
			m_RuleClass.DefaultCellStyle.SelectionBackColor = i;
			m_RuleClass.DefaultCellStyle.SelectionForeColor = c;
			m_RuleClass.BackgroundColor = o;
			_RefClass.BackColor = b;
			_AuthenticationClass.BackColor = b;
			m_FacadeClass.BackColor = b;
			_ServerClass.BackColor = m;
			_ServerClass.ForeColor = c;
			_ServerClass.FlatStyle = FlatStyle.Flat;
			m_ExceptionClass.BackColor = m;
			m_ExceptionClass.ForeColor = c;
			m_ExceptionClass.FlatStyle = FlatStyle.Flat;
			collectionClass.BackColor = m;
			collectionClass.ForeColor = c;
			collectionClass.FlatStyle = FlatStyle.Flat;
			paramsClass.BackColor = m;
			paramsClass.ForeColor = c;
			paramsClass.FlatStyle = FlatStyle.Flat;
			_RequestClass.BackColor = m;
			_RequestClass.ForeColor = c;
			_RequestClass.FlatStyle = FlatStyle.Flat;
			specificationClass.BackColor = m;
			specificationClass.ForeColor = c;
			specificationClass.FlatStyle = FlatStyle.Flat;
			_ParameterClass.ColumnHeadersDefaultCellStyle.BackColor = m;
			_ParameterClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			_ParameterClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = m;
			_ParameterClass.DefaultCellStyle.BackColor = b;
			_ParameterClass.DefaultCellStyle.ForeColor = c;
			_ParameterClass.DefaultCellStyle.SelectionBackColor = i;
			_ParameterClass.DefaultCellStyle.SelectionForeColor = c;
			_ParameterClass.BackgroundColor = o;
			writerClass.BackColor = b;
			m_ProductClass.BackColor = m;
			m_ProductClass.ForeColor = c;
			m_ProductClass.FlatStyle = FlatStyle.Flat;
			m_InterceptorClass.BackColor = m;
			m_InterceptorClass.ForeColor = c;
			m_InterceptorClass.FlatStyle = FlatStyle.Flat;
			dispatcherClass.BackColor = m;
			dispatcherClass.ForeColor = c;
			dispatcherClass.FlatStyle = FlatStyle.Flat;
			_InvocationClass.BackColor = m;
			_InvocationClass.ForeColor = c;
			_InvocationClass.FlatStyle = FlatStyle.Flat;
			m_ItemClass.BackColor = b;
			_EventClass.ColumnHeadersDefaultCellStyle.BackColor = m;
			_EventClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			_EventClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = m;
			_EventClass.DefaultCellStyle.BackColor = b;
			_EventClass.DefaultCellStyle.ForeColor = c;
			_EventClass.DefaultCellStyle.SelectionBackColor = i;
			_EventClass.DefaultCellStyle.SelectionForeColor = c;
			_EventClass.BackgroundColor = o;
			m_ProducerClass.BackColor = b;
			_AdvisorClass.BackColor = m;
			_AdvisorClass.ForeColor = c;
			_AdvisorClass.FlatStyle = FlatStyle.Flat;
			_MethodClass.BackColor = m;
			_MethodClass.ForeColor = c;
			_MethodClass.FlatStyle = FlatStyle.Flat;
			_InstanceClass.BackColor = m;
			_InstanceClass.ForeColor = c;
			_InstanceClass.FlatStyle = FlatStyle.Flat;
			m_ReaderClass.BackColor = m;
			m_ReaderClass.ForeColor = c;
			m_ReaderClass.FlatStyle = FlatStyle.Flat;
			utilsClass.BackColor = b;
			parserClass.ColumnHeadersDefaultCellStyle.BackColor = m;
			parserClass.ColumnHeadersDefaultCellStyle.ForeColor = c;
			parserClass.ColumnHeadersDefaultCellStyle.SelectionBackColor = m;
			parserClass.DefaultCellStyle.BackColor = b;
			parserClass.DefaultCellStyle.ForeColor = c;
			parserClass.DefaultCellStyle.SelectionBackColor = i;
			parserClass.DefaultCellStyle.SelectionForeColor = c;
			parserClass.BackgroundColor = o;
			_StatusClass.BackColor = b;
			exporterClass.BackColor = m;
			exporterClass.ForeColor = c;
			exporterClass.FlatStyle = FlatStyle.Flat;
			_CustomerClass.BackColor = m;
			_CustomerClass.ForeColor = c;
			_CustomerClass.FlatStyle = FlatStyle.Flat;
			_ClassProcessor.BackColor = m;
			_ClassProcessor.ForeColor = c;
			_ClassProcessor.FlatStyle = FlatStyle.Flat;
			processorProcessor.BackColor = m;
			processorProcessor.ForeColor = c;
			processorProcessor.FlatStyle = FlatStyle.Flat;
			m_AdapterClass.BackColor = m;
			m_AdapterClass.ForeColor = c;
			m_AdapterClass.FlatStyle = FlatStyle.Flat;
			_FilterClass.BackColor = m;
			_FilterClass.ForeColor = c;
			_FilterClass.FlatStyle = FlatStyle.Flat;
			creatorClass.BackColor = b;
			// Same image lookup as in the light scheme, with a different computed key.
			predicateClass.Image = ManagerDatabase.GetClient()._MappingRepository.Images[PublisherConsumer.CollectWrapper(654081944 ^ 654144734)];
			if (m_ComposerProcessor.Checked && AdapterContainer.m_FactoryCode == 1)
			{
				m_ComposerProcessor.FlatStyle = FlatStyle.Standard;
			}
			else
			{
				m_ComposerProcessor.FlatStyle = FlatStyle.Popup;
			}
			IEnumerator enumerator = default;
			try
			{
				enumerator = m_DecoratorClass.DropDownItems.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ToolStripItem ac = (ToolStripItem)enumerator.Current;
					ac.ForeColor = c;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
					(enumerator as IDisposable).Dispose();
			}

		}

		/// <summary>
		/// Load handler. It sets the tool strip renderer, calls LogoutCode with the window handle
		/// and a 0/1 flag, applies a colour scheme, sets visibility from AdapterTask flags,
		/// restores and clamps the saved bounds, and then fills the controls.
		/// </summary>
		internal void NewProcessor(object instance, EventArgs second)
		{
			_TokenClass.Renderer = new ToolStripProfessionalRenderer(new SchemaContainer());
			// b is 1 only when m_FactoryCode is 1 and 0 otherwise. It is passed by ref because
			// LogoutCode takes a reference.
			int b = AdapterContainer.m_FactoryCode == 1 ? 1 : 0;
			AdapterContainer.LogoutCode(Handle, 20, ref b, 4);
			// Only m_FactoryCode 2 selects the light scheme. Any other value, including 0 and 1,
			// selects the dark one.
			if (AdapterContainer.m_FactoryCode == 2)
			{
				ManageProcessor();
			}
			else
			{
				EnableProcessor();
			}
			// TopMost is only ever switched on here, never off, so it stays as the designer set it
			// unless both conditions hold.
			if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
			{
				TopMost = true;
			}
			// Both flags start cleared on every load, so SetupProcessor acts on every typed
			// character until m_ValueProcessor is set again.
			this._DicProcessor = false;
			this.m_ValueProcessor = false;
			_StateProcessor.Visible = AdapterTask.m_CustomerTask;
			_ValClass.Visible = AdapterTask._ExporterTask;
			_AuthenticationClass.Visible = AdapterTask.collectionTask;
			m_FacadeClass.Visible = AdapterTask.collectionTask;
			writerClass.Visible = AdapterTask.collectionTask;
			m_ProducerClass.Visible = AdapterTask.collectionTask;
			_StatusClass.Visible = AdapterTask.collectionTask;
			// _SingletonClass takes over the position and size of m_AnnotationClass, which is then
			// hidden with its text cleared. m_DecoratorClass is matched to the same width.
			_SingletonClass.Location = m_AnnotationClass.Location;
			_SingletonClass.Size = m_AnnotationClass.Size;
			m_DecoratorClass.Width = m_AnnotationClass.Width;
			m_AnnotationClass.Text = "";
			m_AnnotationClass.Visible = false;
			// Enforces a minimum size of 210 by 132. The corrected values are written back into
			// the shared settings object itself, not just into this form.
			if (AdapterContainer.annotationContainer.m_PropertyAttribute < 210)
			{
				AdapterContainer.annotationContainer.m_PropertyAttribute = 210;
			}
			if (AdapterContainer.annotationContainer.m_MappingAttribute < 132)
			{
				AdapterContainer.annotationContainer.m_MappingAttribute = 132;
			}
			// Negative Top or Left values are clamped to 0 before the screen lookup, so
			// Screen.FromPoint always receives a non-negative point.
			Top = AdapterContainer.annotationContainer.m_ManagerAttribute;
			Left = AdapterContainer.annotationContainer.m_BridgeAttribute;
			Width = AdapterContainer.annotationContainer.m_PropertyAttribute;
			Height = AdapterContainer.annotationContainer.m_MappingAttribute;
			if (Top < 0)
			{
				Top = 0;
			}
			if (Left < 0)
			{
				Left = 0;
			}
			// Resets a position that starts beyond the working area. For example, with a working
			// area at Top 0 and Height 1040, a saved Top of 1200 is not below 1040, so Top becomes
			// 0. Left uses a strict greater-than, so a Left equal to the right edge is kept.
			Rectangle c = Screen.FromPoint(new Point(Left, Top)).WorkingArea;
			if (!(Top < c.Top + c.Height))
			{
				Top = c.Top;
			}
			if (Left > c.Left + c.Width)
			{
				Left = c.Left;
			}
			// ViewProcessor runs first, so the contract list and wrapperProcessor are in place
			// before the other populate steps. After those steps the _StructClass selection is
			// restored from attributeProcessor and the caption is set.
			ViewProcessor();
			LogoutProcessor();
			RunProcessor();
			ManageContainer();
			ViewContainer();
			PublishProcessor();
			_StructClass.SelectedIndex = attributeProcessor;
			Text = AdapterContainer.RestartCode();
		}

		/// <summary>
		/// Brings the combo list back in line with the contracts without clearing it, so the
		/// current entry can survive. The first pass walks backwards so that RemoveAt never shifts
		/// an item that has not been checked yet. It removes any item whose text equals no ListCode
		/// value for any contract index.
		/// </summary>
		internal void CustomizeProcessor()
		{
			for (int b = m_ProcessorClass.Items.Count - 1; b >= 0; b--)
			{
				int c = 0;
				while (c < ServerMappingMapper._ExporterCode.Length)
				{
					if ((string)m_ProcessorClass.Items[b] == AdapterContainer.ListCode(c, false, false))
					{
						break;
					}
					c++;
				}
				if (c >= ServerMappingMapper._ExporterCode.Length)
				{
					m_ProcessorClass.Items.RemoveAt(b);
				}
			}
			int num = 0;
			int num2 = ServerMappingMapper._ExporterCode.Length - 1;
			for (int i = num; i <= num2; i++)
			{
				int e = 0;
				while (e < m_ProcessorClass.Items.Count)
				{
					if ((string)m_ProcessorClass.Items[e] == AdapterContainer.ListCode(i, false, false))
					{
						break;
					}
					e++;
				}
				// Adds each contract whose ListCode text is not in the list. When i is beyond the
				// item count, i itself is lowered to Count so the insert stays in range, and the
				// loop carries on from there. For example, with five contracts, two items and
				// contract 3 missing, i becomes 2 and the loop resumes at 3.
				if (e >= m_ProcessorClass.Items.Count)
				{
					if (i > m_ProcessorClass.Items.Count)
					{
						i = m_ProcessorClass.Items.Count;
					}
					m_ProcessorClass.Items.Insert(i, ServerMappingMapper._ExporterCode[i].ContractID);
				}
			}
			// Selects the first entry only when nothing is selected and the list is not empty.
			if (m_ProcessorClass.SelectedIndex < 0 && m_ProcessorClass.Items.Count > 0)
			{
				m_ProcessorClass.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Rebuilds the combo from scratch. The ListCode texts are sorted with the default string
		/// comparison, so an item's position in the combo is not its contract index.
		/// </summary>
		internal void ViewProcessor()
		{
			m_ProcessorClass.Items.Clear();
			string[] array = new string[ServerMappingMapper._ExporterCode.Length];
			int num = 0;
			int num2 = ServerMappingMapper._ExporterCode.Length - 1;
			for (int i = num; i <= num2; i++)
			{
				array[i] = AdapterContainer.ListCode(i, false, false);
			}
			Array.Sort(array);
			int num3 = 0;
			int num4 = ServerMappingMapper._ExporterCode.Length - 1;
			for (int i = num3; i <= num4; i++)
			{
				m_ProcessorClass.Items.Add(array[i]);
			}
			// These texts come from wrapperProcessor as it stands before _PageTask is resolved.
			// They are set again below once a contract is found.
			m_ProcessorClass.Text = AdapterContainer.ListCode(wrapperProcessor, false, false);
			m_ComposerProcessor.Text = AdapterContainer.ChangeCode(wrapperProcessor, false, false);
			// A non-empty _PageTask is resolved to a contract index. If no contract matches, the
			// result is -1, which leaves the form in the same state as having no task and makes
			// SetupProcessor ignore keys.
			if (AdapterTask._PageTask != "")
			{
				_TemplateProcessor = true;
				wrapperProcessor = mdlRunFormula2.getContractIndex(AdapterTask._PageTask);
				if (wrapperProcessor == -1)
				{
					_TemplateProcessor = false;
					m_ComposerProcessor.Checked = false;
					VisitProcessor(false);
				}
				else
				{
					m_TaskProcessor = AdapterTask._PageTask;
					// m is the product index used to read this contract's PriceTick.
					int m = mdlRunFormula2.getProductIndex(wrapperProcessor);
					// When mapTask is set, m_ClientProcessor is locked and takes CalculateDic for
					// this contract. Otherwise it stays editable and starts from _HelperTask.
					if (AdapterTask.mapTask)
					{
						m_ClientProcessor.Enabled = false;
						m_ClientProcessor.Value = (decimal)AdapterTask.CalculateDic(wrapperProcessor);
					}
					else
					{
						m_ClientProcessor.Enabled = true;
						m_ClientProcessor.Value = (decimal)AdapterTask._HelperTask;
					}
					m_AnnotationClass.DecimalPlaces = ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize;
					m_AnnotationClass.Increment = (decimal)mdlRunFormula2.Product[m].PriceTick;
					// At this point m_ComposerProcessor.Text still holds the text set above from
					// the earlier wrapperProcessor. The three value controls load only when that
					// text matches neither the new contract's ContractName nor its
					// RndInstrumentName. Their increment is 0.1 raised to the contract's decimal
					// count, so 2 decimals gives 0.01.
					if (m_ComposerProcessor.Text != ServerMappingMapper._ExporterCode[wrapperProcessor].ContractName && m_ComposerProcessor.Text != ServerMappingMapper._ExporterCode[wrapperProcessor].RndInstrumentName)
					{
						_DicClass.Checked = AdapterTask.configurationTask;
						repositoryProcessor.DecimalPlaces = ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize;
						repositoryProcessor.Increment = (decimal)Math.Pow(0.1, (double)ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize);
						repositoryProcessor.Value = (decimal)AdapterTask.registryTask;
						valueClass.Checked = AdapterTask.m_BroadcasterTask;
						merchantProcessor.DecimalPlaces = ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize;
						merchantProcessor.Increment = (decimal)Math.Pow(0.1, (double)ServerMappingMapper._ExporterCode[wrapperProcessor].PriceDecimalSize);
						merchantProcessor.Value = (decimal)AdapterTask.workerTask;
					}
					// Once the contract is resolved, the combo and composer texts are refreshed
					// from the new index and the composer is checked.
					m_ProcessorClass.Text = AdapterContainer.ListCode(wrapperProcessor, false, false);
					m_ComposerProcessor.Text = AdapterContainer.ChangeCode(wrapperProcessor, false, false);
					m_ComposerProcessor.Checked = true;
					m_AnnotationClass.Visible = false;
					_SingletonClass.Visible = true;
					_SingletonClass.Text = AdapterTask.callbackTask;
					// The contract's CurrentPrice is loaded into m_AnnotationClass after its
					// DecimalPlaces and Increment were set above. CancelProcessor then runs as the
					// last step of this branch.
					m_AnnotationClass.Value = (decimal)ServerMappingMapper._ExporterCode[wrapperProcessor].CurrentPrice;
					CancelProcessor();
				}
			}
			else
			{
				// With no page task there is no contract to load, so the composer is unchecked and
				// VisitProcessor(false) runs, as in the no-match case.
				_TemplateProcessor = false;
				m_ComposerProcessor.Checked = false;
				VisitProcessor(false);
			}
		}
	}
}
