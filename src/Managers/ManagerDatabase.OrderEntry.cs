/*
 * Event handlers for this main form's order-entry panel, its window layout and its view toggles.
 * The order handlers read the selected contract index _ParserRepository, the quantity box
 * _AccountComposer and the price box m_BaseComposer. TestMerchant turns the price box into a price
 * rounded to the product's tick, and orders go out through mdlRunFormula2.MapDic; ResetMerchant
 * sends CalcDic for one pending entry. The holdings-based modes first add up mdlRunFormula2.Hold
 * for the selected contract by direction. ValidateMerchant rebuilds the windows in
 * Visitors.AdapterContainer._AccountContainer by calling ExcludeMerchant once per saved entry. The
 * toggle handlers flip flags on _DescriptorCode and show them on controls, and VerifyMerchant
 * copies those flags back into check marks.
 */
#pragma warning disable 109

namespace mentor.Managers
{
    using global::mentor;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Security.AccessControl;
    using System.Windows.Forms;

    internal partial class ManagerDatabase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Puts a fixed string from CollectWrapper into the price box and copies the same text into
        /// the shared AdapterTask.comparatorTask, so the box and that field hold equal text after
        /// the click.
        /// </summary>
        private void CalcMerchant(object asset, EventArgs connection)
        {
            m_BaseComposer.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468776986);
            mentor.Consumers.AdapterTask.comparatorTask = m_BaseComposer.Text;
        }

        /// <summary>
        /// Same as CalcMerchant with a different fixed string: the box text and
        /// AdapterTask.comparatorTask are set together.
        /// </summary>
        private void MapMerchant(object init, EventArgs connection)
        {
            m_BaseComposer.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -180955);
            mentor.Consumers.AdapterTask.comparatorTask = m_BaseComposer.Text;
        }

        /// <summary>
        /// With no contract selected this does nothing. Otherwise, any text that decimal.TryParse
        /// rejects, such as empty text or a non-numeric keyword, makes the box's Value the
        /// contract's CurrentPrice. ReadValue runs in both cases.
        /// </summary>
        private void SearchMerchant(object res, EventArgs attr)
        {
            if (_ParserRepository < 0)
                return;
            decimal m_TagAttribute;
            if (!decimal.TryParse(m_BaseComposer.Text, out m_TagAttribute))
            {
                m_BaseComposer.Value = (decimal)Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].CurrentPrice;
            }

            m_BaseComposer.ReadValue();
        }

        /// <summary>
        /// Works out the price for an order on one side. An empty box, or text that matches none of
        /// the five keyword strings, uses the box's numeric Value. Each keyword instead takes a
        /// quote from the selected contract, and isBuy picks the side. With no contract selected it
        /// returns 0 without rounding. Every other result is snapped to the product's PriceTick.
        /// </summary>
        private float TestMerchant(bool isBuy)
        {
            if (_ParserRepository < 0)
                return 0.0f;
            int b = Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].ProductIndex;
            // c is the product's price step. It is used to snap the final price and also as the
            // one-tick offset in the fifth keyword mode.
            float c = mdlRunFormula2.Product[b].PriceTick;
            float e = 0.0f;
            // Empty text goes straight to Value, so the keyword comparisons below run only when
            // the box holds some text.
            if (m_BaseComposer.Text == "")
            {
                e = (float)m_BaseComposer.Value;
            }
            else
            {
                // First keyword: the quote on the order's own side, so a buy takes BuyPrice1 and a
                // sell takes SellPrice1.
                if (m_BaseComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174170906))
                {
                    e = isBuy ? Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].BuyPrice1 : Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].SellPrice1;
                }
                else if (m_BaseComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1178602005))
                {
                    // Second keyword: the opposite quote, so a buy takes SellPrice1 and a sell
                    // takes BuyPrice1.
                    e = isBuy ? Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].SellPrice1 : Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].BuyPrice1;
                }
                else if (m_BaseComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19687018))
                {
                    // Third keyword: the limit price for the side, UpperLimitPrice for a buy and
                    // LowerLimitPrice for a sell. A limit of exactly 0 falls back to the opposite
                    // quote.
                    if (isBuy)
                    {
                        e = Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].UpperLimitPrice;
                        // A zero upper limit is replaced by SellPrice1, the same price the second
                        // keyword would give a buy.
                        if (e == 0.0f)
                        {
                            e = Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].SellPrice1;
                        }
                    }
                    else
                    {
                        e = Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].LowerLimitPrice;
                        if (e == 0.0f)
                        {
                            e = Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].BuyPrice1;
                        }
                    }
                }
                else if (m_BaseComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771775034))
                {
                    // Fourth keyword: CurrentPrice, the same for both sides.
                    e = Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].CurrentPrice;
                }
                else if (m_BaseComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815993293))
                {
                    // Fifth keyword: the opposite quote moved one tick further. With SellPrice1
                    // 100.0 and tick 0.2 a buy gets 100.2; with BuyPrice1 99.8 a sell gets 99.6.
                    e = isBuy ? Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].SellPrice1 + c : Mappers.ServerMappingMapper._ExporterCode[_ParserRepository].BuyPrice1 - c;
                }
                else
                {
                    // Text that matches no keyword, for example a typed number, uses the control's
                    // numeric Value.
                    e = (float)m_BaseComposer.Value;
                }
            }

            // Rounds to the nearest whole number of ticks. For example e=100.37 and c=0.2 give
            // e/c≈501.85, which rounds to 502 and returns ≈100.4 in float precision. Math.Round's
            // default midpoint rule rounds to even, so exactly 2.5 ticks becomes 2 ticks.
            return ((int)Math.Round(e / c)) * c;
        }

        /// <summary>
        /// Checks in order that a contract is selected, that the quantity box is not empty and that
        /// the price box is not empty. The first check that fails shows its message and sends
        /// nothing. If all pass it sends one order with direction true, flag 0, price
        /// TestMerchant(true) and the quantity truncated to int by the cast.
        /// </summary>
        private void LoginMerchant(object last, EventArgs attr)
        {
            if (_ParserRepository < 0)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65586516));
            }
            else if (_AccountComposer.Text == "")
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1093546751));
            }
            else if (m_BaseComposer.Text == "")
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424820991));
            }
            else
            {
                // The third argument is the same bool passed to TestMerchant, so the price is
                // always worked out for the side the order is sent on. The trailing "", 0, "", -1,
                // -1 are the same in every MapDic call in this file.
                mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, true, 0, TestMerchant(true), (int)_AccountComposer.Value, "", 0, "", -1, -1);
            }
        }

        /// <summary>
        /// Mirror of LoginMerchant for the other side: the same three checks, then one order with
        /// direction false, flag 0 and price TestMerchant(false).
        /// </summary>
        private void PatchMerchant(object res, EventArgs cust)
        {
            if (_ParserRepository < 0)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945870856));
            }
            else if (_AccountComposer.Text == "")
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510955807));
            }
            else if (m_BaseComposer.Text == "")
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487912355));
            }
            else
            {
                mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, false, 0, TestMerchant(false), (int)_AccountComposer.Value, "", 0, "", -1, -1);
            }
        }

        /// <summary>
        /// Picks a mode from _AuthenticationComposer.Text by comparing it with two fixed strings.
        /// If it matches neither, the click does nothing and shows no message. A missing contract
        /// is reported before the mode is checked.
        /// </summary>
        private void IncludeMerchant(object param, EventArgs selection)
        {
            if (_ParserRepository < 0)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815936725));
            }
            else if (_AuthenticationComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178991630))
            {
                // First mode: checks quantity and then price, and sends one order with direction
                // false and flag 1 for the typed quantity.
                if (_AccountComposer.Text == "")
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33673090));
                }
                else if (m_BaseComposer.Text == "")
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945798476));
                }
                else
                {
                    mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, false, 1, TestMerchant(false), (int)_AccountComposer.Value, "", 0, "", -1, -1);
                }
            }
            else if (_AuthenticationComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17116723))
            {
                if (_AccountComposer.Text == "")
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65658906));
                }
                else if (m_BaseComposer.Text == "")
                {
                    // This message uses the same expression as the empty-price message in
                    // PatchMerchant.
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487912355));
                }
                else
                {
                    // Second mode: adds up the selected contract's holdings, o for HldDirection
                    // true and s for false. Each side with holdings gets one flag-1 order in the
                    // opposite direction, sized by the typed quantity and not by the amount held.
                    // With holdings on both sides, two orders go out.
                    int o = 0; int s = 0;
                    for (int ad = 0; ad < mdlRunFormula2.Hold.Count; ad++)
                    {
                        if (mdlRunFormula2.Hold[ad].HldContractIndex == _ParserRepository)
                        {
                            if (mdlRunFormula2.Hold[ad].HldDirection)
                            {
                                o += mdlRunFormula2.Hold[ad].HldQty;
                            }
                            else
                            {
                                s += mdlRunFormula2.Hold[ad].HldQty;
                            }
                        }
                    }

                    if (o > 0)
                    {
                        mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, false, 1, TestMerchant(false), (int)_AccountComposer.Value, "", 0, "", -1, -1);
                    }

                    if (s > 0)
                    {
                        mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, true, 1, TestMerchant(true), (int)_AccountComposer.Value, "", 0, "", -1, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Picks a mode from _ExceptionComposer.Text by comparing it with two fixed strings. Text
        /// that matches neither does nothing. Unlike IncludeMerchant, the second mode sizes its
        /// orders from the holdings themselves.
        /// </summary>
        private void ConnectMerchant(object i, EventArgs vis)
        {
            if (_ParserRepository < 0)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280786460));
            }
            else if (_ExceptionComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265115848))
            {
                // First mode: checks quantity and then price, and sends one order with direction
                // true and flag 1 for the typed quantity.
                if (_AccountComposer.Text == "")
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255653961));
                }
                else if (m_BaseComposer.Text == "")
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95871520));
                }
                else
                {
                    mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, true, 1, TestMerchant(true), (int)_AccountComposer.Value, "", 0, "", -1, -1);
                }
            }
            else if (_ExceptionComposer.Text == mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068315523))
            {
                // Second mode checks only the price, because every quantity below comes from
                // holdings and the quantity box is not read.
                if (m_BaseComposer.Text == "")
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680028307));
                }
                else
                {
                    // s totals the holdings with HldDirection true and v those with false, for the
                    // selected contract only.
                    int s = 0; int v = 0;
                    for (int ad = 0; ad < mdlRunFormula2.Hold.Count; ad++)
                    {
                        if (mdlRunFormula2.Hold[ad].HldContractIndex == _ParserRepository)
                        {
                            if (mdlRunFormula2.Hold[ad].HldDirection)
                            {
                                s += mdlRunFormula2.Hold[ad].HldQty;
                            }
                            else
                            {
                                v += mdlRunFormula2.Hold[ad].HldQty;
                            }
                        }
                    }

                    // Each side's full holding gets a flag-1 order in the opposite direction.
                    // After that, any difference is sent once more with flag 0 on the side of the
                    // larger holding's closing order. Example: s=5 and v=2 send a sell of 5, a buy
                    // of 2 and then a sell of 3 with flag 0. When s equals v no flag-0 order goes
                    // out, and s−v and v−s can never both be positive.
                    if (s > 0)
                    {
                        mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, false, 1, TestMerchant(false), s, "", 0, "", -1, -1);
                    }

                    if (v > 0)
                    {
                        mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, true, 1, TestMerchant(true), v, "", 0, "", -1, -1);
                    }

                    if (s - v > 0)
                    {
                        mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, false, 0, TestMerchant(false), s - v, "", 0, "", -1, -1);
                    }

                    if (v - s > 0)
                    {
                        mdlRunFormula2.MapDic(mentor.Consumers.AdapterTask._GetterTask, _ParserRepository, true, 0, TestMerchant(true), v - s, "", 0, "", -1, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Walks Commission in order and, for the first entry whose CmmContractIndex equals the
        /// selected contract, calls CalcDic with that entry's RequestID, CmmExchangeNO and
        /// OrderSysID. It then stops, so each click acts on at most one entry. If no entry matches,
        /// nothing is sent.
        /// </summary>
        private void ResetMerchant(object asset, EventArgs connection)
        {
            for (int b = 0; b < mdlRunFormula2.Commission.Count; b++)
            {
                if (mdlRunFormula2.Commission[b].CmmContractIndex == _ParserRepository)
                {
                    mdlRunFormula2.CalcDic(mentor.Consumers.AdapterTask._GetterTask, mdlRunFormula2.Commission[b].RequestID, mdlRunFormula2.Commission[b].CmmExchangeNO, mdlRunFormula2.Commission[b].OrderSysID);
                    break;
                }
            }
        }

        /// <summary>
        /// Stores param in AdapterContainer.m_ProcessContainer and starts _TestsDatabase with a
        /// busy cursor, possibly after a check. When the trade date of param equals _InvocationCode
        /// the check is skipped. Otherwise ReadError's result has to be empty, either at first or
        /// after the dialog.
        /// </summary>
        internal void InterruptMerchant(DateTime param)
        {
            // Returns while the worker reports IsBusy, so a second start cannot begin while one is
            // running. In that case param is dropped, not queued.
            if (GetClient()._TestsDatabase.IsBusy)
                return;
            if (mdlRunFormula2.getTradeDate(param) == Mappers.ServerMappingMapper._InvocationCode)
            {
                Visitors.AdapterContainer.m_ProcessContainer = param;
                GetClient().SetBusyCursor(true);
                GetClient()._TestsDatabase.RunWorkerAsync();
                return;
            }

            var m_HelperAttribute = mdlRunFormula2.getTradeDate(param);
            // ReadError builds a collection from messageContainer for the span from SYBeginDate to
            // the trade date of param. An empty result lets the worker start at once.
            var interceptorContext = Mappers.ServerMappingMapper.ReadError(Visitors.AdapterContainer.messageContainer, mdlRunFormula2.SYBeginDate, m_HelperAttribute, Mappers.ServerMappingMapper.configurationCode);
            if (interceptorContext.Count > 0)
            {
                Shared.TestsContext.ReflectBridge().interceptorContext = interceptorContext;
                // The dialog is shown modally with the collection. Afterwards ReadError is called
                // again with the same arguments, and if it still returns entries the method
                // returns without storing param or starting the worker.
                Shared.TestsContext.ReflectBridge().ShowDialog();
                interceptorContext = Mappers.ServerMappingMapper.ReadError(Visitors.AdapterContainer.messageContainer, mdlRunFormula2.SYBeginDate, m_HelperAttribute, Mappers.ServerMappingMapper.configurationCode);

                if (interceptorContext.Count > 0)
                {
                    return;
                }
            }

            // param is stored in the shared field before RunWorkerAsync, the same order as in the
            // early branch above.
            Visitors.AdapterContainer.m_ProcessContainer = param;
            GetClient().SetBusyCursor(true);
            GetClient()._TestsDatabase.RunWorkerAsync();
        }

        /// <summary>
        /// Applies the saved layout errorCode[spec_ID]. It closes the current query window and
        /// every window in _AccountContainer, copies the two saved field groups into listenerCode
        /// and _VisitorCode, shows the two optional forms when their flags are set, and then
        /// rebuilds one window per _WorkerWrapper entry.
        /// </summary>
        internal void ValidateMerchant(int spec_ID)
        {
            if (Workers.ThreadIssuer.QueryManager().Visible)
            {
                Workers.ThreadIssuer.QueryManager().Close();
            }

            // Closing does not remove entries, so the array keeps its length and ExcludeMerchant
            // appends the new windows after these.
            for (int i = 0; i < Visitors.AdapterContainer._AccountContainer.Length; i++)
            {
                if (Visitors.AdapterContainer._AccountContainer[i] != null)
                {
                    Visitors.AdapterContainer._AccountContainer[i].Close();
                }
            }

            // The four fields are copied into listenerCode before the window below is given its
            // MdiParent and shown.
            Visitors.AdapterContainer.listenerCode.m_ManagerAttribute = Visitors.AdapterContainer.errorCode[spec_ID]._HelperWrapper.m_ManagerAttribute;
            Visitors.AdapterContainer.listenerCode.m_BridgeAttribute = Visitors.AdapterContainer.errorCode[spec_ID]._HelperWrapper.m_BridgeAttribute;
            Visitors.AdapterContainer.listenerCode.m_PropertyAttribute = Visitors.AdapterContainer.errorCode[spec_ID]._HelperWrapper.m_PropertyAttribute;
            Visitors.AdapterContainer.listenerCode.m_MappingAttribute = Visitors.AdapterContainer.errorCode[spec_ID]._HelperWrapper.m_MappingAttribute;
            bool m_ConfigurationWrapper = Visitors.AdapterContainer.errorCode[spec_ID].m_ConfigurationWrapper;
            if (m_ConfigurationWrapper)
            {
                Workers.ThreadIssuer.QueryManager().MdiParent = GetClient();
                Workers.ThreadIssuer.QueryManager().Show();
            }
            // In the same way, the registryWrapper fields go into _VisitorCode before ResetStub's
            // form is shown.
            Visitors.AdapterContainer._VisitorCode.m_ManagerAttribute = Visitors.AdapterContainer.errorCode[spec_ID].registryWrapper.m_ManagerAttribute;
            Visitors.AdapterContainer._VisitorCode.m_BridgeAttribute = Visitors.AdapterContainer.errorCode[spec_ID].registryWrapper.m_BridgeAttribute;
            Visitors.AdapterContainer._VisitorCode.m_PropertyAttribute = Visitors.AdapterContainer.errorCode[spec_ID].registryWrapper.m_PropertyAttribute;
            Visitors.AdapterContainer._VisitorCode.m_MappingAttribute = Visitors.AdapterContainer.errorCode[spec_ID].registryWrapper.m_MappingAttribute;
            bool broadcasterWrapper1 = Visitors.AdapterContainer.errorCode[spec_ID].broadcasterWrapper;
            if (broadcasterWrapper1)
            {
                Wrappers.CallbackProperty.ResetStub().MdiParent = GetClient();
                Wrappers.CallbackProperty.ResetStub().Show();
            }
            // Each saved entry is passed with loadcont true, so its saved Top and Left are
            // applied. The entry's own _ClassAttribute is passed as the contract filter.
            for (int ac = 0; ac < Visitors.AdapterContainer.errorCode[spec_ID]._WorkerWrapper.Length; ac++)
            {
                ExcludeMerchant(Visitors.AdapterContainer.errorCode[spec_ID]._WorkerWrapper[ac], true, Visitors.AdapterContainer.errorCode[spec_ID]._WorkerWrapper[ac]._ClassAttribute);
            }
        }

        /// <summary>
        /// Creates one window from windowConfig, appends it to _AccountContainer and shows it. The
        /// contract fields come from ServerMappingMapper when filter resolves to an index, and
        /// otherwise from windowConfig itself. Product name and session end time are then looked up
        /// from the product.
        /// </summary>
        internal void ExcludeMerchant(Consumers.ExpressionAttribute windowConfig, bool loadcont, string filter)
        {
            // b is tested against 0 below, and a negative value selects the fallback that takes
            // the contract fields from windowConfig.
            int b = mdlRunFormula2.getContractIndex(filter);
            int c = Visitors.AdapterContainer._AccountContainer.Length;
            // Array.Resize puts the array into a new one of length c+1. The new window goes into
            // the last slot, and its _UtilsManager is set to c, the same as its index.
            Array.Resize(ref Visitors.AdapterContainer._AccountContainer, c + 1);
            Visitors.AdapterContainer._AccountContainer[c] = new Workers.CustomerContext();
            // 窗口ID

            Visitors.AdapterContainer._AccountContainer[c]._UtilsManager = c;
            Visitors.AdapterContainer._AccountContainer[c].m_AlgoManager = windowConfig.m_TemplateAttribute;//配置编号
            Visitors.AdapterContainer._AccountContainer[c].CountMapping(windowConfig);
            Visitors.AdapterContainer._AccountContainer[c]._CollectionManager = windowConfig.attributeAttribute;
            Visitors.AdapterContainer._AccountContainer[c].m_InvocationManager = windowConfig.m_IdentifierAttribute;//窗口标题
            // Without loadcont the Top and Left values from windowConfig are not applied. The
            // client size below is always applied.
            if (loadcont)
            {
                // 设置窗口位置
                Visitors.AdapterContainer._AccountContainer[c].Top = windowConfig.m_ConfigAttribute;
                Visitors.AdapterContainer._AccountContainer[c].Left = windowConfig.m_ValAttribute;
            }

            Visitors.AdapterContainer._AccountContainer[c].ClientSize = new Size(windowConfig._ThreadAttribute, windowConfig.m_PublisherAttribute);
            if (b >= 0)
            {
                Visitors.AdapterContainer._AccountContainer[c]._IdentifierManager = b;
                Visitors.AdapterContainer._AccountContainer[c]._DicManager = Mappers.ServerMappingMapper._ExporterCode[b].ContractID;
                Visitors.AdapterContainer._AccountContainer[c].m_ValueManager = Mappers.ServerMappingMapper._ExporterCode[b].ContractName;
                Visitors.AdapterContainer._AccountContainer[c].m_TaskManager = Mappers.ServerMappingMapper._ExporterCode[b].ProductID;
            }
            else
            {
                Visitors.AdapterContainer._AccountContainer[c]._DicManager = windowConfig._ClassAttribute;
                Visitors.AdapterContainer._AccountContainer[c].m_ValueManager = windowConfig._ProcessorAttribute;
                // When called from ValidateMerchant, filter is this same _ClassAttribute, so this
                // lookup repeats the one that produced b.
                Visitors.AdapterContainer._AccountContainer[c]._IdentifierManager = mdlRunFormula2.getContractIndex(windowConfig._ClassAttribute);//合约下标
                Visitors.AdapterContainer._AccountContainer[c].m_TaskManager = windowConfig._ContainerAttribute;
            }
            // The product lookup uses m_TaskManager, whichever branch above filled it. A negative
            // index leaves the product name empty and skips the session search.
            int e = mdlRunFormula2.getProductIndex(Visitors.AdapterContainer._AccountContainer[c].m_TaskManager);
            Visitors.AdapterContainer._AccountContainer[c].m_WrapperManager = e;
            if (e >= 0)
            {
                Visitors.AdapterContainer._AccountContainer[c]._ConsumerManager = mdlRunFormula2.Product[e].ProductName;
            }
            else
            {
                Visitors.AdapterContainer._AccountContainer[c]._ConsumerManager = "";
            }
            //设置行情结束时间
            if (e >= 0 && mdlRunFormula2.Product[e].DatePeriod.Length > 0)
            {
                // Takes the first DatePeriod whose BeginDate..EndDate range holds today's date,
                // with both ends inclusive, and uses the EndTime of its last TimePeriod. If no
                // period matches, _RequestManager is not set here.
                for (int v = 0; v < mdlRunFormula2.Product[e].DatePeriod.Length; v++)
                {
                    if (mdlRunFormula2.Product[e].DatePeriod[v].BeginDate <= mdlRunFormula2.CurrentDateTime.Date && mdlRunFormula2.CurrentDateTime.Date <= mdlRunFormula2.Product[e].DatePeriod[v].EndDate)
                    {
                        Visitors.AdapterContainer._AccountContainer[c]._RequestManager = mdlRunFormula2.Product[e].DatePeriod[v].TimePeriod[mdlRunFormula2.Product[e].DatePeriod[v].TimePeriod.Length - 1].EndTime;
                        break;
                    }
                }
            }
            // _AttributeCode decides whether the window is an MDI child of the client or a
            // top-level form owned by it.
            if (Visitors.AdapterContainer._AttributeCode)
            {
                Visitors.AdapterContainer._AccountContainer[c].MdiParent = GetClient();
                Visitors.AdapterContainer._AccountContainer[c].Show();
            }
            else
            {
                Visitors.AdapterContainer._AccountContainer[c].Show(GetClient());
            }
            Visitors.AdapterContainer._AccountContainer[c].BringToFront();
        }

        /// <summary>
        /// Toolbar toggle of the menu's first entry. The menu lists the toolbar's buttons in their
        /// order, so this one shows or hides the first, as CountComposer does the second.
        /// </summary>
        private void CompareMerchant(object asset, EventArgs cust)
        {
            // The flag is flipped first and then copied to Visible, so the stored setting and the
            // control always agree. VerifyMerchant later copies the same flag into
            // _RegistryComposer.Checked.
            Visitors.AdapterContainer._DescriptorCode.objectTemplate = !Visitors.AdapterContainer._DescriptorCode.objectTemplate;
            _ConfigurationComposer.Visible = Visitors.AdapterContainer._DescriptorCode.objectTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Opens writerComposer against _ComposerDatabase at the X of one named item and at the
        /// bottom edge, Y plus Height, of a named item.
        /// </summary>
        private void PushMerchant(object asset, EventArgs counter)
        {
            writerComposer.Show(_ComposerDatabase, _ComposerDatabase.Items[mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327191836)].Bounds.Location.X, _ComposerDatabase.Items[mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645524610)].Bounds.Location.Y + _ComposerDatabase.Items[mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383953034)].Height);
        }

        /// <summary>
        /// Copies each _DescriptorCode flag into the Checked state of its menu item every time this
        /// event fires, so the check marks follow toggles made elsewhere. It only reads the flags
        /// and never sets Cancel.
        /// </summary>
        private void VerifyMerchant(object last, CancelEventArgs cust)
        {
            _RegistryComposer.Checked = Visitors.AdapterContainer._DescriptorCode.objectTemplate;
            _MessageDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._BaseTemplate;
            attrDatabase.Checked = Visitors.AdapterContainer._DescriptorCode.schemaTemplate;
            expressionComposer.Checked = Visitors.AdapterContainer._DescriptorCode._PolicyTemplate;
            m_CallbackDatabase.Checked = Visitors.AdapterContainer._DescriptorCode.serverTemplate;
            prototypeComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_AuthenticationTemplate;
            databaseComposer.Checked = Visitors.AdapterContainer._DescriptorCode._ExceptionTemplate;
            processDatabase.Checked = Visitors.AdapterContainer._DescriptorCode.testsTemplate;
            m_PageDatabase.Checked = Visitors.AdapterContainer._DescriptorCode.facadeTemplate;
            mappingComposer.Checked = Visitors.AdapterContainer._DescriptorCode.methodTemplate;
            m_MapperComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_AccountTemplate;
            propertyComposer.Checked = Visitors.AdapterContainer._DescriptorCode._AdvisorTemplate;
            _WorkerDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._StatusTemplate;
            configurationDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._SpecificationTemplate;
            procDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._ProducerTemplate;
            visitorComposer.Checked = Visitors.AdapterContainer._DescriptorCode._CollectionTemplate;
            interpreterComposer.Checked = Visitors.AdapterContainer._DescriptorCode._InvocationTemplate;
            m_ResolverComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_CustomerTemplate;
            issuerComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_DispatcherTemplate;
            managerComposer.Checked = Visitors.AdapterContainer._DescriptorCode._InstanceTemplate;
            _ListenerComposer.Checked = Visitors.AdapterContainer._DescriptorCode._ExporterTemplate;
            m_ContextComposer.Checked = Visitors.AdapterContainer._DescriptorCode.readerTemplate;
            m_CodeComposer.Checked = Visitors.AdapterContainer._DescriptorCode.modelTemplate;
            _ImporterDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._ConnectionTemplate;
            m_DescriptorComposer.Checked = Visitors.AdapterContainer._DescriptorCode._ServiceTemplate;
            m_RegistryDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._RequestTemplate;
            m_GetterDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._AdapterTemplate;
            _QueueDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._WriterTemplate;
            poolDatabase.Checked = Visitors.AdapterContainer._DescriptorCode._InterceptorTemplate;
            singletonDatabase.Checked = Visitors.AdapterContainer._DescriptorCode.m_ProductTemplate;
            fieldDatabase.Checked = Visitors.AdapterContainer._DescriptorCode.filterTemplate;
            m_ObserverComposer.Checked = Visitors.AdapterContainer._DescriptorCode._StrategyTemplate;
            serializerComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_ProcTemplate;
            _BroadcasterDatabase.Checked = Visitors.AdapterContainer._DescriptorCode.paramsTemplate;
            _StubComposer.Checked = Visitors.AdapterContainer._DescriptorCode._AnnotationTemplate;
            // _ResolverAttribute is the flag PrintMerchant toggles, and m_RegTemplate on the next
            // line is the one ReadMerchant toggles.
            m_ExporterComposer.Checked = Visitors.AdapterContainer._DescriptorCode._ResolverAttribute;
            _DispatcherComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_RegTemplate;
            taskComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_AttrTemplate;
            _ConsumerComposer.Checked = Visitors.AdapterContainer._DescriptorCode._ProcessTemplate;
            rulesComposer.Checked = Visitors.AdapterContainer._DescriptorCode.mockTemplate;
            _CandidateComposer.Checked = Visitors.AdapterContainer._DescriptorCode.messageTemplate;
            setterComposer.Checked = Visitors.AdapterContainer._DescriptorCode._ImporterTemplate;
            m_PredicateComposer.Checked = Visitors.AdapterContainer._DescriptorCode.pageTemplate;
            systemComposer.Checked = Visitors.AdapterContainer._DescriptorCode._CallbackTemplate;
            watcherComposer.Checked = Visitors.AdapterContainer._DescriptorCode._HelperTemplate;
            m_RoleComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_ConfigurationTemplate;
            mockComposer.Checked = Visitors.AdapterContainer._DescriptorCode._BroadcasterTemplate;
            m_AttrComposer.Checked = Visitors.AdapterContainer._DescriptorCode.registryTemplate;
            m_ThreadComposer.Checked = Visitors.AdapterContainer._DescriptorCode.workerTemplate;
            _PublisherComposer.Checked = Visitors.AdapterContainer._DescriptorCode.proxyTemplate;
            _ConfigComposer.Checked = Visitors.AdapterContainer._DescriptorCode.m_ComparatorTemplate;
            _ValComposer.Checked = Visitors.AdapterContainer._DescriptorCode.fieldTemplate;
            m_StructComposer.Checked = Visitors.AdapterContainer._DescriptorCode._GetterTemplate;
            m_InstanceComposer.Checked = Visitors.AdapterContainer._DescriptorCode.queueTemplate;
            m_ItemComposer.Checked = Visitors.AdapterContainer._DescriptorCode.singletonTemplate;
            _InfoRepository.Checked = Visitors.AdapterContainer._DescriptorCode.poolTemplate;
        }

        /// <summary>
        /// Empty handler: the event it is attached to has no effect.
        /// </summary>
        private void DestroyMerchant(object asset, EventArgs counter)
        {
        }

        /// <summary>
        /// Calls Show on each non-null entry of _AccountContainer. Null slots are skipped.
        /// </summary>
        private void QueryMerchant(object value, EventArgs token)
        {
            for (int b = 0; b < Visitors.AdapterContainer._AccountContainer.Length; b++)
            {
                if (Visitors.AdapterContainer._AccountContainer[b] != null)
                {
                    Visitors.AdapterContainer._AccountContainer[b].Show();
                }
            }
        }

        /// <summary>
        /// Shows the form returned by FillState as a modal dialog and waits until it closes.
        /// </summary>
        private void ConcatMerchant(object v, EventArgs pol)
        {
            Mappers.ConnectionMappingMapper.FillState().ShowDialog();
        }

        /// <summary>
        /// Flips _ResolverAttribute and shows it as m_CustomerComposer.Visible. CloneMerchant uses
        /// the Checked state of the same control.
        /// </summary>
        private void PrintMerchant(object sender, EventArgs attr)
        {
            Visitors.AdapterContainer._DescriptorCode._ResolverAttribute = !Visitors.AdapterContainer._DescriptorCode._ResolverAttribute;
            m_CustomerComposer.Visible = Visitors.AdapterContainer._DescriptorCode._ResolverAttribute;
            writerComposer.Show();
        }

        /// <summary>
        /// Flips m_CustomerComposer.Checked and the shared _SetterCode together, so the two always
        /// hold the same value after a call.
        /// </summary>
        internal void CloneMerchant(object info, EventArgs visitor)
        {
            if (m_CustomerComposer.Checked)
            {
                m_CustomerComposer.Checked = false;
                Visitors.AdapterContainer._SetterCode = false;
                //如果有K线窗口,恢复策略启用
                for (int c = 0; c < Visitors.AdapterContainer._AccountContainer.Length; c++)
                {
                    // A window's _RegistryContext is enabled again only if none of its three flags
                    // _ConfigurationManager, m_RegistryManager or _BroadcasterManager is set.
                    if (Visitors.AdapterContainer._AccountContainer[c] != null && !Visitors.AdapterContainer._AccountContainer[c]._ConfigurationManager && !Visitors.AdapterContainer._AccountContainer[c].m_RegistryManager && !Visitors.AdapterContainer._AccountContainer[c]._BroadcasterManager)
                    {
                        Visitors.AdapterContainer._AccountContainer[c]._RegistryContext.Enabled = true;
                    }
                }
            }
            else
            {
                m_CustomerComposer.Checked = true;
                Visitors.AdapterContainer._SetterCode = true;
                // Turning the mode on also resets _PredicateCode and m_SystemCode to -1.
                Visitors.AdapterContainer._PredicateCode = -1;
                Visitors.AdapterContainer.m_SystemCode = -1;
            }
        }

        private void RestartMerchant(object last, EventArgs result)
        {
            // Shows the shared DefaultInstance form as a modal dialog.
            Pools.AlgoInterpreterPool.DefaultInstance.ShowDialog();
        }

        /// <summary>
        /// Handles FormClosed: closing this form calls Application.Exit, which ends the
        /// application's message loops and closes its other open forms, including the windows in
        /// _AccountContainer.
        /// </summary>
        private void InsertMerchant(object item, FormClosedEventArgs reg)
        {
            Application.Exit();
        }

        /// <summary>
        /// When _InvocationComposer is checked, clears ProcessParser.m_ProxyParser and unchecks it.
        /// </summary>
        internal void RegisterMerchant(object def, EventArgs result)
        {
            if (_InvocationComposer.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser = false;
                _InvocationComposer.Checked = false;
            }
            else
            {
                // The unchecked case only calls DisableRepository with a fixed string. Neither
                // Checked nor m_ProxyParser is set here.
                DisableRepository(mentor.Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 12509342));
            }
        }

        /// <summary>
        /// Flips m_RegTemplate, shows it as _InvocationComposer.Visible, then shows writerComposer
        /// and reopens m_WrapperComposer's drop-down.
        /// </summary>
        private void ReadMerchant(object init, EventArgs reg)
        {
            Visitors.AdapterContainer._DescriptorCode.m_RegTemplate = !Visitors.AdapterContainer._DescriptorCode.m_RegTemplate;
            _InvocationComposer.Visible = Visitors.AdapterContainer._DescriptorCode.m_RegTemplate;
            writerComposer.Show();
            m_WrapperComposer.DropDown.Show();
        }

        private void PostMerchant(object v, EventArgs second)
        {
            // Copies the quantity, truncated to int, into the shared AdapterTask.fieldTask, as
            // CalcMerchant does for the price box text.
            Consumers.AdapterTask.fieldTask = (int)_AccountComposer.Value;
        }

        private void PrepareMerchant(object asset, EventArgs cont)
        {
            // Makes AddInterpreter's form an MDI child of the client, shows it and brings it to
            // the front.
            Workers.IndexerContextWorker.AddInterpreter().MdiParent = GetClient();
            Workers.IndexerContextWorker.AddInterpreter().Show();
            Workers.IndexerContextWorker.AddInterpreter().BringToFront();
        }

        private void InstantiateMerchant(object value, EventArgs connection)
        {
            // Makes ResetStub's form an MDI child of the client, shows it and brings it to the
            // front, as ValidateMerchant does when broadcasterWrapper is set.
            Wrappers.CallbackProperty.ResetStub().MdiParent = GetClient();
            Wrappers.CallbackProperty.ResetStub().Show();
            Wrappers.CallbackProperty.ResetStub().BringToFront();
        }
    }
}
