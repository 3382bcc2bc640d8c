/*
 * Handles check-box and menu events of the main ManagerDatabase form, copying control state into
 * shared static settings on AdapterTask, AdapterContainer and ProcessParser.
 */
using System;
using System.Windows.Forms;
using mentor;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Serialization;
using mentor.Workers;
using mentor.Visitors;
using mentor.Consumers;
using mentor.Wrappers;
using mentor.Adapter;

namespace mentor.Managers
{
	internal partial class ManagerDatabase : global::System.Windows.Forms.Form
	{
		internal static int _ProcessorRepository = -1;

		internal static int _ContainerRepository = 0;

		internal static bool m_CodeRepository = false;

		internal static bool prototypeRepository = true;

		/// <summary>
		/// When algoRepository is empty the box is simply unchecked. Otherwise its state is
		/// mirrored into templateRepository. A checked box publishes the name, the m_BaseComposer
		/// text and the truncated _AccountComposer value to AdapterTask; an unchecked box clears
		/// proxyTask. Popup style is used for an unchecked box when initializerCode is 1.
		/// </summary>
		private void InitClient(object init, System.EventArgs ivk)
		{
			if (algoRepository == "")
			{
				paramRepository.Checked = false;
			}
			else
			{
				templateRepository = paramRepository.Checked;
				if (templateRepository && !string.IsNullOrEmpty(algoRepository))
				{
					AdapterTask.proxyTask = algoRepository;
					AdapterTask.comparatorTask = m_BaseComposer.Text;
					AdapterTask.fieldTask = (int)_AccountComposer.Value;
				}
				else
				{
					AdapterTask.proxyTask = "";
				}
				if ((!paramRepository.Checked) && AdapterContainer.initializerCode == 1)
				{
					paramRepository.FlatStyle2 = FlatStyle.Popup;
				}
				else
				{
					paramRepository.FlatStyle2 = FlatStyle.Standard;
				}
				_AdapterComposer.PerformLayout();
			}
		}
		/// <summary>
		/// Flips poolTemplate and makes the _RuleRepository visibility follow it, then shows the
		/// menu drop-down again.
		/// </summary>
		private void DefineClient(object def, EventArgs caller)
		{
			AdapterContainer._DescriptorCode.poolTemplate = !AdapterContainer._DescriptorCode.poolTemplate;
			_RuleRepository.Visible = AdapterContainer._DescriptorCode.poolTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		/// <summary>
		/// A checked box is unchecked together with clearing ProcessParser.m_ProxyParser. An
		/// unchecked box is passed to DisableRepository rather than being checked here.
		/// </summary>
		internal void UpdateClient(object def, System.EventArgs result)
		{
			if (_RuleRepository.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				_RuleRepository.Checked = false;
			}
			else
			{
				DisableRepository(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63190984));
			}
		}
		private void PublishClient(object spec, System.EventArgs counter)
		{
			InitMerchant(spec, counter);
		}
	}
}
