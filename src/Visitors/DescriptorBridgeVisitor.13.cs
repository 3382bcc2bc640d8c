using System;
using System.Windows.Forms;
using mentor.Definitions;

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Loads saved per-product settings first, then per-exchange defaults. Exchange defaults
        /// are applied second, so for every product whose exchange entry is found, they overwrite
        /// the per-product values just read. MarginRatio is the only per-product field they leave
        /// alone.
        /// </summary>
        internal static void PrintTemplate()
        {
            // The number of saved product entries. Entries are numbered 0 to num-1, and a zero
            // count leaves every product unchanged. A non-integer stored value throws here before
            // anything is loaded.
            int num = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2089558104), PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26638946), PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468475930), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360540409)));
            string text = "";
            for (int i = 0; i < num; i++)
            {
                // Each entry's key is a fixed prefix plus its index. For example, the third entry
                // (i = 2) is read under the prefix followed by "2".
                text = CountAlgo(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173418114), PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1093324199) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297035892), "");
                int j;
                // A linear search by ProductID. If IDs repeat, only the first match is ever
                // updated.
                for (j = 0; j < mdlRunFormula2.Product.Count; j++)
                {
                    if (mdlRunFormula2.Product[j].ProductID == text)
                    {
                        break;
                    }
                }
                // A saved entry with no matching product in the current list is skipped silently,
                // and its remaining settings are never read.
                if (j >= mdlRunFormula2.Product.Count)
                {
                    continue;
                }
                // Edits go to a local copy, which is stored back into the list at the end of the
                // iteration. Without that store, the list keeps its old values.
                struProduct struProduct = mdlRunFormula2.Product[j];
                // float.Parse follows the current culture, so the decimal separator in the stored
                // text must match the machine's culture. Any parse failure below is not caught, so
                // it aborts the rest of the load, including the exchange defaults.
                struProduct.FeeAmountEntry = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1057435676 ^ -1057724534), PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29281942) + i.ToString(), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856126499), ""));
                struProduct.FeeRatioEntry = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090655985), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950357029) + i.ToString(), PublisherConsumer.CollectWrapper(-163098292 ^ -162820324), ""));
                struProduct.FeeAmountExit = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067560535), PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -632200756) + i.ToString(), PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65341498), ""));
                struProduct.FeeRatioExit = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688957043), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443504099) + i.ToString(), PublisherConsumer.CollectWrapper(654081944 ^ 653304084), ""));
                struProduct.FeeAmountExit2 = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(293226007 ^ 293006969), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479310194) + i.ToString(), PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596191406), ""));
                struProduct.FeeRatioExit2 = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513270821), PublisherConsumer.CollectWrapper(-875163803 ^ -875379085) + i.ToString(), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950885371), ""));
                struProduct.VolumeMultiple = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538861429), PublisherConsumer.CollectWrapper(293226007 ^ 293506817) + i.ToString(), PublisherConsumer.CollectWrapper(293226007 ^ 293506913), ""));
                // A switch is off only when the stored text exactly equals the compared text. Any
                // other stored value turns it on.
                struProduct.IsUseStopLost = ((CountAlgo(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17413023), PublisherConsumer.CollectWrapper(~1068303928 ^ -1068093231) + i.ToString(), PublisherConsumer.CollectWrapper(1111744931 ^ 1112488397), PublisherConsumer.CollectWrapper(1538621723 ^ 1538631313)) == PublisherConsumer.CollectWrapper(206256826 ^ 206249264)) ? false : true);
                struProduct.IsUseStopWin = ((CountAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307476982), PublisherConsumer.CollectWrapper(~471614233 ^ -471370256) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820818283), PublisherConsumer.CollectWrapper(282535672 ^ 282526066)) == PublisherConsumer.CollectWrapper(-267676675 ^ -267668361)) ? false : true);
                struProduct.IsUseBackExit = ((CountAlgo(PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820822359), PublisherConsumer.CollectWrapper(206256826 ^ 206566316) + i.ToString(), PublisherConsumer.CollectWrapper(833909565 ^ 834186715), PublisherConsumer.CollectWrapper(236375648 ^ 236382698)) == PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297046206)) ? false : true);
                // These distances and the margin ratio pass their own default into the read,
                // unlike the fee fields above.
                struProduct.StopLostDiff = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856097405), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296806946) + i.ToString(), PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224556783), PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178962796)));
                struProduct.StopWinDiff = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-267676675 ^ -267961453), PublisherConsumer.CollectWrapper(1282978579 ^ 1283226117) + i.ToString(), PublisherConsumer.CollectWrapper(-815998929 ^ -816838897), PublisherConsumer.CollectWrapper(-1663216723 ^ -1663192343)));
                struProduct.BackExitDiff = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182736772), PublisherConsumer.CollectWrapper(508907435 ^ 508659389) + i.ToString(), PublisherConsumer.CollectWrapper(-383933750 ^ -384729616), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443772337)));
                struProduct.MarginRatio = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955485010), PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773617621) + i.ToString(), PublisherConsumer.CollectWrapper(508907435 ^ 509186301), PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842358664)));
                // Stores the edited copy back. This line must stay after all the field
                // assignments.
                mdlRunFormula2.Product[j] = struProduct;
            }
            // The number of saved exchange entries. They are numbered and keyed the same way as
            // the product entries.
            int num2 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092791519), PublisherConsumer.CollectWrapper(-815998929 ^ -816798957), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48720685), PublisherConsumer.CollectWrapper(680025811 ^ 680032601)));
            text = "";
            for (int i = 0; i < num2; i++)
            {
                text = CountAlgo(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335431199), PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1600490833) + i.ToString(), PublisherConsumer.CollectWrapper(-(1867027060) ^ -1866740998), "");
                int j;
                // The position j found here also serves as the exchange index that products refer
                // to through ExchangeIndex. The array order must therefore match the indices
                // stored on products.
                for (j = 0; j < mdlRunFormula2._WatcherTemplate.Length; j++)
                {
                    if (mdlRunFormula2._WatcherTemplate[j].m_ProcessAttribute == text)
                    {
                        break;
                    }
                }
                // An exchange with no matching template entry is skipped, and its products keep
                // their per-product settings.
                if (j >= mdlRunFormula2._WatcherTemplate.Length)
                {
                    continue;
                }
                // Array elements are updated in place, so no copy-and-store step is needed here.
                mdlRunFormula2._WatcherTemplate[j].m_CallbackAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(910192922 ^ 911006068), PublisherConsumer.CollectWrapper(206256826 ^ 206566396) + i.ToString(), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987730059), ""));
                mdlRunFormula2._WatcherTemplate[j].helperAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48700479), PublisherConsumer.CollectWrapper(439760775 ^ 439549633) + i.ToString(), PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16533814), ""));
                mdlRunFormula2._WatcherTemplate[j].configurationAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723097075), PublisherConsumer.CollectWrapper(-929956908 ^ -929746286) + i.ToString(), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264971414), ""));
                mdlRunFormula2._WatcherTemplate[j].registryAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773068461), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -99852209) + i.ToString(), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878169661), ""));
                mdlRunFormula2._WatcherTemplate[j].m_BroadcasterAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169526128), PublisherConsumer.CollectWrapper(~-239782342 ^ 239992963) + i.ToString(), PublisherConsumer.CollectWrapper(-929956908 ^ -929225348), ""));
                mdlRunFormula2._WatcherTemplate[j]._WorkerAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950873437), PublisherConsumer.CollectWrapper(~217886587 ^ -217605694) + i.ToString(), PublisherConsumer.CollectWrapper(-929956908 ^ -929225444), ""));
                mdlRunFormula2._WatcherTemplate[j].m_ProxyAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723097075), PublisherConsumer.CollectWrapper(-28374064 ^ -28589418) + i.ToString(), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265498510), ""));
                mdlRunFormula2._WatcherTemplate[j].m_FieldAttribute = ((CountAlgo(PublisherConsumer.CollectWrapper(692693301 ^ 692388187), PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251528238) + i.ToString(), PublisherConsumer.CollectWrapper(~1443813108 ^ -1442975387), PublisherConsumer.CollectWrapper(~1688721436 ^ -1688731543)) == PublisherConsumer.CollectWrapper(~471614233 ^ -471622804)) ? false : true);
                mdlRunFormula2._WatcherTemplate[j]._ComparatorAttribute = ((CountAlgo(PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619445350), PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089042288) + i.ToString(), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360317729), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265178482)) == PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950117049)) ? false : true);
                mdlRunFormula2._WatcherTemplate[j]._PoolAttribute = ((CountAlgo(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680301199), PublisherConsumer.CollectWrapper(833909565 ^ 833665659) + i.ToString(), PublisherConsumer.CollectWrapper(236375648 ^ 236589190), PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932592956)) == PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159158362)) ? false : true);
                mdlRunFormula2._WatcherTemplate[j]._QueueAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-992330104 ^ 992569625), PublisherConsumer.CollectWrapper(2058502531 ^ 2058782917) + i.ToString(), PublisherConsumer.CollectWrapper(-1011626519 ^ -1010887955), PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15758882)));
                mdlRunFormula2._WatcherTemplate[j].m_GetterAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(355292865 ^ 354549423), PublisherConsumer.CollectWrapper(-267676675 ^ -267429189) + i.ToString(), PublisherConsumer.CollectWrapper(439760775 ^ 440068263), PublisherConsumer.CollectWrapper(712880184 ^ 712855932)));
                mdlRunFormula2._WatcherTemplate[j]._SingletonAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224554373), PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671336751) + i.ToString(), PublisherConsumer.CollectWrapper(~1688721436 ^ -1688930087), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117738079)));
                // Copies the exchange's values onto every product traded on it. This replaces
                // whatever the per-product loop loaded for those products.
                for (int k = 0; k < mdlRunFormula2.Product.Count; k++)
                {
                    if (mdlRunFormula2.Product[k].ExchangeIndex == j)
                    {
                        // Product[k] yields a copy, so the copy is stored back after it is filled
                        // in.
                        struProduct struProduct2 = mdlRunFormula2.Product[k];
                        struProduct2.FeeAmountEntry = mdlRunFormula2._WatcherTemplate[j].m_CallbackAttribute;
                        struProduct2.FeeRatioEntry = mdlRunFormula2._WatcherTemplate[j].helperAttribute;
                        struProduct2.FeeAmountExit = mdlRunFormula2._WatcherTemplate[j].configurationAttribute;
                        struProduct2.FeeRatioExit = mdlRunFormula2._WatcherTemplate[j].registryAttribute;
                        struProduct2.FeeAmountExit2 = mdlRunFormula2._WatcherTemplate[j].m_BroadcasterAttribute;
                        struProduct2.FeeRatioExit2 = mdlRunFormula2._WatcherTemplate[j]._WorkerAttribute;
                        struProduct2.VolumeMultiple = mdlRunFormula2._WatcherTemplate[j].m_ProxyAttribute;
                        struProduct2.IsUseStopLost = mdlRunFormula2._WatcherTemplate[j].m_FieldAttribute;
                        struProduct2.IsUseStopWin = mdlRunFormula2._WatcherTemplate[j]._ComparatorAttribute;
                        struProduct2.IsUseBackExit = mdlRunFormula2._WatcherTemplate[j]._PoolAttribute;
                        struProduct2.StopLostDiff = mdlRunFormula2._WatcherTemplate[j]._QueueAttribute;
                        struProduct2.StopWinDiff = mdlRunFormula2._WatcherTemplate[j].m_GetterAttribute;
                        // MarginRatio is not copied, so each product keeps its own saved or
                        // existing margin ratio.
                        struProduct2.BackExitDiff = mdlRunFormula2._WatcherTemplate[j]._SingletonAttribute;
                        mdlRunFormula2.Product[k] = struProduct2;
                    }
                }
            }
        }
    }
}
