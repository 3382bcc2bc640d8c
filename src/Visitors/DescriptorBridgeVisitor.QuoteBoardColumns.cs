/*
 * Sets up column entries kept in static arrays on AdapterContainer, and loads and saves the user's
 * layout for the 23-entry one. RegisterTemplate first fills the 16-entry _SerializerCode and the
 * 23-entry _StubCode with fixed defaults. It then asks CountAlgo for three separator-joined
 * strings: a key string that reorders _StubCode and marks entries shown, then a width string and
 * an ARGB colour string, both applied by position. ReadTemplate walks _StubCode in its current
 * order and joins the key, width and colour of each shown entry into three strings for
 * DisableAlgo. Both methods read and write the same static arrays, and neither uses a lock.
 */
using System;
using System.Drawing;
using mentor.Definitions;
using mentor.Workers;

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Builds the 23 column entries with defaults, then overlays three stored lists: visible
        /// column order, then widths, then colours. Widths and colours are matched by position, so
        /// they must be applied after the reordering, or they would land on the columns' default
        /// slots. The order list's columns are built first; nothing stores them.
        /// </summary>
        internal static void RegisterTemplate()
        {
            // The order list: one entry per key AdapterTask.InstantiateDic fills. The columns it
            // shares with the position list (m_ObserverCode) take that list's titles and widths;
            // the others show their key. As there, exchange, category, contract name and date
            // start hidden, and the columns that follow the quotes refresh on every tick.
            AdapterContainer._SerializerCode = new ConnectionContextWorker[]
            {
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(-929956908 ^ -929975100), m_RecordAttribute = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747759234), _IndexerAttribute = 60 },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645480982), m_RecordAttribute = PublisherConsumer.CollectWrapper(-790105775 ^ -789893429), _IndexerAttribute = 120 },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147817911), m_RecordAttribute = PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174149852), _IndexerAttribute = 80 },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(~33683919 ^ -33666708), m_RecordAttribute = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159136146), _IndexerAttribute = 120 },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183021718), m_RecordAttribute = PublisherConsumer.CollectWrapper(910192922 ^ 910186786), _IndexerAttribute = 80, _DefinitionAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771761080), m_RecordAttribute = PublisherConsumer.CollectWrapper(255643143 ^ 255650667), _IndexerAttribute = 120 },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360550523), m_RecordAttribute = PublisherConsumer.CollectWrapper(439760775 ^ 439809021), _IndexerAttribute = 50, _DefinitionAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264969940), m_RecordAttribute = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264969940), _IndexerAttribute = 50, _DefinitionAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(604242820 ^ 604558966), m_RecordAttribute = PublisherConsumer.CollectWrapper(604242820 ^ 604558966), _IndexerAttribute = 70, _DefinitionAttribute = true, _ParameterAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17431341), m_RecordAttribute = PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17431341), _IndexerAttribute = 70, _DefinitionAttribute = true, _ParameterAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(185934115 ^ 185954023), m_RecordAttribute = PublisherConsumer.CollectWrapper(185934115 ^ 185954023), _IndexerAttribute = 70, _DefinitionAttribute = true, _ParameterAttribute = true, _EventAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206703035), m_RecordAttribute = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206703035), _IndexerAttribute = 90 },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601021265), m_RecordAttribute = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601021265), _IndexerAttribute = 80, _DefinitionAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(-384376539 ^ -384334643), m_RecordAttribute = PublisherConsumer.CollectWrapper(-384376539 ^ -384334643), _IndexerAttribute = 70, _DefinitionAttribute = true, _ParameterAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(-931686993 ^ -931728467), m_RecordAttribute = PublisherConsumer.CollectWrapper(-931686993 ^ -931728467), _IndexerAttribute = 70, _DefinitionAttribute = true, _ParameterAttribute = true },
                new ConnectionContextWorker { factoryAttribute = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100280880), m_RecordAttribute = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100280880), _IndexerAttribute = 70, _DefinitionAttribute = true, _ParameterAttribute = true, _EventAttribute = true },
            };
            // The object initializers above never set tokenizerAttribute, so this pass gives each
            // of the 16 entries the same black colour that every _StubCode entry receives below.
            for (int i = 0; i < AdapterContainer._SerializerCode.Length; i++)
            {
                AdapterContainer._SerializerCode[i].tokenizerAttribute = Color.Black;
            }
            // Array.Resize creates a new 23-slot array when the field is null, keeps the existing
            // entries when it is not, and drops any past index 22. Every field assigned below is
            // then set again for all 23 slots, so a reordering or stored width from an earlier
            // call does not carry into the defaults.
            Array.Resize<ConnectionContextWorker>(ref AdapterContainer._StubCode, 23);
            // factoryAttribute is the key that the key-string loop compares against and that
            // ReadTemplate writes. _IndexerAttribute and tokenizerAttribute are the values the
            // width and colour strings later replace. m_RecordAttribute is set here but not read
            // anywhere in this file.
            AdapterContainer._StubCode[0].factoryAttribute = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327230392);
            AdapterContainer._StubCode[0].m_RecordAttribute = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117749155);
            // _DefinitionAttribute starts false on all 23 entries. It becomes true only in the
            // default branch or for entries matched by the key string, and ReadTemplate saves only
            // entries where it is true.
            AdapterContainer._StubCode[0]._DefinitionAttribute = false;
            AdapterContainer._StubCode[0]._ParameterAttribute = false;
            AdapterContainer._StubCode[0]._EventAttribute = false;
            AdapterContainer._StubCode[0]._IndexerAttribute = 60;
            AdapterContainer._StubCode[0].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[1].factoryAttribute = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28985512);
            AdapterContainer._StubCode[1].m_RecordAttribute = PublisherConsumer.CollectWrapper(-790105775 ^ -789893429);
            AdapterContainer._StubCode[1]._DefinitionAttribute = false;
            AdapterContainer._StubCode[1]._ParameterAttribute = false;
            AdapterContainer._StubCode[1]._EventAttribute = false;
            AdapterContainer._StubCode[1]._IndexerAttribute = 150;
            AdapterContainer._StubCode[1].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[2].factoryAttribute = PublisherConsumer.CollectWrapper(-696088460 ^ -696072400);
            AdapterContainer._StubCode[2].m_RecordAttribute = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773389559);
            AdapterContainer._StubCode[2]._DefinitionAttribute = false;
            AdapterContainer._StubCode[2]._ParameterAttribute = false;
            AdapterContainer._StubCode[2]._EventAttribute = false;
            AdapterContainer._StubCode[2]._IndexerAttribute = 80;
            AdapterContainer._StubCode[2].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[3].factoryAttribute = PublisherConsumer.CollectWrapper(1825464351 ^ 1825451843);
            AdapterContainer._StubCode[3].m_RecordAttribute = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094955569);
            AdapterContainer._StubCode[3]._DefinitionAttribute = false;
            AdapterContainer._StubCode[3]._ParameterAttribute = false;
            AdapterContainer._StubCode[3]._EventAttribute = false;
            AdapterContainer._StubCode[3]._IndexerAttribute = 150;
            AdapterContainer._StubCode[3].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[4].factoryAttribute = PublisherConsumer.CollectWrapper(~471614233 ^ -471600226);
            AdapterContainer._StubCode[4].m_RecordAttribute = PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956238596);
            AdapterContainer._StubCode[4]._DefinitionAttribute = false;
            AdapterContainer._StubCode[4]._ParameterAttribute = false;
            AdapterContainer._StubCode[4]._EventAttribute = false;
            AdapterContainer._StubCode[4]._IndexerAttribute = 100;
            AdapterContainer._StubCode[4].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[5].factoryAttribute = PublisherConsumer.CollectWrapper(-163098292 ^ -163111204);
            AdapterContainer._StubCode[5].m_RecordAttribute = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950116447);
            AdapterContainer._StubCode[5]._DefinitionAttribute = false;
            AdapterContainer._StubCode[5]._ParameterAttribute = false;
            AdapterContainer._StubCode[5]._EventAttribute = false;
            AdapterContainer._StubCode[5]._IndexerAttribute = 150;
            AdapterContainer._StubCode[5].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[6].factoryAttribute = PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819962943);
            AdapterContainer._StubCode[6].m_RecordAttribute = PublisherConsumer.CollectWrapper(-1680602337 ^ -1680589555);
            AdapterContainer._StubCode[6]._DefinitionAttribute = false;
            // From entry 6 onward, _ParameterAttribute and _EventAttribute are both true. Entries
            // 0 to 5 have both false, and entries 21 and 22 keep only _ParameterAttribute.
            AdapterContainer._StubCode[6]._ParameterAttribute = true;
            AdapterContainer._StubCode[6]._EventAttribute = true;
            AdapterContainer._StubCode[6]._IndexerAttribute = 90;
            AdapterContainer._StubCode[6].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[7].factoryAttribute = PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844494616);
            AdapterContainer._StubCode[7].m_RecordAttribute = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335453657);
            AdapterContainer._StubCode[7]._DefinitionAttribute = false;
            AdapterContainer._StubCode[7]._ParameterAttribute = true;
            AdapterContainer._StubCode[7]._EventAttribute = true;
            AdapterContainer._StubCode[7]._IndexerAttribute = 90;
            AdapterContainer._StubCode[7].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[8].factoryAttribute = PublisherConsumer.CollectWrapper(-(-65890311) ^ 65873859);
            AdapterContainer._StubCode[8].m_RecordAttribute = PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1178622003);
            AdapterContainer._StubCode[8]._DefinitionAttribute = false;
            AdapterContainer._StubCode[8]._ParameterAttribute = true;
            AdapterContainer._StubCode[8]._EventAttribute = true;
            AdapterContainer._StubCode[8]._IndexerAttribute = 90;
            AdapterContainer._StubCode[8].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[9].factoryAttribute = PublisherConsumer.CollectWrapper(-1680602337 ^ -1680587579);
            AdapterContainer._StubCode[9].m_RecordAttribute = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479832022);
            AdapterContainer._StubCode[9]._DefinitionAttribute = false;
            AdapterContainer._StubCode[9]._ParameterAttribute = true;
            AdapterContainer._StubCode[9]._EventAttribute = true;
            // Entry 9 is the only entry from 6 to 22 with a default width of 80 instead of 90.
            AdapterContainer._StubCode[9]._IndexerAttribute = 80;
            AdapterContainer._StubCode[9].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[10].factoryAttribute = PublisherConsumer.CollectWrapper(185934115 ^ 185934573);
            AdapterContainer._StubCode[10].m_RecordAttribute = PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169554080);
            AdapterContainer._StubCode[10]._DefinitionAttribute = false;
            AdapterContainer._StubCode[10]._ParameterAttribute = true;
            AdapterContainer._StubCode[10]._EventAttribute = true;
            AdapterContainer._StubCode[10]._IndexerAttribute = 90;
            AdapterContainer._StubCode[10].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[11].factoryAttribute = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459030);
            AdapterContainer._StubCode[11].m_RecordAttribute = PublisherConsumer.CollectWrapper(~471614233 ^ -470850784);
            AdapterContainer._StubCode[11]._DefinitionAttribute = false;
            AdapterContainer._StubCode[11]._ParameterAttribute = true;
            AdapterContainer._StubCode[11]._EventAttribute = true;
            AdapterContainer._StubCode[11]._IndexerAttribute = 90;
            AdapterContainer._StubCode[11].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[12].factoryAttribute = PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645494436);
            AdapterContainer._StubCode[12].m_RecordAttribute = PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100275454);
            AdapterContainer._StubCode[12]._DefinitionAttribute = false;
            AdapterContainer._StubCode[12]._ParameterAttribute = true;
            AdapterContainer._StubCode[12]._EventAttribute = true;
            AdapterContainer._StubCode[12]._IndexerAttribute = 90;
            AdapterContainer._StubCode[12].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[13].factoryAttribute = PublisherConsumer.CollectWrapper(-(-2089830559) ^ 2089831203);
            AdapterContainer._StubCode[13].m_RecordAttribute = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28760150);
            AdapterContainer._StubCode[13]._DefinitionAttribute = false;
            AdapterContainer._StubCode[13]._ParameterAttribute = true;
            AdapterContainer._StubCode[13]._EventAttribute = true;
            AdapterContainer._StubCode[13]._IndexerAttribute = 90;
            AdapterContainer._StubCode[13].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[14].factoryAttribute = PublisherConsumer.CollectWrapper(~-888753555 ^ 888734308);
            AdapterContainer._StubCode[14].m_RecordAttribute = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827270496);
            AdapterContainer._StubCode[14]._DefinitionAttribute = false;
            AdapterContainer._StubCode[14]._ParameterAttribute = true;
            AdapterContainer._StubCode[14]._EventAttribute = true;
            AdapterContainer._StubCode[14]._IndexerAttribute = 90;
            AdapterContainer._StubCode[14].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[15].factoryAttribute = PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1600197637);
            AdapterContainer._StubCode[15].m_RecordAttribute = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856126969);
            AdapterContainer._StubCode[15]._DefinitionAttribute = false;
            AdapterContainer._StubCode[15]._ParameterAttribute = true;
            AdapterContainer._StubCode[15]._EventAttribute = true;
            AdapterContainer._StubCode[15]._IndexerAttribute = 90;
            AdapterContainer._StubCode[15].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[16].factoryAttribute = PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082308958);
            AdapterContainer._StubCode[16].m_RecordAttribute = PublisherConsumer.CollectWrapper(-218733230 ^ -218449244);
            AdapterContainer._StubCode[16]._DefinitionAttribute = false;
            AdapterContainer._StubCode[16]._ParameterAttribute = true;
            AdapterContainer._StubCode[16]._EventAttribute = true;
            AdapterContainer._StubCode[16]._IndexerAttribute = 90;
            AdapterContainer._StubCode[16].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[17].factoryAttribute = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297034624);
            AdapterContainer._StubCode[17].m_RecordAttribute = PublisherConsumer.CollectWrapper(-1327211176 ^ -1326924454);
            AdapterContainer._StubCode[17]._DefinitionAttribute = false;
            AdapterContainer._StubCode[17]._ParameterAttribute = true;
            AdapterContainer._StubCode[17]._EventAttribute = true;
            AdapterContainer._StubCode[17]._IndexerAttribute = 90;
            AdapterContainer._StubCode[17].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[18].factoryAttribute = PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640462498);
            AdapterContainer._StubCode[18].m_RecordAttribute = PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63493598);
            AdapterContainer._StubCode[18]._DefinitionAttribute = false;
            AdapterContainer._StubCode[18]._ParameterAttribute = true;
            AdapterContainer._StubCode[18]._EventAttribute = true;
            AdapterContainer._StubCode[18]._IndexerAttribute = 90;
            AdapterContainer._StubCode[18].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[19].factoryAttribute = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265204802);
            AdapterContainer._StubCode[19].m_RecordAttribute = PublisherConsumer.CollectWrapper(1424833727 ^ 1424088231);
            AdapterContainer._StubCode[19]._DefinitionAttribute = false;
            AdapterContainer._StubCode[19]._ParameterAttribute = true;
            AdapterContainer._StubCode[19]._EventAttribute = true;
            AdapterContainer._StubCode[19]._IndexerAttribute = 90;
            AdapterContainer._StubCode[19].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[20].factoryAttribute = PublisherConsumer.CollectWrapper(508907435 ^ 508895177);
            AdapterContainer._StubCode[20].m_RecordAttribute = PublisherConsumer.CollectWrapper(833909565 ^ 834179865);
            AdapterContainer._StubCode[20]._DefinitionAttribute = false;
            AdapterContainer._StubCode[20]._ParameterAttribute = true;
            AdapterContainer._StubCode[20]._EventAttribute = true;
            AdapterContainer._StubCode[20]._IndexerAttribute = 90;
            AdapterContainer._StubCode[20].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[21].factoryAttribute = PublisherConsumer.CollectWrapper(-(1867027060) ^ -1867046144);
            AdapterContainer._StubCode[21].m_RecordAttribute = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117476139);
            AdapterContainer._StubCode[21]._DefinitionAttribute = false;
            AdapterContainer._StubCode[21]._ParameterAttribute = true;
            // Entries 21 and 22 differ from entries 6 to 20 only in having _EventAttribute false.
            AdapterContainer._StubCode[21]._EventAttribute = false;
            AdapterContainer._StubCode[21]._IndexerAttribute = 90;
            AdapterContainer._StubCode[21].tokenizerAttribute = Color.Black;
            AdapterContainer._StubCode[22].factoryAttribute = PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280712124);
            AdapterContainer._StubCode[22].m_RecordAttribute = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723115427);
            AdapterContainer._StubCode[22]._DefinitionAttribute = false;
            AdapterContainer._StubCode[22]._ParameterAttribute = true;
            AdapterContainer._StubCode[22]._EventAttribute = false;
            AdapterContainer._StubCode[22]._IndexerAttribute = 90;
            AdapterContainer._StubCode[22].tokenizerAttribute = Color.Black;
            string text = "";
            // The returned string is handled as the key string: factoryAttribute keys joined by a
            // one-character separator. ReadTemplate passes this same first-argument expression to
            // DisableAlgo when it writes its key string.
            text = CountAlgo(PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639685036), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856115801), PublisherConsumer.CollectWrapper(-751595732 ^ -750817462), "");
            // With no key string, a fixed default set of ten entries (indices 4 to 9 and 17 to 20)
            // is marked shown. They stay in their default positions, so ReadTemplate would list
            // them in that index order.
            if (string.IsNullOrEmpty(text))
            {
                AdapterContainer._StubCode[4]._DefinitionAttribute = true;
                AdapterContainer._StubCode[5]._DefinitionAttribute = true;
                AdapterContainer._StubCode[6]._DefinitionAttribute = true;
                AdapterContainer._StubCode[7]._DefinitionAttribute = true;
                AdapterContainer._StubCode[8]._DefinitionAttribute = true;
                AdapterContainer._StubCode[9]._DefinitionAttribute = true;
                AdapterContainer._StubCode[17]._DefinitionAttribute = true;
                AdapterContainer._StubCode[18]._DefinitionAttribute = true;
                AdapterContainer._StubCode[19]._DefinitionAttribute = true;
                AdapterContainer._StubCode[20]._DefinitionAttribute = true;
            }
            else
            {
                // num is the next position to fill. It starts at -1 because the loop increments it
                // first, so the first key goes to position 0. num advances once per key even when
                // nothing matches, so an unknown or repeated key still uses up a position and
                // leaves the entry already there unmarked.
                int num = -1;
                while (true)
                {
                    num++;
                    // Only the first separator is looked up on each pass. The rest of the string
                    // is carried forward in text for the next pass.
                    int num2 = text.IndexOf(PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100060780));
                    string text2;
                    if (num2 == -1)
                    {
                        // With no separator left, the remainder is the last key. An empty
                        // remainder ends the loop before any match attempt. This happens when the
                        // string ends with a separator: after the final key, text is empty.
                        text2 = text;
                        if (string.IsNullOrEmpty(text))
                        {
                            break;
                        }
                    }
                    else
                    {
                        // text is shortened here but not in the no-separator branch, which is why
                        // the second exit check below is needed.
                        text2 = text.Substring(0, num2);
                        // Substring(num2 + 1) skips exactly one character past the separator, so
                        // the separator is treated as a single character.
                        text = text.Substring(num2 + 1);
                    }
                    // The search starts at num and never below it, because positions before num
                    // already hold placed keys. If there are more than 23 keys, num reaches the
                    // array length, this loop does not run, and the extra keys are ignored.
                    // Example: entries keyed A, B, C and a key string of C then A. C is found at 2
                    // and swapped to 0, giving C, B, A. A is then found at 2 and swapped to 1,
                    // giving C, A, B, with C and A shown and B still hidden.
                    for (int i = num; i < AdapterContainer._StubCode.Length; i++)
                    {
                        if (AdapterContainer._StubCode[i].factoryAttribute == text2)
                        {
                            // A swap, not a shift, moves the entry displaced from num to where the
                            // match was found, so each of the 23 entries stays in the array
                            // exactly once.
                            ConnectionContextWorker connectionContextWorker = AdapterContainer._StubCode[num];
                            AdapterContainer._StubCode[num] = AdapterContainer._StubCode[i];
                            AdapterContainer._StubCode[i] = connectionContextWorker;
                            // The comparison uses string ==, which is ordinal and case-sensitive,
                            // and the search stops at the first equal key. Entries never named
                            // keep the false value set above.
                            AdapterContainer._StubCode[num]._DefinitionAttribute = true;
                            break;
                        }
                    }
                    // In the no-separator case text was not shortened. Without this break, the
                    // same last key would be processed again on every pass and the loop would
                    // never end.
                    if (num2 == -1)
                    {
                        break;
                    }
                }
            }
            string text3 = "";
            // The width string is applied by position after the reordering, so its nth value goes
            // to whichever entry the key string placed at position n, not to that entry's default
            // slot.
            text3 = CountAlgo(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680314333), PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206702809), PublisherConsumer.CollectWrapper(~217886587 ^ -217075704), "");
            if (!string.IsNullOrEmpty(text3))
            {
                // j starts at -1 and is incremented in the loop condition, so the first value goes
                // to entry 0. At most 23 values are used, and any beyond the array length are
                // ignored.
                int j = -1;
                while (++j < AdapterContainer._StubCode.Length)
                {
                    int num3 = text3.IndexOf(PublisherConsumer.CollectWrapper(-(-12509618) ^ 12510446));
                    if (num3 == -1)
                    {
                        // This is the last value. Example: with a width string of 60, separator,
                        // 150, the first pass sets entry 0 to 60. The second pass finds no
                        // separator, sets entry 1 to 150 and stops. int.Parse throws
                        // FormatException on an empty or non-numeric token, such as the empty last
                        // token left by a trailing separator. Nothing here catches it, so the
                        // colour string below would not be applied.
                        int indexerAttribute = int.Parse(text3);
                        AdapterContainer._StubCode[j]._IndexerAttribute = indexerAttribute;
                        break;
                    }
                    // The value is parsed before the string is shortened. The same one-character
                    // skip past the separator is used as in the key loop.
                    int indexerAttribute2 = int.Parse(text3.Substring(0, num3));
                    text3 = text3.Substring(num3 + 1);
                    AdapterContainer._StubCode[j]._IndexerAttribute = indexerAttribute2;
                }
            }
            string text4 = "";
            // The colour string holds each colour as a signed ARGB integer, the form ReadTemplate
            // writes with ToArgb. It is applied by position, exactly like the width string.
            text4 = CountAlgo(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365716), PublisherConsumer.CollectWrapper(~471614233 ^ -470852436), PublisherConsumer.CollectWrapper(206256826 ^ 206035476), "");
            if (!string.IsNullOrEmpty(text4))
            {
                int k = -1;
                while (++k < AdapterContainer._StubCode.Length)
                {
                    int num4 = text4.IndexOf(PublisherConsumer.CollectWrapper(680025811 ^ 680024975));
                    if (num4 == -1)
                    {
                        int argb = int.Parse(text4);
                        // Color.FromArgb(int) unpacks alpha from the top byte, so negative values
                        // are normal here: an opaque colour has alpha 255 in the sign bit. Black,
                        // for example, is stored and read back as -16777216.
                        AdapterContainer._StubCode[k].tokenizerAttribute = Color.FromArgb(argb);
                        break;
                    }
                    int argb2 = int.Parse(text4.Substring(0, num4));
                    text4 = text4.Substring(num4 + 1);
                    AdapterContainer._StubCode[k].tokenizerAttribute = Color.FromArgb(argb2);
                }
            }
        }

        /// <summary>
        /// Saves the current _StubCode layout. For each shown entry, in array order, its key, width
        /// and ARGB colour are appended to three strings, which are then passed to DisableAlgo.
        /// Hidden entries are skipped in all three strings, so the nth width and nth colour always
        /// belong to the nth key. That alignment lets RegisterTemplate apply widths and colours by
        /// position after it has moved the keyed entries to the front.
        /// </summary>
        internal static void ReadTemplate()
        {
            string text = "";
            string text2 = "";
            string text3 = "";
            // If no entry is shown, all three strings stay empty and are still passed to
            // DisableAlgo. An empty key string is what makes RegisterTemplate fall back to its
            // default shown set.
            for (int i = 0; i < AdapterContainer._StubCode.Length; i++)
            {
                if (AdapterContainer._StubCode[i]._DefinitionAttribute)
                {
                    // A separator is added only once the string is non-empty, so separators fall
                    // between items and never at either end. The split loops in RegisterTemplate
                    // rely on this, because a trailing separator would leave an empty token.
                    // Example: shown keys A and B with widths 60 and 90 give A, separator, B and
                    // 60, separator, 90.
                    text = text + (string.IsNullOrEmpty(text) ? "" : PublisherConsumer.CollectWrapper(-362224918 ^ -362223690)) + AdapterContainer._StubCode[i].factoryAttribute;
                    text2 = text2 + (string.IsNullOrEmpty(text2) ? "" : PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256855188)) + AdapterContainer._StubCode[i]._IndexerAttribute.ToString();
                    // ToArgb packs alpha, red, green and blue into a single int, the value that
                    // Color.FromArgb(int) turns back into the same colour when the string is
                    // loaded.
                    text3 = text3 + (string.IsNullOrEmpty(text3) ? "" : PublisherConsumer.CollectWrapper(~-308220313 ^ 308221124)) + AdapterContainer._StubCode[i].tokenizerAttribute.ToArgb().ToString();
                }
            }
            // The first argument repeats the expression RegisterTemplate passes to CountAlgo when
            // it reads the key string.
            DisableAlgo(PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639685036), PublisherConsumer.CollectWrapper(~1068303928 ^ -1067574899), PublisherConsumer.CollectWrapper(-929956908 ^ -929227854), text);
            // The width string goes in its own call, and the colour string in the next. Their
            // items are in the same order as the key string.
            DisableAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513258359), PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181867198), PublisherConsumer.CollectWrapper(-163098292 ^ -162811456), text2);
            DisableAlgo(PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401526557), PublisherConsumer.CollectWrapper(1825464351 ^ 1824686165), PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16545740), text3);
        }
    }
}
