/*
 * Loads and saves settings for a shared table of sixteen entries, AdapterContainer.m_ObserverCode,
 * and three shared integer arrays, and writes mdlRunFormula2._WatcherTemplate to a binary file.
 * Stored values are read with CountAlgo and written with DisableAlgo as strings that join several
 * values with a separator. InstantiateTemplate, SetTemplate, SortTemplate and ListTemplate each
 * rebuild their static arrays from such strings. AddTemplate, CreateTemplate, CalculateTemplate
 * and ChangeTemplate join the arrays back into strings. AddTemplate saves whatever the table holds
 * at the time it is called, so it sees the order and flags InstantiateTemplate produced plus any
 * later changes. StopTemplate first measures its output and then fills a buffer of exactly that
 * size.
 */
using System;
using System.IO;
using System.Text;

namespace mentor.Visitors
{
    sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Rebuilds the table with fixed defaults, then applies three stored lists in a fixed
        /// order. The key list decides which entries are flagged and in what order they sit. The
        /// integer and color lists are then applied by slot to that new order, so the reordering
        /// must run first or the values land on the wrong entries. After that, an optional rule
        /// moves one keyed entry next to another, and queueTask is derived from the final flags.
        /// </summary>
        internal static void InstantiateTemplate()
        {
            // Array.Resize fixes the length at 16 and keeps any entries already present, which are
            // then overwritten field by field. Every later loop is bounded by Length, so changing
            // this count also means adding or removing a default block below.
            Array.Resize(ref AdapterContainer.m_ObserverCode, 16);

            // Each entry gets the same set of defaults. factoryAttribute is the key matched
            // against stored lists. _DefinitionAttribute starts false and only the loaders below
            // set it true. _IndexerAttribute and tokenizerAttribute are the integer and color that
            // the second and third stored lists overwrite.
            AdapterContainer.m_ObserverCode[0].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662723966);
            AdapterContainer.m_ObserverCode[0].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747759234);
            AdapterContainer.m_ObserverCode[0]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[0]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[0]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[0]._IndexerAttribute = 60;
            AdapterContainer.m_ObserverCode[0].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[1].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009413861);
            AdapterContainer.m_ObserverCode[1].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789893429);
            AdapterContainer.m_ObserverCode[1]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[1]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[1]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[1]._IndexerAttribute = 120;
            AdapterContainer.m_ObserverCode[1].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[2].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207529943);
            AdapterContainer.m_ObserverCode[2].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174149852);
            AdapterContainer.m_ObserverCode[2]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[2]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[2]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[2]._IndexerAttribute = 80;
            AdapterContainer.m_ObserverCode[2].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[3].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400751485);
            AdapterContainer.m_ObserverCode[3].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159136146);
            AdapterContainer.m_ObserverCode[3]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[3]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[3]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[3]._IndexerAttribute = 120;
            AdapterContainer.m_ObserverCode[3].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[4].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95853336);
            AdapterContainer.m_ObserverCode[4].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910186786);
            AdapterContainer.m_ObserverCode[4]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[4]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[4]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[4]._IndexerAttribute = 80;
            AdapterContainer.m_ObserverCode[4].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[5].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1093552929);
            AdapterContainer.m_ObserverCode[5].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255650667);
            AdapterContainer.m_ObserverCode[5]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[5]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[5]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[5]._IndexerAttribute = 120;
            AdapterContainer.m_ObserverCode[5].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[6].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(-(631920422) ^ -631904302);
            AdapterContainer.m_ObserverCode[6].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439809021);
            AdapterContainer.m_ObserverCode[6]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[6]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[6]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[6]._IndexerAttribute = 50;
            AdapterContainer.m_ObserverCode[6].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[7].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239476365);
            AdapterContainer.m_ObserverCode[7].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622188927);
            AdapterContainer.m_ObserverCode[7]._DefinitionAttribute = false;
            // Only entries 7 through 11, 14 and 15 default _ParameterAttribute to true, and only 9
            // through 11 set _EventAttribute. This file never changes either flag after these
            // defaults.
            AdapterContainer.m_ObserverCode[7]._ParameterAttribute = true;
            AdapterContainer.m_ObserverCode[7]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[7]._IndexerAttribute = 70;
            AdapterContainer.m_ObserverCode[7].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[8].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383990600);
            AdapterContainer.m_ObserverCode[8].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468470726);
            AdapterContainer.m_ObserverCode[8]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[8]._ParameterAttribute = true;
            AdapterContainer.m_ObserverCode[8]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[8]._IndexerAttribute = 70;
            AdapterContainer.m_ObserverCode[8].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[9].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888515656);
            AdapterContainer.m_ObserverCode[9].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147008261);
            AdapterContainer.m_ObserverCode[9]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[9]._ParameterAttribute = true;
            AdapterContainer.m_ObserverCode[9]._EventAttribute = true;
            AdapterContainer.m_ObserverCode[9]._IndexerAttribute = 70;
            AdapterContainer.m_ObserverCode[9].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[10].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067574331);
            AdapterContainer.m_ObserverCode[10].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218754116);
            AdapterContainer.m_ObserverCode[10]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[10]._ParameterAttribute = true;
            AdapterContainer.m_ObserverCode[10]._EventAttribute = true;
            AdapterContainer.m_ObserverCode[10]._IndexerAttribute = 90;
            AdapterContainer.m_ObserverCode[10].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[11].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856386131);
            AdapterContainer.m_ObserverCode[11].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819977361);
            AdapterContainer.m_ObserverCode[11]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[11]._ParameterAttribute = true;
            AdapterContainer.m_ObserverCode[11]._EventAttribute = true;
            AdapterContainer.m_ObserverCode[11]._IndexerAttribute = 70;
            AdapterContainer.m_ObserverCode[11].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[12].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206703243);
            AdapterContainer.m_ObserverCode[12].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147815729);
            AdapterContainer.m_ObserverCode[12]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[12]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[12]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[12]._IndexerAttribute = 90;
            AdapterContainer.m_ObserverCode[12].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[13].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009699811);
            AdapterContainer.m_ObserverCode[13].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-(796822391) ^ -796805407);
            AdapterContainer.m_ObserverCode[13]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[13]._ParameterAttribute = false;
            AdapterContainer.m_ObserverCode[13]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[13]._IndexerAttribute = 80;
            AdapterContainer.m_ObserverCode[13].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[14].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538582307);
            AdapterContainer.m_ObserverCode[14].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(-(1867027060) ^ -1866756152);
            AdapterContainer.m_ObserverCode[14]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[14]._ParameterAttribute = true;
            AdapterContainer.m_ObserverCode[14]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[14]._IndexerAttribute = 70;
            AdapterContainer.m_ObserverCode[14].tokenizerAttribute = System.Drawing.Color.Black;
            AdapterContainer.m_ObserverCode[15].factoryAttribute = Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833951081);
            AdapterContainer.m_ObserverCode[15].m_RecordAttribute = Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251009848);
            AdapterContainer.m_ObserverCode[15]._DefinitionAttribute = false;
            AdapterContainer.m_ObserverCode[15]._ParameterAttribute = true;
            AdapterContainer.m_ObserverCode[15]._EventAttribute = false;
            AdapterContainer.m_ObserverCode[15]._IndexerAttribute = 70;
            AdapterContainer.m_ObserverCode[15].tokenizerAttribute = System.Drawing.Color.Black;

            // Reads the stored key list, called with an empty fourth argument. If the value starts
            // with a marker string, skipSpecialRule is set and the first nine characters are cut
            // off before parsing, so they never become part of the first key.
            string indicator = unchecked(CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-1576505225 + -1548700505 ^ 1169514018), Definitions.PublisherConsumer.CollectWrapper(-1407482505 + -1279505921 ^ 1608199996), Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 11666414), ""));
            bool skipSpecialRule = false;
            if (indicator.StartsWith(Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18919966)))
            {
                skipSpecialRule = true;
                indicator = indicator.Substring(9);
            }

            // With nothing stored, a fixed set of ten entries (4, 6 through 11, and 13 through 15)
            // is flagged and the default order is kept.
            if (string.IsNullOrEmpty(indicator))
            {
                AdapterContainer.m_ObserverCode[4]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[6]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[7]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[8]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[9]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[10]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[11]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[13]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[14]._DefinitionAttribute = true;
                AdapterContainer.m_ObserverCode[15]._DefinitionAttribute = true;
            }
            else
            {
                // semicolon holds the position of the next separator; displayValue holds the token
                // being placed.
                int semicolon = 0;
                string displayValue = "";

                // z is the destination slot for the z-th token and starts at -1 so the first pass
                // uses slot 0. Each token is searched for from slot z onward, swapped into slot z
                // and flagged. For example, with table A,B,C and tokens C then A: C is found at 2
                // and swapped into 0, giving C,B,A. Then A is found at 2 and swapped into 1,
                // giving C,A,B, with only C and A flagged. A token that matches nothing still uses
                // up its slot z.
                for (int z = -1; ; )
                {
                    z += 1;
                    // indicator is consumed from the front: after each split it holds only the
                    // unread remainder, and when no separator is left it is the last token.
                    semicolon = indicator.IndexOf(Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471615046));
                    if (semicolon == -1)
                    {
                        // Último valor
                        displayValue = indicator;

                        // An empty remainder, for example one left by a trailing separator, ends
                        // the loop without searching for an empty key.
                        if (string.IsNullOrEmpty(indicator))
                            break;
                    }
                    else
                    {
                        displayValue = indicator.Substring(0, semicolon);
                        indicator = indicator.Substring(semicolon + 1);
                    }

                    // Slots before z already hold placed entries and are not searched. Once z
                    // reaches the table length because there are more tokens than entries, this
                    // loop runs zero times, so the extra tokens are read but ignored.
                    for (int myTime = z; myTime < AdapterContainer.m_ObserverCode.Length; myTime++)
                    {
                        if (AdapterContainer.m_ObserverCode[myTime].factoryAttribute == displayValue)
                        {
                            // Swapping instead of inserting keeps each entry in the table exactly
                            // once. The displaced entry moves to myTime, where later tokens can
                            // still find it.
                            Workers.ConnectionContextWorker temp = AdapterContainer.m_ObserverCode[z];
                            AdapterContainer.m_ObserverCode[z] = AdapterContainer.m_ObserverCode[myTime];
                            AdapterContainer.m_ObserverCode[myTime] = temp;
                            AdapterContainer.m_ObserverCode[z]._DefinitionAttribute = true;
                            break;
                        }
                    }

                    // Stops after the last token has been placed, since its separator search
                    // already failed.
                    if (semicolon == -1) break;
                }
            }

            indicator = "";
            // Reads the stored integer list. Values go to slots 0, 1, 2 and so on in the order
            // just built, which lines them up with AddTemplate's output: that output writes values
            // only for flagged entries, in array order. If there are fewer values than slots, the
            // remaining slots keep their defaults. Values beyond slot 15 are ignored because the
            // loop stops at the table length.
            indicator = (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538914855), Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067574899), Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662487290), ""));
            if (!string.IsNullOrEmpty(indicator))
            {
                for (int myTime = 0; myTime < AdapterContainer.m_ObserverCode.Length; myTime++)
                {
                    int semicolon = indicator.IndexOf(Definitions.PublisherConsumer.CollectWrapper(-(631920422) ^ -631919226));
                    // Int32.Parse throws FormatException on a non-numeric or empty piece, such as
                    // one left by a trailing separator. The exception leaves this method partway
                    // through, with earlier slots already changed and the color list, special rule
                    // and queueTask not yet applied.
                    if (semicolon == -1)
                    {
                        // Último valor
                        int temp = Int32.Parse(indicator);
                        AdapterContainer.m_ObserverCode[myTime]._IndexerAttribute = temp;
                        break;
                    }
                    else
                    {
                        int temp = Int32.Parse(indicator.Substring(0, semicolon));
                        indicator = indicator.Substring(semicolon + 1);
                        AdapterContainer.m_ObserverCode[myTime]._IndexerAttribute = temp;
                    }
                }
            }

            indicator = "";
            // Reads the stored color list. Each value is a packed ARGB integer as produced by
            // Color.ToArgb, and Color.FromArgb(int) unpacks it. For example, -16777216
            // (0xFF000000) gives opaque black. Values are applied by slot, just like the integer
            // list.
            indicator = (CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-(631920422) ^ -631647258), Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987737841), Definitions.PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495566128), ""));
            if (!string.IsNullOrEmpty(indicator))
            {
                for (int myTime = 0; myTime < AdapterContainer.m_ObserverCode.Length; myTime++)
                {
                    // This uses the same split-and-consume loop as the integer list, with the same
                    // FormatException behaviour on a bad piece.
                    int semicolon = indicator.IndexOf(Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651229592));
                    if (semicolon == -1)
                    {
                        // Último valor
                        int temp = Int32.Parse(indicator);
                        AdapterContainer.m_ObserverCode[myTime].tokenizerAttribute = System.Drawing.Color.FromArgb(temp);
                        break;
                    }
                    else
                    {
                        int temp = Int32.Parse(indicator.Substring(0, semicolon));
                        indicator = indicator.Substring(semicolon + 1);
                        AdapterContainer.m_ObserverCode[myTime].tokenizerAttribute = System.Drawing.Color.FromArgb(temp);
                    }
                }
            }

            // This rule runs only when the stored key list did not start with the marker.
            if (skipSpecialRule == false)
            {
                for (int myTime = 0; myTime < AdapterContainer.m_ObserverCode.Length; myTime++)
                {
                    // Looks for the first flagged entry with the first key. Only then does it look
                    // for the entry with the second key, flag it, and move it so it sits directly
                    // after the first. Entries carry their own integer and color when they move,
                    // so the values applied above stay with their entries.
                    if (AdapterContainer.m_ObserverCode[myTime].factoryAttribute == Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239479751) && AdapterContainer.m_ObserverCode[myTime]._DefinitionAttribute)
                    {
                        for (int myTimer = 0; myTimer < AdapterContainer.m_ObserverCode.Length; myTimer++)
                        {
                            if (AdapterContainer.m_ObserverCode[myTimer].factoryAttribute == Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992280887))
                            {
                                AdapterContainer.m_ObserverCode[myTimer]._DefinitionAttribute = true;
                                Workers.ConnectionContextWorker temp = AdapterContainer.m_ObserverCode[myTimer];

                                // Case where the second entry lies after the first: the entries in
                                // between shift one slot right. For example, with the first at 2
                                // and the second at 5, slots 4 and 3 move to 5 and 4, and the
                                // second entry lands at 3.
                                if (myTimer > myTime)
                                {
                                    for (int myTime2 = myTimer - 1; myTime2 >= myTime + 1; myTime2--)
                                    {
                                        AdapterContainer.m_ObserverCode[myTime2 + 1] = AdapterContainer.m_ObserverCode[myTime2];
                                    }

                                    AdapterContainer.m_ObserverCode[myTime + 1] = temp;
                                }
                                else
                                {
                                    // Case where the second entry lies before the first: the
                                    // entries from its slot up to the first shift one slot left,
                                    // and it lands at the first's old slot. For example, with the
                                    // second at 0 and the first at 3, slots 1 to 3 move to 0 to 2.
                                    // The first is now at 2, directly before the second at 3.
                                    for (int myTime2 = myTimer; myTime2 < myTime; myTime2++)
                                    {
                                        AdapterContainer.m_ObserverCode[myTime2] = AdapterContainer.m_ObserverCode[myTime2 + 1];
                                    }

                                    AdapterContainer.m_ObserverCode[myTime] = temp;
                                }
                                break;
                            }
                        }
                        // Only the first match of the first key is handled. This break ends the
                        // search whether or not an entry with the second key was found.
                        break;
                    }
                }
            }

            // queueTask is cleared first, then set true only if an entry with one specific key is
            // flagged. It therefore reflects the final flags, including any flag set by the
            // special rule.
            Consumers.AdapterTask.queueTask = false;
            for (int myTime = 0; myTime < AdapterContainer.m_ObserverCode.Length; myTime++)
            {
                if (AdapterContainer.m_ObserverCode[myTime].factoryAttribute == Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680553121) && AdapterContainer.m_ObserverCode[myTime]._DefinitionAttribute)
                {
                    Consumers.AdapterTask.queueTask = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Joins the flagged entries, in their current array order, into three separator-joined
        /// lists: keys, integers, and ARGB colors. Each list is stored with DisableAlgo. Unflagged
        /// entries are written into none of the lists, so their order, integer and color are not
        /// saved. For example, two flagged entries with integers 60 and 120 produce an integer list
        /// of 60, the separator, then 120.
        /// </summary>
        internal static void AddTemplate()
        {
            string itemItem = "";
            string itemSort = "";
            string itemGroup = "";
            for (int myTime = 0; myTime < AdapterContainer.m_ObserverCode.Length; myTime++)
            {
                if (AdapterContainer.m_ObserverCode[myTime]._DefinitionAttribute)
                {
                    // A separator is added only when the accumulated string is already non-empty.
                    // The lists therefore have no leading or trailing separator, so the loaders
                    // never meet an empty trailing piece.
                    itemItem = itemItem + (string.IsNullOrEmpty(itemItem) ? "" : Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26870786)) + AdapterContainer.m_ObserverCode[myTime].factoryAttribute;

                    itemSort = itemSort + (string.IsNullOrEmpty(itemSort) ? "" : Definitions.PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100060780)) + AdapterContainer.m_ObserverCode[myTime]._IndexerAttribute.ToString();

                    // ToArgb packs alpha, red, green and blue into one int, the same form
                    // Color.FromArgb(int) reads back in InstantiateTemplate.
                    itemGroup = itemGroup + (string.IsNullOrEmpty(itemGroup) ? "" : Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607977514)) + AdapterContainer.m_ObserverCode[myTime].tokenizerAttribute.ToArgb().ToString();
                }
            }

            // The key list is stored with a fixed string placed in front of itemItem. The integer
            // and color lists are stored exactly as built.
            DisableAlgo(Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488160991), Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897681433), Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401495677), Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968680446) + itemItem);
            DisableAlgo(Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538914855), Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777757825), Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816825669), itemSort);
            DisableAlgo(Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009664753), Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402857606), Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112474385), itemGroup);
        }

        /// <summary>
        /// Reads one stored integer list into AdapterContainer.m_ParamCode. The array is replaced
        /// with an empty one first, so a missing or empty value leaves it with zero elements. Each
        /// parsed value grows the array by one with Array.Resize, keeping the stored order: a
        /// stored 3, the separator, then 7 becomes {3, 7}. A non-numeric or empty piece throws
        /// FormatException, leaving only the elements parsed before it.
        /// </summary>
        static void SetTemplate()
        {
            string indicator = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842398660), Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910987600), Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335450273), "");

            AdapterContainer.m_ParamCode = new int[0];
            if (!string.IsNullOrEmpty(indicator))
            {
                while (true)
                {
                    int semicolon = indicator.IndexOf(Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439759579));
                    if (semicolon == -1)
                    {
                        // Último valor
                        int temp = Int32.Parse(indicator);
                        int newLength = AdapterContainer.m_ParamCode.Length;
                        Array.Resize(ref AdapterContainer.m_ParamCode, newLength + 1);
                        AdapterContainer.m_ParamCode[newLength] = temp;
                        break;
                    }
                    else
                    {
                        int temp = Int32.Parse(indicator.Substring(0, semicolon));
                        indicator = indicator.Substring(semicolon + 1);
                        int newLength = AdapterContainer.m_ParamCode.Length;
                        Array.Resize(ref AdapterContainer.m_ParamCode, newLength + 1);
                        AdapterContainer.m_ParamCode[newLength] = temp;
                    }
                }
            }
        }

        /// <summary>
        /// Joins m_ParamCode with a separator and stores the result with DisableAlgo. There is no
        /// separator before the first value or after the last, and an empty array stores an empty
        /// string.
        /// </summary>
        static void CreateTemplate()
        {
            string operationRouting = "";
            for (int myTime = 0; myTime < AdapterContainer.m_ParamCode.Length; myTime++)
            {
                operationRouting = operationRouting + (string.IsNullOrEmpty(operationRouting) ? "" : Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355292061)) + AdapterContainer.m_ParamCode[myTime].ToString();
            }

            DisableAlgo(Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509162647), Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888516056), Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372575156), operationRouting);
        }

        /// <summary>
        /// Uses the same parsing as SetTemplate to rebuild AdapterContainer._RuleCode from its own
        /// stored value. It resets the array to empty first, and a bad piece throws FormatException
        /// partway through.
        /// </summary>
        static void SortTemplate()
        {
            string indicator = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670992621), Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067574899), Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34413372), "");

            AdapterContainer._RuleCode = new int[0];
            if (!string.IsNullOrEmpty(indicator))
            {
                while (true)
                {
                    int semicolon = indicator.IndexOf(Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009428625));
                    if (semicolon == -1)
                    {
                        // Último valor
                        int temp = Int32.Parse(indicator);
                        int newLength = AdapterContainer._RuleCode.Length;
                        Array.Resize(ref AdapterContainer._RuleCode, newLength + 1);
                        AdapterContainer._RuleCode[newLength] = temp;
                        break;
                    }
                    else
                    {
                        int temp = Int32.Parse(indicator.Substring(0, semicolon));
                        indicator = indicator.Substring(semicolon + 1);
                        int newLength = AdapterContainer._RuleCode.Length;
                        Array.Resize(ref AdapterContainer._RuleCode, newLength + 1);
                        AdapterContainer._RuleCode[newLength] = temp;
                    }
                }
            }
        }

        /// <summary>
        /// Joins _RuleCode with a separator, with none at either end, and stores it with
        /// DisableAlgo; an empty array stores an empty string.
        /// </summary>
        static void CalculateTemplate()
        {
            string operationRouting = "";
            for (int myTime = 0; myTime < AdapterContainer._RuleCode.Length; myTime++)
            {
                operationRouting = operationRouting + (string.IsNullOrEmpty(operationRouting) ? "" : Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888752334)) + AdapterContainer._RuleCode[myTime].ToString();
            }

            DisableAlgo(Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362505770), Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96089130), Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217075088), operationRouting);
        }

        /// <summary>
        /// Uses the same parsing as SetTemplate to rebuild AdapterContainer._InfoCode. It resets
        /// the array to empty first, so a missing value leaves zero elements.
        /// </summary>
        static void ListTemplate()
        {
            string indicator = CountAlgo(Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777792503), Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100382397), Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510182469), "");

            AdapterContainer._InfoCode = new int[0];
            if (string.IsNullOrEmpty(indicator) == false)
            {
                while (true)
                {
                    int semicolon = indicator.IndexOf(Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308287909));
                    if (semicolon == -1)
                    {
                        // Último valor
                        int temp = Int32.Parse(indicator);
                        int newLength = AdapterContainer._InfoCode.Length;
                        Array.Resize(ref AdapterContainer._InfoCode, newLength + 1);
                        AdapterContainer._InfoCode[newLength] = temp;
                        break;
                    }
                    else
                    {
                        int temp = Int32.Parse(indicator.Substring(0, semicolon));
                        indicator = indicator.Substring(semicolon + 1);
                        int newLength = AdapterContainer._InfoCode.Length;
                        Array.Resize(ref AdapterContainer._InfoCode, newLength + 1);
                        AdapterContainer._InfoCode[newLength] = temp;
                    }
                }
            }
        }

        /// <summary>
        /// Joins _InfoCode with a separator, with none at either end, and stores it with
        /// DisableAlgo.
        /// </summary>
        static void ChangeTemplate()
        {
            string operationRouting = "";
            for (int myTime = 0; myTime < AdapterContainer._InfoCode.Length; myTime++)
            {
                operationRouting = operationRouting + (string.IsNullOrEmpty(operationRouting) ? "" : Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842630564)) + AdapterContainer._InfoCode[myTime].ToString();
            }

            DisableAlgo(Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509162647), Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955499382), Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2059313815), operationRouting);
        }

        /// <summary>
        /// Serializes mdlRunFormula2._WatcherTemplate in two passes. The first pass sums the byte
        /// size, and the second allocates exactly that much and fills it in the same order. Both
        /// passes must use the same fields and field sizes, or Array.Copy runs past the buffer. The
        /// layout is a 2-byte count, then for each item four strings (each a 2-byte byte length
        /// followed by UTF-16 bytes) and 4 time bytes. For example, strings "ab", "", "x" and ""
        /// take 6, 2, 4 and 2 bytes, plus 4 time bytes, so a one-item file is 20 bytes.
        /// </summary>
        internal static void StopTemplate()
        {
            int totalBytes = 0;

            // Qtd
            totalBytes += 2;

            foreach (var item in mdlRunFormula2._WatcherTemplate)
            {
                // Encoding.Unicode is little-endian UTF-16 with two bytes per code unit, so the
                // length counted here is in bytes, not characters. GetBytes throws
                // ArgumentNullException if the field is null.
                byte[] stringBytes = Encoding.Unicode.GetBytes(item.m_ProcessAttribute);
                int stringLength = stringBytes.Length;

                // MyFileLength
                totalBytes += 2;

                // MyFileContent
                totalBytes += stringLength;

                stringBytes = Encoding.Unicode.GetBytes(item.mockAttribute);
                stringLength = stringBytes.Length;

                // MaskFileLength
                totalBytes += 2;

                // MaskFileContent
                totalBytes += stringLength;

                stringBytes = Encoding.Unicode.GetBytes(item._MessageAttribute);
                stringLength = stringBytes.Length;

                // FieldFileLength
                totalBytes += 2;

                // FieldFileContent
                totalBytes += stringLength;

                stringBytes = Encoding.Unicode.GetBytes(item._ImporterAttribute);
                stringLength = stringBytes.Length;

                // ProdutoFileLength
                totalBytes += 2;

                // ProdutoFileContent
                totalBytes += stringLength;

                // FileTime
                totalBytes += 4;
            }

            // The buffer is sized from the first pass.
            byte[] contents = new byte[totalBytes];

            // totalBytes is reused as the write offset. For the count, only the first two of
            // BitConverter's four bytes are copied; on a little-endian machine these are the low
            // 16 bits, so a count above 65535 wraps.
            totalBytes = 0;

            // Qtd
            Array.Copy(BitConverter.GetBytes(mdlRunFormula2._WatcherTemplate.Length), 0, contents, totalBytes, 2);
            totalBytes += 2;

            for (int index = 0; index < mdlRunFormula2._WatcherTemplate.Length; index++)
            {
                byte[] stringBytes = Encoding.Unicode.GetBytes(mdlRunFormula2._WatcherTemplate[index].m_ProcessAttribute);
                int stringLength = stringBytes.Length;

                // MyFileLength
                Array.Copy(BitConverter.GetBytes(stringLength), 0, contents, totalBytes, 2);
                // As with the count, only two bytes of the length are kept. A string longer than
                // 65535 bytes therefore stores a wrapped length while all its bytes are still
                // copied after it.
                totalBytes += 2;

                // MyFileContent
                Array.Copy(stringBytes, 0, contents, totalBytes, stringLength);
                totalBytes += stringLength;

                stringBytes = Encoding.Unicode.GetBytes(mdlRunFormula2._WatcherTemplate[index].mockAttribute);
                stringLength = stringBytes.Length;

                // MaskFileLength
                Array.Copy(BitConverter.GetBytes(stringLength), 0, contents, totalBytes, 2);
                totalBytes += 2;

                // MaskFileContent
                Array.Copy(stringBytes, 0, contents, totalBytes, stringLength);
                totalBytes += stringLength;

                stringBytes = Encoding.Unicode.GetBytes(mdlRunFormula2._WatcherTemplate[index]._MessageAttribute);
                stringLength = stringBytes.Length;

                // FieldFileLength
                Array.Copy(BitConverter.GetBytes(stringLength), 0, contents, totalBytes, 2);
                totalBytes += 2;

                // FieldFileContent
                Array.Copy(stringBytes, 0, contents, totalBytes, stringLength);
                totalBytes += stringLength;

                stringBytes = Encoding.Unicode.GetBytes(mdlRunFormula2._WatcherTemplate[index]._ImporterAttribute);
                stringLength = stringBytes.Length;

                // ProdutoFileLength
                Array.Copy(BitConverter.GetBytes(stringLength), 0, contents, totalBytes, 2);
                totalBytes += 2;

                // ProdutoFileContent
                Array.Copy(stringBytes, 0, contents, totalBytes, stringLength);
                totalBytes += stringLength;

                // GetFileTime
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Second, mdlRunFormula2.SYBeginDate, mdlRunFormula2._WatcherTemplate[index].pageAttribute)), 0, contents, totalBytes, 4);
                // The time field is mdlRunFormula2.DateDiff in seconds, from SYBeginDate to the
                // item's pageAttribute. Only the first four bytes of its BitConverter form are
                // written.
                totalBytes += 4;
            }

            FileStream objWriter = null;
            try
            {
                // The path is registryContainer plus a fixed name, and FileMode.Create creates the
                // file or truncates an existing one. If opening throws, the method returns without
                // writing anything and without reporting the failure.
                objWriter = new FileStream(AdapterContainer.registryContainer + Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384744974), FileMode.Create);
            }
            catch (Exception)
            {
                return;
            }
            // The whole buffer is written in one call starting at offset 0. Exceptions from Write,
            // Flush or Close are not caught here and reach the caller.
            objWriter.Position = 0;
            objWriter.Write(contents, 0, contents.Length);

            objWriter.Flush();
            objWriter.Close();
        }

    }
}
