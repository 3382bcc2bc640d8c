/*
 * Writes one settings object, AdapterContainer.m_DatabaseCode, to a key store and reads it back,
 * one text value per key of three parts. SetupTemplate walks the object and passes each value to
 * DisableAlgo as text. LoadDatabaseTemplate asks CountAlgo for the same keys and parses each text
 * back into the object. Both sides build their keys from the same PublisherConsumer.CollectWrapper
 * calls, with list indices appended as text, so a key changed on one side must be changed on the
 * other. The load reads the counts first and sizes its arrays from them. It rebuilds each answer's
 * items from CollectionListenerConfig.mapperError, not from the saved items, and then fills any
 * list left empty with its defaults.
 */
#region

using System;
using mentor.Definitions;

#endregion

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Writes the whole setup to the store through DisableAlgo, one key per call: first the
        /// single options, then four lists of entries. Every call passes three key parts and a
        /// value. Inside a list, the entry index is appended to the second part. Inside an entry's
        /// answers, the answer index is appended to the third part. Inside an answer's items, the
        /// third part also gets the item index. Each list, answer set and item set writes its count
        /// before its members.
        /// </summary>
        internal static void SetupTemplate()
        {
            // The single options are written one per call, with three fixed key parts each.
            // Numeric and other non-flag fields are saved through ToString.
            DisableAlgo( PublisherConsumer.CollectWrapper(~1443813108 ^ -1442975101), PublisherConsumer.CollectWrapper(19681376 ^ 18910050), PublisherConsumer.CollectWrapper(~33683919 ^ -34415316), AdapterContainer.m_DatabaseCode.m_ConfigAttribute.ToString() );
            // LoadDatabaseTemplate reads m_ValAttribute back with int.Parse under these same three
            // key parts, so the saved text must stay a plain whole number. A value of 7 is stored
            // as "7" and parsed back to 7. Text with a decimal point or a letter would make the
            // load throw there.
            DisableAlgo( PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372585196), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950885937), PublisherConsumer.CollectWrapper(~-992330104 ^ 992549443), AdapterContainer.m_DatabaseCode.m_ValAttribute.ToString() );
            // _ThreadAttribute is also parsed back with int.Parse. These three key parts match the
            // first three arguments of its read in LoadDatabaseTemplate. Changing any
            // CollectWrapper argument on one side only makes the load look up a different key from
            // the one written here.
            DisableAlgo( PublisherConsumer.CollectWrapper(~1068303928 ^ -1067572657), PublisherConsumer.CollectWrapper(1670719953 ^ 1671033555), PublisherConsumer.CollectWrapper(~1443813108 ^ -1442975163), AdapterContainer.m_DatabaseCode._ThreadAttribute.ToString() );
            // m_PublisherAttribute is the last option that the load reads with int.Parse. The
            // options after it are read in one of three ways: with float.Parse, as a flag compared
            // with its true text, or, for m_TemplateAttribute, as raw text.
            DisableAlgo( PublisherConsumer.CollectWrapper(508907435 ^ 509187107), PublisherConsumer.CollectWrapper(2093312584 ^ 2093592906), PublisherConsumer.CollectWrapper(255643143 ^ 254809453), AdapterContainer.m_DatabaseCode.m_PublisherAttribute.ToString() );
            // From here some single options are flags. Each flag writes one of two fixed
            // CollectWrapper results rather than its bool text.
            DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844718908), PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11680432), PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777117824), AdapterContainer.m_DatabaseCode.codeAttribute ? PublisherConsumer.CollectWrapper(-929956908 ^ -929982904) : PublisherConsumer.CollectWrapper(651230404 ^ 651221838) );
            // On load, errorAttribute becomes true only when the stored text equals the first of
            // these two CollectWrapper results. The false text loads as false, and so does any
            // other text. Swapping the two results here without changing the comparison in
            // LoadDatabaseTemplate would turn every saved flag over after a save and load.
            DisableAlgo( PublisherConsumer.CollectWrapper(355292865 ^ 354520393), PublisherConsumer.CollectWrapper(2009429965 ^ 2009705679), PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182747638), AdapterContainer.m_DatabaseCode.errorAttribute ? PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986915623) : PublisherConsumer.CollectWrapper(293226007 ^ 293233053) );
            // prototypeAttribute follows the same rule: it is true after loading only when the
            // stored text exactly equals the true-branch result written here.
            DisableAlgo( PublisherConsumer.CollectWrapper(-218733230 ^ -218448166), PublisherConsumer.CollectWrapper(~1688721436 ^ -1688929055), PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510151015), AdapterContainer.m_DatabaseCode.prototypeAttribute ? PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265196388) : PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650) );
            // For _ParserAttribute the load compares the stored text with the same true-branch
            // call used here. The comparison is ordinary string equality, so the text must match
            // exactly, case included.
            DisableAlgo( PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755771), PublisherConsumer.CollectWrapper(1778028235 ^ 1777751497), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292647), AdapterContainer.m_DatabaseCode._ParserAttribute ? PublisherConsumer.CollectWrapper(-1308288761 ^ -1308265317) : PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473) );
            // _AlgoAttribute is the last of the five leading flags. As with the others, a stored
            // text that matches neither branch result still loads without an error and gives
            // false.
            DisableAlgo( PublisherConsumer.CollectWrapper(206256826 ^ 206037298), PublisherConsumer.CollectWrapper(-218733230 ^ -218448304), PublisherConsumer.CollectWrapper(604242820 ^ 604536316), AdapterContainer.m_DatabaseCode._AlgoAttribute ? PublisherConsumer.CollectWrapper(-67209517 ^ -67232945) : PublisherConsumer.CollectWrapper(~-308220313 ^ 308229650) );
            // consumerAttribute goes back through float.Parse. After all options are read, the
            // load raises any value below 1 to 1 and sets no upper limit. A saved 0.5 comes back
            // as 1, and a saved 300 stays 300.
            DisableAlgo( PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479831020), PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777078146), PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014220070), AdapterContainer.m_DatabaseCode.consumerAttribute.ToString() );
            // rulesAttribute gets the same lower bound of 1 on load and no upper bound, so a saved
            // 0 comes back as 1 and a saved 2.5 stays 2.5.
            DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773088587), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755633), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48745189), AdapterContainer.m_DatabaseCode.rulesAttribute.ToString() );
            // m_CandidateAttribute is written with its current value, but the load parses it and
            // then sets any value other than 0 to 0. After a save and load it therefore holds 0: a
            // saved 2.5 loads as 0.
            DisableAlgo( PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390184), PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645779008), PublisherConsumer.CollectWrapper(-1327211176 ^ -1326963818), AdapterContainer.m_DatabaseCode.m_CandidateAttribute.ToString() );
            // setterAttribute is read back with float.Parse and, unlike several of the options
            // around it, gets no bound on load. Any value that parses is kept as it is.
            DisableAlgo( PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014194232), PublisherConsumer.CollectWrapper(680025811 ^ 679773649), PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256063272), AdapterContainer.m_DatabaseCode.setterAttribute.ToString() );
            // predicateAttribute is held to the range 1 to 120 on load. A saved 0.5 comes back as
            // 1, a saved 150 as 120, and a saved 60 unchanged.
            DisableAlgo( PublisherConsumer.CollectWrapper(-1335212145 ^ -1335452665), PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063934242), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145817), AdapterContainer.m_DatabaseCode.predicateAttribute.ToString() );
            // _SystemAttribute gets the same 1 to 120 bound on load. Its first key part is the
            // same CollectWrapper call as m_PublisherAttribute's, so only the second and third
            // parts tell these two keys apart.
            DisableAlgo( PublisherConsumer.CollectWrapper(508907435 ^ 509187107), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100274226), PublisherConsumer.CollectWrapper(282535672 ^ 282811206), AdapterContainer.m_DatabaseCode._SystemAttribute.ToString() );
            // m_WatcherAttribute has a lower limit of 0.03 on load, but a value below it becomes
            // 1, not 0.03. A saved 0.02 loads as 1, 0.5 is kept, and anything over 120 becomes
            // 120.
            DisableAlgo( PublisherConsumer.CollectWrapper(1825464351 ^ 1824701335), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731385), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147044135), AdapterContainer.m_DatabaseCode.m_WatcherAttribute.ToString() );
            // roleAttribute is bounded on load in the same way as m_WatcherAttribute. The two
            // writes share their second key part, so only their third parts keep the two keys
            // apart.
            DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178715552), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731385), PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495537768), AdapterContainer.m_DatabaseCode.roleAttribute.ToString() );
            // m_TemplateAttribute is the only single option that the load takes as the text
            // CountAlgo returns, with no parsing. The text ToString produces here is what the
            // field is set from when loading.
            DisableAlgo( PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158362716), PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014194366), PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819189959), AdapterContainer.m_DatabaseCode.m_TemplateAttribute.ToString() );
            // attributeAttribute goes through float.Parse on load, and no bound is applied to it
            // afterwards.
            DisableAlgo( PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619417476), PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281001502), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950925861), AdapterContainer.m_DatabaseCode.attributeAttribute.ToString() );
            // m_IdentifierAttribute is parsed as a float on load and is not bounded. Its first key
            // part is the same call as _ThreadAttribute's, so the second and third parts keep the
            // two keys apart.
            DisableAlgo( PublisherConsumer.CollectWrapper(~1068303928 ^ -1067572657), PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723117727), PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17392825), AdapterContainer.m_DatabaseCode.m_IdentifierAttribute.ToString() );
            // m_StructAttribute is a flag. The load sets it true only when the stored text exactly
            // equals the true-branch result written here.
            DisableAlgo( PublisherConsumer.CollectWrapper(~-308220313 ^ 307481104), PublisherConsumer.CollectWrapper(355292865 ^ 354520515), PublisherConsumer.CollectWrapper(-193735 ^ -953279), AdapterContainer.m_DatabaseCode.m_StructAttribute ? PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826513186) : PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117785745) );
            // refAttribute is the last single option. As with every flag, its two possible texts
            // must stay equal to the ones LoadDatabaseTemplate compares against, or a saved true
            // will load as false.
            DisableAlgo( PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476748932), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100371957), PublisherConsumer.CollectWrapper(1845708199 ^ 1846491699), AdapterContainer.m_DatabaseCode.refAttribute ? PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980) : PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014435) );
            // First of the four lists. Its length is read once into a local, so the count key and
            // the loop below stay in step even though each member is fetched again through
            // AdapterContainer.m_DatabaseCode.
            int m_ListWrapper = AdapterContainer.m_DatabaseCode.m_DicAttribute.Length;
            // The count is written even when it is zero. An empty list then leaves a count of "0"
            // and no indexed keys.
            DisableAlgo( PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856125851), PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181873142), PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17392697), m_ListWrapper.ToString() );
            // The count was read once above, so the number of indexed entries written always
            // matches the count key. Example: an entry 0 with three answers, where answer 0 has
            // two items and the others have none, plus an entry 1 with no answers, gives 33 keys.
            // That is 1 list count, 2 × (4 fields + 1 answer count), 3 × (5 fields + 1 item count)
            // and 2 × 2 item keys.
            for ( int m = 0; m < m_ListWrapper; m++ )
            {
                // These four entry fields and the answer block below are repeated with the same
                // shape for _ValueAttribute, wrapperAttribute and _TaskAttribute. A field added to
                // or removed from one list's block must be changed in all four to keep the saved
                // lists alike.
                DisableAlgo( PublisherConsumer.CollectWrapper(1111744931 ^ 1112488491), PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65083315) + m, PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401526683), AdapterContainer.m_DatabaseCode.m_DicAttribute[m].ruleAttribute.ToString() );
                // infoAttribute, like ruleAttribute before it, is read back per entry with
                // int.Parse. Here m becomes text through string concatenation, and
                // LoadDatabaseTemplate matches it by appending workerIndex.ToString(). Entry 3
                // therefore ends its second key part with "3" on both sides.
                DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182723686), PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982108) + m, PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670783395), AdapterContainer.m_DatabaseCode.m_DicAttribute[m].infoAttribute.ToString() );
                // Flags are not saved with bool.ToString. Each flag writes one of two fixed
                // CollectWrapper results, chosen by its value, so the stored text for true and
                // false comes from those results.
                DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468477316), PublisherConsumer.CollectWrapper(1538621723 ^ 1538916015) + m, PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169513208), AdapterContainer.m_DatabaseCode.m_DicAttribute[m].m_ClientAttribute ? PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15792890) : PublisherConsumer.CollectWrapper(1538621723 ^ 1538631313) );
                // _StateAttribute is the second entry flag. On load it becomes true only when the
                // stored text equals this true-branch result, and any other text gives false.
                DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11680314), PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63457892) + m, PublisherConsumer.CollectWrapper(1670719953 ^ 1670993455), AdapterContainer.m_DatabaseCode.m_DicAttribute[m]._StateAttribute ? PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17135213) : PublisherConsumer.CollectWrapper(282535672 ^ 282526066) );
                // The answer count is taken once per entry and written before the answers. It is
                // written for every entry, so an entry with no answers still leaves its count key
                // holding "0".
                int m_VoidListWrapper = AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute.Length;
                // LoadDatabaseTemplate reads this count to size the entry's reponseAttribute array
                // before it reads any answer, so the count has to be written for every entry. A
                // count of 2 makes the load look up answers 0 and 1 only. Answer keys beyond the
                // count are never read.
                DisableAlgo( PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390184), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856151463) + m, PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334424), m_VoidListWrapper.ToString() );
                // The entry index sits in the second key part and the answer index s in the third.
                // Because the two indices are in separate parts, entry 1 answer 12 and entry 11
                // answer 2 still get different keys.
                for ( int s = 0; s < m_VoidListWrapper; s++ )
                {
                    // Unlike the other answer fields, _ValueValue is passed as it is, with no
                    // ToString and no Trim. Whatever text it holds, including surrounding spaces,
                    // goes into the store unchanged.
                    DisableAlgo( PublisherConsumer.CollectWrapper(1825464351 ^ 1824701335), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856151463) + m, PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117479085) + s, AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute[s]._ValueValue );
                    // The three answer flags, _IdentifierValue, _DicValue and m_ListValue, each
                    // pick between two fixed CollectWrapper results, in the same way as the entry
                    // flags above.
                    DisableAlgo( PublisherConsumer.CollectWrapper(-751595732 ^ -750824284), PublisherConsumer.CollectWrapper(1402013900 ^ 1402828664) + m, PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639642284) + s, AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute[s]._IdentifierValue ? PublisherConsumer.CollectWrapper(-790105775 ^ -790127411) : PublisherConsumer.CollectWrapper(1424833727 ^ 1424825141) );
                    // _DicValue is restored on load by comparing the stored text with this
                    // true-branch result. Any other text, including an empty one, loads as false.
                    DisableAlgo( PublisherConsumer.CollectWrapper(1845708199 ^ 1846517295), PublisherConsumer.CollectWrapper(1670719953 ^ 1670993509) + m, PublisherConsumer.CollectWrapper(-267676675 ^ -267971671) + s, AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute[s]._DicValue ? PublisherConsumer.CollectWrapper(95868000 ^ 95861244) : PublisherConsumer.CollectWrapper(-929956908 ^ -929964962) );
                    // m_ListValue is the third answer flag and is read back in the same way. The
                    // load reads it after m_TaskValue, but key lookups do not depend on order.
                    DisableAlgo( PublisherConsumer.CollectWrapper(-1360532851 ^ -1360318203), PublisherConsumer.CollectWrapper(355292865 ^ 354494837) + m, PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827292218) + s, AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute[s].m_ListValue ? PublisherConsumer.CollectWrapper(439760775 ^ 439769627) : PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031912) );
                    // m_TaskValue is saved with ToString and read back with float.Parse. Both use
                    // the current culture, so a value such as 1.5 comes back unchanged when saving
                    // and loading run under the same culture settings.
                    DisableAlgo( PublisherConsumer.CollectWrapper(692693301 ^ 692417213), PublisherConsumer.CollectWrapper(-1335212145 ^ -1335478213) + m, PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595673046) + s, AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // The item count is written per answer before its items. An answer with no
                    // items still writes a count of "0".
                    int itemCount = AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // On load, this count sets how many saved item pairs are looked up, not how
                    // many items the answer ends up with. The load rebuilds the item list from the
                    // answer's _ValueValue and uses the saved pairs only to set m_ReaderValue on
                    // items whose _CollectionValue matches.
                    DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636797054), PublisherConsumer.CollectWrapper(206256826 ^ 205997326) + m, PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878181415) + s, itemCount.ToString() );
                    // Items are written in array order with index t. The load finds where each
                    // value belongs by matching the saved _CollectionValue text, not by position,
                    // so a rebuilt list in a different order still gets the right values.
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // The answer index and the item index are joined with a separate piece
                        // between them. Keys stay distinct only while that piece keeps, for
                        // example, answer 2 item 10 apart from answer 21 item 0; if both joined as
                        // "210" they would write to the same key. The same holds in the other
                        // three lists.
                        DisableAlgo( PublisherConsumer.CollectWrapper(~471614233 ^ -470849682), PublisherConsumer.CollectWrapper(~-239782342 ^ 239515249) + m, PublisherConsumer.CollectWrapper(-67209517 ^ -67963267) + s + PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986926055) + t, AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // The item's second text goes through AdapterContainer.PublishCode before
                        // trimming, while its first text (previous line) is only trimmed. Both are
                        // trimmed, so leading and trailing spaces are not kept in the store. If
                        // either text is null, calling Trim throws NullReferenceException and the
                        // save stops partway, with the keys already written left in place.
                        DisableAlgo( PublisherConsumer.CollectWrapper(-751595732 ^ -750824284), PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16574674) + m, PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819144449) + s + PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65891675) + t, AdapterContainer.PublishCode(AdapterContainer.m_DatabaseCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }

            // Second list, with the same layout as m_DicAttribute: a count, then per entry four
            // fields, an answer count, the answers and their items. Its key parts come from
            // different CollectWrapper results than the first list's.
            int value_ListWrapper = AdapterContainer.m_DatabaseCode._ValueAttribute.Length;
            // LoadDatabaseTemplate creates _ValueAttribute with this many entries. A saved 0
            // leaves the list empty, and the load then fills it through InterruptTemplate.
            DisableAlgo( PublisherConsumer.CollectWrapper(-1327211176 ^ -1326938416), PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224557801), PublisherConsumer.CollectWrapper(-929956908 ^ -929203420), value_ListWrapper.ToString() );
            // The loop is bounded by the count written just above, so every index from 0 to
            // value_ListWrapper - 1 gets its own entry keys.
            for ( int m = 0; m < value_ListWrapper; m++ )
            {
                // ruleAttribute of this list is read back with int.Parse under these same three
                // key parts, with the entry index added to the end of the second part.
                DisableAlgo( PublisherConsumer.CollectWrapper(-1622950589 ^ -1622186293), PublisherConsumer.CollectWrapper(282535672 ^ 282830372) + m, PublisherConsumer.CollectWrapper(466093610 ^ 465862032), AdapterContainer.m_DatabaseCode._ValueAttribute[m].ruleAttribute.ToString() );
                // infoAttribute is read back with int.Parse as well, so it must be written as a
                // whole number.
                DisableAlgo( PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117477523), PublisherConsumer.CollectWrapper(508907435 ^ 509202295) + m, PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819190799), AdapterContainer.m_DatabaseCode._ValueAttribute[m].infoAttribute.ToString() );
                // The true-branch result here is what the load compares m_ClientAttribute against,
                // so the true and false states survive only while both sides use the same pair of
                // texts.
                DisableAlgo( PublisherConsumer.CollectWrapper(-751595732 ^ -750824284), PublisherConsumer.CollectWrapper(355292865 ^ 354539037) + m, PublisherConsumer.CollectWrapper(2009429965 ^ 2009663531), AdapterContainer.m_DatabaseCode._ValueAttribute[m].m_ClientAttribute ? PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178933172) : PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503672) );
                // _StateAttribute of this list loads as true only on an exact match with the
                // true-branch result written here.
                DisableAlgo( PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723117589), PublisherConsumer.CollectWrapper(1845708199 ^ 1846527355) + m, PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16574620), AdapterContainer.m_DatabaseCode._ValueAttribute[m]._StateAttribute ? PublisherConsumer.CollectWrapper(-362224918 ^ -362246282) : PublisherConsumer.CollectWrapper(~-992330104 ^ 992339709) );
                // The answer count is per entry of this list and is written before the answers. A
                // zero count writes "0" and skips the loop.
                int responseCount = AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute.Length;
                // On load, this count sizes the entry's reponseAttribute array, and the answer
                // loop there runs exactly this many times.
                DisableAlgo( PublisherConsumer.CollectWrapper(1778028235 ^ 1777751363), PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670830773) + m, PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16521030), responseCount.ToString() );
                // Answer keys carry m in the second part and s in the third. The load rebuilds
                // both parts from workerIndex and consumerIndex in the same way.
                for ( int s = 0; s < responseCount; s++ )
                {
                    // _ValueValue is stored untrimmed. On load the same text is passed to
                    // RequestMappingMapper.SetupDic to choose which item list the answer is
                    // rebuilt with, so a change to this text changes which items come back.
                    DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819166285), PublisherConsumer.CollectWrapper(-875163803 ^ -874868807) + m, PublisherConsumer.CollectWrapper(-875163803 ^ -874849581) + s, AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[s]._ValueValue );
                    // _IdentifierValue loads as true only when the stored text equals this
                    // true-branch result.
                    DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655057640), PublisherConsumer.CollectWrapper(-267676675 ^ -267971807) + m, PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181891788) + s, AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[s]._IdentifierValue ? PublisherConsumer.CollectWrapper(~33683919 ^ -33657940) : PublisherConsumer.CollectWrapper(~33683919 ^ -33676870) );
                    // _DicValue in this list follows the same rule: only an exact match with the
                    // true-branch text loads as true.
                    DisableAlgo( PublisherConsumer.CollectWrapper(604242820 ^ 604559372), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955428) + m, PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196969) + s, AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[s]._DicValue ? PublisherConsumer.CollectWrapper(-751595732 ^ -751574352) : PublisherConsumer.CollectWrapper(~-308220313 ^ 308229650) );
                    // m_ListValue is the last answer flag of this list, and the load reads it by
                    // the same exact-match rule.
                    DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179445149), PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092781165) + m, PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092781109) + s, AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[s].m_ListValue ? PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013436964) : PublisherConsumer.CollectWrapper(-1011626519 ^ -1011619229) );
                    // m_TaskValue is written with ToString and parsed back with float.Parse. A
                    // text that does not parse makes the load throw partway through this list.
                    DisableAlgo( PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955513012), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852728) + m, PublisherConsumer.CollectWrapper(-751595732 ^ -751352068) + s, AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // Reading the item count once keeps the written count equal to the number of
                    // item pairs the loop below writes.
                    int itemCount = AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // The load reads this count with int.Parse and then looks up that many saved
                    // pairs, whatever the length of the rebuilt item list.
                    DisableAlgo( PublisherConsumer.CollectWrapper(19681376 ^ 18910184), PublisherConsumer.CollectWrapper(680025811 ^ 679796239) + m, PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488129909) + s, itemCount.ToString() );
                    // Each pass writes two keys. An answer with three items adds six keys after
                    // its count.
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // Item keys here carry the entry, answer and item indices in the same way
                        // as in the first list. The same rules apply: the texts are trimmed, and
                        // the second text passes through AdapterContainer.PublishCode.
                        DisableAlgo( PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48721881), PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107137) + m, PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063956110) + s + PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950108271) + t, AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // The second item text goes through PublishCode here. On load, the stored
                        // text goes through CollectionListenerConfig.GetAttribute before it is
                        // assigned to m_ReaderValue.
                        DisableAlgo( PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755771), PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550437) + m, PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090649691) + s + PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303205) + t, AdapterContainer.PublishCode(AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
            // Third list, with the same layout again. Changes to an entry's fields must match the
            // blocks for the other lists.
            int wrapper_ListWrapper = AdapterContainer.m_DatabaseCode.wrapperAttribute.Length;
            // LoadDatabaseTemplate sizes wrapperAttribute from this count. If it is 0, the load
            // fills the list through ValidateTemplate.
            DisableAlgo( PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083060984), PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090636189), PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772599050), wrapper_ListWrapper.ToString() );
            // Every entry of this list writes four fields and an answer count. An entry with two
            // answers of one item each writes 5 + 2 × 6 + 2 × 2 = 21 keys.
            for ( int m = 0; m < wrapper_ListWrapper; m++ )
            {
                // ruleAttribute of this list is parsed back with int.Parse under the same key
                // parts.
                DisableAlgo( PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476748932), PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28739214) + m, PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878146315), AdapterContainer.m_DatabaseCode.wrapperAttribute[m].ruleAttribute.ToString() );
                // infoAttribute is also restored with int.Parse, so only whole-number text loads
                // without an error.
                DisableAlgo( PublisherConsumer.CollectWrapper(651230404 ^ 651962188), PublisherConsumer.CollectWrapper(-815998929 ^ -816817887) + m, PublisherConsumer.CollectWrapper(185934115 ^ 186211049), AdapterContainer.m_DatabaseCode.wrapperAttribute[m].infoAttribute.ToString() );
                // m_ClientAttribute is written as one of two fixed texts. The load treats only the
                // first one as true.
                DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090636055), PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162834) + m, PublisherConsumer.CollectWrapper(282535672 ^ 282810654), AdapterContainer.m_DatabaseCode.wrapperAttribute[m].m_ClientAttribute ? PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26897602) : PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593771) );
                // _StateAttribute loads as true only when the stored text exactly equals this
                // true-branch result.
                DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510192857), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095744893) + m, PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723075683), AdapterContainer.m_DatabaseCode.wrapperAttribute[m]._StateAttribute ? PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372868352) : PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650) );
                // The answer count is per entry and is written before the answers, as in the other
                // lists.
                int responseCount = AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute.Length;
                // This per-entry answer count sizes reponseAttribute on load. A count of 0 leaves
                // an empty answer array.
                DisableAlgo( PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755771), PublisherConsumer.CollectWrapper(1424833727 ^ 1424080305) + m, PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872887), responseCount.ToString() );
                // The indices m and s become text through concatenation, the same text the load
                // gets from ToString on its own indices.
                for ( int s = 0; s < responseCount; s++ )
                {
                    // _ValueValue is stored as it is, with no Trim. The load passes it to
                    // RequestMappingMapper.SetupDic, and a negative result gives the answer no
                    // items.
                    DisableAlgo( PublisherConsumer.CollectWrapper(~471614233 ^ -470849682), PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639642526) + m, PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178714014) + s, AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute[s]._ValueValue );
                    // _IdentifierValue is restored by an exact comparison with this true-branch
                    // text.
                    DisableAlgo( PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372585196), PublisherConsumer.CollectWrapper(692693301 ^ 692398139) + m, PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090649763) + s, AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute[s]._IdentifierValue ? PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927) : PublisherConsumer.CollectWrapper(~-239782342 ^ 239791695) );
                    // _DicValue is restored in the same way. Any text other than the true-branch
                    // result loads as false.
                    DisableAlgo( PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950886075), PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727581) + m, PublisherConsumer.CollectWrapper(~-239782342 ^ 239487377) + s, AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute[s]._DicValue ? PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638155) : PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915234) );
                    // m_ListValue loads as true only when the stored text equals the first of
                    // these two results.
                    DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655057640), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100390905) + m, PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107097) + s, AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute[s].m_ListValue ? PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65865115) : PublisherConsumer.CollectWrapper(~471614233 ^ -471622804) );
                    // m_TaskValue is written with ToString and read back with float.Parse under
                    // the same culture rules as the other float values.
                    DisableAlgo( PublisherConsumer.CollectWrapper(712880184 ^ 712076208), PublisherConsumer.CollectWrapper(-662181988 ^ -661952878) + m, PublisherConsumer.CollectWrapper(-67209517 ^ -67453181) + s, AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // The item count is read once per answer, so the written count always equals
                    // the number of item pairs written below.
                    int wrapper_Daemon_ListWrapper = AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // The load reads this number with int.Parse and looks up that many saved
                    // pairs, even when the rebuilt item list is shorter or empty.
                    DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468477316), PublisherConsumer.CollectWrapper(2093312584 ^ 2093607750) + m, PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401487031) + s, wrapper_Daemon_ListWrapper.ToString() );
                    // The index t is joined to the answer index through a separating
                    // CollectWrapper piece, in the same order the load uses: answer index, piece,
                    // item index.
                    for ( int t = 0; t < wrapper_Daemon_ListWrapper; t++ )
                    {
                        // Each item writes two keys, its trimmed text and its trimmed
                        // AdapterContainer.PublishCode text. An answer with n items therefore adds
                        // 2 × n keys after its count.
                        DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178715552), PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158349022) + m, PublisherConsumer.CollectWrapper(~578237711 ^ -578532770) + s + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558968) + t, AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // On load, this stored text is passed through
                        // CollectionListenerConfig.GetAttribute and assigned to each rebuilt item
                        // whose _CollectionValue equals the first text of the pair.
                        DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608193278), PublisherConsumer.CollectWrapper(604242820 ^ 604537482) + m, PublisherConsumer.CollectWrapper(-1747715642 ^ -1746962174) + s + PublisherConsumer.CollectWrapper(-931686993 ^ -931688205) + t, AdapterContainer.PublishCode(AdapterContainer.m_DatabaseCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
            // Fourth and last list, with the same layout as the other three. Its entries are
            // written after those of the first three lists.
            int m_LambdaListWrapper = AdapterContainer.m_DatabaseCode._TaskAttribute.Length;
            // LoadDatabaseTemplate creates _TaskAttribute from this count after the other three
            // lists. A count of 0 leads to ExcludeTemplate.
            DisableAlgo( PublisherConsumer.CollectWrapper(~-58467288 ^ 57735263), PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182723824), PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11690214), m_LambdaListWrapper.ToString() );
            // The entries of this list have the same shape as in the other three lists, each under
            // its own set of key parts.
            for ( int m = 0; m < m_LambdaListWrapper; m++ )
            {
                // ruleAttribute is read back with int.Parse, so it must be written as a whole
                // number.
                DisableAlgo( PublisherConsumer.CollectWrapper(-1360532851 ^ -1360318203), PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28739264) + m, PublisherConsumer.CollectWrapper(-751595732 ^ -750783338), AdapterContainer.m_DatabaseCode._TaskAttribute[m].ruleAttribute.ToString() );
                // infoAttribute is also parsed with int.Parse on load.
                DisableAlgo( PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28761096), PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970579) + m, PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468501954), AdapterContainer.m_DatabaseCode._TaskAttribute[m].infoAttribute.ToString() );
                // m_ClientAttribute loads as true only on an exact match with this true-branch
                // result.
                DisableAlgo( PublisherConsumer.CollectWrapper(-267676675 ^ -267958155), PublisherConsumer.CollectWrapper(-1335212145 ^ -1335441713) + m, PublisherConsumer.CollectWrapper(1845708199 ^ 1846491713), AdapterContainer.m_DatabaseCode._TaskAttribute[m].m_ClientAttribute ? PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685940164) : PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013451830) );
                // _StateAttribute is read back by the same exact-match rule. Its first and third
                // key parts are the same calls used for m_DicAttribute's ruleAttribute and
                // _StateAttribute, and its second part is a different call.
                DisableAlgo( PublisherConsumer.CollectWrapper(1111744931 ^ 1112488491), PublisherConsumer.CollectWrapper(~-216759383 ^ 216530198) + m, PublisherConsumer.CollectWrapper(1670719953 ^ 1670993455), AdapterContainer.m_DatabaseCode._TaskAttribute[m]._StateAttribute ? PublisherConsumer.CollectWrapper(-163098292 ^ -163103536) : PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65663454) );
                // The answer count for this entry is written even when it is zero.
                int responseCount = AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute.Length;
                // This answer count sizes the entry's reponseAttribute array when loading.
                DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178715552), PublisherConsumer.CollectWrapper(-815998929 ^ -816817809) + m, PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100289296), responseCount.ToString() );
                // Each answer writes five fields, an item count and two keys per item.
                for ( int s = 0; s < responseCount; s++ )
                {
                    // _ValueValue decides, on load through RequestMappingMapper.SetupDic, which
                    // item list the answer is rebuilt with.
                    DisableAlgo( PublisherConsumer.CollectWrapper(-383933750 ^ -384730814), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412272) + m, PublisherConsumer.CollectWrapper(~1552958181 ^ -1553766228) + s, AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute[s]._ValueValue );
                    // _IdentifierValue is restored by comparing the stored text with this
                    // true-branch result.
                    DisableAlgo( PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117477523), PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65136967) + m, PublisherConsumer.CollectWrapper(439760775 ^ 440055739) + s, AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute[s]._IdentifierValue ? PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856409999) : PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473) );
                    // _DicValue loads as true only when the stored text equals the first of these
                    // two results.
                    DisableAlgo( PublisherConsumer.CollectWrapper(282535672 ^ 282852720), PublisherConsumer.CollectWrapper(604242820 ^ 604537540) + m, PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550317) + s, AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute[s]._DicValue ? PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17135213) : PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178606495) );
                    // m_ListValue is read back in the same way. A stored text matching neither
                    // result loads as false.
                    DisableAlgo( PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100371839), PublisherConsumer.CollectWrapper(-1335212145 ^ -1335441713) + m, PublisherConsumer.CollectWrapper(255643143 ^ 254824067) + s, AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute[s].m_ListValue ? PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510932685) : PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031912) );
                    // m_TaskValue goes back through float.Parse, so a text that does not parse
                    // stops the load at this answer.
                    DisableAlgo( PublisherConsumer.CollectWrapper(206256826 ^ 206037298), PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746798) + m, PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671336889) + s, AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // The item count is read once and written before the items, so the stored
                    // count matches the pairs that follow.
                    int itemCount = AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // This number sets how many saved pairs the load reads for the answer. It has
                    // no effect on the length of the rebuilt item list.
                    DisableAlgo( PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608193278), PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11690226) + m, PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955491242) + s, itemCount.ToString() );
                    // Saved pairs are matched to rebuilt items by the trimmed _CollectionValue
                    // text, not by t. The index only keeps the keys apart.
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // Item keys join the answer index, a separating piece and the item index,
                        // as in the other lists. Both texts are trimmed before they are stored.
                        DisableAlgo( PublisherConsumer.CollectWrapper(-1663216723 ^ -1663989723), PublisherConsumer.CollectWrapper(255643143 ^ 254824263) + m, PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796003289) + s + PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662741810) + t, AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // This is the last key written. On load its text passes through
                        // CollectionListenerConfig.GetAttribute before it is assigned to
                        // m_ReaderValue.
                        DisableAlgo( PublisherConsumer.CollectWrapper(1402013900 ^ 1402852164), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207926) + m, PublisherConsumer.CollectWrapper(1778028235 ^ 1777733135) + s + PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495906) + t, AdapterContainer.PublishCode(AdapterContainer.m_DatabaseCode._TaskAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
        }

        /// <summary>
        /// Loads AdapterContainer.m_DatabaseCode from the entries SetupTemplate writes, under the
        /// same keys, and by the rules PopTemplate reads m_ReponseCode with: the four list counts,
        /// the single options with their bounds, the four lists, then the defaults of
        /// ResetTemplate, InterruptTemplate, ValidateTemplate or ExcludeTemplate for each list that
        /// is empty.
        /// </summary>
        internal static void LoadDatabaseTemplate()
        {
            // All four list counts are read before any single option or list. Each CountAlgo call
            // passes the three key parts SetupTemplate used for the count, plus a fourth
            // CollectWrapper result. int.Parse needs the returned text to be a whole number, and
            // text such as "x" throws FormatException before any field has been changed.
            int dicCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856125851),
                                               PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181873142),
                                               PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17392697),
                                               PublisherConsumer.CollectWrapper(-67209517 ^ -67219111)));
            // valueCount uses the same three key parts as the count SetupTemplate writes for
            // _ValueAttribute.
            int valueCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1327211176 ^ -1326938416),
                                                 PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224557801),
                                                 PublisherConsumer.CollectWrapper(-929956908 ^ -929203420),
                                                 PublisherConsumer.CollectWrapper(692693301 ^ 692686527)));
            // wrapperCount is read from the key of wrapperAttribute's count and used only when
            // that list is rebuilt.
            int wrapperCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083060984),
                                                   PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090636189),
                                                   PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772599050),
                                                   PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372887274)));
            // taskCount is read now but used only after the first three lists have been rebuilt. A
            // negative value would throw OverflowException when the array is created, after the
            // earlier lists have already been replaced.
            int taskCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-58467288 ^ 57735263),
                                                PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182723824),
                                                PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11690214),
                                                PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207539993)));
            // From here on, single options are assigned straight into
            // AdapterContainer.m_DatabaseCode as they are read. A parse failure on a later key
            // leaves the options before it already changed.
            AdapterContainer.m_DatabaseCode.m_ConfigAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1443813108 ^ -1442975101),
                                                 PublisherConsumer.CollectWrapper(19681376 ^ 18910050),
                                                 PublisherConsumer.CollectWrapper(~33683919 ^ -34415316),
                                                 PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473)));
            // m_ValAttribute is parsed with int.Parse. A saved text such as "4.5" throws here.
            AdapterContainer.m_DatabaseCode.m_ValAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372585196),
                                                 PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950885937),
                                                 PublisherConsumer.CollectWrapper(~-992330104 ^ 992549443),
                                                 PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102525)));
            // _ThreadAttribute uses the same three key parts as its write in SetupTemplate.
            AdapterContainer.m_DatabaseCode._ThreadAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067572657),
                                                 PublisherConsumer.CollectWrapper(1670719953 ^ 1671033555),
                                                 PublisherConsumer.CollectWrapper(~1443813108 ^ -1442975163),
                                                 PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655057206)));
            // m_PublisherAttribute is the last option read with int.Parse.
            AdapterContainer.m_DatabaseCode.m_PublisherAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(508907435 ^ 509187107),
                                                 PublisherConsumer.CollectWrapper(2093312584 ^ 2093592906),
                                                 PublisherConsumer.CollectWrapper(255643143 ^ 254809453),
                                                 PublisherConsumer.CollectWrapper(1845708199 ^ 1846516121)));
            // A flag is set by comparing the text CountAlgo returns with the true text
            // SetupTemplate writes for codeAttribute. C# string == is exact and case-sensitive, so
            // any other text gives false.
            AdapterContainer.m_DatabaseCode.codeAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844718908),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11680432),
                                                 PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777117824),
                                                 PublisherConsumer.CollectWrapper(1514014283 ^ 1514021313)) == PublisherConsumer.CollectWrapper(-929956908 ^ -929982904);
            // errorAttribute is true only when the returned text equals the true-branch text of
            // its write.
            AdapterContainer.m_DatabaseCode.errorAttribute = CountAlgo(PublisherConsumer.CollectWrapper(355292865 ^ 354520393),
                                                 PublisherConsumer.CollectWrapper(2009429965 ^ 2009705679),
                                                 PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182747638),
                                                 PublisherConsumer.CollectWrapper(-(1932599474) ^ -1932610862)) == PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986915623);
            // prototypeAttribute is restored by the same exact comparison.
            AdapterContainer.m_DatabaseCode.prototypeAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-218733230 ^ -218448166),
                                                 PublisherConsumer.CollectWrapper(~1688721436 ^ -1688929055),
                                                 PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510151015),
                                                 PublisherConsumer.CollectWrapper(~-992330104 ^ 992324843)) == PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265196388);
            // _ParserAttribute becomes true only on an exact match with the saved true text.
            AdapterContainer.m_DatabaseCode._ParserAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755771),
                                                 PublisherConsumer.CollectWrapper(1778028235 ^ 1777751497),
                                                 PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292647),
                                                 PublisherConsumer.CollectWrapper(2093312584 ^ 2093305282)) == PublisherConsumer.CollectWrapper(-1308288761 ^ -1308265317);
            // _AlgoAttribute is the last of the five leading flags and follows the same rule.
            AdapterContainer.m_DatabaseCode._AlgoAttribute = CountAlgo(PublisherConsumer.CollectWrapper(206256826 ^ 206037298),
                                                 PublisherConsumer.CollectWrapper(-218733230 ^ -218448304),
                                                 PublisherConsumer.CollectWrapper(604242820 ^ 604536316),
                                                 PublisherConsumer.CollectWrapper(293226007 ^ 293233053)) == PublisherConsumer.CollectWrapper(-67209517 ^ -67232945);
            // predicateAttribute is parsed with float.Parse under the current culture, then
            // bounded by the two checks that follow.
            AdapterContainer.m_DatabaseCode.predicateAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335452665),
                                                 PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063934242),
                                                 PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145817),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655313964)));
            // The lower bound is applied first, then the upper bound. A parsed 0 becomes 1, 200
            // becomes 120, and 45.5 stays 45.5.
            if (AdapterContainer.m_DatabaseCode.predicateAttribute < 1) { AdapterContainer.m_DatabaseCode.predicateAttribute = 1; }
            // This upper limit of 120 is shared with _SystemAttribute, m_WatcherAttribute and
            // roleAttribute.
            if (AdapterContainer.m_DatabaseCode.predicateAttribute > 120) { AdapterContainer.m_DatabaseCode.predicateAttribute = 120; }
            // _SystemAttribute is parsed as a float and then bounded to the range 1 to 120.
            AdapterContainer.m_DatabaseCode._SystemAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(508907435 ^ 509187107),
                                                 PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100274226),
                                                 PublisherConsumer.CollectWrapper(282535672 ^ 282811206),
                                                 PublisherConsumer.CollectWrapper(-(-2089830559) ^ 2089855451)));
            // A parsed 0.5 is raised to 1.
            if (AdapterContainer.m_DatabaseCode._SystemAttribute < 1) { AdapterContainer.m_DatabaseCode._SystemAttribute = 1; }
            // A parsed 500 is lowered to 120.
            if (AdapterContainer.m_DatabaseCode._SystemAttribute > 120) { AdapterContainer.m_DatabaseCode._SystemAttribute = 120; }
            // m_WatcherAttribute is parsed here and bounded by a different lower check from the
            // options above.
            AdapterContainer.m_DatabaseCode.m_WatcherAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1825464351 ^ 1824701335),
                                                 PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731385),
                                                 PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147044135),
                                                 PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117747711)));
            // Values below 0.03 are replaced by 1. The float is compared with the double 0.03, and
            // the float nearest 0.03 lies just below that double, so a stored 0.03 also becomes 1.
            // A stored 0.05 is kept.
            if (AdapterContainer.m_DatabaseCode.m_WatcherAttribute < 0.03) { AdapterContainer.m_DatabaseCode.m_WatcherAttribute = 1; }
            // The upper limit of 120 matches the other bounded options.
            if (AdapterContainer.m_DatabaseCode.m_WatcherAttribute > 120) { AdapterContainer.m_DatabaseCode.m_WatcherAttribute = 120; }
            // roleAttribute is parsed and then bounded in the same way as m_WatcherAttribute.
            AdapterContainer.m_DatabaseCode.roleAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178715552),
                                                 PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731385),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495537768),
                                                 PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820041181)));
            // As with m_WatcherAttribute, 0.01 and 0.03 both load as 1, while 0.05 is kept.
            if (AdapterContainer.m_DatabaseCode.roleAttribute < 0.03) { AdapterContainer.m_DatabaseCode.roleAttribute = 1; }
            // A parsed 121 becomes 120.
            if (AdapterContainer.m_DatabaseCode.roleAttribute > 120) { AdapterContainer.m_DatabaseCode.roleAttribute = 120; }
            // consumerAttribute is parsed here, but its lower bound is applied only after the rest
            // of the single options have been read.
            AdapterContainer.m_DatabaseCode.consumerAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479831020),
                                                 PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777078146),
                                                 PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014220070),
                                                 PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477038224)));
            // rulesAttribute is also bounded later, together with consumerAttribute.
            AdapterContainer.m_DatabaseCode.rulesAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773088587),
                                                 PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755633),
                                                 PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48745189),
                                                 PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65649612)));
            // m_CandidateAttribute is parsed here. The value is replaced further down, but a text
            // that does not parse still throws.
            AdapterContainer.m_DatabaseCode.m_CandidateAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390184),
                                                 PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645779008),
                                                 PublisherConsumer.CollectWrapper(-1327211176 ^ -1326963818),
                                                 PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159158362)));
            // setterAttribute is parsed with float.Parse and then kept with no bound.
            AdapterContainer.m_DatabaseCode.setterAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014194232),
                                                 PublisherConsumer.CollectWrapper(680025811 ^ 679773649),
                                                 PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256063272),
                                                 PublisherConsumer.CollectWrapper(-929956908 ^ -929964962)));
            // The text CountAlgo returns is assigned as it is. No parsing step can fail for this
            // option.
            AdapterContainer.m_DatabaseCode.m_TemplateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158362716),
                                                 PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014194366),
                                                 PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819189959),
                                                 PublisherConsumer.CollectWrapper(-1747715642 ^ -1747714854));
            // attributeAttribute is parsed as a float and kept with no bound.
            AdapterContainer.m_DatabaseCode.attributeAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619417476),
                                                 PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281001502),
                                                 PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950925861),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631671662)));
            // m_IdentifierAttribute is parsed as a float and kept with no bound.
            AdapterContainer.m_DatabaseCode.m_IdentifierAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067572657),
                                                 PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723117727),
                                                 PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17392825),
                                                 PublisherConsumer.CollectWrapper(651230404 ^ 651960460)));
            // m_StructAttribute is true only on an exact match with the true text SetupTemplate
            // writes.
            AdapterContainer.m_DatabaseCode.m_StructAttribute = CountAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307481104),
                                                 PublisherConsumer.CollectWrapper(355292865 ^ 354520515),
                                                 PublisherConsumer.CollectWrapper(-193735 ^ -953279),
                                                 PublisherConsumer.CollectWrapper(508907435 ^ 508913697)) == PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826513186);
            // refAttribute is the last single option read, using the same exact-match rule.
            AdapterContainer.m_DatabaseCode.refAttribute = CountAlgo(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476748932),
                                                 PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100371957),
                                                 PublisherConsumer.CollectWrapper(1845708199 ^ 1846491699),
                                                 PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207539993)) == PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980);
            // The lower bound for consumerAttribute is applied only after all single options have
            // been read. 0.25 becomes 1, and values of 1 and above are kept with no upper limit.
            if (AdapterContainer.m_DatabaseCode.consumerAttribute < 1) { AdapterContainer.m_DatabaseCode.consumerAttribute = 1; }
            // rulesAttribute gets the same treatment: a parsed 0 becomes 1.
            if (AdapterContainer.m_DatabaseCode.rulesAttribute < 1) { AdapterContainer.m_DatabaseCode.rulesAttribute = 1; }
            // Any value other than 0 becomes 0, so after every load that reaches this point
            // m_CandidateAttribute is 0, whatever SetupTemplate stored.
            if (AdapterContainer.m_DatabaseCode.m_CandidateAttribute != 0.0f) { AdapterContainer.m_DatabaseCode.m_CandidateAttribute = 0; }
            // The first list is replaced by a new array of dicCount elements, so entries held
            // before the load are dropped. A count of 0 gives an empty array, skips the loop and
            // leads to ResetTemplate at the end. A negative count throws OverflowException here.
            AdapterContainer.m_DatabaseCode.m_DicAttribute = new mentor.Workers.StrategyContextWorker[dicCount];
            // Each index is turned into text with ToString and added to the end of the second key
            // part, matching the + m concatenation in SetupTemplate. Entry 12 uses "12" on both
            // sides.
            for (int workerIndex = 0; workerIndex < dicCount; workerIndex++)
            {
                // Each entry field is set in place on the array element in the order the keys are
                // read.
                AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].ruleAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112488491),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65083315) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401526683),
                                                 PublisherConsumer.CollectWrapper(~-992330104 ^ 992549945)));
                // infoAttribute is parsed with int.Parse under the entry's key.
                AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].infoAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182723686),
                                                 PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982108) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670783395),
                                                 PublisherConsumer.CollectWrapper(185934115 ^ 186252665)));
                // m_ClientAttribute of the entry becomes true only on an exact match with its
                // saved true text.
                AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].m_ClientAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468477316),
                                                 PublisherConsumer.CollectWrapper(1538621723 ^ 1538916015) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169513208),
                                                 PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17120379)) == PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15792890);
                // _StateAttribute is restored by the same exact comparison.
                AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex]._StateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11680314),
                                                 PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63457892) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(1670719953 ^ 1670993455),
                                                 PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844472126)) == PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17135213);
                // consumerCount comes from the per-entry answer count SetupTemplate writes before
                // the answers, and it sizes reponseAttribute. A value of 0 leaves the entry with
                // an empty answer array.
                int consumerCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390184),
                                                 PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856151463) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334424),
                                                 PublisherConsumer.CollectWrapper(910192922 ^ 910186128)));
                // A new answer array replaces any earlier one for this entry. Its elements are
                // filled in place by the loop below.
                AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[consumerCount];
                // Answer keys put the entry index in the second part and the answer index in the
                // third, as in SetupTemplate.
                for (int consumerIndex = 0; consumerIndex < consumerCount; consumerIndex++)
                {
                    // _ValueValue is assigned as returned, matching SetupTemplate, which stores it
                    // with no ToString or Trim. It must be set before the item list is rebuilt,
                    // because that step reads it.
                    AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue = CountAlgo(PublisherConsumer.CollectWrapper(1825464351 ^ 1824701335),
                                                 PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856151463) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117479085) + consumerIndex.ToString(),
                                                 "");
                    // _IdentifierValue is true only when the stored text equals its saved true
                    // text.
                    AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex]._IdentifierValue = CountAlgo(PublisherConsumer.CollectWrapper(-751595732 ^ -750824284),
                                                 PublisherConsumer.CollectWrapper(1402013900 ^ 1402828664) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639642284) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~217886587 ^ -217876722)) == PublisherConsumer.CollectWrapper(-790105775 ^ -790127411);
                    // _DicValue is restored by the same exact comparison.
                    AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex]._DicValue = CountAlgo(PublisherConsumer.CollectWrapper(1845708199 ^ 1846517295),
                                                 PublisherConsumer.CollectWrapper(1670719953 ^ 1670993509) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-267676675 ^ -267971671) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986915623)) == PublisherConsumer.CollectWrapper(95868000 ^ 95861244);
                    // m_TaskValue is parsed with float.Parse. Unparsable text throws and stops the
                    // load inside this entry.
                    AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].m_TaskValue = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(692693301 ^ 692417213),
                                                 PublisherConsumer.CollectWrapper(-1335212145 ^ -1335478213) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595673046) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-696088460 ^ -696064536)));
                    // m_ListValue is restored by the same exact comparison.
                    AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].m_ListValue = CountAlgo(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360318203),
                                                 PublisherConsumer.CollectWrapper(355292865 ^ 354494837) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827292218) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662715378)) == PublisherConsumer.CollectWrapper(439760775 ^ 439769627);
                    // The answer's items are not read back from the saved pairs. The int that
                    // RequestMappingMapper.SetupDic returns for _ValueValue is used as an index
                    // into CollectionListenerConfig.mapperError, and the items are built by
                    // CustomizeDic from that element's m_AuthenticationValue.
                    int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue);
                    // A negative index gives the answer an empty item list. The saved pairs below
                    // are still read, but none can match, so they change nothing.
                    if (mapperIndex < 0)
                        AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    else
                        AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                    // These two locals are declared outside the pair loop and given new values on
                    // each pass.
                    string stateCollectionValue;
                    string stateReadValue;
                    // stateCount is the number of saved pairs and does not depend on
                    // wrapperValue.Length. A saved 2 with 5 rebuilt items updates only those items
                    // whose names match one of the two saved names.
                    int stateCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636797054),
                                                 PublisherConsumer.CollectWrapper(206256826 ^ 205997326) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878181415) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-929956908 ^ -929964962)));
                    // Each pass reads one saved pair under keys built as answer index, separating
                    // piece, item index, which is the order SetupTemplate uses.
                    for (int stateIndex = 0; stateIndex < stateCount; stateIndex++)
                    {
                        // This is the trimmed _CollectionValue that SetupTemplate stored. It is
                        // compared below with ==, which is exact, so a rebuilt item whose
                        // _CollectionValue has surrounding spaces never matches its trimmed saved
                        // form.
                        stateCollectionValue = CountAlgo(PublisherConsumer.CollectWrapper(~471614233 ^ -470849682),
                                                 PublisherConsumer.CollectWrapper(~-239782342 ^ 239515249) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-67209517 ^ -67963267) + consumerIndex.ToString() + PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986926055) + stateIndex.ToString(), "");
                        // This is the PublishCode text that SetupTemplate stored. It goes through
                        // CollectionListenerConfig.GetAttribute before it is assigned.
                        stateReadValue = CountAlgo(PublisherConsumer.CollectWrapper(-751595732 ^ -750824284),
                                                 PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16574674) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819144449) + consumerIndex.ToString() + PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65891675) + stateIndex.ToString(), "");
                        // Every rebuilt item is checked against each saved pair, so 3 saved pairs
                        // and 4 items make 12 comparisons. All items with an equal name get the
                        // value. If two pairs share a name, the later pair wins. Items that no
                        // pair names keep the value CustomizeDic gave them.
                        for (int resolverIndex = 0; resolverIndex < AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue.Length; resolverIndex++)
                            if (AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex]._CollectionValue == stateCollectionValue)
                                AdapterContainer.m_DatabaseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(stateReadValue);
                    }
                }
            }
            // The second list is replaced in the same way. A valueCount of 0 leads to
            // InterruptTemplate at the end.
            AdapterContainer.m_DatabaseCode._ValueAttribute = new mentor.Workers.StrategyContextWorker[valueCount];
            // Entries are rebuilt with the key parts SetupTemplate uses for _ValueAttribute, with
            // the index added to the end as text.
            for (int workerIndex = 0; workerIndex < valueCount; workerIndex++)
            {
                // ruleAttribute of this list is parsed with int.Parse.
                AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].ruleAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622186293),
                                                 PublisherConsumer.CollectWrapper(282535672 ^ 282830372) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(466093610 ^ 465862032),
                                                 PublisherConsumer.CollectWrapper(2058502531 ^ 2059312333)));
                // infoAttribute of this list is parsed with int.Parse.
                AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].infoAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117477523),
                                                 PublisherConsumer.CollectWrapper(508907435 ^ 509202295) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819190799),
                                                 PublisherConsumer.CollectWrapper(-218733230 ^ -218449656)));
                // m_ClientAttribute becomes true only on an exact match with this list's true
                // text.
                AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].m_ClientAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-751595732 ^ -750824284),
                                                 PublisherConsumer.CollectWrapper(355292865 ^ 354539037) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(2009429965 ^ 2009663531),
                                                 PublisherConsumer.CollectWrapper(1424833727 ^ 1424825141)) == PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178933172);
                // _StateAttribute is restored by the same exact comparison.
                AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex]._StateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723117589),
                                                 PublisherConsumer.CollectWrapper(1845708199 ^ 1846527355) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16574620),
                                                 PublisherConsumer.CollectWrapper(-1308288761 ^ -1308279155)) == PublisherConsumer.CollectWrapper(-362224918 ^ -362246282);
                // This answer count sizes the entry's reponseAttribute array.
                int consumerCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1778028235 ^ 1777751363),
                                                 PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670830773) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16521030),
                                                 PublisherConsumer.CollectWrapper(651230404 ^ 651221838)));
                // A new answer array replaces any previous one for this entry.
                AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[consumerCount];
                for (int consumerIndex = 0; consumerIndex < consumerCount; consumerIndex++)
                {
                    // _ValueValue is read first, because the item rebuild below depends on it.
                    AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819166285),
                                                 PublisherConsumer.CollectWrapper(-875163803 ^ -874868807) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-875163803 ^ -874849581) + consumerIndex.ToString(),
                                                 "");
                    // _IdentifierValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex]._IdentifierValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655057640),
                                                 PublisherConsumer.CollectWrapper(-267676675 ^ -267971807) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181891788) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~578237711 ^ -578228870)) == PublisherConsumer.CollectWrapper(~33683919 ^ -33657940);
                    // _DicValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex]._DicValue = CountAlgo(PublisherConsumer.CollectWrapper(604242820 ^ 604559372),
                                                 PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955428) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196969) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595958682)) == PublisherConsumer.CollectWrapper(-751595732 ^ -751574352);
                    // m_TaskValue is parsed with float.Parse.
                    AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].m_TaskValue = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955513012),
                                                 PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479852728) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-751595732 ^ -751352068) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~-888753555 ^ 888741902)));
                    // m_ListValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].m_ListValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179445149),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092781165) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092781109) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100050604)) == PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013436964);
                    // The item list again comes from CollectionListenerConfig.mapperError through
                    // CustomizeDic, chosen by the index that SetupDic returns for _ValueValue.
                    int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue);
                    // A negative index leaves the answer with no items, so any saved pairs read
                    // below have no effect.
                    if (mapperIndex < 0)
                        AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    else
                        AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                    string stateCollectionValue;
                    string stateReadValue;
                    // This is the number of saved pairs to look up, which is separate from the
                    // rebuilt item count.
                    int stateCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(19681376 ^ 18910184),
                                                 PublisherConsumer.CollectWrapper(680025811 ^ 679796239) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488129909) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~-888753555 ^ 888760856)));
                    // Pairs are read one at a time and applied by name.
                    for (int stateIndex = 0; stateIndex < stateCount; stateIndex++)
                    {
                        // The saved name is compared exactly with each rebuilt item's
                        // _CollectionValue.
                        stateCollectionValue = CountAlgo(PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48721881),
                                                 PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107137) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063956110) + consumerIndex.ToString() + PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950108271) + stateIndex.ToString(), "");
                        // The saved text goes through CollectionListenerConfig.GetAttribute before
                        // it is assigned to m_ReaderValue.
                        stateReadValue = CountAlgo(PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755771),
                                                 PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550437) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090649691) + consumerIndex.ToString() + PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303205) + stateIndex.ToString(), "");
                        // Matching is by name over all rebuilt items. A later pair with the same
                        // name overwrites an earlier one.
                        for (int resolverIndex = 0; resolverIndex < AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue.Length; resolverIndex++)
                            if (AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex]._CollectionValue == stateCollectionValue)
                                AdapterContainer.m_DatabaseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(stateReadValue);
                    }
                }
            }
            // The third list is replaced. A wrapperCount of 0 leads to ValidateTemplate at the
            // end.
            AdapterContainer.m_DatabaseCode.wrapperAttribute = new mentor.Workers.StrategyContextWorker[wrapperCount];
            // The entry index becomes the end of the second key part, as in SetupTemplate's + m.
            for (int workerIndex = 0; workerIndex < wrapperCount; workerIndex++)
            {
                // ruleAttribute is parsed with int.Parse.
                AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].ruleAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476748932),
                                                 PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28739214) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878146315),
                                                 PublisherConsumer.CollectWrapper(1945809164 ^ 1945529410)));
                // infoAttribute is parsed with int.Parse.
                AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].infoAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(651230404 ^ 651962188),
                                                 PublisherConsumer.CollectWrapper(-815998929 ^ -816817887) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(185934115 ^ 186211049),
                                                 PublisherConsumer.CollectWrapper(-383933750 ^ -384729456)));
                // m_ClientAttribute is true only on an exact match with its saved true text.
                AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].m_ClientAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090636055),
                                                 PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162834) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(282535672 ^ 282810654),
                                                 PublisherConsumer.CollectWrapper(-1335212145 ^ -1335205883)) == PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26897602);
                // _StateAttribute is restored by the same exact comparison.
                AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex]._StateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510192857),
                                                 PublisherConsumer.CollectWrapper(-1094925427 ^ -1095744893) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723075683),
                                                 PublisherConsumer.CollectWrapper(~578237711 ^ -578228870)) == PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372868352);
                // This answer count sizes reponseAttribute for the entry.
                int consumerCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755771),
                                                 PublisherConsumer.CollectWrapper(1424833727 ^ 1424080305) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872887),
                                                 PublisherConsumer.CollectWrapper(~-239782342 ^ 239791695)));
                // A new answer array replaces any earlier one for this entry.
                AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[consumerCount];
                for (int consumerIndex = 0; consumerIndex < consumerCount; consumerIndex++)
                {
                    // _ValueValue is read before the item list is rebuilt from it.
                    AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue = CountAlgo(PublisherConsumer.CollectWrapper(~471614233 ^ -470849682),
                                                 PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639642526) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178714014) + consumerIndex.ToString(),
                                                 "");
                    // _IdentifierValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex]._IdentifierValue = CountAlgo(PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372585196),
                                                 PublisherConsumer.CollectWrapper(692693301 ^ 692398139) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090649763) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-815998929 ^ -815988827)) == PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927);
                    // _DicValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex]._DicValue = CountAlgo(PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950886075),
                                                 PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727581) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~-239782342 ^ 239487377) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(712880184 ^ 712891812)) == PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638155);
                    // m_TaskValue is parsed with float.Parse.
                    AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].m_TaskValue = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(712880184 ^ 712076208),
                                                 PublisherConsumer.CollectWrapper(-662181988 ^ -661952878) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-67209517 ^ -67453181) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932610862)));
                    // m_ListValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].m_ListValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655057640),
                                                 PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100390905) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107097) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980)) == PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65865115);
                    // SetupDic's result chooses the CollectionListenerConfig.mapperError element
                    // from which CustomizeDic builds the items.
                    int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue);
                    // A negative result gives an empty item list.
                    if (mapperIndex < 0)
                        AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    else
                        AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                    string stateCollectionValue;
                    string stateReadValue;
                    // This is the number of saved pairs, read with int.Parse.
                    int stateCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468477316),
                                                 PublisherConsumer.CollectWrapper(2093312584 ^ 2093607750) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401487031) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~-992330104 ^ 992339709)));
                    // Each saved pair is read and applied by name.
                    for (int stateIndex = 0; stateIndex < stateCount; stateIndex++)
                    {
                        // The saved name is compared exactly with each item's _CollectionValue.
                        stateCollectionValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178715552),
                                                 PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158349022) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~578237711 ^ -578532770) + consumerIndex.ToString() + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558968) + stateIndex.ToString(), "");
                        // The saved text is passed through CollectionListenerConfig.GetAttribute
                        // before it is assigned.
                        stateReadValue = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608193278),
                                                 PublisherConsumer.CollectWrapper(604242820 ^ 604537482) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-1747715642 ^ -1746962174) + consumerIndex.ToString() + PublisherConsumer.CollectWrapper(-931686993 ^ -931688205) + stateIndex.ToString(), "");
                        // Each saved pair is checked against every rebuilt item. Unmatched items
                        // keep their rebuilt values.
                        for (int resolverIndex = 0; resolverIndex < AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue.Length; resolverIndex++)
                            if (AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex]._CollectionValue == stateCollectionValue)
                                AdapterContainer.m_DatabaseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(stateReadValue);
                    }
                }
            }
            // The last list is replaced. If taskCount is negative the array creation throws here,
            // after the other three lists have already been rebuilt.
            AdapterContainer.m_DatabaseCode._TaskAttribute = new mentor.Workers.StrategyContextWorker[taskCount];
            // Entries use the _TaskAttribute key parts, with the index added to the end as text.
            for (int workerIndex = 0; workerIndex < taskCount; workerIndex++)
            {
                // ruleAttribute is parsed with int.Parse.
                AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].ruleAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360318203),
                                                 PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28739264) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-751595732 ^ -750783338),
                                                 PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147003325)));
                // infoAttribute is parsed with int.Parse.
                AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].infoAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28761096),
                                                 PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970579) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468501954),
                                                 PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17418155)));
                // m_ClientAttribute is true only on an exact match.
                AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].m_ClientAttribute = CountAlgo(PublisherConsumer.CollectWrapper(-267676675 ^ -267958155),
                                                 PublisherConsumer.CollectWrapper(-1335212145 ^ -1335441713) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(1845708199 ^ 1846491713),
                                                 PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102525)) == PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685940164);
                // _StateAttribute is true only on an exact match.
                AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex]._StateAttribute = CountAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112488491),
                                                 PublisherConsumer.CollectWrapper(~-216759383 ^ 216530198) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(1670719953 ^ 1670993455),
                                                 PublisherConsumer.CollectWrapper(236375648 ^ 236382698)) == PublisherConsumer.CollectWrapper(-163098292 ^ -163103536);
                // This answer count sizes reponseAttribute.
                int consumerCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178715552),
                                                 PublisherConsumer.CollectWrapper(-815998929 ^ -816817809) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100289296),
                                                 PublisherConsumer.CollectWrapper(1825464351 ^ 1825458069)));
                // A new answer array replaces any earlier one for this entry.
                AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[consumerCount];
                for (int consumerIndex = 0; consumerIndex < consumerCount; consumerIndex++)
                {
                    // _ValueValue is read first, because the item rebuild depends on it.
                    AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue = CountAlgo(PublisherConsumer.CollectWrapper(-383933750 ^ -384730814),
                                                 PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412272) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~1552958181 ^ -1553766228) + consumerIndex.ToString(),
                                                 "");
                    // _IdentifierValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex]._IdentifierValue = CountAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117477523),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65136967) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(439760775 ^ 440055739) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(1778028235 ^ 1778035009)) == PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856409999);
                    // _DicValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex]._DicValue = CountAlgo(PublisherConsumer.CollectWrapper(282535672 ^ 282852720),
                                                 PublisherConsumer.CollectWrapper(604242820 ^ 604537540) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550317) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-267676675 ^ -267649439)) == PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17135213);
                    // m_TaskValue is parsed with float.Parse.
                    AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].m_TaskValue = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(206256826 ^ 206037298),
                                                 PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746798) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671336889) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(~-216759383 ^ 216506398)));
                    // m_ListValue is true only on an exact match.
                    AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].m_ListValue = CountAlgo(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100371839),
                                                 PublisherConsumer.CollectWrapper(-1335212145 ^ -1335441713) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(255643143 ^ 254824067) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950134959)) == PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510932685);
                    // The items come from CollectionListenerConfig.mapperError through
                    // CustomizeDic, chosen by SetupDic's result.
                    int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue);
                    // A negative result leaves the answer with no items.
                    if (mapperIndex < 0)
                        AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    else
                        AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                    string stateCollectionValue;
                    string stateReadValue;
                    // This is the number of saved pairs to look up for this answer.
                    int stateCount = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608193278),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11690226) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955491242) + consumerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1178606495)));
                    // Each saved pair is read and applied by name.
                    for (int stateIndex = 0; stateIndex < stateCount; stateIndex++)
                    {
                        // The saved name is compared exactly with each item's _CollectionValue.
                        stateCollectionValue = CountAlgo(PublisherConsumer.CollectWrapper(-1663216723 ^ -1663989723),
                                                 PublisherConsumer.CollectWrapper(255643143 ^ 254824263) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796003289) + consumerIndex.ToString() + PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662741810) + stateIndex.ToString(), "");
                        // The saved text goes through CollectionListenerConfig.GetAttribute before
                        // it is assigned.
                        stateReadValue = CountAlgo(PublisherConsumer.CollectWrapper(1402013900 ^ 1402852164),
                                                 PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207926) + workerIndex.ToString(),
                                                 PublisherConsumer.CollectWrapper(1778028235 ^ 1777733135) + consumerIndex.ToString() + PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495906) + stateIndex.ToString(), "");
                        // Each saved pair is checked against every rebuilt item. A later pair with
                        // the same name overwrites an earlier one.
                        for (int resolverIndex = 0; resolverIndex < AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue.Length; resolverIndex++)
                            if (AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex]._CollectionValue == stateCollectionValue)
                                AdapterContainer.m_DatabaseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(stateReadValue);
                    }
                }
            }
            // Defaults are chosen for each list separately, after all four lists are read. Saved
            // counts of 0, 2, 0 and 1 call ResetTemplate and ValidateTemplate only. m_DatabaseCode
            // is passed by ref, so the called method can change the field itself.
            if (AdapterContainer.m_DatabaseCode.m_DicAttribute.Length == 0)
                ResetTemplate(ref AdapterContainer.m_DatabaseCode);
            // InterruptTemplate runs only when _ValueAttribute loaded with no entries.
            if (AdapterContainer.m_DatabaseCode._ValueAttribute.Length == 0)
                InterruptTemplate(ref AdapterContainer.m_DatabaseCode);
            // ValidateTemplate runs only when wrapperAttribute loaded with no entries.
            if (AdapterContainer.m_DatabaseCode.wrapperAttribute.Length == 0)
                ValidateTemplate(ref AdapterContainer.m_DatabaseCode);
            // ExcludeTemplate runs only when _TaskAttribute loaded with no entries. This is the
            // last step of the load.
            if (AdapterContainer.m_DatabaseCode._TaskAttribute.Length == 0)
                ExcludeTemplate(ref AdapterContainer.m_DatabaseCode);
        }
    }
}
