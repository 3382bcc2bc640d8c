/*
 * Moves the settings in AdapterContainer._RepositoryCode to and from a keyed text store.
 * RemoveTemplate reads each value with CountAlgo and parses it, and SaveRepositoryTemplate formats
 * each field and writes it with DisableAlgo under the same key parts. Both walk one shape: scalar
 * options, then four lists of profiles, where each profile holds entries and each entry holds
 * resolvers saved as numbered name-and-key bindings. Nested keys append the profile, entry and
 * binding indices as decimal text to fixed key parts. A load rebuilds resolvers from each entry's
 * identifier before applying bindings, so only bindings that match a resolver name survive a load
 * followed by a save.
 */
using System.Security.Cryptography;

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Loads all saved settings into AdapterContainer._RepositoryCode in a fixed order. The
        /// steps are: the list counts, the scalar options with their range rules, the four profile
        /// lists, and then defaults for any empty list. Each value is parsed as it is read. A
        /// malformed value throws out of this method, and the fields and lists handled before it
        /// keep their new values while the rest keep whatever they held before.
        /// </summary>
        internal static void RemoveTemplate()
        {
            // The four list sizes are read first and kept in locals, because each list's array is
            // allocated from its count before any profile in it is read. A count of 0 gives an
            // empty list, which is filled with defaults at the end. A negative count makes the
            // array allocation throw.
            int m_SplitAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57735175), Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712076090), Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824661463), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968924682)));
            // This is the count for the second list, _ValueAttribute. Like the other three counts
            // it is parsed into a local before any field of AdapterContainer._RepositoryCode is
            // assigned. A count that fails to parse therefore stops loading before any stored
            // setting in memory has changed.
            int m_HandlerAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 834185453), Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217085050), Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354539057), Definitions.PublisherConsumer.CollectWrapper(-1867027060 ^ -1867036154)));
            // This is the count for the third list, wrapperAttribute. It is held in a local until
            // that list's loop, so none of the scalar options read in between can affect how many
            // profiles that list gets.
            int shaAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48721793), Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162821554), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361782), Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19691498)));
            // This is the count for the fourth list, _TaskAttribute. SaveRepositoryTemplate writes
            // this key from _TaskAttribute.Length, so a list saved with three profiles reloads
            // with exactly three, and the loop below reads profiles 0, 1 and 2.
            int setTemplate = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931443073), Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692417079), Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29128060), Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19691498)));
            // These integer options are stored as read, with no range check.
            AdapterContainer._RepositoryCode.m_ConfigAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179445189), Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773088705), Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773088735), Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466100640)));
            // SaveRepositoryTemplate writes this field with int.ToString. For example, 42 is
            // stored as "42" and parsed back as 42.
            AdapterContainer._RepositoryCode.m_ValAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162821476), Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856125713), Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824701227), Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503672)));
            // This is another plain integer option, read and stored with no bound. Zero and
            // negative values are kept as parsed.
            AdapterContainer._RepositoryCode._ThreadAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636796966), Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384730680), Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750824350), Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1671034251)));
            // This is the last unchecked integer option. After this point, a parse failure leaves
            // the four fields above already updated and the flags below still holding their
            // previous values.
            AdapterContainer._RepositoryCode.m_PublisherAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820818665), Definitions.PublisherConsumer.CollectWrapper(2088798262 ^ 2089571124), Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254809453), Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878170255)));
            // A flag is true only when the stored text equals the expected marker exactly. Any
            // other text, including a different case, loads as false.
            AdapterContainer._RepositoryCode.codeAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292986311), Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112488609), Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145201), Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477024390)) == Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163103536);
            // When this flag is true, SaveRepositoryTemplate writes the value CollectWrapper
            // returns for the same argument this comparison uses, and a different value when it is
            // false. A saved true therefore reloads as true, and anything else reloads as false.
            AdapterContainer._RepositoryCode.errorAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1495819650 ^ 1495580242), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390318), Definitions.PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 291358892), Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552953210)) == Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931661773);
            // The == operator on strings does not throw when CountAlgo returns null. A null read
            // compares unequal to a non-null marker and loads as false.
            AdapterContainer._RepositoryCode.prototypeAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819166229), Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48699947), Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292960289), Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751574352)) == Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65649612);
            // This flag follows the same exact-match rule. The marker it compares against is the
            // one SaveRepositoryTemplate writes for true.
            AdapterContainer._RepositoryCode._ParserAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755683), Definitions.PublisherConsumer.CollectWrapper(65890311 ^ 65123077), Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362505026), Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443819903)) == Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845700667);
            // This is the last of the five global flags read before the float options. Each flag
            // is independent, so their order only matters for which ones are already set if a
            // later parse throws.
            AdapterContainer._RepositoryCode._AlgoAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470849738), Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384730680), Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622162629), Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251746018)) == Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174156660);
            // float.Parse and int.Parse use the current culture, so stored numbers must match this
            // machine's number format. For example, "0.5" does not parse as one half where the
            // decimal separator is a comma.
            AdapterContainer._RepositoryCode.predicateAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510192769), Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057745690), Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280978616), Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538613343)));
            // This option is clamped to the closed range 1 to 120. For example, 0 loads as 1, 500
            // loads as 120, and 60 stays 60. The next option uses the same range.
            if (AdapterContainer._RepositoryCode.predicateAttribute < 1)
            {
                // The out-of-range value is replaced by the bound rather than rejected, so a bad
                // stored number never stops loading. A later SaveRepositoryTemplate writes the
                // clamped value back.
                AdapterContainer._RepositoryCode.predicateAttribute = 1;
            }
            // Both tests run, but at most one can change the value because the lower bound is
            // below the upper. For example, 0.5 is raised to 1 by the first test and then passes
            // this one.
            if (AdapterContainer._RepositoryCode.predicateAttribute > 120)
            {
                // This is the upper clamp. For example, 120.5 becomes 120 and 119.9 is kept.
                AdapterContainer._RepositoryCode.predicateAttribute = 120;
            }
            // This option gets the same 1 to 120 clamp as the one above. For example, a stored 0.5
            // loads as 1 and 121 loads as 120.
            AdapterContainer._RepositoryCode._SystemAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968673872), Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179445015), Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750783854), Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696096464)));
            // This is the lower bound for _SystemAttribute. Negative stored values also end up as
            // 1.
            if (AdapterContainer._RepositoryCode._SystemAttribute < 1)
            {
                AdapterContainer._RepositoryCode._SystemAttribute = 1;
            }
            // This is the upper bound for _SystemAttribute. It is tested after the lower bound, as
            // for predicateAttribute.
            if (AdapterContainer._RepositoryCode._SystemAttribute > 120)
            {
                AdapterContainer._RepositoryCode._SystemAttribute = 120;
            }
            // This option's low threshold is 0.03 rather than 1. Small fractions such as 0.5 are
            // kept here, while the two options above would raise them to 1.
            AdapterContainer._RepositoryCode.m_WatcherAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824701391), Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16534632), Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692442337), Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355330597)));
            if (AdapterContainer._RepositoryCode.m_WatcherAttribute < 0.03)
            {
                // A value below 0.03 becomes 1, not 0.03. For example, 0.02 loads as 1, while 0.03
                // and 0.05 stay as read. The same rule applies to the next setting.
                AdapterContainer._RepositoryCode.m_WatcherAttribute = 1;
            }
            // The upper limit matches the two options above. For example, 300 loads as 120.
            if (AdapterContainer._RepositoryCode.m_WatcherAttribute > 120)
            {
                // The cap replaces the value with exactly 120 and does not scale it.
                AdapterContainer._RepositoryCode.m_WatcherAttribute = 120;
            }
            // Same rule as the option above: below 0.03 becomes 1, and above 120 becomes 120.
            AdapterContainer._RepositoryCode.roleAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401502193), Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206037432), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173366022), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29014884)));
            // This is the lower test for roleAttribute. A value under the threshold is raised to
            // 1, not to the threshold itself.
            if (AdapterContainer._RepositoryCode.roleAttribute < 0.03)
            {
                AdapterContainer._RepositoryCode.roleAttribute = 1;
            }
            // This is the upper test for roleAttribute. It runs even after the lower test has set
            // 1, which leaves 1 unchanged.
            if (AdapterContainer._RepositoryCode.roleAttribute > 120)
            {
                AdapterContainer._RepositoryCode.roleAttribute = 120;
            }
            // These four options are read here but range-checked further down, after the remaining
            // fields. Each check touches only its own field, so the order does not change the
            // result.
            AdapterContainer._RepositoryCode.consumerAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1601019847), Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622186431), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239515487), Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986915623)));
            // This value goes through float.Parse now, so unparsable text throws here even though
            // its bound is applied later.
            AdapterContainer._RepositoryCode.rulesAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750824196), Definitions.PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181873142), Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695273792), Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383922346)));
            // This value must still parse as a float even though the step further down replaces
            // any nonzero result. The reset below cannot recover text that fails to parse.
            AdapterContainer._RepositoryCode.m_CandidateAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390144), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28761218), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968648526), Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538631313)));
            // setterAttribute gets no range check anywhere in this method. Any parsable float is
            // kept, including negative numbers and zero.
            AdapterContainer._RepositoryCode.setterAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513282971), Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182723824), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28735848), Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102525)));
            // Kept as the raw stored string, with no parsing.
            AdapterContainer._RepositoryCode.m_TemplateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218448254), Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218448304), Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510150739), Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680601597));
            // This option has no range check, so the parsed float is stored as is.
            AdapterContainer._RepositoryCode.attributeAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513282971), Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655057518), Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651985874), Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1846516207)));
            // This one has no range check either. Its value reaches the store again only through
            // SaveRepositoryTemplate's ToString.
            AdapterContainer._RepositoryCode.m_IdentifierAttribute = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67982077), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28761218), Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100316280), Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360316731)));
            // This flag follows the same exact-match rule as the five flags read earlier.
            // SaveRepositoryTemplate writes the same marker for true.
            AdapterContainer._RepositoryCode.m_StructAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083060896), Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789894573), Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929200980), Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185927337)) == Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663222223);
            // This is the last scalar read. After it, only the bounds checks below and the four
            // lists remain.
            AdapterContainer._RepositoryCode.refAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655057600), Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307983355), Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888484358), Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057429394)) == Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267649439);


            // Only a lower bound of 1 applies here and for the next option. For example, 0.5 loads
            // as 1, and large values are kept.
            if (AdapterContainer._RepositoryCode.consumerAttribute < 1)
            {
                // This writes exactly 1. For example, 0 and -3 both become 1, while 1.5 is kept.
                AdapterContainer._RepositoryCode.consumerAttribute = 1;
            }
            // rulesAttribute gets the same lower bound of 1 and no upper bound. For example, 5000
            // is kept.
            if (AdapterContainer._RepositoryCode.rulesAttribute < 1)
            {
                AdapterContainer._RepositoryCode.rulesAttribute = 1;
            }
            // Any nonzero stored value is replaced here, so after loading this field is always 0
            // whatever the store holds. Because the test is != 0, a stored 0 keeps its parsed
            // value, which is also 0.
            if (AdapterContainer._RepositoryCode.m_CandidateAttribute != 0)
            {
                AdapterContainer._RepositoryCode.m_CandidateAttribute = 0;
            }
            // A new array replaces the previous first list on every load. Profiles from an earlier
            // load never survive.
            AdapterContainer._RepositoryCode.m_DicAttribute = new mentor.Workers.StrategyContextWorker[m_SplitAttribute];
            // Each profile's settings are read under keys built from a fixed prefix plus the
            // profile index as decimal text. For example, profile 3 reads the prefix followed by
            // "3".
            for (int _idx_AdapterVisitor = 0; _idx_AdapterVisitor < m_SplitAttribute; _idx_AdapterVisitor++)
            {
                // The per-profile integers are parsed without range checks. A missing or
                // non-numeric value throws here.
                AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].ruleAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216508294), Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -953203) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479790046), Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931444511)));
                // The index is appended with int.ToString, which adds no padding. Profile 10
                // therefore uses "10" and never collides with profile 1 followed by another digit,
                // because each key ends right after the index.
                AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].infoAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651962132), Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789868827) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488160809), Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292985421)));
                // Per-profile flags follow the same exact-match rule as the global flags. Any text
                // other than the marker loads as false.
                AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].m_ClientAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636796966), Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664013287) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63457846), Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619148162)) == Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622945569);
                // SaveRepositoryTemplate writes this flag's marker for true, so a per-profile flag
                // round-trips the same way as the global flags.
                AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor]._StateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(631920422 ^ 631672054), Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772543388) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(65890311 ^ 65083385), Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308279155)) == Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093287380);
                // This is the number of entries in this profile. It sizes the entry array, and a
                // negative value throws on allocation.
                int m_QualityAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354520337), Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402828664) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695334828), Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650)));

                // Allocated before the entry loop so that each entry is written in place through
                // its index.
                AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[m_QualityAttribute];
                // Entry keys combine the profile index and the entry index. For example, profile 1
                // entry 2 uses the profile key with "1" and the entry key with "2".
                for (int idx_AdapterVisitor = 0; idx_AdapterVisitor < m_QualityAttribute; idx_AdapterVisitor++)
                {
                    // The entry identifier is read first because the resolver lookup below depends
                    // on it.
                    AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._ValueValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009705501), Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216466402) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206040844) + idx_AdapterVisitor.ToString(), "");
                    // This flag and the next two are read per entry and take no part in the
                    // resolver lookup further down, which uses only _ValueValue.
                    AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._IdentifierValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888510018), Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897652711) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401486877) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845715501)) == Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239772761);
                    // This flag uses the same exact-match comparison. Any text other than its
                    // marker leaves it false.
                    AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._DicValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777751323), Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34440828) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96097332) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -170331)) == Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654053892);
                    // This float is parsed with no range check and in the current culture.
                    // SaveRepositoryTemplate writes it back with float.ToString.
                    AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].m_TaskValue = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384156939), Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553743186) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384685835) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280720516)));
                    // This is the last per-entry flag. It is read before the lookup, so a parse
                    // failure in m_TaskValue above stops loading before this entry's resolvers are
                    // built.
                    AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].m_ListValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2088798262 ^ 2089571302), Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639685924) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -947267) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218756914)) == Definitions.PublisherConsumer.CollectWrapper(1495819650 ^ 1495795742);

                    // _ValueValue has to be read before this call, because the lookup is keyed on
                    // it. A negative result is the only not-found case handled. Any other result
                    // is used directly as an index into mapperError.
                    int m_DispatcherAttribute = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._ValueValue);
                    // For example, a result of 2 builds this entry's resolvers from
                    // mapperError[2].m_AuthenticationValue. Any negative value, not only -1, takes
                    // the empty branch.
                    if (m_DispatcherAttribute < 0)
                    {
                        // An empty array rather than null, so the binding loop below and any later
                        // code that reads Length still work for an unknown entry.
                        AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    }
                    else
                    {
                        // The resolver set for this entry is built fresh from the matched
                        // mapperError item. Stored bindings are then applied onto this new array,
                        // so they only reach items that exist in it.
                        AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[m_DispatcherAttribute].m_AuthenticationValue);
                    }
                    // These two locals are declared once per entry and overwritten for each stored
                    // binding. Nothing carries over from one binding to the next.
                    string m_ElementAttribute, m_KeyAttribute;
                    // This is the number of stored key bindings for this entry. It is independent
                    // of how many resolvers the entry actually has, so bindings can outnumber or
                    // undercount them.
                    int m_CaptureAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816839681), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239515249) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239487315) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956236982)));
                    // For example, a stored count of 3 reads bindings 0, 1 and 2 for this entry. A
                    // count of 0 skips the loop and leaves every resolver as CustomizeDic returned
                    // it. SaveRepositoryTemplate writes this key from wrapperValue.Length.
                    for (int i_AdapterVisitor = 0; i_AdapterVisitor < m_CaptureAttribute; i_AdapterVisitor++)
                    {
                        // Binding keys add a separator and the binding index after the entry
                        // index. For example, entry 2 binding 0 ends with "2", the separator, then
                        // "0", and entry 2 binding 10 ends with "2", the separator, then "10". The
                        // separator keeps entry 21 binding 0 apart from entry 2 binding 10.
                        m_ElementAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731307), Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692442753) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661952718) + idx_AdapterVisitor.ToString() + Definitions.PublisherConsumer.CollectWrapper(1495819650 ^ 1495818462) + i_AdapterVisitor.ToString(), "");
                        // The key text is read for every binding, including one whose name matches
                        // no resolver and is then dropped.
                        m_KeyAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578547424), Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468500928) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951001) + idx_AdapterVisitor.ToString() + Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655370292) + i_AdapterVisitor.ToString(), "");
                        // This loop walks wrapperValue, so wrapperValue must already be assigned
                        // above. When the lookup found nothing, the array is empty and every
                        // stored binding for this entry is read and then dropped.
                        for (int j_AdapterVisitor = 0; j_AdapterVisitor < AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue.Length; j_AdapterVisitor++)
                        {
                            // Names are compared with ordinal, case-sensitive string equality. A
                            // stored name with no matching entry is skipped without error. Every
                            // entry whose name matches gets the key. If two bindings in the store
                            // name the same entry, the later index wins because it is assigned
                            // last.
                            if (AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue[j_AdapterVisitor]._CollectionValue == m_ElementAttribute)
                            {
                                // The stored key text is converted through GetAttribute when it is
                                // applied. Only the matched resolver's m_ReaderValue changes, and
                                // every other resolver keeps what CustomizeDic gave it.
                                AdapterContainer._RepositoryCode.m_DicAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue[j_AdapterVisitor].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(m_KeyAttribute);
                            }
                        }
                    }
                }
            }
            // The second list has the same layout as the first: profile fields, then entries, then
            // resolvers looked up from each entry's identifier, then key bindings matched by name.
            // Only the storage keys differ, so a change to one list's structure must be repeated
            // in all four.
            AdapterContainer._RepositoryCode._ValueAttribute = new mentor.Workers.StrategyContextWorker[m_HandlerAttribute];
            // The bounds come from the second stored count read at the top. Zero skips the loop
            // and leaves an empty list for the default step.
            for (int _idx_AdapterVisitor = 0; _idx_AdapterVisitor < m_HandlerAttribute; _idx_AdapterVisitor++)
            {
                // The second list's profiles are read like the first's, but with this list's own
                // key parts. The profile index is appended only to the second key part.
                AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].ruleAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57735175), Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296301548) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645754504), Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578545730)));
                // This per-profile integer is parsed with no range check, as in the first list.
                AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].infoAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282852648), Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513260695) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488160809), Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095753769)));
                // This per-profile flag is true only for an exact match with this list's marker.
                AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].m_ClientAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604559444), Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334244) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218490188), Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950117049)) == Definitions.PublisherConsumer.CollectWrapper(1472682636 + -1289640606 ^ 183014002);
                // SaveRepositoryTemplate writes the marker compared here when _StateAttribute is
                // true for a profile of this list.
                AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor]._StateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470849738), Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202295) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910954212), Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308279155)) == Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293219211);
                // This entry count sizes the array allocated next. A negative value makes that
                // allocation throw, and 0 gives a profile with no entries.
                int m_QualityAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057745868), Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29127924) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202315), Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696078338)));

                // A fresh entry array is created for every profile, so no entry from an earlier
                // load remains in this list.
                AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[m_QualityAttribute];
                // For example, a count of 2 reads entries 0 and 1, each with keys ending in its
                // index.
                for (int idx_AdapterVisitor = 0; idx_AdapterVisitor < m_QualityAttribute; idx_AdapterVisitor++)
                {
                    // The identifier is stored as raw text with no parsing. It is the only input
                    // to the SetupDic lookup below.
                    AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._ValueValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390144), Definitions.PublisherConsumer.CollectWrapper(-1932599474 ^ -1933418606) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335455175) + idx_AdapterVisitor.ToString(), "");
                    // This per-entry flag in the second list uses the exact-match rule.
                    AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._IdentifierValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307481160), Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639642188) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651984120) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(2088798262 ^ 2088808380)) == Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980);
                    AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._DicValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251007672), Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950863343) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727367) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308265317)) == Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280720516);
                    // m_TaskValue for this list is parsed in the current culture with no bound, as
                    // in the first list.
                    AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].m_TaskValue = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067572713), Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224548151) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1778028235 ^ -1778272027) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(67209517 ^ 67232945)));
                    // This is the last per-entry flag read before the resolver lookup for this
                    // entry.
                    AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].m_ListValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2089830559 ^ 2090636111), Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816817933) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1671014741) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443806057)) == Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688712577);

                    // The same not-found rule applies: a negative lookup result gives this entry
                    // an empty resolver array.
                    int m_DispatcherAttribute = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._ValueValue);
                    // Only a negative result selects the empty array. A result of 0 is a valid
                    // index and builds the resolvers from mapperError[0].
                    if (m_DispatcherAttribute < 0)
                    {
                        AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    }
                    else
                    {
                        // The result of CustomizeDic becomes this entry's resolver array. Bindings
                        // below can only change the resolvers it returned.
                        AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[m_DispatcherAttribute].m_AuthenticationValue);
                    }
                    string m_ElementAttribute, m_KeyAttribute;
                    // This is the binding count for this entry of the second list.
                    // SaveRepositoryTemplate writes this key from wrapperValue.Length, so after a
                    // save and reload it equals the resolver count the entry had when saved.
                    int m_CaptureAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619417564), Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67963377) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282830446) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688731543)));
                    // Each pass reads one name and one key. Nothing is written to the entry unless
                    // the name matches a resolver.
                    for (int i_AdapterVisitor = 0; i_AdapterVisitor < m_CaptureAttribute; i_AdapterVisitor++)
                    {
                        m_ElementAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479830964), Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162628) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(790105775 ^ 789876225) + idx_AdapterVisitor.ToString() + Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251738164) + i_AdapterVisitor.ToString(), "");
                        m_KeyAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688929229), Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706127) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(875163803 ^ 874868831) + idx_AdapterVisitor.ToString() + Definitions.PublisherConsumer.CollectWrapper(1472682636 + -1289640606 ^ 183040690) + i_AdapterVisitor.ToString(), "");
                        // As in the first list, wrapperValue must be assigned before this loop,
                        // and bindings with no matching name are dropped.
                        for (int j_AdapterVisitor = 0; j_AdapterVisitor < AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue.Length; j_AdapterVisitor++)
                        {
                            // When the lookup failed, the resolver array is empty and this loop
                            // runs zero times.
                            if (AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue[j_AdapterVisitor]._CollectionValue == m_ElementAttribute)
                            {
                                // GetAttribute converts the stored key text. Only m_ReaderValue is
                                // written, so _CollectionValue keeps what CustomizeDic set.
                                AdapterContainer._RepositoryCode._ValueAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue[j_AdapterVisitor].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(m_KeyAttribute);
                            }
                        }
                    }

                }
            }
            // The third list, read with the same nesting and matching rules as the first two.
            AdapterContainer._RepositoryCode.wrapperAttribute = new mentor.Workers.StrategyContextWorker[shaAttribute];
            // For example, a stored count of 2 reads profiles 0 and 1 of the third list. A count
            // of 0 leaves wrapperAttribute empty for ValidateTemplate below.
            for (int _idx_AdapterVisitor = 0; _idx_AdapterVisitor < shaAttribute; _idx_AdapterVisitor++)
            {
                // This list's per-profile integers come from its own key parts plus the profile
                // index, with no range check.
                AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].ruleAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(696088460 ^ 695315548), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207992) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095714761), Definitions.PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820819063)));
                AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].infoAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796020903), Definitions.PublisherConsumer.CollectWrapper(~-67209517 ^ 67962914) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(384376539 ^ 384132369), Definitions.PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844719342)));
                // This per-profile flag follows the exact-match rule used in the other lists.
                AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].m_ClientAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639660352), Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636787448) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982030), Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688731543)) == Definitions.PublisherConsumer.CollectWrapper(384376539 ^ 384398151);
                AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor]._StateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553766710), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412322) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-631920422 ^ -631646428), Definitions.PublisherConsumer.CollectWrapper(-1932599474 ^ -1932592956)) == Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282989711);
                // This sets how many entries this profile of the third list gets. A negative value
                // makes the allocation below throw.
                int m_QualityAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206713667), Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224548069) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712060952), Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508913697)));


                // A new entry array is created for each profile, so every entry read below is
                // written in place through its index.
                AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[m_QualityAttribute];
                // The entry index is appended to the entry key part, so entry 0 and entry 1 of the
                // same profile read different keys.
                for (int idx_AdapterVisitor = 0; idx_AdapterVisitor < m_QualityAttribute; idx_AdapterVisitor++)
                {
                    // The raw identifier text is read first because the lookup below depends on
                    // it.
                    AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._ValueValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777751323), Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733573) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789895961) + idx_AdapterVisitor.ToString(), "");
                    AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._IdentifierValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777078096), Definitions.PublisherConsumer.CollectWrapper(1335212145 ^ 1335441791) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553777370) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670712923)) == Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662715378);
                    AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._DicValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578547424), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28739214) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095744551) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692700329)) == Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619133336);
                    // This is parsed in the current culture, as on the other lists. A
                    // comma-decimal store read on a dot-decimal machine can give a different
                    // number.
                    AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].m_TaskValue = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(631920422 ^ 631672054), Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488129773) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510712449) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945820304)));
                    AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].m_ListValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96079792), Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987746229) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510206933) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773378911)) == Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057447304);

                    // The lookup result is checked only for being negative. Any other value
                    // indexes mapperError directly.
                    int m_DispatcherAttribute = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._ValueValue);
                    // A negative lookup result gives the entry an empty resolver array. Any other
                    // result indexes mapperError.
                    if (m_DispatcherAttribute < 0)
                    {
                        AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    }
                    else
                    {
                        // This builds the resolvers for this third-list entry from the matched
                        // mapperError item.
                        AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[m_DispatcherAttribute].m_AuthenticationValue);
                    }
                    string m_ElementAttribute, m_KeyAttribute;
                    // This binding count is independent of the resolver count just built. Extra
                    // bindings are read and then skipped.
                    int m_CaptureAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180816), Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326916522) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334318) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223800929)));
                    for (int i_AdapterVisitor = 0; i_AdapterVisitor < m_CaptureAttribute; i_AdapterVisitor++)
                    {
                        // The separator between the entry index and the binding index keeps keys
                        // apart, for example entry 1 binding 11 and entry 11 binding 1.
                        m_ElementAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296279272), Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733573) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(~-929956908 ^ 929203333) + idx_AdapterVisitor.ToString() + Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239783065) + i_AdapterVisitor.ToString(), "");
                        m_KeyAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354520337), Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282830838) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1867027060 ^ -1866732216) + idx_AdapterVisitor.ToString() + Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267675999) + i_AdapterVisitor.ToString(), "");
                        // Every resolver whose name equals the stored name receives the key, and
                        // later bindings overwrite earlier ones.
                        for (int j_AdapterVisitor = 0; j_AdapterVisitor < AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue.Length; j_AdapterVisitor++)
                        {
                            if (AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue[j_AdapterVisitor]._CollectionValue == m_ElementAttribute)
                            {
                                // GetAttribute converts the stored key text before it is assigned
                                // to the matched resolver.
                                AdapterContainer._RepositoryCode.wrapperAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue[j_AdapterVisitor].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(m_KeyAttribute);
                            }
                        }
                    }

                }
            }
            // The fourth list, read the same way. This is the last list loaded before defaults are
            // checked.
            AdapterContainer._RepositoryCode._TaskAttribute = new mentor.Workers.StrategyContextWorker[setTemplate];
            // This loop reads the fourth list's profiles, each keyed by its index in the same way
            // as the other three lists.
            for (int _idx_AdapterVisitor = 0; _idx_AdapterVisitor < setTemplate; _idx_AdapterVisitor++)
            {
                // This per-profile integer comes from the fourth list's key parts and has no range
                // check.
                AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].ruleAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(267676675 ^ 267958227), Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434325) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645754504), Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100275838)));
                AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].infoAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509187195), Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17406641) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955472118), Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639661770)));
                AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].m_ClientAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216508294), Definitions.PublisherConsumer.CollectWrapper(1093534897 ^ 1092781553) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488159749), Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185927337)) == Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538649223);
                AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor]._StateAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180816), Definitions.PublisherConsumer.CollectWrapper(163098292 ^ 162803700) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578505458), Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439750669)) == Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082295532);
                // The entry count for this profile sizes the array below. A count of 0 leaves the
                // profile with no entries.
                int m_QualityAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147001635), Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789822) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(790105775 ^ 789876367), Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402023750)));

                // A fresh entry array is created per profile, as in the other lists.
                AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[m_QualityAttribute];
                for (int idx_AdapterVisitor = 0; idx_AdapterVisitor < m_QualityAttribute; idx_AdapterVisitor++)
                {
                    // This identifier text is the key SetupDic uses below to choose this entry's
                    // resolvers.
                    AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._ValueValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158362628), Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212352) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(267676675 ^ 267958709) + idx_AdapterVisitor.ToString(), "");
                    AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._IdentifierValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158362628), Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550585) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772598804) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607985404)) == Definitions.PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178933172);
                    AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._DicValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48721793), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207926) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412028) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826513186)) == Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685940164);
                    // This float is read with no bound and in the current culture, as in the other
                    // lists.
                    AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].m_TaskValue = float.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401502193), Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 911011930) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173918016) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844719356)));
                    AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].m_ListValue = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(163098292 ^ 162821476), Definitions.PublisherConsumer.CollectWrapper(-1867027060 ^ -1866732340) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1093534897 ^ 1092781109) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651202904)) == Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508895799);

                    // The same lookup and empty-array rule as the other three lists.
                    int m_DispatcherAttribute = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor]._ValueValue);
                    // This uses the same negative-means-not-found test as the other lists.
                    if (m_DispatcherAttribute < 0)
                    {
                        AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    }
                    else
                    {
                        // The resolver array is rebuilt from mapperError on every load, so
                        // resolvers are never read from the store directly. Only their keys are.
                        AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[m_DispatcherAttribute].m_AuthenticationValue);
                    }
                    string m_ElementAttribute, m_KeyAttribute;
                    // This binding count comes from the store, not from the resolver array just
                    // built.
                    int m_CaptureAttribute = int.Parse(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488119859), Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020512) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434115) + idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-1932599474 ^ -1932592956)));
                    for (int i_AdapterVisitor = 0; i_AdapterVisitor < m_CaptureAttribute; i_AdapterVisitor++)
                    {
                        // The name text is compared with == against each resolver name below.
                        m_ElementAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169555150), Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057730908) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819144555) + idx_AdapterVisitor.ToString() + Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495906) + i_AdapterVisitor.ToString(), "");
                        m_KeyAttribute = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910994122), Definitions.PublisherConsumer.CollectWrapper(12509618 ^ 11690226) + _idx_AdapterVisitor.ToString(), Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538851295) + idx_AdapterVisitor.ToString() + Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622951905) + i_AdapterVisitor.ToString(), "");
                        // The same name matching: ordinal string equality, unmatched bindings
                        // ignored, later bindings win.
                        for (int j_AdapterVisitor = 0; j_AdapterVisitor < AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue.Length; j_AdapterVisitor++)
                        {
                            // Every resolver in this entry with an equal name gets the key. A
                            // later binding with the same name overwrites an earlier one.
                            if (AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue[j_AdapterVisitor]._CollectionValue == m_ElementAttribute)
                            {
                                AdapterContainer._RepositoryCode._TaskAttribute[_idx_AdapterVisitor].reponseAttribute[idx_AdapterVisitor].wrapperValue[j_AdapterVisitor].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(m_KeyAttribute);
                            }
                        }
                    }

                }
            }

            // Defaults are applied only after all four lists are read, because each loop assigns a
            // new array and would overwrite anything set earlier. A list that ends up empty, for
            // example when its stored count is 0, is replaced. A non-empty list is kept as read,
            // even if some of its entries found no match.
            if (AdapterContainer._RepositoryCode.m_DicAttribute.Length == 0)
            {
                // Passed by ref so the helper writes into the stored settings value itself rather
                // than into a copy.
                ResetTemplate(ref AdapterContainer._RepositoryCode);
            }

            // Each list has its own default routine, and each is checked independently. An empty
            // second list gets defaults even when the first list loaded profiles.
            if (AdapterContainer._RepositoryCode._ValueAttribute.Length == 0)
            {
                // InterruptTemplate is called only when _ValueAttribute is empty, whether or not
                // ResetTemplate ran just above.
                InterruptTemplate(ref AdapterContainer._RepositoryCode);
            }

            // This runs after all loading, so the defaults cannot be overwritten by the loops
            // above.
            if (AdapterContainer._RepositoryCode.wrapperAttribute.Length == 0)
            {
                // ValidateTemplate runs only for an empty wrapperAttribute. A third list with even
                // one profile is kept as loaded.
                ValidateTemplate(ref AdapterContainer._RepositoryCode);
            }

            // After this step, every one of the four lists has gone through its default routine
            // when it was empty. A list that loaded at least one profile is never replaced.
            if (AdapterContainer._RepositoryCode._TaskAttribute.Length == 0)
            {
                // ExcludeTemplate handles only the fourth list. It is the last step of the load.
                ExcludeTemplate(ref AdapterContainer._RepositoryCode);
            }
        }

        /// <summary>
        /// Writes AdapterContainer._RepositoryCode back under the keys RemoveTemplate reads, in the
        /// layout SetupTemplate writes m_DatabaseCode with, so the changes the layout dialogs make
        /// to it are kept for the next start.
        /// </summary>
        internal static void SaveRepositoryTemplate()
        {
            // Each scalar is converted to text with ToString. For an int that gives plain decimal
            // digits, which RemoveTemplate's int.Parse reads back unchanged.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179445189), Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773088705), Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773088735), AdapterContainer._RepositoryCode.m_ConfigAttribute.ToString() );
            // Like the option above, this is written as decimal text with no check. A value of 0
            // or below is stored as is.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162821476), Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856125713), Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824701227), AdapterContainer._RepositoryCode.m_ValAttribute.ToString() );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636796966), Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384730680), Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750824350), AdapterContainer._RepositoryCode._ThreadAttribute.ToString() );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820818665), Definitions.PublisherConsumer.CollectWrapper(2088798262 ^ 2089571124), Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254809453), AdapterContainer._RepositoryCode.m_PublisherAttribute.ToString() );
            // When the flag is true, this writes the value CollectWrapper returns for the same
            // argument RemoveTemplate compares against. When false, it writes a different value.
            // Since a load treats anything but the marker as false, the false value only has to
            // differ from the marker.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292986311), Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112488609), Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145201), AdapterContainer._RepositoryCode.codeAttribute ? Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163103536) : Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651221838) );
            // This flag uses the same two-marker scheme. The true branch passes the argument
            // RemoveTemplate compares errorAttribute against.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1495819650 ^ 1495580242), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390318), Definitions.PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 291358892), AdapterContainer._RepositoryCode.errorAttribute ? Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931661773) : Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293233053) );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819166229), Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48699947), Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292960289), AdapterContainer._RepositoryCode.prototypeAttribute ? Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65649612) : Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650) );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095755683), Definitions.PublisherConsumer.CollectWrapper(65890311 ^ 65123077), Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362505026), AdapterContainer._RepositoryCode._ParserAttribute ? Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845700667) : Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473) );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470849738), Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384730680), Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622162629), AdapterContainer._RepositoryCode._AlgoAttribute ? Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174156660) : Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308229650) );
            // This option is written as it is in memory, with no lower bound. If it is below 1,
            // the next RemoveTemplate raises it to 1.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1601019847), Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622186431), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239515487), AdapterContainer._RepositoryCode.consumerAttribute.ToString() );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750824196), Definitions.PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181873142), Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695273792), AdapterContainer._RepositoryCode.rulesAttribute.ToString() );
            // m_CandidateAttribute is written from memory. The next RemoveTemplate still replaces
            // any nonzero value with 0.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390144), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28761218), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968648526), AdapterContainer._RepositoryCode.m_CandidateAttribute.ToString() );
            // setterAttribute is written as is. RemoveTemplate applies no bound to it on reload
            // either.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513282971), Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182723824), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28735848), AdapterContainer._RepositoryCode.setterAttribute.ToString() );
            // float.ToString uses the current culture, as float.Parse does on load, so a value
            // such as 2.5 round-trips on one machine. Under a different decimal separator it may
            // parse to another number or fail.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510192769), Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057745690), Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280978616), AdapterContainer._RepositoryCode.predicateAttribute.ToString() );
            // This is written without clamping. RemoveTemplate applies the 1 to 120 clamp again on
            // the next load.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968673872), Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179445015), Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750783854), AdapterContainer._RepositoryCode._SystemAttribute.ToString() );
            // This value is written as is. On reload, the low threshold and the cap of 120 apply
            // again.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824701391), Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16534632), Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692442337), AdapterContainer._RepositoryCode.m_WatcherAttribute.ToString() );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401502193), Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206037432), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173366022), AdapterContainer._RepositoryCode.roleAttribute.ToString() );
            // ToString on a string returns the same text, so m_TemplateAttribute is stored exactly
            // as held.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218448254), Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218448304), Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510150739), AdapterContainer._RepositoryCode.m_TemplateAttribute.ToString() );
            // This option is written as float text. RemoveTemplate parses it back with no range
            // check.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513282971), Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655057518), Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651985874), AdapterContainer._RepositoryCode.attributeAttribute.ToString() );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67982077), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28761218), Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100316280), AdapterContainer._RepositoryCode.m_IdentifierAttribute.ToString() );
            // This uses the same two-marker scheme as the other flags.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083060896), Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789894573), Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929200980), AdapterContainer._RepositoryCode.m_StructAttribute ? Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663222223) : Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117785745) );
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655057600), Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307983355), Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888484358), AdapterContainer._RepositoryCode.refAttribute ? Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267649439) : Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014435) );
            // The first list's count is taken from the array's current length. Profiles added or
            // removed in memory change the count written here.
            int m_ListWrapper = AdapterContainer._RepositoryCode.m_DicAttribute.Length;
            // This writes the count under the key RemoveTemplate reads into m_SplitAttribute, so a
            // reload allocates exactly this many profiles. Profile keys at higher indices left in
            // the store by an earlier, longer save are never read.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57735175), Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712076090), Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824661463), m_ListWrapper.ToString() );
            // m is appended to key parts by string concatenation, which formats the int like
            // ToString. The keys therefore match those RemoveTemplate builds with
            // _idx_AdapterVisitor.ToString().
            for ( int m = 0; m < m_ListWrapper; m++ )
            {
                // Each per-profile integer goes under the same key parts and profile index that
                // RemoveTemplate reads it from.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216508294), Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -953203) + m, Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479790046), AdapterContainer._RepositoryCode.m_DicAttribute[m].ruleAttribute.ToString() );
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651962132), Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789868827) + m, Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488160809), AdapterContainer._RepositoryCode.m_DicAttribute[m].infoAttribute.ToString() );
                // This per-profile flag is written as the marker RemoveTemplate compares against,
                // or as the other value when false.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636796966), Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664013287) + m, Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63457846), AdapterContainer._RepositoryCode.m_DicAttribute[m].m_ClientAttribute ? Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622945569) : Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538631313) );
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(631920422 ^ 631672054), Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772543388) + m, Definitions.PublisherConsumer.CollectWrapper(65890311 ^ 65083385), AdapterContainer._RepositoryCode.m_DicAttribute[m]._StateAttribute ? Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093287380) : Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282526066) );
                // This reads Length, so every profile's reponseAttribute has to be assigned.
                // RemoveTemplate assigns one to each profile it loads, even when the stored count
                // is 0.
                int m_VoidListWrapper = AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute.Length;
                // This written count becomes the entry-array size for this profile on the next
                // load.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354520337), Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402828664) + m, Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695334828), m_VoidListWrapper.ToString() );
                for ( int s = 0; s < m_VoidListWrapper; s++ )
                {
                    // The identifier is written as raw text. On reload, this text alone decides
                    // through SetupDic which resolvers the entry gets.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009705501), Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216466402) + m, Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206040844) + s, AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute[s]._ValueValue );
                    // This per-entry flag is written with the same two-marker scheme as the
                    // profile flags.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888510018), Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897652711) + m, Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401486877) + s, AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute[s]._IdentifierValue ? Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239772761) : Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424825141) );
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777751323), Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34440828) + m, Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96097332) + s, AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute[s]._DicValue ? Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654053892) : Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929964962) );
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(2088798262 ^ 2089571302), Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639685924) + m, Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -947267) + s, AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute[s].m_ListValue ? Definitions.PublisherConsumer.CollectWrapper(1495819650 ^ 1495795742) : Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031912) );
                    // This float is written in the current culture. RemoveTemplate parses it back
                    // with no bound.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384156939), Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553743186) + m, Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384685835) + s, AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // The resolver count is written as the binding count, so every resolver is
                    // saved as one binding. Bindings that matched nothing on load are not in
                    // wrapperValue and are not written back.
                    int itemCount = AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // This writes under the key RemoveTemplate reads into m_CaptureAttribute for
                    // this profile and entry.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816839681), Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239515249) + m, Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239487315) + s, itemCount.ToString() );
                    // t becomes the binding index. As in RemoveTemplate, the separator between s
                    // and t keeps entry 2 resolver 10 apart from entry 21 resolver 0.
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // Trim removes leading and trailing white space from the resolver name
                        // before storing it. On reload, this text is compared with == against each
                        // resolver's _CollectionValue.
                        DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731307), Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692442753) + m, Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661952718) + s + Definitions.PublisherConsumer.CollectWrapper(1495819650 ^ 1495818462) + t, AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // PublishCode turns m_ReaderValue into text, which is trimmed and stored.
                        // RemoveTemplate passes that text to GetAttribute to set m_ReaderValue on
                        // the resolver whose name matches.
                        DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578547424), Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468500928) + m, Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951001) + s + Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655370292) + t, AdapterContainer.PublishCode(AdapterContainer._RepositoryCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }

            // The second list's count comes from _ValueAttribute.Length. If InterruptTemplate
            // filled the list during loading, its profiles are saved like loaded ones.
            int value_ListWrapper = AdapterContainer._RepositoryCode._ValueAttribute.Length;
            // This is written under the key RemoveTemplate parses into m_HandlerAttribute.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 834185453), Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217085050), Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354539057), value_ListWrapper.ToString() );
            for ( int m = 0; m < value_ListWrapper; m++ )
            {
                // The per-profile fields of the second list are written with this list's own key
                // parts plus the profile index.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57735175), Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296301548) + m, Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645754504), AdapterContainer._RepositoryCode._ValueAttribute[m].ruleAttribute.ToString() );
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282852648), Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513260695) + m, Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488160809), AdapterContainer._RepositoryCode._ValueAttribute[m].infoAttribute.ToString() );
                // This flag is written as this list's true marker, or as the other value.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604559444), Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334244) + m, Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218490188), AdapterContainer._RepositoryCode._ValueAttribute[m].m_ClientAttribute ? Definitions.PublisherConsumer.CollectWrapper(1472682636 + -1289640606 ^ 183014002) : Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503672) );
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470849738), Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202295) + m, Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910954212), AdapterContainer._RepositoryCode._ValueAttribute[m]._StateAttribute ? Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293219211) : Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992339709) );
                // The entry count is taken from the current array, so entries added in memory are
                // included.
                int responseCount = AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute.Length;
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057745868), Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29127924) + m, Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202315), responseCount.ToString() );
                for ( int s = 0; s < responseCount; s++ )
                {
                    // The raw identifier is written first for each entry. Write order does not
                    // matter to RemoveTemplate, which reads by key.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390144), Definitions.PublisherConsumer.CollectWrapper(-1932599474 ^ -1933418606) + m, Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335455175) + s, AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute[s]._ValueValue );
                    // This per-entry flag uses the two-marker scheme.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307481160), Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639642188) + m, Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651984120) + s, AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute[s]._IdentifierValue ? Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980) : Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33676870) );
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251007672), Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950863343) + m, Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727367) + s, AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute[s]._DicValue ? Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280720516) : Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308229650) );
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(2089830559 ^ 2090636111), Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816817933) + m, Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1671014741) + s, AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute[s].m_ListValue ? Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688712577) : Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011619229) );
                    // m_TaskValue is written as current-culture float text.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067572713), Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224548151) + m, Definitions.PublisherConsumer.CollectWrapper(-1778028235 ^ -1778272027) + s, AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // For an entry whose lookup failed on load, this count is 0, so no bindings
                    // are written for it.
                    int itemCount = AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // This binding count is what RemoveTemplate reads back into m_CaptureAttribute
                    // for this entry.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619417564), Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67963377) + m, Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282830446) + s, itemCount.ToString() );
                    // This writes one name and one key for each resolver, indexed by t.
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // The trimmed resolver name is stored as the binding name.
                        DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479830964), Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162628) + m, Definitions.PublisherConsumer.CollectWrapper(790105775 ^ 789876225) + s + Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251738164) + t, AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // The key is stored as trimmed PublishCode text, which GetAttribute turns
                        // back into a value on reload.
                        DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688929229), Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706127) + m, Definitions.PublisherConsumer.CollectWrapper(875163803 ^ 874868831) + s + Definitions.PublisherConsumer.CollectWrapper(1472682636 + -1289640606 ^ 183040690) + t, AdapterContainer.PublishCode(AdapterContainer._RepositoryCode._ValueAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
            // The third list's count comes from wrapperAttribute.Length. It is read back into
            // shaAttribute on the next load.
            int wrapper_ListWrapper = AdapterContainer._RepositoryCode.wrapperAttribute.Length;
            // This count decides how many third-list profiles the next load allocates.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48721793), Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162821554), Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361782), wrapper_ListWrapper.ToString() );
            for ( int m = 0; m < wrapper_ListWrapper; m++ )
            {
                // The third list's per-profile integers are written as decimal text under its own
                // key parts.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(696088460 ^ 695315548), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207992) + m, Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095714761), AdapterContainer._RepositoryCode.wrapperAttribute[m].ruleAttribute.ToString() );
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796020903), Definitions.PublisherConsumer.CollectWrapper(~-67209517 ^ 67962914) + m, Definitions.PublisherConsumer.CollectWrapper(384376539 ^ 384132369), AdapterContainer._RepositoryCode.wrapperAttribute[m].infoAttribute.ToString() );
                // This per-profile flag uses the third list's true marker or the other value.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639660352), Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636787448) + m, Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982030), AdapterContainer._RepositoryCode.wrapperAttribute[m].m_ClientAttribute ? Definitions.PublisherConsumer.CollectWrapper(384376539 ^ 384398151) : Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593771) );
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553766710), Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412322) + m, Definitions.PublisherConsumer.CollectWrapper(-631920422 ^ -631646428), AdapterContainer._RepositoryCode.wrapperAttribute[m]._StateAttribute ? Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282989711) : Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650) );
                // This entry count is written so the reload can size the profile's entry array
                // before reading entries.
                int responseCount = AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute.Length;
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206713667), Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224548069) + m, Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712060952), responseCount.ToString() );
                for ( int s = 0; s < responseCount; s++ )
                {
                    // The entry identifier is written raw. It is the lookup key for rebuilding
                    // resolvers on reload.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777751323), Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733573) + m, Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789895961) + s, AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute[s]._ValueValue );
                    // This per-entry flag is written with the same two-marker scheme.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777078096), Definitions.PublisherConsumer.CollectWrapper(1335212145 ^ 1335441791) + m, Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553777370) + s, AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute[s]._IdentifierValue ? Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662715378) : Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239791695) );
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578547424), Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28739214) + m, Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095744551) + s, AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute[s]._DicValue ? Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619133336) : Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915234) );
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96079792), Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987746229) + m, Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510206933) + s, AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute[s].m_ListValue ? Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057447304) : Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471622804) );
                    // This float is written in the current culture for the third list's entries.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(631920422 ^ 631672054), Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488129773) + m, Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510712449) + s, AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // The resolver count, not any earlier binding count, decides how many bindings
                    // are written for this entry.
                    int wrapper_Daemon_ListWrapper = AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // This is stored as the entry's binding count for the next load.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180816), Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326916522) + m, Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334318) + s, wrapper_Daemon_ListWrapper.ToString() );
                    for ( int t = 0; t < wrapper_Daemon_ListWrapper; t++ )
                    {
                        // The binding name written here is the trimmed _CollectionValue of
                        // resolver t.
                        DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296279272), Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733573) + m, Definitions.PublisherConsumer.CollectWrapper(~-929956908 ^ 929203333) + s + Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239783065) + t, AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // The binding key is the trimmed PublishCode text for resolver t's
                        // m_ReaderValue.
                        DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354520337), Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282830838) + m, Definitions.PublisherConsumer.CollectWrapper(-1867027060 ^ -1866732216) + s + Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267675999) + t, AdapterContainer.PublishCode(AdapterContainer._RepositoryCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
            // The fourth list's count comes from _TaskAttribute.Length. The next load reads it
            // into setTemplate.
            int m_LambdaListWrapper = AdapterContainer._RepositoryCode._TaskAttribute.Length;
            // Writing this count bounds the profiles the next load reads for the fourth list.
            DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931443073), Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692417079), Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29128060), m_LambdaListWrapper.ToString() );
            for ( int m = 0; m < m_LambdaListWrapper; m++ )
            {
                // The fourth list's per-profile integers are written under its own key parts and
                // profile index.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(267676675 ^ 267958227), Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434325) + m, Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645754504), AdapterContainer._RepositoryCode._TaskAttribute[m].ruleAttribute.ToString() );
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509187195), Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17406641) + m, Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955472118), AdapterContainer._RepositoryCode._TaskAttribute[m].infoAttribute.ToString() );
                // This per-profile flag is written as the fourth list's true marker or the other
                // value.
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216508294), Definitions.PublisherConsumer.CollectWrapper(1093534897 ^ 1092781553) + m, Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488159749), AdapterContainer._RepositoryCode._TaskAttribute[m].m_ClientAttribute ? Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538649223) : Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013451830) );
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180816), Definitions.PublisherConsumer.CollectWrapper(163098292 ^ 162803700) + m, Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578505458), AdapterContainer._RepositoryCode._TaskAttribute[m]._StateAttribute ? Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082295532) : Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65663454) );
                // This is the entry count for this profile of the fourth list, read back as its
                // entry-array size.
                int responseCount = AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute.Length;
                DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147001635), Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789822) + m, Definitions.PublisherConsumer.CollectWrapper(790105775 ^ 789876367), responseCount.ToString() );
                for ( int s = 0; s < responseCount; s++ )
                {
                    // The identifier is written raw. On reload it selects the entry's resolvers
                    // through SetupDic.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158362628), Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212352) + m, Definitions.PublisherConsumer.CollectWrapper(267676675 ^ 267958709) + s, AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute[s]._ValueValue );
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158362628), Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550585) + m, Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772598804) + s, AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute[s]._IdentifierValue ? Definitions.PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178933172) : Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473) );
                    // This per-entry flag uses the two-marker scheme like the other lists.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48721793), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207926) + m, Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412028) + s, AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute[s]._DicValue ? Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685940164) : Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178606495) );
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(163098292 ^ 162821476), Definitions.PublisherConsumer.CollectWrapper(-1867027060 ^ -1866732340) + m, Definitions.PublisherConsumer.CollectWrapper(1093534897 ^ 1092781109) + s, AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute[s].m_ListValue ? Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508895799) : Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031912) );
                    // This float is written as current-culture text, matching the float.Parse used
                    // to read it.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401502193), Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 911011930) + m, Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173918016) + s, AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // The resolver count for this entry becomes its written binding count.
                    int itemCount = AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // This is written under the key RemoveTemplate reads as this entry's binding
                    // count.
                    DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488119859), Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020512) + m, Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434115) + s, itemCount.ToString() );
                    // This writes one binding per resolver, with t as the binding index after the
                    // separator.
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // Each resolver's trimmed name becomes the stored binding name for the
                        // fourth list.
                        DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169555150), Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057730908) + m, Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819144555) + s + Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495906) + t, AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // The trimmed PublishCode text of each resolver's m_ReaderValue becomes
                        // the stored binding key. It is the last value this method writes.
                        DisableAlgo( Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910994122), Definitions.PublisherConsumer.CollectWrapper(12509618 ^ 11690226) + m, Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538851295) + s + Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622951905) + t, AdapterContainer.PublishCode(AdapterContainer._RepositoryCode._TaskAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
        }
    }
}
