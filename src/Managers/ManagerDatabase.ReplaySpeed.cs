/*
 * Part of the ManagerDatabase form. It handles a numeric choice from a fixed set of menu items,
 * and it switches between two colour schemes. CustomizeClient keeps the current number in
 * ServerMappingMapper.m_CallbackCode. It unmarks the item for the old value, stores the new one,
 * then marks the matching item and updates the _StateDatabase status text. The theme handlers set
 * the AdapterContainer scheme codes to 1 or 2, repaint through PrintDatabase, apply matching quote
 * colours and rebuild every account entry. They then refresh only the windows that are already
 * visible. The smaller handlers swap a panel between top and bottom docking, show which docking
 * option applies, open or raise another window, and restore a context menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using mentor.Definitions;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;
using mentor.Configurations;
using mentor.Adapter;
using mentor.Mappers;

namespace mentor.Managers
{
    partial class ManagerDatabase : Form
    {
        /// <summary>
        /// Moves the image marker from the item for the stored value to the item for asset. It
        /// first finds the old item from m_CallbackCode, so that field must still hold the value
        /// whose item is marked when this runs. If asset equals the stored value, the item is
        /// cleared and then marked again. The image is then picked from the current
        /// initializerCode, so repeating a value re-applies the image for the active scheme.
        /// </summary>
        internal void CustomizeClient(float asset)
        {
            // Each branch tests exact float equality against one preset literal. A value that
            // equals none of them, such as 0.25f or 4f, falls through to the final else branch,
            // which belongs to m_ParamComposer.
            if (ServerMappingMapper.m_CallbackCode == 0.1f)
            {
                connectionDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 0.2f)
            {
                _AuthenticationDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 0.3f)
            {
                m_ExceptionDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 0.5f)
            {
                m_ServerDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 1f)
            {
                _ExpressionDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 1.5f)
            {
                _MethodDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 2f)
            {
                _TagDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 3f)
            {
                m_ClassDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 5f)
            {
                m_ProcessorDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 10f)
            {
                _ContainerDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 15f)
            {
                m_CodeDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 20f)
            {
                errorDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 30f)
            {
                prototypeDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 60f)
            {
                parserDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 120f)
            {
                _IteratorDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 180f)
            {
                m_TokenDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 300f)
            {
                _DecoratorDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 600f)
            {
                m_InitializerDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 900f)
            {
                m_PrinterDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 1200f)
            {
                m_FactoryDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 1800f)
            {
                _RecordDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 3600f)
            {
                _DefinitionDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 7200f)
            {
                _ParameterDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 10800f)
            {
                _EventDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 14400f)
            {
                indexerDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 28800f)
            {
                baseDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 57600f)
            {
                _StrategyDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 86400f)
            {
                m_TokenizerDatabase.Image = null;
            }
            else if (ServerMappingMapper.m_CallbackCode == 100000000.0f)
            {
                containerComposer.Image = null;
            }
            else
            {
                m_ParamComposer.Image = null;
                m_ParamComposer.Text = PublisherConsumer.CollectWrapper(-696088460 ^ -696076746);
            }

            // This overwrites the shared value only after the old marker is removed. Swapping the
            // two steps would clear the new item instead and leave the old one marked.
            ServerMappingMapper.m_CallbackCode = asset;

            // This is the same ladder of exact comparisons as the clearing step, now run on the
            // new value. Each match gives one item an image and sets one status string, so at most
            // one item ends up marked.
            if (ServerMappingMapper.m_CallbackCode == 0.1f)
            {
                // initializerCode 1 picks the first image key, and any other code picks the
                // second. LogoutClient, WriteClient, RemoveClient and RunClient set that code to 1
                // or 2.
                connectionDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183105972)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-931686993 ^ -931752981)];
                // The status label gets a fixed string for each preset. Only the fallback branch
                // below builds its text from the number itself.
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(1538621723 ^ 1538560525);
            }
            else if (ServerMappingMapper.m_CallbackCode == 0.2f)
            {
                _AuthenticationDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1011626519 ^ -1011692617)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1057435676 ^ -1057371744)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(-(631920422) ^ -(631981064)));
            }
            else if (ServerMappingMapper.m_CallbackCode == 0.3f)
            {
                m_ExceptionDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178679883)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65589268)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-1622950589 ^ -1623019923);
            }
            else if (ServerMappingMapper.m_CallbackCode == 0.5f)
            {
                m_ServerDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(~578237711 ^ -578171730)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15831330)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(~471614233 ^ -471683108);
            }
            else if (ServerMappingMapper.m_CallbackCode == 1f)
            {
                _ExpressionDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986859749)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(206256826 ^ 206191870)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842568638);
            }
            else if (ServerMappingMapper.m_CallbackCode == 1.5f)
            {
                _MethodDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968851422)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1867027060) ^ -1867093048)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-696088460 ^ -696018118);
            }
            else if (ServerMappingMapper.m_CallbackCode == 2f)
            {
                _TagDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(~33683919 ^ -33619858)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(680025811 ^ 680089751)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(~217886587 ^ -217955362));
            }
            else if (ServerMappingMapper.m_CallbackCode == 3f)
            {
                m_ClassDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(206256826 ^ 206191844)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-28374064 ^ -28439148)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174227854);
            }
            else if (ServerMappingMapper.m_CallbackCode == 5f)
            {
                m_ProcessorDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722746307)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(~471614233) ^ -471680350)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(95868000 ^ 95930122);
            }
            else if (ServerMappingMapper.m_CallbackCode == 10f)
            {
                _ContainerDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(19681376 ^ 19748414)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178988652)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(~217886587 ^ -217955338);
            }
            else if (ServerMappingMapper.m_CallbackCode == 15f)
            {
                m_CodeDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013525986)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280791900)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262) ^ 2088868682));
            }
            else if (ServerMappingMapper.m_CallbackCode == 20f)
            {
                errorDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950043501)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1663216723 ^ -1663281687)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082391286);
            }
            else if (ServerMappingMapper.m_CallbackCode == 30f)
            {
                prototypeDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600143945)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819896705)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223724155);
            }
            else if (ServerMappingMapper.m_CallbackCode == 60f)
            {
                parserDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(833909565 ^ 833975651)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856337495)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223724145);
            }
            else if (ServerMappingMapper.m_CallbackCode == 120f)
            {
                _IteratorDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487965629)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183105962)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595912098);
            }
            else if (ServerMappingMapper.m_CallbackCode == 180f)
            {
                m_TokenDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-384376539 ^ -384309381)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-931686993 ^ -931752981)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619071418);
            }
            else if (ServerMappingMapper.m_CallbackCode == 300f)
            {
                _DecoratorDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013525986)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-815998929 ^ -815931797))];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819901445);
            }
            else if (ServerMappingMapper.m_CallbackCode == 600f)
            {
                m_InitializerDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637083048)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-383933750 ^ -383998834)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262) ^ 2088868856));
            }
            else if (ServerMappingMapper.m_CallbackCode == 900f)
            {
                m_PrinterDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950043501)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(~217886587) ^ -217950528)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(~(-216759383 ^ 216690568)));
            }
            else if (ServerMappingMapper.m_CallbackCode == 1200f)
            {
                m_FactoryDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968851422)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844414704)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495889516);
            }
            else if (ServerMappingMapper.m_CallbackCode == 1800f)
            {
                _RecordDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1335212145 ^ -1335148079)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(466093610 ^ 466157678)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147773709);
            }
            else if (ServerMappingMapper.m_CallbackCode == 3600f)
            {
                _DefinitionDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468723798)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(~1443813108 ^ -1443877041)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631980844);
            }
            else if (ServerMappingMapper.m_CallbackCode == 7200f)
            {
                _ParameterDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(712880184) ^ 712816230)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(~(-888753555 ^ 888687574)))];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(~(-1265185017) ^ 1265116390));
            }
            else if (ServerMappingMapper.m_CallbackCode == 10800f)
            {
                _EventDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(206256826 ^ 206191844)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178988652)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65829943);
            }
            else if (ServerMappingMapper.m_CallbackCode == 14400f)
            {
                indexerDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1094925427 ^ -1094859309)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773437575)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-931686993 ^ -931757587);
            }
            else if (ServerMappingMapper.m_CallbackCode == 28800f)
            {
                baseDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48940919)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400798309)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-67209517 ^ -67149177);
            }
            else if (ServerMappingMapper.m_CallbackCode == 57600f)
            {
                _StrategyDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-362224918 ^ -362158924)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(185934115 ^ 185870183)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(-267676675 ^ -267745381);
            }
            else if (ServerMappingMapper.m_CallbackCode == 86400f)
            {
                m_TokenizerDatabase.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15831356)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(1538621723 ^ 1538557791)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183102360);
            }
            else if (ServerMappingMapper.m_CallbackCode == 100000000.0f)
            {
                // This is the largest preset in the ladder, and it is the only one marked on
                // containerComposer rather than on a Database-named item.
                containerComposer.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-931686993 ^ -931752975)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(1945809164 ^ 1945876296)];
                _StateDatabase.Text = PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640455832);
            }
            else
            {
                m_ParamComposer.Image = AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(910192922 ^ 910260036)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65589268)];
                // The stored float is widened to double and rounded to two decimals, then placed
                // between two fixed strings. Examples: 1.256f gives 1.26, and 4f gives 4. ToString
                // uses the current culture, so the decimal separator follows the machine's
                // settings.
                m_ParamComposer.Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662680288) + System.Math.Round((double)ServerMappingMapper.m_CallbackCode, 2).ToString() + PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956243520);
                // The status label shows the same rounded number, followed by a fixed suffix and
                // with no prefix.
                _StateDatabase.Text = System.Math.Round((double)ServerMappingMapper.m_CallbackCode, 2).ToString() + PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372888608);
            }

            // _PageCode mirrors the value only while this flag is set. Otherwise it keeps whatever
            // it held before, even though the menu and status text have already changed.
            if (AdapterContainer._GetterContainer)
            {
                ServerMappingMapper._PageCode = ServerMappingMapper.m_CallbackCode;
            }
        }

        /// <summary>
        /// This handler docks _ProcComposer at the top and records that choice in m_CodeRepository
        /// as true. PopClient reads the Dock property, not the flag, when it decides which option
        /// to show.
        /// </summary>
        private void ViewClient(object res, EventArgs selection)
        {
            m_CodeRepository = true;
            _ProcComposer.Dock = DockStyle.Top;
        }

        /// <summary>
        /// This is the counterpart of ViewClient. It docks _ProcComposer at the bottom and sets
        /// m_CodeRepository to false.
        /// </summary>
        private void VisitClient(object param, EventArgs col)
        {
            m_CodeRepository = false;
            _ProcComposer.Dock = DockStyle.Bottom;
        }

        /// <summary>
        /// This handler keeps exactly one of the two items visible, chosen from the panel's current
        /// docking. Top shows fieldComposer. Any other Dock value, not just Bottom, shows
        /// comparatorComposer.
        /// </summary>
        private void PopClient(object instance, CancelEventArgs second)
        {
            if (_ProcComposer.Dock == DockStyle.Top)
            {
                comparatorComposer.Visible = false;
                fieldComposer.Visible = true;
            }
            else
            {
                comparatorComposer.Visible = true;
                fieldComposer.Visible = false;
            }
        }

        /// <summary>
        /// If the window from GetterInterpreter.PatchContext() is already open, it is raised rather
        /// than opened a second time. Otherwise it is shown modeless, with GetClient()'s result
        /// passed to Show as the owner.
        /// </summary>
        private void CancelClient(object v, EventArgs cont)
        {
            if (GetterInterpreter.PatchContext().Visible)
            {
                GetterInterpreter.PatchContext().BringToFront();
            }
            else
            {
                GetterInterpreter.PatchContext().Show(GetClient());
            }
        }

        /// <summary>
        /// This handler sets scheme code 1 and repaints this form only. It does not touch the other
        /// scheme codes, the colours, the accounts or the other windows the way WriteClient does.
        /// </summary>
        private void LogoutClient(object def, EventArgs reg)
        {
            AdapterContainer.initializerCode = 1;
            PrintDatabase(AdapterContainer.initializerCode);
        }

        /// <summary>
        /// This is the scheme-2 counterpart of LogoutClient, with the same narrow effect.
        /// </summary>
        private void RemoveClient(object item, EventArgs reg)
        {
            AdapterContainer.initializerCode = 2;
            PrintDatabase(AdapterContainer.initializerCode);
        }

        /// <summary>
        /// This handler switches the whole application to scheme 1, the dark colours below. All six
        /// AdapterContainer codes are set before any repaint or rebuild, because PrintDatabase and
        /// InitCode read them.
        /// </summary>
        private void WriteClient(object item, EventArgs counter)
        {
            AdapterContainer.initializerCode = 1;
            AdapterContainer.printerCode = 1;
            AdapterContainer.m_ParameterCode = 1;
            AdapterContainer.m_FactoryCode = 1;
            AdapterContainer.recordCode = 1;
            AdapterContainer.m_DefinitionCode = 1;
            // The repaint goes through GetClient() rather than this instance, unlike LogoutClient.
            GetClient().PrintDatabase(AdapterContainer.initializerCode);

            // These calls run only when the window is visible, so hidden windows are not touched
            // by the scheme change. The quote board reads the colours below, so it follows them.
            if (CallbackProperty.ResetStub().Visible) { CallbackProperty.ResetStub().CancelStub(); }

            // This is the dark palette: black background, light grey text, yellow numbers and a
            // near-black grid. Up prices are red and down prices lime green. RunClient uses the
            // same up and down colours with a white background.
            mdlRunFormula2.PriceColorUp = Color.Red;
            mdlRunFormula2.PriceColorDown = Color.LimeGreen;
            mdlRunFormula2.PriceColorEqual = Color.Gray;
            mdlRunFormula2.TxtColor = Color.FromArgb(200, 200, 200);
            mdlRunFormula2.NumberColor = Color.FromArgb(200, 200, 0);
            mdlRunFormula2.BackColor = Color.Black;
            mdlRunFormula2.FrameColor1 = Color.FromArgb(128, 128, 128);
            mdlRunFormula2.FrameColor2 = Color.FromArgb(96, 96, 96);
            mdlRunFormula2.GridColor = Color.FromArgb(32, 32, 32);
            mdlRunFormula2.CoorValueColor = Color.FromArgb(150, 150, 150);
            // This window is refreshed after every colour field is assigned, so it redraws with
            // the complete new palette rather than a mix of old and new colours.
            if (ThreadIssuer.QueryManager().Visible) { ThreadIssuer.QueryManager().LogoutManager(); }

            // This loop walks the whole account array and skips empty slots, so a sparse array is
            // fine. Each entry is refreshed, published with false, and then re-initialised with
            // the new m_ParameterCode. That is why the codes are assigned at the top of the
            // handler.
            for (int e = 0; e < AdapterContainer._AccountContainer.Length; e++)
            {
                if (AdapterContainer._AccountContainer[e] != null)
                {
                    AdapterContainer._AccountContainer[e].FillBridge();
                    AdapterContainer._AccountContainer[e].PublishMapping(false);
                    AdapterContainer.InitCode(AdapterContainer._AccountContainer[e], AdapterContainer.m_ParameterCode);
                }
            }

            // The scheme-1 refresh calls differ from RunClient's: AssetContainer, ReadTag and
            // RemoveState here, against AwakeContainer, PostTag and WriteState there. Each runs
            // only if its window is visible.
            if (ConsumerManagerAdapter.CountContainer().Visible) { ConsumerManagerAdapter.CountContainer().AssetContainer(null, null); }
            if (ObserverTag.NewClass().Visible) { ObserverTag.NewClass().ReadTag(); }
            if (ObjectContextWorker.InitState().Visible) { ObjectContextWorker.InitState().RemoveState(); }
        }

        /// <summary>
        /// This handler mirrors WriteClient for scheme 2, the light colours. The steps run in the
        /// same order: codes, repaint, the CancelStub window, colours, the quote window, the
        /// accounts, then the remaining visible windows.
        /// </summary>
        private void RunClient(object last, EventArgs pred)
        {
            // All six codes are set to 2 before anything reads them, for the same reason as in
            // WriteClient.
            AdapterContainer.initializerCode = 2;
            AdapterContainer.printerCode = 2;
            AdapterContainer.m_ParameterCode = 2;
            AdapterContainer.m_FactoryCode = 2;
            AdapterContainer.recordCode = 2;
            AdapterContainer.m_DefinitionCode = 2;
            GetClient().PrintDatabase(AdapterContainer.initializerCode);

            if (CallbackProperty.ResetStub().Visible) { CallbackProperty.ResetStub().CancelStub(); }

            // This is the light palette: white background, black text, dark blue-grey numbers and
            // a light grey grid. FrameColor2 keeps the same value as the dark scheme.
            // PriceColorEqual uses DimGray here instead of Gray.
            mdlRunFormula2.PriceColorUp = Color.Red;
            mdlRunFormula2.PriceColorDown = Color.LimeGreen;
            mdlRunFormula2.PriceColorEqual = Color.DimGray;
            mdlRunFormula2.TxtColor = Color.Black;
            mdlRunFormula2.NumberColor = Color.FromArgb(64, 64, 128);
            mdlRunFormula2.BackColor = Color.White;
            mdlRunFormula2.FrameColor1 = Color.FromArgb(64, 64, 64);
            mdlRunFormula2.FrameColor2 = Color.FromArgb(96, 96, 96);
            mdlRunFormula2.GridColor = Color.FromArgb(192, 192, 192);
            mdlRunFormula2.CoorValueColor = Color.Black;
            if (ThreadIssuer.QueryManager().Visible) { ThreadIssuer.QueryManager().LogoutManager(); }

            // The account rebuild is the same as in WriteClient. InitCode now receives
            // m_ParameterCode 2.
            for (int e = 0; e < AdapterContainer._AccountContainer.Length; e++)
            {
                if (AdapterContainer._AccountContainer[e] != null)
                {
                    AdapterContainer._AccountContainer[e].FillBridge();
                    AdapterContainer._AccountContainer[e].PublishMapping(false);
                    AdapterContainer.InitCode(AdapterContainer._AccountContainer[e], AdapterContainer.m_ParameterCode);
                }
            }

            // These are the scheme-2 refresh calls for windows that are already open.
            // AwakeContainer gets null for both event arguments, the same as AssetContainer in
            // WriteClient.
            if (ConsumerManagerAdapter.CountContainer().Visible) { ConsumerManagerAdapter.CountContainer().AwakeContainer(null, null); }
            if (ObserverTag.NewClass().Visible) { ObserverTag.NewClass().PostTag(); }
            if (ObjectContextWorker.InitState().Visible) { ObjectContextWorker.InitState().WriteState(); }
        }

        /// <summary>
        /// After a drop-down closes, mapperRepository gets m_VisitorRepository back as its context
        /// menu, whatever the close reason. The reason in the event arguments is not read.
        /// </summary>
        private void MoveClient(object key, ToolStripDropDownClosedEventArgs ivk)
        {
            mapperRepository.ContextMenuStrip = m_VisitorRepository;
        }
    }
}
