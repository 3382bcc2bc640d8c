/*
 * Applies one of two color themes to the form's menus, tool strips, buttons and MDI area, taking
 * every color and icon from AdapterContainer.initializerCode: the value 1 selects the darker
 * palette and any other value selects the lighter one. PrintDatabase first calls
 * AdapterContainer.InitCode. It then builds the palette locally, recolors menu and tool strip
 * items, and swaps icons taken by key from the form's image lists. Last, it hands the MDI
 * background color to CloneDatabase, which finds the form's MdiClient, paints it and clears its
 * border and client-edge style bits. Each call reads initializerCode again and reassigns every
 * property it touches.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mentor.Composer;
using mentor.Definitions;
using mentor.Visitors;

namespace mentor.Managers
{
    internal partial class ManagerDatabase : Form
    {
        /// <summary>
        /// Every theme choice below tests the same condition, initializerCode == 1, so the form
        /// switches between two fixed sets of colors and image keys and has no third variant for
        /// other values.
        /// </summary>
        internal void PrintDatabase(byte param_Z)
        {
            // InitCode runs before the first read of initializerCode, so every choice below sees
            // the value as it stands after that call.
            AdapterContainer.InitCode(GetClient(), AdapterContainer.initializerCode);
            Color color_Backup = Color.FromArgb(0, 0, 0);
            Color color_White = Color.FromArgb(240, 240, 240);
            Color color_LightGray = Color.FromArgb(192, 192, 192);
            Color color_Black = Color.FromArgb(0, 0, 0);
            // back1 through back5 and colorFore form the palette, each a pair of dark value for
            // code 1 and light value otherwise. For example, back1 is near-black 16,16,16 under
            // code 1 and light gray 230,230,230 for any other code such as 0. back2 and back4 hold
            // equal colors but go to different groups of controls.
            Color back1 = (AdapterContainer.initializerCode == 1 ? Color.FromArgb(16, 16, 16) : Color.FromArgb(230, 230, 230));
            Color back2 = (AdapterContainer.initializerCode == 1 ? Color.FromArgb(0, 0, 0) : color_White);
            Color back3 = (AdapterContainer.initializerCode == 1 ? Color.FromArgb(32, 32, 64) : Color.LightSteelBlue);
            Color back4 = (AdapterContainer.initializerCode == 1 ? Color.FromArgb(0, 0, 0) : color_White);
            Color back5 = (AdapterContainer.initializerCode == 1 ? Color.FromArgb(64, 64, 64) : Color.Gray);
            // Text color pairs with the backgrounds: light gray 192,192,192 on the dark ones,
            // black on the light ones.
            Color colorFore = (AdapterContainer.initializerCode == 1 ? color_LightGray : color_Black);
            // The menu strip takes back1. The nested loop below reaches only two levels, top items
            // and their direct drop-down items, so deeper submenus keep their previous text color.
            m_BridgeDatabase.BackColor = back1;
            // The foreach casts each entry to ToolStripMenuItem, so every item of m_BridgeDatabase
            // and of each drop-down must be a menu item; any other ToolStripItem type there would
            // throw InvalidCastException.
            foreach (ToolStripMenuItem toolStripMenuItem_1 in m_BridgeDatabase.Items)
            {
                toolStripMenuItem_1.ForeColor = colorFore;
                foreach (ToolStripMenuItem toolStripMenuItem_2 in toolStripMenuItem_1.DropDownItems)
                {
                    toolStripMenuItem_2.ForeColor = colorFore;
                }
            }
            // A second pass over the same top-level items sets icons. It tests each item's Text
            // for a substring returned by PublisherConsumer.CollectWrapper and, on a match, takes
            // the image stored under another such key in m_MerchantRepository.Images.
            foreach (ToolStripMenuItem toolStripMenuItem_3 in m_BridgeDatabase.Items)
            {
                if (AdapterContainer.initializerCode == 1)
                {
                    // The three checks are independent ifs, not else-if. An item whose text
                    // matches more than one key ends with the image of the last matching check,
                    // and an item matching none keeps its current image.
                    if (toolStripMenuItem_3.Text.Contains(PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932538260)))
                    {
                        toolStripMenuItem_3.Image = m_MerchantRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182116920)];
                    }
                    if (toolStripMenuItem_3.Text.Contains(PublisherConsumer.CollectWrapper(-751595732 ^ -751657472)))
                    {
                        toolStripMenuItem_3.Image = m_MerchantRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820082961)];
                    }
                    if (toolStripMenuItem_3.Text.Contains(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477024896)))
                    {
                        toolStripMenuItem_3.Image = m_MerchantRepository.Images[PublisherConsumer.CollectWrapper(~1552958181 ^ -1553027742)];
                    }
                }
                else
                {
                    // The lighter theme repeats three text checks with its own keys, so an icon
                    // set under code 1 is replaced only when the text matches again here.
                    if (toolStripMenuItem_3.Text.Contains(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17042131)))
                    {
                        toolStripMenuItem_3.Image = m_MerchantRepository.Images[PublisherConsumer.CollectWrapper(1282978579 ^ 1283040243)];
                    }
                    if (toolStripMenuItem_3.Text.Contains(PublisherConsumer.CollectWrapper(185934115 ^ 185872399)))
                    {
                        toolStripMenuItem_3.Image = m_MerchantRepository.Images[PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17042337)];
                    }
                    if (toolStripMenuItem_3.Text.Contains(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820005045)))
                    {
                        toolStripMenuItem_3.Image = m_MerchantRepository.Images[PublisherConsumer.CollectWrapper(~217886587 ^ -217956328)];
                    }
                }
            }
            // contextRepository and the _ComposerDatabase strip share back2. The loop types the
            // strip's items as ToolStripItem, so any item kind is accepted and takes colorFore.
            contextRepository.BackColor = back2;
            _ComposerDatabase.BackColor = back2;
            foreach (ToolStripItem toolStripItem_1 in _ComposerDatabase.Items)
            {
                toolStripItem_1.ForeColor = colorFore;
            }
            // Only the drop-down entries of _StateDatabase are recolored here; the _StateDatabase
            // item itself gets its image further down.
            foreach (ToolStripItem toolStripItem_2 in _StateDatabase.DropDownItems)
            {
                toolStripItem_2.ForeColor = colorFore;
            }
            // back3 is the panel and button tint: dark blue 32,32,64 under code 1, LightSteelBlue
            // otherwise. Three of these controls also take colorFore so their text stays readable
            // on it.
            _ProcComposer.BackColor = back3;
            _AdapterComposer.BackColor = back3;
            m_RepositoryRepository.BackColor = back3;
            m_RepositoryRepository.ForeColor = colorFore;
            paramRepository.BackColor = back3;
            paramRepository.ForeColor = colorFore;
            _ComposerRepository.BackColor = back3;
            _ComposerRepository.ForeColor = colorFore;
            // _PolicyComposer takes only the text color; its background is not set in this method.
            _PolicyComposer.ForeColor = colorFore;
            foreach (ToolStripItem toolStripItem_3 in _TestsComposer.DropDownItems)
            {
                toolStripItem_3.ForeColor = colorFore;
            }
            // Both calls receive true exactly when code 1 is active and false otherwise, the same
            // comparison that drives every color choice here.
            _AccountComposer.ForgotValue(AdapterContainer.initializerCode == 1 ? true : false);
            m_BaseComposer.RegisterValue(AdapterContainer.initializerCode == 1 ? true : false);
            Color color7 = Color.FromArgb(80, 80, 80);
            Color color8 = Color.SkyBlue;
            // backColor0 is a further background: gray 80,80,80 under code 1, SkyBlue otherwise.
            // It goes to the _SerializerRepository group below, while back4 goes to the three
            // container controls.
            Color backColor0 = (AdapterContainer.initializerCode == 1 ? color7 : color8);
            resolverRepository.BackColor = back4;
            mapperRepository.BackColor = back4;
            _GlobalDatabase.BackColor = back4;
            // _SerializerRepository and m_ObserverRepository also take colorFore; _StubRepository
            // and _DescriptorRepository get only the background here and their images near the
            // end.
            _SerializerRepository.BackColor = backColor0;
            _SerializerRepository.ForeColor = colorFore;
            _StubRepository.BackColor = backColor0;
            _DescriptorRepository.BackColor = backColor0;
            m_ObserverRepository.BackColor = backColor0;
            m_ObserverRepository.ForeColor = colorFore;
            // Within mapperRepository only MessageIssuerComp items are styled. The is test skips
            // every other item, leaving it untouched.
            foreach (ToolStripItem toolStripItem_4 in mapperRepository.Items)
            {
                if (toolStripItem_4 is MessageIssuerComp)
                {
                    MessageIssuerComp toncontroller = (MessageIssuerComp)toolStripItem_4;
                    // When m_ServerList is set, the item shows White on SteelBlue in both themes,
                    // so that state looks the same whatever the code; otherwise the item follows
                    // the theme.
                    if (toncontroller.m_ServerList)
                    {
                        toncontroller.BackColor = Color.SteelBlue;
                        toncontroller.ForeColor = Color.White;
                    }
                    else
                    {
                        // An item without the flag gets light gray text on 80,80,80 under code 1,
                        // the same gray as backColor0, and black text on LightBlue under other
                        // codes.
                        var back = Color.FromArgb(80, 80, 80);
                        var back2_ = Color.LightBlue;
                        var colorFore1 = Color.LightGray;
                        var colorFore2 = Color.FromArgb(0, 0, 0);
                        toncontroller.BackColor = (AdapterContainer.initializerCode == 1 ? back : back2_);
                        toncontroller.ForeColor = (AdapterContainer.initializerCode == 1 ? colorFore1 : colorFore2);
                    }
                }
            }
            // From here on, each line picks one of two image keys by the theme code and assigns
            // the image stored under that key in _MappingRepository. Because every control is
            // reassigned on each call, changing the code swaps the whole icon set.
            _ConfigurationComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-790105775 ^ -790169247)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(604242820 ^ 604310418)]);
            merchantDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-383933750 ^ -383998970)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-790105775 ^ -790169623)]);
            _RepositoryDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178988498)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(680025811 ^ 680090423)]);
            m_DicComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(1945809164 ^ 1945877602)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63256712)]);
            _StateDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26938690)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-931686993 ^ -931751511)]);
            // m_ProductDatabase depends on two flags: _GetterContainer picks the pair of keys,
            // then initializerCode picks within the pair, giving four possible images.
            if (AdapterContainer._GetterContainer)
            {
                m_ProductDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(1282978579 ^ 1283045461)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662673756)]);
            }
            else
            {
                m_ProductDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777819220)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-790105775 ^ -790168593)]);
            }
            m_SetterDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100031649)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631987488)]);
            watcherDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-790105775 ^ -790168487)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619075812)]);
            roleDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1308288761 ^ -1308352609)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600143981)]);
            itemDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1335212145 ^ -1335142715)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842568140)]);
            _UtilsDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-267676675 ^ -267741097)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48941735)]);
            m_FilterDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476964772)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631987122)]);
            _AdvisorDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856337837)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600144309)]);
            // These five controls look up their images in m_PropertyRepository instead of
            // _MappingRepository; the rule of one key per theme is the same.
            _CollectionDatabase.Image = (AdapterContainer.initializerCode == 1 ? m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296986746)] : m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867095374)]);
            invocationDatabase.Image = (AdapterContainer.initializerCode == 1 ? m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(-790105775 ^ -790168029)] : m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637080726)]);
            _DispatcherDatabase.Image = (AdapterContainer.initializerCode == 1 ? m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(-67209517 ^ -67143349)] : m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(-790105775 ^ -790167849)]);
            readerDatabase.Image = (AdapterContainer.initializerCode == 1 ? m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(2009429965 ^ 2009364595)] : m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932537630)]);
            _InstanceDatabase.Image = (AdapterContainer.initializerCode == 1 ? m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(~1688721436 ^ -1688655865)] : m_PropertyRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671124411)]);
            // The remaining controls use _MappingRepository again, each with its own key pair.
            _DicDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65589764)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(2093312584 ^ 2093246896)]);
            paramsDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1747715642 ^ -1747780286)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(1282978579 ^ 1283045141)]);
            m_ValueDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(206256826 ^ 206192174)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-193735 ^ -258289)]);
            _WrapperDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777820724)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-384376539 ^ -384309919)]);
            m_TaskDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1011626519 ^ -1011693265)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645561690)]);
            m_ConsumerDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671126705)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(439760775 ^ 439825395)]);
            m_RulesDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(~217886587 ^ -217951122)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100029011)]);
            m_AdapterDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487965127)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796888931)]);
            m_CandidateDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093599813)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-790105775 ^ -790169677)]);
            _ServiceDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-218733230 ^ -218666172)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773435585)]);
            m_RegDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(355292865 ^ 355229455)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-193735 ^ -261503)]);
            _StatusDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640525156)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867094934)]);
            _ComposerComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1094925427 ^ -1094859557)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595915076)]);
            _InvocationComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(2093312584 ^ 2093247586)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(1670719953 ^ 1670655939)]);
            utilsComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1335212145 ^ -1335147961)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-193735 ^ -258409)]);
            m_CreatorComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956181084)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183105186)]);
            m_IteratorComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(185934115 ^ 185871291)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607910658)]);
            m_TokenComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600147299)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(19681376 ^ 19749692)]);
            _DecoratorComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(1670719953 ^ 1670652349)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932536062)]);
            m_InitializerComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29032454)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878999517)]);
            _PrinterComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(293226007 ^ 293293553)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159235100)]);
            m_FactoryComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637081480)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-931686993 ^ -931751483)]);
            _RecordComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-815998929 ^ -815931433)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182121772)]);
            _DefinitionComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372826358)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65823089)]);
            _ParameterComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12576406)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(1111744931 ^ 1111680683)]);
            eventComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898395465)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(680025811 ^ 680090159)]);
            indexerComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088865188)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(~1552958181 ^ -1553024926)]);
            _TokenizerComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-815998929 ^ -815935339)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(1825464351 ^ 1825532049)]);
            _RuleRepository.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-67209517 ^ -67143667)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671124185)]);
            m_ReaderComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63254664)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251803730)]);
            regComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-267676675 ^ -267740941)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-929956908 ^ -930025160)]);
            processComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826472284)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956182264)]);
            _ObjectComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117857685)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265122966)]);
            _InfoComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183105246)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(~-308220313 ^ 308156558)]);
            _ReponseComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29035934)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15834466)]);
            producerDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147769175)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950044853)]);
            m_CustomerComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174230692)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-662181988 ^ -662246992)]);
            _ModelDatabase.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117858133)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510891877)]);
            _ProductComposer.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-67209517 ^ -67142765)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1879002011)]);
            // _StubRepository and _DescriptorRepository already received backColor0 above, so they
            // take both a background and an icon from the theme.
            _StubRepository.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510891907)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12578060)]);
            _DescriptorRepository.Image = (AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178990406)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147769259)]);
            // back5 (64,64,64 under code 1, Gray otherwise) becomes the MDI area color through
            // CloneDatabase.
            CloneDatabase(back5);
            // paramRepository becomes Popup only when it is unchecked and code 1 is active. Code 1
            // with Checked true, or any other code, gives Standard.
            if (!paramRepository.Checked && AdapterContainer.initializerCode == 1)
            {
                paramRepository.FlatStyle2 = FlatStyle.Popup;
            }
            else
            {
                paramRepository.FlatStyle2 = FlatStyle.Standard;
            }
            // As the last step, PerformLayout asks _AdapterComposer to lay out its children again
            // after the property changes above.
            _AdapterComposer.PerformLayout();
        }
        /// <summary>
        /// Paints the form's MDI client area with the given color and clears its border and
        /// client-edge style bits. Only the first MdiClient in Controls is handled because the loop
        /// breaks after it; on a form without one, nothing changes.
        /// </summary>
        internal void CloneDatabase(Color reference)
        {
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                // WinForms hosts MDI child windows inside an MdiClient control, and that control's
                // BackColor, not the form's, shows behind them.
                if (c is System.Windows.Forms.MdiClient)
                {
                    c.BackColor = reference;
                    // The MDI client takes the form's own BackgroundImage, so the picture behind
                    // child windows matches the form.
                    c.BackgroundImage = this.BackgroundImage;
                    // -16 and -20 match the Win32 GWL_STYLE and GWL_EXSTYLE indexes. They are
                    // passed with the handle to CompareDatabase, whose results serve as the
                    // current style words, and to PushDatabase together with the edited words.
                    int gwlStyle = -16;
                    int gwlExStyle = -20;
                    // 0x800000 is the Win32 WS_BORDER bit and 0x200 is WS_EX_CLIENTEDGE, the
                    // sunken edge drawn around the client area.
                    int wsBorder = 0x800000;
                    int wsExClientEdge = 0x200;
                    // These are the Win32 SetWindowPos flag values. Combined, they leave size,
                    // position, z-order and activation alone and only request that the frame be
                    // recalculated.
                    uint swpNoSize = 0x0001;
                    uint swpNoMove = 0x0002;
                    uint swpNoZOrder = 0x0004;
                    uint swpNoActivate = 0x0010;
                    uint swpFrameChanged = 0x0020;
                    uint swpNoOwnerZOrder = 0x0200;
                    int style = CompareDatabase(c.Handle, gwlStyle);
                    int exStyle = CompareDatabase(c.Handle, gwlExStyle);
                    // Clearing with & ~mask removes just that bit: a style of 0x56800000 becomes
                    // 0x56000000 and an extended style of 0x200 becomes 0, while bits already
                    // clear stay clear.
                    style &= ~wsBorder;
                    exStyle &= ~wsExClientEdge;
                    // Both edited words are written back before the repositioning call, so the
                    // frame recalculation that follows works from the new styles.
                    PushDatabase(c.Handle, gwlStyle, style);
                    PushDatabase(c.Handle, gwlExStyle, exStyle);
                    // With these flags, the zero position and size arguments are ignored because
                    // NoMove and NoSize are set; FrameChanged is the flag that makes the removed
                    // border take effect on screen.
                    VerifyDatabase(c.Handle, IntPtr.Zero, 0, 0, 0, 0, swpNoActivate | swpNoMove | swpNoSize | swpNoZOrder | swpNoOwnerZOrder | swpFrameChanged);
                    // UpdateStyles then has the form apply its own control styles again after its
                    // child window changed.
                    UpdateStyles();
                    // Stops after the first MdiClient, since a form hosts at most one MDI client
                    // area.
                    break;
                }
            }
        }
    }
}
