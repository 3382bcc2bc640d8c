/*
 * Saves the records in AdapterContainer._CodeCode to keyed settings entries and rebuilds them from
 * those entries. NewTemplate walks each record, then its four group lists, each group's responses
 * and each response's items, and makes one DisableAlgo call per value, always writing a list's
 * count before its elements. LoadCodeTemplate reads the same keys through CountAlgo in the same
 * nesting. It uses the counts to size each array, parses numbers and compares flag strings. Item
 * arrays are not restored from storage: RequestMappingMapper builds them from each response's
 * _ValueValue, and stored items only fill in m_ReaderValue on resolvers with a matching name. Both
 * methods work on the shared static AdapterContainer._CodeCode, and the load replaces that array
 * outright.
 */
using mentor.Definitions;
using Microsoft.VisualBasic;
using System;
using System.Diagnostics.CodeAnalysis;

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Writes every record in AdapterContainer._CodeCode to keyed settings entries through
        /// DisableAlgo. Each call gets three pieces built by PublisherConsumer.CollectWrapper,
        /// followed by the value. Where a piece is indexed, the position is appended to it as
        /// decimal text. Every list is preceded by its count, so an empty list still gets its count
        /// entry and nothing more. A null array anywhere in the tree throws NullReferenceException
        /// at its Length. Nothing here rolls back the calls already made to DisableAlgo before that
        /// point.
        /// </summary>
        internal static void NewTemplate()
        {
            // The record count is read once, so the count stored by the next call and the bound of
            // the loop below are the same number. If _CodeCode is null, this throws before any
            // entry is written.
            int LHSBug = AdapterContainer._CodeCode.Length;
            // Record count, written without an index ahead of all records. With three records this
            // stores "3", and the loop below writes indices 0, 1 and 2.
            DisableAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500337),
                PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468501816),
                PublisherConsumer.CollectWrapper(236375648 ^ 236590484),
                LHSBug.ToString());
            // Every entry written inside this loop has LHSBug_i appended to its second piece, so
            // record 0 and record 10 get distinct keys ending in "0" and "10". The bound is the
            // length captured above, but the array field itself is read again on every access.
            for(int LHSBug_i=0;LHSBug_i<LHSBug;LHSBug_i++)
            {
                // tagAttribute and the three fields after it are passed without ToString. The
                // fields further down call ToString, and ToString on a null reference would throw.
                DisableAlgo(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727737),
                    PublisherConsumer.CollectWrapper(236375648 ^ 236604618)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-1057435676 ^ -1057705352),
                    AdapterContainer._CodeCode[LHSBug_i].tagAttribute);
                // _ClassAttribute, the second field passed as it is. LoadCodeTemplate reads it
                // back under these same three pieces with "" as the fourth argument, so the write
                // and the read must keep identical CollectWrapper arguments or the value will not
                // come back.
                DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468495522),
                    PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987745297)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685931304),
                    AdapterContainer._CodeCode[LHSBug_i]._ClassAttribute);
                // _ProcessorAttribute is another field passed as it is. Its read in
                // LoadCodeTemplate also passes "" and assigns the result without parsing, so any
                // text stored here comes back unchanged.
                DisableAlgo(PublisherConsumer.CollectWrapper(1778028235 ^ 1777732705),
                    PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479853262)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(654081944 ^ 653834104),
                    AdapterContainer._CodeCode[LHSBug_i]._ProcessorAttribute);
                // _ContainerAttribute uses the same second piece as m_StructAttribute further
                // down. The two keys differ only in their first and third pieces, so making either
                // of those equal to the other field's would send both values to one entry.
                DisableAlgo(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987745297),
                    PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100288922)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956263544),
                    AdapterContainer._CodeCode[LHSBug_i]._ContainerAttribute);
                // Flags are not written with bool.ToString(). Each one picks between two fixed
                // strings: the first arm when the flag is true, the second when it is false.
                // Swapping the arms inverts what is stored for that flag. Each flag has its own
                // pair of CollectWrapper calls, so keep both arms together when moving or copying
                // a line.
                DisableAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538851761),
                    PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670830275)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(~-58467288 ^ 57695703),
                    AdapterContainer._CodeCode[LHSBug_i].codeAttribute ? PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477038224) : PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510951643));
                // errorAttribute. LoadCodeTemplate passes this call's second-arm string as its
                // fourth argument and tests the result against the first-arm string. A stored
                // false, and any other text that is not exactly the first arm, therefore loads as
                // false.
                DisableAlgo(PublisherConsumer.CollectWrapper(-1747715642 ^ -1746961556),
                    PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993171)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(282535672 ^ 282810592),
                    AdapterContainer._CodeCode[LHSBug_i].errorAttribute ? PublisherConsumer.CollectWrapper(1825464351 ^ 1825443203) : PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372887274));
                // prototypeAttribute. On load it becomes true only when the stored text equals
                // this call's first arm. The comparison is plain string equality, so a difference
                // in case or white space reads as false.
                DisableAlgo(PublisherConsumer.CollectWrapper(508907435 ^ 509201665),
                    PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951479)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(2093312584 ^ 2093552766),
                    AdapterContainer._CodeCode[LHSBug_i].prototypeAttribute ? PublisherConsumer.CollectWrapper(~-888753555 ^ 888741902) : PublisherConsumer.CollectWrapper(~1068303928 ^ -1068310963));
                // _ParserAttribute. Like every record-level entry, its second piece ends with the
                // record index, so for record 7 the second piece gets "7" appended.
                DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827291668),
                    PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955986)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178675324),
                    AdapterContainer._CodeCode[LHSBug_i]._ParserAttribute ? PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26897602) : PublisherConsumer.CollectWrapper(206256826 ^ 206249264));
                // _AlgoAttribute, the last flag before the numeric fields. LoadCodeTemplate tests
                // this entry against the same first-arm string used here, so changing one arm
                // means changing the matching read as well.
                DisableAlgo(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688426),
                    PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178692738)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-383933750 ^ -384705358),
                    AdapterContainer._CodeCode[LHSBug_i]._AlgoAttribute ? PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468766616) : PublisherConsumer.CollectWrapper(-1327211176 ^ -1327203630));
                // From here to m_IdentifierAttribute every value goes through ToString(). Any of
                // these fields that is a reference type must be non-null. Otherwise the call
                // throws, and the rest of this record and all later records are not written.
                DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844708382),
                    PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083075546)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(~471614233 ^ -470849542),
                    AdapterContainer._CodeCode[LHSBug_i].m_ConfigAttribute.ToString());
                // m_ValAttribute is read back with int.Parse. Whatever ToString produces here
                // therefore has to be integer text: 42 is stored as "42" and parses back to 42.
                DisableAlgo(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485818),
                    PublisherConsumer.CollectWrapper(19681376 ^ 18928330)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(~578237711 ^ -578547260),
                    AdapterContainer._CodeCode[LHSBug_i].m_ValAttribute.ToString());
                // m_PublisherAttribute, another field parsed with int.Parse on load. Text that is
                // not an integer makes that parse throw FormatException, which stops the whole
                // load partway through the records.
                DisableAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872509),
                    PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182746440)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100274266),
                    AdapterContainer._CodeCode[LHSBug_i].m_PublisherAttribute.ToString());
                // _ThreadAttribute closes the integer fields. m_ConfigAttribute, m_ValAttribute,
                // m_PublisherAttribute and this one are the four record fields that
                // LoadCodeTemplate reads with int.Parse.
                DisableAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260257),
                    PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090650165)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-1057435676 ^ -1057745750),
                    AdapterContainer._CodeCode[LHSBug_i]._ThreadAttribute.ToString());
                // consumerAttribute is the first field read back with float.Parse. float.ToString
                // and float.Parse both follow the current culture, so a value written as "1,5"
                // under a decimal-comma culture may not read back as 1.5 under a decimal-point
                // culture.
                DisableAlgo(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727737),
                    PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601029821)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-1327211176 ^ -1326963774),
                    AdapterContainer._CodeCode[LHSBug_i].consumerAttribute.ToString());
                // rulesAttribute, a float field. For example, 0.25 is written in the current
                // culture's number format and read back with float.Parse under the same three
                // pieces.
                DisableAlgo(PublisherConsumer.CollectWrapper(-218733230 ^ -218437640),
                    PublisherConsumer.CollectWrapper(712880184 ^ 712061586)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169513386),
                    AdapterContainer._CodeCode[LHSBug_i].rulesAttribute.ToString());
                // m_CandidateAttribute, a float field. LoadCodeTemplate reads it with float.Parse
                // and "0" as the fourth argument.
                DisableAlgo(PublisherConsumer.CollectWrapper(2009429965 ^ 2009724263),
                    PublisherConsumer.CollectWrapper(-384376539 ^ -384146545)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(1778028235 ^ 1777790981),
                    AdapterContainer._CodeCode[LHSBug_i].m_CandidateAttribute.ToString());
                // setterAttribute is a float field. Its first piece is also the first piece of
                // m_ListValue in the m_DicAttribute responses, and the second and third pieces
                // tell the two apart.
                DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089552540),
                    PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639641658)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(712880184 ^ 712101584),
                    AdapterContainer._CodeCode[LHSBug_i].setterAttribute.ToString());
                // predicateAttribute uses the same first piece as _ThreadAttribute. Its own second
                // and third pieces are what separate the two entries.
                DisableAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260257),
                    PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596210860)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100316824),
                    AdapterContainer._CodeCode[LHSBug_i].predicateAttribute.ToString());
                // _SystemAttribute, a float field that LoadCodeTemplate reads with float.Parse.
                DisableAlgo(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777067562),
                    PublisherConsumer.CollectWrapper(~471614233 ^ -470860212)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292045),
                    AdapterContainer._CodeCode[LHSBug_i]._SystemAttribute.ToString());
                // m_WatcherAttribute, a float field. It is read back under these same three
                // pieces.
                DisableAlgo(PublisherConsumer.CollectWrapper(19681376 ^ 18928330),
                    PublisherConsumer.CollectWrapper(95868000 ^ 96097994)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178675196),
                    AdapterContainer._CodeCode[LHSBug_i].m_WatcherAttribute.ToString());
                // roleAttribute and m_TemplateAttribute, the next call, share this second piece.
                // Their first and third pieces differ.
                DisableAlgo(PublisherConsumer.CollectWrapper(-815998929 ^ -816817531),
                    PublisherConsumer.CollectWrapper(1538621723 ^ 1538851761)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296236766),
                    AdapterContainer._CodeCode[LHSBug_i].roleAttribute.ToString());
                // m_TemplateAttribute goes through ToString here, but LoadCodeTemplate assigns the
                // stored text directly, with "" as the fourth argument and no parse, unlike the
                // float fields around it.
                DisableAlgo(PublisherConsumer.CollectWrapper(95868000 ^ 96097994),
                    PublisherConsumer.CollectWrapper(1538621723 ^ 1538851761)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(833909565 ^ 834145343),
                    AdapterContainer._CodeCode[LHSBug_i].m_TemplateAttribute.ToString());
                // attributeAttribute, a float field parsed with float.Parse on load, so the
                // culture rule noted at consumerAttribute applies.
                DisableAlgo(PublisherConsumer.CollectWrapper(-383933750 ^ -384753568),
                    PublisherConsumer.CollectWrapper(~578237711 ^ -578533286)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820778543),
                    AdapterContainer._CodeCode[LHSBug_i].attributeAttribute.ToString());
                // m_IdentifierAttribute, the last ToString field. Its second piece is also the
                // second piece of the _ValueAttribute count entry, and the first and third pieces
                // differ.
                DisableAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196247),
                    PublisherConsumer.CollectWrapper(-67209517 ^ -67963783)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-67209517 ^ -68023909),
                    AdapterContainer._CodeCode[LHSBug_i].m_IdentifierAttribute.ToString());
                // Two more flags. They come after the ToString fields and use the same true/false
                // choice of strings as the flags above.
                DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434687),
                    PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100288922)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866788108),
                    AdapterContainer._CodeCode[LHSBug_i].m_StructAttribute ? PublisherConsumer.CollectWrapper(~-239782342 ^ 239772761) : PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477024390));
                // refAttribute is the last record-level value. After it come the four lists, each
                // one opened by its count entry.
                DisableAlgo(PublisherConsumer.CollectWrapper(654081944 ^ 653327666),
                    PublisherConsumer.CollectWrapper(~-888753555 ^ 888524600)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(2009429965 ^ 2009663577),
                    AdapterContainer._CodeCode[LHSBug_i].refAttribute ? PublisherConsumer.CollectWrapper(282535672 ^ 282544996) : PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819953743));

                // Count of the first group list, m_DicAttribute, written before its elements. Its
                // key carries only the record index, so an empty list leaves just this one entry
                // for the block.
                DisableAlgo(PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158348666),
                    PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196247)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596216270),
                    AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute.Length.ToString());
                // The element types of the four lists written below (m_DicAttribute,
                // _ValueAttribute, wrapperAttribute and _TaskAttribute) are walked with the same
                // fields, the same nesting and the same order. A change to that shape has to be
                // made in all four blocks. Unlike the record loop, this bound reads Length again
                // on every pass.
                for(int LHSLIst_HHLIst_HiLIst = 0; LHSLIst_HHLIst_HiLIst < AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute.Length; LHSLIst_HHLIst_HiLIst++) {
                    // Group-level keys join the record index, a fixed piece and the group index.
                    // The fixed piece keeps the two numbers apart. With nothing between them,
                    // record 1, group 23 and record 12, group 3 would both end in "123".
                    DisableAlgo(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147015769),
                        PublisherConsumer.CollectWrapper(1514014283 ^ 1513257471)+LHSBug_i+PublisherConsumer.CollectWrapper(1538621723 ^ 1538622535)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631647392),
                        AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].ruleAttribute.ToString());
                    // infoAttribute, the second group field. ruleAttribute and infoAttribute are
                    // both parsed with int.Parse on load, so their ToString text must be integer
                    // text.
                    DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844708382),
                        PublisherConsumer.CollectWrapper(654081944 ^ 653262892)+LHSBug_i+PublisherConsumer.CollectWrapper(439760775 ^ 439759579)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479789998),
                        AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].infoAttribute.ToString());
                    // Group flags use the same choice between two strings as the record flags.
                    DisableAlgo(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17406299),
                        PublisherConsumer.CollectWrapper(-815998929 ^ -816797797)+LHSBug_i+PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459684)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(1282978579 ^ 1282723061),
                        AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].m_ClientAttribute ? PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842657124) : PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102525));
                    // _StateAttribute, the second group flag. LoadCodeTemplate passes this call's
                    // second-arm string as its fourth argument and compares the result with the
                    // first arm.
                    DisableAlgo(PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955986),
                        PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987705615)+LHSBug_i+PublisherConsumer.CollectWrapper(~-992330104 ^ 992330795)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118078),
                        AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst]._StateAttribute ? PublisherConsumer.CollectWrapper(-1327211176 ^ -1327222588) : PublisherConsumer.CollectWrapper(1514014283 ^ 1514021313));
                    // Response count for this group, written after the group's four fields and
                    // before the responses. A group with no responses therefore still has all its
                    // own entries plus a count of 0. The key names only the record and the group.
                    DisableAlgo(PublisherConsumer.CollectWrapper(2093312584 ^ 2093607138),
                        PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173366620)+LHSBug_i+PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820014181)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(466093610 ^ 465864202),
                        AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute.Length.ToString());
                    // Response-level calls append the response index to the third piece rather
                    // than the second. The second piece stays the record-and-group pair, and the
                    // third says which response.
                    for(int LHSLIst_HHLIst_HiLIst_XXLIst = 0; LHSLIst_HHLIst_HiLIst_XXLIst < AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute.Length; LHSLIst_HHLIst_HiLIst_XXLIst++) {
                        // _ValueValue is passed as it is and not trimmed, unlike the item values
                        // written further in.
                        DisableAlgo(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789592),
                            PublisherConsumer.CollectWrapper(1670719953 ^ 1670993509)+LHSBug_i+PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17112749)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063936918)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._ValueValue);
                        // _IdentifierValue is the first response flag. For record 0, group 1,
                        // response 2, the second piece ends in 0…1 and the third piece ends in 2.
                        DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746440),
                            PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866788296)+LHSBug_i+PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089831875)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169532194)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._IdentifierValue ? PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980) : PublisherConsumer.CollectWrapper(293226007 ^ 293233053));
                        // _DicValue. LoadCodeTemplate tests the stored text against this call's
                        // first-arm string, so only that exact text loads as true.
                        DisableAlgo(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706745),
                            PublisherConsumer.CollectWrapper(692693301 ^ 692442753)+LHSBug_i+PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212540)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212588)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._DicValue ? PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927) : PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014435));
                        // m_ListValue, the last response flag. LoadCodeTemplate reads m_TaskValue
                        // before this flag, the reverse of the order here. Each value is fetched
                        // under its own key, so the read order does not have to match the write
                        // order.
                        DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089552540),
                            PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117501103)+LHSBug_i+PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280726596)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092781109)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].m_ListValue ? PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182165356) : PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619148162));
                        // m_TaskValue is converted with ToString, so it must not be a null
                        // reference.
                        DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510207483),
                            PublisherConsumer.CollectWrapper(1514014283 ^ 1513257471)+LHSBug_i+PublisherConsumer.CollectWrapper(-1011626519 ^ -1011627851)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(-383933750 ^ -384210150)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].m_TaskValue.ToString());
                        // Item count for this response, written before its items.
                        DisableAlgo(PublisherConsumer.CollectWrapper(~217886587 ^ -217066962),
                            PublisherConsumer.CollectWrapper(2058502531 ^ 2059288119)+LHSBug_i+PublisherConsumer.CollectWrapper(-1663216723 ^ -1663215887)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485254)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue.Length.ToString());
                        // Item keys extend the third piece to response index, fixed piece and item
                        // index. For example, record 2, group 0, response 1, item 4 gives a second
                        // piece ending in 2…0 and a third ending in 1…4.
                        for(int LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst = 0; LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst < AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue.Length; LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst++) {
                            // _CollectionValue is trimmed before writing, so leading and trailing
                            // white space is never stored. A null value throws at Trim, which
                            // stops the whole write at this item.
                            DisableAlgo(PublisherConsumer.CollectWrapper(1670719953 ^ 1671015291),
                                PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173366620)+LHSBug_i+PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28967644)+LHSLIst_HHLIst_HiLIst,
                                PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65136809)+LHSLIst_HHLIst_HiLIst_XXLIst+PublisherConsumer.CollectWrapper(~-992330104 ^ 992330795)+LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst,
                                AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue[LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst]._CollectionValue.Trim());
                            // m_ReaderValue goes through AdapterContainer.PublishCode first, and
                            // the result is trimmed afterwards. White space produced by
                            // PublishCode is therefore stripped as well, and a null result throws
                            // at Trim.
                            DisableAlgo(PublisherConsumer.CollectWrapper(293226007 ^ 292996285),
                                PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206739239)+LHSBug_i+PublisherConsumer.CollectWrapper(~1552958181 ^ -1552959418)+LHSLIst_HHLIst_HiLIst,
                                PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173411884)+LHSLIst_HHLIst_HiLIst_XXLIst+PublisherConsumer.CollectWrapper(2058502531 ^ 2058503391)+LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst,
                                AdapterContainer.PublishCode(AdapterContainer._CodeCode[LHSBug_i].m_DicAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue[LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst].m_ReaderValue).Trim());
                        }
                    }
                }

                // Second group list, _ValueAttribute, with the count first and then the same
                // layout as the m_DicAttribute block. Its indices restart at zero, so its entries
                // are told apart from that block only by their own CollectWrapper pieces. Reusing
                // a piece from another block would make the two lists write to the same keys.
                DisableAlgo(PublisherConsumer.CollectWrapper(282535672 ^ 282829906),
                    PublisherConsumer.CollectWrapper(-67209517 ^ -67963783)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(255643143 ^ 254824183),
                    AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute.Length.ToString());
                // Group loop for _ValueAttribute. As in the first block, Length is read again on
                // each pass, and the count written just above came from the same array.
                for(int LHSLIst_HHLIst_HiLIst = 0; LHSLIst_HHLIst_HiLIst < AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute.Length; LHSLIst_HHLIst_HiLIst++) {
                    // ruleAttribute of a _ValueAttribute group. These keys have their own first
                    // pieces, so on load _ValueAttribute group 0 gets its ruleAttribute from this
                    // entry and not from m_DicAttribute group 0.
                    DisableAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112498953),
                        PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100390443)+LHSBug_i+PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212540)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655082198),
                        AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].ruleAttribute.ToString());
                    // infoAttribute goes through ToString here and is read back with int.Parse.
                    DisableAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260257),
                        PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820832741)+LHSBug_i+PublisherConsumer.CollectWrapper(508907435 ^ 508906231)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178674658),
                        AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].infoAttribute.ToString());
                    // m_ClientAttribute. Its second-arm string is the same one that the
                    // m_DicAttribute block uses for _IdentifierValue. The strings of a flag only
                    // have to agree between its own write and its own read.
                    DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655076294),
                        PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434185)+LHSBug_i+PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2088799594)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(712880184 ^ 712101854),
                        AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].m_ClientAttribute ? PublisherConsumer.CollectWrapper(-875163803 ^ -875142407) : PublisherConsumer.CollectWrapper(293226007 ^ 293233053));
                    // _StateAttribute for this group. On load it becomes true only for the
                    // first-arm string passed here.
                    DisableAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872509),
                        PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100289516)+LHSBug_i+PublisherConsumer.CollectWrapper(~-58467288 ^ 58467979)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982038),
                        AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst]._StateAttribute ? PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796845803) : PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915234));
                    // As in the first block, the response count follows the four group fields.
                    DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207836),
                        PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158349072)+LHSBug_i+PublisherConsumer.CollectWrapper(1282978579 ^ 1282979407)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950863123),
                        AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute.Length.ToString());
                    // Response loop for a _ValueAttribute group. A group with no responses skips
                    // it and leaves only the count of 0 at response level.
                    for(int LHSLIst_HHLIst_HiLIst_XXLIst = 0; LHSLIst_HHLIst_HiLIst_XXLIst < AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute.Length; LHSLIst_HHLIst_HiLIst_XXLIst++) {
                        // The response value is written untrimmed here too, matching the first
                        // block.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196247),
                            PublisherConsumer.CollectWrapper(-1094925427 ^ -1095744687)+LHSBug_i+PublisherConsumer.CollectWrapper(692693301 ^ 692694121)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(95868000 ^ 96076246)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._ValueValue);
                        // _IdentifierValue. Each flag's true and false strings are chosen
                        // separately in every block, so a line copied from another block must be
                        // paired with the matching read in LoadCodeTemplate.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-362224918 ^ -362520512),
                            PublisherConsumer.CollectWrapper(-1057435676 ^ -1057730760)+LHSBug_i+PublisherConsumer.CollectWrapper(604242820 ^ 604243672)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(~1443813108 ^ -1442993865)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._IdentifierValue ? PublisherConsumer.CollectWrapper(355292865 ^ 355285853) : PublisherConsumer.CollectWrapper(~471614233 ^ -471622804));
                        // _DicValue uses the same first piece as the _ValueValue entry just above.
                        // The second and third pieces separate the two entries.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196247),
                            PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212452)+LHSBug_i+PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495906)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020748)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._DicValue ? PublisherConsumer.CollectWrapper(-1327211176 ^ -1327222588) : PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372887274));
                        // m_ListValue for this response. It is read back by comparing the stored
                        // text with this call's first arm.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-696088460 ^ -695334178),
                            PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063956224)+LHSBug_i+PublisherConsumer.CollectWrapper(-383933750 ^ -383932522)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645790138)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].m_ListValue ? PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495795742) : PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650));
                        // m_TaskValue is written as text and read back with float.Parse, so the
                        // culture rule noted at consumerAttribute applies here too.
                        DisableAlgo(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476738982),
                            PublisherConsumer.CollectWrapper(-383933750 ^ -384753130)+LHSBug_i+PublisherConsumer.CollectWrapper(-267676675 ^ -267675999)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(-931686993 ^ -931963777)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].m_TaskValue.ToString());
                        // Item count for this response. The loop below reads the same
                        // wrapperValue.Length, so the stored count and the number of items written
                        // agree as long as the array is not replaced in between.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-67209517 ^ -67963783),
                            PublisherConsumer.CollectWrapper(692693301 ^ 692398569)+LHSBug_i+PublisherConsumer.CollectWrapper(1402013900 ^ 1402015120)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820832687)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue.Length.ToString());
                        // Item loop. Each pass writes two entries for one item: the trimmed name
                        // and the trimmed PublishCode result.
                        for(int LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst = 0; LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst < AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue.Length; LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst++) {
                            // The trimmed name stored here is the text that LoadCodeTemplate later
                            // compares, exactly, with each rebuilt resolver's _CollectionValue.
                            DisableAlgo(PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819144047),
                                PublisherConsumer.CollectWrapper(-267676675 ^ -267971807)+LHSBug_i+PublisherConsumer.CollectWrapper(~33683919 ^ -33684628)+LHSLIst_HHLIst_HiLIst,
                                PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107709)+LHSLIst_HHLIst_HiLIst_XXLIst+PublisherConsumer.CollectWrapper(-(1867027060) ^ -1867028272)+LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst,
                                AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue[LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst]._CollectionValue.Trim());
                            // PublishCode runs before Trim here as well, so both item values of a
                            // response get the same trimming.
                            DisableAlgo(PublisherConsumer.CollectWrapper(508907435 ^ 509201665),
                                PublisherConsumer.CollectWrapper(-1094925427 ^ -1095744687)+LHSBug_i+PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303205)+LHSLIst_HHLIst_HiLIst,
                                PublisherConsumer.CollectWrapper(-931686993 ^ -931457685)+LHSLIst_HHLIst_HiLIst_XXLIst+PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722753)+LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst,
                                AdapterContainer.PublishCode(AdapterContainer._CodeCode[LHSBug_i]._ValueAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue[LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst].m_ReaderValue).Trim());
                        }
                    }
                }

                // Third group list, wrapperAttribute. Inside it, the items of each response are
                // reached through wrapperValue, which is a different member from this list despite
                // the similar name.
                DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820833171),
                    PublisherConsumer.CollectWrapper(651230404 ^ 651984494)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147016657),
                    AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute.Length.ToString());
                // Group loop for wrapperAttribute. Its bound reads Length again on every pass, as
                // in the other blocks.
                for(int LHSLIst_HHLIst_HiLIst = 0; LHSLIst_HHLIst_HiLIst < AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute.Length; LHSLIst_HHLIst_HiLIst++) {
                    // ruleAttribute of a wrapperAttribute group. It is written through ToString
                    // and read back with int.Parse.
                    DisableAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500337),
                        PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852906)+LHSBug_i+PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558968)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296238222),
                        AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].ruleAttribute.ToString());
                    // infoAttribute of this group, read back with int.Parse under the same three
                    // pieces.
                    DisableAlgo(PublisherConsumer.CollectWrapper(~1552958181 ^ -1553776720),
                        PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490866)+LHSBug_i+PublisherConsumer.CollectWrapper(-1057435676 ^ -1057437000)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(2058502531 ^ 2059287113),
                        AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].infoAttribute.ToString());
                    // m_ClientAttribute for a wrapperAttribute group. On load its fourth argument
                    // is this call's second-arm string.
                    DisableAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112498953),
                        PublisherConsumer.CollectWrapper(680025811 ^ 679796701)+LHSBug_i+PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28967644)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(833909565 ^ 834145499),
                        AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].m_ClientAttribute ? PublisherConsumer.CollectWrapper(~-992330104 ^ 992324843) : PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878942011));
                    // _StateAttribute. It loads as true only when the stored text equals the first
                    // arm written here.
                    DisableAlgo(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951479),
                        PublisherConsumer.CollectWrapper(604242820 ^ 604537482)+LHSBug_i+PublisherConsumer.CollectWrapper(~578237711 ^ -578236500)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(2058502531 ^ 2059288189),
                        AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst]._StateAttribute ? PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064225728) : PublisherConsumer.CollectWrapper(-929956908 ^ -929964962));
                    // Response count for this wrapperAttribute element, written before the
                    // responses as in the other blocks.
                    DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169532852),
                        PublisherConsumer.CollectWrapper(-267676675 ^ -267971853)+LHSBug_i+PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722753)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993817),
                        AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute.Length.ToString());
                    // Response loop for a wrapperAttribute group. The bound comes from
                    // reponseAttribute.Length, the same value stored as the count just above.
                    for(int LHSLIst_HHLIst_HiLIst_XXLIst = 0; LHSLIst_HHLIst_HiLIst_XXLIst < AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute.Length; LHSLIst_HHLIst_HiLIst_XXLIst++) {
                        // _ValueValue is stored untrimmed. On load it is assigned as it is and
                        // then passed to RequestMappingMapper.SetupDic, so the exact text decides
                        // which resolvers the response gets.
                        DisableAlgo(PublisherConsumer.CollectWrapper(439760775 ^ 440055085),
                            PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852906)+LHSBug_i+PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167120)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645778572)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._ValueValue);
                        // _IdentifierValue for this response. The read tests the stored text
                        // against this call's first-arm string.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-1327211176 ^ -1326915598),
                            PublisherConsumer.CollectWrapper(-815998929 ^ -816817887)+LHSBug_i+PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796823083)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820832517)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._IdentifierValue ? PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256844884) : PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15773936));
                        // _DicValue. Its first piece is also the first piece of the m_DicAttribute
                        // response-count entry, and the other pieces keep the keys apart.
                        DisableAlgo(PublisherConsumer.CollectWrapper(2093312584 ^ 2093607138),
                            PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169531920)+LHSBug_i+PublisherConsumer.CollectWrapper(95868000 ^ 95867196)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(-751595732 ^ -750841992)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._DicValue ? PublisherConsumer.CollectWrapper(255643143 ^ 255632283) : PublisherConsumer.CollectWrapper(-875163803 ^ -875157265));
                        // m_ListValue. Its first piece is also the first piece of
                        // setterAttribute's entry at record level, and the second and third pieces
                        // differ.
                        DisableAlgo(PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639641658),
                            PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435270)+LHSBug_i+PublisherConsumer.CollectWrapper(604242820 ^ 604243672)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162716)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].m_ListValue ? PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819972697) : PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100068538));
                        // m_TaskValue as text, parsed with float.Parse on load.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182746440),
                            PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100390905)+LHSBug_i+PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495818462)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(1825464351 ^ 1825221071)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].m_TaskValue.ToString());
                        // Item count ahead of the items. A response with no items writes only this
                        // entry at item level.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680307787),
                            PublisherConsumer.CollectWrapper(1945809164 ^ 1945513986)+LHSBug_i+PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265186212)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(206256826 ^ 206027308)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue.Length.ToString());
                        // Item loop for a wrapperAttribute response. With three items it writes
                        // item indices 0, 1 and 2 into the third piece, after the response index
                        // and a fixed piece.
                        for(int LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst = 0; LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst < AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue.Length; LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst++) {
                            // _CollectionValue for this item, trimmed. It becomes the name that
                            // the load matches against rebuilt resolvers.
                            DisableAlgo(PublisherConsumer.CollectWrapper(466093610 ^ 465863808),
                                PublisherConsumer.CollectWrapper(692693301 ^ 692398139)+LHSBug_i+PublisherConsumer.CollectWrapper(-(1867027060) ^ -1867028272)+LHSLIst_HHLIst_HiLIst,
                                PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401486991)+LHSLIst_HHLIst_HiLIst_XXLIst+PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819962521)+LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst,
                                AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue[LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst]._CollectionValue.Trim());
                            // The PublishCode result for this item, trimmed. LoadCodeTemplate
                            // passes this stored text to CollectionListenerConfig.GetAttribute.
                            DisableAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490710),
                                PublisherConsumer.CollectWrapper(680025811 ^ 679796701)+LHSBug_i+PublisherConsumer.CollectWrapper(95868000 ^ 95867196)+LHSLIst_HHLIst_HiLIst,
                                PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820832765)+LHSLIst_HHLIst_HiLIst_XXLIst+PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898460943)+LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst,
                                AdapterContainer.PublishCode(AdapterContainer._CodeCode[LHSBug_i].wrapperAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue[LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst].m_ReaderValue).Trim());
                        }
                    }
                }

                // Fourth and last group list, _TaskAttribute. It has the same layout and order as
                // the other three, and this block finishes the record before the loop moves to the
                // next LHSBug_i.
                DisableAlgo(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789592),
                    PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435682)+LHSBug_i,
                    PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488129719),
                    AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute.Length.ToString());
                // Group loop for _TaskAttribute. It has the same structure as the three blocks
                // above, with its own CollectWrapper pieces.
                for(int LHSLIst_HHLIst_HiLIst = 0; LHSLIst_HHLIst_HiLIst < AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute.Length; LHSLIst_HHLIst_HiLIst++) {
                    // ruleAttribute of a _TaskAttribute group, read back with int.Parse.
                    DisableAlgo(PublisherConsumer.CollectWrapper(-(-2089830559) ^ 2090650165),
                        PublisherConsumer.CollectWrapper(-193735 ^ -947591)+LHSBug_i+PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655370292)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181897550),
                        AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].ruleAttribute.ToString());
                    // infoAttribute. Its first piece is also the first piece of m_ClientAttribute
                    // on the next call, and the second and third pieces differ.
                    DisableAlgo(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335442139),
                        PublisherConsumer.CollectWrapper(466093610 ^ 465864554)+LHSBug_i+PublisherConsumer.CollectWrapper(692693301 ^ 692694121)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(~-216759383 ^ 216467356),
                        AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].infoAttribute.ToString());
                    // m_ClientAttribute for this group. The read compares the stored text with
                    // this call's first arm and passes the second arm as its fourth argument.
                    DisableAlgo(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335442139),
                        PublisherConsumer.CollectWrapper(~217886587 ^ -217067068)+LHSBug_i+PublisherConsumer.CollectWrapper(-790105775 ^ -790105075)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(439760775 ^ 440027233),
                        AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].m_ClientAttribute ? PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174156660) : PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256863814));
                    // _StateAttribute, the last group field before the response count.
                    DisableAlgo(PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401487499),
                        PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435340)+LHSBug_i+PublisherConsumer.CollectWrapper(439760775 ^ 439759579)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(466093610 ^ 465861076),
                        AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst]._StateAttribute ? PublisherConsumer.CollectWrapper(19681376 ^ 19676668) : PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777894154));
                    // Response count for this _TaskAttribute element. A zero count writes only
                    // this entry at response level.
                    DisableAlgo(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083075546),
                        PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434325)+LHSBug_i+PublisherConsumer.CollectWrapper(-1094925427 ^ -1094924591)+LHSLIst_HHLIst_HiLIst,
                        PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655076688),
                        AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute.Length.ToString());
                    // Response loop for a _TaskAttribute group. It is bounded by the same Length
                    // that was written as the count just above.
                    for(int LHSLIst_HHLIst_HiLIst_XXLIst = 0; LHSLIst_HHLIst_HiLIst_XXLIst < AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute.Length; LHSLIst_HHLIst_HiLIst_XXLIst++) {
                        // _ValueValue, stored as it is. On load it decides, through SetupDic,
                        // which resolver array the response gets.
                        DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65137325),
                            PublisherConsumer.CollectWrapper(1111744931 ^ 1112498403)+LHSBug_i+PublisherConsumer.CollectWrapper(-696088460 ^ -696087256)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014192650)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._ValueValue);
                        // _IdentifierValue. Its first piece is also the first piece of the
                        // wrapperAttribute count entry, and its second and third pieces carry
                        // indices, which that count entry's pieces do not.
                        DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820833171),
                            PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212352)+LHSBug_i+PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256855188)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182747090)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._IdentifierValue ? PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956255904) : PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290558270));
                        // _DicValue for this response. It loads as true only for the exact
                        // first-arm string.
                        DisableAlgo(PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334802),
                            PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852836)+LHSBug_i+PublisherConsumer.CollectWrapper(206256826 ^ 206258150)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608208162)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst]._DicValue ? PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867055088) : PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487907945));
                        // m_ListValue. It is read back by comparing the stored text with this
                        // call's first arm.
                        DisableAlgo(PublisherConsumer.CollectWrapper(~33683919 ^ -34437990),
                            PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727635)+LHSBug_i+PublisherConsumer.CollectWrapper(~217886587 ^ -217885224)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(19681376 ^ 18927844)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].m_ListValue ? PublisherConsumer.CollectWrapper(680025811 ^ 680014671) : PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174175590));
                        // m_TaskValue written through ToString, and read back with float.Parse.
                        DisableAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307467058),
                            PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169531998)+LHSBug_i+PublisherConsumer.CollectWrapper(466093610 ^ 466092918)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(-384376539 ^ -384685835)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].m_TaskValue.ToString());
                        // Item count for this response, written before its items.
                        DisableAlgo(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083075546),
                            PublisherConsumer.CollectWrapper(-384376539 ^ -384147355)+LHSBug_i+PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844479976)+LHSLIst_HHLIst_HiLIst,
                            PublisherConsumer.CollectWrapper(~-216759383 ^ 216530112)+LHSLIst_HHLIst_HiLIst_XXLIst,
                            AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue.Length.ToString());
                        // Item loop for a _TaskAttribute response. It is the innermost loop of the
                        // last block of the record.
                        for(int LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst = 0; LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst < AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue.Length; LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst++) {
                            // _CollectionValue for a _TaskAttribute item. If it is null, Trim
                            // throws, the call ends here, and the entries already written stay as
                            // they are.
                            DisableAlgo(PublisherConsumer.CollectWrapper(~-888753555 ^ 888524600),
                                PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169531998)+LHSBug_i+PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63189132)+LHSLIst_HHLIst_HiLIst,
                                PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662511296)+LHSLIst_HHLIst_HiLIst_XXLIst+PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981146)+LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst,
                                AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue[LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst]._CollectionValue.Trim());
                            // The last entry of each item: the value returned by PublishCode,
                            // trimmed. An exception here leaves the remaining items, responses,
                            // groups and records of this call unwritten.
                            DisableAlgo(PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993171),
                                PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955832)+LHSBug_i+PublisherConsumer.CollectWrapper(1402013900 ^ 1402015120)+LHSLIst_HHLIst_HiLIst,
                                PublisherConsumer.CollectWrapper(-875163803 ^ -874868831)+LHSLIst_HHLIst_HiLIst_XXLIst+PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655370292)+LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst,
                                AdapterContainer.PublishCode(AdapterContainer._CodeCode[LHSBug_i]._TaskAttribute[LHSLIst_HHLIst_HiLIst].reponseAttribute[LHSLIst_HHLIst_HiLIst_XXLIst].wrapperValue[LHSLIst_HHLIst_HiLIst_XXLIst_XXXLIst].m_ReaderValue).Trim());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds AdapterContainer._CodeCode from the entries NewTemplate writes, under the same
        /// keys: the record count, then per record its texts, options and four lists. Each response
        /// gets the resolvers of its formula, and each stored item sets the one of the same name.
        /// Nothing is stored on a first start, so the list stays empty.
        /// </summary>
        internal static void LoadCodeTemplate()
        {
            // Reads the record count under the same three pieces as NewTemplate's first call.
            // int.Parse throws FormatException if the text is not an integer. That happens before
            // _CodeCode is touched, so such a failure leaves the old array in place.
            int codeCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500337), PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468501816), PublisherConsumer.CollectWrapper(236375648 ^ 236590484), "0"));
            // Replaces _CodeCode before any record is read. If a later parse throws, _CodeCode is
            // left holding a partly filled array, and the previous records are no longer reachable
            // through it.
            AdapterContainer._CodeCode = new mentor.Consumers.ExpressionAttribute[codeCount];
            // One pass per stored record. A count of 0 skips the loop and leaves _CodeCode as an
            // empty array.
            for (int codeIndex = 0; codeIndex < codeCount; codeIndex++)
            {
                // All four list counts of the record are read before its fields. This is the
                // m_DicAttribute count, read under the same key that NewTemplate writes it to. A
                // stored "-1" parses here, but creating the array from it later throws
                // OverflowException.
                int dicCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158348666), PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196247)+codeIndex, PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596216270), "0"));
                // Count of the _ValueAttribute list, read under the same three pieces as the
                // matching count entry in NewTemplate.
                int valueCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(282535672 ^ 282829906), PublisherConsumer.CollectWrapper(-67209517 ^ -67963783)+codeIndex, PublisherConsumer.CollectWrapper(255643143 ^ 254824183), "0"));
                // Count of the wrapperAttribute list, read under the same three pieces that
                // NewTemplate uses for that count.
                int wrapperCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820833171), PublisherConsumer.CollectWrapper(651230404 ^ 651984494)+codeIndex, PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147016657), "0"));
                // Count of the _TaskAttribute list, the last of the four. It is used only when
                // that list's array is created at the end of the record.
                int taskCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789592), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435682)+codeIndex, PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488129719), "0"));
                // tagAttribute is assigned the stored text directly, with "" as the fourth
                // argument. NewTemplate wrote it without conversion, so no parse is needed.
                AdapterContainer._CodeCode[codeIndex].tagAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727737), PublisherConsumer.CollectWrapper(236375648 ^ 236604618)+codeIndex, PublisherConsumer.CollectWrapper(-1057435676 ^ -1057705352), "");
                // _ClassAttribute is read as text under the pieces NewTemplate uses for it.
                AdapterContainer._CodeCode[codeIndex]._ClassAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468495522), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987745297)+codeIndex, PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685931304), "");
                // _ProcessorAttribute is read as text with "" as the fourth argument.
                AdapterContainer._CodeCode[codeIndex]._ProcessorAttribute = CountAlgo(PublisherConsumer.CollectWrapper(1778028235 ^ 1777732705), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479853262)+codeIndex, PublisherConsumer.CollectWrapper(654081944 ^ 653834104), "");
                // _ContainerAttribute, the last text field in this group. Its second piece is also
                // used by m_StructAttribute, and the first and third pieces differ.
                AdapterContainer._CodeCode[codeIndex]._ContainerAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987745297), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100288922)+codeIndex, PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956263544), "");
                // codeAttribute is true only when the stored text equals NewTemplate's true-arm
                // string. The fourth argument is the false-arm string, so if CountAlgo returns it,
                // the flag loads as false.
                AdapterContainer._CodeCode[codeIndex].codeAttribute = CountAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538851761), PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670830275)+codeIndex, PublisherConsumer.CollectWrapper(~-58467288 ^ 57695703), PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510951643)) == PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477038224);
                // errorAttribute. It uses the same pair of strings that NewTemplate chooses
                // between for this flag, with the false string as the fourth argument.
                AdapterContainer._CodeCode[codeIndex].errorAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-1747715642 ^ -1746961556), PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993171)+codeIndex, PublisherConsumer.CollectWrapper(282535672 ^ 282810592), PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372887274)) == PublisherConsumer.CollectWrapper(1825464351 ^ 1825443203);
                // prototypeAttribute. Any stored text other than the exact true string, including
                // one that differs only in case, yields false.
                AdapterContainer._CodeCode[codeIndex].prototypeAttribute = CountAlgo(PublisherConsumer.CollectWrapper(508907435 ^ 509201665), PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951479)+codeIndex, PublisherConsumer.CollectWrapper(2093312584 ^ 2093552766), PublisherConsumer.CollectWrapper(~1068303928 ^ -1068310963)) == PublisherConsumer.CollectWrapper(~-888753555 ^ 888741902);
                // _ParserAttribute, read with the same true and false strings that NewTemplate
                // writes for it.
                AdapterContainer._CodeCode[codeIndex]._ParserAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827291668), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955986)+codeIndex, PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178675324), PublisherConsumer.CollectWrapper(206256826 ^ 206249264)) == PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26897602);
                // _AlgoAttribute, the last flag before the numeric fields.
                AdapterContainer._CodeCode[codeIndex]._AlgoAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688426), PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178692738)+codeIndex, PublisherConsumer.CollectWrapper(-383933750 ^ -384705358), PublisherConsumer.CollectWrapper(-1327211176 ^ -1327203630)) == PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468766616);
                // m_ConfigAttribute is parsed with int.Parse. A stored "12" becomes 12, and a
                // stored "12.5" throws FormatException.
                AdapterContainer._CodeCode[codeIndex].m_ConfigAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844708382), PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083075546)+codeIndex, PublisherConsumer.CollectWrapper(~471614233 ^ -470849542), "0"));
                // m_ValAttribute is parsed as int. The fourth argument "0" parses to 0.
                AdapterContainer._CodeCode[codeIndex].m_ValAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485818), PublisherConsumer.CollectWrapper(19681376 ^ 18928330)+codeIndex, PublisherConsumer.CollectWrapper(~578237711 ^ -578547260), "0"));
                // m_PublisherAttribute, parsed with int.Parse under the current culture.
                AdapterContainer._CodeCode[codeIndex].m_PublisherAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872509), PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182746440)+codeIndex, PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100274266), "0"));
                // _ThreadAttribute, the last of the four integer fields.
                AdapterContainer._CodeCode[codeIndex]._ThreadAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260257), PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090650165)+codeIndex, PublisherConsumer.CollectWrapper(-1057435676 ^ -1057745750), "0"));
                // consumerAttribute is parsed with float.Parse in the current culture. A culture
                // different from the one in use when NewTemplate ran can read the same text as a
                // different number or throw.
                AdapterContainer._CodeCode[codeIndex].consumerAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727737), PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601029821)+codeIndex, PublisherConsumer.CollectWrapper(-1327211176 ^ -1326963774), "0"));
                // rulesAttribute, parsed as float. If "0" comes back, it gives 0.
                AdapterContainer._CodeCode[codeIndex].rulesAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-218733230 ^ -218437640), PublisherConsumer.CollectWrapper(712880184 ^ 712061586)+codeIndex, PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169513386), "0"));
                // m_CandidateAttribute, parsed as float under the same three pieces that
                // NewTemplate writes.
                AdapterContainer._CodeCode[codeIndex].m_CandidateAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2009429965 ^ 2009724263), PublisherConsumer.CollectWrapper(-384376539 ^ -384146545)+codeIndex, PublisherConsumer.CollectWrapper(1778028235 ^ 1777790981), "0"));
                // setterAttribute, parsed as float.
                AdapterContainer._CodeCode[codeIndex].setterAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089552540), PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639641658)+codeIndex, PublisherConsumer.CollectWrapper(712880184 ^ 712101584), "0"));
                // predicateAttribute, parsed as float. Its first piece is shared with
                // _ThreadAttribute, and the second and third pieces differ.
                AdapterContainer._CodeCode[codeIndex].predicateAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260257), PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596210860)+codeIndex, PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100316824), "0"));
                // _SystemAttribute, parsed as float.
                AdapterContainer._CodeCode[codeIndex]._SystemAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777067562), PublisherConsumer.CollectWrapper(~471614233 ^ -470860212)+codeIndex, PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292045), "0"));
                // m_WatcherAttribute, parsed as float.
                AdapterContainer._CodeCode[codeIndex].m_WatcherAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(19681376 ^ 18928330), PublisherConsumer.CollectWrapper(95868000 ^ 96097994)+codeIndex, PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178675196), "0"));
                // roleAttribute, parsed as float. Its second piece is the same as the one used for
                // m_TemplateAttribute on the next line.
                AdapterContainer._CodeCode[codeIndex].roleAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-815998929 ^ -816817531), PublisherConsumer.CollectWrapper(1538621723 ^ 1538851761)+codeIndex, PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296236766), "0"));
                // m_TemplateAttribute takes the stored text as it is, with "" as the fourth
                // argument. Unlike its neighbours, it is not parsed.
                AdapterContainer._CodeCode[codeIndex].m_TemplateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(95868000 ^ 96097994), PublisherConsumer.CollectWrapper(1538621723 ^ 1538851761)+codeIndex, PublisherConsumer.CollectWrapper(833909565 ^ 834145343), "");
                // attributeAttribute, parsed as float.
                AdapterContainer._CodeCode[codeIndex].attributeAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-383933750 ^ -384753568), PublisherConsumer.CollectWrapper(~578237711 ^ -578533286)+codeIndex, PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820778543), "0"));
                // m_IdentifierAttribute, the last float field of the record.
                AdapterContainer._CodeCode[codeIndex].m_IdentifierAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196247), PublisherConsumer.CollectWrapper(-67209517 ^ -67963783)+codeIndex, PublisherConsumer.CollectWrapper(-67209517 ^ -68023909), "0"));
                // m_StructAttribute is true only for NewTemplate's true-arm string for this flag,
                // and the false string is the fourth argument.
                AdapterContainer._CodeCode[codeIndex].m_StructAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434687), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100288922)+codeIndex, PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866788108), PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477024390)) == PublisherConsumer.CollectWrapper(~-239782342 ^ 239772761);
                // refAttribute, the last record-level value, read with the same pair of strings
                // that NewTemplate uses for it.
                AdapterContainer._CodeCode[codeIndex].refAttribute = CountAlgo(PublisherConsumer.CollectWrapper(654081944 ^ 653327666), PublisherConsumer.CollectWrapper(~-888753555 ^ 888524600)+codeIndex, PublisherConsumer.CollectWrapper(2009429965 ^ 2009663577), PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819953743)) == PublisherConsumer.CollectWrapper(282535672 ^ 282544996);
                // Creates the m_DicAttribute array from the count read at the top of the record. A
                // negative count throws OverflowException here.
                AdapterContainer._CodeCode[codeIndex].m_DicAttribute = new mentor.Workers.StrategyContextWorker[dicCount];
                // One pass per stored group. With dicCount 2, groups 0 and 1 are filled in order.
                for (int groupIndex = 0; groupIndex < dicCount; groupIndex++)
                {
                    // ruleAttribute of the group, parsed with int.Parse. The key joins the record
                    // index, a fixed piece and the group index, exactly as NewTemplate builds it.
                    AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].ruleAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147015769), PublisherConsumer.CollectWrapper(1514014283 ^ 1513257471)+codeIndex+PublisherConsumer.CollectWrapper(1538621723 ^ 1538622535)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631647392), "0"));
                    // infoAttribute of the group, parsed as int.
                    AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].infoAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844708382), PublisherConsumer.CollectWrapper(654081944 ^ 653262892)+codeIndex+PublisherConsumer.CollectWrapper(439760775 ^ 439759579)+groupIndex, PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479789998), "0"));
                    // m_ClientAttribute becomes true only for the exact true string, with the
                    // false string as the fourth argument.
                    AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].m_ClientAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17406299), PublisherConsumer.CollectWrapper(-815998929 ^ -816797797)+codeIndex+PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459684)+groupIndex, PublisherConsumer.CollectWrapper(1282978579 ^ 1282723061), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102525)) == PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842657124);
                    // _StateAttribute, read with the same pair of strings that NewTemplate writes
                    // for this group flag.
                    AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex]._StateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955986), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987705615)+codeIndex+PublisherConsumer.CollectWrapper(~-992330104 ^ 992330795)+groupIndex, PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118078), PublisherConsumer.CollectWrapper(1514014283 ^ 1514021313)) == PublisherConsumer.CollectWrapper(-1327211176 ^ -1327222588);
                    // Number of responses in this group, read under the key of the response count
                    // that NewTemplate writes after the four group fields.
                    int responseCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2093312584 ^ 2093607138), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173366620)+codeIndex+PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820014181)+groupIndex, PublisherConsumer.CollectWrapper(466093610 ^ 465864202), "0"));
                    // The responses array takes its length from the stored count, so a count of 0
                    // gives an empty array and the loop below does nothing.
                    AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[responseCount];
                    // One pass per stored response in this group.
                    for (int responseIndex = 0; responseIndex < responseCount; responseIndex++)
                    {
                        // _ValueValue has to be assigned before SetupDic is called, because
                        // SetupDic reads it from the element to pick the resolver array. Moving
                        // this line below that call would pass whatever the field held before the
                        // assignment.
                        AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex]._ValueValue = CountAlgo(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789592), PublisherConsumer.CollectWrapper(1670719953 ^ 1670993509)+codeIndex+PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17112749)+groupIndex, PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063936918)+responseIndex, "");
                        // _IdentifierValue. It loads as true only for the exact true string that
                        // NewTemplate writes for this flag.
                        AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex]._IdentifierValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746440), PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866788296)+codeIndex+PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089831875)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169532194)+responseIndex, PublisherConsumer.CollectWrapper(293226007 ^ 293233053)) == PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980);
                        // _DicValue, read with its own pair of strings and the false string as the
                        // fourth argument.
                        AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex]._DicValue = CountAlgo(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706745), PublisherConsumer.CollectWrapper(692693301 ^ 692442753)+codeIndex+PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212540)+groupIndex, PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212588)+responseIndex, PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014435)) == PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927);
                        // m_TaskValue, parsed with float.Parse under the current culture.
                        AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex].m_TaskValue = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510207483), PublisherConsumer.CollectWrapper(1514014283 ^ 1513257471)+codeIndex+PublisherConsumer.CollectWrapper(-1011626519 ^ -1011627851)+groupIndex, PublisherConsumer.CollectWrapper(-383933750 ^ -384210150)+responseIndex, "0"));
                        // m_ListValue. NewTemplate writes it before m_TaskValue, but here it is
                        // read after. Each value is fetched by its own key, so the order does not
                        // matter.
                        AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex].m_ListValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089552540), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117501103)+codeIndex+PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280726596)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092781109)+responseIndex, PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619148162)) == PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182165356);
                        // SetupDic maps the response's _ValueValue to an index. A negative result
                        // takes the branch that gives the response an empty resolver array.
                        int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex]._ValueValue);
                        // With no match, wrapperValue becomes an empty array. The item loop below
                        // still reads the stored items, but the matching loop then runs zero
                        // times, so they are dropped.
                        if (mapperIndex < 0)
                            AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                        else
                            AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                        // The item count only bounds the reading loop. wrapperValue keeps the
                        // length CustomizeDic gave it: with 2 stored items and 3 resolvers, at
                        // most the matching ones among the 3 get a new m_ReaderValue, and the rest
                        // keep their values.
                        int itemCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~217886587 ^ -217066962), PublisherConsumer.CollectWrapper(2058502531 ^ 2059288119)+codeIndex+PublisherConsumer.CollectWrapper(-1663216723 ^ -1663215887)+groupIndex, PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485254)+responseIndex, "0"));
                        // One pass per stored item.
                        for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                        {
                            // Reads the item's name, which NewTemplate wrote already trimmed.
                            string itemCollectionValue = CountAlgo(PublisherConsumer.CollectWrapper(1670719953 ^ 1671015291), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173366620)+codeIndex+PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28967644)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65136809)+responseIndex+PublisherConsumer.CollectWrapper(~-992330104 ^ 992330795)+itemIndex, "");
                            // Reads the item's stored value text, the trimmed PublishCode output.
                            // It is handed to CollectionListenerConfig.GetAttribute only if a
                            // resolver name matches.
                            string itemReadValue = CountAlgo(PublisherConsumer.CollectWrapper(293226007 ^ 292996285), PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206739239)+codeIndex+PublisherConsumer.CollectWrapper(~1552958181 ^ -1552959418)+groupIndex, PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173411884)+responseIndex+PublisherConsumer.CollectWrapper(2058502531 ^ 2058503391)+itemIndex, "");
                            // Scans every resolver without stopping at the first match, so each
                            // resolver whose _CollectionValue equals the stored name gets the
                            // value. The == test is ordinal and case-sensitive, and a stored name
                            // with no match is ignored.
                            for (int resolverIndex = 0; resolverIndex < AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue.Length; resolverIndex++)
                                if (AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue[resolverIndex]._CollectionValue == itemCollectionValue)
                                    AdapterContainer._CodeCode[codeIndex].m_DicAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(itemReadValue);
                        }
                    }
                }
                // _ValueAttribute array, sized from valueCount, which was read before any record
                // field. A negative value throws OverflowException here.
                AdapterContainer._CodeCode[codeIndex]._ValueAttribute = new mentor.Workers.StrategyContextWorker[valueCount];
                // One pass per _ValueAttribute group, filled independently of the m_DicAttribute
                // groups under its own keys.
                for (int groupIndex = 0; groupIndex < valueCount; groupIndex++)
                {
                    // ruleAttribute of a _ValueAttribute group, parsed with int.Parse under the
                    // key NewTemplate uses in its second block.
                    AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].ruleAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112498953), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100390443)+codeIndex+PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212540)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655082198), "0"));
                    // infoAttribute, parsed as int. If "0" comes back, the result is 0.
                    AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].infoAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260257), PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820832741)+codeIndex+PublisherConsumer.CollectWrapper(508907435 ^ 508906231)+groupIndex, PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178674658), "0"));
                    // m_ClientAttribute is true only when the stored text equals this flag's true
                    // string in the _ValueAttribute block.
                    AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].m_ClientAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655076294), PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434185)+codeIndex+PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2088799594)+groupIndex, PublisherConsumer.CollectWrapper(712880184 ^ 712101854), PublisherConsumer.CollectWrapper(293226007 ^ 293233053)) == PublisherConsumer.CollectWrapper(-875163803 ^ -875142407);
                    // _StateAttribute, read with the false string of this block as the fourth
                    // argument.
                    AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex]._StateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872509), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100289516)+codeIndex+PublisherConsumer.CollectWrapper(~-58467288 ^ 58467979)+groupIndex, PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982038), PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915234)) == PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796845803);
                    // Response count for this group. The loop that reads responses uses this
                    // stored number, not anything derived from SetupDic.
                    int responseCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207836), PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158349072)+codeIndex+PublisherConsumer.CollectWrapper(1282978579 ^ 1282979407)+groupIndex, PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950863123), "0"));
                    // Creates the responses array with the stored length. Every element is then
                    // filled by the loop below.
                    AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[responseCount];
                    // One pass per response. Each pass must finish _ValueValue before the resolver
                    // array is chosen.
                    for (int responseIndex = 0; responseIndex < responseCount; responseIndex++)
                    {
                        // _ValueValue, read untrimmed as written. This text decides which resolver
                        // array SetupDic selects.
                        AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex]._ValueValue = CountAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196247), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095744687)+codeIndex+PublisherConsumer.CollectWrapper(692693301 ^ 692694121)+groupIndex, PublisherConsumer.CollectWrapper(95868000 ^ 96076246)+responseIndex, "");
                        // _IdentifierValue, compared with this block's own true string.
                        AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex]._IdentifierValue = CountAlgo(PublisherConsumer.CollectWrapper(-362224918 ^ -362520512), PublisherConsumer.CollectWrapper(-1057435676 ^ -1057730760)+codeIndex+PublisherConsumer.CollectWrapper(604242820 ^ 604243672)+groupIndex, PublisherConsumer.CollectWrapper(~1443813108 ^ -1442993865)+responseIndex, PublisherConsumer.CollectWrapper(~471614233 ^ -471622804)) == PublisherConsumer.CollectWrapper(355292865 ^ 355285853);
                        // _DicValue. The first piece is shared with the _ValueValue entry above,
                        // and the second and third pieces differ.
                        AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex]._DicValue = CountAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196247), PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212452)+codeIndex+PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495906)+groupIndex, PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020748)+responseIndex, PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372887274)) == PublisherConsumer.CollectWrapper(-1327211176 ^ -1327222588);
                        // m_TaskValue, parsed as float. A value written as "0.5" comes back as 0.5
                        // when the culture is unchanged.
                        AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex].m_TaskValue = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476738982), PublisherConsumer.CollectWrapper(-383933750 ^ -384753130)+codeIndex+PublisherConsumer.CollectWrapper(-267676675 ^ -267675999)+groupIndex, PublisherConsumer.CollectWrapper(-931686993 ^ -931963777)+responseIndex, "0"));
                        // m_ListValue, true only for the exact true string written for it in this
                        // block.
                        AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex].m_ListValue = CountAlgo(PublisherConsumer.CollectWrapper(-696088460 ^ -695334178), PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063956224)+codeIndex+PublisherConsumer.CollectWrapper(-383933750 ^ -383932522)+groupIndex, PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645790138)+responseIndex, PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650)) == PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495795742);
                        // Looks up the resolver set for this response's _ValueValue. For a
                        // non-negative index, the resolvers are built from the
                        // m_AuthenticationValue of that element of
                        // CollectionListenerConfig.mapperError.
                        int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex]._ValueValue);
                        // A negative index gives an empty resolver array. Stored items for this
                        // response are then read but never applied.
                        if (mapperIndex < 0)
                            AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                        else
                            AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                        // Stored item count for this response. It can differ from
                        // wrapperValue.Length, and only the stored count bounds the loop.
                        int itemCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-67209517 ^ -67963783), PublisherConsumer.CollectWrapper(692693301 ^ 692398569)+codeIndex+PublisherConsumer.CollectWrapper(1402013900 ^ 1402015120)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820832687)+responseIndex, "0"));
                        // One pass per stored item.
                        for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                        {
                            // Item name. The name that NewTemplate stored was trimmed, so a
                            // resolver whose _CollectionValue has leading or trailing white space
                            // never matches it.
                            string itemCollectionValue = CountAlgo(PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819144047), PublisherConsumer.CollectWrapper(-267676675 ^ -267971807)+codeIndex+PublisherConsumer.CollectWrapper(~33683919 ^ -33684628)+groupIndex, PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107709)+responseIndex+PublisherConsumer.CollectWrapper(-(1867027060) ^ -1867028272)+itemIndex, "");
                            // Item value text, passed to GetAttribute for each matching resolver.
                            string itemReadValue = CountAlgo(PublisherConsumer.CollectWrapper(508907435 ^ 509201665), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095744687)+codeIndex+PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303205)+groupIndex, PublisherConsumer.CollectWrapper(-931686993 ^ -931457685)+responseIndex+PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722753)+itemIndex, "");
                            // Every resolver with an equal name is assigned. If two stored items
                            // carry the same name, the later item's value is the one that remains.
                            for (int resolverIndex = 0; resolverIndex < AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue.Length; resolverIndex++)
                                if (AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue[resolverIndex]._CollectionValue == itemCollectionValue)
                                    AdapterContainer._CodeCode[codeIndex]._ValueAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(itemReadValue);
                        }
                    }
                }
                // wrapperAttribute array, sized from wrapperCount.
                AdapterContainer._CodeCode[codeIndex].wrapperAttribute = new mentor.Workers.StrategyContextWorker[wrapperCount];
                // One pass per wrapperAttribute group.
                for (int groupIndex = 0; groupIndex < wrapperCount; groupIndex++)
                {
                    // ruleAttribute of a wrapperAttribute group, parsed as int.
                    AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].ruleAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500337), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852906)+codeIndex+PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558968)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296238222), "0"));
                    // infoAttribute, parsed as int under the key NewTemplate writes it to.
                    AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].infoAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1552958181 ^ -1553776720), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490866)+codeIndex+PublisherConsumer.CollectWrapper(-1057435676 ^ -1057437000)+groupIndex, PublisherConsumer.CollectWrapper(2058502531 ^ 2059287113), "0"));
                    // m_ClientAttribute, true only for this block's exact true string.
                    AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].m_ClientAttribute = CountAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112498953), PublisherConsumer.CollectWrapper(680025811 ^ 679796701)+codeIndex+PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28967644)+groupIndex, PublisherConsumer.CollectWrapper(833909565 ^ 834145499), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878942011)) == PublisherConsumer.CollectWrapper(~-992330104 ^ 992324843);
                    // _StateAttribute, read with this block's pair of strings.
                    AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex]._StateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951479), PublisherConsumer.CollectWrapper(604242820 ^ 604537482)+codeIndex+PublisherConsumer.CollectWrapper(~578237711 ^ -578236500)+groupIndex, PublisherConsumer.CollectWrapper(2058502531 ^ 2059288189), PublisherConsumer.CollectWrapper(-929956908 ^ -929964962)) == PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064225728);
                    // Response count of the wrapperAttribute group. A stored "0" leaves the
                    // responses array empty.
                    int responseCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169532852), PublisherConsumer.CollectWrapper(-267676675 ^ -267971853)+codeIndex+PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722753)+groupIndex, PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993817), "0"));
                    // Creates the responses array from the stored count.
                    AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[responseCount];
                    // One pass per response.
                    for (int responseIndex = 0; responseIndex < responseCount; responseIndex++)
                    {
                        // _ValueValue, assigned first because SetupDic below reads it.
                        AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex]._ValueValue = CountAlgo(PublisherConsumer.CollectWrapper(439760775 ^ 440055085), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852906)+codeIndex+PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167120)+groupIndex, PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645778572)+responseIndex, "");
                        // _IdentifierValue. It becomes false for a missing or mismatched entry as
                        // well as for the stored false string.
                        AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex]._IdentifierValue = CountAlgo(PublisherConsumer.CollectWrapper(-1327211176 ^ -1326915598), PublisherConsumer.CollectWrapper(-815998929 ^ -816817887)+codeIndex+PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796823083)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820832517)+responseIndex, PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15773936)) == PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256844884);
                        // _DicValue. Its first piece is also the first piece of the m_DicAttribute
                        // response count, and the other pieces differ.
                        AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex]._DicValue = CountAlgo(PublisherConsumer.CollectWrapper(2093312584 ^ 2093607138), PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169531920)+codeIndex+PublisherConsumer.CollectWrapper(95868000 ^ 95867196)+groupIndex, PublisherConsumer.CollectWrapper(-751595732 ^ -750841992)+responseIndex, PublisherConsumer.CollectWrapper(-875163803 ^ -875157265)) == PublisherConsumer.CollectWrapper(255643143 ^ 255632283);
                        // m_TaskValue, parsed with float.Parse.
                        AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex].m_TaskValue = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182746440), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100390905)+codeIndex+PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495818462)+groupIndex, PublisherConsumer.CollectWrapper(1825464351 ^ 1825221071)+responseIndex, "0"));
                        // m_ListValue, the last response flag in this block.
                        AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex].m_ListValue = CountAlgo(PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639641658), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435270)+codeIndex+PublisherConsumer.CollectWrapper(604242820 ^ 604243672)+groupIndex, PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162716)+responseIndex, PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100068538)) == PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819972697);
                        // Resolver lookup from _ValueValue, as in the other blocks.
                        int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex]._ValueValue);
                        // A negative index leaves the response without resolvers. A non-negative
                        // one builds them through CustomizeDic.
                        if (mapperIndex < 0)
                            AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                        else
                            AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                        // Item count. It bounds only the reading of stored items, not the resolver
                        // array.
                        int itemCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680307787), PublisherConsumer.CollectWrapper(1945809164 ^ 1945513986)+codeIndex+PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265186212)+groupIndex, PublisherConsumer.CollectWrapper(206256826 ^ 206027308)+responseIndex, "0"));
                        // One pass per stored item.
                        for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                        {
                            // Stored item name, compared with resolver names below.
                            string itemCollectionValue = CountAlgo(PublisherConsumer.CollectWrapper(466093610 ^ 465863808), PublisherConsumer.CollectWrapper(692693301 ^ 692398139)+codeIndex+PublisherConsumer.CollectWrapper(-(1867027060) ^ -1867028272)+groupIndex, PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401486991)+responseIndex+PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819962521)+itemIndex, "");
                            // Stored value text for the item.
                            string itemReadValue = CountAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490710), PublisherConsumer.CollectWrapper(680025811 ^ 679796701)+codeIndex+PublisherConsumer.CollectWrapper(95868000 ^ 95867196)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820832765)+responseIndex+PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898460943)+itemIndex, "");
                            // Assigns GetAttribute's result to every resolver whose
                            // _CollectionValue equals the stored name. Resolvers without a stored
                            // item keep the values CustomizeDic gave them.
                            for (int resolverIndex = 0; resolverIndex < AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue.Length; resolverIndex++)
                                if (AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue[resolverIndex]._CollectionValue == itemCollectionValue)
                                    AdapterContainer._CodeCode[codeIndex].wrapperAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(itemReadValue);
                        }
                    }
                }
                // _TaskAttribute array, the last list of the record, sized from taskCount.
                AdapterContainer._CodeCode[codeIndex]._TaskAttribute = new mentor.Workers.StrategyContextWorker[taskCount];
                // One pass per _TaskAttribute group. When this loop ends, the record is complete
                // and the outer loop moves to the next codeIndex.
                for (int groupIndex = 0; groupIndex < taskCount; groupIndex++)
                {
                    // ruleAttribute of a _TaskAttribute group, parsed as int.
                    AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].ruleAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-(-2089830559) ^ 2090650165), PublisherConsumer.CollectWrapper(-193735 ^ -947591)+codeIndex+PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655370292)+groupIndex, PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181897550), "0"));
                    // infoAttribute, parsed as int. Its first piece is shared with
                    // m_ClientAttribute on the next line, and the other pieces differ.
                    AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].infoAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335442139), PublisherConsumer.CollectWrapper(466093610 ^ 465864554)+codeIndex+PublisherConsumer.CollectWrapper(692693301 ^ 692694121)+groupIndex, PublisherConsumer.CollectWrapper(~-216759383 ^ 216467356), "0"));
                    // m_ClientAttribute, true only for the exact true string of this block.
                    AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].m_ClientAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335442139), PublisherConsumer.CollectWrapper(~217886587 ^ -217067068)+codeIndex+PublisherConsumer.CollectWrapper(-790105775 ^ -790105075)+groupIndex, PublisherConsumer.CollectWrapper(439760775 ^ 440027233), PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256863814)) == PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174156660);
                    // _StateAttribute, read with its own pair of strings.
                    AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex]._StateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401487499), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435340)+codeIndex+PublisherConsumer.CollectWrapper(439760775 ^ 439759579)+groupIndex, PublisherConsumer.CollectWrapper(466093610 ^ 465861076), PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777894154)) == PublisherConsumer.CollectWrapper(19681376 ^ 19676668);
                    // Response count for this group, read under the same key as the count that
                    // NewTemplate writes in its last block.
                    int responseCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083075546), PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434325)+codeIndex+PublisherConsumer.CollectWrapper(-1094925427 ^ -1094924591)+groupIndex, PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655076688), "0"));
                    // Creates the responses array with that length.
                    AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[responseCount];
                    // One pass per response in the _TaskAttribute group.
                    for (int responseIndex = 0; responseIndex < responseCount; responseIndex++)
                    {
                        // _ValueValue, needed by SetupDic a few lines below, so it is read first.
                        AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex]._ValueValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65137325), PublisherConsumer.CollectWrapper(1111744931 ^ 1112498403)+codeIndex+PublisherConsumer.CollectWrapper(-696088460 ^ -696087256)+groupIndex, PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014192650)+responseIndex, "");
                        // _IdentifierValue. Its first piece is also used by the wrapperAttribute
                        // count entry, and the other pieces differ.
                        AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex]._IdentifierValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820833171), PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212352)+codeIndex+PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256855188)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182747090)+responseIndex, PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290558270)) == PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956255904);
                        // _DicValue, compared with this block's exact true string.
                        AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex]._DicValue = CountAlgo(PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334802), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852836)+codeIndex+PublisherConsumer.CollectWrapper(206256826 ^ 206258150)+groupIndex, PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608208162)+responseIndex, PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487907945)) == PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867055088);
                        // m_TaskValue, parsed with float.Parse in the current culture.
                        AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex].m_TaskValue = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307467058), PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169531998)+codeIndex+PublisherConsumer.CollectWrapper(466093610 ^ 466092918)+groupIndex, PublisherConsumer.CollectWrapper(-384376539 ^ -384685835)+responseIndex, "0"));
                        // m_ListValue, the last response flag of the last block.
                        AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex].m_ListValue = CountAlgo(PublisherConsumer.CollectWrapper(~33683919 ^ -34437990), PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727635)+codeIndex+PublisherConsumer.CollectWrapper(~217886587 ^ -217885224)+groupIndex, PublisherConsumer.CollectWrapper(19681376 ^ 18927844)+responseIndex, PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174175590)) == PublisherConsumer.CollectWrapper(680025811 ^ 680014671);
                        // Chooses the resolver set for this response from its _ValueValue.
                        int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex]._ValueValue);
                        // A negative index gives an empty array, so every stored item of this
                        // response is read and then discarded.
                        if (mapperIndex < 0)
                            AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                        else
                            AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                        // Item count for the response. Its first piece is also used by
                        // m_ConfigAttribute at record level, and the other pieces differ.
                        int itemCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083075546), PublisherConsumer.CollectWrapper(-384376539 ^ -384147355)+codeIndex+PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844479976)+groupIndex, PublisherConsumer.CollectWrapper(~-216759383 ^ 216530112)+responseIndex, "0"));
                        // One pass per stored item.
                        for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                        {
                            // Item name, stored trimmed by NewTemplate.
                            string itemCollectionValue = CountAlgo(PublisherConsumer.CollectWrapper(~-888753555 ^ 888524600), PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169531998)+codeIndex+PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63189132)+groupIndex, PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662511296)+responseIndex+PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981146)+itemIndex, "");
                            // Item value text. Each use goes through
                            // CollectionListenerConfig.GetAttribute.
                            string itemReadValue = CountAlgo(PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993171), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955832)+codeIndex+PublisherConsumer.CollectWrapper(1402013900 ^ 1402015120)+groupIndex, PublisherConsumer.CollectWrapper(-875163803 ^ -874868831)+responseIndex+PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655370292)+itemIndex, "");
                            // The last matching loop of the load. Every resolver with an equal
                            // name is updated, and unmatched names are skipped without error.
                            for (int resolverIndex = 0; resolverIndex < AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue.Length; resolverIndex++)
                                if (AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue[resolverIndex]._CollectionValue == itemCollectionValue)
                                    AdapterContainer._CodeCode[codeIndex]._TaskAttribute[groupIndex].reponseAttribute[responseIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(itemReadValue);
                        }
                    }
                }
            }
        }
    }
}
