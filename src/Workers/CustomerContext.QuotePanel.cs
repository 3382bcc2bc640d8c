/*
 * Shows one entry of the shared Mappers.ServerMappingMapper._ExporterCode array on a panel of
 * labels and two grids, with this._IdentifierManager as the index of that entry. DestroyMapping
 * picks a reference price, writes and colors the price, volume and open-interest labels, and fills
 * visitorManager from the _FilterManager ring buffer. It then calls QueryMapping, which fills
 * _PoolContext from the interceptorManager ring buffer. ConcatMapping reloads m_WriterManager,
 * empties that buffer and the grid, and calls QueryMapping. PrintMapping and CloneMapping copy the
 * shown entry into Visitors.AdapterContainer globals and notify two other windows when they are
 * visible.
 */
#pragma warning disable 1591

using System;
using System.Drawing;

namespace mentor.Workers
{
    partial class CustomerContext
    {
        /// <summary>
        /// Refreshes every label on the panel and the visitorManager grid from
        /// _ExporterCode[_IdentifierManager], then refreshes _PoolContext through QueryMapping. A
        /// value of 0 means no data: such fields show "-", and colors compare against a reference
        /// price held in preciseSpec.
        /// </summary>
        internal void DestroyMapping()
        {
            // A negative index is out of range for _ExporterCode, so nothing on the panel is
            // touched and QueryMapping is not reached either.
            if (this._IdentifierManager < 0)
            {
                return;
            }
            // preciseSpec is the reference price for the current-price colors and for the change
            // figures. Its source is chosen by the global tokenCode: 1 takes LastDaySettlePrice
            // and 2 takes LastDayClosePrice. With 3, or when the chosen source is 0, it takes the
            // OpenPrice of the first predicateTemplate entry. Any other code leaves it at 0 unless
            // that fallback applies. Example: tokenCode 1, settle 0,
            // predicateTemplate[0].OpenPrice 100 gives a reference of 100.
            float preciseSpec = 0f;
            if (Visitors.AdapterContainer.tokenCode == 1)
            {
                preciseSpec = Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDaySettlePrice;
            }
            if (Visitors.AdapterContainer.tokenCode == 2)
            {
                preciseSpec = Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayClosePrice;
            }
            // The Count check keeps predicateTemplate[0] from being read on an empty list. In that
            // case preciseSpec can stay 0, and later steps then show "-" for the change figures.
            if ((Visitors.AdapterContainer.tokenCode == 3 | (preciseSpec == 0f)) && (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].predicateTemplate.Count > 0))
            {
                preciseSpec = Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].predicateTemplate[0].OpenPrice;
            }
            // A SellPrice1 of 0 blanks both the price label and its paired SellVol1 label, so a
            // volume never shows without its price.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 == 0f)
            {
                importerContext.Text = "-";
                messageContext.Text = "-";
            }
            else
            {
                // Prices are formatted with _TokenizerManager as the second argument, and volumes
                // pass 0 instead. The same pattern is used for every label below.
                importerContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1, this._TokenizerManager);
                messageContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellVol1, 0);
            }
            // The buy side follows the same rule. A BuyPrice1 of 0 blanks both _RegContext and
            // m_ServiceContext.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 == 0f)
            {
                _RegContext.Text = "-";
                m_ServiceContext.Text = "-";
            }
            else
            {
                _RegContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1, this._TokenizerManager);
                m_ServiceContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyVol1, 0);
            }
            // The PriceColorType setting selects what the first sell and buy prices are compared
            // with. Each case colors importerContext (sell) and _RegContext (buy) as up, equal or
            // down against its own baseline. These colors are independent of preciseSpec.
            var refTag = mdlRunFormula2.PriceColorType;
            // A null setting becomes an empty string, which matches no case, so the labels fall to
            // the default gray.
            switch (refTag ?? "")
            {
                // This case compares both prices with LastDaySettlePrice. Example: settle 100,
                // SellPrice1 101 and BuyPrice1 99 give an up color for sell and a down color for
                // buy.
                case "一般":
                    {
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 > Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDaySettlePrice)
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 == Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDaySettlePrice)
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                        }
                        else
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 > Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDaySettlePrice)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 == Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDaySettlePrice)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                        }
                        else
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }

                        break;
                    }

                // This case compares both prices with LastDayClosePrice. It has the same three-way
                // branches as the case above.
                case "昨收":
                    {
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 > Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayClosePrice)
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 == Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayClosePrice)
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                        }
                        else
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 > Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayClosePrice)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 == Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayClosePrice)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                        }
                        else
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }

                        break;
                    }

                // Neither price is compared here. Both labels take the up color when BS is nonzero
                // and the down color when it is 0.
                case "FUT":
                    {
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BS != 0)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                            importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                            importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }

                        break;
                    }

                // Each side is compared with its own previous value: BuyPrice1 with LastBuyPrice,
                // and SellPrice1 with LastSellPrice.
                case "漲跌":
                    {
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 > Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastBuyPrice)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 == Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastBuyPrice)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                        }
                        else
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 > Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastSellPrice)
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 == Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastSellPrice)
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                        }
                        else
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }
                        break;
                    }

                // Both prices are compared with CurrentPrice. A sell price above the current price
                // is colored up.
                case "成交":
                    {
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 > Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice)
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].SellPrice1 == Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice)
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                        }
                        else
                        {
                            importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }
                        if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 > Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                        }
                        else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].BuyPrice1 == Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice)
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                        }
                        else
                        {
                            _RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                        }

                        break;
                    }

                // Any unrecognized setting gives a neutral gray to both labels.
                default:
                    {
                        _RegContext.ForeColor = Color.DimGray;
                        importerContext.ForeColor = Color.DimGray;
                        break;
                    }
            }

            // m_ExporterManager holds the widest volume text seen so far and only ever grows. It
            // is compared with the current text lengths of both volume labels.
            int preFixed = Math.Max(this.m_ExporterManager, Math.Max(m_ServiceContext.Text.Length, messageContext.Text.Length));
            // The labels are resized only when the width has grown. Example: stored 3 and a new
            // volume text "12345" set it to 5 and paramManager.Text to "00000". Both volume labels
            // then take paramManager's width, so they stay aligned and do not shrink between
            // updates.
            if (this.m_ExporterManager < preFixed)
            {
                this.m_ExporterManager = preFixed;
                paramManager.Text = new string('0', this.m_ExporterManager);
                int tuple = paramManager.Width;
                messageContext.Size = new Size(tuple, messageContext.Height);
                m_ServiceContext.Size = new Size(tuple, m_ServiceContext.Height);
            }
            // The current price shows "-" when it is 0, and its color is set separately just
            // below.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f)
            {
                comparatorContext.Text = "-";
            }
            else
            {
                comparatorContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice, this._TokenizerManager);
            }
            // Color rule shared by the current price, open, high, low and the visitorManager price
            // column: PriceColorEqual when CurrentPrice is 0, otherwise up, equal or down against
            // preciseSpec.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f)
            {
                comparatorContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice > preciseSpec)
            {
                comparatorContext.ForeColor = mdlRunFormula2.PriceColorUp;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == preciseSpec)
            {
                comparatorContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice < preciseSpec)
            {
                comparatorContext.ForeColor = mdlRunFormula2.PriceColorDown;
            }
            // The current volume is blanked when CurrentPrice is 0, even if CurrentVol itself is
            // nonzero.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f)
            {
                m_InstanceContext.Text = "-";
            }
            else
            {
                m_InstanceContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentVol, 0);
            }
            m_InstanceContext.ForeColor = mdlRunFormula2.NumberColor;
            // The settle, close, volume and open-interest labels always use NumberColor, whatever
            // their value.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDaySettlePrice == 0f)
            {
                _ReaderContext.Text = "-";
            }
            else
            {
                _ReaderContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDaySettlePrice, this._TokenizerManager);
            }
            _ReaderContext.ForeColor = mdlRunFormula2.NumberColor;
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayClosePrice == 0f)
            {
                m_RuleManager.Text = "-";
            }
            else
            {
                m_RuleManager.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayClosePrice, this._TokenizerManager);
            }
            m_RuleManager.ForeColor = mdlRunFormula2.NumberColor;
            // The change figures need both a current price and a reference. If either is 0, both
            // labels show "-", and no ratio is computed against a zero reference.
            if ((Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f) | (preciseSpec == 0f))
            {
                proxyContext.Text = "-";
                workerContext.Text = "-";
                proxyContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                workerContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else
            {
                // tag is the absolute change and the percent is tag / preciseSpec * 100. Example:
                // current 105 and reference 100 give 5 and 5, shown with argument 2 and a "%"
                // suffix.
                float tag = Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice - preciseSpec;
                proxyContext.Text = mdlRunFormula2.NumericFormat(tag, this._TokenizerManager);
                workerContext.Text = mdlRunFormula2.NumericFormat(tag / preciseSpec * 100f, 2) + "%";
                // Both change labels share one color chosen by the sign of tag. An exact 0 gives
                // the equal color.
                if (tag > 0f)
                {
                    proxyContext.ForeColor = mdlRunFormula2.PriceColorUp;
                    workerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                }
                else if (tag < 0f)
                {
                    proxyContext.ForeColor = mdlRunFormula2.PriceColorDown;
                    workerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                }
                else
                {
                    proxyContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                    workerContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                }
            }
            // DayTradeVol is shown only when nonzero and is formatted with 0, like the other
            // volumes.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].DayTradeVol == 0f)
            {
                _BroadcasterContext.Text = "-";
            }
            else
            {
                _BroadcasterContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].DayTradeVol, 0);
            }
            _BroadcasterContext.ForeColor = mdlRunFormula2.NumberColor;
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].OpenInt == 0f)
            {
                _MethodContext.Text = "-";
            }
            else
            {
                _MethodContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].OpenInt, 0);
            }
            _MethodContext.ForeColor = mdlRunFormula2.NumberColor;
            // The open-interest change is shown only when both today's and yesterday's values are
            // nonzero. Example: 1200 and 1000 show 200.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].OpenInt == 0f | Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayOpenInt == 0f)
            {
                m_CollectionContext.Text = "-";
            }
            else
            {
                m_CollectionContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].OpenInt - Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayOpenInt, 0);
            }
            m_CollectionContext.ForeColor = mdlRunFormula2.NumberColor;
            // The open price is colored by CurrentPrice against preciseSpec, not by its own value.
            // High and low below follow the same rule.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].DayOpenPrice == 0f)
            {
                dispatcherContext.Text = "-";
            }
            else
            {
                dispatcherContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].DayOpenPrice, this._TokenizerManager);
            }
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f)
            {
                dispatcherContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice > preciseSpec)
            {
                dispatcherContext.ForeColor = mdlRunFormula2.PriceColorUp;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == preciseSpec)
            {
                dispatcherContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice < preciseSpec)
            {
                dispatcherContext.ForeColor = mdlRunFormula2.PriceColorDown;
            }
            // The high label can show a value while its color still depends only on CurrentPrice.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].DayHighPrice == 0f)
            {
                configurationContext.Text = "-";
            }
            else
            {
                configurationContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].DayHighPrice, this._TokenizerManager);
            }
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f)
            {
                configurationContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice > preciseSpec)
            {
                configurationContext.ForeColor = mdlRunFormula2.PriceColorUp;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == preciseSpec)
            {
                configurationContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice < preciseSpec)
            {
                configurationContext.ForeColor = mdlRunFormula2.PriceColorDown;
            }
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].DayLowPrice == 0f)
            {
                m_InvocationContext.Text = "-";
            }
            else
            {
                m_InvocationContext.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].DayLowPrice, this._TokenizerManager);
            }
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f)
            {
                m_InvocationContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice > preciseSpec)
            {
                m_InvocationContext.ForeColor = mdlRunFormula2.PriceColorUp;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == preciseSpec)
            {
                m_InvocationContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice < preciseSpec)
            {
                m_InvocationContext.ForeColor = mdlRunFormula2.PriceColorDown;
            }
            // The limit labels have fixed colors. The upper limit always takes the up color and
            // the lower limit always takes the down color, whatever their values.
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].UpperLimitPrice == 0f)
            {
                m_DatabaseManager.Text = "-";
            }
            else
            {
                m_DatabaseManager.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].UpperLimitPrice, this._TokenizerManager);
            }
            m_DatabaseManager.ForeColor = mdlRunFormula2.PriceColorUp;
            if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LowerLimitPrice == 0f)
            {
                _ComposerManager.Text = "-";
            }
            else
            {
                _ComposerManager.Text = mdlRunFormula2.NumericFormat(Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LowerLimitPrice, this._TokenizerManager);
            }
            _ComposerManager.ForeColor = mdlRunFormula2.PriceColorDown;
            // A negative adapterManager skips the visitorManager grid entirely, leaving its
            // previous contents.
            if (this.adapterManager >= 0)
            {
                // slot starts at index adapterManager of the _FilterManager ring and walks
                // backwards, while then counts grid rows from the top. The newest entry therefore
                // lands in row 0.
                var slot = this.adapterManager;
                var then = 0;
                while (true)
                {
                    // An entry with a null _MapperAttribute ends the walk, so an unfilled ring
                    // fills only as many rows as it holds.
                    if (this._FilterManager[slot]._MapperAttribute == null)
                    {
                        break;
                    }
                    // Row then must exist, so the grid needs at least m_ObjectManager rows.
                    // Columns 0 to 4 take the entry's five fields in order.
                    visitorManager.Rows[then].Cells[0].Value = this._FilterManager[slot]._MapperAttribute;
                    visitorManager.Rows[then].Cells[1].Value = this._FilterManager[slot].m_DescriptorAttribute;
                    visitorManager.Rows[then].Cells[2].Value = this._FilterManager[slot].stubAttribute;
                    visitorManager.Rows[then].Cells[3].Value = this._FilterManager[slot].m_SerializerAttribute;
                    visitorManager.Rows[then].Cells[4].Value = this._FilterManager[slot]._ParamAttribute;
                    // Column 1 uses the same current-price-against-reference color as the labels,
                    // so every row shares one color.
                    if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f)
                    {
                        visitorManager.Rows[then].Cells[1].Style.ForeColor = mdlRunFormula2.PriceColorEqual;
                        visitorManager.Rows[then].Cells[1].Style.SelectionForeColor = mdlRunFormula2.PriceColorEqual;
                    }
                    else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice > preciseSpec)
                    {
                        visitorManager.Rows[then].Cells[1].Style.ForeColor = mdlRunFormula2.PriceColorUp;
                        visitorManager.Rows[then].Cells[1].Style.SelectionForeColor = mdlRunFormula2.PriceColorUp;
                    }
                    else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == preciseSpec)
                    {
                        visitorManager.Rows[then].Cells[1].Style.ForeColor = mdlRunFormula2.PriceColorEqual;
                        visitorManager.Rows[then].Cells[1].Style.SelectionForeColor = mdlRunFormula2.PriceColorEqual;
                    }
                    else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice < preciseSpec)
                    {
                        visitorManager.Rows[then].Cells[1].Style.ForeColor = mdlRunFormula2.PriceColorDown;
                        visitorManager.Rows[then].Cells[1].Style.SelectionForeColor = mdlRunFormula2.PriceColorDown;
                    }
                    // Column 2 takes the up color when observerAttribute is true and the down
                    // color otherwise.
                    visitorManager.Rows[then].Cells[2].Style.ForeColor = this._FilterManager[slot].observerAttribute ? mdlRunFormula2.PriceColorUp : mdlRunFormula2.PriceColorDown;
                    visitorManager.Rows[then].Cells[2].Style.SelectionForeColor = this._FilterManager[slot].observerAttribute ? mdlRunFormula2.PriceColorUp : mdlRunFormula2.PriceColorDown;
                    then++;
                    // The walk stops after m_ObjectManager rows even if older entries remain.
                    if (then >= this.m_ObjectManager)
                    {
                        break;
                    }

                    // Stepping below 0 wraps to the last slot, _ParserManager - 1. Example:
                    // _ParserManager 5, adapterManager 1 and m_ObjectManager 4 fill rows 0 to 3
                    // from slots 1, 0, 4, 3.
                    slot -= 1;
                    if (slot < 0)
                        slot = mentor.Workers.CustomerContext._ParserManager - 1;
                }
            }
            // The second grid is refreshed on every panel update, right after the labels and the
            // first grid.
            QueryMapping();
        }

        /// <summary>
        /// Fills _PoolContext from the interceptorManager ring buffer, newest entry first. It uses
        /// the same walk and coloring as the visitorManager loop but with its own reference price.
        /// </summary>
        internal void QueryMapping()
        {
            // The same guard as DestroyMapping, so a direct call with no valid entry also reads
            // nothing.
            if (this._IdentifierManager < 0)
            {
                return;
            }
            // Unlike DestroyMapping, this ignores tokenCode and falls back from settle to close to
            // the first predicateTemplate OpenPrice. The grid color can therefore use a different
            // reference than the labels.
            float preciseSpec = Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDaySettlePrice;
            if (preciseSpec == 0f)
            {
                preciseSpec = Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].LastDayClosePrice;
            }
            // The Count check keeps an empty predicateTemplate from being indexed, so preciseSpec
            // may remain 0.
            if ((preciseSpec == 0f) && (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].predicateTemplate.Count > 0))
            {
                preciseSpec = Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].predicateTemplate[0].OpenPrice;
            }
            // productManager marks the newest slot. A value of -1, as set by ConcatMapping, skips
            // the loop.
            if (this.productManager >= 0)
            {
                var slot = this.productManager;
                var then = 0;
                while (true)
                {
                    // Unlike the first grid, an empty string also ends the walk here, not only
                    // null.
                    if (string.IsNullOrEmpty(this.interceptorManager[slot]._MapperAttribute))
                    {
                        break;
                    }
                    _PoolContext.Rows[then].Cells[0].Value = this.interceptorManager[slot]._MapperAttribute;
                    _PoolContext.Rows[then].Cells[1].Value = this.interceptorManager[slot].m_DescriptorAttribute;
                    _PoolContext.Rows[then].Cells[2].Value = this.interceptorManager[slot].stubAttribute;
                    _PoolContext.Rows[then].Cells[3].Value = this.interceptorManager[slot].m_SerializerAttribute;
                    _PoolContext.Rows[then].Cells[4].Value = this.interceptorManager[slot]._ParamAttribute;
                    if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == 0f)
                    {
                        _PoolContext.Rows[then].Cells[1].Style.ForeColor = mdlRunFormula2.PriceColorEqual;
                        _PoolContext.Rows[then].Cells[1].Style.SelectionForeColor = mdlRunFormula2.PriceColorEqual;
                    }
                    else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice > preciseSpec)
                    {
                        _PoolContext.Rows[then].Cells[1].Style.ForeColor = mdlRunFormula2.PriceColorUp;
                        _PoolContext.Rows[then].Cells[1].Style.SelectionForeColor = mdlRunFormula2.PriceColorUp;
                    }
                    else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice == preciseSpec)
                    {
                        _PoolContext.Rows[then].Cells[1].Style.ForeColor = mdlRunFormula2.PriceColorEqual;
                        _PoolContext.Rows[then].Cells[1].Style.SelectionForeColor = mdlRunFormula2.PriceColorEqual;
                    }
                    else if (Mappers.ServerMappingMapper._ExporterCode[this._IdentifierManager].CurrentPrice < preciseSpec)
                    {
                        _PoolContext.Rows[then].Cells[1].Style.ForeColor = mdlRunFormula2.PriceColorDown;
                        _PoolContext.Rows[then].Cells[1].Style.SelectionForeColor = mdlRunFormula2.PriceColorDown;
                    }
                    // Column 2 is colored from observerAttribute, as in the first grid.
                    _PoolContext.Rows[then].Cells[2].Style.ForeColor = this.interceptorManager[slot].observerAttribute ? mdlRunFormula2.PriceColorUp : mdlRunFormula2.PriceColorDown;
                    _PoolContext.Rows[then].Cells[2].Style.SelectionForeColor = this.interceptorManager[slot].observerAttribute ? mdlRunFormula2.PriceColorUp : mdlRunFormula2.PriceColorDown;
                    then++;
                    // _SchemaManager caps the rows filled, and _PoolContext must have at least
                    // that many rows.
                    if (then >= this._SchemaManager)
                    {
                        break;
                    }

                    // The walk moves backwards through the ring and wraps to _ParserManager - 1
                    // when it passes 0.
                    slot -= 1;
                    if (slot < 0)
                        slot = mentor.Workers.CustomerContext._ParserManager - 1;
                }
            }
        }

        /// <summary>
        /// Resets the _PoolContext source and view. It reloads m_WriterManager, replaces
        /// interceptorManager with a new array of _ParserManager elements, sets the grid header and
        /// clears every cell before QueryMapping runs.
        /// </summary>
        internal void ConcatMapping()
        {
            // m_WriterManager is replaced by whatever AdapterContainer.RemoveCode returns for
            // _DicManager. Its _FilterTask and _ParamsTask then decide the header.
            this.m_WriterManager = Visitors.AdapterContainer.RemoveCode(this._DicManager);
            this.interceptorManager = new Configurations.DispatcherListenerConfig[mentor.Workers.CustomerContext._ParserManager];
            // With productManager at -1, the following QueryMapping call skips its loop, so the
            // newly cleared rows stay empty until an entry is stored.
            this.productManager = -1;
            // The "CRACK" column header shows _ParamsTask when _FilterTask is true. Otherwise it
            // falls back to the fixed text "廣播".
            if (this.m_WriterManager._FilterTask)
            {
                _PoolContext.Columns["CRACK"].HeaderText = this.m_WriterManager._ParamsTask.ToString();
            }
            else
            {
                _PoolContext.Columns["CRACK"].HeaderText = "廣播";
            }
            // The loop clears all five value cells of every row, whatever _SchemaManager is, so no
            // old entry survives the reset.
            for (int index = 0; index < _PoolContext.Rows.Count; index++)
            {
                _PoolContext.Rows[index].Cells[0].Value = null;
                _PoolContext.Rows[index].Cells[1].Value = null;
                _PoolContext.Rows[index].Cells[2].Value = null;
                _PoolContext.Rows[index].Cells[3].Value = null;
                _PoolContext.Rows[index].Cells[4].Value = null;
            }
            // This call runs with productManager at -1, so it leaves the grid as cleared.
            this.QueryMapping();
        }

        /// <summary>
        /// Event handler that makes the shown entry the shared current selection. It stores the
        /// index and that entry's ContractID in Visitors.AdapterContainer before touching either
        /// window.
        /// </summary>
        internal void PrintMapping(object spec, EventArgs map)
        {
            if (this._IdentifierManager < 0)
            {
                return;
            }
            // Both globals are set before the window calls below, and every later reader of them
            // sees this entry until another assignment.
            Visitors.AdapterContainer._CustomerContainer = this._IdentifierManager;
            Visitors.AdapterContainer.exporterContainer = Mappers.ServerMappingMapper._ExporterCode[Visitors.AdapterContainer._CustomerContainer].ContractID;
            // VisitProcessor(false) is called only when that window is visible, so hidden windows
            // are not updated.
            if (Adapter.ConsumerManagerAdapter.CountContainer().Visible)
            {
                Adapter.ConsumerManagerAdapter.CountContainer().VisitProcessor(false);
            }
            // RegisterDatabase receives 1 and the newly stored index, and only when
            // _AdapterComposer is visible.
            if (Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
            {
                Managers.ManagerDatabase.GetClient().RegisterDatabase(1, Visitors.AdapterContainer._CustomerContainer);
            }
        }

        /// <summary>
        /// Private handler with the same guard, global assignments and conditional window calls as
        /// PrintMapping.
        /// </summary>
        private void CloneMapping(object sender, EventArgs ivk)
        {
            if (this._IdentifierManager < 0)
            {
                return;
            }
            Visitors.AdapterContainer._CustomerContainer = this._IdentifierManager;
            Visitors.AdapterContainer.exporterContainer = Mappers.ServerMappingMapper._ExporterCode[Visitors.AdapterContainer._CustomerContainer].ContractID;
            if (Adapter.ConsumerManagerAdapter.CountContainer().Visible)
            {
                Adapter.ConsumerManagerAdapter.CountContainer().VisitProcessor(false);
            }
            if (Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
            {
                Managers.ManagerDatabase.GetClient().RegisterDatabase(1, Visitors.AdapterContainer._CustomerContainer);
            }
        }
    }
}

#pragma warning restore 1591
