/*
 * Loads and saves the static settings record AdapterContainer.m_ReponseCode as keyed text.
 * PopTemplate reads each value through CountAlgo, parses the ints and floats, turns booleans into
 * exact text matches and clamps several floats. It then rebuilds four arrays of
 * StrategyContextWorker entries. Each entry holds ContextListenerConsumer entries whose resolver
 * lists come from RequestMappingMapper, and stored resolver states are matched back into those
 * lists by collection text. Once all four arrays are read, each empty one gets a default through a
 * ref call. SaveReponseTemplate walks the same record and hands each value to DisableAlgo with the
 * key arguments PopTemplate reads it by, writing array lengths as the counts, so a save followed
 * by a load restores the same shape with the load-side bounds applied again.
 */
namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Rebuilds AdapterContainer.m_ReponseCode from the text CountAlgo returns. It reads four
        /// group sizes, then the scalar fields, then four groups of StrategyContextWorker entries.
        /// Each entry holds ContextListenerConsumer entries and their resolver states. Nothing here
        /// catches exceptions. If an int.Parse or float.Parse fails partway, every field assigned
        /// before it stays overwritten, and everything after it is skipped, including the defaults
        /// at the end.
        /// </summary>
        internal static void PopTemplate()
        {
            // A non-numeric count throws here, before m_ReponseCode changes. A negative count
            // parses without error and only fails later, with OverflowException, when its array is
            // allocated. dicCount sizes m_DicAttribute, and zero leads to ResetTemplate at the
            // end.
            int dicCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112488769),
                                               mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010886933),
                                               mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473140),
                                               mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67219111)));
            // valueCount sizes _ValueAttribute; zero leads to InterruptTemplate at the end.
            int valueCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281001982),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651962310),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844707908),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692686527)));
            // wrapperCount sizes wrapperAttribute; zero leads to ValidateTemplate at the end.
            int wrapperCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897692337),
                                                   mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169554972),
                                                   mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1442994135),
                                                   mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372887274)));
            // taskCount sizes _TaskAttribute; zero leads to ExcludeTemplate at the end.
            int taskCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679773233),
                                                mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897692497),
                                                mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578532444),
                                                mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207539993)));
            // This and the next three int fields take the parsed value as is, so zero and
            // negatives pass through without any range check here.
            AdapterContainer.m_ReponseCode.m_ConfigAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63500082),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401501987),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819166425),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473)));
            // Like m_ConfigAttribute above, this uses int.Parse's default style. Leading or
            // trailing white space and a leading sign are accepted. A decimal point, as in "2.5",
            // throws FormatException, and a value past the int range, such as 3000000000, throws
            // OverflowException.
            AdapterContainer.m_ReponseCode.m_ValAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083061138),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180766),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465886494),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102525)));
            // Fields are assigned one at a time as they parse. If this parse throws,
            // m_ConfigAttribute and m_ValAttribute already hold the new values, while
            // _ThreadAttribute and every field read after it keep what they held before the call.
            AdapterContainer.m_ReponseCode._ThreadAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384731096),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1049983191 - -621076882 ^ 1670807915),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495580364),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655057206)));
            // int.Parse throws ArgumentNullException for null text, so CountAlgo has to return
            // some text for this key, as it does for every other parsed field.
            AdapterContainer.m_ReponseCode.m_PublisherAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424090717),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662497644),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281001590),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1846516121)));
            // A boolean field is true only when the text equals the value on the right exactly.
            // String == is ordinal and case-sensitive, so any other text, a case variant or null
            // gives false rather than an error.
            AdapterContainer.m_ReponseCode.codeAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655057806),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48699947),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510150993),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514021313)) == mentor.Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 637040234);
            // Nothing is trimmed before the comparison. A stored text that matches except for a
            // trailing space or newline therefore reads as false.
            AdapterContainer.m_ReponseCode.errorAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354520099),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182723824),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888484746),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1932610862)) == mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424838947);
            // Each boolean compares against its own expected text from a separate CollectWrapper
            // call. SaveReponseTemplate writes that same text when the field is true, so a saved
            // true reads back as true.
            AdapterContainer.m_ReponseCode.prototypeAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968674146),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26663520),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179402787),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992324843)) == mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443806057);
            // The comparison itself cannot throw. A damaged value for a boolean only yields false
            // and the load goes on, while damaged text for an int or float field stops the whole
            // load.
            AdapterContainer.m_ReponseCode._ParserAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282852378),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63499986),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968648660),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093305282)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680578941);
            // All five scalar booleans are set before the first float parse. A bad float further
            // down therefore leaves these five already replaced.
            AdapterContainer.m_ReponseCode._AlgoAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712075994),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509187241),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326963936),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293233053)) == mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216732106);
            // float.Parse follows the current culture's number format. Text written with a
            // different decimal separator can parse to another number or throw.
            AdapterContainer.m_ReponseCode.predicateAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224557833),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731385),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888483898),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655313964)));
            // Clamped to 1..120: 0.5 becomes 1, 200 becomes 120, and 60 stays. NaN fails both
            // comparisons and passes through unchanged.
            if (AdapterContainer.m_ReponseCode.predicateAttribute < 1) { AdapterContainer.m_ReponseCode.predicateAttribute = 1; }
            // When a parse yields positive infinity, this test catches it and stores 120. Negative
            // infinity is caught by the test above and becomes 1.
            if (AdapterContainer.m_ReponseCode.predicateAttribute > 120) { AdapterContainer.m_ReponseCode.predicateAttribute = 120; }
            // A parse failure here leaves predicateAttribute already stored and clamped, while
            // _SystemAttribute keeps its value from before the call.
            AdapterContainer.m_ReponseCode._SystemAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010886901),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495580288),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897652205),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(-2089830559) ^ 2089855451)));
            // Same 1..120 bounds as predicateAttribute, with the same NaN pass-through.
            if (AdapterContainer.m_ReponseCode._SystemAttribute < 1) { AdapterContainer.m_ReponseCode._SystemAttribute = 1; }
            // Values exactly on the bounds stay as they are. Both tests are strict, so 1 and 120
            // pass unchanged.
            if (AdapterContainer.m_ReponseCode._SystemAttribute > 120) { AdapterContainer.m_ReponseCode._SystemAttribute = 120; }
            // Unlike predicateAttribute and _SystemAttribute, this field keeps values between 0.03
            // and 1. A value of 0.5 passes both tests below and stays 0.5.
            AdapterContainer.m_ReponseCode.m_WatcherAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169555452),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856125713),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095713191),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117747711)));
            // The low test resets to 1, not to 0.03: 0.02 becomes 1, while 0.05 is kept. The float
            // is widened to double for the comparison, and 0.03f lies just below 0.03. A stored
            // 0.03 is therefore replaced by 1 as well.
            if (AdapterContainer.m_ReponseCode.m_WatcherAttribute < 0.03) { AdapterContainer.m_ReponseCode.m_WatcherAttribute = 1; }
            // Upper bound matches the other limits: 500 becomes 120.
            if (AdapterContainer.m_ReponseCode.m_WatcherAttribute > 120) { AdapterContainer.m_ReponseCode.m_WatcherAttribute = 120; }
            // Zero and negatives get no special case. A value of -2 is below 0.03 and ends as 1,
            // the same result as 0.02.
            AdapterContainer.m_ReponseCode.roleAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -929317),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933441972),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553743632),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820041181)));
            // Same rule as m_WatcherAttribute. Anything below 0.03, including a stored 0.03 once
            // widened, becomes 1, and anything above 120 becomes 120.
            if (AdapterContainer.m_ReponseCode.roleAttribute < 0.03) { AdapterContainer.m_ReponseCode.roleAttribute = 1; }
            // With 0.1 neither test fires and the value is kept. With 120 neither fires either.
            if (AdapterContainer.m_ReponseCode.roleAttribute > 120) { AdapterContainer.m_ReponseCode.roleAttribute = 120; }
            // Only a lower bound of 1 applies to this value, set further down after the boolean
            // reads; there is no upper bound.
            AdapterContainer.m_ReponseCode.consumerAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655057806),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2089571124),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057705602),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477038224)));
            // Same floor of 1 as consumerAttribute, applied further down, with no ceiling.
            AdapterContainer.m_ReponseCode.rulesAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1601019637),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 11680432),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608233410),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65649612)));
            // The parsed value is overwritten with 0 further down, but the parse still runs, so
            // unparsable text still throws here.
            AdapterContainer.m_ReponseCode.m_CandidateAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578547694),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014194366),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28735822),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159158362)));
            // No bounds are applied to setterAttribute after parsing.
            AdapterContainer.m_ReponseCode.setterAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679773233),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063934242),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874876531),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929964962)));
            // Kept as the raw text with no parse, so this field cannot raise a format error.
            AdapterContainer.m_ReponseCode.m_TemplateAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-(1867027060) ^ -1866746002),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933441972),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308006907),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747714854));
            // No bounds are applied to this value or to m_IdentifierAttribute after parsing.
            AdapterContainer.m_ReponseCode.attributeAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48700363),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465886504),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750784454),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631671662)));
            // A throw here, or at either boolean below, stops the load before the floors for
            // consumerAttribute and rulesAttribute run. Those two then keep the raw values they
            // were given, which can be 0 or negative.
            AdapterContainer.m_ReponseCode.m_IdentifierAttribute = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362530808),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180766),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295222),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651960460)));
            // Same exact-match rule as the other booleans: only the one text gives true.
            AdapterContainer.m_ReponseCode.m_StructAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-(1867027060) ^ -1866746002),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390318),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816797865),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508913697)) == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826513186);
            // This is the last scalar read. The floors for consumerAttribute and rulesAttribute
            // and the reset of m_CandidateAttribute come only after it.
            AdapterContainer.m_ReponseCode.refAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 834185695),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089571124),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326964020),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207539993)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927);
            // Floor of 1 with no ceiling: 0 or -5 become 1, and 300 stays 300. NaN is left as is.
            if (AdapterContainer.m_ReponseCode.consumerAttribute < 1) { AdapterContainer.m_ReponseCode.consumerAttribute = 1; }
            // Same floor of 1 as consumerAttribute.
            if (AdapterContainer.m_ReponseCode.rulesAttribute < 1) { AdapterContainer.m_ReponseCode.rulesAttribute = 1; }
            // Any non-zero value ends as 0. That includes NaN, since NaN != 0 is true. After a
            // normal return, m_CandidateAttribute is always 0.
            if (AdapterContainer.m_ReponseCode.m_CandidateAttribute != 0.0f) { AdapterContainer.m_ReponseCode.m_CandidateAttribute = 0; }
            // The array is replaced, not resized, so entries from any earlier load are dropped.
            // The four group blocks below have the same shape and differ only in target array and
            // keys. A change to one has to be repeated in the other three to keep them in step.
            AdapterContainer.m_ReponseCode.m_DicAttribute = new mentor.Workers.StrategyContextWorker[dicCount];
            // Each entry's keys carry workerIndex as decimal text. Only indexes 0..dicCount-1 are
            // read, and anything stored at dicCount or above is ignored.
            for (int workerIndex = 0; workerIndex < dicCount; workerIndex++)
            {
                // Per-worker int fields take the parsed value without bounds.
                AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].ruleAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688929023),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169513130) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100347213),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992549945)));
                // Both int fields of a worker append workerIndex to the second key argument and
                // leave the third fixed. The consumer keys below are built differently and carry
                // an index in the third argument as well.
                AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].infoAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100371477),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354494837) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664014233),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186252665)));
                // Per-worker booleans follow the same exact, case-sensitive match as the scalar
                // ones.
                AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].m_ClientAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180606),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827294986) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695273582),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17120379)) == mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845700667);
                // All four scalar fields of a worker are set before its consumer count is read. If
                // worker 2's count fails to parse, workers 0 and 1 are complete, and worker 2 has
                // its four fields set but its reponseAttribute not assigned by this load.
                AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex]._StateAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186252225),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664013287) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933401936),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844472126)) == mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825443203);
                // consumerCount is read separately for each worker. A negative value throws
                // OverflowException at the allocation below.
                int consumerCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267957985),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661940184) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733355),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910186128)));
                // Zero gives an empty array and the worker keeps no consumers.
                AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[consumerCount];
                // Consumer keys carry both workerIndex and consumerIndex, so the same
                // consumerIndex under two workers reads different entries.
                for (int consumerIndex = 0; consumerIndex < consumerCount; consumerIndex++)
                {
                    // _ValueValue must be set before SetupDic below, which uses it to pick the
                    // resolver set for this consumer.
                    AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651961894),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182747226) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663990245) + consumerIndex.ToString(),
                                                 "");
                    // In each consumer key, the second argument carries workerIndex and the third
                    // carries consumerIndex.
                    AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex]._IdentifierValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816839987),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362504866) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970415) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217876722)) == mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878928173);
                    // _ValueValue is kept as raw text, while _IdentifierValue, _DicValue and
                    // m_ListValue reduce the stored text to true or false by exact match.
                    AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex]._DicValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819166503),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424048907) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181891748) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986915623)) == mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619133336);
                    // m_TaskValue has no bounds applied and follows the culture-dependent
                    // float.Parse.
                    AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].m_TaskValue = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639660146),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292960675) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218977150) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696064536)));
                    // This is read after m_TaskValue. A bad m_TaskValue therefore stops the load
                    // with this consumer's m_ListValue and wrapperValue not yet set for this load.
                    AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].m_ListValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307982875),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661940184) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695334672) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662715378)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65649612);
                    // A negative mapperIndex gives the consumer an empty resolver array. The state
                    // loop below still reads its entries but assigns nothing. A non-negative index
                    // selects an entry of CollectionListenerConfig.mapperError, and CustomizeDic
                    // builds the resolvers from that entry's m_AuthenticationValue.
                    int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue);
                    // SetupDic signals no match with a negative number. Any result of zero or more
                    // is used directly as an index into CollectionListenerConfig.mapperError, so
                    // it has to be below that array's length.
                    if (mapperIndex < 0)
                        AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    else
                        AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                    // Reassigned on every pass of the state loop; nothing carries over between
                    // states or consumers.
                    string stateCollectionValue;
                    // Neither string gets an initial value. Definite assignment still holds,
                    // because the first statements of each pass of the state loop write both
                    // before either is read.
                    string stateReadValue;
                    // stateCount is read even when wrapperValue is empty, so a non-numeric count
                    // still throws for a consumer with no resolvers.
                    int stateCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296279510),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100346179) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(796822391) ^ -796003297) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929964962)));
                    // wrapperValue must already be assigned here, because stored states are
                    // matched against it by _CollectionValue.
                    for (int stateIndex = 0; stateIndex < stateCount; stateIndex++)
                    {
                        // State keys combine worker, consumer and state index. The consumer and
                        // state index share one argument, with a separate piece placed between
                        // them.
                        stateCollectionValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16534920),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982108) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495590188) + consumerIndex.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255642459) + stateIndex.ToString(), "");
                        // The read text is paired with its collection only through the shared
                        // stateIndex. It is passed to GetAttribute untrimmed.
                        stateReadValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553766408),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488159831) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434193) + consumerIndex.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508906231) + stateIndex.ToString(), "");
                        // Every resolver whose _CollectionValue equals the stored text gets the
                        // value, so duplicate collections all change. A stored state that matches
                        // none is dropped. When two stored states name the same collection, the
                        // later stateIndex wins. The comparison is ordinal, so case must match.
                        for (int resolverIndex = 0; resolverIndex < AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue.Length; resolverIndex++)
                            if (AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex]._CollectionValue == stateCollectionValue)
                                AdapterContainer.m_ReponseCode.m_DicAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(stateReadValue);
                    }
                }
            }
            // Second group, same shape and rules as m_DicAttribute with its own keys.
            AdapterContainer.m_ReponseCode._ValueAttribute = new mentor.Workers.StrategyContextWorker[valueCount];
            // valueCount was parsed at the start and nothing since has changed it. These keys
            // differ from the first group's, so index 0 here reads a different entry from index 0
            // of m_DicAttribute.
            for (int workerIndex = 0; workerIndex < valueCount; workerIndex++)
            {
                // No element is constructed before its fields are written. The writes go through
                // the array indexer onto the element held in the new array, which works only if
                // StrategyContextWorker elements exist as soon as the array is created, as they do
                // for a struct.
                AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].ruleAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888510320),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186229247) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186210969),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2059312333)));
                // A throw anywhere in this group leaves m_DicAttribute fully rebuilt and
                // _ValueAttribute partly filled. Entries past the failing one stay at their array
                // defaults.
                AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].infoAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010886901),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361548) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158387226),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218449656)));
                AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].m_ClientAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992549781),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655076788) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29133770),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424825141)) == mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508895799);
                AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex]._StateAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622186079),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112498559) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067547079),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308279155)) == mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651202904);
                // Same negative-count rule as the first group: OverflowException at the allocation
                // below.
                int consumerCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65342646),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282683855) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 911012154),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651221838)));
                AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[consumerCount];
                // For a worker, the number of CountAlgo calls is 5, plus 6 for each consumer, plus
                // 2 for each stored state. A worker with 2 consumers of 3 states each makes 5 + 2
                // × (6 + 3 × 2) = 29 calls.
                for (int consumerIndex = 0; consumerIndex < consumerCount; consumerIndex++)
                {
                    // Must precede SetupDic below, as in the first group.
                    AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179444983),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256100628) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931446759) + consumerIndex.ToString(),
                                                 "");
                    AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex]._IdentifierValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307982875),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553777210) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1746961926) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578228870)) == mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256844884);
                    AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex]._DicValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251007882),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 911012294) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897705991) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595958682)) == mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552953210);
                    // Like m_TaskValue in the first group, this follows the current culture and
                    // gets no bounds, so 0, negatives and values above 120 are all kept.
                    AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].m_TaskValue = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147001361),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578532820) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282324776) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888741902)));
                    AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].m_ListValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661963394),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236605116) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384147039) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100050604)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655347956);
                    // Same mapper rule as the first group: negative gives an empty resolver array,
                    // so stored states are read but not applied.
                    int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue);
                    if (mapperIndex < 0)
                        AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    else
                        AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                    string stateCollectionValue;
                    string stateReadValue;
                    // The key carries workerIndex and consumerIndex but no state index. A negative
                    // count makes the loop below run zero times, so it acts like 0 and raises no
                    // error, unlike a negative consumerCount. A count larger than the resolver
                    // list only causes extra reads that may match nothing.
                    int stateCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218447952),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485196) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510206919) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888760856)));
                    // Same matching as the first group: all resolvers with an equal
                    // _CollectionValue are set, and a later stateIndex overwrites an earlier one.
                    for (int stateIndex = 0; stateIndex < stateCount; stateIndex++)
                    {
                        // The separator piece between consumerIndex and stateIndex keeps consumer
                        // 1, state 12 apart from consumer 11, state 2 within this concatenated
                        // argument, provided the separator text contains a non-digit.
                        stateCollectionValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680289283),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773078559) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500853) + consumerIndex.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968917212) + stateIndex.ToString(), "");
                        stateReadValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281001982),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945514448) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254824131) + consumerIndex.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49005685) + stateIndex.ToString(), "");
                        // Matching is a linear scan over the resolvers for each stored state. Ten
                        // resolvers and ten states cost 100 comparisons for one consumer. Each
                        // match calls GetAttribute again, so two resolvers sharing a collection
                        // get the results of two separate calls.
                        for (int resolverIndex = 0; resolverIndex < AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue.Length; resolverIndex++)
                            if (AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex]._CollectionValue == stateCollectionValue)
                                AdapterContainer.m_ReponseCode._ValueAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(stateReadValue);
                    }
                }
            }
            // Third group, same shape and rules with its own keys.
            AdapterContainer.m_ReponseCode.wrapperAttribute = new mentor.Workers.StrategyContextWorker[wrapperCount];
            // The group arrays are rebuilt one after another. A throw in this group leaves
            // m_DicAttribute and _ValueAttribute fully reloaded, wrapperAttribute partly filled,
            // and _TaskAttribute as it was before the call.
            for (int workerIndex = 0; workerIndex < wrapperCount; workerIndex++)
            {
                AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].ruleAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48721587),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29127970) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63458922),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945529410)));
                AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].infoAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29109966),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217067126) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186211049),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384729456)));
                // Each worker boolean here is again an exact, case-sensitive match, and only its
                // expected text gives true.
                AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].m_ClientAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827269212),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 11690172) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280978170),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335205883)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100050604);
                AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex]._StateAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874850937),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292996889) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651985722),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578228870)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747741606);
                // Same negative-count rule as the other groups.
                int consumerCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470850044),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513260869) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292996663),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239791695)));
                AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[consumerCount];
                // As in the other groups, a consumer whose _ValueValue maps nowhere gets an empty
                // resolver list. Its stored states are still read, at two CountAlgo calls each,
                // and then discarded.
                for (int consumerIndex = 0; consumerIndex < consumerCount; consumerIndex++)
                {
                    // Must precede SetupDic below, as in the other groups.
                    AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773088289),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578532354) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224559197) + consumerIndex.ToString(),
                                                 "");
                    AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex]._IdentifierValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842357274),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773078989) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820832517) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815988827)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510932685);
                    AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex]._DicValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96079490),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089552184) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888524230) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712891812)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638155);
                    AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].m_TaskValue = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777751081),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651984330) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49249665) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932610862)));
                    // m_ListValue is read last among the consumer fields, just before SetupDic. A
                    // throw in any earlier field leaves this consumer without a wrapperValue from
                    // this load.
                    AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].m_ListValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842357274),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282683421) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470860702) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251764980)) == mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680014671);
                    // Same mapper rule as the other groups.
                    int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue);
                    if (mapperIndex < 0)
                        AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    else
                        AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                    string stateCollectionValue;
                    string stateReadValue;
                    int stateCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206713457),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372598894) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334318) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992339709)));
                    // Same matching as the other groups: all resolvers with an equal
                    // _CollectionValue are set, and the later stateIndex wins.
                    for (int stateIndex = 0; stateIndex < stateCount; stateIndex++)
                    {
                        stateCollectionValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296279510),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578532354) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929203334) + consumerIndex.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335213357) + stateIndex.ToString(), "");
                        stateReadValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16534920),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218438564) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692398577) + consumerIndex.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910193734) + stateIndex.ToString(), "");
                        // The loop bound is read from wrapperValue each pass, and nothing inside
                        // the loop replaces that array, so the bound stays the resolver count set
                        // above.
                        for (int resolverIndex = 0; resolverIndex < AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue.Length; resolverIndex++)
                            if (AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex]._CollectionValue == stateCollectionValue)
                                AdapterContainer.m_ReponseCode.wrapperAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(stateReadValue);
                    }
                }
            }
            // Fourth group, same shape and rules with its own keys.
            AdapterContainer.m_ReponseCode._TaskAttribute = new mentor.Workers.StrategyContextWorker[taskCount];
            // This is the last group. If it completes, all four arrays reflect the stored data
            // before any default is applied below.
            for (int workerIndex = 0; workerIndex < taskCount; workerIndex++)
            {
                AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].ruleAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731033),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412272) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384132449),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147003325)));
                AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].infoAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968674146),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706259) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874875729),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17418155)));
                AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].m_ClientAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384156729),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510206481) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26640060),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102525)) == mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692700329);
                // In this group, m_ClientAttribute and _StateAttribute compare against the same
                // CollectWrapper expression, so the same stored text makes either one true.
                AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex]._StateAttribute = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307481466),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361688) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619391990),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236382698)) == mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692700329);
                // Same negative-count rule as the other groups.
                int consumerCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158362930),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307994041) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158349300),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825458069)));
                AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[consumerCount];
                // The consumer loop follows the same sequence as the first group's: six reads,
                // then SetupDic, then the state reads. Moving the _ValueValue read after SetupDic
                // would hand SetupDic the array default instead of the stored text.
                for (int consumerIndex = 0; consumerIndex < consumerCount; consumerIndex++)
                {
                    // Must precede SetupDic below, as in the other groups.
                    AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488120065),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622197245) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662500312) + consumerIndex.ToString(),
                                                 "");
                    AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex]._IdentifierValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17416467),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202155) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933418638) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778035009)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-(1867027060) ^ -1867055088);
                    AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex]._DicValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2059311969),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292996951) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29127804) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267649439)) == mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360558319);
                    AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].m_TaskValue = float.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844718678),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777068480) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2118006475) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216506398)));
                    AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].m_ListValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1933441620),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878181873) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48710061) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950134959)) == mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239772761);
                    // Same mapper rule as the other groups.
                    int mapperIndex = mentor.Mappers.RequestMappingMapper.SetupDic(AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex]._ValueValue);
                    if (mapperIndex < 0)
                        AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = new mentor.Resolver.WorkerMapperResolver[0];
                    else
                        AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue);
                    string stateCollectionValue;
                    string stateReadValue;
                    // Each consumer's stateCount is read on its own, so consumers in one worker
                    // can hold different numbers of stored states.
                    int stateCount = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933441620),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692398197) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020810) + consumerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1178606495)));
                    // Same matching as the other groups: all resolvers with an equal
                    // _CollectionValue are set, and the later stateIndex wins.
                    for (int stateIndex = 0; stateIndex < stateCount; stateIndex++)
                    {
                        stateCollectionValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63500082),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107859) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550359) + consumerIndex.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508906231) + stateIndex.ToString(), "");
                        stateReadValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510193075),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -947591) + workerIndex.ToString(),
                                                 mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218438250) + consumerIndex.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825465667) + stateIndex.ToString(), "");
                        // Because states are matched by collection text rather than by position, a
                        // resolver list that CustomizeDic rebuilds in a different order still gets
                        // each stored state back on the right resolver.
                        for (int resolverIndex = 0; resolverIndex < AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue.Length; resolverIndex++)
                            if (AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex]._CollectionValue == stateCollectionValue)
                                AdapterContainer.m_ReponseCode._TaskAttribute[workerIndex].reponseAttribute[consumerIndex].wrapperValue[resolverIndex].m_ReaderValue = mentor.Configurations.CollectionListenerConfig.GetAttribute(stateReadValue);
                    }
                }
            }
            // Defaults are applied only after all four groups have been read, and for each group
            // on its own. An empty m_DicAttribute gets ResetTemplate even when the other groups
            // loaded entries. The field is passed by ref, so the callee can change or replace
            // m_ReponseCode itself.
            if (AdapterContainer.m_ReponseCode.m_DicAttribute.Length == 0)
                ResetTemplate(ref AdapterContainer.m_ReponseCode);
            // Only an empty _ValueAttribute triggers InterruptTemplate; a group with entries is kept
            // as read.
            if (AdapterContainer.m_ReponseCode._ValueAttribute.Length == 0)
                InterruptTemplate(ref AdapterContainer.m_ReponseCode);
            // Only an empty wrapperAttribute triggers ValidateTemplate.
            if (AdapterContainer.m_ReponseCode.wrapperAttribute.Length == 0)
                ValidateTemplate(ref AdapterContainer.m_ReponseCode);
            // Only an empty _TaskAttribute triggers ExcludeTemplate. It runs last, after the other
            // three groups have had their defaults applied.
            if (AdapterContainer.m_ReponseCode._TaskAttribute.Length == 0)
                ExcludeTemplate(ref AdapterContainer.m_ReponseCode);
        }

        /// <summary>
        /// Writes AdapterContainer.m_ReponseCode back under the keys PopTemplate reads, in the
        /// layout SetupTemplate writes m_DatabaseCode with, so the changes the layout dialogs make
        /// to it are kept for the next start.
        /// </summary>
        internal static void SaveReponseTemplate()
        {
            // There is no try block, so an exception from any call here stops the save partway,
            // with the earlier DisableAlgo calls already made. Ints are written with ToString
            // under the current culture: 42 writes "42", which int.Parse reads back as 42.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63500082), mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401501987), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819166425), AdapterContainer.m_ReponseCode.m_ConfigAttribute.ToString() );
            // Values are written as they stand in memory with no range check. This matches the
            // load side, which also applies none to this field.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083061138), mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180766), mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465886494), AdapterContainer.m_ReponseCode.m_ValAttribute.ToString() );
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384731096), mentor.Definitions.PublisherConsumer.CollectWrapper(1049983191 - -621076882 ^ 1670807915), mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495580364), AdapterContainer.m_ReponseCode._ThreadAttribute.ToString() );
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424090717), mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662497644), mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281001590), AdapterContainer.m_ReponseCode.m_PublisherAttribute.ToString() );
            // A boolean is written as one of two texts. True writes exactly the text PopTemplate
            // compares codeAttribute against, so true survives a reload. False writes another
            // text, and any text other than the true one reloads as false.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655057806), mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48699947), mentor.Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510150993), AdapterContainer.m_ReponseCode.codeAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 637040234) : mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651221838) );
            // Each boolean's false text comes from its own CollectWrapper call. Only the true text
            // is tied to the load side, since PopTemplate never compares against the false one.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354520099), mentor.Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182723824), mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888484746), AdapterContainer.m_ReponseCode.errorAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424838947) : mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293233053) );
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968674146), mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26663520), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179402787), AdapterContainer.m_ReponseCode.prototypeAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443806057) : mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650) );
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282852378), mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63499986), mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968648660), AdapterContainer.m_ReponseCode._ParserAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680578941) : mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473) );
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712075994), mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509187241), mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326963936), AdapterContainer.m_ReponseCode._AlgoAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216732106) : mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308229650) );
            // consumerAttribute is written before predicateAttribute, although PopTemplate reads
            // it after roleAttribute. Values are paired with their reads by key arguments, not by
            // position.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655057806), mentor.Definitions.PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2089571124), mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057705602), AdapterContainer.m_ReponseCode.consumerAttribute.ToString() );
            // rulesAttribute is written without its floor. A 0.5 set after loading is saved as 0.5
            // and becomes 1 on the next PopTemplate.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1601019637), mentor.Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 11680432), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608233410), AdapterContainer.m_ReponseCode.rulesAttribute.ToString() );
            // m_CandidateAttribute is written as it stands. The next load parses the text and then
            // forces the value to 0, so non-numeric text here still breaks that load even though
            // the value is discarded.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578547694), mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014194366), mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28735822), AdapterContainer.m_ReponseCode.m_CandidateAttribute.ToString() );
            // setterAttribute has no bounds on either side. Whether a value comes back unchanged
            // depends only on ToString and float.Parse agreeing under the current culture.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679773233), mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063934242), mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874876531), AdapterContainer.m_ReponseCode.setterAttribute.ToString() );
            // predicateAttribute is saved unclamped. A value of 200 is written as "200" and comes
            // back as 120. A NaN is written as the culture's NaN symbol, which float.Parse reads
            // back, and the clamps then leave it NaN.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224557833), mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731385), mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888483898), AdapterContainer.m_ReponseCode.predicateAttribute.ToString() );
            // A value of 0 for _SystemAttribute is written as 0 and comes back as 1 after the load
            // clamp.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010886901), mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495580288), mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897652205), AdapterContainer.m_ReponseCode._SystemAttribute.ToString() );
            // A value of 0.03 is written as "0.03" and comes back as 1, because the load compares
            // the parsed float, widened to double, against 0.03.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169555452), mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856125713), mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095713191), AdapterContainer.m_ReponseCode.m_WatcherAttribute.ToString() );
            // roleAttribute follows the same pattern: 0.5 comes back unchanged, 0.01 becomes 1 and
            // 130 becomes 120.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -929317), mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933441972), mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553743632), AdapterContainer.m_ReponseCode.roleAttribute.ToString() );
            // On load this field is kept as raw text with no parse, so it is the only non-boolean
            // scalar whose text cannot break the next load. If the field is null, this ToString
            // call throws NullReferenceException and the save stops here.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-(1867027060) ^ -1866746002), mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933441972), mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308006907), AdapterContainer.m_ReponseCode.m_TemplateAttribute.ToString() );
            // attributeAttribute and m_IdentifierAttribute have no bounds on load, so the value
            // written here is the value restored, within what culture-dependent formatting
            // preserves.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48700363), mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465886504), mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750784454), AdapterContainer.m_ReponseCode.attributeAttribute.ToString() );
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362530808), mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180766), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295222), AdapterContainer.m_ReponseCode.m_IdentifierAttribute.ToString() );
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-(1867027060) ^ -1866746002), mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173390318), mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816797865), AdapterContainer.m_ReponseCode.m_StructAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826513186) : mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117785745) );
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 834185695), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089571124), mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326964020), AdapterContainer.m_ReponseCode.refAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927) : mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014435) );
            // The count comes from the array's Length, so it equals the number of entries the loop
            // writes. Length on a null array throws NullReferenceException.
            int m_ListWrapper = AdapterContainer.m_ReponseCode.m_DicAttribute.Length;
            // The count is written under the same key PopTemplate reads dicCount from, before any
            // entry. Writing 0 makes the next load call ResetTemplate.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112488769), mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010886933), mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473140), m_ListWrapper.ToString() );
            // Nothing here removes entries stored under higher indexes by an earlier, larger save.
            // After a save with fewer workers, the new count keeps PopTemplate from reading those
            // entries.
            for ( int m = 0; m < m_ListWrapper; m++ )
            {
                // String concatenation turns m into decimal text, as workerIndex.ToString() does
                // in PopTemplate, so worker 3 is written under the key pieces it is read from.
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688929023), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169513130) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100347213), AdapterContainer.m_ReponseCode.m_DicAttribute[m].ruleAttribute.ToString() );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100371477), mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354494837) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664014233), AdapterContainer.m_ReponseCode.m_DicAttribute[m].infoAttribute.ToString() );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685180606), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827294986) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695273582), AdapterContainer.m_ReponseCode.m_DicAttribute[m].m_ClientAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845700667) : mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538631313) );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186252225), mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664013287) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933401936), AdapterContainer.m_ReponseCode.m_DicAttribute[m]._StateAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825443203) : mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282526066) );
                // Each worker's reponseAttribute has to be non-null. A worker whose consumer array
                // was never assigned throws NullReferenceException at this Length.
                int m_VoidListWrapper = AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute.Length;
                // This count is written for each worker and matches the per-worker consumerCount
                // read in PopTemplate. A worker with no consumers writes 0 and no consumer keys.
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267957985), mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661940184) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733355), m_VoidListWrapper.ToString() );
                // Writes mirror the reads one for one: a worker with 2 consumers of 3 resolvers
                // each makes 5 + 2 × (6 + 3 × 2) = 29 DisableAlgo calls, the same count of
                // CountAlgo calls its reload makes.
                for ( int s = 0; s < m_VoidListWrapper; s++ )
                {
                    // _ValueValue is saved as raw text. On reload it goes to SetupDic and picks
                    // the resolver list, so changing it changes which stored states can find a
                    // matching resolver.
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651961894), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182747226) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663990245) + s, AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute[s]._ValueValue );
                    // Consumer booleans also write the exact true text their load comparison
                    // expects.
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816839987), mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362504866) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970415) + s, AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute[s]._IdentifierValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878928173) : mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424825141) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819166503), mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424048907) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181891748) + s, AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute[s]._DicValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619133336) : mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929964962) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307982875), mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661940184) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695334672) + s, AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute[s].m_ListValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65649612) : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031912) );
                    // m_TaskValue is saved without bounds, since the load applies none to it.
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639660146), mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292960675) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218977150) + s, AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // The number of states written is the number of resolvers, one per resolver,
                    // not the count PopTemplate read. After a save, every current resolver has a
                    // stored state, including those whose states found no match on the last load.
                    int itemCount = AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    // This is written under the stateCount key for this consumer. With 3
                    // resolvers, 3 is written and the next load reads states 0, 1 and 2.
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296279510), mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100346179) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-(796822391) ^ -796003297) + s, itemCount.ToString() );
                    // The resolver index t serves as the state index, so state t on reload carries
                    // resolver t's collection text and reader value.
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // The collection text is trimmed before it is written, while PopTemplate
                        // compares the untrimmed _CollectionValue by ordinal equality. A
                        // _CollectionValue with leading or trailing white space therefore writes
                        // text that will not match it on reload, and that state is dropped. A null
                        // _CollectionValue throws here.
                        DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16534920), mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982108) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495590188) + s + mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255642459) + t, AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // PublishCode turns m_ReaderValue into text, and the next load passes that
                        // text to CollectionListenerConfig.GetAttribute. Its result has Trim
                        // called on it, so PublishCode must not return null for any resolver.
                        DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553766408), mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488159831) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434193) + s + mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508906231) + t, AdapterContainer.PublishCode(AdapterContainer.m_ReponseCode.m_DicAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }

            // The second group is written only after every m_DicAttribute entry. A throw during
            // the first group means none of this group's DisableAlgo calls are made.
            int value_ListWrapper = AdapterContainer.m_ReponseCode._ValueAttribute.Length;
            // Writing 0 here makes the next PopTemplate call InterruptTemplate for this group.
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281001982), mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651962310), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844707908), value_ListWrapper.ToString() );
            for ( int m = 0; m < value_ListWrapper; m++ )
            {
                // The keys follow the read in PopTemplate's second group: the worker index is
                // appended to the second argument and the third argument is fixed.
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888510320), mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186229247) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186210969), AdapterContainer.m_ReponseCode._ValueAttribute[m].ruleAttribute.ToString() );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010886901), mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361548) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158387226), AdapterContainer.m_ReponseCode._ValueAttribute[m].infoAttribute.ToString() );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992549781), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655076788) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29133770), AdapterContainer.m_ReponseCode._ValueAttribute[m].m_ClientAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508895799) : mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503672) );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622186079), mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112498559) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067547079), AdapterContainer.m_ReponseCode._ValueAttribute[m]._StateAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651202904) : mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992339709) );
                // This consumer array has to be non-null, as in the first group, or Length throws.
                int responseCount = AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute.Length;
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65342646), mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282683855) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 911012154), responseCount.ToString() );
                for ( int s = 0; s < responseCount; s++ )
                {
                    // As in the first group, _ValueValue is saved raw and decides on reload which
                    // resolvers exist to receive stored states.
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179444983), mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256100628) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931446759) + s, AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[s]._ValueValue );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307982875), mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553777210) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1746961926) + s, AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[s]._IdentifierValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256844884) : mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33676870) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251007882), mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 911012294) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897705991) + s, AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[s]._DicValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552953210) : mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308229650) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661963394), mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236605116) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384147039) + s, AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[s].m_ListValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655347956) : mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011619229) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147001361), mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578532820) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282324776) + s, AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // itemCount counts resolvers. A consumer whose SetupDic lookup failed on the
                    // last load has an empty array and writes 0 states, so any states stored for
                    // it before are no longer read.
                    int itemCount = AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218447952), mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485196) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510206919) + s, itemCount.ToString() );
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // The collection text is trimmed before writing, with the same reload rule
                        // as the first group: only a _CollectionValue without surrounding white
                        // space matches its own saved text.
                        DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680289283), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773078559) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500853) + s + mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968917212) + t, AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281001982), mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945514448) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254824131) + s + mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49005685) + t, AdapterContainer.PublishCode(AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
            // Writing 0 here makes the next load call ValidateTemplate for this group.
            int wrapper_ListWrapper = AdapterContainer.m_ReponseCode.wrapperAttribute.Length;
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897692337), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169554972), mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1442994135), wrapper_ListWrapper.ToString() );
            for ( int m = 0; m < wrapper_ListWrapper; m++ )
            {
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48721587), mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29127970) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63458922), AdapterContainer.m_ReponseCode.wrapperAttribute[m].ruleAttribute.ToString() );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29109966), mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217067126) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186211049), AdapterContainer.m_ReponseCode.wrapperAttribute[m].infoAttribute.ToString() );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827269212), mentor.Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 11690172) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280978170), AdapterContainer.m_ReponseCode.wrapperAttribute[m].m_ClientAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100050604) : mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593771) );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874850937), mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292996889) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651985722), AdapterContainer.m_ReponseCode.wrapperAttribute[m]._StateAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747741606) : mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064244650) );
                // As in the other groups, a null consumer array throws at Length.
                int responseCount = AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute.Length;
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470850044), mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513260869) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292996663), responseCount.ToString() );
                for ( int s = 0; s < responseCount; s++ )
                {
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773088289), mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578532354) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224559197) + s, AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute[s]._ValueValue );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842357274), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773078989) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820832517) + s, AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute[s]._IdentifierValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510932685) : mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239791695) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96079490), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089552184) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888524230) + s, AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute[s]._DicValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638155) : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915234) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842357274), mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282683421) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470860702) + s, AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute[s].m_ListValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680014671) : mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471622804) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777751081), mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651984330) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49249665) + s, AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // This consumer's resolver count becomes the stateCount that PopTemplate reads
                    // for it on reload.
                    int wrapper_Daemon_ListWrapper = AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206713457), mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372598894) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334318) + s, wrapper_Daemon_ListWrapper.ToString() );
                    for ( int t = 0; t < wrapper_Daemon_ListWrapper; t++ )
                    {
                        // Same trim-before-write and ordinal match on reload as the other groups.
                        // A null collection text throws here.
                        DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296279510), mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578532354) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929203334) + s + mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335213357) + t, AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16534920), mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218438564) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692398577) + s + mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910193734) + t, AdapterContainer.PublishCode(AdapterContainer.m_ReponseCode.wrapperAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
            // This is the fourth and last group. Writing 0 here makes the next PopTemplate call
            // ExcludeTemplate, after the other three groups' defaults.
            int m_LambdaListWrapper = AdapterContainer.m_ReponseCode._TaskAttribute.Length;
            DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679773233), mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897692497), mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578532444), m_LambdaListWrapper.ToString() );
            for ( int m = 0; m < m_LambdaListWrapper; m++ )
            {
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987731033), mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412272) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384132449), AdapterContainer.m_ReponseCode._TaskAttribute[m].ruleAttribute.ToString() );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968674146), mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706259) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874875729), AdapterContainer.m_ReponseCode._TaskAttribute[m].infoAttribute.ToString() );
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384156729), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510206481) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26640060), AdapterContainer.m_ReponseCode._TaskAttribute[m].m_ClientAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692700329) : mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013451830) );
                // The true text for _StateAttribute is the same expression as for
                // m_ClientAttribute just above, matching PopTemplate, which compares both fields
                // against that one text.
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307481466), mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361688) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619391990), AdapterContainer.m_ReponseCode._TaskAttribute[m]._StateAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692700329) : mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65663454) );
                int responseCount = AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute.Length;
                DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158362930), mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307994041) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158349300), responseCount.ToString() );
                for ( int s = 0; s < responseCount; s++ )
                {
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488120065), mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622197245) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662500312) + s, AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute[s]._ValueValue );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17416467), mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202155) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933418638) + s, AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute[s]._IdentifierValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(-(1867027060) ^ -1867055088) : mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2059311969), mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292996951) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29127804) + s, AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute[s]._DicValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360558319) : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178606495) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1933441620), mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878181873) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48710061) + s, AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute[s].m_ListValue ? mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239772761) : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031912) );
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844718678), mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777068480) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2118006475) + s, AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute[s].m_TaskValue.ToString() );
                    // One state is written per resolver. The reloaded state count matches the
                    // resolver count as long as SetupDic and CustomizeDic rebuild the same list
                    // from the saved _ValueValue.
                    int itemCount = AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute[s].wrapperValue.Length;
                    DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(-(1932599474) ^ -1933441620), mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692398197) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020810) + s, itemCount.ToString() );
                    for ( int t = 0; t < itemCount; t++ )
                    {
                        // If the rebuilt resolver list comes back in another order, the states
                        // still land correctly, because PopTemplate pairs them with resolvers by
                        // collection text, not by index.
                        DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63500082), mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107859) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550359) + s + mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508906231) + t, AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute[s].wrapperValue[t]._CollectionValue.Trim() );
                        // This is the method's last write. The text from PublishCode is trimmed,
                        // so a reader value whose text starts or ends with white space is stored
                        // shortened, and GetAttribute receives the shortened text on reload.
                        DisableAlgo( mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510193075), mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -947591) + m, mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218438250) + s + mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825465667) + t, AdapterContainer.PublishCode(AdapterContainer.m_ReponseCode._TaskAttribute[m].reponseAttribute[s].wrapperValue[t].m_ReaderValue).Trim() );
                    }
                }
            }
        }
    }
}
