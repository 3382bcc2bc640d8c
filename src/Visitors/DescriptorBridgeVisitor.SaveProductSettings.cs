/*
 * Feeds product and watcher settings to DisableAlgo as text and converts between byte arrays and
 * base-16 text. CloneTemplate walks mdlRunFormula2.Product and mdlRunFormula2._WatcherTemplate.
 * For each entry whose type field equals a string from PublisherConsumer.CollectWrapper, it makes
 * one DisableAlgo call per setting, keyed by a name plus a running index. After each loop it sends
 * the number of entries written. RestartTemplate parses text two digits at a time into bytes, and
 * InsertTemplate writes two uppercase characters per byte; the three methods keep no state of
 * their own.
 */
using mentor;

namespace mentor.Visitors
{
    using System;

    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Every DisableAlgo call here gets four strings: a fixed first argument, a key formed by
        /// appending the running index to a name, a fixed third argument, and the setting's value
        /// as text. Numbers go through ToString, and booleans become one of two fixed strings.
        /// </summary>
        private static void CloneTemplate()
        {
            // Counts only matching products, so keys are numbered 0, 1, 2 with no gaps even when
            // other products sit between them. For example, Product = [match, other, match] yields
            // indexes 0 and 1 and a final count of 2.
            int productCount = 0;
            // Left unassigned here and set to 0 just before the watcher loop, once the product
            // count has been sent.
            int watcherCount;
            for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
            {
                // Products whose ClassType differs from this string are skipped entirely and
                // consume no index.
                if (mdlRunFormula2.Product[i].ClassType == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290577192))
                {
                    // Every call in this block uses the same productCount, so all settings of one
                    // product share an index and only the key name tells them apart.
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17413023), mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663460677) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251756076), mdlRunFormula2.Product[i].ProductID);
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360313629), mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722597003) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326939288), mdlRunFormula2.Product[i].FeeAmountEntry.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63479230), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 99746342) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878169825), mdlRunFormula2.Product[i].FeeRatioEntry.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267961453), mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308009102) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844719834), mdlRunFormula2.Product[i].FeeAmountExit.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057724534), mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651441618) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662498530), mdlRunFormula2.Product[i].FeeRatioExit.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264949398), mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239993043) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789893127), mdlRunFormula2.Product[i].FeeAmountExit2.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063945806), mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064462134) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945530308), mdlRunFormula2.Product[i].FeeRatioExit2.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443004059), mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1334931815) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932913096), mdlRunFormula2.Product[i].VolumeMultiple.ToString());
                    // The flag is sent as one of two fixed strings rather than through
                    // bool.ToString, so its text does not depend on how bool formats itself.
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819138475), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65642769) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296278874), mdlRunFormula2.Product[i].IsUseStopLost ? mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645489826) : mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790112549));
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470870904), mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479310194) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117478217), mdlRunFormula2.Product[i].IsUseStopWin ? mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910171270) : mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360540409));
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 653318134), mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622707115) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206714485), mdlRunFormula2.Product[i].IsUseBackExit ? mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223815799) : mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751589210));
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48720199), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182402018) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -928743), mdlRunFormula2.Product[i].StopWinDiff.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685168690), mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640181126) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692418097), mdlRunFormula2.Product[i].StopLostDiff.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968695278), mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -27183180) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307982275), mdlRunFormula2.Product[i].BackExitDiff.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147022493), mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845988529) + productCount, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291334626), mdlRunFormula2.Product[i].MarginRatio.ToString());
                    // Incremented only after all of this product's calls, so one product's
                    // settings never span two indexes.
                    productCount++;
                }
            }
            // Sent after the loop, so the value equals the number of matching products; with none
            // it is "0".
            DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488140173), mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789869971), mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354519251), productCount.ToString());
            // The watcher index restarts at 0, separate from the product index, so product and
            // watcher keys differ only by their names.
            watcherCount = 0;
            // _WatcherTemplate is an array, read by Length, unlike Product, which is read by
            // Count.
            for (int j = 0; j < mdlRunFormula2._WatcherTemplate.Length; j++)
            {
                // Only watcher templates whose _ImporterAttribute equals this string are written;
                // others are skipped without using an index.
                if (mdlRunFormula2._WatcherTemplate[j]._ImporterAttribute == mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400740969))
                {
                    // The value in this call is passed as it stands, while the remaining settings
                    // are turned into text with ToString or mapped from booleans.
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100400793), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819687043) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18937622), mdlRunFormula2._WatcherTemplate[j].m_ProcessAttribute);
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281031026), mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 217036048) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282698531), mdlRunFormula2._WatcherTemplate[j].m_CallbackAttribute.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651973802), mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064462182) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182723006), mdlRunFormula2._WatcherTemplate[j].helperAttribute.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553787532), mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308503999) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354519215), mdlRunFormula2._WatcherTemplate[j].configurationAttribute.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662500864), mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790415337) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256087876), mdlRunFormula2._WatcherTemplate[j].registryAttribute.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100295518), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183252652) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181873760), mdlRunFormula2._WatcherTemplate[j].m_BroadcasterAttribute.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014206418), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -632200804) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1671034649), mdlRunFormula2._WatcherTemplate[j]._WorkerAttribute.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619445350), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932913144) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093324231), mdlRunFormula2._WatcherTemplate[j].m_ProxyAttribute.ToString());
                    // This flag and the next two are mapped to one of two fixed strings, as in the
                    // product loop.
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63479230), mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1334931767) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236590606), mdlRunFormula2._WatcherTemplate[j].m_FieldAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471608966) : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100068538));
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067560535), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820289663) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476748638), mdlRunFormula2._WatcherTemplate[j]._ComparatorAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825443203) : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915234));
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987752149), mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466407276) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267956965), mdlRunFormula2._WatcherTemplate[j]._PoolAttribute ? mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692700329) : mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722803223));
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955485010), mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147522485) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26664574), mdlRunFormula2._WatcherTemplate[j].m_GetterAttribute.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281031026), mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093064974) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -928707), mdlRunFormula2._WatcherTemplate[j]._QueueAttribute.ToString());
                    DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424069841), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -632200804) + watcherCount, mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173391318), mdlRunFormula2._WatcherTemplate[j]._SingletonAttribute.ToString());
                    // Incremented after the last call for this template, so every setting of one
                    // template shares the same index.
                    watcherCount++;
                }
            }
            // The total is sent once after the loop and equals the number of templates that passed
            // the filter.
            DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661958670), mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48740885), mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723116769), watcherCount.ToString());
        }

        /// <summary>
        /// Turns text made of base-16 digit pairs into bytes; e.g. " 0AfF " is trimmed to "0AfF"
        /// and becomes {0x0A, 0xFF}. Every rejection returns an empty array, never a partial one,
        /// so an empty result cannot tell empty input from bad input.
        /// </summary>
        internal static byte[] RestartTemplate(string asset)
        {
            // Only outer whitespace is removed. Inner spaces stay, either making the length odd
            // ("0A FF" has 5 characters) or landing in a pair that fails to parse. asset must not
            // be null, since Trim is called on it first.
            asset = asset.Trim();
            // A single zero-length array serves as the result for every failure path below.
            byte[] empty = new byte[0];
            // Odd-length text cannot be split into whole pairs, so it is rejected before any
            // parsing.
            if ((asset.Length % 2) != 0)
            {
                return empty;
            }
            // Zero passes the odd-length test, so this check is what turns "" or all-whitespace
            // input into the empty result.
            if (string.IsNullOrEmpty(asset))
            {
                return empty;
            }
            // Each byte takes two characters; e.g. 6 characters give 3 bytes.
            int count = asset.Length / 2;
            byte[] result = new byte[count];
            string pair = "";
            for (int i = 0; i < count; i++)
            {
                // Pair i starts at character i * 2; for i = 1 it covers characters 2 and 3.
                pair = asset.Substring(i * 2, 2);
                try
                {
                    // Base 16 accepts upper- and lower-case digits, and any two-digit value, 00 to
                    // FF, fits a byte.
                    result[i] = Convert.ToByte(pair, 0x10);
                }
                catch (Exception)
                {
                    // Any parse failure discards the bytes already converted and returns the
                    // shared empty array.
                    return empty;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes each byte as two uppercase characters in array order, so the output is twice as
        /// long as the input; an empty array gives "".
        /// </summary>
        internal static string InsertTemplate(byte[] reference)
        {
            string hex = "";
            string digits;
            int index = 0;
            while (index < reference.Length)
            {
                // Convert.ToString with base 16 gives lowercase digits without a leading zero (10
                // gives "a", 171 gives "ab"), so a prefix is put in front before trimming to
                // width.
                digits = mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654080674) + Convert.ToString(reference[index], 0x10);
                // Keeps the last two characters and uppercases them; 171 becomes "AB". For values
                // below 16 the first kept character comes from the prefix.
                digits = digits.Substring(digits.Length - 2, 2).ToUpper();
                // Appending in index order keeps the byte order of reference in the text.
                hex = hex + digits;
                index++;
            }
            return hex;
        }
    }
}
