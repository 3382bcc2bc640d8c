/*
 * Turns command key strings into actions on the shared lists mdlRunFormula2.Hold and
 * mdlRunFormula2.Commission and on the client's windows, and wraps the user32 hotkey calls.
 * DisableIdentifier is the main entry point. It compares the key with the static string fields at
 * the end of the class. For list keys it derives a side, a float from AdapterTask.StartDic or
 * StopDic, and a quantity, then hands them to mdlRunFormula2.MapDic or CalcDic. Keys it does not
 * match go on to CheckIdentifier and then FlushIdentifier, which change client settings and window
 * state. FindIdentifier is a separate dispatcher that only works while an account container is
 * selected. All methods are static and share only these static fields and the static state of the
 * classes they call.
 */
using mentor.Adapter;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Visitors;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace mentor.Pools
{
    /// <summary>
    /// Holds no instance state. Every key string, preset float and string/int parameter pair the
    /// dispatchers read is a static field at the end of the class, so all callers see the same
    /// values.
    /// </summary>
    internal sealed class ExceptionAlgo
    {
		/// <summary>
		/// Bound with SetLastError, so after a false result the Win32 error code can be read
		/// through Marshal.GetLastWin32Error until another call sets it.
		/// </summary>
		[DllImport("User32", EntryPoint = "RegisterHotKey", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr init, int connectionlength, int tagLow, int indexOfpred2);

		/// <summary>
		/// Returns false where user32 is not there to register the hotkey.
		/// </summary>
		internal static bool SelectIdentifier(IntPtr init, int connectionlength, int tagLow, int indexOfpred2)
		{
			// The arguments go straight to RegisterHotKey in its own order: init as the window
			// handle, connectionlength as the hotkey id, tagLow as the modifier flags and
			// indexOfpred2 as the virtual-key code. A false from the API itself, such as for a
			// combination already registered elsewhere, comes back unchanged, so a caller cannot
			// tell it apart from the missing-library case.
			try
			{
				return RegisterHotKey(init, connectionlength, tagLow, indexOfpred2);
			}
			catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
			{
				// Only the two load failures are turned into false; any other exception still
				// reaches the caller.
				return false;
			}
		}

		[DllImport("User32", EntryPoint = "UnregisterHotKey", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr init, int insertCOUNTERAt);

		/// <summary>
		/// Returns false where user32 is not there to unregister the hotkey.
		/// </summary>
		internal static bool ComputeIdentifier(IntPtr init, int insertCOUNTERAt)
		{
			// init is the window handle and insertCOUNTERAt the id that was given to
			// SelectIdentifier. Unregistering needs the same pair that was registered, and a false
			// from the API, for example for an id never registered on that window, is returned as
			// is.
			try
			{
				return UnregisterHotKey(init, insertCOUNTERAt);
			}
			catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
			{
				return false;
			}
		}

		/// <summary>
		/// Passes the RequestID, CmmExchangeNO and OrderSysID of every Commission entry whose
		/// CmmContractIndex equals task_X to mdlRunFormula2.CalcDic, together with
		/// AdapterTask._GetterTask. If the list is empty or no entry matches, nothing is called.
		/// </summary>
		internal static void FillIdentifier(int task_X)
		{
			// Walks from the last index down to 0. If CalcDic removes the current entry from
			// Commission, entries not yet visited keep their indices and none is skipped.
			for (int i = mdlRunFormula2.Commission.Count - 1; i >= 0; i--)
			{
				if (mdlRunFormula2.Commission[i].CmmContractIndex == task_X)
				{
					mdlRunFormula2.CalcDic(AdapterTask._GetterTask, mdlRunFormula2.Commission[i].RequestID, mdlRunFormula2.Commission[i].CmmExchangeNO, mdlRunFormula2.Commission[i].OrderSysID);
				}
			}
		}

		/// <summary>
		/// Works like FillIdentifier but matches by product instead of by contract. Every
		/// Commission entry whose contract maps through getProductIndex to the same product index
		/// as setupsize goes to CalcDic. For example, if contracts 3 and 7 both map to product 2, a
		/// call with 3 also takes the entries on contract 7.
		/// </summary>
		internal static void RateIdentifier(int setupsize)
		{
			// Computed once before the loop; each entry's contract is mapped again on every pass.
			int productIndex = mdlRunFormula2.getProductIndex(setupsize);
			for (int i = mdlRunFormula2.Commission.Count - 1; i >= 0; i--)
			{
				if (mdlRunFormula2.getProductIndex(mdlRunFormula2.Commission[i].CmmContractIndex) == productIndex)
				{
					mdlRunFormula2.CalcDic(AdapterTask._GetterTask, mdlRunFormula2.Commission[i].RequestID, mdlRunFormula2.Commission[i].CmmExchangeNO, mdlRunFormula2.Commission[i].OrderSysID);
				}
			}
		}

		/// <summary>
		/// Passes every Commission entry to CalcDic with no filter, last index first for the same
		/// reason as in FillIdentifier.
		/// </summary>
		internal static void CountIdentifier()
		{
			for (int i = mdlRunFormula2.Commission.Count - 1; i >= 0; i--)
			{
				mdlRunFormula2.CalcDic(AdapterTask._GetterTask, mdlRunFormula2.Commission[i].RequestID, mdlRunFormula2.Commission[i].CmmExchangeNO, mdlRunFormula2.Commission[i].OrderSysID);
			}
		}

		/// <summary>
		/// For each Hold entry with a contract index of 0 or more, calls MapDic on the side
		/// opposite to the entry's HldDirection. It passes mode 1, the entry's full HldQty and
		/// HldUniqueID, and a float that StartDic computes from the contract, that side and the
		/// given instance/offset_ord pair. Entries with a negative contract index are skipped, and
		/// the list is walked from the end as in FillIdentifier.
		/// </summary>
		internal static void ForgotIdentifier(string instance, int offset_ord)
		{
			bool flag;
			float num;
			for (int i = mdlRunFormula2.Hold.Count - 1; i >= 0; i--)
			{
				if (mdlRunFormula2.Hold[i].HldContractIndex >= 0)
				{
					// flag inverts the held direction: an entry with HldDirection false is mapped
					// on side true, and one with true on side false.
					flag = !mdlRunFormula2.Hold[i].HldDirection;
					num = AdapterTask.StartDic(mdlRunFormula2.Hold[i].HldContractIndex, flag, instance, offset_ord);
					// Mode 1 goes with a StartDic float. The quantity is the entry's own HldQty,
					// and the eighth argument is its HldUniqueID, where the group paths in
					// DisableIdentifier pass 0.
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, flag, 1, num, mdlRunFormula2.Hold[i].HldQty, "", mdlRunFormula2.Hold[i].HldUniqueID, "", -1f, -1f);
				}
			}
		}

		/// <summary>
		/// reg selects the action, and size_value is the contract index used by the contract-based
		/// keys. Keys come in groups of five that share one body. Within a group, the position of
		/// the matched key picks the pair passed to StartDic or StopDic: first AdapterTask's own
		/// fields, then getterAlgo/_QueueAlgo, bridgeTemplate/mappingTemplate,
		/// _ComposerTemplate/repositoryTemplate and m_ParserTemplate/algoTemplate. After most
		/// actions, CountContainer is shown if accountAlgo is set.
		/// </summary>
		internal static void DisableIdentifier(int size_value, string reg)
		{
			// serverAlgo does not end the dispatch. After UpdateMapping on the selected account
			// container, reg is still compared with every later key; if it matches none of them,
			// it reaches CheckIdentifier and FlushIdentifier at the end.
			if (reg == ExceptionAlgo.serverAlgo)
			{
				// A negative collectionContainer means no account container is selected. Indexing
				// _AccountContainer with it would throw, so the call stops here.
				if (AdapterContainer.collectionContainer < 0)
				{
					return;
				}
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].UpdateMapping();
			}
			// The three Commission keys act on one contract, on every contract of the same
			// product, or on every entry. Each returns at once after showing CountContainer, if
			// accountAlgo is true and the window is hidden.
			if (reg == ExceptionAlgo.m_ProcessAlgo)
			{
				FillIdentifier(size_value);
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					// The client form is passed as owner, so CountContainer is shown as a window
					// owned by it. This path only shows the window and never closes it.
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
				}
				return;
			}
			if (reg == ExceptionAlgo.mockAlgo)
			{
				RateIdentifier(size_value);
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
				}
				return;
			}
			if (reg == ExceptionAlgo.m_MessageAlgo)
			{
				CountIdentifier();
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
				}
				return;
			}
			// This group is driven by the quantity held with HldDirection false on contract
			// size_value. If any is held, MapDic gets side true, mode 1 and a quantity from
			// ChangeDic(size_value, true). If none is held, it gets side true, mode 0, a StopDic
			// float and a quantity from CalculateDic(size_value).
			if (reg == ExceptionAlgo._ImporterAlgo || reg == ExceptionAlgo.poolAlgo || reg == ExceptionAlgo.propertyTemplate || reg == ExceptionAlgo._MerchantTemplate || reg == ExceptionAlgo.templateTemplate)
			{
				// A negative contract index ends the call here, with no MapDic call and no
				// CountContainer step; every later contract group starts with the same check.
				if (size_value < 0)
				{
					return;
				}
				// Sums HldQty over the Hold entries on this contract with HldDirection false.
				// Example: false-direction entries of 2 and 3 plus a true-direction entry of 4
				// give 5.
				int num = 0;
				for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
				{
					if (mdlRunFormula2.Hold[i].HldContractIndex == size_value && !mdlRunFormula2.Hold[i].HldDirection)
					{
						num += mdlRunFormula2.Hold[i].HldQty;
					}
				}
				if (num > 0)
				{
					float num2 = 0f;
					if (reg == ExceptionAlgo._ImporterAlgo)
					{
						// The first key of each group passes serviceTask/regTask to StartDic but
						// accountTask/modelTask to StopDic. The other four keys pass the same pair
						// to both.
						num2 = AdapterTask.StartDic(size_value, true, AdapterTask.serviceTask, AdapterTask.regTask);
					}
					else if (reg == ExceptionAlgo.poolAlgo)
					{
						num2 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo.propertyTemplate)
					{
						num2 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo._MerchantTemplate)
					{
						num2 = AdapterTask.StartDic(size_value, true, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.templateTemplate)
					{
						num2 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					// The sum only picks this branch. The quantity passed on comes from ChangeDic,
					// not from the sum.
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, true, 1, num2, AdapterTask.ChangeDic(size_value, true), "", 0, "", -1f, -1f);
				}
				else
				{
					float num3 = 0f;
					if (reg == ExceptionAlgo._ImporterAlgo)
					{
						num3 = AdapterTask.StopDic(size_value, true, AdapterTask.accountTask, AdapterTask.modelTask);
					}
					else if (reg == ExceptionAlgo.poolAlgo)
					{
						num3 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo.propertyTemplate)
					{
						num3 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo._MerchantTemplate)
					{
						num3 = AdapterTask.StopDic(size_value, true, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.templateTemplate)
					{
						num3 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					// Mode 0 goes with a StopDic float and a quantity from CalculateDic, which
					// takes only the contract index.
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, true, 0, num3, AdapterTask.CalculateDic(size_value), "", 0, "", -1f, -1f);
				}
				// Runs after either branch, so reaching it only needs size_value to be 0 or more.
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo.pageAlgo || reg == ExceptionAlgo.singletonAlgo || reg == ExceptionAlgo._MapperTemplate || reg == ExceptionAlgo._ClientTemplate || reg == ExceptionAlgo.m_AttributeTemplate)
			{
				if (size_value < 0)
				{
					return;
				}
				int num4 = 0;
				for (int j = 0; j < mdlRunFormula2.Hold.Count; j++)
				{
					if (mdlRunFormula2.Hold[j].HldContractIndex == size_value && mdlRunFormula2.Hold[j].HldDirection)
					{
						num4 += mdlRunFormula2.Hold[j].HldQty;
					}
				}
				if (num4 > 0)
				{
					float num5 = 0f;
					if (reg == ExceptionAlgo.pageAlgo)
					{
						num5 = AdapterTask.StartDic(size_value, false, AdapterTask.serviceTask, AdapterTask.regTask);
					}
					else if (reg == ExceptionAlgo.singletonAlgo)
					{
						num5 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo._MapperTemplate)
					{
						num5 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo._ClientTemplate)
					{
						num5 = AdapterTask.StartDic(size_value, false, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.m_AttributeTemplate)
					{
						num5 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, false, 1, num5, AdapterTask.ChangeDic(size_value, false), "", 0, "", -1f, -1f);
				}
				else
				{
					float num6 = 0f;
					if (reg == ExceptionAlgo.pageAlgo)
					{
						num6 = AdapterTask.StopDic(size_value, false, AdapterTask.accountTask, AdapterTask.modelTask);
					}
					else if (reg == ExceptionAlgo.singletonAlgo)
					{
						num6 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo._MapperTemplate)
					{
						num6 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo._ClientTemplate)
					{
						num6 = AdapterTask.StopDic(size_value, false, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.m_AttributeTemplate)
					{
						num6 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, false, 0, num6, AdapterTask.CalculateDic(size_value), "", 0, "", -1f, -1f);
				}
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo._CallbackAlgo || reg == ExceptionAlgo._AnnotationAlgo || reg == ExceptionAlgo.m_DescriptorTemplate || reg == ExceptionAlgo.stateTemplate || reg == ExceptionAlgo._IdentifierTemplate)
			{
				if (size_value < 0)
				{
					return;
				}
				// This group and the next skip the Hold scan. They always take the mode 0 path
				// with a StopDic float and a CalculateDic quantity, on side true here and on side
				// false in the next group.
				float num7 = 0f;
				if (reg == ExceptionAlgo._CallbackAlgo)
				{
					num7 = AdapterTask.StopDic(size_value, true, AdapterTask.accountTask, AdapterTask.modelTask);
				}
				else if (reg == ExceptionAlgo._AnnotationAlgo)
				{
					num7 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
				}
				else if (reg == ExceptionAlgo.m_DescriptorTemplate)
				{
					num7 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
				}
				else if (reg == ExceptionAlgo.stateTemplate)
				{
					num7 = AdapterTask.StopDic(size_value, true, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
				}
				else if (reg == ExceptionAlgo._IdentifierTemplate)
				{
					num7 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
				}
				mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, true, 0, num7, AdapterTask.CalculateDic(size_value), "", 0, "", -1f, -1f);
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo.m_HelperAlgo || reg == ExceptionAlgo.m_ProcAlgo || reg == ExceptionAlgo.stubTemplate || reg == ExceptionAlgo.m_ExpressionTemplate || reg == ExceptionAlgo.m_DicTemplate)
			{
				if (size_value < 0)
				{
					return;
				}
				// Same as the group above but on side false.
				float num8 = 0f;
				if (reg == ExceptionAlgo.m_HelperAlgo)
				{
					num8 = AdapterTask.StopDic(size_value, false, AdapterTask.accountTask, AdapterTask.modelTask);
				}
				else if (reg == ExceptionAlgo.m_ProcAlgo)
				{
					num8 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
				}
				else if (reg == ExceptionAlgo.stubTemplate)
				{
					num8 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
				}
				else if (reg == ExceptionAlgo.m_ExpressionTemplate)
				{
					num8 = AdapterTask.StopDic(size_value, false, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
				}
				else if (reg == ExceptionAlgo.m_DicTemplate)
				{
					num8 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
				}
				mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, false, 0, num8, AdapterTask.CalculateDic(size_value), "", 0, "", -1f, -1f);
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo.m_ConfigurationAlgo || reg == ExceptionAlgo._ResolverTemplate || reg == ExceptionAlgo._SerializerTemplate || reg == ExceptionAlgo.tagTemplate || reg == ExceptionAlgo.valueTemplate)
			{
				if (size_value < 0)
				{
					return;
				}
				// Scans both directions in one pass: num9 sums the true-direction quantity and
				// num10 the false-direction quantity on the contract.
				int num9 = 0;
				int num10 = 0;
				for (int k = 0; k < mdlRunFormula2.Hold.Count; k++)
				{
					if (mdlRunFormula2.Hold[k].HldContractIndex == size_value)
					{
						if (mdlRunFormula2.Hold[k].HldDirection)
						{
							num9 += mdlRunFormula2.Hold[k].HldQty;
						}
						else
						{
							num10 += mdlRunFormula2.Hold[k].HldQty;
						}
					}
				}
				// With nothing held on this contract in either direction, the call returns without
				// any MapDic call and without the CountContainer step.
				if (num9 == 0 && num10 == 0)
				{
					return;
				}
				// Both blocks can run. A true-direction holding leads to a mode 1 call on side
				// false, and a false-direction holding to one on side true, each with a ChangeDic
				// quantity. For example, num9 = 4 and num10 = 0 gives only the side-false call.
				if (num9 > 0)
				{
					float num11 = 0f;
					if (reg == ExceptionAlgo.m_ConfigurationAlgo)
					{
						num11 = AdapterTask.StartDic(size_value, false, AdapterTask.serviceTask, AdapterTask.regTask);
					}
					else if (reg == ExceptionAlgo._ResolverTemplate)
					{
						num11 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo._SerializerTemplate)
					{
						num11 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo.tagTemplate)
					{
						num11 = AdapterTask.StartDic(size_value, false, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.valueTemplate)
					{
						num11 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, false, 1, num11, AdapterTask.ChangeDic(size_value, false), "", 0, "", -1f, -1f);
				}
				if (num10 > 0)
				{
					float num12 = 0f;
					if (reg == ExceptionAlgo.m_ConfigurationAlgo)
					{
						num12 = AdapterTask.StartDic(size_value, true, AdapterTask.serviceTask, AdapterTask.regTask);
					}
					else if (reg == ExceptionAlgo._ResolverTemplate)
					{
						num12 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo._SerializerTemplate)
					{
						num12 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo.tagTemplate)
					{
						num12 = AdapterTask.StartDic(size_value, true, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.valueTemplate)
					{
						num12 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, true, 1, num12, AdapterTask.ChangeDic(size_value, true), "", 0, "", -1f, -1f);
				}
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo.registryAlgo || reg == ExceptionAlgo._ListenerTemplate || reg == ExceptionAlgo.m_ObserverTemplate || reg == ExceptionAlgo.classTemplate || reg == ExceptionAlgo.m_WrapperTemplate)
			{
				if (size_value < 0)
				{
					return;
				}
				int num13 = 0;
				for (int l = 0; l < mdlRunFormula2.Hold.Count; l++)
				{
					if (mdlRunFormula2.Hold[l].HldContractIndex == size_value && !mdlRunFormula2.Hold[l].HldDirection)
					{
						num13 += mdlRunFormula2.Hold[l].HldQty;
					}
				}
				// Like the first group but with no mode 0 fallback. With no false-direction
				// quantity on the contract, the call returns before MapDic and before the
				// CountContainer step.
				if (num13 <= 0)
				{
					return;
				}
				float num14 = 0f;
				if (reg == ExceptionAlgo.registryAlgo)
				{
					num14 = AdapterTask.StartDic(size_value, true, AdapterTask.serviceTask, AdapterTask.regTask);
				}
				else if (reg == ExceptionAlgo._ListenerTemplate)
				{
					num14 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
				}
				else if (reg == ExceptionAlgo.m_ObserverTemplate)
				{
					num14 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
				}
				else if (reg == ExceptionAlgo.classTemplate)
				{
					num14 = AdapterTask.StartDic(size_value, true, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
				}
				else if (reg == ExceptionAlgo.m_WrapperTemplate)
				{
					num14 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
				}
				mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, true, 1, num14, AdapterTask.ChangeDic(size_value, true), "", 0, "", -1f, -1f);
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo.broadcasterAlgo || reg == ExceptionAlgo.m_VisitorTemplate || reg == ExceptionAlgo.paramTemplate || reg == ExceptionAlgo.processorTemplate || reg == ExceptionAlgo.taskTemplate)
			{
				if (size_value < 0)
				{
					return;
				}
				int num15 = 0;
				for (int m = 0; m < mdlRunFormula2.Hold.Count; m++)
				{
					if (mdlRunFormula2.Hold[m].HldContractIndex == size_value && mdlRunFormula2.Hold[m].HldDirection)
					{
						num15 += mdlRunFormula2.Hold[m].HldQty;
					}
				}
				// Mirrors the group above. It needs a true-direction quantity and maps on side
				// false.
				if (num15 <= 0)
				{
					return;
				}
				float num16 = 0f;
				if (reg == ExceptionAlgo.broadcasterAlgo)
				{
					num16 = AdapterTask.StartDic(size_value, false, AdapterTask.serviceTask, AdapterTask.regTask);
				}
				else if (reg == ExceptionAlgo.m_VisitorTemplate)
				{
					num16 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
				}
				else if (reg == ExceptionAlgo.paramTemplate)
				{
					num16 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
				}
				else if (reg == ExceptionAlgo.processorTemplate)
				{
					num16 = AdapterTask.StartDic(size_value, false, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
				}
				else if (reg == ExceptionAlgo.taskTemplate)
				{
					num16 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
				}
				mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, false, 1, num16, AdapterTask.ChangeDic(size_value, false), "", 0, "", -1f, -1f);
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo._WorkerAlgo || reg == ExceptionAlgo.m_InterpreterTemplate || reg == ExceptionAlgo.ruleTemplate || reg == ExceptionAlgo.containerTemplate || reg == ExceptionAlgo.consumerTemplate)
			{
				if (size_value < 0)
				{
					return;
				}
				// num17 sums the true-direction quantity and num18 the false-direction quantity on
				// the contract. Unlike the other groups, the mode 1 calls below pass these sums as
				// the quantities instead of asking ChangeDic.
				int num17 = 0;
				int num18 = 0;
				for (int n = 0; n < mdlRunFormula2.Hold.Count; n++)
				{
					if (mdlRunFormula2.Hold[n].HldContractIndex == size_value)
					{
						if (mdlRunFormula2.Hold[n].HldDirection)
						{
							num17 += mdlRunFormula2.Hold[n].HldQty;
						}
						else
						{
							num18 += mdlRunFormula2.Hold[n].HldQty;
						}
					}
				}
				if (num17 == 0 && num18 == 0)
				{
					return;
				}
				if (num17 > 0)
				{
					float num19 = 0f;
					if (reg == ExceptionAlgo._WorkerAlgo)
					{
						num19 = AdapterTask.StartDic(size_value, false, AdapterTask.serviceTask, AdapterTask.regTask);
					}
					else if (reg == ExceptionAlgo.m_InterpreterTemplate)
					{
						num19 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo.ruleTemplate)
					{
						num19 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo.containerTemplate)
					{
						num19 = AdapterTask.StartDic(size_value, false, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.consumerTemplate)
					{
						num19 = AdapterTask.StartDic(size_value, false, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, false, 1, num19, num17, "", 0, "", -1f, -1f);
				}
				if (num18 > 0)
				{
					float num20 = 0f;
					if (reg == ExceptionAlgo._WorkerAlgo)
					{
						num20 = AdapterTask.StartDic(size_value, true, AdapterTask.serviceTask, AdapterTask.regTask);
					}
					else if (reg == ExceptionAlgo.m_InterpreterTemplate)
					{
						num20 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo.ruleTemplate)
					{
						num20 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo.containerTemplate)
					{
						num20 = AdapterTask.StartDic(size_value, true, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.consumerTemplate)
					{
						num20 = AdapterTask.StartDic(size_value, true, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, true, 1, num20, num18, "", 0, "", -1f, -1f);
				}
				// Then the net difference is mapped with mode 0 on the side opposite to the larger
				// holding. Example: num17 = 5 and num18 = 2 give a side-false mode 1 call for 5, a
				// side-true mode 1 call for 2, then a side-false mode 0 call for 3. Equal sums
				// give no mode 0 call.
				if (num17 - num18 > 0)
				{
					float num21 = 0f;
					if (reg == ExceptionAlgo._WorkerAlgo)
					{
						num21 = AdapterTask.StopDic(size_value, false, AdapterTask.accountTask, AdapterTask.modelTask);
					}
					else if (reg == ExceptionAlgo.m_InterpreterTemplate)
					{
						num21 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo.ruleTemplate)
					{
						num21 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo.containerTemplate)
					{
						num21 = AdapterTask.StopDic(size_value, false, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.consumerTemplate)
					{
						num21 = AdapterTask.StopDic(size_value, false, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, false, 0, num21, num17 - num18, "", 0, "", -1f, -1f);
				}
				// The mirror case: num18 = 6 and num17 = 1 give a mode 0 call on side true for 5.
				if (num18 - num17 > 0)
				{
					float num22 = 0f;
					if (reg == ExceptionAlgo._WorkerAlgo)
					{
						num22 = AdapterTask.StopDic(size_value, true, AdapterTask.accountTask, AdapterTask.modelTask);
					}
					else if (reg == ExceptionAlgo.m_InterpreterTemplate)
					{
						num22 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
					}
					else if (reg == ExceptionAlgo.ruleTemplate)
					{
						num22 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
					}
					else if (reg == ExceptionAlgo.containerTemplate)
					{
						num22 = AdapterTask.StopDic(size_value, true, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
					}
					else if (reg == ExceptionAlgo.consumerTemplate)
					{
						num22 = AdapterTask.StopDic(size_value, true, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
					}
					mdlRunFormula2.MapDic(AdapterTask._GetterTask, size_value, true, 0, num22, num18 - num17, "", 0, "", -1f, -1f);
				}
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo.m_ProxyAlgo || reg == ExceptionAlgo._IssuerTemplate || reg == ExceptionAlgo.infoTemplate || reg == ExceptionAlgo._CodeTemplate || reg == ExceptionAlgo.rulesTemplate)
			{
				// Takes each Hold entry on contract size_value, last first, and maps it on the
				// opposite side with mode 1, its own HldQty and HldUniqueID. There is no
				// size_value check here, so a negative value only matches entries stored with that
				// index.
				for (int num23 = mdlRunFormula2.Hold.Count - 1; num23 >= 0; num23--)
				{
					if (mdlRunFormula2.Hold[num23].HldContractIndex == size_value)
					{
						bool flag = !mdlRunFormula2.Hold[num23].HldDirection;
						float num24 = 0f;
						// The float is computed per entry, because flag can differ between entries
						// on the same contract.
						if (reg == ExceptionAlgo.m_ProxyAlgo)
						{
							num24 = AdapterTask.StartDic(mdlRunFormula2.Hold[num23].HldContractIndex, flag, AdapterTask.serviceTask, AdapterTask.regTask);
						}
						else if (reg == ExceptionAlgo._IssuerTemplate)
						{
							num24 = AdapterTask.StartDic(mdlRunFormula2.Hold[num23].HldContractIndex, flag, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
						}
						else if (reg == ExceptionAlgo.infoTemplate)
						{
							num24 = AdapterTask.StartDic(mdlRunFormula2.Hold[num23].HldContractIndex, flag, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
						}
						else if (reg == ExceptionAlgo._CodeTemplate)
						{
							num24 = AdapterTask.StartDic(mdlRunFormula2.Hold[num23].HldContractIndex, flag, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
						}
						else if (reg == ExceptionAlgo.rulesTemplate)
						{
							num24 = AdapterTask.StartDic(mdlRunFormula2.Hold[num23].HldContractIndex, flag, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
						}
						mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[num23].HldContractIndex, flag, 1, num24, mdlRunFormula2.Hold[num23].HldQty, "", mdlRunFormula2.Hold[num23].HldUniqueID, "", -1f, -1f);
					}
				}
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo._ComparatorAlgo || reg == ExceptionAlgo.contextTemplate || reg == ExceptionAlgo.m_ReponseTemplate || reg == ExceptionAlgo._ErrorTemplate || reg == ExceptionAlgo.candidateTemplate)
			{
				// Same per-entry mapping, but it selects entries whose contract has the same
				// product index as size_value, the way RateIdentifier selects Commission entries.
				int productIndex = mdlRunFormula2.getProductIndex(size_value);
				for (int num25 = mdlRunFormula2.Hold.Count - 1; num25 >= 0; num25--)
				{
					if (mdlRunFormula2.getProductIndex(mdlRunFormula2.Hold[num25].HldContractIndex) == productIndex)
					{
						bool flag2 = !mdlRunFormula2.Hold[num25].HldDirection;
						float num26 = 0f;
						if (reg == ExceptionAlgo._ComparatorAlgo)
						{
							num26 = AdapterTask.StartDic(mdlRunFormula2.Hold[num25].HldContractIndex, flag2, AdapterTask.serviceTask, AdapterTask.regTask);
						}
						else if (reg == ExceptionAlgo.contextTemplate)
						{
							num26 = AdapterTask.StartDic(mdlRunFormula2.Hold[num25].HldContractIndex, flag2, ExceptionAlgo.getterAlgo, ExceptionAlgo._QueueAlgo);
						}
						else if (reg == ExceptionAlgo.m_ReponseTemplate)
						{
							num26 = AdapterTask.StartDic(mdlRunFormula2.Hold[num25].HldContractIndex, flag2, ExceptionAlgo.bridgeTemplate, ExceptionAlgo.mappingTemplate);
						}
						else if (reg == ExceptionAlgo._ErrorTemplate)
						{
							num26 = AdapterTask.StartDic(mdlRunFormula2.Hold[num25].HldContractIndex, flag2, ExceptionAlgo._ComposerTemplate, ExceptionAlgo.repositoryTemplate);
						}
						else if (reg == ExceptionAlgo.candidateTemplate)
						{
							num26 = AdapterTask.StartDic(mdlRunFormula2.Hold[num25].HldContractIndex, flag2, ExceptionAlgo.m_ParserTemplate, ExceptionAlgo.algoTemplate);
						}
						mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[num25].HldContractIndex, flag2, 1, num26, mdlRunFormula2.Hold[num25].HldQty, "", mdlRunFormula2.Hold[num25].HldUniqueID, "", -1f, -1f);
					}
				}
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo.m_FieldAlgo || reg == ExceptionAlgo.managerTemplate || reg == ExceptionAlgo._DatabaseTemplate || reg == ExceptionAlgo._PrototypeTemplate || reg == ExceptionAlgo.m_SetterTemplate)
			{
				// Only the parameter pair is chosen here. ForgotIdentifier then maps every Hold
				// entry with a non-negative contract index, whatever size_value is.
				string instance = "";
				int offset_ord = 0;
				if (reg == ExceptionAlgo.m_FieldAlgo)
				{
					instance = AdapterTask.serviceTask;
					offset_ord = AdapterTask.regTask;
				}
				else if (reg == ExceptionAlgo.managerTemplate)
				{
					instance = ExceptionAlgo.getterAlgo;
					offset_ord = ExceptionAlgo._QueueAlgo;
				}
				else if (reg == ExceptionAlgo._DatabaseTemplate)
				{
					instance = ExceptionAlgo.bridgeTemplate;
					offset_ord = ExceptionAlgo.mappingTemplate;
				}
				else if (reg == ExceptionAlgo._PrototypeTemplate)
				{
					instance = ExceptionAlgo._ComposerTemplate;
					offset_ord = ExceptionAlgo.repositoryTemplate;
				}
				else if (reg == ExceptionAlgo.m_SetterTemplate)
				{
					instance = ExceptionAlgo.m_ParserTemplate;
					offset_ord = ExceptionAlgo.algoTemplate;
				}
				ExceptionAlgo.ForgotIdentifier(instance, offset_ord);
				if (ExceptionAlgo.accountAlgo && !ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
					return;
				}
			}
			else if (reg == ExceptionAlgo._FacadeAlgo)
			{
				// Toggles CountContainer: it is closed if visible and otherwise shown owned by the
				// client form. accountAlgo has no effect on this key.
				if (ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().Close();
					return;
				}
				ConsumerManagerAdapter.CountContainer().Show(ManagerDatabase.GetClient());
				return;
			}
			else
			{
				// Unmatched keys go to both remaining dispatchers, in this order. Each acts only
				// on keys it compares equal, so a key known to neither does nothing.
				ExceptionAlgo.CheckIdentifier(reg);
				ExceptionAlgo.FlushIdentifier(reg);
			}
		}

		/// <summary>
		/// Each key is tested in its own if rather than an else-if chain, so every test runs, and a
		/// key string held by more than one field triggers each matching action. Most keys set a
		/// value through CustomizeClient: two derive it from ServerMappingMapper.m_CallbackCode and
		/// six pass a fixed float field.
		/// </summary>
		internal static void CheckIdentifier(string key)
		{
			// The requestAlgo action runs only while the client's m_ProductDatabase reports
			// Enabled; otherwise the key is ignored.
			if (key == ExceptionAlgo.requestAlgo && ManagerDatabase.GetClient().m_ProductDatabase.Enabled)
			{
				ManagerDatabase.GetClient().AwakeDatabase(null, null);
			}
			if (key == ExceptionAlgo.m_ParamsAlgo)
			{
				ManagerDatabase.GetClient().VisitComposer(null, null);
			}
			if (key == ExceptionAlgo._ModelAlgo)
			{
				ManagerDatabase.GetClient().InterruptRepository();
			}
			if (key == ExceptionAlgo.m_ServiceAlgo)
			{
				ManagerDatabase.GetClient().InitInstrumentList();
			}
			if (key == ExceptionAlgo._StatusAlgo)
			{
				// Doubles the current m_CallbackCode, but only while it is at most 86400. For
				// example, 30 gives 60 and 86400 gives 172800, while a value above 86400 is left
				// alone.
				if (ServerMappingMapper.m_CallbackCode <= 86400f)
				{
					float num = ServerMappingMapper.m_CallbackCode * 2f;
					ManagerDatabase.GetClient().CustomizeClient(num);
				}
			}
			// Halves m_CallbackCode while it is at least 0.01, with the float widened to double
			// for the comparison. For example, 0.5 gives 0.25 and 0.015 gives 0.0075, while 0.008
			// is ignored.
			if (key == ExceptionAlgo.filterAlgo && ServerMappingMapper.m_CallbackCode >= 0.01)
			{
				float num2 = ServerMappingMapper.m_CallbackCode / 2f;
				ManagerDatabase.GetClient().CustomizeClient(num2);
			}
			// The remaining six keys each pass one fixed float field straight to CustomizeClient,
			// whatever the current value is.
			if (key == ExceptionAlgo.exporterAlgo)
			{
				ManagerDatabase.GetClient().CustomizeClient(ExceptionAlgo._AdapterAlgo);
			}
			if (key == ExceptionAlgo._CollectionAlgo)
			{
				ManagerDatabase.GetClient().CustomizeClient(ExceptionAlgo._WriterAlgo);
			}
			if (key == ExceptionAlgo.m_InvocationAlgo)
			{
				ManagerDatabase.GetClient().CustomizeClient(ExceptionAlgo.interceptorAlgo);
			}
			if (key == ExceptionAlgo._DispatcherAlgo)
			{
				ManagerDatabase.GetClient().CustomizeClient(ExceptionAlgo.productAlgo);
			}
			if (key == ExceptionAlgo.m_ReaderAlgo)
			{
				ManagerDatabase.GetClient().CustomizeClient(ExceptionAlgo.m_ProducerAlgo);
			}
			if (key == ExceptionAlgo.m_InstanceAlgo)
			{
				ManagerDatabase.GetClient().CustomizeClient(ExceptionAlgo._CustomerAlgo);
			}
		}

		/// <summary>
		/// Handles two window keys. m_SpecificationAlgo flips AdapterTask.m_InstanceTask and the
		/// visibility of two client controls. methodAlgo is matched only while m_AdvisorAlgo equals
		/// a string from PublisherConsumer.CollectWrapper; it takes the client out of view and
		/// shows m_InterceptorDatabase instead.
		/// </summary>
		internal static void FlushIdentifier(string spec)
		{
			if (spec == ExceptionAlgo.m_SpecificationAlgo)
			{
				AdapterTask.m_InstanceTask = !AdapterTask.m_InstanceTask;
				// Both controls follow the toggled flag, so they are shown or hidden together.
				ManagerDatabase.GetClient()._AdapterComposer.Visible = AdapterTask.m_InstanceTask;
				ManagerDatabase.GetClient()._ProcComposer.Visible = AdapterTask.m_InstanceTask;
				// RegisterDatabase(1, _CustomerContainer) runs only when the controls have just
				// become visible and _CustomerContainer is 0 or more. Hiding them does nothing
				// further.
				if (ManagerDatabase.GetClient()._AdapterComposer.Visible && AdapterContainer._CustomerContainer >= 0)
				{
					ManagerDatabase.GetClient().RegisterDatabase(1, AdapterContainer._CustomerContainer);
					return;
				}
			}
			else if (ExceptionAlgo.m_AdvisorAlgo == PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296985174) && spec.ToLower() == ExceptionAlgo.methodAlgo.ToLower() && ManagerDatabase.GetClient().WindowState != FormWindowState.Minimized)
			{
				// This branch also needs the client form to be not minimized, and ToLower on both
				// sides makes the methodAlgo match ignore case under the current culture. Before
				// hiding, AwakeDatabase is called if _GetterContainer is false and
				// m_ProductDatabase is enabled.
				if (!AdapterContainer._GetterContainer && ManagerDatabase.GetClient().m_ProductDatabase.Enabled)
				{
					ManagerDatabase.GetClient().AwakeDatabase(null, null);
				}
				// Records the window state in m_InterceptorDatabase.Tag as a number, 0 for Normal
				// and 2 for Maximized, before the state is overwritten below.
				switch (ManagerDatabase.GetClient().WindowState)
				{
				case FormWindowState.Normal:
					ManagerDatabase.GetClient().m_InterceptorDatabase.Tag = 0;
					break;
				case FormWindowState.Minimized:
					ManagerDatabase.GetClient().m_InterceptorDatabase.Tag = 1;
					break;
				case FormWindowState.Maximized:
					ManagerDatabase.GetClient().m_InterceptorDatabase.Tag = 2;
					break;
				default:
					ManagerDatabase.GetClient().m_InterceptorDatabase.Tag = 0;
					break;
				}
				// The order matters: the state is recorded first, then the form is minimized and
				// hidden, and m_InterceptorDatabase is made visible last.
				ManagerDatabase.GetClient().WindowState = FormWindowState.Minimized;
				ManagerDatabase.GetClient().Hide();
				ManagerDatabase.GetClient().m_InterceptorDatabase.Visible = true;
			}
		}

		/// <summary>
		/// Acts only while an account container is selected, and compares key in an else-if chain,
		/// so at most one action runs. attrAlgo acts on the selected container, m_TagValue and
		/// _RegAlgo call client methods, and nine other m_ContextList keys each call one handler on
		/// ObserverTag.NewClass(). Every handler gets null for both arguments.
		/// </summary>
		internal static void FindIdentifier(string key)
		{
			// A negative collectionContainer returns before any key is checked, even for keys
			// whose actions do not use the container.
			if (AdapterContainer.collectionContainer < 0)
			{
				return;
			}
			if (key == ExceptionAlgo.attrAlgo)
			{
				// If attrAlgo matches but m_ThreadManager is empty, nothing runs, because the
				// chain is left without trying the later keys.
				if (AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_ThreadManager.Count > 0)
				{
					AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_ThreadManager[0].m_DatabaseAttribute.DisableResolver(null, null);
					return;
				}
			}
			else if (key == ThreadManagerAdapter.m_ContextList.m_TagValue)
			{
				ManagerDatabase.GetClient().AssetComposer(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList.classValue)
			{
				// NewClass() is called anew for each key, so each key acts on whatever instance it
				// returns at that moment.
				ObserverTag.NewClass().CreateTag(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList.m_ProcessorValue)
			{
				ObserverTag.NewClass().SortTag(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList._ContainerValue)
			{
				ObserverTag.NewClass().CalculateTag(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList._CodeValue)
			{
				ObserverTag.NewClass().ListTag(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList._ErrorValue)
			{
				ObserverTag.NewClass().ChangeTag(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList.m_PrototypeValue)
			{
				ObserverTag.NewClass().StopTag(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList.m_ParserValue)
			{
				ObserverTag.NewClass().OrderTag(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList.m_AlgoValue)
			{
				ObserverTag.NewClass().FillTag(null, null);
				return;
			}
			else if (key == ThreadManagerAdapter.m_ContextList.templateValue)
			{
				ObserverTag.NewClass().RateTag(null, null);
				return;
			}
			else if (key == ExceptionAlgo._RegAlgo)
			{
				ManagerDatabase.GetClient().CloneMerchant(null, null);
			}
		}

		/// <summary>
		/// Key strings compared with == in DisableIdentifier, which compares text. Any reg with
		/// equal text selects the same action.
		/// </summary>
		internal static string serverAlgo;
        internal static string _FacadeAlgo;
        internal static string m_SpecificationAlgo;
        
        /// <summary>
        /// Keys tested in CheckIdentifier.
        /// </summary>
        internal static string requestAlgo;
        internal static string m_ParamsAlgo;
        internal static string _StatusAlgo;
        internal static string filterAlgo;
        /// <summary>
        /// Fixed values that the six preset keys pass to CustomizeClient: _AdapterAlgo for
        /// exporterAlgo, _WriterAlgo for _CollectionAlgo, interceptorAlgo for m_InvocationAlgo,
        /// productAlgo for _DispatcherAlgo, m_ProducerAlgo for m_ReaderAlgo and _CustomerAlgo for
        /// m_InstanceAlgo.
        /// </summary>
        internal static float _AdapterAlgo;
        internal static float _WriterAlgo;
        internal static float interceptorAlgo;
        internal static float productAlgo;
        internal static float m_ProducerAlgo;
        internal static float _CustomerAlgo;
        internal static string exporterAlgo;
        internal static string _CollectionAlgo;
        internal static string m_InvocationAlgo;
        internal static string _DispatcherAlgo;
        internal static string m_ReaderAlgo;
        internal static string m_InstanceAlgo;
        /// <summary>
        /// methodAlgo is matched ignoring case in FlushIdentifier, and only while m_AdvisorAlgo
        /// equals the CollectWrapper string.
        /// </summary>
        internal static string methodAlgo;
        internal static string m_AdvisorAlgo;
        /// <summary>
        /// When true, every action in DisableIdentifier that gets past its early returns also shows
        /// CountContainer if it is hidden.
        /// </summary>
        internal static bool accountAlgo;
        internal static string _ModelAlgo;
        internal static string m_ServiceAlgo;
        internal static string _RegAlgo;
        internal static string attrAlgo;
        /// <summary>
        /// Commission keys: m_ProcessAlgo for one contract, mockAlgo for one product and
        /// m_MessageAlgo for every entry.
        /// </summary>
        internal static string m_ProcessAlgo;
        internal static string mockAlgo;
        internal static string m_MessageAlgo;
        /// <summary>
        /// First key of each five-key group, in the order the groups are tested.
        /// </summary>
        internal static string _ImporterAlgo;
        internal static string pageAlgo;
        internal static string _CallbackAlgo;
        internal static string m_HelperAlgo;
        internal static string m_ConfigurationAlgo;
        internal static string registryAlgo;
        internal static string broadcasterAlgo;
        internal static string _WorkerAlgo;
        internal static string m_ProxyAlgo;
        internal static string _ComparatorAlgo;
        internal static string m_FieldAlgo;
        /// <summary>
        /// Second parameter pair, used by the second key of each group.
        /// </summary>
        internal static string getterAlgo;
        internal static int _QueueAlgo;
        /// <summary>
        /// Second keys of the first four groups; the rest follow, in the same group order.
        /// </summary>
        internal static string poolAlgo;
        internal static string singletonAlgo;
        internal static string _AnnotationAlgo;
        internal static string m_ProcAlgo;
        internal static string _ResolverTemplate;
        internal static string _ListenerTemplate;
        internal static string m_VisitorTemplate;
        internal static string m_InterpreterTemplate;
        internal static string _IssuerTemplate;
        internal static string contextTemplate;
        internal static string managerTemplate;
        /// <summary>
        /// Third parameter pair.
        /// </summary>
        internal static string bridgeTemplate;
        internal static int mappingTemplate;
        /// <summary>
        /// Third keys of each group, in group order.
        /// </summary>
        internal static string propertyTemplate;
        internal static string _MapperTemplate;
        internal static string m_DescriptorTemplate;
        internal static string stubTemplate;
        internal static string _SerializerTemplate;
        internal static string m_ObserverTemplate;
        internal static string paramTemplate;
        internal static string ruleTemplate;
        internal static string infoTemplate;
        internal static string m_ReponseTemplate;
        internal static string _DatabaseTemplate;
        /// <summary>
        /// Fourth parameter pair.
        /// </summary>
        internal static string _ComposerTemplate;
        internal static int repositoryTemplate;
        /// <summary>
        /// Fourth keys of each group, in group order.
        /// </summary>
        internal static string _MerchantTemplate;
        internal static string _ClientTemplate;
        internal static string stateTemplate;
        internal static string m_ExpressionTemplate;
        internal static string tagTemplate;
        internal static string classTemplate;
        internal static string processorTemplate;
        internal static string containerTemplate;
        internal static string _CodeTemplate;
        internal static string _ErrorTemplate;
        internal static string _PrototypeTemplate;
        /// <summary>
        /// Fifth parameter pair.
        /// </summary>
        internal static string m_ParserTemplate;
        internal static int algoTemplate;
        /// <summary>
        /// Fifth keys of each group, in group order.
        /// </summary>
        internal static string templateTemplate;
        internal static string m_AttributeTemplate;
        internal static string _IdentifierTemplate;
        internal static string m_DicTemplate;
        internal static string valueTemplate;
        internal static string m_WrapperTemplate;
        internal static string taskTemplate;
        internal static string consumerTemplate;
        internal static string rulesTemplate;
        internal static string candidateTemplate;
        internal static string m_SetterTemplate;
	}
}
