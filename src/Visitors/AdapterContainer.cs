/*
 * Static shared state and helper routines for a Windows Forms trading program. Other classes read
 * and write these global settings, wait handles and arrays. The class keeps instrument-level and
 * product-level setting lists with a default entry behind them, and formats dates, times and
 * amounts as display strings. It also re-resolves holdings, commissions and finished records
 * against the contract table in ServerMappingMapper._ExporterCode, and derives floating profit and
 * margin from it. MoveCode must run before RemoveCode, WriteCode or RunCode, because it creates
 * both setting lists. Most index-taking helpers expect indices already returned by a lookup.
 */
#pragma warning disable 0219
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

using System.Runtime;
using System.Threading;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using mentor.Adapter;
using mentor.Mappers;
using mentor.Pools;
using mentor.Managers;
using mentor.Definitions;
using mentor.Consumers;
using mentor.Configurations;
using mentor.Workers;
using mentor.Serialization;
using mentor.Resolver;
using mentor.Composer;
using mentor.Wrappers;
using System.Linq;
namespace mentor.Visitors {
	/// <summary>
	/// Holds only static members, so it is never instantiated; every caller shares the single copy
	/// of each field.
	/// </summary>
	internal sealed class AdapterContainer {
		/// <summary>
		/// Mode byte: SortCode only remaps contract codes when it equals 1, and CreateCode returns
		/// its date unchanged when it equals 4.
		/// </summary>
		internal static byte m_WriterContainer=0;
		/// <summary>
		/// Index into the contract table for exporterContainer; PushCode recomputes it after a
		/// reload, and a negative value means that contract is no longer listed.
		/// </summary>
		internal static int _CustomerContainer = -1;
		internal static string m_InterceptorContainer;
		internal static string m_ProductContainer;
		internal static bool _ProducerContainer = false;
		/// <summary>
		/// Contract ID that PushCode looks up again after each reload; it is cleared to an empty
		/// string when the contract is not found.
		/// </summary>
		internal static string exporterContainer;
		internal static int collectionContainer=0;
        internal static int dispatcherContainer = 80;
        internal static int _ReaderContainer = 80;
        internal static mentor.Composer.MessageIssuerComp m_InvocationContainer;
		internal static long modelContainer=0;
		internal static long serviceContainer=0;
		internal static DateTime m_RegContainer;
		internal static DateTime m_ProcessContainer;
		internal static string m_PageContainer;
		internal static string m_CallbackContainer;
		internal static string _HelperContainer;
		internal static string _ConfigurationContainer;
		internal static string registryContainer;
		internal static string _BroadcasterContainer;
		internal static string _WorkerContainer;
		internal static bool m_PoolContainer;
		internal static bool singletonContainer;
		internal static mentor.Resolver.BroadcasterMapperResolver annotationContainer;
		internal static mentor.Resolver.BroadcasterMapperResolver m_ProcContainer;
		internal static mentor.Resolver.BroadcasterMapperResolver resolverCode;
		internal static mentor.Resolver.BroadcasterMapperResolver listenerCode;
        internal static int _InstanceContainer = 20;
        internal static int methodContainer = 20;
        internal static int advisorContainer = 20;
        internal static int _ImporterContainer = 6000;
        internal static mentor.Serialization.MapperIssuerDeSerializer m_TaskCode;
		/// <summary>
		/// Account contexts that PushCode and VerifyCode walk in order; null slots are allowed and
		/// skipped, and CalculateCode indexes it directly.
		/// </summary>
		internal static mentor.Workers.CustomerContext[] _AccountContainer = new mentor.Workers.CustomerContext[0];
		/// <summary>
		/// Parsed once when the class is first used; DateTime.Parse throws on text it cannot read,
		/// and that would make the whole class fail to initialize.
		/// </summary>
		internal static DateTime m_AttrContainer = DateTime.Parse( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180)^-1296963490));
		internal static mentor.Serialization.ListenerAttribute[] _MockContainer = new mentor.Serialization.ListenerAttribute[0];
		/// <summary>
		/// Sized at 16 bytes, which is the only length UpdateCode will shuffle; any other length is
		/// returned untouched.
		/// </summary>
		internal static byte[] m_ProxyContainer = new byte[16];
		internal static byte[] comparatorContainer = new byte[16];
        internal static mentor.Serialization.ListenerAttribute[] messageContainer = new mentor.Serialization.ListenerAttribute[0];
        /// <summary>
        /// History kept by DestroyCode with the newest entry at index 0, grown one slot at a time
        /// up to 50 entries.
        /// </summary>
        internal static mentor.Adapter.EventTemplate[] m_InterpreterCode = new mentor.Adapter.EventTemplate[0];
        /// <summary>
        /// Created signaled, so WaitOne returns at once until some caller resets it.
        /// </summary>
        internal static System.Threading.ManualResetEvent _QueueContainer = new System.Threading.ManualResetEvent(initialState:true);
		/// <summary>
		/// Every flag shows or hides one toolbar button, and every button starts visible, so every
		/// flag starts set.
		/// </summary>
		internal static mentor.Consumers.VisitorListenerConsumer _DescriptorCode = new mentor.Consumers.VisitorListenerConsumer
		{
			objectTemplate = true, schemaTemplate = true, _PolicyTemplate = true, testsTemplate = true, _BaseTemplate = true, _StrategyTemplate = true, _ConnectionTemplate = true,
			m_AuthenticationTemplate = true, _ExceptionTemplate = true, serverTemplate = true, facadeTemplate = true, _SpecificationTemplate = true, _RequestTemplate = true, paramsTemplate = true,
			_StatusTemplate = true, filterTemplate = true, _AdapterTemplate = true, _WriterTemplate = true, _InterceptorTemplate = true, m_ProductTemplate = true, _ProducerTemplate = true,
			m_CustomerTemplate = true, _ExporterTemplate = true, _CollectionTemplate = true, _InvocationTemplate = true, m_DispatcherTemplate = true, readerTemplate = true, _InstanceTemplate = true,
			methodTemplate = true, _AdvisorTemplate = true, m_AccountTemplate = true, modelTemplate = true, _ServiceTemplate = true, m_RegTemplate = true, m_AttrTemplate = true,
			_ProcessTemplate = true, mockTemplate = true, messageTemplate = true, _ImporterTemplate = true, pageTemplate = true, _CallbackTemplate = true, _HelperTemplate = true,
			m_ConfigurationTemplate = true, registryTemplate = true, _BroadcasterTemplate = true, workerTemplate = true, proxyTemplate = true, m_ComparatorTemplate = true, fieldTemplate = true,
			_GetterTemplate = true, queueTemplate = true, poolTemplate = true, singletonTemplate = true, _AnnotationTemplate = true, m_ProcTemplate = true, _ResolverAttribute = true
		};
		internal static bool merchantCode = false;
		internal static bool m_FieldContainer = true;
		internal static bool _GetterContainer= true;
		internal static bool _ClientCode = false;
		internal static int _MapperCode=30;
		internal static mentor.Consumers.ExpressionAttribute[] _CodeCode = new mentor.Consumers.ExpressionAttribute[ 0];
		internal static mentor.Wrappers.PageWrapper[] errorCode= new PageWrapper[0];
		internal static bool prototypeCode= true;
		internal static mentor.Configurations.AccountListenerConfig[] parserCode= new AccountListenerConfig[0];
		/// <summary>
		/// Created non-signaled, so any WaitOne on it blocks until Set is called; the same holds
		/// for m_TemplateCode below.
		/// </summary>
		internal static System.Threading.ManualResetEvent algoCode= new System.Threading.ManualResetEvent(initialState:false);
		internal static System.Threading.ManualResetEvent m_TemplateCode= new System.Threading.ManualResetEvent(initialState:false);
        internal static bool _AttributeCode = true;
        internal static bool m_IdentifierCode = true;
        internal static bool dicCode = false;
        internal static bool _ValueCode = false;
        internal static bool wrapperCode = false;
        /// <summary>
        /// A single Random instance shared by the whole program; System.Random is not thread-safe,
        /// so calls from several threads need outside locking.
        /// </summary>
        internal static System.Random _ConsumerCode = new System.Random();
        /// <summary>
        /// Binds the Desktop Window Manager call that sets one attribute of a top-level window; it
        /// returns an HRESULT, with 0 meaning success.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
		private static extern int DwmSetWindowAttribute(IntPtr hwnd,int result_Position,ref int tag,int cust2_Y);
		/// <summary>
		/// Passes every argument straight to DwmSetWindowAttribute, but returns -1 instead of
		/// throwing when dwmapi.dll cannot be loaded, as on systems without the Desktop Window
		/// Manager.
		/// </summary>
		internal static int LogoutCode(IntPtr hwnd,int result_Position,ref int tag,int cust2_Y) {
			try
			{
				return DwmSetWindowAttribute(hwnd, result_Position, ref tag, cust2_Y);
			}
			catch (DllNotFoundException)
			{
				return -1;
			}
		}
		/// <summary>
		/// Resolves the settings for one instrument code in three steps. It first looks for an
		/// exact entry in roleCode, then for an entry in m_ThreadCode keyed by the instrument's
		/// ProductID, and finally falls back to the default in _PublisherCode. Each result is a
		/// newly built object with the four fields copied from the matching source.
		/// </summary>
		internal static mentor.Pools.WrapperInterpreterPool RemoveCode(string reference) {
			for ( int i = 0 ; i < roleCode.Count ; i ++)
			{
				if ( roleCode[i]._RequestTask == reference)
				{
					return new mentor.Pools.WrapperInterpreterPool {  _RequestTask = roleCode[i]._RequestTask, _ParamsTask = roleCode[i]._ParamsTask,statusTask = roleCode[i].statusTask, _FilterTask = roleCode[i]._FilterTask};
				}
			}
			// A negative index means the code is not a known instrument, so the product-level step
			// is skipped and the default applies.
			var instrumentIndex = mdlRunFormula2.getInstrumentIndex(reference);
			if ( instrumentIndex >= 0)
			{
				var productId = mdlRunFormula2.Instrument[instrumentIndex].ProductID;
				for ( int i = 0 ; i < m_ThreadCode.Count ; i ++)
				{
					if ( m_ThreadCode[i]._RequestTask == productId)
					{
						return new mentor.Pools.WrapperInterpreterPool {  _RequestTask = m_ThreadCode[i]._RequestTask, _ParamsTask= m_ThreadCode[i]._ParamsTask,statusTask = m_ThreadCode[i].statusTask, _FilterTask = m_ThreadCode[i]._FilterTask };
					}
				}
			}
			// Reached when neither list matches; _PublisherCode holds the values last given to
			// MoveCode.
			return new mentor.Pools.WrapperInterpreterPool {  _RequestTask = _PublisherCode._RequestTask, _ParamsTask = _PublisherCode._ParamsTask,statusTask = _PublisherCode.statusTask, _FilterTask = _PublisherCode._FilterTask};
		}
		internal static bool _ContextCode;
		/// <summary>
		/// Inserts or updates the instrument-level entry keyed by config. An existing entry keeps
		/// its list position, and a new key is appended, so the list never holds two entries with
		/// the same key.
		/// </summary>
		internal static void WriteCode(string config,int previous_map,int ID_util,bool iscaller2) {
			for ( int i = 0 ; i < roleCode.Count ; i ++)
			{
				if ( roleCode[i]._RequestTask == config )
				{
					// The entry is copied out, changed and stored back, which keeps the update
					// correct whether WrapperInterpreterPool is a value type or a reference type.
					var entry=roleCode[i];
					entry._ParamsTask=previous_map;
					entry.statusTask=ID_util;
					entry._FilterTask=  iscaller2;
					roleCode[ i]= entry;
					return ;
				}
			}
			var added=new mentor.Pools.WrapperInterpreterPool();
			added._RequestTask=config;
			added._ParamsTask=previous_map;
			added.statusTask=ID_util;
			added._FilterTask=iscaller2;
			roleCode.Add(added);
		}
		/// <summary>
		/// Instrument-keyed settings, searched first by RemoveCode; the list is null until MoveCode
		/// creates it.
		/// </summary>
		internal static List<mentor.Pools.WrapperInterpreterPool> roleCode;
		/// <summary>
		/// Product-keyed settings, used by RemoveCode when no instrument entry matches.
		/// </summary>
		internal static List<mentor.Pools.WrapperInterpreterPool> m_ThreadCode;
		/// <summary>
		/// Sets the product-level entry for product ident. It first drops every instrument-level
		/// entry whose instrument belongs to that product, so RemoveCode's first step cannot hide
		/// the new product value, and then inserts or updates the product entry.
		/// </summary>
		internal static void RunCode(string ident,int previous_selection,int columnc,bool injectfirst2) {
			// Walks backwards so that RemoveAt does not shift an unvisited element into the slot
			// just checked.
			for ( int i = roleCode.Count - 1 ; i >= 0 ; i --)
			{
				var instrumentIndex= mdlRunFormula2.getInstrumentIndex(roleCode[ i]._RequestTask);
				if ( instrumentIndex >= 0)
				{
					var productId = mdlRunFormula2.Instrument[ instrumentIndex].ProductID;
					if ( productId == ident )
					{
						roleCode.RemoveAt(i);
					}
				}
			}
			for ( int i = 0 ; i < m_ThreadCode.Count ; i ++)
			{
				if ( m_ThreadCode[ i]._RequestTask == ident)
				{
					var entry=m_ThreadCode[i];
					entry._ParamsTask=previous_selection;
					entry.statusTask=columnc;
					entry._FilterTask=injectfirst2;
					m_ThreadCode[ i]= entry;
					return ;
				}
			}
			var added=new mentor.Pools.WrapperInterpreterPool();
			added._RequestTask=ident;
			added._ParamsTask=previous_selection;
			added.statusTask=columnc;
			added._FilterTask=injectfirst2;
			m_ThreadCode.Add(added);
		}
		/// <summary>
		/// Discards every stored instrument and product entry and sets the default values that
		/// RemoveCode falls back to; call it before the lookup and update methods.
		/// </summary>
		internal static void MoveCode( int firstmin,int polsize,bool isserv) {
			roleCode = new List<mentor.Pools.WrapperInterpreterPool>();
			m_ThreadCode= new List<mentor.Pools.WrapperInterpreterPool>();
			_PublisherCode._ParamsTask = firstmin;
			_PublisherCode.statusTask = polsize;
			_PublisherCode._FilterTask = isserv;
		}
		internal static mentor.Pools.WrapperInterpreterPool _PublisherCode;
		/// <summary>
		/// Sets DWM attribute 20, DWMWA_USE_IMMERSIVE_DARK_MODE in the Windows SDK, passing a
		/// 4-byte int of 1 when columnpred is 1 and 0 otherwise. Reading asset.Handle creates the
		/// window handle if it does not exist yet. The result is ignored, so a failure passes
		/// silently.
		/// </summary>
		internal static void InitCode(Form asset,byte columnpred) {
			int tag = ((int)columnpred ==  1)?  1 : 0;
			LogoutCode(asset.Handle,20,ref tag,4);
		}
		internal static int[] m_ParamCode;
		internal static int[] _RuleCode;
		internal static int[] _InfoCode;
		internal static double _TagCode;
		internal static double _ClassCode;
		internal static byte _ConfigCode;
		internal static byte m_ValCode;
		internal static mentor.Consumers.ExpressionAttribute m_ReponseCode;
		internal static mentor.Consumers.ExpressionAttribute m_DatabaseCode;
		internal static mentor.Consumers.ExpressionAttribute _ComposerCode;
		internal static mentor.Consumers.ExpressionAttribute _RepositoryCode;

        internal static DateTime[] m_StateCode;

		/// <summary>
		/// Linear search for the first parserCode entry whose m_CandidateWrapper equals spec. When
		/// nothing matches it returns a new default AccountListenerConfig, never null.
		/// </summary>
		internal static AccountListenerConfig DefineCode(string spec) {
			var found=new AccountListenerConfig();
			for ( int i = 0 ; i < parserCode.Length ; i ++)
			{
				if ( parserCode[i].m_CandidateWrapper == spec )
				{
					found= parserCode[i];
					break;
				}
			}
			return found;
		}
		/// <summary>
		/// Shuffles a 16-byte array in place and returns the same array; null or any other length
		/// comes back unchanged. For each position i, a target slot is derived from the byte's
		/// digits. The two bytes are then swapped, each one offset by a value derived from the
		/// other, modulo 256.
		/// </summary>
		internal static byte[] UpdateCode(byte[] spec) {
			if (spec == null || spec.Length != 16)
				return spec;

			for (int i = 0; i < 16; i++)
			{
				int first = (int)spec[i];
				// Because a byte is at most 255, first / 10000 is always 0, so this reduces to
				// (first/100 + first/10 + first%10) % 16. For example, first = 200 gives 2 + 20 +
				// 0 = 22, and 22 % 16 = 6.
				byte target = (byte)((first / 100 + (first - first / 10000) / 10 + first % 10) % 16);
				int second = (int)spec[(int)target];
				byte back = (byte)((second / 100 + (second - second / 10000) / 10 + second % 10) % 16);
				// When target equals i, second is the same byte as first, and the write on the
				// next line overwrites this one.
				spec[i] = (byte)((second + target) % 256);
				spec[(int)target] = (byte)((first + back) % 256);
			}
			return spec;
		}
		/// <summary>
		/// Concatenates the strings in key, putting a separator from
		/// PublisherConsumer.CollectWrapper before an element whenever
		/// CollectionListenerConfig.SetupAttribute returns false for the preceding element. For the
		/// first element it is asked about the empty string. An empty array gives "".
		/// </summary>
		internal static string PublishCode(string[] key) {
			var joined = "";
			var previous = "";
			for ( int i = 0 ; i < key.Length ; i ++)
			{
				joined = joined+ ( CollectionListenerConfig.SetupAttribute(previous) ?  "" : mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020^-1706527352^956244914)) + key[i] ;
				previous= key[i];
			}
			return joined;
		}
		internal static bool m_IssuerCode;
		internal static mentor.Resolver.BroadcasterMapperResolver _VisitorCode;
		internal static int _ManagerCode;
		internal static bool bridgeCode;
		internal static bool m_MappingCode;
		internal static bool m_PropertyCode;
		internal static mentor.Workers.ConnectionContextWorker[] _StubCode;
		internal static mentor.Workers.ConnectionContextWorker[] _SerializerCode;
		internal static mentor.Workers.ConnectionContextWorker[] m_ObserverCode;
		internal static bool m_ExpressionCode;
		internal static bool _ProcessorCode;
		internal static bool m_ContainerCode;
		internal static bool m_RulesCode;
		internal static float _CandidateCode;
		internal static int _PredicateCode;
		internal static bool decoratorCode=false;
		internal static bool _SetterCode= false;
		internal static bool _RefCode=false;
		internal static object m_IteratorCode = new Object();
		/// <summary>
		/// Maps a contract code to a listed one when the code itself is unknown. It only does so in
		/// mode 1 and when havevisitor is false. The last four characters are read as two year
		/// digits and two month digits. For example, "X2409" gives product "X", year "24" and month
		/// "09". Contracts of that product ending in the same month digits are collected. One
		/// candidate is returned directly; with several, the first whose year digits share the
		/// parity of "24" wins. The value needs at least four characters, and digits where
		/// int.Parse expects them.
		/// </summary>
		internal static string SortCode(string value,bool havevisitor){
			if ((int)m_WriterContainer != 1  ){return value;}
			if (havevisitor){return value;}
			var contractIndex= mdlRunFormula2.getContractIndex(value);
			if ( contractIndex >= 0){ return value;}
			var product= value.Substring(0,value.Length-4);
			var yearDigits= value.Substring(value.Length-4,2);
			var monthDigits= value.Substring(value.Length-2,2);
			var candidates= new List<string>();
			for ( int i = 0 ; i < ServerMappingMapper._ExporterCode.Length ; i ++)
			{
				if ( ServerMappingMapper._ExporterCode[i].ProductID == product && ServerMappingMapper._ExporterCode[i].ContractID.EndsWith(monthDigits))
				{
					candidates.Add( ServerMappingMapper._ExporterCode[i].ContractID);
				}
			}
			// No contract of the product ends in that month, so the code is returned as given.
			if (candidates.Count == 0 ){return  value;}
			if (candidates.Count == 1 ){return  candidates[0];}
			var parity= int.Parse(yearDigits) % 2;
			for ( int i = 0 ; i < candidates.Count ; i ++)
			{
				if (parity == int.Parse(candidates[i].Substring( candidates[i].Length-4,2)) % 2){
					return candidates[i];
				}
			}
			return value;
		}
		/// <summary>
		/// Turns a coordinate into an item index for one account context, rounding (visitor_size -
		/// m_ServerManager - configManager/2) / configManager and adding predicateManager. For
		/// example, 130, 10 and 20 give 110 / 20 = 5.5, which rounds to even as 6; plus a
		/// predicateManager of 3 gives 9. With _WatcherManager 0 and five items, this is clamped to
		/// 4. The result is clamped to the range from _WatcherManager to _WatcherManager + Count -
		/// 1.
		/// </summary>
		internal static int CalculateCode(int idx_def,int visitor_size) {
			int num = (int)Math.Round((double)((visitor_size - _AccountContainer[idx_def].m_ServerManager - _AccountContainer[idx_def].configManager / 2f) / _AccountContainer[idx_def].configManager))+_AccountContainer[idx_def].predicateManager;
			if (num < _AccountContainer[idx_def]._WatcherManager)
			{
				num = _AccountContainer[idx_def]._WatcherManager;
			}
			// With an empty _DispatcherManager this upper clamp always applies and returns
			// _WatcherManager - 1.
			if (num >= (_AccountContainer[idx_def]._DispatcherManager.Count + _AccountContainer[idx_def]._WatcherManager))
			{
				num = (_AccountContainer[idx_def]._DispatcherManager.Count-1) + _AccountContainer[idx_def]._WatcherManager;
			}
			return num;
		}
		/// <summary>
		/// Returns the real ContractID unless the contract is hidden and isord is false; istag
		/// forces the real ID even then. An out-of-range index gives "".
		/// </summary>
		internal static string ListCode(int i_ID,bool isord,bool istag) {
			if ( i_ID < 0 || i_ID >= ServerMappingMapper._ExporterCode.Length ) { return "";}
			if (!(ServerMappingMapper._ExporterCode[ i_ID].IsHide && !isord) || istag){ return ServerMappingMapper._ExporterCode[ i_ID].ContractID;}
			return  ServerMappingMapper._ExporterCode[ i_ID].RndInstrumentID;
		}
		/// <summary>
		/// Same rule as ListCode, choosing between the real ContractName and RndInstrumentName.
		/// </summary>
		internal static string ChangeCode(int task_Y,bool insertcont,bool isserv) {
			if (task_Y < 0 || task_Y >= ServerMappingMapper._ExporterCode.Length){ return "";}
			if (!(ServerMappingMapper._ExporterCode[task_Y].IsHide && !insertcont) || isserv){return ServerMappingMapper._ExporterCode[task_Y].ContractName;}
			return  ServerMappingMapper._ExporterCode[task_Y].RndInstrumentName;
		}
		/// <summary>
		/// Packs the date as digits year, month, day; month 3 and day 5 end the number in 0305, so
		/// the text always has eight digits for four-digit years.
		/// </summary>
		internal static string GetCode(DateTime spec) {
			var result= (spec.Year*10000+spec.Month*100+spec.Day).ToString();
			return result;
		}
		/// <summary>
		/// Adding 100 and dropping the first character pads to two digits: month 3 becomes "103"
		/// and then "03". Month and day are joined by a separator string.
		/// </summary>
		internal static string DeleteCode(DateTime spec) {
			return (spec.Month+100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020^-1706527352^956245954)+ (spec.Day+100).ToString().Substring(1);
		}
		/// <summary>
		/// Year times 100 plus month, so month 3 ends the text in "03".
		/// </summary>
		internal static string CalcCode(DateTime i) {
			var result= (i.Year*100+i.Month).ToString();
			return result;
		}
		/// <summary>
		/// Year, month and day without zero padding, joined by two separator strings.
		/// </summary>
		internal static string MapCode(DateTime spec) {
			return spec.Year.ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965^2009428787)+spec.Month.ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104>>1^-372895134)+ spec.Day.ToString();
		}
		/// <summary>
		/// Same as MapCode but with month and day padded to two digits by the +100 trick.
		/// </summary>
		internal static string SearchCode(DateTime setup) {
			return setup.Year.ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876>>3^-100094473)+  (setup.Month+ 100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053+-1447861608)^773372477)+  (setup.Day+ 100).ToString().Substring(1);
		}
		/// <summary>
		/// Year and two-digit month joined by a separator string.
		/// </summary>
		internal static string TestCode(DateTime spec) {
			return spec.Year.ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(19681376^19682462)+  (spec.Month+ 100).ToString().Substring(1);
		}
		/// <summary>
		/// Padded date followed by a weekday label chosen from the seven DayOfWeek values. The
		/// final else can only be reached by an undefined enum value.
		/// </summary>
		internal static string LoginCode(DateTime param) {
			var dayOfWeek=System.DayOfWeek.Sunday;
			var weekday= "";
			dayOfWeek=param.DayOfWeek;
			if ( dayOfWeek == System.DayOfWeek.Monday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(862273283^-779221730^-487888961);
			}else if ( dayOfWeek == System.DayOfWeek.Tuesday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230^-218744578);
			}else if ( dayOfWeek == System.DayOfWeek.Wednesday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(-193735^-174449);
			}else if ( dayOfWeek == System.DayOfWeek.Thursday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(236375648^236360608);
			}else if ( dayOfWeek == System.DayOfWeek.Friday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589^-1622941559);
			}else if ( dayOfWeek == System.DayOfWeek.Saturday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(19681376^19664308);
			}else if ( dayOfWeek == System.DayOfWeek.Sunday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805^-521879760^950130925);
			}else { weekday= "";}
			return param.Year.ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918^-362224108)+  (param.Month+ 100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(692693301^692694475)+  (param.Day+ 100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145^-1335212287)+ weekday;
		}
		/// <summary>
		/// Same layout as LoginCode but with its own set of separators and weekday labels.
		/// </summary>
		internal static string PatchCode(DateTime task) {
			var dayOfWeek=System.DayOfWeek.Sunday;
			var weekday= "";
			dayOfWeek=task.DayOfWeek;
			if ( dayOfWeek == System.DayOfWeek.Monday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517^-67166407);
			}else if ( dayOfWeek == System.DayOfWeek.Tuesday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(-(-12509618)^12552258);
			}else if ( dayOfWeek == System.DayOfWeek.Wednesday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351^1825507817);
			}else if ( dayOfWeek == System.DayOfWeek.Thursday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(625869748<<1^1251831444);
			}else if ( dayOfWeek == System.DayOfWeek.Friday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053+-1447861608)^773444801);
			}else if ( dayOfWeek == System.DayOfWeek.Saturday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337^-1680514793);
			}else if ( dayOfWeek == System.DayOfWeek.Sunday )
			{
				weekday= mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723^-1663231069);
			}else { weekday= "";}
			return task.Year.ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283^1514013365)+  (task.Month+ 100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908^-929956054)+  (task.Day+ 100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081- -329863724)^1178614939)+ weekday;
		}
		/// <summary>
		/// Hours, minutes and seconds, each padded to two digits; Hour runs from 0 to 23, so the
		/// result is a 24-hour clock time.
		/// </summary>
		internal static string IncludeCode(DateTime param) {
			return (param.Hour+100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510^-153116895^207547857)+ (param.Minute+100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156+1003001108)^100060786)+ (param.Second+100).ToString().Substring(1);
		}
		/// <summary>
		/// Uses only the Hours, Minutes and Seconds components, so whole days in the span are
		/// dropped. A negative component does not pad: Hours of -5 becomes 95, which shows as "5".
		/// </summary>
		internal static string ConnectCode(TimeSpan info) {
			return (info.Hours+100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502+-35335343)^-819962503)+  (info.Minutes+ 100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264>>3^-65655574)+  (info.Seconds+ 100).ToString().Substring(1);
		}
		/// <summary>
		/// Six digits in hhmmss form with no separators.
		/// </summary>
		internal static string ResetCode(DateTime init) {
			return (init.Hour+100).ToString().Substring(1)+ (init.Minute+100).ToString().Substring(1)+ (init.Second+100).ToString().Substring(1);
		}
		/// <summary>
		/// Two-digit hour and minute joined by a separator string.
		/// </summary>
		internal static string InterruptCode(DateTime task) {
			return (task.Hour+100).ToString().Substring(1)+ mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988^-662183202)+ (task.Minute+100).ToString().Substring(1);
		}
		/// <summary>
		/// Compares byte by byte and stops at the first difference. Null on either side, including
		/// both, gives false; two empty arrays give true.
		/// </summary>
		internal static bool ValidateCode(byte[] info,byte[] col) {
			if (info == null || col == null){ return false;}
			if (info.Length != col.Length){ return false;}
			for ( int i = 0 ; i < info.Length ; i ++)
			{
				if (info[i] != col[i]){ return false;}
			}
			return true;
		}
		/// <summary>
		/// Chooses decimal places from a magnitude: 1 or more gives 0, down to 0.0001 giving 4.
		/// Anything smaller, including zero and negative numbers, falls back to 2.
		/// </summary>
		internal static int ExcludeCode(float info) {
			byte digits = 0;
			if (info >= 1f){ digits = 0;}
			else if (info >= 0.1f){ digits = 1;}
			else if (info >= 0.01f){ digits = 2;}
			else if (info >= 0.001f){ digits = 3;}
			else if (info >= 0.0001f){ digits = 4;}
			else { digits = 2;}
			return digits;
		}
		/// <summary>
		/// Picks 0 to 4 decimals from the step size pred; for example, pred 0.05 is not below 0.01
		/// but is below 0.1, so 2 decimals. Below one million the value is shown with those
		/// decimals. Up to 1e8 it is divided by 10000 and truncated. Up to 1e10 it is divided by
		/// 1e8 and formatted with a fetched format string. Beyond that it is divided by 1e8 and
		/// truncated. Each of the last three ranges appends its own suffix string.
		/// </summary>
		internal static string CompareCode(double value,double pred) {
			int digits = 0;
			if (Math.Round(pred, 4) < 0.001){ digits = 4;}
			else if (Math.Round(pred, 3) < 0.01){ digits = 3;}
			else if (Math.Round(pred, 2) < 0.1){ digits = 2;}
			else if (Math.Round(pred, 1) < 1d){ digits = 1;}
			else { digits = 0;}
			if (Math.Abs(value) < 1e+06)
			{
				// Zero decimals truncate instead of rounding, so 2.7 is shown as "2".
				if (digits == 0){ return ((int)value).ToString();}
				if (digits > 8){ digits = 8;}
				var whole= (int)value;
				// Adding 1 before scaling keeps leading zeros, which the next line strips off with
				// Substring(1). For example, 2.5 with 2 digits gives 1.5 × 100 = 150, shown as
				// "2", a separator and "50".
				var fraction= (int)((Math.Abs(value - whole) + 1d) * Math.Pow(10d, (double)digits));
				// A value between -1 and 0 truncates to whole 0, which has lost its sign, so "-"
				// is added back; -2.5 keeps its sign through whole = -2.
				return (value < 0d && whole == 0 ? "-" : "")+ whole.ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928^-1068313715)+ fraction.ToString().Substring(1);
			}
			if (Math.Abs(value) < 1e+08)
			{
				value /= 10000d;
				return ((int)value).ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351^1825457891);
			}
			if (Math.Abs(value) < 1e+10)
			{
				value /= 1e+08;
				var format= mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537)^826446000);
				return string.Format(format, (object)value)+ mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539^-384332997);
			}
			value /= 1e+08;
			return ((int)value).ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587^-217957734);
		}
		/// <summary>
		/// Runs after the contract table changes. It re-resolves account contract codes through
		/// SortCode, then rebuilds the contract, category and exchange fields of every commission
		/// and holding. It then canonicalizes finished-record contract IDs, resets commission queue
		/// positions and refreshes holding prices. Finally it looks up the selected contract again
		/// and refreshes any open window that shows these values.
		/// </summary>
		internal static void PushCode() {
			for ( int i = 0 ; i < _AccountContainer.Length ; i ++)
			{
				if (_AccountContainer[i] != null)
				{
					// Remapping is suppressed when either manager flag of the context is set,
					// since SortCode returns its input when havevisitor is true.
					var contract= SortCode(_AccountContainer[i]._DicManager, _AccountContainer[i]._ConfigurationManager || _AccountContainer[i]._BroadcasterManager);
					_AccountContainer[i]._IdentifierManager = mdlRunFormula2.getContractIndex(contract);
					if (_AccountContainer[i]._DicManager != contract)
					{
						// FlushBridge is only called when the code actually changed, so unchanged
						// contexts are not rebuilt.
						_AccountContainer[i].FlushBridge(contract);
					}
				}
			}
			for ( int i = 0 ; i < mdlRunFormula2.Commission.Count ; i ++)
			{
				var commission= mdlRunFormula2.Commission[i];
				commission.CmmContractIndex = mdlRunFormula2.getContractIndex(commission.CmmContract);
				if (commission.CmmContractIndex < 0)
				{
					// A commission whose contract is no longer listed keeps its code but loses its
					// category, with -1 marking no category index.
					commission.CmmCategoryNO = "";
					commission.CmmCategoryName = "";
					commission.CmmCategoryIndex = -1;
				}
				else
				{
					commission.CmmCategoryNO = ServerMappingMapper._ExporterCode[commission.CmmContractIndex].ProductID;
					commission.CmmCategoryName = ServerMappingMapper._ExporterCode[commission.CmmContractIndex].ProductName;
					commission.CmmCategoryIndex = ServerMappingMapper._ExporterCode[commission.CmmContractIndex].ProductIndex;
				}
				// When the exchange code is not found, its name falls back to the code itself.
				commission.CmmExchangeIndex = mdlRunFormula2.GetDic(commission.CmmExchangeNO);
				if (commission.CmmExchangeIndex >= 0)
				{
					commission.CmmExchangeName = mdlRunFormula2._WatcherTemplate[commission.CmmExchangeIndex].mockAttribute;
				}
				else
				{
					commission.CmmExchangeName = commission.CmmExchangeNO;
				}
				// List elements are read, changed and written back; the same pattern is used in
				// every loop below.
				mdlRunFormula2.Commission[i] = commission;
			}
			for ( int i = 0 ; i < mdlRunFormula2.Hold.Count ; i ++)
			{
				var hold= mdlRunFormula2.Hold[i];
				hold.HldContractIndex = mdlRunFormula2.getContractIndex(hold.HldContract);
				if (hold.HldContractIndex < 0)
				{
					hold.HldCategoryNO = "";
					hold.HldCategoryName = "";
					hold.HldCategoryIndex = -1;
					// A holding on an unknown contract gets a contract size of 10 so that later
					// profit sums still have a multiplier.
					hold.ContractSize = 10;
				}
				else
				{
					hold.HldCategoryNO = ServerMappingMapper._ExporterCode[hold.HldContractIndex].ProductID;
					hold.HldCategoryName = ServerMappingMapper._ExporterCode[hold.HldContractIndex].ProductName;
					hold.HldCategoryIndex = ServerMappingMapper._ExporterCode[hold.HldContractIndex].ProductIndex;
					hold.ContractSize = mdlRunFormula2.getContractSize(hold.HldCategoryIndex);
				}
				hold.HldExchangeIndex = mdlRunFormula2.GetDic(hold.HldExchangeNO);
				if (hold.HldExchangeIndex >= 0)
				{
					hold.HldExchangeName = mdlRunFormula2._WatcherTemplate[hold.HldExchangeIndex].mockAttribute;
				}
				else
				{
					hold.HldExchangeName = mdlRunFormula2.Hold[i].HldExchangeNO;
				}
				mdlRunFormula2.Hold[i] = hold;
			}
			for ( int i = 0 ; i < mdlRunFormula2.Finish.Count ; i ++)
			{
				var finish= mdlRunFormula2.Finish[i];
				// Finished records use ServerMappingMapper.CustomizeError for the lookup and, when
				// it succeeds, replace their contract code with the table's ContractID.
				finish.FshContractIndex = ServerMappingMapper.CustomizeError(finish.FshContract);
				if (finish.FshContractIndex >= 0)
				{
					finish.FshContract = ServerMappingMapper._ExporterCode[finish.FshContractIndex].ContractID;
				}
				mdlRunFormula2.Finish[i] = finish;
			}
			for ( int i = 0 ; i < mdlRunFormula2.Commission.Count ; i ++)
			{
				var commission= mdlRunFormula2.Commission[i];
				// Every commission gets int.MaxValue in QueueStation, regardless of its earlier
				// value.
				commission.QueueStation = int.MaxValue;
				mdlRunFormula2.Commission[i] = commission;
			}
			for ( int i = 0 ; i < mdlRunFormula2.Hold.Count ; i ++)
			{
				var hold= mdlRunFormula2.Hold[i];
				if (mdlRunFormula2.Hold[i].HldContractIndex < 0)
				{
					// A holding on an unlisted contract gets 0 here instead of a price.
					hold.MinMaxPrice = 0f;
				}
				else
				{
					hold.MinMaxPrice = ServerMappingMapper._ExporterCode[mdlRunFormula2.Hold[i].HldContractIndex].CurrentPrice;
				}
				mdlRunFormula2.Hold[i] = hold;
			}
			// The old contract ID is saved before the visible window is refreshed, and then looked
			// up again in the new table.
			var previousContract= exporterContainer;
			if (mentor.Workers.ThreadIssuer.QueryManager().Visible)
			{
				mentor.Workers.ThreadIssuer.QueryManager().RunManager();
			}
			_CustomerContainer = mdlRunFormula2.getContractIndex(previousContract);
			if (_CustomerContainer < 0)
			{
				exporterContainer = "";
			}
			else
			{
				exporterContainer = ServerMappingMapper._ExporterCode[_CustomerContainer].ContractID;
			}
			// The client's stored contract code is resolved to an index again, because indices
			// from the previous table may be stale.
			mentor.Managers.ManagerDatabase.GetClient()._ParserRepository = mdlRunFormula2.getContractIndex(mentor.Managers.ManagerDatabase.GetClient().algoRepository);
			if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
			{
				mentor.Managers.ManagerDatabase.GetClient().InsertDatabase();
			}
			mentor.Adapter.ConsumerManagerAdapter.CountContainer().PopProcessor();
		}
		/// <summary>
		/// Recalculates every non-null account context with three calls in a fixed order, after
		/// clearing two ProcessParser fields. It then refreshes the consumer window and the
		/// database client window, but only those that are visible.
		/// </summary>
		internal static void VerifyCode() {
			mentor.Wrappers.ProcessParser.m_ProxyParser = false;
			mentor.Wrappers.ProcessParser._AnnotationParser = -1;
			for ( int i = 0 ; i < _AccountContainer.Length ; i ++)
			{
				if (_AccountContainer[i] != null)
				{
					_AccountContainer[i].InsertMapping();
					_AccountContainer[i].DeleteMapping();
					_AccountContainer[i].MapMapping();
				}
			}
			if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
			{
				mentor.Adapter.ConsumerManagerAdapter.CountContainer().ListProcessor(true);
				mentor.Adapter.ConsumerManagerAdapter.CountContainer().ChangeProcessor(true);
				mentor.Adapter.ConsumerManagerAdapter.CountContainer().ViewProcessor();
			}
			if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
			{
				mentor.Managers.ManagerDatabase.GetClient().RegisterDatabase(2, -1);
			}
		}
		/// <summary>
		/// Adds an entry at the front of m_InterpreterCode, stamped with
		/// mdlRunFormula2.CurrentDateTime. The array grows by one slot until it holds 50; after
		/// that each shift pushes the oldest entry off the end. On an empty array the first call
		/// just fills index 0.
		/// </summary>
		internal static void DestroyCode(string first,string ord) {
			var count= m_InterpreterCode.Length;
			if (count < 50)
			{
				count++;
				Array.Resize(ref m_InterpreterCode, count);
			}
			// Shifts from the end towards the front so that no entry is overwritten before it has
			// been copied.
			for ( int i = count - 1 ; i >= 1 ; i --)
			{
				m_InterpreterCode[i] = m_InterpreterCode[i - 1];
			}
			m_InterpreterCode[0]._IndexerTemplate = first;
			m_InterpreterCode[0]._TokenizerTemplate = mdlRunFormula2.CurrentDateTime;
			m_InterpreterCode[0]._GlobalTemplate = ord;
		}
		/// <summary>
		/// Current price, falling back to the previous day's close and then to the day's open; it
		/// returns 0 only when all three are 0. The index must be valid for the contract table.
		/// </summary>
		internal static float QueryCode(int key_min) {
			float price= ServerMappingMapper._ExporterCode[key_min].CurrentPrice;
			if (price == 0f)
			{
				price = ServerMappingMapper._ExporterCode[key_min].LastDayClosePrice;
			}
			if (price == 0f)
			{
				price = ServerMappingMapper._ExporterCode[key_min].DayOpenPrice;
			}
			return price;
		}
		/// <summary>
		/// Floating profit over all holdings on listed contracts. A long position earns (price -
		/// cost) × quantity × contract size, and a short one the reverse. For example, a long at
		/// cost 100 with price 105, quantity 2 and size 10 adds 100. Cost comes from
		/// getBonusRightPrice, which is given the holding's price, date and bonus-right index.
		/// </summary>
		internal static float ConcatCode() {
			float total= 0f;
			for ( int i = 0 ; i < mdlRunFormula2.Hold.Count ; i ++)
			{
				var contractIndex= mdlRunFormula2.Hold[i].HldContractIndex;
				if (contractIndex < 0){ continue;}
				float price= QueryCode(contractIndex);
				float cost= mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[i].BonusRightIndex, mdlRunFormula2.Hold[i].HldDateTime, mdlRunFormula2.Hold[i].HldPrice, mdlRunFormula2.CurrentDateTime);
				float profit;
				if (mdlRunFormula2.Hold[i].HldDirection)
				{
					profit = (price - cost) * mdlRunFormula2.Hold[i].HldQty * mdlRunFormula2.Hold[i].ContractSize;
				}
				else
				{
					profit = (cost - price) * mdlRunFormula2.Hold[i].HldQty * mdlRunFormula2.Hold[i].ContractSize;
				}
				total += profit;
			}
			return total;
		}
		/// <summary>
		/// Like ConcatCode but it uses only CurrentPrice and counts 0 for contracts with no current
		/// price or a ClassType equal to a fetched string. The per-unit difference is rounded to
		/// the contract's PriceDecimalSize before it is multiplied, so results can differ slightly
		/// from ConcatCode.
		/// </summary>
		internal static float PrintCode() {
			float total= 0f;
			for ( int i = 0 ; i < mdlRunFormula2.Hold.Count ; i ++)
			{
				var contractIndex= mdlRunFormula2.Hold[i].HldContractIndex;
				if (contractIndex < 0){ continue;}
				float profit;
				if (ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice == 0f || ServerMappingMapper._ExporterCode[contractIndex].ClassType == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708)^-819990385))
				{
					profit = 0f;
				}
				else if (mdlRunFormula2.Hold[i].HldDirection)
				{
					profit = ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice - mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[i].BonusRightIndex, mdlRunFormula2.Hold[i].HldDateTime, mdlRunFormula2.Hold[i].HldPrice, mdlRunFormula2.CurrentDateTime);
					profit = (float)Math.Round((double)profit, ServerMappingMapper._ExporterCode[contractIndex].PriceDecimalSize);
					profit = profit * mdlRunFormula2.Hold[i].HldQty * mdlRunFormula2.Hold[i].ContractSize;
				}
				else
				{
					profit = mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[i].BonusRightIndex, mdlRunFormula2.Hold[i].HldDateTime, mdlRunFormula2.Hold[i].HldPrice, mdlRunFormula2.CurrentDateTime) - ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice;
					profit = (float)Math.Round((double)profit, ServerMappingMapper._ExporterCode[contractIndex].PriceDecimalSize);
					profit = profit * mdlRunFormula2.Hold[i].HldQty * mdlRunFormula2.Hold[i].ContractSize;
				}
				total += profit;
			}
			return total;
		}
		/// <summary>
		/// Margin in use: price × quantity × VolumeMultiple × MarginRatio for each holding on a
		/// listed contract, and for each commission with CmmIsExit 0. For example, price 50,
		/// quantity 3, multiple 10 and ratio 0.1 give 150.
		/// </summary>
		internal static float CloneCode() {
			float total= 0f;
			float price;
			for ( int i = 0 ; i < mdlRunFormula2.Hold.Count ; i ++)
			{
				if (mdlRunFormula2.Hold[i].HldContractIndex >= 0)
				{
					var contractIndex= mdlRunFormula2.Hold[i].HldContractIndex;
					var productIndex= mdlRunFormula2.getProductIndex(contractIndex);
					price = QueryCode(contractIndex);
					float margin= price * (mdlRunFormula2.Hold[i].HldQty * mdlRunFormula2.Product[productIndex].VolumeMultiple) * mdlRunFormula2.Product[productIndex].MarginRatio;
					total += margin;
				}
			}
			for ( int i = 0 ; i < mdlRunFormula2.Commission.Count ; i ++)
			{
				if (mdlRunFormula2.Commission[i].CmmIsExit == 0 && mdlRunFormula2.Commission[i].CmmContractIndex >= 0)
				{
					var contractIndex= mdlRunFormula2.Commission[i].CmmContractIndex;
					var productIndex= mdlRunFormula2.getProductIndex(contractIndex);
					price = QueryCode(contractIndex);
					float margin= price * (mdlRunFormula2.Commission[i].CmmQty * mdlRunFormula2.Product[productIndex].VolumeMultiple) * mdlRunFormula2.Product[productIndex].MarginRatio;
					total += margin;
				}
			}
			return total;
		}
		/// <summary>
		/// Returns a fixed string while _ProcessorCode is false. Otherwise it builds a summary of
		/// four parts: balance plus floating profit, that balance less margin, margin as a
		/// percentage of the balance, and the formatted floating profit.
		/// </summary>
		internal static string RestartCode() {
			if (!_ProcessorCode)
			{
				return mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589^-1622973541);
			}
			float floating= ConcatCode();
			// Both floating and settled come from ConcatCode, so within one call they hold the
			// same value.
			float settled= ConcatCode();
			float margin= CloneCode();
			var summary= mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506<<3^640532660);
			summary = summary+ mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315^-506300627^842590922)+ Math.Round(_ClassCode + floating).ToString();
			summary = summary+ mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882)^1671114837)+ Math.Round(_ClassCode + settled - margin).ToString();
			// The percentage is guarded against a zero divisor: when _ClassCode + settled is
			// exactly 0 it shows 0. For example, 1000 with margin 150 gives 15.
			summary = summary+ mentor.Definitions.PublisherConsumer.CollectWrapper(692693301^692634489)+ (_ClassCode + settled == 0d ? 0d : Math.Round(margin / (_ClassCode + settled) * 100d, 2)).ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351^1825464387);
			summary = summary+ mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794)^-1468702294)+ mdlRunFormula2.NumericFormat(floating, 0);
			return summary;
		}
		/// <summary>
		/// Builds the same four figures as RestartCode with different labels and trailing strings,
		/// and without the _ProcessorCode check.
		/// </summary>
		internal static string InsertCode() {
			float floating= ConcatCode();
			float settled= ConcatCode();
			float margin= CloneCode();
			var summary= "";
			summary = summary+ mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035>>6^-26962740)+ Math.Round(_ClassCode + floating).ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(862273283^-779221730^-487891889);
			summary = summary+ mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233^-471673186)+ Math.Round(_ClassCode + settled - margin).ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108^-1443803303);
			summary = summary+ mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474))^-1932544564)+ (_ClassCode + settled == 0d ? 0d : Math.Round(margin / (_ClassCode + settled) * 100d, 2)).ToString()+ mentor.Definitions.PublisherConsumer.CollectWrapper(833909565^833952177);
			summary = summary+ mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761^-1308357885)+ mdlRunFormula2.NumericFormat(floating, 0);
			return summary;
		}
		/// <summary>
		/// Marks large contracts. The first pass sums LastDayOpenInt per ProductID. The second pass
		/// sets IsBigContract on each contract whose own value is at least 10% of its product's
		/// total. With a total of 1000, a contract at 100 is marked and one at 99 is not. A product
		/// totalling 0 marks all of its contracts, since 0 &gt;= 0. The flag is only ever set here,
		/// never cleared.
		/// </summary>
		internal static void RegisterCode() {
			float ratio= 0.1f;
			var totals= new mentor.Workers.AuthenticationContextWorker[0];
			for ( int i = 0 ; i < ServerMappingMapper._ExporterCode.Length ; i ++)
			{
				int j = 0;
				for ( ; j < totals.Length ; j ++)
				{
					if (ServerMappingMapper._ExporterCode[i].ProductID == totals[j].policyAttribute)
					{
						totals[j].m_TestsAttribute += ServerMappingMapper._ExporterCode[i].LastDayOpenInt;
						break;
					}
				}
				// The inner loop ran to the end without a match, so this ProductID is new and gets
				// its own total slot.
				if (j >= totals.Length)
				{
					var count= totals.Length;
					Array.Resize(ref totals, count + 1);
					totals[count].policyAttribute = ServerMappingMapper._ExporterCode[i].ProductID;
					totals[count].m_TestsAttribute = ServerMappingMapper._ExporterCode[i].LastDayOpenInt;
				}
			}
			for ( int i = 0 ; i < ServerMappingMapper._ExporterCode.Length ; i ++)
			{
				for ( int j = 0 ; j < totals.Length ; j ++)
				{
					if (ServerMappingMapper._ExporterCode[i].ProductID == totals[j].policyAttribute)
					{
						if (ServerMappingMapper._ExporterCode[i].LastDayOpenInt >= totals[j].m_TestsAttribute * ratio)
						{
							ServerMappingMapper._ExporterCode[i].IsBigContract = true;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// True when the text parses as a date under the current culture; TryParse returns false
		/// for null instead of throwing.
		/// </summary>
		internal static bool ReadCode(string param) {
			DateTime parsed;
			return DateTime.TryParse(param, out parsed);
		}
		/// <summary>
		/// True when the text parses as a double under the current culture.
		/// </summary>
		internal static bool PostCode(string param) {
			double parsed;
			return double.TryParse(param, out parsed);
		}
		/// <summary>
		/// Repeats reg paramoffset times, so ("ab", 3) gives "ababab"; zero or a negative count
		/// gives "".
		/// </summary>
		internal static string PrepareCode(int paramoffset,string reg) {
			var result= "";
			for ( int i = 0 ; i < paramoffset ; i ++)
			{
				result += reg;
			}
			return result;
		}
		/// <summary>
		/// Decompresses a complete gzip buffer into a new array; data that is not gzip makes
		/// GZipStream throw InvalidDataException.
		/// </summary>
		internal static byte[] InstantiateCode(byte[] reference) {
			using (var input = new MemoryStream(reference))
			{
				using (var output = new MemoryStream())
				{
					using (var zip = new GZipStream((Stream)input, CompressionMode.Decompress))
					{
						zip.CopyTo((Stream)output);
						zip.Close();
						// MemoryStream.ToArray still works after the stream is closed, so
						// returning from inside the using blocks is fine.
						return output.ToArray();
					}
				}
			}
		}
		/// <summary>
		/// Builds a copy of an ExpressionAttribute that shares none of its four
		/// StrategyContextWorker arrays or their reponseAttribute arrays with the source. Scalar
		/// fields are copied directly, and each wrapperValue goes through
		/// RequestMappingMapper.CustomizeDic. All four source arrays and their nested arrays must
		/// be non-null, since their Length is read.
		/// </summary>
		internal static mentor.Consumers.ExpressionAttribute AddCode(mentor.Consumers.ExpressionAttribute source) {
			var copy= new mentor.Consumers.ExpressionAttribute();
			copy.tagAttribute = source.tagAttribute;
			copy._ClassAttribute = source._ClassAttribute;
			copy._ProcessorAttribute = source._ProcessorAttribute;
			copy._ContainerAttribute = source._ContainerAttribute;
			copy.m_ConfigAttribute = source.m_ConfigAttribute;
			copy.m_ValAttribute = source.m_ValAttribute;
			copy._ThreadAttribute = source._ThreadAttribute;
			copy.m_PublisherAttribute = source.m_PublisherAttribute;
			copy.predicateAttribute = source.predicateAttribute;
			copy._SystemAttribute = source._SystemAttribute;
			copy.m_WatcherAttribute = source.m_WatcherAttribute;
			copy.roleAttribute = source.roleAttribute;
			copy.codeAttribute = source.codeAttribute;
			copy.errorAttribute = source.errorAttribute;
			copy.prototypeAttribute = source.prototypeAttribute;
			copy._ParserAttribute = source._ParserAttribute;
			copy._AlgoAttribute = source._AlgoAttribute;
			copy.m_TemplateAttribute = source.m_TemplateAttribute;
			copy.consumerAttribute = source.consumerAttribute;
			copy.rulesAttribute = source.rulesAttribute;
			copy.m_CandidateAttribute = source.m_CandidateAttribute;
			copy.setterAttribute = source.setterAttribute;
			copy.attributeAttribute = source.attributeAttribute;
			copy.m_IdentifierAttribute = source.m_IdentifierAttribute;
			copy.m_StructAttribute = source.m_StructAttribute;
			copy.refAttribute = source.refAttribute;
			// A new array per level, filled element by element, so later edits to the copy's
			// entries leave the source unchanged.
			copy.m_DicAttribute = new mentor.Workers.StrategyContextWorker[source.m_DicAttribute.Length];
			for ( int i = 0 ; i < source.m_DicAttribute.Length ; i ++)
			{
				copy.m_DicAttribute[i].ruleAttribute = source.m_DicAttribute[i].ruleAttribute;
				copy.m_DicAttribute[i].infoAttribute = source.m_DicAttribute[i].infoAttribute;
				copy.m_DicAttribute[i].m_ClientAttribute = source.m_DicAttribute[i].m_ClientAttribute;
				copy.m_DicAttribute[i]._StateAttribute = source.m_DicAttribute[i]._StateAttribute;
				copy.m_DicAttribute[i].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[source.m_DicAttribute[i].reponseAttribute.Length];
				for ( int j = 0 ; j < source.m_DicAttribute[i].reponseAttribute.Length ; j ++)
				{
					copy.m_DicAttribute[i].reponseAttribute[j]._IdentifierValue = source.m_DicAttribute[i].reponseAttribute[j]._IdentifierValue;
					copy.m_DicAttribute[i].reponseAttribute[j]._DicValue = source.m_DicAttribute[i].reponseAttribute[j]._DicValue;
					copy.m_DicAttribute[i].reponseAttribute[j]._ValueValue = source.m_DicAttribute[i].reponseAttribute[j]._ValueValue;
					copy.m_DicAttribute[i].reponseAttribute[j].m_ListValue = source.m_DicAttribute[i].reponseAttribute[j].m_ListValue;
					copy.m_DicAttribute[i].reponseAttribute[j].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(source.m_DicAttribute[i].reponseAttribute[j].wrapperValue);
					copy.m_DicAttribute[i].reponseAttribute[j].m_TaskValue = source.m_DicAttribute[i].reponseAttribute[j].m_TaskValue;
				}
			}
			copy._ValueAttribute = new mentor.Workers.StrategyContextWorker[source._ValueAttribute.Length];
			for ( int i = 0 ; i < source._ValueAttribute.Length ; i ++)
			{
				copy._ValueAttribute[i].ruleAttribute = source._ValueAttribute[i].ruleAttribute;
				copy._ValueAttribute[i].infoAttribute = source._ValueAttribute[i].infoAttribute;
				copy._ValueAttribute[i].m_ClientAttribute = source._ValueAttribute[i].m_ClientAttribute;
				copy._ValueAttribute[i]._StateAttribute = source._ValueAttribute[i]._StateAttribute;
				copy._ValueAttribute[i].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[source._ValueAttribute[i].reponseAttribute.Length];
				for ( int j = 0 ; j < source._ValueAttribute[i].reponseAttribute.Length ; j ++)
				{
					copy._ValueAttribute[i].reponseAttribute[j]._IdentifierValue = source._ValueAttribute[i].reponseAttribute[j]._IdentifierValue;
					copy._ValueAttribute[i].reponseAttribute[j]._DicValue = source._ValueAttribute[i].reponseAttribute[j]._DicValue;
					copy._ValueAttribute[i].reponseAttribute[j]._ValueValue = source._ValueAttribute[i].reponseAttribute[j]._ValueValue;
					copy._ValueAttribute[i].reponseAttribute[j].m_ListValue = source._ValueAttribute[i].reponseAttribute[j].m_ListValue;
					copy._ValueAttribute[i].reponseAttribute[j].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(source._ValueAttribute[i].reponseAttribute[j].wrapperValue);
					copy._ValueAttribute[i].reponseAttribute[j].m_TaskValue = source._ValueAttribute[i].reponseAttribute[j].m_TaskValue;
				}
			}
			copy.wrapperAttribute = new mentor.Workers.StrategyContextWorker[source.wrapperAttribute.Length];
			for ( int i = 0 ; i < source.wrapperAttribute.Length ; i ++)
			{
				copy.wrapperAttribute[i].ruleAttribute = source.wrapperAttribute[i].ruleAttribute;
				copy.wrapperAttribute[i].infoAttribute = source.wrapperAttribute[i].infoAttribute;
				copy.wrapperAttribute[i].m_ClientAttribute = source.wrapperAttribute[i].m_ClientAttribute;
				copy.wrapperAttribute[i]._StateAttribute = source.wrapperAttribute[i]._StateAttribute;
				copy.wrapperAttribute[i].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[source.wrapperAttribute[i].reponseAttribute.Length];
				for ( int j = 0 ; j < source.wrapperAttribute[i].reponseAttribute.Length ; j ++)
				{
					copy.wrapperAttribute[i].reponseAttribute[j]._IdentifierValue = source.wrapperAttribute[i].reponseAttribute[j]._IdentifierValue;
					copy.wrapperAttribute[i].reponseAttribute[j]._DicValue = source.wrapperAttribute[i].reponseAttribute[j]._DicValue;
					copy.wrapperAttribute[i].reponseAttribute[j]._ValueValue = source.wrapperAttribute[i].reponseAttribute[j]._ValueValue;
					copy.wrapperAttribute[i].reponseAttribute[j].m_ListValue = source.wrapperAttribute[i].reponseAttribute[j].m_ListValue;
					copy.wrapperAttribute[i].reponseAttribute[j].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(source.wrapperAttribute[i].reponseAttribute[j].wrapperValue);
					copy.wrapperAttribute[i].reponseAttribute[j].m_TaskValue = source.wrapperAttribute[i].reponseAttribute[j].m_TaskValue;
				}
			}
			copy._TaskAttribute = new mentor.Workers.StrategyContextWorker[source._TaskAttribute.Length];
			for ( int i = 0 ; i < source._TaskAttribute.Length ; i ++)
			{
				copy._TaskAttribute[i].ruleAttribute = source._TaskAttribute[i].ruleAttribute;
				copy._TaskAttribute[i].infoAttribute = source._TaskAttribute[i].infoAttribute;
				copy._TaskAttribute[i].m_ClientAttribute = source._TaskAttribute[i].m_ClientAttribute;
				copy._TaskAttribute[i]._StateAttribute = source._TaskAttribute[i]._StateAttribute;
				copy._TaskAttribute[i].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[source._TaskAttribute[i].reponseAttribute.Length];
				for ( int j = 0 ; j < source._TaskAttribute[i].reponseAttribute.Length ; j ++)
				{
					copy._TaskAttribute[i].reponseAttribute[j]._IdentifierValue = source._TaskAttribute[i].reponseAttribute[j]._IdentifierValue;
					copy._TaskAttribute[i].reponseAttribute[j]._DicValue = source._TaskAttribute[i].reponseAttribute[j]._DicValue;
					copy._TaskAttribute[i].reponseAttribute[j]._ValueValue = source._TaskAttribute[i].reponseAttribute[j]._ValueValue;
					copy._TaskAttribute[i].reponseAttribute[j].m_ListValue = source._TaskAttribute[i].reponseAttribute[j].m_ListValue;
					copy._TaskAttribute[i].reponseAttribute[j].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(source._TaskAttribute[i].reponseAttribute[j].wrapperValue);
					copy._TaskAttribute[i].reponseAttribute[j].m_TaskValue = source._TaskAttribute[i].reponseAttribute[j].m_TaskValue;
				}
			}
			return copy;
		}
		/// <summary>
		/// Trading time in milliseconds between two moments for product third_high, counting only
		/// time inside its session periods. It returns 0 when the start is after the end. The
		/// result is the full-day totals of trading dates after the start date up to the end date,
		/// plus the elapsed session time on the end date, minus the elapsed session time on the
		/// start date.
		/// </summary>
		internal static long SetCode(DateTime ident,DateTime result,int third_high) {
			if (ident > result){ return 0L;}
			var startDate= mdlRunFormula2.getTradeDate(ident);
			var endDate= mdlRunFormula2.getTradeDate(result);
			var startTime= ident.TimeOfDay;
			// A moment whose trading date differs from its calendar date belongs to the next
			// trading day's early session. Its time of day is shifted back 24 hours, so 21:00
			// becomes -3:00, to line up with session times given on that scale.
			if (startDate != ident.Date)
			{
				startTime = startTime.Add(new TimeSpan(-24, 0, 0));
			}
			var endTime= result.TimeOfDay;
			if (endDate != result.Date)
			{
				endTime = endTime.Add(new TimeSpan(-24, 0, 0));
			}
			var periods= mdlRunFormula2.Product[third_high].DatePeriod;
			long beforeStart= 0L;
			// Sums session lengths up to the start time on its trading date. For example, with
			// sessions 9:00–11:30 and 13:30–15:00, a start at 10:00 gives 60 minutes, and an end
			// at 14:00 gives 150 + 30 = 180, so the same day yields 120 minutes. A time before a
			// session is clamped to 0 for it.
			for ( int i = 0 ; i < periods.Length ; i ++)
			{
				if (periods[i].BeginDate <= startDate && startDate <= periods[i].EndDate)
				{
					for ( int j = 0 ; j < periods[i].TimePeriod.Length ; j ++)
					{
						long length= (long)(periods[i].TimePeriod[j].EndTime.TotalMilliseconds - periods[i].TimePeriod[j].BeginTime.TotalMilliseconds);
						if (startTime <= periods[i].TimePeriod[j].EndTime)
						{
							long part= (long)(startTime.TotalMilliseconds - periods[i].TimePeriod[j].BeginTime.TotalMilliseconds);
							if (part < 0L){ part = 0L;}
							beforeStart += part;
							break;
						}
						beforeStart += length;
					}
					break;
				}
			}
			long beforeEnd= 0L;
			for ( int i = 0 ; i < periods.Length ; i ++)
			{
				if (periods[i].BeginDate <= endDate && endDate <= periods[i].EndDate)
				{
					for ( int j = 0 ; j < periods[i].TimePeriod.Length ; j ++)
					{
						long length= (long)(periods[i].TimePeriod[j].EndTime.TotalMilliseconds - periods[i].TimePeriod[j].BeginTime.TotalMilliseconds);
						if (endTime <= periods[i].TimePeriod[j].EndTime)
						{
							long part= (long)(endTime.TotalMilliseconds - periods[i].TimePeriod[j].BeginTime.TotalMilliseconds);
							if (part < 0L){ part = 0L;}
							beforeEnd += part;
							break;
						}
						beforeEnd += length;
					}
					break;
				}
			}
			long fullDays= 0L;
			var tradeDates= mdlRunFormula2.Product[third_high].ProductTradeDate;
			// Trade dates must be ascending: the loop stops at the first one past endDate, and
			// counts only dates strictly after startDate.
			for ( int i = 0 ; i < tradeDates.Length ; i ++)
			{
				if (startDate < tradeDates[i].TradeDate)
				{
					if (tradeDates[i].TradeDate > endDate){ break;}
					for ( int j = 0 ; j < periods.Length ; j ++)
					{
						if (periods[j].BeginDate <= tradeDates[i].TradeDate && tradeDates[i].TradeDate <= periods[j].EndDate)
						{
							fullDays += periods[j].TotalSeconds * 1000;
						}
					}
				}
			}
			return fullDays + beforeEnd - beforeStart;
		}
		/// <summary>
		/// Maps a moment outside 06:00–16:50 onto the calendar of the previous trading date; times
		/// inside that window, and all times in mode 4, are returned unchanged. The trade date list
		/// must be non-empty and ascending. After 16:50 the result is the previous trading date at
		/// the same time; before 06:00 it is the day after that date.
		/// </summary>
		internal static DateTime CreateCode(int item_ID,DateTime vis) {
			if (m_WriterContainer == 4){ return vis;}
			if (360d <= vis.TimeOfDay.TotalMinutes && vis.TimeOfDay.TotalMinutes <= 1010d){ return vis;}
			var tradeDates= mdlRunFormula2.Product[item_ID].ProductTradeDate;
			int low= 0;
			int high= tradeDates.Length - 1;
			int found;
			// Binary search for the last trade date not after vis; when vis precedes every date,
			// or only one date exists, found ends at 0 and the moment comes back unchanged.
			while (true)
			{
				int middle= low + (high - low) / 2;
				if (vis <= tradeDates[middle].TradeDate)
				{
					high = middle;
				}
				else
				{
					low = middle;
				}
				if (high - low <= 1)
				{
					found = tradeDates[high].TradeDate <= vis ? high : low;
					break;
				}
			}
			if (found <= 0){ return vis;}
			DateTime day;
			// A moment beyond the last listed date maps to that last date, not to the entry before
			// it.
			if (vis.Date > tradeDates[tradeDates.Length - 1].TradeDate)
			{
				day = tradeDates[tradeDates.Length - 1].TradeDate;
			}
			else
			{
				day = tradeDates[found - 1].TradeDate;
			}
			if (vis.TimeOfDay.TotalMinutes > 1010d)
			{
				return day.Add(vis.TimeOfDay);
			}
			return day.AddDays(1d).Add(vis.TimeOfDay);
		}
		internal static int m_SystemCode;
		internal static float _WatcherCode;
		internal static bool m_StructCode;
		internal static int itemCode;
		internal static DateTime _UtilsCode;
		internal static DateTime _CreatorCode;
		internal static byte tokenCode;
		internal static byte initializerCode;
		internal static byte printerCode;
		internal static byte m_FactoryCode;
		internal static byte recordCode;
		internal static byte m_DefinitionCode;
		internal static byte m_ParameterCode;
	}
}
