/*
 * Collects a long, fixed sequence of runtime values and hands each one to DisableAlgo as four
 * strings: category, group, key and value. The first three strings of every call, and the value
 * whenever it depends on a flag, come from Definitions.PublisherConsumer.CollectWrapper given an
 * integer expression. Values come from static fields of several shared objects, window Visible and
 * WindowState checks, per-account data with nested lists, and text styling and colour settings.
 * Per-account entries add a dense account number to the group, list entries add indices to the
 * key, and each list's length is sent ahead of its items.
 */
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// CheckAlgo takes no arguments, returns nothing and reads only static members, so its
        /// whole effect is the series of DisableAlgo calls it makes. The calls run strictly in
        /// source order with no early exit. If a getter throws, an object is null or an array is
        /// null, the method stops there: the earlier calls have already been made and the later
        /// ones are skipped. Moving a block changes where its entry falls in the sequence
        /// DisableAlgo receives, even when the four strings stay the same.
        /// </summary>
        internal static void CheckAlgo()
        {
            // These four locals are scratch slots shared by every entry. Each block assigns all
            // four before its DisableAlgo call, so no string carries over from one entry to the
            // next. A new block must also assign all four, or it will quietly resend the previous
            // block's category, group or key.
            string category;
            string group;
            string key;
            string value;

            // Each CollectWrapper argument is a constant integer expression built from XOR,
            // shifts, unary minus, bitwise complement and unchecked addition or subtraction. In
            // C#, shift and additive operators bind tighter than ^, so a << 4 ^ b means (a << 4) ^
            // b. The unchecked wrapper lets a constant sum that leaves the int range wrap around
            // instead of failing to compile. Editing any operand changes the integer
            // CollectWrapper receives for that slot.
            category = Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723076769);
            group = Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772544276);
            key = Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622161905);
            // The value is whatever ToString yields for ServerMappingMapper.configurationCode. No
            // CollectWrapper string is involved in the value here, unlike the flag-driven entries
            // further down.
            value = Mappers.ServerMappingMapper.configurationCode.ToString();
            // The first DisableAlgo call. Every later entry has the same shape and differs only in
            // how its four strings are built and where its value is read from.
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308007877);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608234058);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631647304);
            // The second entry from ServerMappingMapper reads _QueueCode. Its category, group and
            // key are all built from argument expressions different from those of the first entry.
            value = Mappers.ServerMappingMapper._QueueCode.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // Category and group here use the identical argument expression, so both strings of
            // this entry come from the same CollectWrapper input. The key is built separately.
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179404073);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179404073);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608233998);
            // The value is a day count, not a date. mdlRunFormula2.DateDiff is asked for the Day
            // interval between SYBeginDate and poolCode, and the result is turned into text. The
            // same call appears again for each account with _WorkerManager and m_ImporterManager,
            // always measured from SYBeginDate. Those per-account counts and this one therefore
            // share one starting point.
            value = mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, Mappers.ServerMappingMapper.poolCode).ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685156306);
            group = Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471683610);
            key = Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878146325);
            // The next four entries take m_ManagerAttribute, m_BridgeAttribute, m_MappingAttribute
            // and m_PropertyAttribute from _TagRepository, in that order. Several objects below
            // expose the same four field names but send them in a different order: listenerCode,
            // _VisitorCode, annotationContainer, m_ProcContainer, resolverCode and each account's
            // resolver send Property before Mapping. Copying a block from one object to another
            // therefore does not keep that object's own order.
            value = Managers.ManagerDatabase._TagRepository.m_ManagerAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // This category argument, 1421440634 << 6 ^ 777118990, appears again at the
            // listenerCode Property entry and the _VisitorCode Bridge entry. Those three entries
            // share one category input, while their group and key arguments differ.
            category = Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118990);
            group = Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256792784);
            key = Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931402239);
            value = Managers.ManagerDatabase._TagRepository.m_BridgeAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723076627);
            group = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538560027);
            key = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670992491);
            // For _TagRepository, Mapping is sent before Property. This is the only one of the
            // four-field objects in this method that uses that order.
            value = Managers.ManagerDatabase._TagRepository.m_MappingAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636772472);
            group = Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956183100);
            key = Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968649290);
            value = Managers.ManagerDatabase._TagRepository.m_PropertyAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // The category, group and key of this entry are fixed. Only the value below depends on
            // runtime state.
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631647404);
            group = Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439821959);
            key = Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513258387);
            // The value depends only on whether the window from GetClient() is maximized.
            // Maximized selects the string at 57; both Normal and Minimized fall through to 61. A
            // minimized window and a normal one therefore produce the same value here.
            if (Managers.ManagerDatabase.GetClient().WindowState == FormWindowState.Maximized)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297027244);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089840405);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // This is the only top-level flag in the method read from a field rather than from a
            // window.
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182748260);
            group = Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1623020477);
            key = Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292961765);
            // m_CodeRepository is a bool read straight from ManagerDatabase at this moment. True
            // picks the string at 69 and false the one at 73. A later change to the flag is not
            // reflected unless CheckAlgo runs again.
            if (Managers.ManagerDatabase.m_CodeRepository)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932610862);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400724907);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // listenerCode's four fields are sent as Manager, Bridge, Property, Mapping. Each
            // entry converts its field with ToString.
            category = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538914965);
            group = Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384704828);
            key = Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063958920);
            // The value is whatever ToString yields for listenerCode.m_ManagerAttribute. A null
            // listenerCode throws here and ends the method before any later entry is sent.
            value = AdapterContainer.listenerCode.m_ManagerAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264929654);
            group = Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476772098);
            key = Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250983110);
            value = AdapterContainer.listenerCode.m_BridgeAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // This reuses the category argument from the _TagRepository Bridge entry for
            // listenerCode's Property field. The group and key arguments are different.
            category = Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118990);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495538060);
            key = Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372609706);
            value = AdapterContainer.listenerCode.m_PropertyAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // listenerCode's last field, m_MappingAttribute, comes after Property. This differs
            // from the _TagRepository order above.
            category = Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282721949);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773112525);
            key = Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651689);
            value = AdapterContainer.listenerCode.m_MappingAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // The category argument here, -1568049671 >> 5 ^ -48746463, is used again for the
            // ResetStub maximized entry. The >> on a negative int is an arithmetic shift, so the
            // sign bit is preserved before the XOR.
            category = Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48746463);
            group = Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147044093);
            key = Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1746958886);
            // QueryManager() is called for this Visible test. The next block calls it twice more,
            // and each call is evaluated on its own.
            if (Workers.ThreadIssuer.QueryManager().Visible)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15792890);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297046206);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // This is the second entry about the QueryManager() window. It records the combined
            // visible-and-maximized state rather than visibility alone.
            category = Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267917197);
            group = Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824660497);
            key = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538915011);
            // Because && stops at the first false operand, a hidden window always takes the else
            // branch at 117, whatever its WindowState. WindowState is read only when the window is
            // visible. Example: a hidden window that is maximized gives the 117 string, the same
            // result as a visible window in Normal state.
            if (Workers.ThreadIssuer.QueryManager().Visible && Workers.ThreadIssuer.QueryManager().WindowState == FormWindowState.Maximized)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680014671);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468781442);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // _VisitorCode's four fields are sent as Manager, Bridge, Property, Mapping. The group
            // argument 255643143 ^ 254849577 is reused by the ResetStub maximized entry.
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178674598);
            group = Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254849577);
            key = Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695274544);
            // The value is whatever ToString yields for _VisitorCode.m_ManagerAttribute, taken
            // when this line runs.
            value = AdapterContainer._VisitorCode.m_ManagerAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118990);
            group = Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402828002);
            key = Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218489092);
            value = AdapterContainer._VisitorCode.m_BridgeAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224598629);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169512752);
            key = Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688970199);
            value = AdapterContainer._VisitorCode.m_PropertyAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1746959800);
            // The key argument of the _VisitorCode Mapping entry, unchecked(-(-12509618)) ^
            // 11704840, is also the key of the last entry in the method (resolverCode's Mapping).
            // The two entries differ in category and group.
            group = Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63457790);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11704840);
            value = AdapterContainer._VisitorCode.m_MappingAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // This block and the next one describe the window returned by
            // Wrappers.CallbackProperty.ResetStub(). They use the same two-check layout as the
            // QueryManager() pair.
            category = Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950927037);
            group = Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443015387);
            key = Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18885756);
            // ResetStub() is called for this Visible test and twice more at 155. It is not
            // captured in a local between the calls.
            if (Wrappers.CallbackProperty.ResetStub().Visible)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638155);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009419847);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // The category here repeats the QueryManager Visible entry's argument, and the group
            // repeats the _VisitorCode Manager group. Entries about different objects can share
            // these strings, and only the remaining slots set them apart.
            category = Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48746463);
            group = Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254849577);
            key = Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083085480);
            // The same short-circuit rule applies here: a hidden window always yields the 161
            // string, and WindowState matters only when Visible is true.
            if (Wrappers.CallbackProperty.ResetStub().Visible && Wrappers.CallbackProperty.ResetStub().WindowState == FormWindowState.Maximized)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655347956);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217876722);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // ProcessParser.m_QueueParser contributes only two entries, Bridge first and then
            // Manager. No Property or Mapping entries are sent for this object.
            category = Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158387294);
            group = Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34440590);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495539244);
            value = Wrappers.ProcessParser.m_QueueParser.m_BridgeAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // The second m_QueueParser entry sends m_ManagerAttribute. Its category argument is
            // reused later for an account entry and the _WrapperInterpreter Italic entry.
            category = Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18885614);
            group = Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354495107);
            key = Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65383924);
            value = Wrappers.ProcessParser.m_QueueParser.m_ManagerAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // The next entry is a single visibility check. No maximized check is made for this
            // window.
            category = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112513069);
            group = Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688970335);
            key = Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945554192);
            // InitState().Visible selects the 179 string when true and the 183 string when false.
            // The window's WindowState is not read.
            if (Workers.ObjectContextWorker.InitState().Visible)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335219693);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600218013);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // ThreadManagerAdapter.m_PoolTask follows the same two-field order as m_QueueParser:
            // Bridge, then Manager.
            category = Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256062018);
            group = Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095712805);
            key = Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816798847);
            value = Adapter.ThreadManagerAdapter.m_PoolTask.m_BridgeAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // m_PoolTask's m_ManagerAttribute is converted with ToString. This is the last fixed
            // entry before the NewClass visibility check and the account loop.
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090611473);
            group = Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010847297);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181897556);
            value = Adapter.ThreadManagerAdapter.m_PoolTask.m_ManagerAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // This category argument is used again for each singleton's m_ObserverValue entry
            // inside the account loop.
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608234232);
            group = Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1846491633);
            key = Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118364);
            // NewClass().Visible chooses between the 201 and 205 strings. The 205 argument
            // expression reappears for the false branch of each response's _DicValue flag in the
            // m_DicAttribute block.
            if (Configurations.ObserverTag.NewClass().Visible)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510932685);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26879704);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // accountIndex counts accounts that are actually written, not array slots. It is
            // appended to every per-account group string and becomes the total sent after the
            // loop. It must therefore advance only when an account's entries have been written.
            int accountIndex = 0;
            // The loop walks every slot of the static _AccountContainer array by position. The
            // array's Length bounds the loop, and null slots are allowed. Slots are visited in
            // index order, so account numbers follow array order.
            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                // After the null check, !(A || B || C) || A reduces to A || (!B && !C), where A =
                // _ConfigurationManager, B = m_RegistryManager and C = _BroadcasterManager. An
                // account is written when A is true, or when both B and C are false. Example: A
                // false, B true, C false is skipped; A true, B true is written. The null check
                // comes first, so && never reads the fields of an empty slot.
                if (AdapterContainer._AccountContainer[i] != null && (!(AdapterContainer._AccountContainer[i]._ConfigurationManager || AdapterContainer._AccountContainer[i].m_RegistryManager || AdapterContainer._AccountContainer[i]._BroadcasterManager) || AdapterContainer._AccountContainer[i]._ConfigurationManager))
                {
                    // Every group string inside this loop is CollectWrapper text followed by
                    // accountIndex as digits. For example, the third admitted account gets "2"
                    // appended whatever its array slot, while key strings carry no account number.
                    category = Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443016059);
                    group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773112497) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179402347);
                    // The same A flag that can admit an account on its own also chooses this
                    // entry's value. True takes the 218 string. False takes the 222 string, which
                    // happens only for an account admitted because B and C are both false.
                    if (AdapterContainer._AccountContainer[i]._ConfigurationManager)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945820304);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206249264);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // Category arguments at 225 and 230 are identical. Both entries are DateDiff
                    // day counts from SYBeginDate, first to the account's _WorkerManager and then
                    // to its m_ImporterManager.
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291360058);
                    group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169512812) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384131661);
                    value = mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, AdapterContainer._AccountContainer[i]._WorkerManager).ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // The second day count reuses the previous entry's category but uses different
                    // group and key arguments, each group followed by the account number.
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291360058);
                    group = Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -68023647) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440027963);
                    value = mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, AdapterContainer._AccountContainer[i].m_ImporterManager).ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // The next entry sends the number of items in the account's _HelperManager
                    // list.
                    category = Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -954185);
                    group = Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465861208) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476772306);
                    // The count is sent before the list's items. With an empty list only "0" is
                    // sent, and the loop below sends nothing.
                    value = AdapterContainer._AccountContainer[i]._HelperManager.Count.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // Count is read again on each loop test, so the bound follows the list as it
                    // is during iteration. Keys are the CollectWrapper text plus j. A list of
                    // three items gives key suffixes 0, 1 and 2, while the group keeps the account
                    // number.
                    for (int j = 0; j < AdapterContainer._AccountContainer[i]._HelperManager.Count; j++)
                    {
                        category = Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296238266);
                        group = Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578505086) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236630880) + j.ToString();
                        // Each element's _RuleTask is converted with ToString. A null element, or
                        // a null _RuleTask, throws here and stops all remaining entries.
                        Workers.ObserverTask observerTask = AdapterContainer._AccountContainer[i]._HelperManager[j];
                        value = observerTask._RuleTask.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    }
                    // Count is captured once into singletonCount. The same number is sent as the
                    // count entry and used as the loop bound, so the stated count always equals
                    // the number of k iterations.
                    int singletonCount = AdapterContainer._AccountContainer[i]._SingletonManager.Count;
                    category = Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224598629);
                    group = Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014219726) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65383286);
                    value = singletonCount.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // Each singleton element yields three entries: _ParamValue, _RuleValue and
                    // m_ObserverValue. All three use the same k suffix but different
                    // CollectWrapper prefixes. Example: two elements give one count entry followed
                    // by six element entries.
                    for (int k = 0; k < singletonCount; k++)
                    {
                        category = Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307456534);
                        group = Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326964438) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218490864) + k.ToString();
                        // The element is read into a local for _ParamValue, then fetched again
                        // from _SingletonManager at 266 and at 272 using the same index k.
                        Serialization.MappingIssuerDeSerializer mappingIssuerDeSerializer = AdapterContainer._AccountContainer[i]._SingletonManager[k];
                        value = mappingIssuerDeSerializer._ParamValue.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206738205);
                        group = Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282723681) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465861448) + k.ToString();
                        // Re-reading _SingletonManager[k] targets the same position as at 260. The
                        // local mappingIssuerDeSerializer is overwritten with that fetch before
                        // _RuleValue is converted.
                        mappingIssuerDeSerializer = AdapterContainer._AccountContainer[i]._SingletonManager[k];
                        value = mappingIssuerDeSerializer._RuleValue.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608234232);
                        group = Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65382950) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009664179) + k.ToString();
                        // m_ObserverValue is assigned without ToString and reaches DisableAlgo as
                        // it is, including a null. _ParamValue and _RuleValue above are converted
                        // with ToString first.
                        value = AdapterContainer._AccountContainer[i]._SingletonManager[k].m_ObserverValue;
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    }
                    // The per-account window state comes next. The account object itself exposes
                    // WindowState and Text.
                    category = Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29134754);
                    group = Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440028149) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218489206);
                    // Maximized picks the 280 string. Normal and Minimized both pick the 284
                    // string, so they cannot be told apart in this entry.
                    if (AdapterContainer._AccountContainer[i].WindowState == FormWindowState.Maximized)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986915623);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178606495);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // The account's Text is the next value.
                    category = Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014218802);
                    group = Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067547211) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1933401390);
                    // Text is sent unchanged, with no conversion or trimming.
                    value = AdapterContainer._AccountContainer[i].Text;
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // The next four entries read one field each from the resolver that the
                    // account's SelectMapping returns.
                    category = Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63458910);
                    group = Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888484320) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695274544);
                    // SelectMapping is called anew for each of the four fields at 295, 301, 307
                    // and 313, rather than once with the result kept. The fields are sent in
                    // Manager, Bridge, Property, Mapping order.
                    Resolver.BroadcasterMapperResolver broadcasterMapperResolver = AdapterContainer._AccountContainer[i].SelectMapping();
                    value = broadcasterMapperResolver.m_ManagerAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217109750);
                    group = Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224598425) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65082281);
                    broadcasterMapperResolver = AdapterContainer._AccountContainer[i].SelectMapping();
                    value = broadcasterMapperResolver.m_BridgeAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777792325);
                    group = Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96118802) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65082317);
                    broadcasterMapperResolver = AdapterContainer._AccountContainer[i].SelectMapping();
                    value = broadcasterMapperResolver.m_PropertyAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680314223);
                    group = Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596216436) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424049925);
                    broadcasterMapperResolver = AdapterContainer._AccountContainer[i].SelectMapping();
                    value = broadcasterMapperResolver.m_MappingAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // Three string-valued account members follow: _DicManager, m_ValueManager and
                    // m_TaskManager.
                    category = Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162846014);
                    group = Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292097) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 889029894);
                    // _DicManager, m_ValueManager and m_TaskManager are assigned to value directly
                    // and sent unchanged.
                    value = AdapterContainer._AccountContainer[i]._DicManager;
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282811766);
                    group = Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384704840) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479309956);
                    value = AdapterContainer._AccountContainer[i].m_ValueManager;
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11704892);
                    group = Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254849653) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49219647);
                    value = AdapterContainer._AccountContainer[i].m_TaskManager;
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // RunMapping is invoked on the account before RateMapping. Whatever RunMapping
                    // does to the account has therefore happened by the time RateMapping supplies
                    // expressionAttribute. Moving this call after RateMapping, or removing it,
                    // changes the sequence of calls made on the account before its values are
                    // read.
                    AdapterContainer._AccountContainer[i].RunMapping();
                    // expressionAttribute feeds every remaining entry for this account. Its scalar
                    // fields come first, then four arrays with the same nested layout:
                    // m_DicAttribute, _ValueAttribute, wrapperAttribute and _TaskAttribute. Each
                    // array element gives ruleAttribute, infoAttribute, two flags and a
                    // reponseAttribute array. Each response gives two flags, _ValueValue,
                    // m_TaskValue, a third flag and a wrapperValue array. Each wrapper gives
                    // _CollectionValue and a PublishCode result.
                    Consumers.ExpressionAttribute expressionAttribute = AdapterContainer._AccountContainer[i].RateMapping();
                    category = Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553742188);
                    group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866788354) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218490630);
                    // predicateAttribute, _SystemAttribute, m_WatcherAttribute and roleAttribute
                    // are each converted with ToString. A null field throws at its own line.
                    value = expressionAttribute.predicateAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292961689);
                    group = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670993315) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216465896);
                    value = expressionAttribute._SystemAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089612216);
                    group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65082485) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645756138);
                    value = expressionAttribute.m_WatcherAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292961689);
                    group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295436) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34440230);
                    value = expressionAttribute.roleAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // The codeAttribute entry begins a run of seven flag entries.
                    category = Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267917197);
                    group = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112514001) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145201);
                    // codeAttribute, errorAttribute, prototypeAttribute, _ParserAttribute,
                    // _AlgoAttribute, m_StructAttribute and refAttribute are each sent as one of
                    // two CollectWrapper strings. The then-branch is used for true. Each field's
                    // pair uses its own argument expressions, so a field's two possible values
                    // must be read from its own if/else.
                    if (expressionAttribute.codeAttribute)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931661773);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267668361);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651677);
                    group = Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48744483) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063959612);
                    if (expressionAttribute.errorAttribute)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223815799);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082314490);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538914965);
                    group = Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661939218) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307457966);
                    if (expressionAttribute.prototypeAttribute)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178620297);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538631313);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282721949);
                    group = Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670784539) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777117908);
                    if (expressionAttribute._ParserAttribute)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495795742);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842639218);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645754548);
                    group = Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1513257529) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182747542);
                    if (expressionAttribute._AlgoAttribute)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17135213);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503672);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664014301);
                    group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092778179) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468500626);
                    // consumerAttribute, rulesAttribute, m_CandidateAttribute, setterAttribute,
                    // m_TemplateAttribute, attributeAttribute and m_IdentifierAttribute are
                    // converted with ToString, in that order.
                    value = expressionAttribute.consumerAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // The category and key arguments of this entry appear nowhere else in the
                    // method.
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468501894);
                    group = Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401524819) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117501359);
                    value = expressionAttribute.rulesAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18885614);
                    group = Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48744483) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773111821);
                    value = expressionAttribute.m_CandidateAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182748260);
                    group = Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308007051) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063959756);
                    value = expressionAttribute.setterAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651677);
                    group = Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 307457514) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712101690);
                    value = expressionAttribute.m_TemplateAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182748260);
                    group = Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750783650) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670784383);
                    value = expressionAttribute.attributeAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495539212);
                    group = Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282811018) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509161699);
                    value = expressionAttribute.m_IdentifierAttribute.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777792325);
                    group = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112514001) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147043723);
                    if (expressionAttribute.m_StructAttribute)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068329893);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424825141);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844743482);
                    group = Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816798627) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057705872);
                    if (expressionAttribute.refAttribute)
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185945279);
                    }
                    else
                    {
                        value = Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487907945);
                    }
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // itemCount holds m_DicAttribute's Length and is reused for the next three
                    // arrays at 589, 706 and 823. Each length is sent before that array's
                    // elements. A zero-length array sends "0" and nothing more, while a null array
                    // throws at the Length read.
                    int itemCount = expressionAttribute.m_DicAttribute.Length;
                    category = Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 205996340);
                    group = Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622162697) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600994271);
                    value = itemCount.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // Each element l sends four fixed entries (rule, info and two flags), then its
                    // response count and its responses. Every key in this loop carries l.
                    for (int l = 0; l < itemCount; l++)
                    {
                        // The category argument repeats the one used for m_PoolTask's Bridge
                        // entry, but group and key differ, and the key ends in the element index.
                        category = Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256062018);
                        group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092778757) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083085514) + l.ToString();
                        value = expressionAttribute.m_DicAttribute[l].ruleAttribute.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655082210);
                        group = Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2059288119) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596217292) + l.ToString();
                        value = expressionAttribute.m_DicAttribute[l].infoAttribute.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470825112);
                        group = Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -953203) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181898514) + l.ToString();
                        // m_ClientAttribute picks between two strings. The _StateAttribute entry
                        // at 505 follows the same if/else pattern with its own pair.
                        if (expressionAttribute.m_DicAttribute[l].m_ClientAttribute)
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308265317);
                        }
                        else
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640453914);
                        }
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842398582);
                        group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510150885) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34440754) + l.ToString();
                        // _StateAttribute's true string comes from 507 and its false string from
                        // 511. Each block below uses its own argument expressions for the same two
                        // flags.
                        if (expressionAttribute.m_DicAttribute[l]._StateAttribute)
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372868352);
                        }
                        else
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093542715);
                        }
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        // responseCount is read per element, so each element's response array can
                        // have its own length. The count entry keyed with l comes before that
                        // element's responses.
                        int responseCount = expressionAttribute.m_DicAttribute[l].reponseAttribute.Length;
                        category = Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147042685);
                        group = Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874876719) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063955972) + l.ToString();
                        value = responseCount.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        for (int m = 0; m < responseCount; m++)
                        {
                            // The category argument is reused for the _ValueAttribute and
                            // _TaskAttribute response flag entries elsewhere.
                            category = Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661939182);
                            group = Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 465861022) + accountIndex.ToString();
                            // Response keys carry two indices: a CollectWrapper prefix, then l,
                            // then a second CollectWrapper piece, then m. For l = 1 and m = 12,
                            // the middle piece sits between "1" and "12". If that piece is
                            // non-empty, it keeps (1, 12) apart from (11, 2), which would
                            // otherwise both end in the digits 112.
                            key = Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604537784) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163097584) + m.ToString();
                            if (expressionAttribute.m_DicAttribute[l].reponseAttribute[m]._IdentifierValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147826543);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163088698);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100347257);
                            group = Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63457892) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282830508) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206258150) + m.ToString();
                            // _DicValue picks between two strings. The false branch reuses the
                            // argument expression from the NewClass Visible false branch.
                            if (expressionAttribute.m_DicAttribute[l].reponseAttribute[m]._DicValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293219211);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26879704);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819190859);
                            group = Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473032) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162542) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812265) + m.ToString();
                            // _ValueValue is sent as it is, with no ToString. m_TaskValue, two
                            // entries later, is converted with ToString.
                            value = expressionAttribute.m_DicAttribute[l].reponseAttribute[m]._ValueValue;
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100347257);
                            group = Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645755530) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845988471) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33684628) + m.ToString();
                            // m_TaskValue is the only response field sent through ToString. The
                            // flags are sent as chosen strings, and _ValueValue is sent directly.
                            value = expressionAttribute.m_DicAttribute[l].reponseAttribute[m].m_TaskValue.ToString();
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216467416);
                            group = Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402828664) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435152) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622951905) + m.ToString();
                            // m_ListValue is the third response flag. Its false branch reuses the
                            // argument expression from the errorAttribute false branch.
                            if (expressionAttribute.m_DicAttribute[l].reponseAttribute[m].m_ListValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888741902);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082314490);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            // wrapperCount is read per response, and the count entry's key carries
                            // both l and m. The wrappers for that response follow directly after
                            // it.
                            int wrapperCount = expressionAttribute.m_DicAttribute[l].reponseAttribute[m].wrapperValue.Length;
                            category = Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158387294);
                            group = Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282722983) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26640844) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910193734) + m.ToString();
                            value = wrapperCount.ToString();
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            // Wrapper keys carry three indices: prefix, l, piece, m, piece, n. For
                            // l = 0, m = 1 and n = 2, the digits 0, 1 and 2 appear in that order,
                            // split by the two pieces. Each wrapper sends two entries.
                            for (int n = 0; n < wrapperCount; n++)
                            {
                                category = Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600995225);
                                group = Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48742045) + accountIndex.ToString();
                                // The _CollectionValue entry takes the field without ToString in
                                // this block. The three later blocks convert the same field with
                                // ToString.
                                key = Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955478) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466092918) + m.ToString() + Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722811073) + n.ToString();
                                value = expressionAttribute.m_DicAttribute[l].reponseAttribute[m].wrapperValue[n]._CollectionValue;
                                DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                                category = Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695274502);
                                group = Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067547021) + accountIndex.ToString();
                                key = Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 834204665) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58467979) + m.ToString() + Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992330795) + n.ToString();
                                // AdapterContainer.PublishCode turns each wrapper's m_ReaderValue
                                // into the value string. It runs once per wrapper across all four
                                // arrays, so the number of calls grows with the total wrapper
                                // count.
                                value = AdapterContainer.PublishCode(expressionAttribute.m_DicAttribute[l].reponseAttribute[m].wrapperValue[n].m_ReaderValue);
                                DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            }
                        }
                    }
                    // The _ValueAttribute block has the same layout as m_DicAttribute but its own
                    // CollectWrapper arguments. The names l, m, n, responseCount and wrapperCount
                    // are reused because each sits in a separate loop scope.
                    itemCount = expressionAttribute._ValueAttribute.Length;
                    category = Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095714813);
                    group = Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384146951) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733179);
                    value = itemCount.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // The element loop sends rule, info and the two flags, then the responses. It
                    // mirrors the m_DicAttribute loop entry for entry.
                    for (int l = 0; l < itemCount; l++)
                    {
                        category = Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1746959800);
                        group = Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202295) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17391691) + l.ToString();
                        value = expressionAttribute._ValueAttribute[l].ruleAttribute.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29134754);
                        group = Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48710133) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296238334) + l.ToString();
                        value = expressionAttribute._ValueAttribute[l].infoAttribute.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014218802);
                        group = Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1746962150) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888484468) + l.ToString();
                        // m_ClientAttribute for this array picks between the 612 and 616 strings.
                        // These argument expressions differ from the m_DicAttribute block's.
                        if (expressionAttribute._ValueAttribute[l].m_ClientAttribute)
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424838947);
                        }
                        else
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65884045);
                        }
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931402207);
                        group = Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816817933) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712101830) + l.ToString();
                        if (expressionAttribute._ValueAttribute[l]._StateAttribute)
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169770626);
                        }
                        else
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031912);
                        }
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        // This element's response count is sent before its responses, keyed with l
                        // only.
                        int responseCount = expressionAttribute._ValueAttribute[l].reponseAttribute.Length;
                        category = Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -954185);
                        group = Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162803312) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34437616) + l.ToString();
                        value = responseCount.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        for (int m = 0; m < responseCount; m++)
                        {
                            category = Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014218802);
                            group = Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -947227) + accountIndex.ToString();
                            // The two-index key is built as prefix, l, piece, m, just as in the
                            // m_DicAttribute block.
                            key = Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -947451) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178922868) + m.ToString();
                            if (expressionAttribute._ValueAttribute[l].reponseAttribute[m]._IdentifierValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297027244);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111737897);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009664579);
                            group = Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440055643) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440055763) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251738164) + m.ToString();
                            if (expressionAttribute._ValueAttribute[l].reponseAttribute[m]._DicValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833887905);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28365734);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950927037);
                            group = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1671014669) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 653328362) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089831875) + m.ToString();
                            // _ValueValue is sent directly. A null response object throws when the
                            // field is read.
                            value = expressionAttribute._ValueAttribute[l].reponseAttribute[m]._ValueValue;
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179404187);
                            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296301548) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931963777) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875165127) + m.ToString();
                            value = expressionAttribute._ValueAttribute[l].reponseAttribute[m].m_TaskValue.ToString();
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661939182);
                            group = Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440055643) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020828) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163097584) + m.ToString();
                            if (expressionAttribute._ValueAttribute[l].reponseAttribute[m].m_ListValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487893119);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662734308);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            // The wrapper count for response m of element l is sent ahead of its
                            // wrappers.
                            int wrapperCount = expressionAttribute._ValueAttribute[l].reponseAttribute[m].wrapperValue.Length;
                            category = Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888485404);
                            group = Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48710133) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1442993763) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19682620) + m.ToString();
                            value = wrapperCount.ToString();
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            // Each wrapper sends _CollectionValue through ToString, then the
                            // PublishCode result. Both keys carry l, m and n.
                            for (int n = 0; n < wrapperCount; n++)
                            {
                                category = Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685156306);
                                group = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112498559) + accountIndex.ToString();
                                key = Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107123) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19682620) + m.ToString() + Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360531503) + n.ToString();
                                value = expressionAttribute._ValueAttribute[l].reponseAttribute[m].wrapperValue[n]._CollectionValue.ToString();
                                DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                                category = Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824660369);
                                group = Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16521146) + accountIndex.ToString();
                                key = Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009724681) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255642459) + m.ToString() + Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981146) + n.ToString();
                                // PublishCode converts m_ReaderValue for this block, called once
                                // per wrapper.
                                value = AdapterContainer.PublishCode(expressionAttribute._ValueAttribute[l].reponseAttribute[m].wrapperValue[n].m_ReaderValue);
                                DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            }
                        }
                    }
                    // wrapperAttribute is the third array, handled with the same layout and its
                    // own strings. itemCount now holds its Length.
                    itemCount = expressionAttribute.wrapperAttribute.Length;
                    category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866787326);
                    group = Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -29127970) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746832);
                    value = itemCount.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // For each element l, four fixed entries come first, then the responses, as in
                    // the blocks above.
                    for (int l = 0; l < itemCount; l++)
                    {
                        category = Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596217224);
                        group = Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931457887) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661939162) + l.ToString();
                        value = expressionAttribute.wrapperAttribute[l].ruleAttribute.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866787326);
                        group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1933418944) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250983074) + l.ToString();
                        value = expressionAttribute.wrapperAttribute[l].infoAttribute.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372609774);
                        group = Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063956270) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982030) + l.ToString();
                        // m_ClientAttribute picks the 729 string when true and the 733 string when
                        // false.
                        if (expressionAttribute.wrapperAttribute[l].m_ClientAttribute)
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619133336);
                        }
                        else
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915234);
                        }
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510151903);
                        group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291321786) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816797743) + l.ToString();
                        if (expressionAttribute.wrapperAttribute[l]._StateAttribute)
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471608966);
                        }
                        else
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945802374);
                        }
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        // responseCount is refreshed from this element's reponseAttribute.Length
                        // before the count entry is sent.
                        int responseCount = expressionAttribute.wrapperAttribute[l].reponseAttribute.Length;
                        category = Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553742188);
                        group = Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679796701) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670830665) + l.ToString();
                        value = responseCount.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        // The response loop sends five entries per response, then the wrapper
                        // count and the wrappers.
                        for (int m = 0; m < responseCount; m++)
                        {
                            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844743482);
                            group = Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334710) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970415) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875165127) + m.ToString();
                            if (expressionAttribute.wrapperAttribute[l].reponseAttribute[m]._IdentifierValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508895799);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111737897);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186210989);
                            group = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1671014623) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100390563) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383932522) + m.ToString();
                            if (expressionAttribute.wrapperAttribute[l].reponseAttribute[m]._DicValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670726733);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514021313);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179404187);
                            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1933418944) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224548249) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49000717) + m.ToString();
                            // _ValueValue is passed unchanged, as in the other blocks.
                            value = expressionAttribute.wrapperAttribute[l].reponseAttribute[m]._ValueValue;
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239514187);
                            group = Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236605294) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183252542) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163097584) + m.ToString();
                            value = expressionAttribute.wrapperAttribute[l].reponseAttribute[m].m_TaskValue.ToString();
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17391743);
                            group = Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250985574) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888524054) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282979407) + m.ToString();
                            if (expressionAttribute.wrapperAttribute[l].reponseAttribute[m].m_ListValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400742845);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688731543);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            // wrapperCount is read from this response's wrapperValue array. A null
                            // array throws here.
                            int wrapperCount = expressionAttribute.wrapperAttribute[l].reponseAttribute[m].wrapperValue.Length;
                            category = Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509162533);
                            group = Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712061238) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553777268) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640462796) + m.ToString();
                            value = wrapperCount.ToString();
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            // Two entries per wrapper: _CollectionValue through ToString, then the
                            // PublishCode result.
                            for (int n = 0; n < wrapperCount; n++)
                            {
                                category = Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282721949);
                                group = Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992559225) + accountIndex.ToString();
                                key = Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402832994) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815997581) + m.ToString() + Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372894784) + n.ToString();
                                value = expressionAttribute.wrapperAttribute[l].reponseAttribute[m].wrapperValue[n]._CollectionValue.ToString();
                                DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                                category = Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1846492713);
                                group = Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158349022) + accountIndex.ToString();
                                key = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538851295) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12510446) + m.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183040690) + n.ToString();
                                // This PublishCode call covers the wrapperAttribute block's
                                // wrappers.
                                value = AdapterContainer.PublishCode(expressionAttribute.wrapperAttribute[l].reponseAttribute[m].wrapperValue[n].m_ReaderValue);
                                DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            }
                        }
                    }
                    // _TaskAttribute is the fourth and last array for the account. Its length is
                    // sent before its elements, like the other three.
                    itemCount = expressionAttribute._TaskAttribute.Length;
                    category = Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910953108);
                    group = Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158348948) + accountIndex.ToString();
                    key = Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -947603);
                    value = itemCount.ToString();
                    DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                    // The element loop follows the same order: rule, info, m_ClientAttribute,
                    // _StateAttribute, then the responses.
                    for (int l = 0; l < itemCount; l++)
                    {
                        category = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538914965);
                        group = Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057730908) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296238222) + l.ToString();
                        value = expressionAttribute._TaskAttribute[l].ruleAttribute.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179404187);
                        group = Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107859) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26639000) + l.ToString();
                        value = expressionAttribute._TaskAttribute[l].infoAttribute.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34439746);
                        group = Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48706833) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929201102) + l.ToString();
                        if (expressionAttribute._TaskAttribute[l].m_ClientAttribute)
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088822186);
                        }
                        else
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67219111);
                        }
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        category = Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362505884);
                        group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178692456) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992591497) + l.ToString();
                        // _StateAttribute picks the 858 string for true and the 862 string for
                        // false.
                        if (expressionAttribute._TaskAttribute[l]._StateAttribute)
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217891560);
                        }
                        else
                        {
                            value = Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014435);
                        }
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        // The response count for this element is sent before the nested loop.
                        int responseCount = expressionAttribute._TaskAttribute[l].reponseAttribute.Length;
                        category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178674598);
                        group = Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361688) + accountIndex.ToString();
                        key = Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931457649) + l.ToString();
                        value = responseCount.ToString();
                        DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                        // Each response again sends _IdentifierValue, _DicValue, _ValueValue,
                        // m_TaskValue and m_ListValue, then its wrappers.
                        for (int m = 0; m < responseCount; m++)
                        {
                            category = Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217109750);
                            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636787382) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509202327) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362223690) + m.ToString();
                            if (expressionAttribute._TaskAttribute[l].reponseAttribute[m]._IdentifierValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932610862);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67219111);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695274502);
                            group = Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945514060) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631691122) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631919226) + m.ToString();
                            if (expressionAttribute._TaskAttribute[l].reponseAttribute[m]._DicValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65649612);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477024390);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777792325);
                            group = Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604537540) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827292364) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49005685) + m.ToString();
                            // _ValueValue is assigned directly, while m_TaskValue below goes
                            // through ToString.
                            value = expressionAttribute._TaskAttribute[l].reponseAttribute[m]._ValueValue;
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796061945);
                            group = Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1307994041) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929746428) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819962521) + m.ToString();
                            value = expressionAttribute._TaskAttribute[l].reponseAttribute[m].m_TaskValue.ToString();
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            category = Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680314223);
                            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181892024) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661952744) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217885224) + m.ToString();
                            if (expressionAttribute._TaskAttribute[l].reponseAttribute[m].m_ListValue)
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400742845);
                            }
                            else
                            {
                                value = Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218742056);
                            }
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            // wrapperCount for this response is sent with a key carrying l and m.
                            int wrapperCount = expressionAttribute._TaskAttribute[l].reponseAttribute[m].wrapperValue.Length;
                            category = Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162846014);
                            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510206481) + accountIndex.ToString();
                            key = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112498485) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773372831) + m.ToString();
                            value = wrapperCount.ToString();
                            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            // Each wrapper's two entries carry l, m and n, separated by
                            // CollectWrapper pieces.
                            for (int n = 0; n < wrapperCount; n++)
                            {
                                category = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179404187);
                                group = Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470860378) + accountIndex.ToString();
                                key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746948) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671061301) + m.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826540002) + n.ToString();
                                value = expressionAttribute._TaskAttribute[l].reponseAttribute[m].wrapperValue[n]._CollectionValue.ToString();
                                DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                                category = Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679748957);
                                group = Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372598820) + accountIndex.ToString();
                                key = Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009724681) + l.ToString() + Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607977514) + m.ToString() + Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815997581) + n.ToString();
                                // This is the last PublishCode use for the account. After the
                                // loops finish, the account number advances.
                                value = AdapterContainer.PublishCode(expressionAttribute._TaskAttribute[l].reponseAttribute[m].wrapperValue[n].m_ReaderValue);
                                DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
                            }
                        }
                    }
                    // accountIndex is incremented only inside the admission test, so null and
                    // skipped slots leave no gaps. Example: slots [A, null, B skipped, C] give A
                    // the number 0 and C the number 1, and the total sent afterwards is 2.
                    accountIndex++;
                }
            }
            // The total is sent only after all per-account entries. It equals the number of
            // admitted accounts, not _AccountContainer.Length. With no admitted accounts it is
            // "0", and no per-account entries come before it.
            category = Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28736526);
            group = Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360293455);
            key = Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067550539);
            value = accountIndex.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158387294);
            group = Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874869011);
            key = Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67963017);
            // CountContainer().Visible picks between two strings. The false branch reuses the
            // argument expression from the m_DicAttribute m_ClientAttribute false branch.
            if (Adapter.ConsumerManagerAdapter.CountContainer().Visible)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595958682);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640453914);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // annotationContainer's four fields follow, sent as Manager, Bridge, Property,
            // Mapping.
            category = Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010846105);
            group = Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384147283);
            key = Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -954211);
            // The value is whatever ToString yields for annotationContainer.m_ManagerAttribute. A
            // null container throws here.
            value = AdapterContainer.annotationContainer.m_ManagerAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842398582);
            group = Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250985696);
            key = Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 96120782);
            value = AdapterContainer.annotationContainer.m_BridgeAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578506370);
            group = Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107931);
            key = Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950927097);
            value = AdapterContainer.annotationContainer.m_PropertyAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354495823);
            group = Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727451);
            key = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670992491);
            value = AdapterContainer.annotationContainer.m_MappingAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931402207);
            group = Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772056756);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181891924);
            // InterruptIssuer().Visible is read once. Only visibility is recorded for this window.
            if (Resolver.AttributeInterpreter.InterruptIssuer().Visible)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875142407);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495810568);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // m_ProcContainer's four fields follow, in Manager, Bridge, Property, Mapping order.
            category = Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -874875669);
            group = Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875379207);
            key = Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354495845);
            // The value is m_ProcContainer.m_ManagerAttribute through ToString.
            value = AdapterContainer.m_ProcContainer.m_ManagerAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384132437);
            group = Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280481668);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636772440);
            value = AdapterContainer.m_ProcContainer.m_BridgeAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945553538);
            group = Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362010506);
            key = Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282811698);
            value = AdapterContainer.m_ProcContainer.m_PropertyAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 834144435);
            group = Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487591807);
            key = Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083085514);
            value = AdapterContainer.m_ProcContainer.m_MappingAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // The next six entries describe _WrapperInterpreter: its Name, its Size and four
            // true/false style properties.
            category = Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16575724);
            group = Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1969194268);
            key = Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010873263);
            // Name is sent as it is, with no conversion.
            value = Resolver.AttributeInterpreter._WrapperInterpreter.Name;
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987706677);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1469005464);
            key = Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712061418);
            // Size is converted with ToString and no culture argument. For a floating-point Size,
            // the decimal separator therefore follows the current culture: 8.25 may become "8,25"
            // on a machine whose culture uses a comma.
            value = Resolver.AttributeInterpreter._WrapperInterpreter.Size.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18885614);
            group = Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604031256);
            key = Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1777733415);
            // Italic, Bold, Strikeout and Underline each send one of two CollectWrapper strings,
            // the then-branch for true. Each property has its own pair of argument expressions.
            if (Resolver.AttributeInterpreter._WrapperInterpreter.Italic)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833887905);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256863814);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -68022947);
            group = Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688408705);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181891326);
            // Bold picks between the 1039 and 1043 strings.
            if (Resolver.AttributeInterpreter._WrapperInterpreter.Bold)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207521039);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185927337);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384706236);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182401132);
            key = Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950863639);
            // Strikeout uses the same true/false layout as Italic and Bold.
            if (Resolver.AttributeInterpreter._WrapperInterpreter.Strikeout)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777909020);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362232480);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856150429);
            group = Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65871052);
            key = Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553776814);
            // Underline is the last of the four style entries.
            if (Resolver.AttributeInterpreter._WrapperInterpreter.Underline)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680578941);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712873906);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // The next two entries send taskInterpreter and consumerInterpreter as packed
            // integers.
            category = Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1326962986);
            group = Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479310584);
            key = Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162802912);
            // For a System.Drawing.Color, ToArgb packs alpha, red, green and blue into one int
            // with alpha in the top byte, so opaque colours come out negative. Opaque white (all
            // four bytes 255) gives "-1" and opaque black gives "-16777216". The value is that
            // signed decimal, not hex or a colour name.
            value = Resolver.AttributeInterpreter.taskInterpreter.ToArgb().ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112513069);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178924681);
            key = Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816817489);
            // consumerInterpreter is converted the same way, so its value is also a signed decimal
            // of the packed colour.
            value = Resolver.AttributeInterpreter.consumerInterpreter.ToArgb().ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206738205);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820290469);
            key = Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 254823573);
            // rulesInterpreter is a static bool read at this moment. True picks the 1085 string
            // and false the 1089 string.
            if (Resolver.AttributeInterpreter.rulesInterpreter)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267649439);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670712923);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181897594);
            group = Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955986);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844708112);
            // InstantiateProperty().Visible picks between two strings. Only visibility is recorded
            // for this window.
            if (Wrappers.PredicatePropertyWrapper.InstantiateProperty().Visible)
            {
                value = Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671051253);
            }
            else
            {
                value = Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680032601);
            }
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // resolverCode's four fields close the method, in Manager, Bridge, Property, Mapping
            // order.
            category = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655082210);
            group = Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538851761);
            key = Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596217250);
            // The value is resolverCode.m_ManagerAttribute through ToString.
            value = AdapterContainer.resolverCode.m_ManagerAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440028169);
            group = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827291668);
            key = Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 292961721);
            value = AdapterContainer.resolverCode.m_BridgeAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            category = Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509162533);
            group = Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490710);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796061885);
            value = AdapterContainer.resolverCode.m_PropertyAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
            // This is the final entry. Its key argument matches the _VisitorCode Mapping key, and
            // nothing runs after this DisableAlgo call.
            category = Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816798815);
            group = Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372599754);
            key = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11704840);
            value = AdapterContainer.resolverCode.m_MappingAttribute.ToString();
            DescriptorBridgeVisitor.DisableAlgo(category, group, key, value);
        }
    }
}
