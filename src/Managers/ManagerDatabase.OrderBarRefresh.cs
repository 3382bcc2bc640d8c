/*
 * Keeps the main window's order panel in step with the selected contract and sets up the window
 * when it is restarted. RestartDatabase applies the colour scheme and toolbar renderers and
 * decides which strips are shown. InsertDatabase and RegisterDatabase rebuild the same summary
 * text from the shared mdlRunFormula2 Commission, Hold and Product lists and from
 * ServerMappingMapper._ExporterCode, both keyed by the contract index kept in _ParserRepository.
 * templateRepository, _ParserRepository and algoRepository are shared between the two refresh
 * paths, so whichever runs last decides which contract the panel shows. The other methods open a
 * companion window, record the window bounds and enable menu items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Composer;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Visitors;
using mentor.Workers;

namespace mentor.Managers
{
    internal partial class ManagerDatabase : Form
    {
        /// <summary>
        /// Event handler that reapplies window setup from the shared AdapterContainer flags. It
        /// sets renderers and the colour scheme first, then hides or docks strips, and at the end
        /// calls ConcatDatabase, InstantiateDatabase and CustomizeClient.
        /// </summary>
        internal void RestartDatabase(object sender, EventArgs selection)
        {
            // The flag is 1 only when the scheme code is 1. It goes by reference as a 4-byte int,
            // so the size argument must stay 4 while the variable is an int.
            int attributeValue = ((AdapterContainer.initializerCode == 1) ? 1 : 0);
            AdapterContainer.LogoutCode(Handle, 20, ref attributeValue, 4);
            // broadcasterComposer is only ever made visible here, never hidden. A value below 200
            // leaves it as it already was.
            if (ObserverError.classError >= 200)
            {
                broadcasterComposer.Visible = true;
            }
            AdapterContainer.decoratorCode = true;
            // Each strip gets a professional renderer built on its own colour table.
            // _ComposerDatabase and _GlobalDatabase share the same table type.
            m_BridgeDatabase.Renderer = new ToolStripProfessionalRenderer(new RegIssuerComp());
            _ComposerDatabase.Renderer = new ToolStripProfessionalRenderer(new SchemaContextWorker());
            _AdapterComposer.Renderer = new ToolStripProfessionalRenderer(new ProcConsumer());
            mapperRepository.Renderer = new ToolStripProfessionalRenderer(new CallbackMapperResolver());
            _GlobalDatabase.Renderer = new ToolStripProfessionalRenderer(new SchemaContextWorker());
            // The current scheme is applied through the scheme menu's own routine, which sets the
            // shared display colours and then calls PrintDatabase. Any code but 1 is the light one.
            if (AdapterContainer.initializerCode == 1)
            {
                WriteClient(null, null);
            }
            else
            {
                RunClient(null, null);
            }
            Text = AdapterContainer.m_InterceptorContainer;
            // Each strip is hidden unless m_WriterContainer holds its own code: 1 keeps
            // methodComposer and 3 keeps m_StateComposer. Any other value hides both, and neither
            // is made visible here.
            if (AdapterContainer.m_WriterContainer != 1)
            {
                methodComposer.Visible = false;
            }
            if (AdapterContainer.m_WriterContainer != 3)
            {
                m_StateComposer.Visible = false;
            }
            // The same text is also written by InsertDatabase and RegisterDatabase each time they
            // refresh.
            m_RepositoryRepository.Text = AdapterContainer.InsertCode();
            // The order strip and _ProcComposer follow the same AdapterTask flag. RegisterDatabase
            // returns early while _AdapterComposer is hidden, so this line also switches its
            // refreshes on or off.
            _AdapterComposer.Visible = AdapterTask.m_InstanceTask;
            _ProcComposer.Visible = AdapterTask.m_InstanceTask;
            // m_CodeRepository picks which edge _ProcComposer docks to, either top or bottom.
            if (m_CodeRepository)
            {
                _ProcComposer.Dock = DockStyle.Top;
            }
            else
            {
                _ProcComposer.Dock = DockStyle.Bottom;
            }
            // The call runs only when m_AdvisorAlgo differs from the excluded value and methodAlgo
            // is not empty. The emptiness check means ToCharArray()[0] always has a character to
            // read.
            if (ExceptionAlgo.m_AdvisorAlgo != PublisherConsumer.CollectWrapper(1825464351 ^ 1825534333) && ExceptionAlgo.methodAlgo != "")
            {
                int index = 0;
                string advisorAlgo = ExceptionAlgo.m_AdvisorAlgo;
                // Maps m_AdvisorAlgo to a numeric index: the first match gives 2, the next ones
                // give 4, 1 and 8, and anything else falls back to 0. For example, a value equal
                // to the third compared string sends index 1.
                if (!(advisorAlgo == PublisherConsumer.CollectWrapper(1265185016 ^ 1265115536)))
                {
                    if (advisorAlgo == PublisherConsumer.CollectWrapper(290567860 ^ 290498496))
                    {
                        index = 4;
                    }
                    else if (advisorAlgo == PublisherConsumer.CollectWrapper(680025811 ^ 680087377))
                    {
                        index = 1;
                    }
                    else if (advisorAlgo == PublisherConsumer.CollectWrapper(28968832 ^ 29038092))
                    {
                        index = 8;
                    }
                    else
                    {
                        index = 0;
                    }
                }
                else
                {
                    index = 2;
                }

                // Only the first character of methodAlgo is passed on. Any characters after it are
                // ignored.
                ExceptionAlgo.SelectIdentifier(Handle, 0, index, ExceptionAlgo.methodAlgo.ToCharArray()[0]);
            }
            ConcatDatabase();
            InstantiateDatabase();
            AdapterContainer._GetterContainer = true;
            // The image key is chosen by the same scheme test as at the top of the method, so the
            // icon matches the scheme just applied.
            m_ProductDatabase.Image = ((AdapterContainer.initializerCode == 1) ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(255643143 ^ 255706433)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-1094925427 ^ -1094858561)]);
            m_ProductDatabase.Text = PublisherConsumer.CollectWrapper(466093610 ^ 466163644);
            CustomizeClient(ServerMappingMapper._PageCode);
        }
        /// <summary>
        /// Refreshes the order panel for the contract chosen either by the typed text or by the
        /// shared default index. It recomputes the quantity figure, the order and position totals,
        /// the profit and the button labels. When the index resolves to -1 it clears the panel
        /// instead.
        /// </summary>
        internal void InsertDatabase()
        {
            m_RepositoryRepository.Text = AdapterContainer.InsertCode();
            int num;
            // A checked paramRepository means the user has pinned a contract by text, which is
            // looked up by name. Otherwise the shared AdapterContainer._CustomerContainer index is
            // used.
            if (paramRepository.Checked)
            {
                num = mdlRunFormula2.getContractIndex(paramRepository.Text);
            }
            else
            {
                num = AdapterContainer._CustomerContainer;
            }
            // If lookup fails, the pin is dropped and every label is reset. Clearing
            // algoRepository makes the next successful refresh count as a contract change, so the
            // price control is set up again.
            if (num == -1)
            {
                paramRepository.Checked = false;
                paramRepository.Text = "";
                _ComposerRepository.Text = "";
                _StrategyComposer.Text = PublisherConsumer.CollectWrapper(178921512 ^ 178987178);
                _ConnectionComposer.Text = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986861185);
                _AuthenticationComposer.Text = PublisherConsumer.CollectWrapper(2093312584 ^ 2093309834);
                _ExceptionComposer.Text = PublisherConsumer.CollectWrapper(-1011626519 ^ -1011615661);
                templateRepository = false;
                _ParserRepository = -1;
                algoRepository = "";
            }
            else
            {
                // The pin state is copied into templateRepository. RegisterDatabase reads it to
                // leave a pinned contract in place when ticks arrive for other contracts.
                templateRepository = paramRepository.Checked;
                _ParserRepository = num;
                string text = algoRepository;
                algoRepository = ServerMappingMapper._ExporterCode[num].ContractID;
                paramRepository.Text = AdapterContainer.ListCode(_ParserRepository, false, false);
                int num2 = 0;
                // The reference price comes from AdapterContainer.QueryCode. Unless it is
                // positive, the quantity figure stays 0.
                float num3 = AdapterContainer.QueryCode(num);
                if (num3 > 0f)
                {
                    float num4 = AdapterContainer.ConcatCode();
                    float num5 = AdapterContainer.CloneCode();
                    // The funds figure is _ClassCode plus ConcatCode() minus CloneCode().
                    double num6 = AdapterContainer._ClassCode + (double)num4 - (double)num5;
                    int num7 = mdlRunFormula2.getProductIndex(_ParserRepository);
                    if (num3 * mdlRunFormula2.Product[num7].VolumeMultiple * mdlRunFormula2.Product[num7].MarginRatio != 0f)
                    {
                        // Funds are divided by price × VolumeMultiple × MarginRatio and floored.
                        // For example, 10000 / (2000 × 10 × 0.1) = 5. A zero product is caught
                        // before dividing.
                        num2 = (int)Math.Floor(num6 / (double)(num3 * mdlRunFormula2.Product[num7].VolumeMultiple * mdlRunFormula2.Product[num7].MarginRatio));
                    }
                }
                string text2 = PublisherConsumer.CollectWrapper(844478644 ^ 844409130) + num2 + PublisherConsumer.CollectWrapper(1845708199 ^ 1845699573);
                int num8 = 0;
                int num9 = 0;
                int count = mdlRunFormula2.Commission.Count;
                // Adds up CmmQty from the Commission entries for this contract, split by
                // CmmDirection: true goes into num8 and false into num9.
                for (int i = 0; i < count; i++)
                {
                    if (mdlRunFormula2.Commission[i].CmmContractIndex == _ParserRepository)
                    {
                        if (mdlRunFormula2.Commission[i].CmmDirection)
                        {
                            num8 += mdlRunFormula2.Commission[i].CmmQty;
                        }
                        else
                        {
                            num9 += mdlRunFormula2.Commission[i].CmmQty;
                        }
                    }
                }
                // The four tests on the two totals are mutually exclusive, so exactly one fragment
                // is added. When both sides are present, the net num8 - num9 is shown, and it may
                // be negative (5 and 3 give 2).
                if (num8 > 0 && num9 > 0)
                {
                    text2 = text2 + PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722742325) + (num8 - num9) + PublisherConsumer.CollectWrapper(-820013369 ^ -819990379);
                }
                if (num8 > 0 && num9 == 0)
                {
                    text2 = text2 + PublisherConsumer.CollectWrapper(-1655371632 ^ -1655432926) + num8 + PublisherConsumer.CollectWrapper(-751595732 ^ -751572610);
                }
                if (num8 == 0 && num9 > 0)
                {
                    text2 = text2 + PublisherConsumer.CollectWrapper(1538621723 ^ 1538560167) + num9 + PublisherConsumer.CollectWrapper(1945809164 ^ 1945818974);
                }
                if (num8 == 0 && num9 == 0)
                {
                    text2 += PublisherConsumer.CollectWrapper(466093610 ^ 466163692);
                }
                int num10 = 0;
                int num11 = 0;
                float num12 = 0f;
                int count2 = mdlRunFormula2.Hold.Count;
                // Walks the Hold entries for this contract, adding up quantities by direction and
                // building num12 from each entry's price difference × HldQty × VolumeMultiple.
                for (int j = 0; j < count2; j++)
                {
                    if (mdlRunFormula2.Hold[j].HldContractIndex != _ParserRepository)
                    {
                        continue;
                    }
                    // For direction true the gain is current price minus adjusted entry price. For
                    // example, (105 - 100) × 2 × 10 = 100. The other branch reverses the
                    // subtraction, so the same move gives -100.
                    if (mdlRunFormula2.Hold[j].HldDirection)
                    {
                        num10 += mdlRunFormula2.Hold[j].HldQty;
                        num12 += (ServerMappingMapper._ExporterCode[_ParserRepository].CurrentPrice - mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[j].BonusRightIndex, mdlRunFormula2.Hold[j].HldDateTime, mdlRunFormula2.Hold[j].HldPrice, mdlRunFormula2.CurrentDateTime)) * (float)mdlRunFormula2.Hold[j].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[_ParserRepository].ProductIndex].VolumeMultiple;
                    }
                    else
                    {
                        num11 += mdlRunFormula2.Hold[j].HldQty;
                        num12 += (mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[j].BonusRightIndex, mdlRunFormula2.Hold[j].HldDateTime, mdlRunFormula2.Hold[j].HldPrice, mdlRunFormula2.CurrentDateTime) - ServerMappingMapper._ExporterCode[_ParserRepository].CurrentPrice) * (float)mdlRunFormula2.Hold[j].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[_ParserRepository].ProductIndex].VolumeMultiple;
                    }
                }
                if (num10 > 0 && num11 > 0)
                {
                    text2 = text2 + PublisherConsumer.CollectWrapper(439760775 ^ 439821905) + (num10 - num11) + PublisherConsumer.CollectWrapper(479557732 ^ 479534646);
                }
                if (num10 > 0 && num11 == 0)
                {
                    text2 = text2 + PublisherConsumer.CollectWrapper(-1468789772 ^ -1468720620) + num10 + PublisherConsumer.CollectWrapper(-362224918 ^ -362249032);
                }
                if (num10 == 0 && num11 > 0)
                {
                    text2 = text2 + PublisherConsumer.CollectWrapper(-383933750 ^ -383995104) + num11 + PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477040990);
                }
                if (num10 == 0 && num11 == 0)
                {
                    text2 += PublisherConsumer.CollectWrapper(-17112049 ^ -17041925);
                }
                // The summed amount is cut to an int when it is added to the text. 99.9 shows as
                // 99 and -99.9 as -99.
                text2 = text2 + PublisherConsumer.CollectWrapper(-751595732 ^ -751657688) + (int)num12;
                // The optional percentage divides by cost built from the raw HldPrice, while the
                // profit above uses getBonusRightPrice. For example, a profit of 100 on a cost of
                // 2000 shows 5 with two decimals.
                if (AdapterTask.queueTask)
                {
                    float num13 = 0f;
                    int count3 = mdlRunFormula2.Hold.Count;
                    for (int k = 0; k < count3; k++)
                    {
                        if (mdlRunFormula2.Hold[k].HldContractIndex == _ParserRepository)
                        {
                            float hldPrice = mdlRunFormula2.Hold[k].HldPrice;
                            num13 += hldPrice * (float)mdlRunFormula2.Hold[k].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[_ParserRepository].ProductIndex].VolumeMultiple;
                        }
                    }
                    // If this contract has no holdings, the cost is zero and the percentage is
                    // left out instead of dividing by zero.
                    if (num13 != 0f)
                    {
                        text2 = text2 + PublisherConsumer.CollectWrapper(-578237712 ^ -578237826) + mdlRunFormula2.NumericFormat(num12 / num13 * 100f, 2) + PublisherConsumer.CollectWrapper(826538686 ^ 826538722);
                    }
                }
                _ComposerRepository.Text = text2;
                // When AdapterTask.mapTask is set, the quantity control is locked to a
                // per-contract value. Otherwise it is editable and reset to the shared default
                // fieldTask.
                if (AdapterTask.mapTask)
                {
                    _AccountComposer.Enabled = false;
                    _AccountComposer.Value = (decimal)AdapterTask.CalculateDic(_ParserRepository);
                }
                else
                {
                    _AccountComposer.Enabled = true;
                    _AccountComposer.Value = (decimal)AdapterTask.fieldTask;
                }
                // Precision, tick and text on the price control change only when the contract ID
                // differs from the previous one, so a value typed for the same contract survives a
                // refresh.
                if (text != algoRepository)
                {
                    m_BaseComposer.CallValue(ServerMappingMapper._ExporterCode[_ParserRepository].PriceDecimalSize);
                    m_BaseComposer.CollectValue((decimal)ServerMappingMapper._ExporterCode[_ParserRepository].PriceTick);
                    m_BaseComposer.Text = AdapterTask.comparatorTask;
                }
                // The first label prefers holdings with direction true and the second prefers
                // direction false. Each falls back to the other side, then to a default text.
                if (num10 > 0)
                {
                    _StrategyComposer.Text = PublisherConsumer.CollectWrapper(-619140108 ^ -619070982);
                }
                else if (num11 > 0)
                {
                    _StrategyComposer.Text = PublisherConsumer.CollectWrapper(-815998929 ^ -815936967);
                }
                else
                {
                    _StrategyComposer.Text = PublisherConsumer.CollectWrapper(-1622950589 ^ -1623015999);
                }
                if (num11 > 0)
                {
                    _ConnectionComposer.Text = PublisherConsumer.CollectWrapper(-1297055032 ^ -1296985898);
                }
                else if (num10 > 0)
                {
                    _ConnectionComposer.Text = PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223724541);
                }
                else
                {
                    _ConnectionComposer.Text = PublisherConsumer.CollectWrapper(-183042030 ^ -183107544);
                }
                // The last two labels switch to their alternate text only when the contract has
                // holdings on both sides.
                if (num10 > 0 && num11 > 0)
                {
                    _AuthenticationComposer.Text = PublisherConsumer.CollectWrapper(-182186744 ^ -182116562);
                    _ExceptionComposer.Text = PublisherConsumer.CollectWrapper(293226007 ^ 293295143);
                }
                else
                {
                    _AuthenticationComposer.Text = PublisherConsumer.CollectWrapper(-362224918 ^ -362227928);
                    _ExceptionComposer.Text = PublisherConsumer.CollectWrapper(1968918400 ^ 1968929338);
                }
            }
        }
        /// <summary>
        /// Refreshes the same panel as InsertDatabase. position_init 1 means caller_offset is a
        /// contract index to show; any other value re-uses _ParserRepository and ignores
        /// caller_offset.
        /// </summary>
        internal void RegisterDatabase(byte position_init, int caller_offset)
        {
            // Nothing is refreshed while the order strip is hidden.
            if (!_AdapterComposer.Visible)
            {
                return;
            }
            // A pinned contract ignores requests that name a contract. Only refreshes of the
            // current index get through.
            if (templateRepository && position_init == 1)
            {
                return;
            }
            m_RepositoryRepository.Text = AdapterContainer.InsertCode();
            if (position_init != 1)
            {
                caller_offset = _ParserRepository;
            }
            // A negative index, such as _ParserRepository after InsertDatabase cleared it to -1,
            // resets the labels and returns before any array is indexed.
            if (caller_offset < 0)
            {
                paramRepository.Text = AdapterTask.proxyTask;
                _ComposerRepository.Text = "";
                _StrategyComposer.Text = PublisherConsumer.CollectWrapper(826538686 ^ 826473020);
                _ConnectionComposer.Text = PublisherConsumer.CollectWrapper(680025811 ^ 680091369);
                _AuthenticationComposer.Text = PublisherConsumer.CollectWrapper(-2064250916 ^ -2064240098);
                _ExceptionComposer.Text = PublisherConsumer.CollectWrapper(1282978579 ^ 1282967209);
                return;
            }
            // The shown contract changes only when nothing is pinned. When pinned, the checks
            // above already make caller_offset equal _ParserRepository.
            if (!templateRepository)
            {
                _ParserRepository = caller_offset;
                algoRepository = ServerMappingMapper._ExporterCode[caller_offset].ContractID;
            }
            paramRepository.Text = AdapterContainer.ListCode(_ParserRepository, false, false);
            int num = 0;
            // The reference price is LastDaySettlePrice, or DayOpenPrice when that is exactly 0.
            // This differs from InsertDatabase, which asks AdapterContainer.QueryCode.
            float num2 = ((ServerMappingMapper._ExporterCode[_ParserRepository].LastDaySettlePrice == 0f) ? ServerMappingMapper._ExporterCode[_ParserRepository].DayOpenPrice : ServerMappingMapper._ExporterCode[_ParserRepository].LastDaySettlePrice);
            if (num2 > 0f)
            {
                float num3 = AdapterContainer.ConcatCode();
                float num4 = AdapterContainer.CloneCode();
                double num5 = AdapterContainer._ClassCode + (double)num3 - (double)num4;
                int num6 = mdlRunFormula2.getProductIndex(_ParserRepository);
                if (num2 * mdlRunFormula2.Product[num6].VolumeMultiple * mdlRunFormula2.Product[num6].MarginRatio != 0f)
                {
                    num = (int)Math.Floor(num5 / (double)(num2 * mdlRunFormula2.Product[num6].VolumeMultiple * mdlRunFormula2.Product[num6].MarginRatio));
                }
            }
            // The quantity figure is built by the same floor division as in InsertDatabase, with 0
            // when the price or the divisor is not positive or non-zero.
            string text = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335142895) + num + PublisherConsumer.CollectWrapper(1082321264 ^ 1082298146);
            int num7 = 0;
            int num8 = 0;
            int count = mdlRunFormula2.Commission.Count;
            // Commission and Hold totals are gathered as in InsertDatabase. num7 and num8 hold the
            // order sides, and num9 and num10 the holding sides.
            for (int i = 0; i < count; i++)
            {
                if (mdlRunFormula2.Commission[i].CmmContractIndex == _ParserRepository)
                {
                    if (mdlRunFormula2.Commission[i].CmmDirection)
                    {
                        num7 += mdlRunFormula2.Commission[i].CmmQty;
                    }
                    else
                    {
                        num8 += mdlRunFormula2.Commission[i].CmmQty;
                    }
                }
            }
            if (num7 > 0 && num8 > 0)
            {
                text = text + PublisherConsumer.CollectWrapper(888753554 ^ 888691770) + (num7 - num8) + PublisherConsumer.CollectWrapper(282535672 ^ 282542250);
            }
            if (num7 > 0 && num8 == 0)
            {
                text = text + PublisherConsumer.CollectWrapper(-631920422 ^ -631981720) + num7 + PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898436609);
            }
            if (num7 == 0 && num8 > 0)
            {
                text = text + PublisherConsumer.CollectWrapper(-100095735 ^ -100026187) + num8 + PublisherConsumer.CollectWrapper(439760775 ^ 439767509);
            }
            if (num7 == 0 && num8 == 0)
            {
                text += PublisherConsumer.CollectWrapper(-217886588 ^ -217956030);
            }
            int num9 = 0;
            int num10 = 0;
            float num11 = 0f;
            int count2 = mdlRunFormula2.Hold.Count;
            for (int j = 0; j < count2; j++)
            {
                if (mdlRunFormula2.Hold[j].HldContractIndex != _ParserRepository)
                {
                    continue;
                }
                if (mdlRunFormula2.Hold[j].HldDirection)
                {
                    num9 += mdlRunFormula2.Hold[j].HldQty;
                    num11 += (ServerMappingMapper._ExporterCode[_ParserRepository].CurrentPrice - mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[j].BonusRightIndex, mdlRunFormula2.Hold[j].HldDateTime, mdlRunFormula2.Hold[j].HldPrice, mdlRunFormula2.CurrentDateTime)) * (float)mdlRunFormula2.Hold[j].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[_ParserRepository].ProductIndex].VolumeMultiple;
                }
                else
                {
                    num10 += mdlRunFormula2.Hold[j].HldQty;
                    num11 += (mdlRunFormula2.getBonusRightPrice(mdlRunFormula2.Hold[j].BonusRightIndex, mdlRunFormula2.Hold[j].HldDateTime, mdlRunFormula2.Hold[j].HldPrice, mdlRunFormula2.CurrentDateTime) - ServerMappingMapper._ExporterCode[_ParserRepository].CurrentPrice) * (float)mdlRunFormula2.Hold[j].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[_ParserRepository].ProductIndex].VolumeMultiple;
                }
            }
            if (num9 > 0 && num10 > 0)
            {
                text = text + PublisherConsumer.CollectWrapper(-1688721437 ^ -1688652235) + (num9 - num10) + PublisherConsumer.CollectWrapper(-1655371632 ^ -1655345470);
            }
            if (num9 > 0 && num10 == 0)
            {
                text = text + PublisherConsumer.CollectWrapper(-147835635 ^ -147774227) + num9 + PublisherConsumer.CollectWrapper(651230404 ^ 651205270);
            }
            if (num9 == 0 && num10 > 0)
            {
                text = text + PublisherConsumer.CollectWrapper(308220312 ^ 308150386) + num10 + PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856411201);
            }
            if (num9 == 0 && num10 == 0)
            {
                text += PublisherConsumer.CollectWrapper(992330103 ^ 992268419);
            }
            text = text + PublisherConsumer.CollectWrapper(2009429965 ^ 2009359817) + (int)num11;
            // The percentage again divides by raw-price cost and is skipped when that cost is
            // zero.
            if (AdapterTask.queueTask)
            {
                float num12 = 0f;
                int count3 = mdlRunFormula2.Hold.Count;
                for (int k = 0; k < count3; k++)
                {
                    if (mdlRunFormula2.Hold[k].HldContractIndex == _ParserRepository)
                    {
                        float hldPrice = mdlRunFormula2.Hold[k].HldPrice;
                        num12 += hldPrice * (float)mdlRunFormula2.Hold[k].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[_ParserRepository].ProductIndex].VolumeMultiple;
                    }
                }
                if (num12 != 0f)
                {
                    text = text + PublisherConsumer.CollectWrapper(19681376 ^ 19681518) + mdlRunFormula2.NumericFormat(num11 / num12 * 100f, 2) + PublisherConsumer.CollectWrapper(-631920422 ^ -631920506);
                }
            }
            _ComposerRepository.Text = text;
            // The quantity control and price control are left alone for a pinned contract.
            if (!templateRepository)
            {
                if (AdapterTask.mapTask)
                {
                    _AccountComposer.Enabled = false;
                    _AccountComposer.Value = (decimal)AdapterTask.CalculateDic(_ParserRepository);
                }
                else
                {
                    _AccountComposer.Enabled = true;
                    _AccountComposer.Value = (decimal)AdapterTask.fieldTask;
                }
                // Only a request naming a contract also moves the price control to that contract's
                // CurrentPrice, after setting its precision and tick. A plain refresh keeps the
                // user's price.
                if (position_init == 1)
                {
                    m_BaseComposer.CallValue(ServerMappingMapper._ExporterCode[_ParserRepository].PriceDecimalSize);
                    m_BaseComposer.CollectValue((decimal)ServerMappingMapper._ExporterCode[_ParserRepository].PriceTick);
                    m_BaseComposer.Value = (decimal)ServerMappingMapper._ExporterCode[_ParserRepository].CurrentPrice;
                    m_BaseComposer.Text = AdapterTask.comparatorTask;
                }
            }
            // The labels follow the same side rules as in InsertDatabase: holdings with direction
            // true, then false, then the default.
            if (num9 > 0)
            {
                _StrategyComposer.Text = PublisherConsumer.CollectWrapper(65890311 ^ 65829385);
            }
            else if (num10 > 0)
            {
                _StrategyComposer.Text = PublisherConsumer.CollectWrapper(2058502531 ^ 2058572693);
            }
            else
            {
                _StrategyComposer.Text = PublisherConsumer.CollectWrapper(595981830 ^ 595916420);
            }
            if (num10 > 0)
            {
                _ConnectionComposer.Text = PublisherConsumer.CollectWrapper(12509618 ^ 12579756);
            }
            else if (num9 > 0)
            {
                _ConnectionComposer.Text = PublisherConsumer.CollectWrapper(1778028235 ^ 1778097373);
            }
            else
            {
                _ConnectionComposer.Text = PublisherConsumer.CollectWrapper(293226007 ^ 293291565);
            }
            if (num9 > 0 && num10 > 0)
            {
                _AuthenticationComposer.Text = PublisherConsumer.CollectWrapper(-815998929 ^ -815937015);
                _ExceptionComposer.Text = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094856259);
            }
            else
            {
                _AuthenticationComposer.Text = PublisherConsumer.CollectWrapper(651230404 ^ 651217158);
                _ExceptionComposer.Text = PublisherConsumer.CollectWrapper(-28374064 ^ -28361110);
            }
        }
        /// <summary>
        /// Event handler that first shows a blocking dialog when AdapterContainer.m_ContainerCode
        /// is false. Then it opens one of three modeless windows owned by this form.
        /// </summary>
        internal void ReadDatabase(object info, EventArgs selection)
        {
            if (!AdapterContainer.m_ContainerCode)
            {
                RecordVisitorDef.PrintClient().ShowDialog(this);
            }

            // _ConfigCode 0 and 1 choose their own windows, and any other value falls to the
            // third. Each window is shown only when it is not already visible.
            if (AdapterContainer._ConfigCode == 0)
            {
                if (!VisitorIssuerDeSerializer.CreateBridge().Visible)
                {
                    VisitorIssuerDeSerializer.CreateBridge().Show(this);
                }
            }
            else if (AdapterContainer._ConfigCode == 1)
            {
                if (!AnnotationConsumer.InterruptTag().Visible)
                {
                    AnnotationConsumer.InterruptTag().Show(this);
                }
            }
            else
            {
                if (!InitializerVisitorDef.VisitContext().Visible)
                {
                    InitializerVisitorDef.VisitContext().Show(this);
                }
            }
        }
        /// <summary>
        /// Event handler that stores the form's current Top, Left, Height and Width in the four
        /// fields of _TagRepository.
        /// </summary>
        internal void PostDatabase(object setup, EventArgs cfg)
        {
            _TagRepository.m_ManagerAttribute = Top;
            _TagRepository.m_BridgeAttribute = Left;
            _TagRepository.m_MappingAttribute = Height;
            _TagRepository.m_PropertyAttribute = Width;
        }
        /// <summary>
        /// Enables the menu items and buttons for the product at caller_end in
        /// mdlRunFormula2.Product. Nothing here disables items, except the eight that depend on
        /// DatePeriod.
        /// </summary>
        internal void PrepareDatabase(string param, int caller_end)
        {
            itemDatabase.Enabled = true;
            _UtilsDatabase.Enabled = true;
            m_FilterDatabase.Enabled = true;
            _AdvisorDatabase.Enabled = true;
            producerDatabase.Enabled = true;
            m_CustomerComposer.Enabled = true;
            _ComposerComposer.Enabled = true;
            _InfoComposer.Enabled = true;
            _ReponseComposer.Enabled = true;
            // These eight items follow the product's DatePeriod. An empty value turns them off;
            // any other length turns them on.
            if (mdlRunFormula2.Product[caller_end].DatePeriod.Length != 0)
            {
                _CollectionDatabase.Enabled = true;
                invocationDatabase.Enabled = true;
                _DispatcherDatabase.Enabled = true;
                readerDatabase.Enabled = true;
                _InstanceDatabase.Enabled = true;
                _StatusDatabase.Enabled = true;
                _ServiceDatabase.Enabled = true;
                m_RegDatabase.Enabled = true;
            }
            else
            {
                _CollectionDatabase.Enabled = false;
                invocationDatabase.Enabled = false;
                _DispatcherDatabase.Enabled = false;
                readerDatabase.Enabled = false;
                _InstanceDatabase.Enabled = false;
                _StatusDatabase.Enabled = false;
                _ServiceDatabase.Enabled = false;
                m_RegDatabase.Enabled = false;
            }
            _DicDatabase.Enabled = true;
            paramsDatabase.Enabled = true;
            m_ValueDatabase.Enabled = true;
            _WrapperDatabase.Enabled = true;
            m_TaskDatabase.Enabled = true;
            m_ConsumerDatabase.Enabled = true;
            m_RulesDatabase.Enabled = true;
            m_AdapterDatabase.Enabled = true;
            m_CandidateDatabase.Enabled = true;
            utilsComposer.Enabled = true;
            m_CreatorComposer.Enabled = true;
            m_IteratorComposer.Enabled = true;
            m_TokenComposer.Enabled = true;
            _DecoratorComposer.Enabled = true;
            m_InitializerComposer.Enabled = true;
            _PrinterComposer.Enabled = true;
            m_FactoryComposer.Enabled = true;
            _RecordComposer.Enabled = true;
            regComposer.Enabled = true;
            _DefinitionComposer.Enabled = true;
            _ParameterComposer.Enabled = true;
            eventComposer.Enabled = true;
            indexerComposer.Enabled = true;
            _TokenizerComposer.Enabled = true;
            _RuleRepository.Enabled = true;
            _ObjectComposer.Enabled = true;
            m_ReaderComposer.Enabled = true;
            _InvocationComposer.Enabled = true;
            processComposer.Enabled = true;
        }
    }
}
