/*
 * Rebuilds the window layout from saved text values, each read through CountAlgo with key parts
 * built from CollectWrapper results plus loop indices, then turned into numbers, flags, dates,
 * strings or a font by int.Parse, float.Parse or an ordinal string match. The parsed values go
 * into static holders such as AdapterContainer's fields, or into value-type locals that are filled
 * field by field and handed to an account window whole through ComputeMapping and CountMapping.
 * Stored fields for each window group are assigned ahead of the Show call that follows them, and
 * the client form from ManagerDatabase.GetClient is used as MDI parent or owner throughout.
 * Account windows are appended to AdapterContainer._AccountContainer one per saved index, and
 * Adapter.ThreadManagerAdapter.bridgeList is incremented across all of them. Each account has four
 * nested sections with one shared layout, and each section calls its own helper when its count is
 * zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Restores the saved workspace in a fixed order: two main views, two tool windows, one
        /// window per saved account, the empty view when no account window exists, then three more
        /// tool windows. Every number goes through int.Parse or float.Parse, so a non-numeric or
        /// null value throws and stops the restore there, and windows already shown stay open.
        /// float.Parse uses the current culture, so the saved decimal separator has to match it.
        /// </summary>
        internal static void CustomizeTemplate()
        {
            // The same four field names are used for each account below, where they become Top,
            // Left, client width and client height. Here they are only stored, not applied to a
            // form.
            AdapterContainer.listenerCode.m_ManagerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96120814), Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402827970), Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224598607), Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631926960)));
            // Each field is a separate int.Parse, so the first value that is null, non-numeric or
            // outside int's range stops the method at that assignment and leaves the later fields
            // of listenerCode untouched. int.Parse allows surrounding spaces and a leading sign,
            // so " -12 " gives -12, while "12.0" throws FormatException.
            AdapterContainer.listenerCode.m_BridgeAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250983142), Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670784615), Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384132469), Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514021313)));
            // These fields are stored before the flag below is tested, so listenerCode holds the
            // saved layout even when the first view stays closed.
            AdapterContainer.listenerCode.m_PropertyAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929202086), Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679748317), Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750783258), Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601017871)));
            // Nothing here checks that width and height are positive, so a saved 0 or -5 is stored
            // in listenerCode as it is.
            AdapterContainer.listenerCode.m_MappingAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239514187), Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326964394), Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162845962), Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179443255)));

            // String == is ordinal and case-sensitive, so the saved flag must match the expected
            // value exactly for the view to open.
            if (unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1092779839), Definitions.PublisherConsumer.CollectWrapper(-1407482505 + -1279505921 ^ 1608233848), Definitions.PublisherConsumer.CollectWrapper(-(631920422) ^ -631647034), Definitions.PublisherConsumer.CollectWrapper(-(796822391) ^ -796845803)) == Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622945569)))
            {
                // MdiParent is set before Show so the view opens inside the client form and not as
                // a separate top-level window. Only MdiParent needs the cast to Form; Show(owner)
                // takes the client as it is.
                Workers.ThreadIssuer.QueryManager().MdiParent = (Form)Managers.ManagerDatabase.GetClient();
                // QueryManager is called again for each step, so setting MdiParent, calling Show
                // and setting WindowState reach one form only if it hands back the same instance
                // on each call.
                Workers.ThreadIssuer.QueryManager().Show();
                // A second saved flag decides whether the view is maximized; otherwise it keeps
                // its normal state.
                if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206738205), Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470826776), Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29134840), Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538631313)) == Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751574352))
                {
                    // Maximizing comes after Show, so the child is created in its normal state
                    // first and then enlarged to fill the parent's client area.
                    Workers.ThreadIssuer.QueryManager().WindowState = FormWindowState.Maximized;
                }
            }

            // Same four fields as above, for the second main view.
            AdapterContainer._VisitorCode.m_ManagerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695274502), Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 205997716), Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842398556), Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354519789)));
            // The second view's fields are read whether or not the first view opened, because the
            // branch above has no early exit.
            AdapterContainer._VisitorCode.m_BridgeAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326962986), Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465861124), Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282721981), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65342076)));
            AdapterContainer._VisitorCode.m_PropertyAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089612216), Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401524751), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968649290), Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470851330)));
            AdapterContainer._VisitorCode.m_MappingAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239514187), Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945554210), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65383918), Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009705455)));

            // Same pattern as the first view: it opens as an MDI child when its flag matches, then
            // is maximized when a second flag matches.
            if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824660369), Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236630606), Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145709), Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308229650)) == Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980))
            {
                // The explicit cast throws InvalidCastException when the client object is not a
                // Form, and WinForms rejects an MdiParent whose IsMdiContainer is false with an
                // ArgumentException, so the client must already be an MDI container when this
                // runs.
                Wrappers.CallbackProperty.ResetStub().MdiParent = (Form)Managers.ManagerDatabase.GetClient();
                // ResetStub is called again for each step, as QueryManager is for the first view,
                // so the steps act on one form only if it returns the same instance each time.
                Wrappers.CallbackProperty.ResetStub().Show();
                // This flag is read only inside the open branch, so a saved maximize setting has
                // no effect for a view whose open flag does not match.
                if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661939182), Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307457462), Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856150475), Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267668361)) == Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443806057))
                {
                    // As with the first view, the maximize happens after Show, so the child
                    // appears normal first and then fills the parent's client area.
                    Wrappers.CallbackProperty.ResetStub().WindowState = FormWindowState.Maximized;
                }
            }

            // Only two fields are restored for this tool window, not four as for the main views.
            Wrappers.ProcessParser.m_QueueParser.m_BridgeAttribute = int.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1049983191 - -621076882 ^ 1670783463), Definitions.PublisherConsumer.CollectWrapper(-1656173073 - 1812255537 ^ 827295484), Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282721981), Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692417793))));
            // The fields are set Bridge first and Manager second, the reverse of the main views.
            // Each is its own parse, so the order only decides which one is left unset when the
            // other throws.
            Wrappers.ProcessParser.m_QueueParser.m_ManagerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118990), Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479790118), Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688970169), Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401500181)));

            // Unlike the main views, this tool window gets no MdiParent and no maximize flag is
            // read for it; its open flag is the only saved value that decides whether it appears.
            if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509162533), Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685157406), Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688970241), Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479551470)) == Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282544996))
            {
                // Show(owner) gives an owned top-level window, not an MDI child. It stays above
                // the client form and is minimized and closed with it.
                Workers.ObjectContextWorker.InitState().Show(Managers.ManagerDatabase.GetClient());
            }

            // Same two-field restore as for m_QueueParser, here for m_PoolTask; both fields are
            // written even when the window below stays closed.
            Adapter.ThreadManagerAdapter.m_PoolTask.m_BridgeAttribute = int.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950927037), Definitions.PublisherConsumer.CollectWrapper(-(631920422) ^ -631647092), Definitions.PublisherConsumer.CollectWrapper(1755779084 - -1242133180 ^ -1296238234), Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679772903))));
            // A failure here leaves m_PoolTask.m_BridgeAttribute already set from the line above
            // and stops the method before NewClass's window or any account window is handled.
            Adapter.ThreadManagerAdapter.m_PoolTask.m_ManagerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224598629), Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750783622), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28736548), Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58475935)));

            // The flag comparison is ordinal like the others, so an absent or differently cased
            // value leaves the window unopened without raising any error.
            if (unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335477247), Definitions.PublisherConsumer.CollectWrapper(-(796822391) ^ -796063521), Definitions.PublisherConsumer.CollectWrapper(-(796822391) ^ -796063595), Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009419847)) == Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256844884)))
            {
                // This window is owned by the client form in the same way as InitState's window
                // above, and no maximize flag is read for it.
                Configurations.ObserverTag.NewClass().Show(Managers.ManagerDatabase.GetClient());
            }

            // A count of zero or less skips the loop. If the container was empty before, it stays
            // empty and the empty view further down opens.
            int numAccContain = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578506370), Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777119164), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688882), Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185927337)));
            // numAccContain is read once before the loop. accIndex runs from 0 to numAccContain -
            // 1 and picks the saved keys, so a saved count of 2 reads the keys ending in 0 and 1
            // and adds two windows.
            for (int accIndex = 0; accIndex < numAccContain; accIndex++)
            {
                // The new slot is the length before resizing, so windows already in the container
                // keep their slots. Example: with 3 windows present, the array grows to 4 and this
                // account takes index 3. The slot can differ from accIndex, and accIndex is still
                // what selects the saved keys.
                int numContain = AdapterContainer._AccountContainer.Length;
                // Array.Resize allocates a new array, copies the old elements and stores it back
                // into the field through ref, so code holding the old array reference does not see
                // the new window. The field must be non-null before the restore, since Length is
                // read first and would throw on null.
                Array.Resize(ref AdapterContainer._AccountContainer, numContain + 1);
                // The form is only constructed here. It stays hidden until Show near the end of
                // this iteration, so every setting below is applied while it is off screen.
                AdapterContainer._AccountContainer[numContain] = new Workers.CustomerContext();
                // _UtilsManager gives the window its own position in _AccountContainer, so the two
                // agree as long as the array order stays as it is after this method.
                AdapterContainer._AccountContainer[numContain]._UtilsManager = numContain;
                // Each per-account key is a base name with accIndex appended, so account 2 reads
                // the base name followed by "2".
                AdapterContainer._AccountContainer[numContain]._ConfigurationManager = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18885614), Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473742) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819190715), Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771771298)) == Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945820304);
                // Both flags start false. Because _BroadcasterManager is false here, the flag
                // passed to SortCode below is just _ConfigurationManager.
                AdapterContainer._AccountContainer[numContain].m_RegistryManager = false;
                AdapterContainer._AccountContainer[numContain]._BroadcasterManager = false;
                // Both dates are saved as whole-day offsets from SYBeginDate. Example: a saved 3
                // gives SYBeginDate plus 3 days; a negative value gives an earlier date.
                AdapterContainer._AccountContainer[numContain]._WorkerManager = mdlRunFormula2.SYBeginDate.AddDays(int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178674598), Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664012321) + accIndex, Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888484100), Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888760856))));
                // AddDays throws ArgumentOutOfRangeException when the offset would carry the date
                // beyond DateTime's range. The two dates are read independently, so nothing here
                // requires m_ImporterManager to fall on or after _WorkerManager.
                AdapterContainer._AccountContainer[numContain].m_ImporterManager = mdlRunFormula2.SYBeginDate.AddDays(int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424049969), Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117501801) + accIndex, Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083086284), Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67219111))));
                // A window keeps its own title when nothing is stored under this key.
                AdapterContainer._AccountContainer[numContain].Text = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014218802), Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067547211) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1933401390), AdapterContainer._AccountContainer[numContain].Text);
                // Fields are set right after default(...), which only works on a value type.
                // ComputeMapping therefore gets a copy holding all four values.
                Resolver.BroadcasterMapperResolver tmpCust = default(Resolver.BroadcasterMapperResolver);
                // tmpCust starts from default, so any field left unassigned would be zero; all
                // four are set here from the per-account keys before the struct is handed over.
                tmpCust.m_ManagerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100347257), Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945554302) + accIndex, Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476773544), Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495810568)));
                // Each of the four layout values uses int.Parse, so a saved position such as
                // "10.5" throws instead of being rounded.
                tmpCust.m_BridgeAttribute = int.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1407482505 + -1279505921 ^ 1608234232), Definitions.PublisherConsumer.CollectWrapper(1388960730 - -1437216794 ^ -1468500090) + accIndex, Definitions.PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820777623), Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068310963))));
                tmpCust.m_PropertyAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651677), Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1933401284) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162846074), Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470851368)));
                tmpCust.m_MappingAttribute = int.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819190859), Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17393539) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057704866), Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636798932))));
                AdapterContainer._AccountContainer[numContain].ComputeMapping(tmpCust);
                // Top, Left and ClientSize are read back through SelectMapping, so they must come
                // after ComputeMapping. m_ManagerAttribute is Top, m_BridgeAttribute is Left, and
                // m_PropertyAttribute and m_MappingAttribute are the client width and height.
                AdapterContainer._AccountContainer[numContain].Top = AdapterContainer._AccountContainer[numContain].SelectMapping().m_ManagerAttribute;
                // SelectMapping is called once per property read, four times in all. Top is
                // assigned before Left, and since the form is still hidden neither move is
                // visible.
                AdapterContainer._AccountContainer[numContain].Left = AdapterContainer._AccountContainer[numContain].SelectMapping().m_BridgeAttribute;
                // ClientSize covers only the inner area, so the window's outer size ends up larger
                // by its borders and title bar: a saved 400 by 300 gives a 400 by 300 client area,
                // not a 400 by 300 window.
                AdapterContainer._AccountContainer[numContain].ClientSize = new System.Drawing.Size(AdapterContainer._AccountContainer[numContain].SelectMapping().m_PropertyAttribute, AdapterContainer._AccountContainer[numContain].SelectMapping().m_MappingAttribute);
                // A new list replaces whatever the window held, so entries never carry over. A
                // saved count of 0 leaves it empty.
                AdapterContainer._AccountContainer[numContain]._HelperManager = new List<Workers.ObserverTask>();
                // numOld counts the saved entries for _HelperManager. Like the other counts it
                // must parse as an int, and zero or a negative number leaves the new list empty.
                int numOld = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2059287053), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239515063) + accIndex, Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888484172), Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282526066)));
                // iOld starts at 0, so the first entry's key ends in 0, not 1.
                for (int iOld = 0; iOld < numOld; iOld++)
                {
                    // Each entry starts with paramTask false; only _RuleTask comes from the saved
                    // settings. Its key appends accIndex and then iOld.
                    Workers.ObserverTask tmpObp = default(Workers.ObserverTask);
                    tmpObp.paramTask = false;
                    // accIndex goes into the second argument and iOld into the third, so the two
                    // indices never run together. float.Parse reads the current culture's number
                    // format: under a culture that uses a comma for decimals, a saved "1.5" is
                    // read with the dot as a group separator and becomes 15, not 1.5.
                    tmpObp._RuleTask = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34439746), Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789869277) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162845620) + iOld, Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267668361)));
                    // Entries are appended in iOld order, so each list index matches the saved
                    // index.
                    AdapterContainer._AccountContainer[numContain]._HelperManager.Add(tmpObp);
                }

                // The saved contract name goes through SortCode with the window's flag, and the
                // result replaces the name only when it differs.
                AdapterContainer._AccountContainer[numContain]._DicManager = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239514187), Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631647064) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49220029), "");
                string tmpDic = AdapterContainer.SortCode(AdapterContainer._AccountContainer[numContain]._DicManager, AdapterContainer._AccountContainer[numContain]._ConfigurationManager || AdapterContainer._AccountContainer[numContain]._BroadcasterManager);
                // The != test is an ordinal comparison, so a SortCode result that differs only in
                // letter case still counts as different and replaces the saved name.
                if (tmpDic != AdapterContainer._AccountContainer[numContain]._DicManager)
                {
                    AdapterContainer._AccountContainer[numContain]._DicManager = tmpDic;
                }

                // A negative index means the contract is not in the loaded list. The window then
                // keeps the saved display name instead of reading one from _ExporterCode.
                AdapterContainer._AccountContainer[numContain]._IdentifierManager = mdlRunFormula2.getContractIndex(AdapterContainer._AccountContainer[numContain]._DicManager);
                // The index from getContractIndex is stored on the window before the test, so a
                // negative value stays in _IdentifierManager after this method.
                if (AdapterContainer._AccountContainer[numContain]._IdentifierManager < 0)
                {
                    // For an unknown contract the saved display name is the only source. An empty
                    // string is passed as the last argument here, where the title read above
                    // passed the window's current Text.
                    AdapterContainer._AccountContainer[numContain].m_ValueManager = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401526703), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169512812) + accIndex, Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878691409), "");
                }
                else
                {
                    // The else branch uses the returned index directly, so any non-negative value
                    // from getContractIndex has to be a valid position in _ExporterCode.
                    AdapterContainer._AccountContainer[numContain].m_ValueManager = Mappers.ServerMappingMapper._ExporterCode[AdapterContainer._AccountContainer[numContain]._IdentifierManager].ContractName;
                }

                // m_TaskManager is the saved product name used for the lookup below, and that
                // lookup runs even when the name is empty.
                AdapterContainer._AccountContainer[numContain].m_TaskManager = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476773506), Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57696165) + accIndex, Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255330065), "");
                // The session end is set only when the product is found and has date periods;
                // otherwise _RequestManager keeps its current value. The >= 0 test is checked
                // first, so Product is never indexed with -1.
                AdapterContainer._AccountContainer[numContain].m_WrapperManager = mdlRunFormula2.getProductIndex(AdapterContainer._AccountContainer[numContain].m_TaskManager);
                // numPeriod holds the product index, not a number of periods; it is copied from
                // m_WrapperManager only to shorten the lines below.
                int numPeriod = AdapterContainer._AccountContainer[numContain].m_WrapperManager;
                // DatePeriod must be non-null for any product that is found, since its Length is
                // read directly here.
                if (numPeriod >= 0 && mdlRunFormula2.Product[numPeriod].DatePeriod.Length != 0)
                {
                    // Date periods are scanned in array order, and Length is read again on each
                    // pass.
                    for (int perIndex = 0; perIndex < mdlRunFormula2.Product[numPeriod].DatePeriod.Length; perIndex++)
                    {
                        // Both bounds are inclusive and are compared with today's date without its
                        // time. The first matching period wins, and later overlapping periods are
                        // ignored.
                        if (mdlRunFormula2.Product[numPeriod].DatePeriod[perIndex].BeginDate <= mdlRunFormula2.CurrentDateTime.Date && mdlRunFormula2.CurrentDateTime.Date <= mdlRunFormula2.Product[numPeriod].DatePeriod[perIndex].EndDate)
                        {
                            // The last element is used regardless of the other slices' EndTime
                            // values. Example: with slices ending 11:30 and 15:00 stored in that
                            // order the session end is 15:00, and with the same two stored in
                            // reverse order it is 11:30. arrPeriod must be non-null as well.
                            struTimePeriod[] arrPeriod = mdlRunFormula2.Product[numPeriod].DatePeriod[perIndex].TimePeriod;
                            // The end of the last time slice becomes the session end, so a
                            // matching period must hold at least one time period.
                            AdapterContainer._AccountContainer[numContain]._RequestManager = arrPeriod[arrPeriod.Length - 1].EndTime;
                            // break leaves only the period loop; the account loop carries on with
                            // the alerts below.
                            break;
                        }
                    }
                }

                // numHeight is the number of saved alerts for this account; they are appended to
                // _SingletonManager in heightIndex order after any entries the window already
                // holds.
                int numHeight = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688970131), Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292097) + accIndex, Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009664239), Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280734358)));
                for (int heightIndex = 0; heightIndex < numHeight; heightIndex++)
                {
                    // bridgeList is incremented before use and is shared by all accounts, so alert
                    // ids keep rising across windows. Example: if it is 5 before the restore, the
                    // first alert gets 6 and the next gets 7.
                    Adapter.ThreadManagerAdapter.bridgeList++;
                    // tmpAct is a fresh value on each pass, so no field from the previous alert
                    // carries over; any field not set below stays at its default.
                    Serialization.MappingIssuerDeSerializer tmpAct = default(Serialization.MappingIssuerDeSerializer);
                    tmpAct.m_SerializerValue = Adapter.ThreadManagerAdapter.bridgeList;
                    // _ParamValue uses float.Parse and _RuleValue below uses int.Parse, so a saved
                    // "2.5" is accepted for the first and throws for the second.
                    tmpAct._ParamValue = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465862052), Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619391098) + accIndex, Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651985) + heightIndex, Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102525)));
                    tmpAct._RuleValue = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181897594), Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931403299) + accIndex, Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009664175) + heightIndex, Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424825141)));
                    // m_ObserverValue is kept as plain text and is not parsed, so an odd value
                    // here cannot stop the restore.
                    tmpAct.m_ObserverValue = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181897594), Definitions.PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1600993381) + accIndex, Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57695913) + heightIndex, ""));
                    // Alerts are added to the window's existing _SingletonManager. Unlike
                    // _HelperManager above, this list is not replaced here, so this method never
                    // clears it.
                    AdapterContainer._AccountContainer[numContain]._SingletonManager.Add(tmpAct);
                }

                // tmpStat is a value type. Every section below writes into this local copy, and
                // the window only gets the result at CountMapping near the end of the loop.
                Consumers.ExpressionAttribute tmpStat = default(Consumers.ExpressionAttribute);
                // Each of these four numbers is parsed before its cut-off is applied, so a
                // non-numeric entry still throws rather than falling back.
                tmpStat.predicateAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162846014), Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695274490) + accIndex, Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402828132), Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640437204)));
                // Values of 0.01 or less, including zero and negatives, fall back to 10. Example:
                // 0 becomes 10, while 0.02 is kept.
                if (tmpStat.predicateAttribute <= 0.01f)
                {
                    tmpStat.predicateAttribute = 10f;
                }

                // Example: a saved "0.01" parses to the same float as 0.01f, so the <= test is
                // true and _SystemAttribute also becomes 10.
                tmpStat._SystemAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639684894), Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093553210) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931403759), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968942788)));
                // The test only catches small values. A parsed NaN makes <= false, so NaN is kept,
                // and so is a very large or infinite value.
                if (tmpStat._SystemAttribute <= 0.01f)
                {
                    tmpStat._SystemAttribute = 10f;
                }

                // Example for this field and roleAttribute: a saved -3 or 0.005 becomes 1, while
                // 0.5 is kept as it is.
                tmpStat.m_WatcherAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827294000), Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440028149) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162845544), Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159124280)));
                // Same cut-off as above, but this fallback is 1.
                if (tmpStat.m_WatcherAttribute <= 0.01f)
                {
                    tmpStat.m_WatcherAttribute = 1;
                }

                // roleAttribute follows the same rule: 0 becomes 1 and 2.5 stays 2.5.
                tmpStat.roleAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48741031), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28736498) + accIndex, Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578504934), Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771805388)));
                if (tmpStat.roleAttribute <= 0.01f)
                {
                    tmpStat.roleAttribute = 1;
                }

                // Each of these booleans is true only when the saved text equals the expected
                // value exactly. Anything else, including an empty value, reads as false.
                tmpStat._ParserAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692441787), Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688970351) + accIndex, Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063959672), Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477024390)) == Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910171270);
                tmpStat._AlgoAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362505884), Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29132894) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874876643), Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218742056)) == Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927);
                tmpStat.codeAttribute = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695274502), Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819190711) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2089612854), Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218756914)) == Definitions.PublisherConsumer.CollectWrapper(-2073732053 + -1447861608 ^ 773378911));
                tmpStat.errorAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372609774), Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664012321) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48745033), Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67232945)) == Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929982904);
                tmpStat.prototypeAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365602), Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950925633) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670784095), Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747741606)) == Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875142407);
                // consumerAttribute, rulesAttribute and setterAttribute have no cut-off, so zero,
                // negative, NaN or infinite values are stored as parsed; m_CandidateAttribute is
                // parsed too but reset below.
                tmpStat.consumerAttribute = float.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2089612216), Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 11705792) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48742323), Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 637040234))));
                tmpStat.rulesAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874875669), Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910953832) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495538486), Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424838947)));
                tmpStat.m_CandidateAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824660369), Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470826860) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224597797), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239791695)));
                tmpStat.setterAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777792325), Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723075567) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206739067), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174156660)));
                // After this step the value is always zero. The saved number is still parsed, so a
                // non-numeric entry throws even though the value is discarded.
                if (tmpStat.m_CandidateAttribute != 0)
                {
                    tmpStat.m_CandidateAttribute = 0f;
                }

                // m_TemplateAttribute is kept as text without parsing, so it cannot make the
                // restore throw.
                tmpStat.m_TemplateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308007799), Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010847333) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296237110), Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360531567));
                // attributeAttribute and m_IdentifierAttribute are parsed into tmpStat first and
                // then copied onto the window, so the window's own fields match the values
                // CountMapping later receives inside tmpStat.
                tmpStat.attributeAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608234232), Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688970351) + accIndex, Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604535954), Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014195192)));
                tmpStat.m_IdentifierAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513258437), Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513257529) + accIndex, Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910954066), Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819166093)));
                // These two values are kept both in tmpStat and directly on the window.
                AdapterContainer._AccountContainer[numContain]._CollectionManager = tmpStat.attributeAttribute;
                AdapterContainer._AccountContainer[numContain].m_InvocationManager = tmpStat.m_IdentifierAttribute;
                tmpStat.m_StructAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169514128), Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354495155) + accIndex, Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604536060), Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355299659)) == Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692700329);
                tmpStat.refAttribute = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470825112), Definitions.PublisherConsumer.CollectWrapper(-2073732053 + -1447861608 ^ 773112497) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723075593), Definitions.PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 290558270))) == Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477038224);
                // Four sections follow with the same shape: a count, an array of that size,
                // per-entry fields keyed by accIndex and entry index, a nested array of responses,
                // and saved name/setting pairs for each response.
                int numDic = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468501894), Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622162697) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931403161), Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424825141)));
                // Elements are written in place without being constructed, which relies on
                // StrategyContextWorker and ContextListenerConsumer being value types. A negative
                // count throws at this allocation.
                tmpStat.m_DicAttribute = new Workers.StrategyContextWorker[numDic];
                // A count of zero allocates an empty array rather than leaving the field null, so
                // ResetTemplate below receives a non-null, empty m_DicAttribute.
                for (int dicIndex = 0; dicIndex < numDic; dicIndex++)
                {
                    // Array elements of a value type can be assigned field by field because
                    // indexing an array yields the element itself; the same write through a
                    // List<T> indexer would not compile.
                    tmpStat.m_DicAttribute[dicIndex].ruleAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307456534), Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604535856) + accIndex, Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465862032) + dicIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090636495)));
                    // ruleAttribute and infoAttribute both go through int.Parse, so a fractional
                    // or empty entry stops the whole restore at this entry.
                    tmpStat.m_DicAttribute[dicIndex].infoAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604534794), Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622162697) + accIndex, Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878146427) + dicIndex, Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251007282)));
                    tmpStat.m_DicAttribute[dicIndex].m_ClientAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093552070), Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402828664) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968648294) + dicIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867036154)) == Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013436964);
                    tmpStat.m_DicAttribute[dicIndex]._StateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636772472), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65382884) + accIndex, Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307457638) + dicIndex, Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593771)) == Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308265317);
                    // numResp sizes this entry's response array. Zero gives an empty array and
                    // skips the loop, and a negative value throws OverflowException at the
                    // allocation.
                    int numResp = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662456800), Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470826158) + accIndex, Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083074896) + dicIndex, Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068310963)));
                    // Each entry gets its own response array, so responses of different entries
                    // never share storage.
                    tmpStat.m_DicAttribute[dicIndex].reponseAttribute = new Consumers.ContextListenerConsumer[numResp];
                    for (int respIndex = 0; respIndex < numResp; respIndex++)
                    {
                        // Nested keys put a separator between the two indices. Without it, entry 1
                        // with response 12 and entry 11 with response 2 would give the same key.
                        tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex]._IdentifierValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360293629), Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29133724) + accIndex, Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96097372) + dicIndex + Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439759579) + respIndex, Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009419847)) == Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335219693);
                        tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex]._DicValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 834144435), Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680313173) + accIndex, unchecked(Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819144593) + dicIndex + Definitions.PublisherConsumer.CollectWrapper(-1576505225 + -1548700505 ^ 1169760322) + respIndex), Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595958682)) == Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443806057);
                        // _ValueValue is the name looked up by SetupDic below. It is read as text
                        // with an empty string as the last argument, so it is never parsed.
                        tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex]._ValueValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604534794), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65382884) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631691096) + dicIndex + Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057437000) + respIndex, "");
                        // m_TaskValue goes through float.Parse and so follows the current
                        // culture's decimal mark, like the other float fields.
                        tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex].m_TaskValue = float.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820777655), Definitions.PublisherConsumer.CollectWrapper(-(631920422) ^ -631646354) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816311809) + dicIndex + Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239783065) + respIndex, Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927))));
                        // Every flag of a response is set before the name lookup, so all of them
                        // are in place whether or not the lookup succeeds.
                        tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex].m_ListValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664014301), Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307457580) + accIndex, Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173411948) + dicIndex + Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267675999) + respIndex, Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068329893)) == Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65649612);
                        // An unknown name gets an empty array rather than null. The matching loop
                        // below then runs zero times, and the saved settings for this response are
                        // dropped.
                        if (Mappers.RequestMappingMapper.SetupDic(tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex]._ValueValue) < 0)
                        {
                            // A zero-length array keeps wrapperValue non-null, so the Length read
                            // in the matching loop below returns 0 instead of throwing.
                            tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex].wrapperValue = new Resolver.WorkerMapperResolver[0];
                        }
                        else
                        {
                            // SetupDic is called a second time with the same name to get the
                            // mapperError index.
                            tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(Configurations.CollectionListenerConfig.mapperError[Mappers.RequestMappingMapper.SetupDic(tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex]._ValueValue)].m_AuthenticationValue);
                        }

                        // numWrapper is parsed and looped over even when wrapperValue is empty, so
                        // each saved pair is still read, and a bad count still throws, before the
                        // pairs are dropped.
                        int numWrapper = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17391743), Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186211991) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601029249) + dicIndex + Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622951905) + respIndex, Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265178482)));
                        for (int wrapperIndex = 0; wrapperIndex < numWrapper; wrapperIndex++)
                        {
                            // The first string read is the item name to match, and the second is
                            // the setting given to that item.
                            string tmpView = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 653263894), Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010847139) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1092781087) + dicIndex + Definitions.PublisherConsumer.CollectWrapper(-(631920422) ^ -631919226) + respIndex + Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771778932) + wrapperIndex, "");
                            // tmpCfg is read once before the matching loop and reused for every
                            // matching item, so all matches get the same setting text.
                            string tmpCfg = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063958958), Definitions.PublisherConsumer.CollectWrapper(-(796822391) ^ -796062915) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933418614) + dicIndex + Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267675999) + respIndex + Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009428625) + wrapperIndex, "");
                            for (int cfgIndex = 0; cfgIndex < tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex].wrapperValue.Length; cfgIndex++)
                            {
                                // Every item with that name gets the setting, and a later saved
                                // pair for the same name overwrites an earlier one. A name that
                                // matches no item is dropped.
                                if (tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex].wrapperValue[cfgIndex]._CollectionValue == tmpView)
                                {
                                    // GetAttribute runs once per matching item, so two items with
                                    // the same name each get their own call on the same text.
                                    tmpStat.m_DicAttribute[dicIndex].reponseAttribute[respIndex].wrapperValue[cfgIndex].m_ReaderValue = Configurations.CollectionListenerConfig.GetAttribute(tmpCfg);
                                }
                            }
                        }
                    }
                }

                // Only a count of zero gets here, since a negative count already threw at the
                // allocation. The helper receives tmpStat by ref, so its changes stay in the copy
                // passed to CountMapping.
                if (numDic <= 0)
                {
                    // _ValueAttribute, wrapperAttribute and _TaskAttribute are still null from
                    // default at this point, so ResetTemplate sees only m_DicAttribute allocated.
                    // Any array it stores in those three fields is replaced when their sections
                    // allocate below.
                    ResetTemplate(ref tmpStat);
                }

                // Same pattern as the previous section, with its own key names.
                int numPrice = int.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-(-65890311) ^ 65082249), Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824710851) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844707908), Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950117049))));
                // _ValueAttribute follows the same rules: zero gives an empty array, and a
                // negative count throws at this line.
                tmpStat._ValueAttribute = new Workers.StrategyContextWorker[numPrice];
                for (int priceIndex = 0; priceIndex < numPrice; priceIndex++)
                {
                    // Entry fields in this section are keyed with priceIndex in the third
                    // argument, matching the layout of the dictionary section.
                    tmpStat._ValueAttribute[priceIndex].ruleAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538914965), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361548) + accIndex, Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470825124) + priceIndex, Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083061536)));
                    tmpStat._ValueAttribute[priceIndex].infoAttribute = int.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179404187), Definitions.PublisherConsumer.CollectWrapper(1755779084 - -1242133180 ^ -1296301548) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26639000) + priceIndex, Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968673754))));
                    tmpStat._ValueAttribute[priceIndex].m_ClientAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945553538), Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1746962150) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929201102) + priceIndex, Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15773936)) == Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927);
                    tmpStat._ValueAttribute[priceIndex]._StateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488160877), Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360303535) + accIndex, Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217108614) + priceIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178606495)) == Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174156660);
                    // numSetter sizes the response array of this entry; zero skips the response
                    // loop and leaves the array empty.
                    int numSetter = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216467416), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239487257) + accIndex, Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1846527367) + priceIndex, Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282970777)));
                    tmpStat._ValueAttribute[priceIndex].reponseAttribute = new Consumers.ContextListenerConsumer[numSetter];
                    for (int setterIndex = 0; setterIndex < numSetter; setterIndex++)
                    {
                        // Response keys here put the separator between priceIndex and setterIndex,
                        // so entry 1 with response 12 and entry 11 with response 2 stay apart.
                        tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex]._IdentifierValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651986762), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361548) + accIndex, Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206027398) + priceIndex + Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402015120) + setterIndex, Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712873906)) == Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63199308);
                        tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex]._DicValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878146367), Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282683855) + accIndex, Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692398433) + priceIndex + Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459684) + setterIndex, Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082295532)) == Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207521039);
                        tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex]._ValueValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844743482), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361548) + accIndex, Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292996709) + priceIndex + Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384375687) + setterIndex, "");
                        tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex].m_TaskValue = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206738205), Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57713419) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595673046) + priceIndex + Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878934509) + setterIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867055088)));
                        tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex].m_ListValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100347257), Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224548151) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057730720) + priceIndex + Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771778932) + setterIndex, Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057447304)) == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655347956);
                        // The lookup uses the _ValueValue just read, so the response's name has to
                        // be assigned before this test.
                        if (Mappers.RequestMappingMapper.SetupDic(tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex]._ValueValue) < 0)
                        {
                            tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex].wrapperValue = new Resolver.WorkerMapperResolver[0];
                        }
                        else
                        {
                            tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(Configurations.CollectionListenerConfig.mapperError[Mappers.RequestMappingMapper.SetupDic(tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex]._ValueValue)].m_AuthenticationValue);
                        }

                        // This count has its own keys, so its saved value need not equal the
                        // length of wrapperValue. Extra pairs are read and find no match, and
                        // items without a saved pair are not assigned here, so they keep the
                        // m_ReaderValue they got from CustomizeDic.
                        int numWrapper = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604534794), Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695334744) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510206919) + priceIndex + Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15766074) + setterIndex, Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206249264)));
                        for (int wrapperIndex = 0; wrapperIndex < numWrapper; wrapperIndex++)
                        {
                            // In this section, as in the dictionary one, tmpView is the match key
                            // and tmpCfg the setting.
                            string tmpView = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178674598), Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186229247) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1092781087) + priceIndex + Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471615046) + setterIndex + Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508906231) + wrapperIndex, ""));
                            string tmpCfg = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095714813), Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093607572) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11690358) + priceIndex + Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1932600814) + setterIndex + Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282534820) + wrapperIndex, "");
                            for (int cfgIndex = 0; cfgIndex < tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex].wrapperValue.Length; cfgIndex++)
                            {
                                if (tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex].wrapperValue[cfgIndex]._CollectionValue == tmpView)
                                {
                                    tmpStat._ValueAttribute[priceIndex].reponseAttribute[setterIndex].wrapperValue[cfgIndex].m_ReaderValue = Configurations.CollectionListenerConfig.GetAttribute(tmpCfg);
                                }
                            }
                        }
                    }
                }

                // Empty-count case for this section, handled the same way by InterruptTemplate.
                if (numPrice <= 0)
                {
                    // At this point wrapperAttribute and _TaskAttribute are still null, while
                    // m_DicAttribute is already filled, so InterruptTemplate sees the dictionary
                    // results and only two allocated arrays.
                    InterruptTemplate(ref tmpStat);
                }

                // Same pattern again, one level of names deeper than the dictionary and price
                // sections.
                int numCmd = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335477247), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291321786) + accIndex, Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206027672), Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552967024)));
                // A negative numCmd throws here; zero gives an empty array and leads to
                // ValidateTemplate below.
                tmpStat.wrapperAttribute = new Workers.StrategyContextWorker[numCmd];
                for (int cmdIndex = 0; cmdIndex < numCmd; cmdIndex++)
                {
                    tmpStat.wrapperAttribute[cmdIndex].ruleAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009664579), Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636787448) + accIndex, Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083085514) + cmdIndex, Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931444225)));
                    tmpStat.wrapperAttribute[cmdIndex].infoAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712100790), Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550519) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685156246) + cmdIndex, Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622187751)));
                    tmpStat.wrapperAttribute[cmdIndex].m_ClientAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662456800), Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878181823) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473114) + cmdIndex, Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058511881)) == Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992324843);
                    tmpStat.wrapperAttribute[cmdIndex]._StateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619392902), Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362519580) + accIndex, Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692442827) + cmdIndex, Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28365734)) == Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910171270);
                    // In this section numWrapper counts responses, not setting pairs; the pair
                    // count for each response is numCfg below.
                    int numWrapper = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057704854), Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202085) + accIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182747086) + cmdIndex, Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790112549)));
                    tmpStat.wrapperAttribute[cmdIndex].reponseAttribute = new Consumers.ContextListenerConsumer[numWrapper];
                    for (int wrapperIndex = 0; wrapperIndex < numWrapper; wrapperIndex++)
                    {
                        tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex]._IdentifierValue = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651986762), Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789876641) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-(631920422) ^ -631691034) + cmdIndex + Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28373364) + wrapperIndex, Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335205883)) == Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -183014002));
                        tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex]._DicValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335477247), Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651984330) + accIndex, Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254824019) + cmdIndex + Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696087256) + wrapperIndex, Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771752372)) == Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910171270);
                        tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex]._ValueValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362505884), Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362519580) + accIndex, Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878181571) + cmdIndex + Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495818462) + wrapperIndex, "");
                        tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex].m_TaskValue = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18885614), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239487179) + accIndex, Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466407418) + cmdIndex + Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844479976) + wrapperIndex, Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185945279)));
                        tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex].m_ListValue = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661939182), Definitions.PublisherConsumer.CollectWrapper(1049983191 - -621076882 ^ 1670830951) + accIndex, Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706199) + cmdIndex + Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477032016) + wrapperIndex, Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 12487726))) == Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -170331);
                        // The name lookup happens once _ValueValue is in place, as in the earlier
                        // sections.
                        if (Mappers.RequestMappingMapper.SetupDic(tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex]._ValueValue) < 0)
                        {
                            tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex].wrapperValue = new Resolver.WorkerMapperResolver[0];
                        }
                        else
                        {
                            tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(Configurations.CollectionListenerConfig.mapperError[Mappers.RequestMappingMapper.SetupDic(tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex]._ValueValue)].m_AuthenticationValue);
                        }

                        // numCfg is the saved pair count for this response; its key holds the
                        // command index, a separator and the response index in the third argument.
                        int numCfg = int.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1092779839), Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372598894) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100289446) + cmdIndex + Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265186212) + wrapperIndex, Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593771))));
                        // Here the string read first, tmpCfg, is matched against item names, and
                        // tmpView supplies the setting. The next section does the same. As in the
                        // earlier sections, the first string read is always the match key.
                        for (int wrapperIndex2 = 0; wrapperIndex2 < numCfg; wrapperIndex2++)
                        {
                            string tmpCfg = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009664579), Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712061238) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28739374) + cmdIndex + Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856403791) + wrapperIndex + Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655370292) + wrapperIndex2, "");
                            string tmpView = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692441787), Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661952878) + accIndex, Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020892) + cmdIndex + Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929956216) + wrapperIndex + Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477032016) + wrapperIndex2, "");
                            // viewIndex walks the items of this response's wrapperValue, which is
                            // empty when the name lookup failed.
                            for (int viewIndex = 0; viewIndex < tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex].wrapperValue.Length; viewIndex++)
                            {
                                if (tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex].wrapperValue[viewIndex]._CollectionValue == tmpCfg)
                                {
                                    // The setting text comes from tmpView in this section, so
                                    // swapping the two reads above would swap key and setting.
                                    tmpStat.wrapperAttribute[cmdIndex].reponseAttribute[wrapperIndex].wrapperValue[viewIndex].m_ReaderValue = Configurations.CollectionListenerConfig.GetAttribute(tmpView);
                                }
                            }
                        }
                    }
                }

                // ValidateTemplate runs after the dictionary and price sections and any of their
                // empty-case helpers, so it sees all their results in tmpStat; only _TaskAttribute
                // is still null here.
                if (numCmd <= 0)
                {
                    // Empty-count case for this section, passed to ValidateTemplate by ref.
                    ValidateTemplate(ref tmpStat);
                }

                // Last section, same pattern as the previous ones.
                int numClean = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057704854), Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010873175) + accIndex, Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488129719), Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825458069)));
                // _TaskAttribute is the fourth array; a count of zero or more leaves it non-null,
                // and a negative count throws here.
                tmpStat._TaskAttribute = new Workers.StrategyContextWorker[numClean];
                for (int cleanIndex = 0; cleanIndex < numClean; cleanIndex++)
                {
                    // ruleAttribute and infoAttribute use int.Parse, as in the three earlier
                    // sections.
                    tmpStat._TaskAttribute[cleanIndex].ruleAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282721949), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361688) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479790046) + cleanIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636798886)));
                    tmpStat._TaskAttribute[cleanIndex].infoAttribute = int.Parse(unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-(-65890311) ^ 65082249), Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852836) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360293561) + cleanIndex, Definitions.PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178715762))));
                    tmpStat._TaskAttribute[cleanIndex].m_ClientAttribute = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307456534), Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 11690226) + accIndex, Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179403251) + cleanIndex, Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33676870))) == Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400742845);
                    tmpStat._TaskAttribute[cleanIndex]._StateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651986762), Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777068480) + accIndex, Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256063026) + cleanIndex, Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402023750)) == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932610862);
                    // numState sizes the response array of this entry.
                    int numState = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181897594), Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695334604) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362519862) + cleanIndex, Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992339709)));
                    tmpStat._TaskAttribute[cleanIndex].reponseAttribute = new Consumers.ContextListenerConsumer[numState];
                    for (int stateIndex = 0; stateIndex < numState; stateIndex++)
                    {
                        // The separator between cleanIndex and stateIndex keeps keys for different
                        // entry and response pairs from running together.
                        tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex]._IdentifierValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465862052), Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819144325) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695334840) + cleanIndex + Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308221124) + stateIndex, Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185927337)) == Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980);
                        tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex]._DicValue = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1388960730 - -1437216794 ^ -1468501894), Definitions.PublisherConsumer.CollectWrapper(-(796822391) ^ -796002871) + accIndex, Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063956088) + cleanIndex + Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771778932) + stateIndex, Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986915623)) == Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 12487726));
                        tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex]._ValueValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929202086), Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -947591) + accIndex, Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250985754) + cleanIndex + Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255642459) + stateIndex, "");
                        tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex].m_TaskValue = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874875669), Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147016627) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751352068) + cleanIndex + Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282979407) + stateIndex, Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12487726)));
                        tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex].m_ListValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -954185), Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712061304) + accIndex, Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112498471) + cleanIndex + Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26870786) + stateIndex, Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013436964)) == Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844485928);
                        if (Mappers.RequestMappingMapper.SetupDic(tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex]._ValueValue) < 0)
                        {
                            tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex].wrapperValue = new Resolver.WorkerMapperResolver[0];
                        }
                        else
                        {
                            tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(Configurations.CollectionListenerConfig.mapperError[Mappers.RequestMappingMapper.SetupDic(tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex]._ValueValue)].m_AuthenticationValue);
                        }

                        // In this section numWrapper counts the setting pairs of one response.
                        int numWrapper = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365602), Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29128048) + accIndex, Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282830446) + cleanIndex + Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335213357) + stateIndex, Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833901751)));
                        for (int wrapperIndex = 0; wrapperIndex < numWrapper; wrapperIndex++)
                        {
                            // As in the command section, tmpCfg is read first and is the name
                            // matched below.
                            string tmpCfg = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670992479), Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495590082) + accIndex, Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147016285) + cleanIndex + Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267675999) + stateIndex + Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751596944) + wrapperIndex, "");
                            string tmpView = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479790058), Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009724557) + accIndex, Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550461) + cleanIndex + Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174166964) + stateIndex + Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28967644) + wrapperIndex, "");
                            for (int viewIndex = 0; viewIndex < tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex].wrapperValue.Length; viewIndex++)
                            {
                                if (tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex].wrapperValue[viewIndex]._CollectionValue == tmpCfg)
                                {
                                    // This is the last write into tmpStat's arrays; after this
                                    // loop nest tmpStat is changed only by ExcludeTemplate.
                                    tmpStat._TaskAttribute[cleanIndex].reponseAttribute[stateIndex].wrapperValue[viewIndex].m_ReaderValue = Configurations.CollectionListenerConfig.GetAttribute(tmpView);
                                }
                            }
                        }
                    }
                }

                // ExcludeTemplate is the only empty-case helper that runs with all four arrays
                // already allocated.
                if (numClean <= 0)
                {
                    // Empty-count case for this section, passed to ExcludeTemplate by ref.
                    ExcludeTemplate(ref tmpStat);
                }

                // This call must follow all four sections and their empty-case helpers, because
                // tmpStat is a value type and is copied here; later changes to it would not reach
                // the window.
                AdapterContainer._AccountContainer[numContain].CountMapping(tmpStat);
                // With _AttributeCode set, account windows open as MDI children of the client
                // form. Otherwise they open as owned windows that stay above it.
                if (AdapterContainer._AttributeCode)
                {
                    // _AttributeCode is read for each account, but nothing in this method changes
                    // it, so all account windows restored in one run take the same branch.
                    AdapterContainer._AccountContainer[numContain].MdiParent = (Form)Managers.ManagerDatabase.GetClient();
                    AdapterContainer._AccountContainer[numContain].Show();
                }
                else
                {
                    // The owned branch sets no MdiParent, so the Top and Left set earlier are
                    // taken as screen coordinates here, while in the MDI branch they are relative
                    // to the parent's client area.
                    AdapterContainer._AccountContainer[numContain].Show(Managers.ManagerDatabase.GetClient());
                }

                // Maximized after Show, and only when the account's own saved flag matches.
                if (unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440028169), Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100346501) + accIndex, Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254850527), Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100068538)) == Definitions.PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178933172)))
                {
                    // A maximized window keeps its Top, Left and ClientSize as its restore bounds,
                    // so they still apply when the user restores it.
                    AdapterContainer._AccountContainer[numContain].WindowState = FormWindowState.Maximized;
                }
            }

            // True only when no account window exists at all, including any that existed before
            // this method ran. The first main view is then opened as the empty view, even if it
            // was already shown above.
            if (AdapterContainer._AccountContainer.Length == 0)
            {
                // This path also needs the client to be an MDI container. No maximize flag and no
                // layout values are applied to the view here.
                Workers.ThreadIssuer.QueryManager().MdiParent = (Form)Managers.ManagerDatabase.GetClient();
                Workers.ThreadIssuer.QueryManager().Show();
            }

            // The order panel takes its position from these at Load, so they are read first.
            AdapterContainer.annotationContainer.m_ManagerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010846105), Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384147283), Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -954211), AdapterContainer.annotationContainer.m_ManagerAttribute.ToString()));
            // Each default is the field's current value as text, and int.ToString and int.Parse
            // use the same culture. When CountAlgo returns that default, the value round-trips: a
            // current 120 is passed as "120" and parsed back to 120.
            AdapterContainer.annotationContainer.m_BridgeAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842398582), Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250985696), Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96120782), AdapterContainer.annotationContainer.m_BridgeAttribute.ToString()));
            AdapterContainer.annotationContainer.m_PropertyAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578506370), Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107931), Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950927097), AdapterContainer.annotationContainer.m_PropertyAttribute.ToString()));
            AdapterContainer.annotationContainer.m_MappingAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354495823), Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727451), Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670992491), AdapterContainer.annotationContainer.m_MappingAttribute.ToString()));

            // && short-circuits, so CountContainer is only called when the flag matches. Checking
            // Visible keeps an open tool window from being shown a second time.
            if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955472050), Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662511590), Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57713267), Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777894154)) == Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651202904) && !Adapter.ConsumerManagerAdapter.CountContainer().Visible)
            {
                // CountContainer is called twice, once for Visible and once for Show, so the check
                // and the Show act on one window only if it returns the same instance both times.
                Adapter.ConsumerManagerAdapter.CountContainer().Show(Managers.ManagerDatabase.GetClient());
            }

            // The clock window takes its position, font, colours and date flag from these at Load.
            AdapterContainer.m_ProcContainer.m_ManagerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874875669), Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875379207), Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354495845), AdapterContainer.m_ProcContainer.m_ManagerAttribute.ToString()));
            // m_ProcContainer's fields use the same current-value defaults as annotationContainer,
            // so the same int round trip applies.
            AdapterContainer.m_ProcContainer.m_BridgeAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384132437), Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280481668), Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636772440), AdapterContainer.m_ProcContainer.m_BridgeAttribute.ToString()));
            AdapterContainer.m_ProcContainer.m_PropertyAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945553538), Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362010506), Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282811698), AdapterContainer.m_ProcContainer.m_PropertyAttribute.ToString()));
            AdapterContainer.m_ProcContainer.m_MappingAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 834144435), Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487591807), Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083085514), AdapterContainer.m_ProcContainer.m_MappingAttribute.ToString()));
            // With nothing stored, the clock label keeps the font and back colour of its designer.
            System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;
            // fontStyle collects flags with |=, so any mix is possible. With the italic and bold
            // flags matching it becomes Italic | Bold, and with none matching it stays Regular.
            if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18885614), Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604031256), Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733415), Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256863814)) == Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833887905))
            {
                fontStyle |= System.Drawing.FontStyle.Italic;
            }
            if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -68022947), Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688408705), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181891326), Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207521039)) == Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207521039))
            {
                fontStyle |= System.Drawing.FontStyle.Bold;
            }
            // Each of the four style flags is tested on its own, so one that does not match has no
            // effect on the others.
            if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384706236), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182401132), Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950863639), Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362232480)) == Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777909020))
            {
                fontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856150429), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65871052), Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553776814), Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712873906)) == Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680578941))
            {
                fontStyle |= System.Drawing.FontStyle.Underline;
            }
            // The family name, size and style are combined into one new Font, with the size in
            // points. The size default is 10.8F.ToString() in the current culture, which
            // float.Parse reads back in that same culture, so under a comma culture "10,8" returns
            // to 10.8. The Font constructor throws ArgumentException for a size of zero or less.
            Resolver.AttributeInterpreter._WrapperInterpreter = new System.Drawing.Font(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16575724), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1969194268), Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010873263), Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842630462)), float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987706677), Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1469005464), Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712061418), 10.8F.ToString())), fontStyle);
            // Colours are stored as the packed ARGB int from ToArgb, which is negative for opaque
            // colours because alpha 255 fills the top byte: opaque black is -16777216.
            // Color.FromArgb rebuilds a plain colour, so a stored ControlText no longer follows
            // later changes to the system colours.
            Resolver.AttributeInterpreter.taskInterpreter = System.Drawing.Color.FromArgb(int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326962986), Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479310584), Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162802912), System.Drawing.SystemColors.ControlText.ToArgb().ToString())));
            // LightSkyBlue's ARGB value is the default here, parsed back in the same way.
            Resolver.AttributeInterpreter.consumerInterpreter = System.Drawing.Color.FromArgb(int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112513069), Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178924681), Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816817489), System.Drawing.Color.LightSkyBlue.ToArgb().ToString())));
            // The font, both colours and this flag are all set before the window below is shown.
            Resolver.AttributeInterpreter.rulesInterpreter = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206738205), Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820290469), Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254823573), Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670712923)) == Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267649439);

            // Opened as an owned window only when its saved flag matches.
            if (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118990), Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251528180), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688676), Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117785745)) == Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068329893))
            {
                // This window is shown without a Visible check, unlike CountContainer's window
                // above.
                Resolver.AttributeInterpreter.InterruptIssuer().Show(Managers.ManagerDatabase.GetClient());
            }

            // The four fields CheckAlgo writes last, for resolverCode.
            AdapterContainer.resolverCode.m_ManagerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655082210), Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538851761), Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596217250), AdapterContainer.resolverCode.m_ManagerAttribute.ToString()));
            // resolverCode's defaults are its current values, as for the order panel and the clock
            // window.
            AdapterContainer.resolverCode.m_BridgeAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440028169), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827291668), Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292961721), AdapterContainer.resolverCode.m_BridgeAttribute.ToString()));
            AdapterContainer.resolverCode.m_PropertyAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509162533), Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490710), Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796061885), AdapterContainer.resolverCode.m_PropertyAttribute.ToString()));
            AdapterContainer.resolverCode.m_MappingAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816798815), Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372599754), Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11704840), AdapterContainer.resolverCode.m_MappingAttribute.ToString()));

            // Opened as an owned window only when its saved flag matches; this is the last step of
            // the restore.
            if (unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-2073732053 + -1447861608 ^ 773113165), Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655076294), Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987746079), Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335205883)) == Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655347956)))
            {
                // PredicatePropertyWrapper's window is owned by the client form like the other
                // tool windows, and no maximize flag is read for it.
                Wrappers.PredicatePropertyWrapper.InstantiateProperty().Show(Managers.ManagerDatabase.GetClient());
            }
        }
    }
}
