/*
 * Builds and refreshes drawing records attached to chart entries, and provides the index, date and
 * value helpers those records use; all state lives in static fields. ListIdentifier runs only
 * while procParser is set. It appends one record to whichever of the bridge's arrays matches
 * propertyAlgo, fills it from the shared static fields, then clears procParser and asks the thread
 * manager to redraw. ResolveIdentifier recomputes each stored value from its stored date and model
 * fields, and InvokeIdentifier runs it for every entry in testsAlgo. StopIdentifier turns a
 * clamped index into a DateTime and OrderIdentifier turns a DateTime back into an index.
 * ChangeIdentifier fits a straight line between the averages of the two halves of a range, and
 * CallIdentifier routes command strings to client calls or to colour changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using mentor.Adapter;
using mentor.Consumers;
using mentor.Managers;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Visitors;
using mentor.Workers;

namespace mentor.Wrappers
{
    /// <summary>
    /// Holds only static members, so every caller shares one set of state, and the order in which
    /// fields are assigned before a method runs decides what it sees.
    /// </summary>
    internal sealed class ProcessParser
    {
        /// <summary>
        /// Fields without an initializer start at their type's default: null for strings, arrays,
        /// lists and reference types, 0 for numbers, false for bools, and a Color whose R, G and B
        /// are all 0. Methods below read many of them without null checks, so they must be assigned
        /// before those methods run.
        /// </summary>
        internal static Font _MockParser;
        internal static Color _MessageParser;
        internal static bool _ImporterParser;
        internal static Color _PageParser;
        internal static Color m_CallbackParser;
        internal static Color _HelperParser;
        internal static int m_ConfigurationParser;
        internal static int m_RegistryParser;
        internal static float[] broadcasterParser;
        internal static string m_WorkerParser;
        internal static bool m_ProxyParser;
        internal static int _ComparatorParser;
        internal static int _FieldParser;
        internal static ConfigPropertyWrapper[] getterParser;
        internal static BroadcasterMapperResolver m_QueueParser;
        /// <summary>
        /// Copied into the last flag field of every record ListIdentifier appends, whatever its
        /// kind.
        /// </summary>
        internal static bool poolParser;
        internal static int _AnnotationParser;
        /// <summary>
        /// Gates ListIdentifier and the redraw branch of ReflectIdentifier. ListIdentifier clears
        /// it after one append, so it must be set again before the next record can be added.
        /// </summary>
        internal static bool procParser;
        /// <summary>
        /// Read only by the infoIdentifier branch of ListIdentifier, where it is stored as the
        /// record's adapterDic text.
        /// </summary>
        internal static string resolverAlgo;
        /// <summary>
        /// Record colour. ListIdentifier packs its R, G and B into a single int, and
        /// ReflectIdentifier overwrites it while procParser is set, so a colour change made before
        /// the append reaches the new record.
        /// </summary>
        internal static Color _ListenerAlgo;
        /// <summary>
        /// This field, m_InterpreterAlgo and issuerAlgo are read only by the infoIdentifier branch,
        /// which stores a flag, a second packed colour and a font that no other record kind
        /// carries.
        /// </summary>
        internal static bool visitorAlgo;
        internal static Color m_InterpreterAlgo;
        internal static Font issuerAlgo;
        /// <summary>
        /// Copied unchanged into an int field of most record kinds. The branches differ in which
        /// field receives it, for example utilsIdentifier, _StubDic or _SetterDic.
        /// </summary>
        internal static int _ContextAlgo;
        /// <summary>
        /// Stored into records by reference, not copied. Any later change to the elements of this
        /// array shows through every record that was given it, unlike _BridgeAlgo, which is copied
        /// element by element.
        /// </summary>
        internal static float[] managerAlgo;
        /// <summary>
        /// Copied element by element into a new List&lt;float&gt; for each _DatabaseIdentifier
        /// record. Replacing or editing this array afterwards does not alter records already built.
        /// </summary>
        internal static float[] _BridgeAlgo;
        internal static float _MappingAlgo;
        /// <summary>
        /// Compared against decoded strings in ListIdentifier to pick which bridge array receives
        /// the new record. If it matches none of them, nothing is appended, but procParser is still
        /// cleared and the redraw still runs.
        /// </summary>
        internal static string propertyAlgo;
        /// <summary>
        /// Key text stored as the first field of each new record. It is also the lookup key
        /// CalculateIdentifier searches for in _AuthenticationAlgo.
        /// </summary>
        internal static string m_MapperAlgo;
        /// <summary>
        /// Index into AdapterContainer._AccountContainer. Every date, offset and redraw in
        /// ListIdentifier and ReflectIdentifier goes through the account at this index, so it must
        /// be a valid index when those run.
        /// </summary>
        internal static int _DescriptorAlgo;
        /// <summary>
        /// Index into the selected account's m_ThreadManager, whose m_DatabaseAttribute receives
        /// the SetupResolver and PrepareResolver calls.
        /// </summary>
        internal static int stubAlgo;
        internal static string _SerializerAlgo;
        internal static float observerAlgo;
        /// <summary>
        /// Index into testsAlgo. ListIdentifier appends to the m_BridgeIdentifier of the entry at
        /// this position.
        /// </summary>
        internal static int m_ParamAlgo;
        /// <summary>
        /// Anchor points for the record being built. Branches read entries 0, 1 or 2 directly, so
        /// the array must be at least as long as the branch expects: one entry, two entries, or
        /// three for stubIdentifier and composerIdentifier. The mappingIdentifier branch walks
        /// every entry.
        /// </summary>
        internal static InstanceIdentifier[] _RuleAlgo;
        internal static bool infoAlgo;
        internal static ConfigPropertyWrapper[] m_ReponseAlgo;
        internal static int _DatabaseAlgo;
        internal static int m_ComposerAlgo;
        internal static int[] repositoryAlgo;
        internal static int m_MerchantAlgo;
        internal static bool _StateAlgo;
        internal static bool expressionAlgo;
        internal static bool _TagAlgo;
        internal static bool processorAlgo;
        internal static bool _ContainerAlgo;
        internal static bool m_CodeAlgo;
        internal static bool _PrototypeAlgo;
        internal static bool m_ParserAlgo;
        internal static bool m_AlgoAlgo;
        /// <summary>
        /// This string and the strings declared after it, up to _InitializerAlgo, are command names
        /// matched by CallIdentifier. Each one selects a different ManagerDatabase.GetClient()
        /// call.
        /// </summary>
        internal static string rulesAlgo;
        internal static string m_CandidateAlgo;
        internal static string m_SetterAlgo;
        internal static string predicateAlgo;
        internal static string _SystemAlgo;
        internal static string watcherAlgo;
        internal static string m_RoleAlgo;
        internal static string threadAlgo;
        internal static string m_PublisherAlgo;
        internal static string configAlgo;
        internal static string m_ValAlgo;
        internal static string _StructAlgo;
        internal static string _RefAlgo;
        internal static string _ItemAlgo;
        internal static string _UtilsAlgo;
        internal static string m_CreatorAlgo;
        internal static string m_IteratorAlgo;
        internal static string tokenAlgo;
        internal static string decoratorAlgo;
        internal static string _InitializerAlgo;
        /// <summary>
        /// From here to objectAlgo, fields alternate between a command string and the Color that
        /// CallIdentifier passes to ReflectIdentifier when that command arrives, for example
        /// _PrinterAlgo with _FactoryAlgo.
        /// </summary>
        internal static string _PrinterAlgo;
        internal static Color _FactoryAlgo;
        internal static string recordAlgo;
        internal static Color definitionAlgo;
        internal static string parameterAlgo;
        internal static Color m_EventAlgo;
        internal static string indexerAlgo;
        internal static Color tokenizerAlgo;
        internal static string globalAlgo;
        internal static Color objectAlgo;
        /// <summary>
        /// Command that makes CallIdentifier call ShowHidePaint. It is checked on its own, before
        /// the main chain, so the same string can also trigger a later branch.
        /// </summary>
        internal static string schemaAlgo;
        internal static bool m_PolicyAlgo;
        internal static AdapterMappingMapper baseAlgo;
        internal static AttrWrapper _StrategyAlgo;
        internal static List<ServiceParser> connectionAlgo;
        /// <summary>
        /// Lookup list for CalculateIdentifier. It has no initializer, so it must be assigned
        /// before the first ListIdentifier call that reaches a branch.
        /// </summary>
        internal static List<HelperBridgeManager> _AuthenticationAlgo;

        /// <summary>
        /// Starts at the default value of its type.
        /// </summary>
        internal static ParamsMappingMapper singletonParser = default(ParamsMappingMapper);
        /// <summary>
        /// These arrays start empty rather than null, so a loop over their Length runs zero times
        /// instead of failing.
        /// </summary>
        internal static float[] _ClientAlgo = new float[0];
        internal static float[] classAlgo = new float[0];
        internal static float[] m_ErrorAlgo = new float[0];
        internal static bool _TemplateAlgo = false;
        internal static bool _AttributeAlgo = false;
        internal static bool m_IdentifierAlgo = false;
        internal static bool _DicAlgo = false;
        internal static int valueAlgo = 0;
        internal static int _WrapperAlgo = 0;
        /// <summary>
        /// This flag and m_ConsumerAlgo are the two direction switches in the last comparison of
        /// AwakeIdentifier. Both start true, and with both true that comparison holds for any pair
        /// of values.
        /// </summary>
        internal static bool taskAlgo = true;
        internal static bool m_ConsumerAlgo = true;
        /// <summary>
        /// Entries whose m_BridgeIdentifier collects records. It is searched by CollectIdentifier,
        /// indexed by m_ParamAlgo in ListIdentifier, and walked by InvokeIdentifier.
        /// </summary>
        internal static List<ParamBridgeVisitor> testsAlgo = new List<ParamBridgeVisitor>();


        /// <summary>
        /// Scans _AuthenticationAlgo in order and returns m_SpecificationTask of the first entry
        /// whose _AuthenticationTask equals task, or false when none matches or the list is empty.
        /// Duplicate keys resolve to the earliest entry.
        /// </summary>
        private static bool CalculateIdentifier(string task)
        {
            var result = false;
            for (var i = 0; i < _AuthenticationAlgo.Count; i++)
                if (_AuthenticationAlgo[i]._AuthenticationTask == task)
                {
                    result = _AuthenticationAlgo[i].m_SpecificationTask;
                    break;
                }

            return result;
        }

        /// <summary>
        /// Appends one record built from the static fields to the bridge of testsAlgo[m_ParamAlgo],
        /// then ends drawing mode and triggers a redraw. It does nothing unless procParser is set
        /// and the account at _DescriptorAlgo is non-null.
        /// </summary>
        internal static void ListIdentifier()
        {
            if (procParser && AdapterContainer._AccountContainer[_DescriptorAlgo] != null)
            {
                // All branches below write into arrays reached through this bridge. Each of those
                // arrays must be non-null, even if empty, because its Length is read before it is
                // resized.
                var bridge = testsAlgo[m_ParamAlgo].m_BridgeIdentifier;
                var in_hour_state =
                    AdapterContainer._AccountContainer[_DescriptorAlgo].m_CallbackManager &&
                    stubAlgo == 0;
                var in_32_tick =
                    AdapterContainer._AccountContainer[_DescriptorAlgo].m_RulesManager;
                // The branches are independent if statements, not else-if, so each branch whose
                // decoded string equals propertyAlgo runs in turn. Most branches follow one
                // pattern: key, lookup flag, packed colour, shared fields, then per-point date,
                // clamped offset, model, service, and finally the poolParser flag.
                if (propertyAlgo == Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094925543))
                {
                    // Grows the array by one and fills the new last slot. For example, an array of
                    // length 2 is resized to 3 and the record is written at index 2. The new slot
                    // starts at its type's default and its fields are then set in place.
                    var num = bridge._ObserverIdentifier.Length;
                    Array.Resize(ref bridge._ObserverIdentifier, num + 1);
                    bridge._ObserverIdentifier[num].m_ContainerDic = m_MapperAlgo;
                    bridge._ObserverIdentifier[num].codeDic = CalculateIdentifier(m_MapperAlgo);
                    // Packs the colour as R·65536 + G·256 + B and drops alpha. For example, R 255,
                    // G 128, B 0 gives 16711680 + 32768 + 0 = 16744448.
                    bridge._ObserverIdentifier[num].m_TemplateDic = _ListenerAlgo.R * 65536 +
                                                                             _ListenerAlgo.G * 256 +
                                                                             _ListenerAlgo.B;
                    bridge._ObserverIdentifier[num].m_AttributeDic = _ContextAlgo;
                    bridge._ObserverIdentifier[num].m_IdentifierDic = managerAlgo;
                    // StopIdentifier clamps the point's index between the account's
                    // _WatcherManager and m_RoleManager before turning it into a date. A point
                    // beyond m_RoleManager therefore gets the date at m_RoleManager.
                    bridge._ObserverIdentifier[num].errorDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    // Stores how far the point lies past m_RoleManager, floored at 0. With index
                    // 120 and m_RoleManager 100 this is 20; with index 90 it is 0. Together with
                    // the clamped date above, it places points that lie beyond the last clamp
                    // position.
                    bridge._ObserverIdentifier[num]._PrototypeDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._ObserverIdentifier[num].parserDic = _RuleAlgo[0].modelIdentifier;
                    bridge._ObserverIdentifier[num]._AlgoDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge._ObserverIdentifier[num]._DicDic = poolParser;
                }

                // Two-point form of the same layout, so _RuleAlgo needs at least two entries. Each
                // point stores its date, its offset past m_RoleManager, its modelIdentifier and
                // its _ServiceIdentifier.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578237944))
                {
                    // Same grow-by-one append as above, here into m_PropertyIdentifier.
                    var num2 = bridge.m_PropertyIdentifier.Length;
                    Array.Resize(ref bridge.m_PropertyIdentifier, num2 + 1);
                    bridge.m_PropertyIdentifier[num2]._PredicateIdentifier = m_MapperAlgo;
                    bridge.m_PropertyIdentifier[num2]._SystemIdentifier = CalculateIdentifier(m_MapperAlgo);
                    bridge.m_PropertyIdentifier[num2].m_ItemIdentifier = _ListenerAlgo.R * 65536 +
                                                                               _ListenerAlgo.G * 256 +
                                                                               _ListenerAlgo.B;
                    bridge.m_PropertyIdentifier[num2].utilsIdentifier = _ContextAlgo;
                    bridge.m_PropertyIdentifier[num2].m_CreatorIdentifier = managerAlgo;
                    // The two dates and the offsets that follow are computed independently for
                    // points 0 and 1 with the same clamping rules.
                    bridge.m_PropertyIdentifier[num2].m_WatcherIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.m_PropertyIdentifier[num2].configIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge.m_PropertyIdentifier[num2]._RoleIdentifier = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_PropertyIdentifier[num2]._ValIdentifier = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_PropertyIdentifier[num2]._ThreadIdentifier = _RuleAlgo[0].modelIdentifier;
                    bridge.m_PropertyIdentifier[num2].m_PublisherIdentifier = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.m_PropertyIdentifier[num2].m_StructIdentifier = _RuleAlgo[1].modelIdentifier;
                    bridge.m_PropertyIdentifier[num2].m_RefIdentifier = _RuleAlgo[1]._ServiceIdentifier;
                    bridge.m_PropertyIdentifier[num2].iteratorIdentifier = poolParser;
                }

                // Same two-point layout as the branch above, but it appends to _MapperIdentifier.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^
                                                                 -820013107))
                {
                    var num3 = bridge._MapperIdentifier.Length;
                    Array.Resize(ref bridge._MapperIdentifier, num3 + 1);
                    bridge._MapperIdentifier[num3]._PredicateIdentifier = m_MapperAlgo;
                    bridge._MapperIdentifier[num3]._SystemIdentifier = CalculateIdentifier(m_MapperAlgo);
                    bridge._MapperIdentifier[num3].m_ItemIdentifier = _ListenerAlgo.R * 65536 +
                                                                            _ListenerAlgo.G * 256 +
                                                                            _ListenerAlgo.B;
                    bridge._MapperIdentifier[num3].utilsIdentifier = _ContextAlgo;
                    bridge._MapperIdentifier[num3].m_CreatorIdentifier = managerAlgo;
                    bridge._MapperIdentifier[num3].m_WatcherIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge._MapperIdentifier[num3].configIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge._MapperIdentifier[num3]._RoleIdentifier = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._MapperIdentifier[num3]._ValIdentifier = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._MapperIdentifier[num3]._ThreadIdentifier = _RuleAlgo[0].modelIdentifier;
                    bridge._MapperIdentifier[num3].m_PublisherIdentifier = _RuleAlgo[0]._ServiceIdentifier;
                    bridge._MapperIdentifier[num3].m_StructIdentifier = _RuleAlgo[1].modelIdentifier;
                    bridge._MapperIdentifier[num3].m_RefIdentifier = _RuleAlgo[1]._ServiceIdentifier;
                    bridge._MapperIdentifier[num3].iteratorIdentifier = poolParser;
                }

                // Two-point layout again, for m_ExpressionIdentifier. Its field names differ from
                // the other two-point records, but the order of values is the same.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538621453))
                {
                    var num4 = bridge.m_ExpressionIdentifier.Length;
                    Array.Resize(ref bridge.m_ExpressionIdentifier, num4 + 1);
                    bridge.m_ExpressionIdentifier[num4]._SchemaIdentifier = m_MapperAlgo;
                    bridge.m_ExpressionIdentifier[num4].policyIdentifier = CalculateIdentifier(m_MapperAlgo);
                    bridge.m_ExpressionIdentifier[num4].specificationIdentifier =
                        _ListenerAlgo.R * 65536 + _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge.m_ExpressionIdentifier[num4]._RequestIdentifier = _ContextAlgo;
                    bridge.m_ExpressionIdentifier[num4]._ParamsIdentifier = managerAlgo;
                    bridge.m_ExpressionIdentifier[num4].testsIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.m_ExpressionIdentifier[num4]._AuthenticationIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge.m_ExpressionIdentifier[num4]._BaseIdentifier = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_ExpressionIdentifier[num4]._ExceptionIdentifier = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_ExpressionIdentifier[num4].m_StrategyIdentifier = _RuleAlgo[0].modelIdentifier;
                    bridge.m_ExpressionIdentifier[num4].connectionIdentifier = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.m_ExpressionIdentifier[num4]._ServerIdentifier = _RuleAlgo[1].modelIdentifier;
                    bridge.m_ExpressionIdentifier[num4].facadeIdentifier = _RuleAlgo[1]._ServiceIdentifier;
                    bridge.m_ExpressionIdentifier[num4].statusIdentifier = poolParser;
                }

                // Two-point layout for m_DescriptorIdentifier, with the same field names as
                // m_PropertyIdentifier.
                if (propertyAlgo == Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093312780))
                {
                    var num5 = bridge.m_DescriptorIdentifier.Length;
                    Array.Resize(ref bridge.m_DescriptorIdentifier, num5 + 1);
                    bridge.m_DescriptorIdentifier[num5]._PredicateIdentifier = m_MapperAlgo;
                    bridge.m_DescriptorIdentifier[num5]._SystemIdentifier = CalculateIdentifier(m_MapperAlgo);
                    bridge.m_DescriptorIdentifier[num5].m_ItemIdentifier = _ListenerAlgo.R * 65536 +
                                                                                 _ListenerAlgo.G * 256 +
                                                                                 _ListenerAlgo.B;
                    bridge.m_DescriptorIdentifier[num5].utilsIdentifier = _ContextAlgo;
                    bridge.m_DescriptorIdentifier[num5].m_CreatorIdentifier = managerAlgo;
                    bridge.m_DescriptorIdentifier[num5].m_WatcherIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.m_DescriptorIdentifier[num5].configIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge.m_DescriptorIdentifier[num5]._RoleIdentifier = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_DescriptorIdentifier[num5]._ValIdentifier = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_DescriptorIdentifier[num5]._ThreadIdentifier = _RuleAlgo[0].modelIdentifier;
                    bridge.m_DescriptorIdentifier[num5].m_PublisherIdentifier = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.m_DescriptorIdentifier[num5].m_StructIdentifier = _RuleAlgo[1].modelIdentifier;
                    bridge.m_DescriptorIdentifier[num5].m_RefIdentifier = _RuleAlgo[1]._ServiceIdentifier;
                    bridge.m_DescriptorIdentifier[num5].iteratorIdentifier = poolParser;
                }

                // Three-point layout: dates, offsets, models and services for _RuleAlgo[0], [1]
                // and [2]. A _RuleAlgo with fewer than three entries cannot get through this
                // branch.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654081728))
                {
                    var num6 = bridge.stubIdentifier.Length;
                    Array.Resize(ref bridge.stubIdentifier, num6 + 1);
                    bridge.stubIdentifier[num6]._RegIdentifier = m_MapperAlgo;
                    bridge.stubIdentifier[num6]._AttrIdentifier = CalculateIdentifier(m_MapperAlgo);
                    bridge.stubIdentifier[num6].comparatorIdentifier = _ListenerAlgo.R * 65536 +
                                                                             _ListenerAlgo.G * 256 +
                                                                             _ListenerAlgo.B;
                    bridge.stubIdentifier[num6].fieldIdentifier = _ContextAlgo;
                    bridge.stubIdentifier[num6].m_GetterIdentifier = managerAlgo;
                    // Three dates in point order, each computed by StopIdentifier with the same
                    // clamping.
                    bridge.stubIdentifier[num6].processIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.stubIdentifier[num6]._PageIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge.stubIdentifier[num6].m_RegistryIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[2].m_MethodIdentifier);
                    // Three offsets past m_RoleManager, each floored at 0.
                    bridge.stubIdentifier[num6].m_MockIdentifier = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.stubIdentifier[num6].callbackIdentifier = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.stubIdentifier[num6].broadcasterIdentifier = Math.Max(0, _RuleAlgo[2].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.stubIdentifier[num6].m_MessageIdentifier = _RuleAlgo[0].modelIdentifier;
                    bridge.stubIdentifier[num6]._ImporterIdentifier = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.stubIdentifier[num6].helperIdentifier = _RuleAlgo[1].modelIdentifier;
                    bridge.stubIdentifier[num6]._ConfigurationIdentifier = _RuleAlgo[1]._ServiceIdentifier;
                    bridge.stubIdentifier[num6].workerIdentifier = _RuleAlgo[2].modelIdentifier;
                    bridge.stubIdentifier[num6].proxyIdentifier = _RuleAlgo[2]._ServiceIdentifier;
                    bridge.stubIdentifier[num6].queueIdentifier = poolParser;
                }

                // Also reads _RuleAlgo[2] for a third date and offset, so three entries are
                // needed. Model and service fields are written here for points 0 and 1.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^
                                                                 -819963439))
                {
                    var num7 = bridge.composerIdentifier.Length;
                    Array.Resize(ref bridge.composerIdentifier, num7 + 1);
                    bridge.composerIdentifier[num7].singletonIdentifier = m_MapperAlgo;
                    bridge.composerIdentifier[num7].annotationIdentifier = CalculateIdentifier(m_MapperAlgo);
                    // Same packed-colour formula, continued onto the next line.
                    bridge.composerIdentifier[num7]._DescriptorDic = _ListenerAlgo.R * 65536 +
                                                                             _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge.composerIdentifier[num7]._StubDic = _ContextAlgo;
                    bridge.composerIdentifier[num7].m_SerializerDic = managerAlgo;
                    bridge.composerIdentifier[num7]._ProcIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.composerIdentifier[num7]._InterpreterDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge.composerIdentifier[num7]._BridgeDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[2].m_MethodIdentifier);
                    bridge.composerIdentifier[num7].m_ResolverDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.composerIdentifier[num7].issuerDic = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.composerIdentifier[num7].mappingDic = Math.Max(0, _RuleAlgo[2].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.composerIdentifier[num7]._ListenerDic = _RuleAlgo[0].modelIdentifier;
                    bridge.composerIdentifier[num7].visitorDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.composerIdentifier[num7].contextDic = _RuleAlgo[1].modelIdentifier;
                    bridge.composerIdentifier[num7].managerDic = _RuleAlgo[1]._ServiceIdentifier;
                    bridge.composerIdentifier[num7]._ObserverDic = poolParser;
                }

                // Two-point layout for serializerIdentifier.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^
                                                                 -820013133))
                {
                    var num8 = bridge.serializerIdentifier.Length;
                    Array.Resize(ref bridge.serializerIdentifier, num8 + 1);
                    bridge.serializerIdentifier[num8].m_ParamDic = m_MapperAlgo;
                    bridge.serializerIdentifier[num8]._RuleDic = CalculateIdentifier(m_MapperAlgo);
                    bridge.serializerIdentifier[num8]._ExpressionDic =
                        _ListenerAlgo.R * 65536 + _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge.serializerIdentifier[num8]._TagDic = _ContextAlgo;
                    bridge.serializerIdentifier[num8].classDic = managerAlgo;
                    bridge.serializerIdentifier[num8]._InfoDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.serializerIdentifier[num8]._RepositoryDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge.serializerIdentifier[num8].reponseDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.serializerIdentifier[num8].m_MerchantDic = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.serializerIdentifier[num8]._DatabaseDic = _RuleAlgo[0].modelIdentifier;
                    bridge.serializerIdentifier[num8].m_ComposerDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.serializerIdentifier[num8].clientDic = _RuleAlgo[1].modelIdentifier;
                    bridge.serializerIdentifier[num8].m_StateDic = _RuleAlgo[1]._ServiceIdentifier;
                    bridge.serializerIdentifier[num8]._ProcessorDic = poolParser;
                }

                // Two-point layout for _ParamIdentifier.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471614110))
                {
                    var num9 = bridge._ParamIdentifier.Length;
                    Array.Resize(ref bridge._ParamIdentifier, num9 + 1);
                    bridge._ParamIdentifier[num9].m_CreatorDic = m_MapperAlgo;
                    bridge._ParamIdentifier[num9]._IteratorDic = CalculateIdentifier(m_MapperAlgo);
                    bridge._ParamIdentifier[num9]._EventDic = _ListenerAlgo.R * 65536 +
                                                                    _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge._ParamIdentifier[num9].indexerDic = _ContextAlgo;
                    bridge._ParamIdentifier[num9].tokenizerDic = managerAlgo;
                    bridge._ParamIdentifier[num9]._TokenDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge._ParamIdentifier[num9].m_FactoryDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge._ParamIdentifier[num9].decoratorDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._ParamIdentifier[num9].m_RecordDic = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._ParamIdentifier[num9]._InitializerDic = _RuleAlgo[0].modelIdentifier;
                    bridge._ParamIdentifier[num9].m_PrinterDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge._ParamIdentifier[num9]._DefinitionDic = _RuleAlgo[1].modelIdentifier;
                    bridge._ParamIdentifier[num9]._ParameterDic = _RuleAlgo[1]._ServiceIdentifier;
                    bridge._ParamIdentifier[num9].globalDic = poolParser;
                }

                // Two-point layout for ruleIdentifier.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622950699))
                {
                    var num10 = bridge.ruleIdentifier.Length;
                    Array.Resize(ref bridge.ruleIdentifier, num10 + 1);
                    bridge.ruleIdentifier[num10].m_ObjectDic = m_MapperAlgo;
                    bridge.ruleIdentifier[num10].schemaDic = CalculateIdentifier(m_MapperAlgo);
                    bridge.ruleIdentifier[num10].m_FacadeDic = _ListenerAlgo.R * 65536 +
                                                                     _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge.ruleIdentifier[num10]._SpecificationDic = _ContextAlgo;
                    bridge.ruleIdentifier[num10]._RequestDic = managerAlgo;
                    bridge.ruleIdentifier[num10].m_PolicyDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.ruleIdentifier[num10].connectionDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge.ruleIdentifier[num10].m_TestsDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.ruleIdentifier[num10].authenticationDic = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.ruleIdentifier[num10].baseDic = _RuleAlgo[0].modelIdentifier;
                    bridge.ruleIdentifier[num10].m_StrategyDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.ruleIdentifier[num10].m_ExceptionDic = _RuleAlgo[1].modelIdentifier;
                    bridge.ruleIdentifier[num10].m_ServerDic = _RuleAlgo[1]._ServiceIdentifier;
                    bridge.ruleIdentifier[num10]._ParamsDic = poolParser;
                }

                // One-point record that also carries visitorAlgo, a second packed colour from
                // m_InterpreterAlgo, the font issuerAlgo and the text resolverAlgo. It takes none
                // of _ContextAlgo or managerAlgo.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578237604))
                {
                    var num11 = bridge.infoIdentifier.Length;
                    Array.Resize(ref bridge.infoIdentifier, num11 + 1);
                    bridge.infoIdentifier[num11].statusDic = m_MapperAlgo;
                    bridge.infoIdentifier[num11]._FilterDic = CalculateIdentifier(m_MapperAlgo);
                    bridge.infoIdentifier[num11]._ProducerDic = _ListenerAlgo.R * 65536 +
                                                                      _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge.infoIdentifier[num11].customerDic = visitorAlgo;
                    // Second colour, packed the same way as the first: R·65536 + G·256 + B.
                    bridge.infoIdentifier[num11].m_ExporterDic = m_InterpreterAlgo.R * 65536 +
                                                                       m_InterpreterAlgo.G * 256 + m_InterpreterAlgo.B;
                    bridge.infoIdentifier[num11]._CollectionDic = issuerAlgo;
                    bridge.infoIdentifier[num11]._WriterDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.infoIdentifier[num11]._OrderDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.infoIdentifier[num11].adapterDic = resolverAlgo;
                    bridge.infoIdentifier[num11].interceptorDic = _RuleAlgo[0].modelIdentifier;
                    bridge.infoIdentifier[num11].m_ProductDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.infoIdentifier[num11]._InvocationDic = poolParser;
                }

                // One-point record. Its field layout is identical to the m_ClientIdentifier branch
                // below; the two differ only in which array receives the record.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308288553))
                {
                    var num12 = bridge.m_MerchantIdentifier.Length;
                    Array.Resize(ref bridge.m_MerchantIdentifier, num12 + 1);
                    bridge.m_MerchantIdentifier[num12].valueDic = m_MapperAlgo;
                    bridge.m_MerchantIdentifier[num12].wrapperDic = CalculateIdentifier(m_MapperAlgo);
                    bridge.m_MerchantIdentifier[num12]._CandidateDic = _ListenerAlgo.R * 65536 +
                                                                             _ListenerAlgo.G * 256 +
                                                                             _ListenerAlgo.B;
                    // Date and offset for the single point, then _ContextAlgo, model and service.
                    bridge.m_MerchantIdentifier[num12].taskDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.m_MerchantIdentifier[num12].m_ListDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_MerchantIdentifier[num12]._SetterDic = _ContextAlgo;
                    bridge.m_MerchantIdentifier[num12].consumerDic = _RuleAlgo[0].modelIdentifier;
                    bridge.m_MerchantIdentifier[num12]._RulesDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.m_MerchantIdentifier[num12]._PredicateDic = poolParser;
                }

                // Same one-point layout as the branch above, appended to m_ClientIdentifier
                // instead.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282978805))
                {
                    var num13 = bridge.m_ClientIdentifier.Length;
                    Array.Resize(ref bridge.m_ClientIdentifier, num13 + 1);
                    bridge.m_ClientIdentifier[num13].valueDic = m_MapperAlgo;
                    bridge.m_ClientIdentifier[num13].wrapperDic = CalculateIdentifier(m_MapperAlgo);
                    bridge.m_ClientIdentifier[num13]._CandidateDic = _ListenerAlgo.R * 65536 +
                                                                           _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge.m_ClientIdentifier[num13].taskDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.m_ClientIdentifier[num13].m_ListDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_ClientIdentifier[num13]._SetterDic = _ContextAlgo;
                    bridge.m_ClientIdentifier[num13].consumerDic = _RuleAlgo[0].modelIdentifier;
                    bridge.m_ClientIdentifier[num13]._RulesDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.m_ClientIdentifier[num13]._PredicateDic = poolParser;
                }

                // Two-point layout for _ReponseIdentifier.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740946))
                {
                    var num14 = bridge._ReponseIdentifier.Length;
                    Array.Resize(ref bridge._ReponseIdentifier, num14 + 1);
                    bridge._ReponseIdentifier[num14]._ReaderDic = m_MapperAlgo;
                    bridge._ReponseIdentifier[num14].m_InstanceDic = CalculateIdentifier(m_MapperAlgo);
                    bridge._ReponseIdentifier[num14].m_MockDic = _ListenerAlgo.R * 65536 +
                                                                       _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge._ReponseIdentifier[num14].m_MessageDic = _ContextAlgo;
                    bridge._ReponseIdentifier[num14].m_ImporterDic = managerAlgo;
                    bridge._ReponseIdentifier[num14].methodDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge._ReponseIdentifier[num14].serviceDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge._ReponseIdentifier[num14]._AdvisorDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._ReponseIdentifier[num14].m_RegDic = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._ReponseIdentifier[num14].m_AccountDic = _RuleAlgo[0].modelIdentifier;
                    bridge._ReponseIdentifier[num14]._ModelDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge._ReponseIdentifier[num14].m_AttrDic = _RuleAlgo[1].modelIdentifier;
                    bridge._ReponseIdentifier[num14]._ProcessDic = _RuleAlgo[1]._ServiceIdentifier;
                    bridge._ReponseIdentifier[num14]._PageDic = poolParser;
                }

                // Two-point layout for _DatabaseIdentifier, plus a private copy of _BridgeAlgo.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477033180))
                {
                    var num15 = bridge._DatabaseIdentifier.Length;
                    Array.Resize(ref bridge._DatabaseIdentifier, num15 + 1);
                    bridge._DatabaseIdentifier[num15]._HelperDic = m_MapperAlgo;
                    bridge._DatabaseIdentifier[num15].m_ConfigurationDic = CalculateIdentifier(m_MapperAlgo);
                    bridge._DatabaseIdentifier[num15].m_PoolDic = _ListenerAlgo.R * 65536 +
                                                                     _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge._DatabaseIdentifier[num15].m_SingletonDic = _ContextAlgo;
                    bridge._DatabaseIdentifier[num15].annotationDic = managerAlgo;
                    // A fresh list per record, so records never share this list with each other or
                    // with _BridgeAlgo.
                    bridge._DatabaseIdentifier[num15]._ProcDic = new List<float>();
                    for (var j = 0; j < _BridgeAlgo.Length; j++)
                        bridge._DatabaseIdentifier[num15]._ProcDic.Add(_BridgeAlgo[j]);

                    bridge._DatabaseIdentifier[num15].m_RegistryDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge._DatabaseIdentifier[num15].comparatorDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge._DatabaseIdentifier[num15]._BroadcasterDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._DatabaseIdentifier[num15].m_FieldDic = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._DatabaseIdentifier[num15].workerDic = _RuleAlgo[0].modelIdentifier;
                    bridge._DatabaseIdentifier[num15].proxyDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge._DatabaseIdentifier[num15].m_GetterDic = _RuleAlgo[1].modelIdentifier;
                    bridge._DatabaseIdentifier[num15].queueDic = _RuleAlgo[1]._ServiceIdentifier;
                    bridge._DatabaseIdentifier[num15]._ResolverValue = poolParser;
                }

                // Two-point layout for repositoryIdentifier.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712880696))
                {
                    var num16 = bridge.repositoryIdentifier.Length;
                    Array.Resize(ref bridge.repositoryIdentifier, num16 + 1);
                    bridge.repositoryIdentifier[num16]._PrototypeIdentifier = m_MapperAlgo;
                    bridge.repositoryIdentifier[num16]._ParserIdentifier = CalculateIdentifier(m_MapperAlgo);
                    bridge.repositoryIdentifier[num16]._ConsumerIdentifier = _ListenerAlgo.R * 65536 +
                                                                                   _ListenerAlgo.G * 256 +
                                                                                   _ListenerAlgo.B;
                    bridge.repositoryIdentifier[num16].rulesIdentifier = _ContextAlgo;
                    bridge.repositoryIdentifier[num16]._CandidateIdentifier = managerAlgo;
                    bridge.repositoryIdentifier[num16].algoIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.repositoryIdentifier[num16].m_DicIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge.repositoryIdentifier[num16].templateIdentifier = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.repositoryIdentifier[num16].m_ValueIdentifier = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.repositoryIdentifier[num16].m_AttributeIdentifier = _RuleAlgo[0].modelIdentifier;
                    bridge.repositoryIdentifier[num16]._IdentifierIdentifier = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.repositoryIdentifier[num16].wrapperIdentifier = _RuleAlgo[1].modelIdentifier;
                    bridge.repositoryIdentifier[num16].taskIdentifier = _RuleAlgo[1]._ServiceIdentifier;
                    bridge.repositoryIdentifier[num16].m_SetterIdentifier = poolParser;
                }

                // One-point record. managerAlgo and _ContextAlgo are written after the point data
                // here, but the order of assignments within a record makes no difference.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327211020))
                {
                    var num17 = bridge.m_StateIdentifier.Length;
                    Array.Resize(ref bridge.m_StateIdentifier, num17 + 1);
                    bridge.m_StateIdentifier[num17]._SystemDic = m_MapperAlgo;
                    bridge.m_StateIdentifier[num17].m_WatcherDic = CalculateIdentifier(m_MapperAlgo);
                    bridge.m_StateIdentifier[num17].valDic = _ListenerAlgo.R * 65536 +
                                                                 _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge.m_StateIdentifier[num17].m_RoleDic = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge.m_StateIdentifier[num17].threadDic = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge.m_StateIdentifier[num17]._RefDic = managerAlgo;
                    bridge.m_StateIdentifier[num17]._StructDic = _ContextAlgo;
                    bridge.m_StateIdentifier[num17]._PublisherDic = _RuleAlgo[0].modelIdentifier;
                    bridge.m_StateIdentifier[num17].m_ConfigDic = _RuleAlgo[0]._ServiceIdentifier;
                    bridge.m_StateIdentifier[num17]._ItemDic = poolParser;
                }

                // Variable-point record: instead of fixed fields per point, it keeps one list
                // entry per _RuleAlgo element. An empty _RuleAlgo yields an empty list.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093312868))
                {
                    var num18 = bridge.mappingIdentifier.Length;
                    Array.Resize(ref bridge.mappingIdentifier, num18 + 1);
                    bridge.mappingIdentifier[num18].m_AdapterIdentifier = m_MapperAlgo;
                    bridge.mappingIdentifier[num18]._WriterIdentifier = CalculateIdentifier(m_MapperAlgo);
                    bridge.mappingIdentifier[num18].productIdentifier = _ListenerAlgo.R * 65536 +
                                                                              _ListenerAlgo.G * 256 +
                                                                              _ListenerAlgo.B;
                    bridge.mappingIdentifier[num18].m_ProducerIdentifier = _ContextAlgo;
                    bridge.mappingIdentifier[num18].customerIdentifier = managerAlgo;
                    // A new list per record. Each entry holds one point's date, offset, model and
                    // service, in _RuleAlgo order.
                    bridge.mappingIdentifier[num18].interceptorIdentifier = new List<SetterManagerAdapter>();
                    for (var k = 0; k < _RuleAlgo.Length; k++)
                    {
                        // Starts from the type's default and sets fields on the local copy, which
                        // is then added to the list.
                        var one_days = default(SetterManagerAdapter);
                        one_days.collectionIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[k].m_MethodIdentifier);
                        one_days.invocationIdentifier = Math.Max(0, _RuleAlgo[k].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                        one_days._DispatcherIdentifier = _RuleAlgo[k].modelIdentifier;
                        one_days.m_ReaderIdentifier = _RuleAlgo[k]._ServiceIdentifier;
                        bridge.mappingIdentifier[num18].interceptorIdentifier.Add(one_days);
                    }

                    bridge.mappingIdentifier[num18].m_ExporterIdentifier = poolParser;
                }

                // Two dates and two offsets are stored, but model and service only for point 0.
                // ResolveIdentifier likewise refreshes only m_RecordIdentifier for this kind.
                if (propertyAlgo ==
                    Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514013779))
                {
                    var num19 = bridge._TagIdentifier.Length;
                    Array.Resize(ref bridge._TagIdentifier, num19 + 1);
                    bridge._TagIdentifier[num19].tokenIdentifier = m_MapperAlgo;
                    bridge._TagIdentifier[num19].decoratorIdentifier = CalculateIdentifier(m_MapperAlgo);
                    bridge._TagIdentifier[num19]._EventIdentifier = _ListenerAlgo.R * 65536 +
                                                                        _ListenerAlgo.G * 256 + _ListenerAlgo.B;
                    bridge._TagIdentifier[num19].indexerIdentifier = _ContextAlgo;
                    bridge._TagIdentifier[num19].m_TokenizerIdentifier = managerAlgo;
                    bridge._TagIdentifier[num19].initializerIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[0].m_MethodIdentifier);
                    bridge._TagIdentifier[num19].printerIdentifier = Math.Max(0, _RuleAlgo[0].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._TagIdentifier[num19].m_DefinitionIdentifier = StopIdentifier(_DescriptorAlgo, _RuleAlgo[1].m_MethodIdentifier);
                    bridge._TagIdentifier[num19].m_ParameterIdentifier = Math.Max(0, _RuleAlgo[1].m_MethodIdentifier - AdapterContainer._AccountContainer[_DescriptorAlgo].m_RoleManager);
                    bridge._TagIdentifier[num19].factoryIdentifier = _RuleAlgo[0].modelIdentifier;
                    bridge._TagIdentifier[num19].m_RecordIdentifier = _RuleAlgo[0]._ServiceIdentifier;
                    bridge._TagIdentifier[num19].globalIdentifier = poolParser;
                }

                // Clearing the flag here stops a second call from appending a duplicate.
                // _RegistryContext is re-enabled and PrepareResolver runs only after any record
                // has been appended.
                procParser = false;
                AdapterContainer._AccountContainer[_DescriptorAlgo]._RegistryContext.Enabled = true;
                AdapterContainer._AccountContainer[_DescriptorAlgo].m_ThreadManager[stubAlgo].m_DatabaseAttribute
                    .PrepareResolver();
            }
        }

        /// <summary>
        /// Fits a straight line over the index range from caller to role, using the data returned
        /// by getTradeData, and returns the line's values at both ends. It averages two series over
        /// the lower half-window and the upper half-window, joins the two averages, and extends the
        /// line out to the exact fractional ends.
        /// </summary>
        internal static ItemPropertyWrapper ChangeIdentifier(float info, float caller, float role, int second2_count)
        {
            var num = 0;
            var num2 = 0;
            var num3 = 0f;
            var num4 = 0f;
            if (caller <= role)
            {
                num = (int)caller;
                num2 = (int)role;
                num3 = caller;
                num4 = role;
            }
            else
            {
                num = (int)role;
                num2 = (int)caller;
                num3 = role;
                num4 = caller;
            }

            // Half-window length, rounded up. For caller 10.4 and role 19.7: num 10, num2 19, num5
            // = ceil(10 / 2) = 5. With an odd count such as 10..12, num5 is 2, so the windows
            // 10–11 and 11–12 share one bar.
            var num5 = (int)Math.Ceiling((num2 - num + 1) / 2.0);
            var num6 = 0.0;
            // Sums both series over bars num through num + num5 − 1, that is 10..14 in the
            // example. The index is made relative to the account by subtracting _WatcherManager.
            for (var i = num; i <= num + num5 - 1; i++)
                num6 = num6 +
                       mdlRunFormula2.getTradeData(
                           i - AdapterContainer._AccountContainer[second2_count]._WatcherManager,
                           Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685915920),
                           AdapterContainer._AccountContainer[second2_count]._DispatcherManager) +
                       mdlRunFormula2.getTradeData(
                           i - AdapterContainer._AccountContainer[second2_count]._WatcherManager,
                           Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265185694),
                           AdapterContainer._AccountContainer[second2_count]._DispatcherManager);


            // Average of the two series over the lower window: the total divided by 2 series and
            // then by num5 bars.
            var num7 = (float)(num6 / 2.0 / num5);
            var num8 = 0.0;
            // Same sum over the upper window, counting down from num2, that is 19..15 in the
            // example.
            for (var i = num2; i >= num2 - num5 + 1; i--)
                num8 = num8 +
                       mdlRunFormula2.getTradeData(
                           i - AdapterContainer._AccountContainer[second2_count]._WatcherManager,
                           Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009429149),
                           AdapterContainer._AccountContainer[second2_count]._DispatcherManager) +
                       mdlRunFormula2.getTradeData(
                           i - AdapterContainer._AccountContainer[second2_count]._WatcherManager,
                           Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796821521),
                           AdapterContainer._AccountContainer[second2_count]._DispatcherManager);


            // Average over the upper window, computed the same way as num7.
            var num9 = (float)(num8 / 2.0 / num5);
            float valueStart;
            float valueEnd;
            // If both ends truncate to the same bar, num5 is 1 and the slope divisor num2 − num −
            // num5 + 1 would be 0, so the two averages are used directly. For any gap of 1 or more
            // the divisor is at least 1.
            if (num2 - num != 0)
            {
                // The slope is (num9 − num7) divided by the distance between window centres:
                // centres 12 and 17 give 5 in the example. The start is pushed back from centre 12
                // to 10.4 (1.6 bars), and the end is pushed forward from centre 17 to 19.7 (2.7
                // bars).
                valueStart = (float)(num7 - (num9 - num7) / (num2 - num - num5 + 1) * (num - num3 + (num5 - 1) / 2.0));
                valueEnd = (float)(num9 + (num9 - num7) / (num2 - num - num5 + 1) * (num4 - num2 + (num5 - 1) / 2.0));
            }
            else
            {
                valueStart = num7;
                valueEnd = num9;
            }

            var result = default(ItemPropertyWrapper);
            // Returns the value at caller in _DescriptorValue and the value at role in
            // m_StubValue, whichever of the two was larger.
            if (caller <= role)
            {
                result._DescriptorValue = valueStart;
                result.m_StubValue = valueEnd;
            }
            else
            {
                result._DescriptorValue = valueEnd;
                result.m_StubValue = valueStart;
            }

            return result;
        }

        /// <summary>
        /// Clamps removeCUSTAt into [_WatcherManager, m_RoleManager] of the account at
        /// remove_INSTANCEAt, then returns the BeginDateTime that getDateTimeForShow gives for the
        /// index relative to _WatcherManager. With 50 and 300, an input of 320 becomes relative
        /// index 250 and an input of 20 becomes 0.
        /// </summary>
        internal static DateTime StopIdentifier(int remove_INSTANCEAt, int removeCUSTAt)
        {
            var removeINSTANCE = AdapterContainer._AccountContainer[remove_INSTANCEAt].m_RoleManager;
            var removeCUST = AdapterContainer._AccountContainer[remove_INSTANCEAt]._WatcherManager;
            if (removeINSTANCE < removeCUSTAt) removeCUSTAt = removeINSTANCE;

            // Applied after the upper clamp, so when m_RoleManager is below _WatcherManager the
            // lower bound wins and the index becomes _WatcherManager.
            if (removeCUSTAt < removeCUST) removeCUSTAt = removeCUST;

            return mdlRunFormula2.getDateTimeForShow(
                removeCUSTAt - AdapterContainer._AccountContainer[remove_INSTANCEAt]._WatcherManager,
                AdapterContainer._AccountContainer[remove_INSTANCEAt]._DispatcherManager,
                AdapterContainer._AccountContainer[remove_INSTANCEAt].m_AlgoManager,
                AdapterContainer._AccountContainer[remove_INSTANCEAt].m_WrapperManager,
                ServerMappingMapper._InvocationCode).BeginDateTime;
        }

        /// <summary>
        /// Maps a DateTime to an index in the account's _DispatcherManager. It returns −1 for a
        /// negative account index, the default DateTime, an empty list, or a time before the first
        /// BeginDateTime.
        /// </summary>
        internal static int OrderIdentifier(int key_end, DateTime cont, int rescounter)
        {
            int result;
            if (key_end < 0)
                result = -1;
            else
            {
                // An unset DateTime is treated like a time that is out of range.
                if (cont == default(DateTime))
                    result = -1;
                else if (AdapterContainer._AccountContainer[key_end]._DispatcherManager.Count <= 0)
                    result = -1;
                else
                {
                    // The covered span runs from the first entry's BeginDateTime to the last
                    // entry's EndDateTime.
                    var beginDateTime = AdapterContainer._AccountContainer[key_end]._DispatcherManager[0].BeginDateTime;
                    var endDateTime = AdapterContainer._AccountContainer[key_end]._DispatcherManager[AdapterContainer._AccountContainer[key_end]._DispatcherManager.Count - 1]
                        .EndDateTime;
                    // After the span it returns int.MaxValue − rescounter, a sentinel above any
                    // real index that differs by rescounter. For example, rescounter 5 gives
                    // 2147483642. Inside the span the lookup goes to getBarIndex.
                    if (cont < beginDateTime)
                        result = -1;
                    else if (endDateTime < cont)
                        result = 2147483647 - rescounter;
                    else result = mdlRunFormula2.getBarIndex(cont, AdapterContainer._AccountContainer[key_end]._DispatcherManager, AdapterContainer._AccountContainer[key_end]._WatcherManager);
                }
            }

            return result;
        }

        /// <summary>
        /// Maps codes 1 to 4 to fixed float arrays and returns null for 0 and any other code. Each
        /// call creates a new array, so a caller may change the result without affecting later
        /// calls.
        /// </summary>
        internal static float[] StartIdentifier(int indexOfv)
        {
            float[] result = null;
            switch (indexOfv)
            {
                case 0:
                    result = null;
                    break;
                case 1:
                    result = new float[2]
                    {
                        18f,
                        7f
                    };
                    break;
                case 2:
                    result = new float[2]
                    {
                        3f,
                        3f
                    };
                    break;
                case 3:
                    result = new float[4]
                    {
                        9f,
                        6f,
                        3f,
                        6f
                    };
                    break;
                case 4:
                    result = new float[6]
                    {
                        9f,
                        3f,
                        3f,
                        3f,
                        3f,
                        3f
                    };
                    break;
            }

            return result;
        }

        /// <summary>
        /// Inverse of StartIdentifier: matches the array by exact length and exact element values.
        /// Null, empty and unmatched arrays give 0, so AssetIdentifier(StartIdentifier(n)) returns
        /// n for each n from 0 to 4.
        /// </summary>
        internal static int AssetIdentifier(float[] reference)
        {
            var result = 0;
            if (reference == null || reference.Length == 0)
                result = 0;
            else if (reference.Length == 2 && reference[0] == 18f && reference[1] == 7f)
                result = 1;
            else if (reference.Length == 2 && reference[0] == 3f && reference[1] == 3f)
                result = 2;
            else if (reference.Length == 4 && reference[0] == 9f && reference[1] == 6f && reference[2] == 3f &&
                     reference[3] == 6f)
                result = 3;
            else if (reference.Length == 6 && reference[0] == 9f && reference[1] == 3f && reference[2] == 3f &&
                     reference[3] == 3f && reference[4] == 3f && reference[5] == 3f) result = 4;

            return result;
        }

        /// <summary>
        /// Decides whether two settings records match. The first three fields of each must be
        /// equal, otherwise it returns false straight away. It then returns true when def2 equals
        /// last6 or setup5 equals either of two decoded strings; otherwise only certain consumer
        /// and setup5 values go on to a directional comparison.
        /// </summary>
        internal static bool AwakeIdentifier(string init, int numcont, string consumer, float def2, string ivk3,
            int connection4, string setup5, float last6)
        {
            bool result;
            if (init == ivk3 && numcont == connection4 && consumer == setup5)
            {
                // Reduces to (def2 == last6 || setup5 equals the first string) || setup5 equals
                // the second string. The float test is an exact equality, so values that differ by
                // rounding do not count as equal.
                if (!(def2 != last6 && !(setup5 == Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688721437))) ||
                    setup5 == Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28968852))
                    return true;
            }
            else
                return false;

            // From here consumer equals setup5, and both must be among the accepted strings for
            // the comparison to run. Any other value gives false.
            if (consumer != Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604243608) && consumer != Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931688217))
                result = false;
            else
            {
                if (setup5 != Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182188012) && setup5 != Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471615058))
                    result = false;
                else if (consumer != setup5)
                    result = false;
                else
                {
                    // −2 and −1 in either value are mapped to float.MaxValue before the
                    // comparison. For def2 −1 and last6 5, def2 becomes the largest float, so only
                    // the m_ConsumerAlgo side can make the result true.
                    if (def2 == -2f)
                        def2 = float.MaxValue;

                    if (def2 == -1f)
                        def2 = float.MaxValue;

                    if (last6 == -2f)
                        last6 = float.MaxValue;

                    if (last6 == -1f)
                        last6 = float.MaxValue;

                    // taskAlgo accepts def2 ≤ last6 and m_ConsumerAlgo accepts def2 ≥ last6. With
                    // both flags true, as they start, the result is always true.
                    result = (taskAlgo && def2 <= last6) || (m_ConsumerAlgo && def2 >= last6);
                }
            }

            return result;
        }

        /// <summary>
        /// Dispatches a command string for the account at AdapterContainer.collectionContainer. A
        /// negative index disables every branch.
        /// </summary>
        internal static void CallIdentifier(string setup)
        {
            if (AdapterContainer.collectionContainer < 0)
                return;

            // Checked separately from the chain below, so a setup equal to schemaAlgo can also run
            // one branch of that chain.
            if (setup == schemaAlgo) AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].ShowHidePaint();

            // Else-if chain: only the first field equal to setup is acted on. Unassigned command
            // fields are null, so a null setup matches the first of them that is still null. Each
            // client call gets null for both arguments.
            if (setup == rulesAlgo)
                ManagerDatabase.GetClient().RegisterMerchant(null, null);
            else if (setup == m_CandidateAlgo)
                ManagerDatabase.GetClient().FlushRepository(null, null);
            else if (setup == m_SetterAlgo)
                ManagerDatabase.GetClient().FindRepository(null, null);
            else if (setup == predicateAlgo)
                ManagerDatabase.GetClient().RevertRepository(null, null);
            else if (setup == _SystemAlgo)
                ManagerDatabase.GetClient().SortMerchant(null, null);
            else if (setup == watcherAlgo)
                ManagerDatabase.GetClient().SetupMerchant(null, null);
            else if (setup == m_RoleAlgo)
                ManagerDatabase.GetClient().ManageMerchant(null, null);
            else if (setup == threadAlgo)
                ManagerDatabase.GetClient().EnableMerchant(null, null);
            else if (setup == m_PublisherAlgo)
                ManagerDatabase.GetClient().NewMerchant(null, null);
            else if (setup == configAlgo)
                ManagerDatabase.GetClient().CustomizeMerchant(null, null);
            else if (setup == m_ValAlgo)
                ManagerDatabase.GetClient().ViewMerchant(null, null);
            else if (setup == _StructAlgo)
                ManagerDatabase.GetClient().AddMerchant(null, null);
            else if (setup == _RefAlgo)
                ManagerDatabase.GetClient().VisitMerchant(null, null);
            else if (setup == _ItemAlgo)
                ManagerDatabase.GetClient().PopMerchant(null, null);
            else if (setup == _UtilsAlgo)
                ManagerDatabase.GetClient().CancelMerchant(null, null);
            else if (setup == m_CreatorAlgo)
                ManagerDatabase.GetClient().LogoutMerchant(null, null);
            else if (setup == m_IteratorAlgo)
                ManagerDatabase.GetClient().WriteMerchant(null, null);
            else if (setup == tokenAlgo)
                ManagerDatabase.GetClient().RemoveMerchant(null, null);
            else if (setup == decoratorAlgo)
                ManagerDatabase.GetClient().UpdateClient(null, null);
            else if (setup == _InitializerAlgo)
                ManagerDatabase.GetClient().RunMerchant(null, null);
            else if (setup == _PrinterAlgo)
                ReflectIdentifier(AdapterContainer.collectionContainer, _FactoryAlgo);
            else if (setup == recordAlgo)
                ReflectIdentifier(AdapterContainer.collectionContainer, definitionAlgo);
            else if (setup == parameterAlgo)
                ReflectIdentifier(AdapterContainer.collectionContainer, m_EventAlgo);
            else if (setup == indexerAlgo)
                ReflectIdentifier(AdapterContainer.collectionContainer, tokenizerAlgo);
            else if (setup == globalAlgo) ReflectIdentifier(AdapterContainer.collectionContainer, objectAlgo);
        }

        /// <summary>
        /// Records col as the current colour in two static fields and pushes it to the
        /// proxyRepository background when the state form is visible. While a record is being
        /// drawn, it also becomes the record colour and a redraw is triggered.
        /// </summary>
        internal static void ReflectIdentifier(int column_first, Color col)
        {
            m_CallbackParser = col;
            _HelperParser = col;
            if (ObjectContextWorker.InitState().Visible)
                ObjectContextWorker.InitState().proxyRepository.BackColor = col;

            // Only while procParser is set: _ListenerAlgo is changed so the next ListIdentifier
            // packs the new colour, then SetupResolver and PrepareResolver run on the same thread
            // manager ListIdentifier uses.
            if (procParser)
            {
                _ListenerAlgo = col;
                AdapterContainer._AccountContainer[_DescriptorAlgo].m_ThreadManager[stubAlgo].m_DatabaseAttribute
                    .SetupResolver();
                AdapterContainer._AccountContainer[_DescriptorAlgo].m_ThreadManager[stubAlgo].m_DatabaseAttribute
                    .PrepareResolver();
            }
        }

        /// <summary>
        /// Recomputes the stored value fields of every record array on first. Each value is taken
        /// from getBonusRightPrice using offset_ivk, the record's stored date, its model field cast
        /// to float, and helper. Dates and models stay unchanged; only the service-side fields are
        /// overwritten.
        /// </summary>
        internal static void ResolveIdentifier(RefPropertyWrapper first, int offset_ivk, DateTime helper)
        {
            // For each two-point record, point 0's date and model refresh m_PublisherIdentifier
            // and point 1's refresh m_RefIdentifier, the same pairing ListIdentifier used when it
            // filled them.
            for (var i = 0; i < first.m_PropertyIdentifier.Length; i++)
            {
                first.m_PropertyIdentifier[i].m_PublisherIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_PropertyIdentifier[i].m_WatcherIdentifier,
                    (float)first.m_PropertyIdentifier[i]._ThreadIdentifier, helper);
                first.m_PropertyIdentifier[i].m_RefIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_PropertyIdentifier[i].configIdentifier,
                    (float)first.m_PropertyIdentifier[i].m_StructIdentifier, helper);
            }

            for (var j = 0; j < first._MapperIdentifier.Length; j++)
            {
                first._MapperIdentifier[j].m_PublisherIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._MapperIdentifier[j].m_WatcherIdentifier,
                    (float)first._MapperIdentifier[j]._ThreadIdentifier, helper);
                first._MapperIdentifier[j].m_RefIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._MapperIdentifier[j].configIdentifier,
                    (float)first._MapperIdentifier[j].m_StructIdentifier, helper);
            }

            for (var k = 0; k < first.m_ExpressionIdentifier.Length; k++)
            {
                first.m_ExpressionIdentifier[k].connectionIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_ExpressionIdentifier[k].testsIdentifier,
                    (float)first.m_ExpressionIdentifier[k].m_StrategyIdentifier, helper);
                first.m_ExpressionIdentifier[k].facadeIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_ExpressionIdentifier[k]._AuthenticationIdentifier,
                    (float)first.m_ExpressionIdentifier[k]._ServerIdentifier, helper);
            }

            for (var l = 0; l < first.m_DescriptorIdentifier.Length; l++)
            {
                first.m_DescriptorIdentifier[l].m_PublisherIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_DescriptorIdentifier[l].m_WatcherIdentifier,
                    (float)first.m_DescriptorIdentifier[l]._ThreadIdentifier, helper);
                first.m_DescriptorIdentifier[l].m_RefIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_DescriptorIdentifier[l].configIdentifier,
                    (float)first.m_DescriptorIdentifier[l].m_StructIdentifier, helper);
            }

            // Three-point records refresh one value per point, pairing each date with the model
            // that ListIdentifier stored beside it.
            for (var m = 0; m < first.stubIdentifier.Length; m++)
            {
                first.stubIdentifier[m]._ImporterIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.stubIdentifier[m].processIdentifier,
                    (float)first.stubIdentifier[m].m_MessageIdentifier, helper);
                first.stubIdentifier[m]._ConfigurationIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.stubIdentifier[m]._PageIdentifier,
                    (float)first.stubIdentifier[m].helperIdentifier, helper);
                first.stubIdentifier[m].proxyIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.stubIdentifier[m].m_RegistryIdentifier,
                    (float)first.stubIdentifier[m].workerIdentifier, helper);
            }

            for (var n = 0; n < first.serializerIdentifier.Length; n++)
            {
                first.serializerIdentifier[n].m_ComposerDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.serializerIdentifier[n]._InfoDic,
                    (float)first.serializerIdentifier[n]._DatabaseDic, helper);
                first.serializerIdentifier[n].m_StateDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.serializerIdentifier[n]._RepositoryDic,
                    (float)first.serializerIdentifier[n].clientDic, helper);
            }

            // One-point records refresh a single value: _AlgoDic from errorDic and parserDic.
            for (var num = 0; num < first._ObserverIdentifier.Length; num++)
                first._ObserverIdentifier[num]._AlgoDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._ObserverIdentifier[num].errorDic,
                    (float)first._ObserverIdentifier[num].parserDic, helper);

            for (var num2 = 0; num2 < first._ParamIdentifier.Length; num2++)
            {
                first._ParamIdentifier[num2].m_PrinterDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._ParamIdentifier[num2]._TokenDic,
                    (float)first._ParamIdentifier[num2]._InitializerDic, helper);
                first._ParamIdentifier[num2]._ParameterDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._ParamIdentifier[num2].m_FactoryDic,
                    (float)first._ParamIdentifier[num2]._DefinitionDic, helper);
            }

            for (var num3 = 0; num3 < first.ruleIdentifier.Length; num3++)
            {
                first.ruleIdentifier[num3].m_StrategyDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.ruleIdentifier[num3].m_PolicyDic,
                    (float)first.ruleIdentifier[num3].baseDic, helper);
                first.ruleIdentifier[num3].m_ServerDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.ruleIdentifier[num3].connectionDic,
                    (float)first.ruleIdentifier[num3].m_ExceptionDic, helper);
            }

            // Only the one point is refreshed, even though infoIdentifier records also hold
            // colours, a font and text.
            for (var num4 = 0; num4 < first.infoIdentifier.Length; num4++)
                first.infoIdentifier[num4].m_ProductDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.infoIdentifier[num4]._WriterDic,
                    (float)first.infoIdentifier[num4].interceptorDic, helper);

            for (var num5 = 0; num5 < first._ReponseIdentifier.Length; num5++)
            {
                first._ReponseIdentifier[num5]._ModelDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._ReponseIdentifier[num5].methodDic,
                    (float)first._ReponseIdentifier[num5].m_AccountDic, helper);
                first._ReponseIdentifier[num5]._ProcessDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._ReponseIdentifier[num5].serviceDic,
                    (float)first._ReponseIdentifier[num5].m_AttrDic, helper);
            }

            for (var num6 = 0; num6 < first._DatabaseIdentifier.Length; num6++)
            {
                first._DatabaseIdentifier[num6].proxyDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._DatabaseIdentifier[num6].m_RegistryDic,
                    (float)first._DatabaseIdentifier[num6].workerDic, helper);
                first._DatabaseIdentifier[num6].queueDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._DatabaseIdentifier[num6].comparatorDic,
                    (float)first._DatabaseIdentifier[num6].m_GetterDic, helper);
            }

            for (var num7 = 0; num7 < first.repositoryIdentifier.Length; num7++)
            {
                first.repositoryIdentifier[num7]._IdentifierIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.repositoryIdentifier[num7].algoIdentifier,
                    (float)first.repositoryIdentifier[num7].m_AttributeIdentifier, helper);
                first.repositoryIdentifier[num7].taskIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.repositoryIdentifier[num7].m_DicIdentifier,
                    (float)first.repositoryIdentifier[num7].wrapperIdentifier, helper);
            }

            for (var num8 = 0; num8 < first.m_MerchantIdentifier.Length; num8++)
                first.m_MerchantIdentifier[num8]._RulesDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_MerchantIdentifier[num8].taskDic,
                    (float)first.m_MerchantIdentifier[num8].consumerDic, helper);

            for (var num9 = 0; num9 < first.m_ClientIdentifier.Length; num9++)
                first.m_ClientIdentifier[num9]._RulesDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_ClientIdentifier[num9].taskDic,
                    (float)first.m_ClientIdentifier[num9].consumerDic, helper);

            for (var num10 = 0; num10 < first.m_StateIdentifier.Length; num10++)
                first.m_StateIdentifier[num10].m_ConfigDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.m_StateIdentifier[num10].m_RoleDic,
                    (float)first.m_StateIdentifier[num10]._PublisherDic, helper);

            for (var num11 = 0; num11 < first._TagIdentifier.Length; num11++)
                first._TagIdentifier[num11].m_RecordIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, first._TagIdentifier[num11].initializerIdentifier,
                    (float)first._TagIdentifier[num11].factoryIdentifier, helper);

            for (var num12 = 0; num12 < first.composerIdentifier.Length; num12++)
            {
                first.composerIdentifier[num12].visitorDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.composerIdentifier[num12]._ProcIdentifier,
                    (float)first.composerIdentifier[num12]._ListenerDic, helper);
                first.composerIdentifier[num12].managerDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.composerIdentifier[num12]._InterpreterDic,
                    (float)first.composerIdentifier[num12].contextDic, helper);
                // The third point pairs _BridgeDic with m_PropertyDic and writes _MapperDic.
                first.composerIdentifier[num12]._MapperDic = mdlRunFormula2.getBonusRightPrice(offset_ivk, first.composerIdentifier[num12]._BridgeDic,
                    (float)first.composerIdentifier[num12].m_PropertyDic, helper);
            }

            for (var num13 = 0; num13 < first.mappingIdentifier.Length; num13++)
            {
                // Each list entry has to be copied out, changed and written back. The entries are
                // a value type, so changing the copy returned by the list indexer would not alter
                // the list.
                var anchors = first.mappingIdentifier[num13].interceptorIdentifier;
                for (var p = 0; p < anchors.Count; p++)
                {
                    var anchor = anchors[p];
                    anchor.m_ReaderIdentifier = mdlRunFormula2.getBonusRightPrice(offset_ivk, anchor.collectionIdentifier,
                        (float)anchor._DispatcherIdentifier, helper);
                    anchors[p] = anchor;
                }
            }
        }

        /// <summary>
        /// Linear search of testsAlgo for the first entry whose four keys all match, returning its
        /// index or −1. The float key is compared exactly, so it must be the same value that was
        /// stored.
        /// </summary>
        internal static int CollectIdentifier(string last, float result, string dir, int task2X)
        {
            var num = -1;
            for (var i = 0; i < testsAlgo.Count; i++)
                if (testsAlgo[i].m_InterpreterIdentifier == last && testsAlgo[i].issuerIdentifier == result &&
                    testsAlgo[i].contextIdentifier == dir && testsAlgo[i]._ManagerIdentifier == task2X)
                {
                    num = i;
                    break;
                }

            return num;
        }

        /// <summary>
        /// Refreshes every entry in testsAlgo against one date. The offset comes from
        /// getBonusRightIndex for each entry's m_InterpreterIdentifier, then ResolveIdentifier
        /// recomputes all of that entry's bridge records.
        /// </summary>
        internal static void InvokeIdentifier(DateTime info)
        {
            for (var i = 0; i < testsAlgo.Count; i++)
            {
                var bonusRightIndex = mdlRunFormula2.getBonusRightIndex(testsAlgo[i].m_InterpreterIdentifier);
                ResolveIdentifier(testsAlgo[i].m_BridgeIdentifier, bonusRightIndex, info);
            }
        }
    }
}
