/*
 * Reads and writes program settings as text through CountAlgo and DisableAlgo. CountAlgo takes
 * three key parts plus a fourth text argument and returns text; DisableAlgo takes the same three
 * key parts plus the text to write. PrintTemplate rebuilds per-product trading settings and
 * per-exchange defaults from numbered entries, then copies each exchange's values onto the
 * products traded on it. The hot-key and order methods come in load/save pairs that share key
 * strings and text formats, so a field added or renamed on one side must change on the other too.
 * All the data lives in static members of other classes, so a load overwrites them in place and a
 * save writes whatever they hold at that moment. Numbers go through int.Parse and float.Parse with
 * no catch, so one malformed value stops a load partway: fields before it are updated and fields
 * after it keep their old values.
 */
using System;
using System.Windows.Forms;
using mentor.Definitions;
using System.Drawing;
using mentor.Adapter;
using mentor.Consumers;
using mentor.Mappers;
using mentor.Pools;
using mentor.Wrappers;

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
            // text holds the product ID of the current entry. Every iteration assigns it before
            // comparing it, so this initial value is never compared.
            string text = "";
            // i runs from 0 to num-1. A negative count behaves like zero, because the loop
            // condition is false at once.
            for (int i = 0; i < num; i++)
            {
                // Each entry's key is a fixed prefix plus its index. For example, the third entry
                // (i = 2) is read under the prefix followed by "2".
                text = CountAlgo(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173418114), PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1093324199) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297035892), "");
                // j is declared outside the search loop so that its value survives the break.
                // After the loop it is either the matching position or Product.Count when nothing
                // matched.
                int j;
                // A linear search by ProductID. If IDs repeat, only the first match is ever
                // updated.
                for (j = 0; j < mdlRunFormula2.Product.Count; j++)
                {
                    // String == compares ordinally and is case-sensitive, so an ID saved as "ab1"
                    // does not match a product whose ID is "AB1".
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
                // Each fee read passes "" as its fourth argument. An empty result is not a number,
                // so float.Parse throws FormatException on it, just as it does on any other
                // non-numeric text.
                struProduct.FeeRatioEntry = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090655985), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950357029) + i.ToString(), PublisherConsumer.CollectWrapper(-163098292 ^ -162820324), ""));
                struProduct.FeeAmountExit = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067560535), PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -632200756) + i.ToString(), PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65341498), ""));
                struProduct.FeeRatioExit = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688957043), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443504099) + i.ToString(), PublisherConsumer.CollectWrapper(654081944 ^ 653304084), ""));
                // The Exit2 pair is read the same way as the exit pair above. Only the key prefix
                // differs, and each key still ends in the entry index i.
                struProduct.FeeAmountExit2 = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(293226007 ^ 293006969), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479310194) + i.ToString(), PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596191406), ""));
                struProduct.FeeRatioExit2 = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513270821), PublisherConsumer.CollectWrapper(-875163803 ^ -875379085) + i.ToString(), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950885371), ""));
                // VolumeMultiple goes through int.Parse, so the stored text must be a whole
                // number. "10" loads, while "10.0" or "10.5" throws and stops the rest of the
                // load.
                struProduct.VolumeMultiple = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538861429), PublisherConsumer.CollectWrapper(293226007 ^ 293506817) + i.ToString(), PublisherConsumer.CollectWrapper(293226007 ^ 293506913), ""));
                // A switch is off only when the stored text exactly equals the compared text. Any
                // other stored value turns it on.
                struProduct.IsUseStopLost = ((CountAlgo(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17413023), PublisherConsumer.CollectWrapper(~1068303928 ^ -1068093231) + i.ToString(), PublisherConsumer.CollectWrapper(1111744931 ^ 1112488397), PublisherConsumer.CollectWrapper(1538621723 ^ 1538631313)) == PublisherConsumer.CollectWrapper(206256826 ^ 206249264)) ? false : true);
                // Follows the same rule as IsUseStopLost: only an exact, case-sensitive match with
                // the compared text gives false. It uses its own key prefix and its own compared
                // text.
                struProduct.IsUseStopWin = ((CountAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307476982), PublisherConsumer.CollectWrapper(~471614233 ^ -471370256) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820818283), PublisherConsumer.CollectWrapper(282535672 ^ 282526066)) == PublisherConsumer.CollectWrapper(-267676675 ^ -267668361)) ? false : true);
                // All three switches are set before the three distances below. Nothing here makes
                // a distance depend on its switch, so a distance is loaded even when its switch is
                // off.
                struProduct.IsUseBackExit = ((CountAlgo(PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820822359), PublisherConsumer.CollectWrapper(206256826 ^ 206566316) + i.ToString(), PublisherConsumer.CollectWrapper(833909565 ^ 834186715), PublisherConsumer.CollectWrapper(236375648 ^ 236382698)) == PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297046206)) ? false : true);
                // These distances and the margin ratio pass their own default into the read,
                // unlike the fee fields above.
                struProduct.StopLostDiff = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856097405), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296806946) + i.ToString(), PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224556783), PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178962796)));
                // If the read returns the fourth argument, that text is also passed through
                // float.Parse. It must therefore be numeric text in the machine's culture for this
                // path to load.
                struProduct.StopWinDiff = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-267676675 ^ -267961453), PublisherConsumer.CollectWrapper(1282978579 ^ 1283226117) + i.ToString(), PublisherConsumer.CollectWrapper(-815998929 ^ -816838897), PublisherConsumer.CollectWrapper(-1663216723 ^ -1663192343)));
                struProduct.BackExitDiff = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182736772), PublisherConsumer.CollectWrapper(508907435 ^ 508659389) + i.ToString(), PublisherConsumer.CollectWrapper(-383933750 ^ -384729616), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443772337)));
                // MarginRatio is loaded only here. The exchange pass below never touches it, so
                // this is the value every matched product keeps.
                struProduct.MarginRatio = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955485010), PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773617621) + i.ToString(), PublisherConsumer.CollectWrapper(508907435 ^ 509186301), PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842358664)));
                // Stores the edited copy back. This line must stay after all the field
                // assignments.
                mdlRunFormula2.Product[j] = struProduct;
            }
            // The number of saved exchange entries. They are numbered and keyed the same way as
            // the product entries.
            int num2 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092791519), PublisherConsumer.CollectWrapper(-815998929 ^ -816798957), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48720685), PublisherConsumer.CollectWrapper(680025811 ^ 680032601)));
            // text is reset before the exchange loop. As in the product loop, each iteration
            // assigns it before use.
            text = "";
            // The exchange loop starts only after every product entry has been stored back. That
            // order is what lets its copy step overwrite the per-product values.
            for (int i = 0; i < num2; i++)
            {
                // The exchange name key uses the same prefix-plus-index scheme. For i = 0, the key
                // is the prefix followed by "0".
                text = CountAlgo(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335431199), PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1600490833) + i.ToString(), PublisherConsumer.CollectWrapper(-(1867027060) ^ -1866740998), "");
                // j plays the same role as in the product search. After the loop it is the
                // matching template position or _WatcherTemplate.Length.
                int j;
                // The position j found here also serves as the exchange index that products refer
                // to through ExchangeIndex. The array order must therefore match the indices
                // stored on products.
                for (j = 0; j < mdlRunFormula2._WatcherTemplate.Length; j++)
                {
                    // Matches on m_ProcessAttribute with ordinal, case-sensitive string equality.
                    // If several templates hold the same value, the first one wins.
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
                // Each template field read here is later copied to one product field:
                // m_CallbackAttribute to FeeAmountEntry, helperAttribute to FeeRatioEntry,
                // configurationAttribute to FeeAmountExit, registryAttribute to FeeRatioExit,
                // m_BroadcasterAttribute to FeeAmountExit2 and _WorkerAttribute to FeeRatioExit2.
                // All six pass "" as the fourth argument, so the same numeric-text rule applies as
                // for the per-product fees.
                mdlRunFormula2._WatcherTemplate[j].helperAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48700479), PublisherConsumer.CollectWrapper(439760775 ^ 439549633) + i.ToString(), PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16533814), ""));
                mdlRunFormula2._WatcherTemplate[j].configurationAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723097075), PublisherConsumer.CollectWrapper(-929956908 ^ -929746286) + i.ToString(), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264971414), ""));
                mdlRunFormula2._WatcherTemplate[j].registryAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773068461), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -99852209) + i.ToString(), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878169661), ""));
                mdlRunFormula2._WatcherTemplate[j].m_BroadcasterAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169526128), PublisherConsumer.CollectWrapper(~-239782342 ^ 239992963) + i.ToString(), PublisherConsumer.CollectWrapper(-929956908 ^ -929225348), ""));
                mdlRunFormula2._WatcherTemplate[j]._WorkerAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950873437), PublisherConsumer.CollectWrapper(~217886587 ^ -217605694) + i.ToString(), PublisherConsumer.CollectWrapper(-929956908 ^ -929225444), ""));
                // m_ProxyAttribute becomes each matching product's VolumeMultiple. Like that
                // field, it needs whole-number text for int.Parse.
                mdlRunFormula2._WatcherTemplate[j].m_ProxyAttribute = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723097075), PublisherConsumer.CollectWrapper(-28374064 ^ -28589418) + i.ToString(), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265498510), ""));
                // The three exchange switches use the same rule as the product switches: an exact
                // match gives false and anything else gives true. They become IsUseStopLost,
                // IsUseStopWin and IsUseBackExit on each matching product.
                mdlRunFormula2._WatcherTemplate[j].m_FieldAttribute = ((CountAlgo(PublisherConsumer.CollectWrapper(692693301 ^ 692388187), PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251528238) + i.ToString(), PublisherConsumer.CollectWrapper(~1443813108 ^ -1442975387), PublisherConsumer.CollectWrapper(~1688721436 ^ -1688731543)) == PublisherConsumer.CollectWrapper(~471614233 ^ -471622804)) ? false : true);
                mdlRunFormula2._WatcherTemplate[j]._ComparatorAttribute = ((CountAlgo(PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619445350), PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089042288) + i.ToString(), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360317729), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265178482)) == PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950117049)) ? false : true);
                mdlRunFormula2._WatcherTemplate[j]._PoolAttribute = ((CountAlgo(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680301199), PublisherConsumer.CollectWrapper(833909565 ^ 833665659) + i.ToString(), PublisherConsumer.CollectWrapper(236375648 ^ 236589190), PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932592956)) == PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159158362)) ? false : true);
                // The three distances pass numeric fourth arguments, like the per-product
                // distances do. They map in order to StopLostDiff, StopWinDiff and BackExitDiff.
                mdlRunFormula2._WatcherTemplate[j]._QueueAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-992330104 ^ 992569625), PublisherConsumer.CollectWrapper(2058502531 ^ 2058782917) + i.ToString(), PublisherConsumer.CollectWrapper(-1011626519 ^ -1010887955), PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15758882)));
                mdlRunFormula2._WatcherTemplate[j].m_GetterAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(355292865 ^ 354549423), PublisherConsumer.CollectWrapper(-267676675 ^ -267429189) + i.ToString(), PublisherConsumer.CollectWrapper(439760775 ^ 440068263), PublisherConsumer.CollectWrapper(712880184 ^ 712855932)));
                mdlRunFormula2._WatcherTemplate[j]._SingletonAttribute = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224554373), PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671336751) + i.ToString(), PublisherConsumer.CollectWrapper(~1688721436 ^ -1688930087), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117738079)));
                // Copies the exchange's values onto every product traded on it. This replaces
                // whatever the per-product loop loaded for those products.
                for (int k = 0; k < mdlRunFormula2.Product.Count; k++)
                {
                    // A product joins an exchange when its ExchangeIndex equals the template
                    // position j, not by name. A product whose ExchangeIndex is negative or past
                    // the end of the array never matches and keeps its per-product values. If two
                    // saved exchange entries resolve to the same j, the later entry is applied
                    // last, so its values are the ones those products keep.
                    if (mdlRunFormula2.Product[k].ExchangeIndex == j)
                    {
                        // Product[k] yields a copy, so the copy is stored back after it is filled
                        // in.
                        struProduct struProduct2 = mdlRunFormula2.Product[k];
                        // A field-by-field copy. The order of these assignments does not matter,
                        // because each one reads from the template and writes a different product
                        // field.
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
                        // Without this store, the edits stay on the local copy and the list is
                        // unchanged. A later exchange entry that resolves to the same j overwrites
                        // this product again.
                        mdlRunFormula2.Product[k] = struProduct2;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the hot keys and trading settings that the options dialog (PoolMerchant) edits.
        /// These have no key in the code, so each is stored under its class and field name, and
        /// the members of ThreadManagerAdapter.m_ContextList under m_ContextList. Where nothing is
        /// stored, a key string is "", as the main window's Load expects before it registers the
        /// hot key; an int preset is 0 and an interval preset 0.01, the values its box starts
        /// from; a colour stays unset.
        /// </summary>
        internal static void LoadHotKeyTemplate()
        {
            // text is used only for the five colour keys further down, where the raw string must
            // be checked for emptiness before it is parsed.
            string text;
            // Each key is the owning class name, then the class name again (or m_ContextList for
            // the adapter's list), then the field name, all as literal strings. Changing a string
            // changes the key, so the string here and the one in SaveHotKeyTemplate must change
            // together. Renaming a field alone leaves its key as it was.
            ExceptionAlgo.m_ProcessAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ProcessAlgo", "");
            ExceptionAlgo.mockAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "mockAlgo", "");
            ExceptionAlgo.m_MessageAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_MessageAlgo", "");
            ExceptionAlgo._ImporterAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_ImporterAlgo", "");
            ExceptionAlgo.pageAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "pageAlgo", "");
            ExceptionAlgo._CallbackAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_CallbackAlgo", "");
            ExceptionAlgo.m_HelperAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_HelperAlgo", "");
            ExceptionAlgo.m_ConfigurationAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ConfigurationAlgo", "");
            ExceptionAlgo.registryAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "registryAlgo", "");
            ExceptionAlgo.broadcasterAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "broadcasterAlgo", "");
            ExceptionAlgo._WorkerAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_WorkerAlgo", "");
            ExceptionAlgo.m_ProxyAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ProxyAlgo", "");
            ExceptionAlgo._ComparatorAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_ComparatorAlgo", "");
            ExceptionAlgo.m_FieldAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_FieldAlgo", "");
            ExceptionAlgo.poolAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "poolAlgo", "");
            ExceptionAlgo.singletonAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "singletonAlgo", "");
            ExceptionAlgo._AnnotationAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_AnnotationAlgo", "");
            ExceptionAlgo.m_ProcAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ProcAlgo", "");
            ExceptionAlgo._ResolverTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_ResolverTemplate", "");
            ExceptionAlgo._ListenerTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_ListenerTemplate", "");
            ExceptionAlgo.m_VisitorTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_VisitorTemplate", "");
            ExceptionAlgo.m_InterpreterTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_InterpreterTemplate", "");
            ExceptionAlgo._IssuerTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_IssuerTemplate", "");
            ExceptionAlgo.contextTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "contextTemplate", "");
            ExceptionAlgo.managerTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "managerTemplate", "");
            ExceptionAlgo.getterAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "getterAlgo", "");
            // _QueueAlgo is the first integer preset, and its fallback "0" parses to 0. Stored
            // text that is not a whole number, such as "" or "1.5", makes int.Parse throw, so
            // propertyTemplate and every field after it are not read.
            ExceptionAlgo._QueueAlgo = int.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_QueueAlgo", "0"));
            ExceptionAlgo.propertyTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "propertyTemplate", "");
            ExceptionAlgo._MapperTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_MapperTemplate", "");
            ExceptionAlgo.m_DescriptorTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_DescriptorTemplate", "");
            ExceptionAlgo.stubTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "stubTemplate", "");
            ExceptionAlgo._SerializerTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_SerializerTemplate", "");
            ExceptionAlgo.m_ObserverTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ObserverTemplate", "");
            ExceptionAlgo.paramTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "paramTemplate", "");
            ExceptionAlgo.ruleTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "ruleTemplate", "");
            ExceptionAlgo.infoTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "infoTemplate", "");
            ExceptionAlgo.m_ReponseTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ReponseTemplate", "");
            ExceptionAlgo._DatabaseTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_DatabaseTemplate", "");
            ExceptionAlgo.bridgeTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "bridgeTemplate", "");
            // mappingTemplate follows the same pattern as _QueueAlgo: a "0" fallback, int.Parse,
            // and ToString on save, so a value saved there reads back unchanged.
            ExceptionAlgo.mappingTemplate = int.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "mappingTemplate", "0"));
            ExceptionAlgo._MerchantTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_MerchantTemplate", "");
            ExceptionAlgo._ClientTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_ClientTemplate", "");
            ExceptionAlgo.stateTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "stateTemplate", "");
            ExceptionAlgo.m_ExpressionTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ExpressionTemplate", "");
            ExceptionAlgo.tagTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "tagTemplate", "");
            ExceptionAlgo.classTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "classTemplate", "");
            ExceptionAlgo.processorTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "processorTemplate", "");
            ExceptionAlgo.containerTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "containerTemplate", "");
            ExceptionAlgo._CodeTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_CodeTemplate", "");
            ExceptionAlgo._ErrorTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_ErrorTemplate", "");
            ExceptionAlgo._PrototypeTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_PrototypeTemplate", "");
            ExceptionAlgo._ComposerTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_ComposerTemplate", "");
            // A negative value such as -3 is saved as "-3" and parses back to -3, because
            // int.Parse's default style accepts a leading sign.
            ExceptionAlgo.repositoryTemplate = int.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "repositoryTemplate", "0"));
            ExceptionAlgo.templateTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "templateTemplate", "");
            ExceptionAlgo.m_AttributeTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_AttributeTemplate", "");
            ExceptionAlgo._IdentifierTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_IdentifierTemplate", "");
            ExceptionAlgo.m_DicTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_DicTemplate", "");
            ExceptionAlgo.valueTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "valueTemplate", "");
            ExceptionAlgo.m_WrapperTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_WrapperTemplate", "");
            ExceptionAlgo.taskTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "taskTemplate", "");
            ExceptionAlgo.consumerTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "consumerTemplate", "");
            ExceptionAlgo.rulesTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "rulesTemplate", "");
            ExceptionAlgo.candidateTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "candidateTemplate", "");
            ExceptionAlgo.m_SetterTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_SetterTemplate", "");
            ExceptionAlgo.m_ParserTemplate = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ParserTemplate", "");
            // algoTemplate is the last integer preset. It is also the last read that can throw
            // before the interval block.
            ExceptionAlgo.algoTemplate = int.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "algoTemplate", "0"));
            ExceptionAlgo._FacadeAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_FacadeAlgo", "");
            ExceptionAlgo.m_SpecificationAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_SpecificationAlgo", "");
            ExceptionAlgo.requestAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "requestAlgo", "");
            ExceptionAlgo.serverAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "serverAlgo", "");
            ExceptionAlgo.m_ParamsAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ParamsAlgo", "");
            ExceptionAlgo._StatusAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_StatusAlgo", "");
            ExceptionAlgo.filterAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "filterAlgo", "");
            ExceptionAlgo._RegAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_RegAlgo", "");
            ExceptionAlgo.methodAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "methodAlgo", "");
            ExceptionAlgo.m_AdvisorAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_AdvisorAlgo", "");
            // accountAlgo is stored as text, not through bool.ToString. It is true only when the
            // stored text equals the CollectWrapper(28060) text. SaveHotKeyTemplate writes that
            // same text for true and the CollectWrapper(10122) text for false, so both methods
            // must keep using the same pair.
            ExceptionAlgo.accountAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "accountAlgo", PublisherConsumer.CollectWrapper(10122)) == PublisherConsumer.CollectWrapper(28060);
            // The six intervals are formatted and parsed with the current culture, so a save and a
            // load on the same machine agree. Text written under one culture can read back as a
            // different number under another. For example, "0,01" read where the comma is the
            // group separator parses as 1.
            ExceptionAlgo._AdapterAlgo = float.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_AdapterAlgo", 0.01f.ToString()));
            ExceptionAlgo._WriterAlgo = float.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_WriterAlgo", 0.01f.ToString()));
            ExceptionAlgo.interceptorAlgo = float.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "interceptorAlgo", 0.01f.ToString()));
            ExceptionAlgo.productAlgo = float.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "productAlgo", 0.01f.ToString()));
            ExceptionAlgo.m_ProducerAlgo = float.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ProducerAlgo", 0.01f.ToString()));
            ExceptionAlgo._CustomerAlgo = float.Parse(CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_CustomerAlgo", 0.01f.ToString()));
            // exporterAlgo through m_InstanceAlgo are plain strings again. They are read with ""
            // fallbacks and are not validated here.
            ExceptionAlgo.exporterAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "exporterAlgo", "");
            ExceptionAlgo._CollectionAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_CollectionAlgo", "");
            ExceptionAlgo.m_InvocationAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_InvocationAlgo", "");
            ExceptionAlgo._DispatcherAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_DispatcherAlgo", "");
            ExceptionAlgo.m_ReaderAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ReaderAlgo", "");
            ExceptionAlgo.m_InstanceAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_InstanceAlgo", "");
            // The ten m_ContextList values are keyed with ThreadManagerAdapter as the first part
            // and m_ContextList as the middle part. This is the only place in the method where the
            // middle part differs from the class name.
            ThreadManagerAdapter.m_ContextList.m_TagValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "m_TagValue", "");
            ThreadManagerAdapter.m_ContextList.classValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "classValue", "");
            ThreadManagerAdapter.m_ContextList.m_ProcessorValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "m_ProcessorValue", "");
            ThreadManagerAdapter.m_ContextList._ContainerValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "_ContainerValue", "");
            ThreadManagerAdapter.m_ContextList._CodeValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "_CodeValue", "");
            ThreadManagerAdapter.m_ContextList._ErrorValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "_ErrorValue", "");
            ThreadManagerAdapter.m_ContextList.m_PrototypeValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "m_PrototypeValue", "");
            ThreadManagerAdapter.m_ContextList.m_ParserValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "m_ParserValue", "");
            ThreadManagerAdapter.m_ContextList.m_AlgoValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "m_AlgoValue", "");
            ThreadManagerAdapter.m_ContextList.templateValue = CountAlgo("ThreadManagerAdapter", "m_ContextList", "templateValue", "");
            // No parse happens between the interval reads and the colour reads. Once the load gets
            // past the intervals, every string field down to ProcessParser._InitializerAlgo is
            // set.
            ExceptionAlgo._ModelAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "_ModelAlgo", "");
            ExceptionAlgo.m_ServiceAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ServiceAlgo", "");
            // ProcessParser fields use ProcessParser as both the first and the middle part of the
            // key.
            ProcessParser.rulesAlgo = CountAlgo("ProcessParser", "ProcessParser", "rulesAlgo", "");
            ProcessParser.m_CandidateAlgo = CountAlgo("ProcessParser", "ProcessParser", "m_CandidateAlgo", "");
            ProcessParser.m_SetterAlgo = CountAlgo("ProcessParser", "ProcessParser", "m_SetterAlgo", "");
            ProcessParser.predicateAlgo = CountAlgo("ProcessParser", "ProcessParser", "predicateAlgo", "");
            ProcessParser._SystemAlgo = CountAlgo("ProcessParser", "ProcessParser", "_SystemAlgo", "");
            ProcessParser.watcherAlgo = CountAlgo("ProcessParser", "ProcessParser", "watcherAlgo", "");
            ProcessParser.m_RoleAlgo = CountAlgo("ProcessParser", "ProcessParser", "m_RoleAlgo", "");
            ProcessParser.threadAlgo = CountAlgo("ProcessParser", "ProcessParser", "threadAlgo", "");
            ProcessParser.m_PublisherAlgo = CountAlgo("ProcessParser", "ProcessParser", "m_PublisherAlgo", "");
            ProcessParser.configAlgo = CountAlgo("ProcessParser", "ProcessParser", "configAlgo", "");
            ProcessParser.m_ValAlgo = CountAlgo("ProcessParser", "ProcessParser", "m_ValAlgo", "");
            ProcessParser._StructAlgo = CountAlgo("ProcessParser", "ProcessParser", "_StructAlgo", "");
            ProcessParser._RefAlgo = CountAlgo("ProcessParser", "ProcessParser", "_RefAlgo", "");
            ProcessParser._ItemAlgo = CountAlgo("ProcessParser", "ProcessParser", "_ItemAlgo", "");
            ProcessParser._UtilsAlgo = CountAlgo("ProcessParser", "ProcessParser", "_UtilsAlgo", "");
            ProcessParser.m_CreatorAlgo = CountAlgo("ProcessParser", "ProcessParser", "m_CreatorAlgo", "");
            ProcessParser.tokenAlgo = CountAlgo("ProcessParser", "ProcessParser", "tokenAlgo", "");
            ProcessParser.m_IteratorAlgo = CountAlgo("ProcessParser", "ProcessParser", "m_IteratorAlgo", "");
            ProcessParser.decoratorAlgo = CountAlgo("ProcessParser", "ProcessParser", "decoratorAlgo", "");
            ProcessParser._InitializerAlgo = CountAlgo("ProcessParser", "ProcessParser", "_InitializerAlgo", "");
            // Colours are stored as the decimal text of Color.ToArgb. An empty string leaves the
            // field as it is, which is how an unset colour survives a save and a load. Non-empty
            // text must be a whole number. For example, "-65536" is 0xFFFF0000 and loads as opaque
            // red (alpha 255, red 255, green 0, blue 0).
            text = CountAlgo("ProcessParser", "ProcessParser", "_FactoryAlgo", "");
            // Color.FromArgb returns an unnamed colour, so == against a named colour such as
            // Color.Red is false even when ToArgb matches. Compare ToArgb values instead.
            if (text != "") ProcessParser._FactoryAlgo = Color.FromArgb(int.Parse(text));
            text = CountAlgo("ProcessParser", "ProcessParser", "definitionAlgo", "");
            if (text != "") ProcessParser.definitionAlgo = Color.FromArgb(int.Parse(text));
            text = CountAlgo("ProcessParser", "ProcessParser", "m_EventAlgo", "");
            if (text != "") ProcessParser.m_EventAlgo = Color.FromArgb(int.Parse(text));
            text = CountAlgo("ProcessParser", "ProcessParser", "tokenizerAlgo", "");
            if (text != "") ProcessParser.tokenizerAlgo = Color.FromArgb(int.Parse(text));
            text = CountAlgo("ProcessParser", "ProcessParser", "objectAlgo", "");
            // objectAlgo is the fifth and last colour. Each colour is checked on its own, so one
            // unset colour does not affect the others.
            if (text != "") ProcessParser.objectAlgo = Color.FromArgb(int.Parse(text));
            // The remaining ProcessParser strings and ExceptionAlgo.attrAlgo come after the
            // colours. A malformed colour number stops the load before they are read.
            ProcessParser._PrinterAlgo = CountAlgo("ProcessParser", "ProcessParser", "_PrinterAlgo", "");
            ProcessParser.recordAlgo = CountAlgo("ProcessParser", "ProcessParser", "recordAlgo", "");
            ProcessParser.parameterAlgo = CountAlgo("ProcessParser", "ProcessParser", "parameterAlgo", "");
            ProcessParser.indexerAlgo = CountAlgo("ProcessParser", "ProcessParser", "indexerAlgo", "");
            ProcessParser.globalAlgo = CountAlgo("ProcessParser", "ProcessParser", "globalAlgo", "");
            ProcessParser.schemaAlgo = CountAlgo("ProcessParser", "ProcessParser", "schemaAlgo", "");
            // attrAlgo belongs to the ExceptionAlgo section but is read last. SaveHotKeyTemplate
            // also writes it last.
            ExceptionAlgo.attrAlgo = CountAlgo("ExceptionAlgo", "ExceptionAlgo", "attrAlgo", "");
        }

        /// <summary>
        /// Writes what LoadHotKeyTemplate reads, under the same keys. An unset colour is written
        /// as "" so that it stays unset.
        /// </summary>
        internal static void SaveHotKeyTemplate()
        {
            // Each field is written under the exact key string that LoadHotKeyTemplate reads it
            // from. Changing either side alone separates the saved value from its field. Each call
            // writes one key, and none reads another, so the order of the calls does not change
            // what is stored.
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ProcessAlgo", ExceptionAlgo.m_ProcessAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "mockAlgo", ExceptionAlgo.mockAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_MessageAlgo", ExceptionAlgo.m_MessageAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_ImporterAlgo", ExceptionAlgo._ImporterAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "pageAlgo", ExceptionAlgo.pageAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_CallbackAlgo", ExceptionAlgo._CallbackAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_HelperAlgo", ExceptionAlgo.m_HelperAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ConfigurationAlgo", ExceptionAlgo.m_ConfigurationAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "registryAlgo", ExceptionAlgo.registryAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "broadcasterAlgo", ExceptionAlgo.broadcasterAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_WorkerAlgo", ExceptionAlgo._WorkerAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ProxyAlgo", ExceptionAlgo.m_ProxyAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_ComparatorAlgo", ExceptionAlgo._ComparatorAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_FieldAlgo", ExceptionAlgo.m_FieldAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "poolAlgo", ExceptionAlgo.poolAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "singletonAlgo", ExceptionAlgo.singletonAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_AnnotationAlgo", ExceptionAlgo._AnnotationAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ProcAlgo", ExceptionAlgo.m_ProcAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_ResolverTemplate", ExceptionAlgo._ResolverTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_ListenerTemplate", ExceptionAlgo._ListenerTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_VisitorTemplate", ExceptionAlgo.m_VisitorTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_InterpreterTemplate", ExceptionAlgo.m_InterpreterTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_IssuerTemplate", ExceptionAlgo._IssuerTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "contextTemplate", ExceptionAlgo.contextTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "managerTemplate", ExceptionAlgo.managerTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "getterAlgo", ExceptionAlgo.getterAlgo);
            // Integer presets are written with ToString. That gives whole-number text with an
            // optional leading minus, the form int.Parse accepts on load.
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_QueueAlgo", ExceptionAlgo._QueueAlgo.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "propertyTemplate", ExceptionAlgo.propertyTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_MapperTemplate", ExceptionAlgo._MapperTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_DescriptorTemplate", ExceptionAlgo.m_DescriptorTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "stubTemplate", ExceptionAlgo.stubTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_SerializerTemplate", ExceptionAlgo._SerializerTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ObserverTemplate", ExceptionAlgo.m_ObserverTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "paramTemplate", ExceptionAlgo.paramTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "ruleTemplate", ExceptionAlgo.ruleTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "infoTemplate", ExceptionAlgo.infoTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ReponseTemplate", ExceptionAlgo.m_ReponseTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_DatabaseTemplate", ExceptionAlgo._DatabaseTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "bridgeTemplate", ExceptionAlgo.bridgeTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "mappingTemplate", ExceptionAlgo.mappingTemplate.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_MerchantTemplate", ExceptionAlgo._MerchantTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_ClientTemplate", ExceptionAlgo._ClientTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "stateTemplate", ExceptionAlgo.stateTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ExpressionTemplate", ExceptionAlgo.m_ExpressionTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "tagTemplate", ExceptionAlgo.tagTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "classTemplate", ExceptionAlgo.classTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "processorTemplate", ExceptionAlgo.processorTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "containerTemplate", ExceptionAlgo.containerTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_CodeTemplate", ExceptionAlgo._CodeTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_ErrorTemplate", ExceptionAlgo._ErrorTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_PrototypeTemplate", ExceptionAlgo._PrototypeTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_ComposerTemplate", ExceptionAlgo._ComposerTemplate);
            // repositoryTemplate is written the same way as _QueueAlgo and mappingTemplate, so a
            // negative preset keeps its sign through a save and a load.
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "repositoryTemplate", ExceptionAlgo.repositoryTemplate.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "templateTemplate", ExceptionAlgo.templateTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_AttributeTemplate", ExceptionAlgo.m_AttributeTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_IdentifierTemplate", ExceptionAlgo._IdentifierTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_DicTemplate", ExceptionAlgo.m_DicTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "valueTemplate", ExceptionAlgo.valueTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_WrapperTemplate", ExceptionAlgo.m_WrapperTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "taskTemplate", ExceptionAlgo.taskTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "consumerTemplate", ExceptionAlgo.consumerTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "rulesTemplate", ExceptionAlgo.rulesTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "candidateTemplate", ExceptionAlgo.candidateTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_SetterTemplate", ExceptionAlgo.m_SetterTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ParserTemplate", ExceptionAlgo.m_ParserTemplate);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "algoTemplate", ExceptionAlgo.algoTemplate.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_FacadeAlgo", ExceptionAlgo._FacadeAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_SpecificationAlgo", ExceptionAlgo.m_SpecificationAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "requestAlgo", ExceptionAlgo.requestAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "serverAlgo", ExceptionAlgo.serverAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ParamsAlgo", ExceptionAlgo.m_ParamsAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_StatusAlgo", ExceptionAlgo._StatusAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "filterAlgo", ExceptionAlgo.filterAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_RegAlgo", ExceptionAlgo._RegAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "methodAlgo", ExceptionAlgo.methodAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_AdvisorAlgo", ExceptionAlgo.m_AdvisorAlgo);
            // Writes one of two wrapped texts: the CollectWrapper(28060) text for true, which is
            // the text the load compares against, and the CollectWrapper(10122) text for false.
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "accountAlgo", ExceptionAlgo.accountAlgo ? PublisherConsumer.CollectWrapper(28060) : PublisherConsumer.CollectWrapper(10122));
            // Intervals are formatted with the current culture, which is the culture float.Parse
            // uses on load. For example, 0.01 is written as "0.01" under a period-decimal culture
            // and parses back to the same float.
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_AdapterAlgo", ExceptionAlgo._AdapterAlgo.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_WriterAlgo", ExceptionAlgo._WriterAlgo.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "interceptorAlgo", ExceptionAlgo.interceptorAlgo.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "productAlgo", ExceptionAlgo.productAlgo.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ProducerAlgo", ExceptionAlgo.m_ProducerAlgo.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_CustomerAlgo", ExceptionAlgo._CustomerAlgo.ToString());
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "exporterAlgo", ExceptionAlgo.exporterAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_CollectionAlgo", ExceptionAlgo._CollectionAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_InvocationAlgo", ExceptionAlgo.m_InvocationAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_DispatcherAlgo", ExceptionAlgo._DispatcherAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ReaderAlgo", ExceptionAlgo.m_ReaderAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_InstanceAlgo", ExceptionAlgo.m_InstanceAlgo);
            // The ten list values are written under ThreadManagerAdapter and m_ContextList, the
            // same pair the load uses.
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "m_TagValue", ThreadManagerAdapter.m_ContextList.m_TagValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "classValue", ThreadManagerAdapter.m_ContextList.classValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "m_ProcessorValue", ThreadManagerAdapter.m_ContextList.m_ProcessorValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "_ContainerValue", ThreadManagerAdapter.m_ContextList._ContainerValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "_CodeValue", ThreadManagerAdapter.m_ContextList._CodeValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "_ErrorValue", ThreadManagerAdapter.m_ContextList._ErrorValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "m_PrototypeValue", ThreadManagerAdapter.m_ContextList.m_PrototypeValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "m_ParserValue", ThreadManagerAdapter.m_ContextList.m_ParserValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "m_AlgoValue", ThreadManagerAdapter.m_ContextList.m_AlgoValue);
            DisableAlgo("ThreadManagerAdapter", "m_ContextList", "templateValue", ThreadManagerAdapter.m_ContextList.templateValue);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "_ModelAlgo", ExceptionAlgo._ModelAlgo);
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "m_ServiceAlgo", ExceptionAlgo.m_ServiceAlgo);
            // The ProcessParser strings are written in the same order as they are loaded.
            DisableAlgo("ProcessParser", "ProcessParser", "rulesAlgo", ProcessParser.rulesAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "m_CandidateAlgo", ProcessParser.m_CandidateAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "m_SetterAlgo", ProcessParser.m_SetterAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "predicateAlgo", ProcessParser.predicateAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "_SystemAlgo", ProcessParser._SystemAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "watcherAlgo", ProcessParser.watcherAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "m_RoleAlgo", ProcessParser.m_RoleAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "threadAlgo", ProcessParser.threadAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "m_PublisherAlgo", ProcessParser.m_PublisherAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "configAlgo", ProcessParser.configAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "m_ValAlgo", ProcessParser.m_ValAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "_StructAlgo", ProcessParser._StructAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "_RefAlgo", ProcessParser._RefAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "_ItemAlgo", ProcessParser._ItemAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "_UtilsAlgo", ProcessParser._UtilsAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "m_CreatorAlgo", ProcessParser.m_CreatorAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "tokenAlgo", ProcessParser.tokenAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "m_IteratorAlgo", ProcessParser.m_IteratorAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "decoratorAlgo", ProcessParser.decoratorAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "_InitializerAlgo", ProcessParser._InitializerAlgo);
            // IsEmpty is checked before ToArgb because Color.Empty.ToArgb() is 0, the same number
            // as fully transparent black. Without the check, an unset colour would be saved as "0"
            // and load back as transparent black instead of staying unset.
            DisableAlgo("ProcessParser", "ProcessParser", "_FactoryAlgo", ProcessParser._FactoryAlgo.IsEmpty ? "" : ProcessParser._FactoryAlgo.ToArgb().ToString());
            DisableAlgo("ProcessParser", "ProcessParser", "definitionAlgo", ProcessParser.definitionAlgo.IsEmpty ? "" : ProcessParser.definitionAlgo.ToArgb().ToString());
            DisableAlgo("ProcessParser", "ProcessParser", "m_EventAlgo", ProcessParser.m_EventAlgo.IsEmpty ? "" : ProcessParser.m_EventAlgo.ToArgb().ToString());
            DisableAlgo("ProcessParser", "ProcessParser", "tokenizerAlgo", ProcessParser.tokenizerAlgo.IsEmpty ? "" : ProcessParser.tokenizerAlgo.ToArgb().ToString());
            DisableAlgo("ProcessParser", "ProcessParser", "objectAlgo", ProcessParser.objectAlgo.IsEmpty ? "" : ProcessParser.objectAlgo.ToArgb().ToString());
            DisableAlgo("ProcessParser", "ProcessParser", "_PrinterAlgo", ProcessParser._PrinterAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "recordAlgo", ProcessParser.recordAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "parameterAlgo", ProcessParser.parameterAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "indexerAlgo", ProcessParser.indexerAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "globalAlgo", ProcessParser.globalAlgo);
            DisableAlgo("ProcessParser", "ProcessParser", "schemaAlgo", ProcessParser.schemaAlgo);
            // attrAlgo is written last, matching its place at the end of the load.
            DisableAlgo("ExceptionAlgo", "ExceptionAlgo", "attrAlgo", ExceptionAlgo.attrAlgo);
        }

        /// <summary>
        /// Loads the order defaults of the order-defaults dialog (ServiceIssuerComp) and the main
        /// window's order bar, the replay speed and the two minute counts of the account options
        /// (AuthenticationMappingMapper), each under its class and field name. Where nothing is
        /// stored, a key string is "", a flag false, a number the value its box starts from (0,
        /// or 1 where the box's Minimum is 1), and the speed 100000000, the value the speed dialog
        /// treats as its default. fieldTask and comparatorTask keep their initial values.
        /// </summary>
        internal static void LoadOrderTemplate()
        {
            // Uses the same key scheme as the hot keys: class name, class name again, field name.
            // A bad number in any int.Parse or float.Parse below stops the load and leaves the
            // later fields at their previous values.
            AdapterTask.accountTask = CountAlgo("AdapterTask", "AdapterTask", "accountTask", "");
            // Integer fields go through int.Parse, so stored text must be a whole number such as
            // "5". "5.0" throws.
            AdapterTask.modelTask = int.Parse(CountAlgo("AdapterTask", "AdapterTask", "modelTask", "0"));
            AdapterTask.serviceTask = CountAlgo("AdapterTask", "AdapterTask", "serviceTask", "");
            AdapterTask.regTask = int.Parse(CountAlgo("AdapterTask", "AdapterTask", "regTask", "0"));
            // mapTask uses the same two wrapped texts as accountAlgo. It is true only on an exact
            // match with the CollectWrapper(28060) text.
            AdapterTask.mapTask = CountAlgo("AdapterTask", "AdapterTask", "mapTask", PublisherConsumer.CollectWrapper(10122)) == PublisherConsumer.CollectWrapper(28060);
            AdapterTask._AttrTask = int.Parse(CountAlgo("AdapterTask", "AdapterTask", "_AttrTask", "1"));
            AdapterTask._ProcessTask = int.Parse(CountAlgo("AdapterTask", "AdapterTask", "_ProcessTask", "1"));
            // m_MockTask follows the same exact-match rule as mapTask, and SaveOrderTemplate
            // writes it with the same pair of texts.
            AdapterTask.m_MockTask = CountAlgo("AdapterTask", "AdapterTask", "m_MockTask", PublisherConsumer.CollectWrapper(10122)) == PublisherConsumer.CollectWrapper(28060);
            AdapterTask.messageTask = int.Parse(CountAlgo("AdapterTask", "AdapterTask", "messageTask", "1"));
            AdapterTask.importerTask = int.Parse(CountAlgo("AdapterTask", "AdapterTask", "importerTask", "1"));
            // fieldTask passes its own current value as the fourth argument, formatted with
            // ToString. If that text comes back, int.Parse restores the same number, so 7 goes in
            // as "7" and comes out as 7.
            AdapterTask.fieldTask = int.Parse(CountAlgo("AdapterTask", "AdapterTask", "fieldTask", AdapterTask.fieldTask.ToString()));
            // comparatorTask does the same with its string value directly. There is no parsing, so
            // any text is accepted.
            AdapterTask.comparatorTask = CountAlgo("AdapterTask", "AdapterTask", "comparatorTask", AdapterTask.comparatorTask);
            // FormulaDefaultQty is a field on mdlRunFormula2, the same holder whose Product list
            // PrintTemplate fills. It is keyed under its own name like the rest.
            mdlRunFormula2.FormulaDefaultQty = int.Parse(CountAlgo("mdlRunFormula2", "mdlRunFormula2", "FormulaDefaultQty", "1"));
            // The speed fallback is 100000000f.ToString(). If that text uses exponent form,
            // float.Parse still reads it, because its default number style allows exponents.
            ServerMappingMapper._PageCode = float.Parse(CountAlgo("ServerMappingMapper", "ServerMappingMapper", "_PageCode", 100000000f.ToString()));
            // The two minute counts fall back to "1" and must be whole numbers for int.Parse.
            ServerMappingMapper.m_MessageCode = int.Parse(CountAlgo("ServerMappingMapper", "ServerMappingMapper", "m_MessageCode", "1"));
            ServerMappingMapper._ImporterCode = int.Parse(CountAlgo("ServerMappingMapper", "ServerMappingMapper", "_ImporterCode", "1"));
        }

        /// <summary>
        /// Writes what LoadOrderTemplate reads, under the same keys.
        /// </summary>
        internal static void SaveOrderTemplate()
        {
            // Writes each field under the key LoadOrderTemplate reads it from, in the same order.
            DisableAlgo("AdapterTask", "AdapterTask", "accountTask", AdapterTask.accountTask);
            DisableAlgo("AdapterTask", "AdapterTask", "modelTask", AdapterTask.modelTask.ToString());
            DisableAlgo("AdapterTask", "AdapterTask", "serviceTask", AdapterTask.serviceTask);
            DisableAlgo("AdapterTask", "AdapterTask", "regTask", AdapterTask.regTask.ToString());
            // Flags are written as one of the two wrapped texts, with the CollectWrapper(28060)
            // text meaning true, so they load back through the exact-match test.
            DisableAlgo("AdapterTask", "AdapterTask", "mapTask", AdapterTask.mapTask ? PublisherConsumer.CollectWrapper(28060) : PublisherConsumer.CollectWrapper(10122));
            DisableAlgo("AdapterTask", "AdapterTask", "_AttrTask", AdapterTask._AttrTask.ToString());
            DisableAlgo("AdapterTask", "AdapterTask", "_ProcessTask", AdapterTask._ProcessTask.ToString());
            DisableAlgo("AdapterTask", "AdapterTask", "m_MockTask", AdapterTask.m_MockTask ? PublisherConsumer.CollectWrapper(28060) : PublisherConsumer.CollectWrapper(10122));
            DisableAlgo("AdapterTask", "AdapterTask", "messageTask", AdapterTask.messageTask.ToString());
            DisableAlgo("AdapterTask", "AdapterTask", "importerTask", AdapterTask.importerTask.ToString());
            DisableAlgo("AdapterTask", "AdapterTask", "fieldTask", AdapterTask.fieldTask.ToString());
            DisableAlgo("AdapterTask", "AdapterTask", "comparatorTask", AdapterTask.comparatorTask);
            DisableAlgo("mdlRunFormula2", "mdlRunFormula2", "FormulaDefaultQty", mdlRunFormula2.FormulaDefaultQty.ToString());
            // _PageCode is written with the current culture, the same culture float.Parse uses
            // when LoadOrderTemplate reads it back.
            DisableAlgo("ServerMappingMapper", "ServerMappingMapper", "_PageCode", ServerMappingMapper._PageCode.ToString());
            DisableAlgo("ServerMappingMapper", "ServerMappingMapper", "m_MessageCode", ServerMappingMapper.m_MessageCode.ToString());
            DisableAlgo("ServerMappingMapper", "ServerMappingMapper", "_ImporterCode", ServerMappingMapper._ImporterCode.ToString());
        }
    }
}
