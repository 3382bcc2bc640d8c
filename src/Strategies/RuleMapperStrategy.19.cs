using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Serialization;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;
using static mentor.Visitors.AdapterContainer;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        /// <summary>
        /// Draws the level lines of this chart, and of its linked charts, as UpdateResolver tests them.
        /// </summary>
        private void DrawLevelLines(Graphics graphics)
        {
            int width = _Visitor.Width;
            int height = _Visitor.Height;
            int baseOffset = 0;
            int direction = 0;

            if (_PrototypeListener)
            {
                baseOffset = 0;
                direction = -1;
            }
            else
            {
                baseOffset = 1;
                direction = 1;
            }

            for (int index = 0; index < AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager.Count; index++)
            {
                double maxValue = containerListener;
                double minValue = codeListener;

                if (dicListener)
                {
                    maxValue = Math.Log(maxValue);
                    minValue = Math.Log(minValue);
                }

                if (Math.Round(maxValue - minValue, 6) > 0)
                {
                    int x1 = 0;
                    int x2 = attributeListener;
                    int y1;

                    if (dicListener)
                    {
                        y1 = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseOffset - direction * (int)Math.Round((Math.Log(AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._ParamValue) - minValue) * _IdentifierListener / (maxValue - minValue));
                    }
                    else
                    {
                        y1 = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseOffset - direction * (int)Math.Round((AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._ParamValue - minValue) * _IdentifierListener / (maxValue - minValue));
                    }

                    int y2 = y1;
                    Color lineColor = new Color();
                    string label = "";
                    string valueText = mdlRunFormula2.NumericFormat(AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._ParamValue, AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager);

                    if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(-815998929 ^ -815998381))
                    {
                        lineColor = Color.Red;
                        label = valueText + PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167812) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981468);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(439760775 ^ 439760167))
                    {
                        lineColor = Color.LimeGreen;
                        label = valueText + PublisherConsumer.CollectWrapper(680025811 ^ 680025191) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819963231);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(-751595732 ^ -751596142))
                    {
                        lineColor = Color.LimeGreen;
                        label = valueText + PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089830987) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303523);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844479082))
                    {
                        lineColor = Color.Red;
                        label = valueText + PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297055688) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-1308288761 ^ -1308288099);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(293226007 ^ 293225765))
                    {
                        lineColor = Color.DodgerBlue;
                        label = valueText + PublisherConsumer.CollectWrapper(2093312584 ^ 2093312270) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-931686993 ^ -931686603);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(~-308220313 ^ 308220770))
                    {
                        lineColor = Color.DodgerBlue;
                        label = valueText + PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26870354);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(1778028235 ^ 1778027997))
                    {
                        lineColor = Color.FromArgb(192, 128, 0);
                        label = valueText + PublisherConsumer.CollectWrapper(439760775 ^ 439760047);
                    }

                    var labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360532787), 9.5f));
                    var pen = new Pen(lineColor, AdapterContainer.m_MappingCode ? 2 : 1);
                    pen.DashPattern = new[] { 4f, 4f };
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;

                    graphics.DrawLine(pen, x1, y1, x2, y2);
                    graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, y1 - labelSize.Height / 2f, labelSize.Width + 2, labelSize.Height);
                    graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, y1 - labelSize.Height / 2f, labelSize.Width + 2, labelSize.Height);
                    graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856402515), 9.5f), new SolidBrush(lineColor), 2f, y1 - labelSize.Height / 2f);

                }
            }

            if (AdapterContainer._ValueCode)
            {
                for (int chartIndex = 0; chartIndex < AdapterContainer._AccountContainer.Length; chartIndex++)
                {
                    if (AdapterContainer._AccountContainer[chartIndex] is object && chartIndex != m_ReponseListener && AdapterContainer._AccountContainer[chartIndex]._IdentifierManager == AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager)
                    {
                        for (int lineIndex = 0; lineIndex < AdapterContainer._AccountContainer[chartIndex]._SingletonManager.Count; lineIndex++)
                        {
                            double maxValue = containerListener;
                            double minValue = codeListener;

                            if (dicListener)
                            {
                                maxValue = Math.Log(maxValue);
                                minValue = Math.Log(minValue);
                            }

                            if (Math.Round(maxValue - minValue, 6) > 0)
                            {
                                int x1 = 0;
                                int x2 = attributeListener;
                                int y1;

                                if (dicListener)
                                {
                                    y1 = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseOffset - direction * (int)Math.Round((Math.Log(AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._ParamValue) - minValue) * _IdentifierListener / (maxValue - minValue));
                                }
                                else
                                {
                                    y1 = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseOffset - direction * (int)Math.Round((AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._ParamValue - minValue) * _IdentifierListener / (maxValue - minValue));
                                }

                                int y2 = y1;
                                Color lineColor = new Color();
                                string label = "";
                                string valueText = mdlRunFormula2.NumericFormat(AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._ParamValue, AdapterContainer._AccountContainer[chartIndex]._TokenizerManager);

                                if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088798794))
                                {
                                    lineColor = Color.Red;
                                    label = valueText + PublisherConsumer.CollectWrapper(1778028235 ^ 1778027611) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-1335212145 ^ -1335212779);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819963237))
                                {
                                    lineColor = Color.LimeGreen;
                                    label = valueText + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558352) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-267676675 ^ -267677337);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(-218733230 ^ -218732564))
                                {
                                    lineColor = Color.LimeGreen;
                                    label = valueText + PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878934629) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49002187);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(1282978579 ^ 1282978253))
                                {
                                    lineColor = Color.Red;
                                    label = valueText + PublisherConsumer.CollectWrapper(-1308288761 ^ -1308288009) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256854870);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671059803))
                                {
                                    lineColor = Color.DodgerBlue;
                                    label = valueText + PublisherConsumer.CollectWrapper(-929956908 ^ -929957742) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169762180);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645494728))
                                {
                                    lineColor = Color.DodgerBlue;
                                    label = valueText + PublisherConsumer.CollectWrapper(2009429965 ^ 2009429185);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(1945809164 ^ 1945809434))
                                {
                                    lineColor = Color.FromArgb(192, 128, 0);
                                    label = valueText + PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477033508);
                                }

                                var labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(-362224918 ^ -362224982), 9.5f));
                                var pen = new Pen(lineColor, AdapterContainer.m_MappingCode ? 2 : 1);
                                pen.DashPattern = new[] { 4f, 4f };
                                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;

                                graphics.DrawLine(pen, x1, y1, x2, y2);
                                graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, y1 - labelSize.Height / 2f, labelSize.Width + 2, labelSize.Height);
                                graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, y1 - labelSize.Height / 2f, labelSize.Width + 2, labelSize.Height);
                                graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210007), 9.5f), new SolidBrush(lineColor), 2f, y1 - labelSize.Height / 2f);

                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Draws the two summed position lines as GetResolver tests them.
        /// </summary>
        private void DrawPositionLines(Graphics graphics)
        {
            if(systemListener <= 0 && _RoleListener <= 0)
                return;
            var decimals = AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager;
            var width = _Visitor.Width;
            var height = _Visitor.Height;
            int heightFactor;
            int sign;
            if(_PrototypeListener)
            {
                heightFactor = 0;
                sign = -1;
            }
            else
            {
                heightFactor = 1;
                sign = 1;
            }

            if(systemListener > 0)
            {
                var max = containerListener;
                var min = codeListener;
                if(dicListener)
                {
                    max = Math.Log(max);
                    min = Math.Log(min);
                }

                var price = Math.Round(m_PredicateListener, decimals);
                var startX = 0;
                var endX = attributeListener;
                int lineY;
                if(Math.Round(max - min, 6) > 0.0)
                {
                    if(dicListener)
                    {
                        lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor -
                                sign * (int)Math.Round((Math.Log(price) - min) * _IdentifierListener / (max - min));
                    }
                    else
                    {
                        lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor -
                                sign * (int)Math.Round((price - min) * _IdentifierListener / (max - min));
                    }
                }
                else
                {
                    lineY = height / 2;
                }

                var endY = lineY;
                var text = mdlRunFormula2.NumericFormat(price, decimals) + PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898460269) +
                           systemListener + PublisherConsumer.CollectWrapper(-67209517 ^ -67210085) +
                           mdlRunFormula2.NumericFormat(m_ConfigListener, 0) + PublisherConsumer.CollectWrapper(282535672 ^ 282535080);
                if(AdapterTask.queueTask && m_StructListener != 0f)
                {
                    text = text + PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223794533) +
                           mdlRunFormula2.NumericFormat(m_ConfigListener / m_StructListener * 100f, 2) + PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174165684);
                }

                var textSize = graphics.MeasureString(text,
                    new Font(PublisherConsumer.CollectWrapper(~1443813108 ^ -1443813049), 10.5f));
                var pen = new Pen(Brushes.Red);
                pen.DashStyle = DashStyle.Custom;
                pen.Width = 1f;
                pen.DashPattern = new float[]
                {
                    4f,
                    3f
                };
                graphics.DrawLine(pen, startX, lineY, endX, endY);
                graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f,
                    textSize.Height);
                graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f, textSize.Height);
                graphics.DrawString(text,
                    new Font(PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950109567), 10.5f),
                    new SolidBrush(Color.Red), 1f, lineY - textSize.Height / 2f);
            }

            if(_RoleListener > 0)
            {
                var max = containerListener;
                var min = codeListener;
                if(dicListener)
                {
                    max = Math.Log(max);
                    min = Math.Log(min);
                }

                var price = (double)(float)Math.Round(_WatcherListener, decimals);
                var startX = 0;
                var endX = attributeListener;
                int lineY;
                if(Math.Round(max - min, 6) > 0.0)
                {
                    if(dicListener)
                    {
                        lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor -
                                sign * (int)Math.Round((Math.Log(price) - min) * _IdentifierListener / (max - min));
                    }
                    else
                    {
                        lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor -
                                sign * (int)Math.Round((price - min) * _IdentifierListener / (max - min));
                    }
                }
                else
                {
                    lineY = height / 2;
                }

                var endY = lineY;
                var text = mdlRunFormula2.NumericFormat(price, decimals) + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558194) +
                           _RoleListener + PublisherConsumer.CollectWrapper(-1360532851 ^ -1360533307) +
                           mdlRunFormula2.NumericFormat(valListener, 0) + PublisherConsumer.CollectWrapper(1945809164 ^ 1945809756);
                if(AdapterTask.queueTask && _RefListener != 0f)
                {
                    text = text + PublisherConsumer.CollectWrapper(293226007 ^ 293226137) +
                           mdlRunFormula2.NumericFormat(valListener / _RefListener * 100f, 2) + PublisherConsumer.CollectWrapper(185934115 ^ 185934207);
                }

                var textSize = graphics.MeasureString(text,
                    new Font(PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093534973), 10.5f));
                Pen pen = null;
                pen = new Pen(Color.LimeGreen);
                pen.DashStyle = DashStyle.Custom;
                pen.Width = 1f;
                pen.DashPattern = new float[]
                {
                    4f,
                    3f
                };
                graphics.DrawLine(pen, startX, lineY, endX, endY);
                graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f,
                    textSize.Height);
                graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f, textSize.Height);
                graphics.DrawString(text,
                    new Font(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856402527), 10.5f),
                    new SolidBrush(Color.LimeGreen), 1f, lineY - textSize.Height / 2f);
            }

        }

        /// <summary>
        /// Draws one line for each open hold of this contract, as DeleteResolver tests them.
        /// </summary>
        private void DrawHoldLines(Graphics graphics)
        {
            if(AdapterContainer._AccountContainer[m_ReponseListener]._ExceptionManager &&
               AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener]
                   .m_MerchantAttribute && containerListener - codeListener > 0.0)
            {
                var contractIndex = AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager;
                var decimals = AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager;
                var isTradeAccount = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
                float bonusRightPrice;
                var rulesIndex = AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager;
                var width = _Visitor.Width;
                var height = _Visitor.Height;
                for(var i = 0; i < mdlRunFormula2.Hold.Count; i++)
                {
                    if(contractIndex >= 0 && mdlRunFormula2.Hold[i].HldContractIndex == contractIndex)
                    {
                        float displayPrice;
                        string text;
                        float profit;
                        float roundedPrice;
                        float holdValue;
                        Pen pen;
                        SolidBrush brush;
                        float currentPrice = ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice;
                        if(currentPrice <= 0f)
                        {
                            currentPrice = ServerMappingMapper._ExporterCode[contractIndex].LastDayClosePrice;
                        }

                        if(mdlRunFormula2.Hold[i].HldDirection)
                        {
                            bonusRightPrice = mdlRunFormula2.getBonusRightPrice(
                                AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager,
                                mdlRunFormula2.Hold[i].HldDateTime, mdlRunFormula2.Hold[i].HldPrice,
                                mdlRunFormula2.CurrentDateTime);
                            if(isTradeAccount)
                                displayPrice = bonusRightPrice;
                            else
                                displayPrice = mdlRunFormula2.Hold[i].HldPrice;

                            profit = (currentPrice - bonusRightPrice) * mdlRunFormula2.Hold[i].HldQty *
                                     mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
                            roundedPrice = (float)Math.Round(displayPrice, decimals);
                            text = mdlRunFormula2.NumericFormat(roundedPrice, decimals) + PublisherConsumer.CollectWrapper(-1057435676 ^ -1057436198) +
                                   mdlRunFormula2.Hold[i].HldQty + PublisherConsumer.CollectWrapper(-1747715642 ^ -1747715186) +
                                   mdlRunFormula2.NumericFormat(profit, 0) + PublisherConsumer.CollectWrapper(236375648 ^ 236375088);
                            if(AdapterTask.queueTask)
                            {
                                holdValue = mdlRunFormula2.Hold[i].HldPrice * mdlRunFormula2.Hold[i].HldQty *
                                            mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
                                text = text + PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12509500) +
                                       mdlRunFormula2.NumericFormat(profit / holdValue * 100f, 2) +
                                       PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159168400);
                            }

                            pen = new Pen(Brushes.Red);
                            brush = new SolidBrush(Color.Red);
                        }
                        else
                        {
                            bonusRightPrice = mdlRunFormula2.getBonusRightPrice(rulesIndex, mdlRunFormula2.Hold[i].HldDateTime,
                                mdlRunFormula2.Hold[i].HldPrice, mdlRunFormula2.CurrentDateTime);
                            if(isTradeAccount)
                                displayPrice = bonusRightPrice;
                            else
                                displayPrice = mdlRunFormula2.Hold[i].HldPrice;

                            profit = (bonusRightPrice - currentPrice) * mdlRunFormula2.Hold[i].HldQty *
                                     mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
                            roundedPrice = (float)Math.Round(displayPrice, decimals);
                            text = mdlRunFormula2.NumericFormat(roundedPrice, decimals) + PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265185454) +
                                   mdlRunFormula2.Hold[i].HldQty + PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167900) +
                                   mdlRunFormula2.NumericFormat(profit, 0) + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17111457);
                            if(AdapterTask.queueTask)
                            {
                                holdValue = mdlRunFormula2.Hold[i].HldPrice * mdlRunFormula2.Hold[i].HldQty *
                                            mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
                                text = text + PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251739622) +
                                       mdlRunFormula2.NumericFormat(profit / holdValue * 100f, 2) +
                                       PublisherConsumer.CollectWrapper(-931686993 ^ -931686925);
                            }

                            pen = new Pen(Brushes.LimeGreen);
                            brush = new SolidBrush(Color.LimeGreen);
                        }

                        var max = containerListener;
                        var min = codeListener;
                        if(dicListener)
                        {
                            max = Math.Log(max);
                            min = Math.Log(min);
                        }

                        var startX = 0;
                        var endX = attributeListener;
                        int lineY;
                        if(Math.Round(max - min, 6) > 0.0)
                        {
                            if(dicListener)
                            {
                                lineY = AdapterContainer._InstanceContainer + factoryListener +
                                        _IdentifierListener * algoListener - templateListener *
                                        (int)Math.Round((Math.Log(roundedPrice) - min) * _IdentifierListener / (max - min));
                            }
                            else
                            {
                                lineY = AdapterContainer._InstanceContainer + factoryListener +
                                        _IdentifierListener * algoListener - templateListener *
                                        (int)Math.Round((roundedPrice - min) * _IdentifierListener / (max - min));
                            }
                        }
                        else
                        {
                            lineY = height / 2;
                        }

                        var endY = lineY;
                        if(lineY >= 0 && lineY <= height)
                        {
                            var textSize = graphics.MeasureString(text,
                                new Font(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685916192), 9.5f));
                            pen.Width = 1f;
                            graphics.DrawLine(pen, startX, lineY, endX, endY);
                            graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, lineY - textSize.Height / 2f,
                                textSize.Width + 2f, textSize.Height);
                            graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, lineY - textSize.Height / 2f, textSize.Width + 2f,
                                textSize.Height);
                            graphics.DrawString(text,
                                new Font(PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626583), 9.5f),
                                brush, 1f, lineY - textSize.Height / 2f);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Draws the price alerts of this chart as CalcResolver tests them.
        /// </summary>
        private void DrawAlertLines(Graphics graphics)
        {
            var decimals = AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager;
            var width = _Visitor.Width;
            var height = _Visitor.Height;
            int heightFactor;
            int sign;
            if(_PrototypeListener)
            {
                heightFactor = 0;
                sign = -1;
            }
            else
            {
                heightFactor = 1;
                sign = 1;
            }

            var max = containerListener;
            var min = codeListener;
            if(dicListener)
            {
                max = Math.Log(max);
                min = Math.Log(min);
            }

            var helpers = AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager;
            for(var i = 0; i < helpers.Count; i++)
            {
                float price = helpers[i]._RuleTask;
                var startX = 0;
                var endX = attributeListener;
                int lineY;
                if(Math.Round(max - min, 6) > 0.0)
                {
                    if(dicListener)
                    {
                        lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor - sign *
                                (int)Math.Round((Math.Log(price) - min) * _IdentifierListener / (max - min));
                    }
                    else
                    {
                        lineY = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * heightFactor - sign *
                                (int)Math.Round((price - min) * _IdentifierListener / (max - min));
                    }
                }
                else
                {
                    lineY = height / 2;
                }

                var endY = lineY;
                var text = mdlRunFormula2.NumericFormat(price, decimals) + PublisherConsumer.CollectWrapper(604242820 ^ 604243594);
                var textSize = graphics.MeasureString(text,
                    new Font(PublisherConsumer.CollectWrapper(1825464351 ^ 1825464415), 9.5f));
                var pen = new Pen(Brushes.Red);
                pen.DashStyle = DashStyle.Custom;
                pen.Width = 1f;
                pen.DashPattern = new float[]
                {
                    4f,
                    4f
                };
                graphics.DrawLine(pen, startX, lineY, endX, endY);
                graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, lineY - textSize.Height / 2f, textSize.Width, textSize.Height);
                graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, lineY - textSize.Height / 2f, textSize.Width, textSize.Height);
                graphics.DrawString(text,
                    new Font(PublisherConsumer.CollectWrapper(-790105775 ^ -790105839), 9.5f), new SolidBrush(Color.Red),
                    2f, lineY - textSize.Height / 2f);
            }

        }

        /// <summary>
        /// Draws the stop-profit and stop-loss lines of the holds as MapResolver tests them.
        /// </summary>
        private void DrawStopLines(Graphics graphic)
        {
            if (!AdapterContainer._AccountContainer[m_ReponseListener].authenticationManager && !AdapterContainer._AccountContainer[m_ReponseListener]._ExceptionManager)
                return;
            if (!AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute)
                return;
            if (containerListener - codeListener <= 0d)
                return;

            int code = AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager;

            int num_max_X = _Visitor.Width;
            int num_max_Y = _Visitor.Height;

            int i = 0;
            int content = 0;
            int index_y = 0;
            int inst_stop_end = 0;
            if (_PrototypeListener)
            {
                index_y = 0;
                inst_stop_end = -1;
            }
            else
            {
                index_y = 1;
                inst_stop_end = 1;
            }

            double x;
            double endValue;
            x = containerListener;
            endValue = codeListener;

            if (dicListener)
            {
                x = Math.Log(x);
                endValue = Math.Log(endValue);
            }

            for (int j = 0; j < mdlRunFormula2.Hold.Count; j++)
            {
                if (mdlRunFormula2.Hold[j].StopWinPrice != 0f && mdlRunFormula2.Hold[j].HldContractIndex >= 0 && mdlRunFormula2.Hold[j].HldContractIndex == AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager)
                {
                    float val;
                    val = mdlRunFormula2.Hold[j].StopWinPrice;
                    int tuple;
                    tuple = 0;
                    int converter;
                    converter = attributeListener;
                    int endPoint;
                    if (Math.Round(x - endValue, 6) > 0d)
                    {
                        if (dicListener)
                        {
                            endPoint = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * index_y - inst_stop_end * (int)Math.Round((Math.Log(val) - endValue) * _IdentifierListener / (x - endValue));
                        }
                        else
                        {
                            endPoint = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * index_y - inst_stop_end * (int)Math.Round((val - endValue) * _IdentifierListener / (x - endValue));
                        }
                    }
                    else
                    {
                        endPoint = num_max_Y / 2;
                    }

                    int startPoint;
                    startPoint = endPoint;
                    string text;
                    text = mdlRunFormula2.NumericFormat(val, code) + PublisherConsumer.CollectWrapper(1424833727 ^ 1424834271) + mdlRunFormula2.Hold[j].HldQty + PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210527);
                    float target;
                    target = Math.Abs(mdlRunFormula2.Hold[j].StopWinPrice - mdlRunFormula2.Hold[j].HldPrice);
                    float val1;
                    val1 = target * mdlRunFormula2.Hold[j].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager].ProductIndex].VolumeMultiple;
                    float container;
                    container = (float)Math.Round(target / mdlRunFormula2.Hold[j].HldPrice * 100f, 2);
                    text = text + mdlRunFormula2.NumericFormat(val1, 0) + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558160) + mdlRunFormula2.NumericFormat(container, 2) + PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607978794);
                    SizeF sf;
                    sf = graphic.MeasureString(text, new Font(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082321200), 9.5f));

                    Pen pen;
                    pen = new Pen(Brushes.Red);
                    pen.DashStyle = DashStyle.Custom;
                    pen.Width = 1;
                    pen.DashPattern = new float[] { 4, 4 };
                    graphic.DrawLine(pen: pen, x1: tuple, y1: endPoint, x2: converter, y2: startPoint);
                    graphic.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0, endPoint - sf.Height / 2, sf.Width + 2, sf.Height);
                    graphic.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0, endPoint - sf.Height / 2, sf.Width + 2, sf.Height);
                    graphic.DrawString(text, new Font(PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626583), 9.5f), new SolidBrush(Color.Red), 1, endPoint - sf.Height / 2);

                }

                if (mdlRunFormula2.Hold[j].StopLostPrice != 0f && mdlRunFormula2.Hold[j].HldContractIndex >= 0 && mdlRunFormula2.Hold[j].HldContractIndex == AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager)
                {
                    float result;
                    result = mdlRunFormula2.Hold[j].StopLostPrice;
                    int tuple;
                    tuple = 0;
                    int converter;
                    converter = attributeListener;
                    int endPoint;
                    if (Math.Round(x - endValue, 6) > 0d)
                    {
                        if (dicListener)
                        {
                            endPoint = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * index_y - inst_stop_end * (int)Math.Round((Math.Log(result) - endValue) * _IdentifierListener / (x - endValue));
                        }
                        else
                        {
                            endPoint = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * index_y - inst_stop_end * (int)Math.Round((result - endValue) * _IdentifierListener / (x - endValue));
                        }
                    }
                    else
                    {
                        endPoint = num_max_Y / 2;
                    }

                    int startPoint;
                    startPoint = endPoint;
                    string text;
                    text = mdlRunFormula2.NumericFormat(result, code) + PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878934747) + mdlRunFormula2.Hold[j].HldQty + PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685915672);
                    float conversion;
                    conversion = Math.Abs(mdlRunFormula2.Hold[j].StopLostPrice - mdlRunFormula2.Hold[j].HldPrice);
                    float key;
                    key = conversion * mdlRunFormula2.Hold[j].HldQty * mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager].ProductIndex].VolumeMultiple;
                    float pen;
                    pen = (float)Math.Round(conversion / mdlRunFormula2.Hold[j].HldPrice * 100f, 2);
                    text = text + mdlRunFormula2.NumericFormat(key, 0) + PublisherConsumer.CollectWrapper(-67209517 ^ -67210073) + mdlRunFormula2.NumericFormat(pen, 2) + PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619140184);
                    var sf = graphic.MeasureString(text,
                        new Font(PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65890375), 9.5f));

                    Pen pen2 = new Pen(Brushes.Red);
                    pen2.DashStyle = DashStyle.Custom;
                    pen2.Width = 1;
                    pen2.DashPattern = new float[] { 4, 4 };
                    graphic.DrawLine(pen: pen2, x1: tuple, y1: endPoint, x2: converter, y2: startPoint);
                    graphic.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0, endPoint - sf.Height / 2,
                        sf.Width + 2, sf.Height);
                    graphic.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0, endPoint - sf.Height / 2,
                        sf.Width + 2, sf.Height);
                    graphic.DrawString(text, new Font(PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626583), 9.5f),
                        new SolidBrush(Color.Red), 1, endPoint - sf.Height / 2);

                }
            }

        }

        /// <summary>
        /// Draws the drawings of this pane as PublishResolver tests them. Hidden drawings of the chart
        /// are skipped.
        /// </summary>
        private void DrawDrawings(Graphics unitListener)
        {
            if (!_AccountContainer[m_ReponseListener]._ComparatorManager)
            {
                double iteratorListener = containerListener;
                double tokenizerListener = codeListener;
                if (dicListener)
                {
                    iteratorListener = Math.Log(iteratorListener);
                    tokenizerListener = Math.Log(tokenizerListener);
                }
                int widthListener = _Visitor.Width;
                int heightListener = _Visitor.Height;
                int exprListener = 0;
                int queueListener = 0;
                if (_PrototypeListener)
                {
                    exprListener = 0; queueListener = -1;
                }
                else
                {
                    exprListener = 1; queueListener = 1;
                }
                int predicateListener = _AccountContainer[m_ReponseListener].predicateManager;
                int adapterListener = _AccountContainer[m_ReponseListener].systemManager;
                float taskListener = _AccountContainer[m_ReponseListener].configManager;
                int messageListener = _AccountContainer[m_ReponseListener].m_ServerManager;
                float borderListener = _AccountContainer[m_ReponseListener].m_SetterManager;
                bool enumListener = _AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute;
                string viewListener = _AccountContainer[m_ReponseListener].m_AlgoManager;
                int customListener = _AccountContainer[m_ReponseListener]._TokenizerManager;
                bool logListener = _AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
                for (int respListener = 0; respListener < ProcessParser.testsAlgo.Count; respListener++)
                {
                    ParamBridgeVisitor bridgeListener = ProcessParser.testsAlgo[respListener];
                    RefPropertyWrapper identifierListener = bridgeListener.m_BridgeIdentifier;
                    bool listenListener = ProcessParser.AwakeIdentifier(bridgeListener.m_InterpreterIdentifier, bridgeListener._ManagerIdentifier, bridgeListener.contextIdentifier, bridgeListener.issuerIdentifier, _AccountContainer[m_ReponseListener]._DicManager, _DatabaseListener, viewListener, borderListener);
                    if (listenListener)
                    {
                        for (int mapperListener = 0; mapperListener < identifierListener.mappingIdentifier.Length; mapperListener++)
                        {
                            if (identifierListener.mappingIdentifier[mapperListener]._WriterIdentifier)
                            {
                                continue;
                            }
                            for (int methodListener = 1; methodListener < identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier.Count; methodListener++)
                            {
                                int advisorListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1].collectionIdentifier, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1].invocationIdentifier) + identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1].invocationIdentifier;
                                int accountListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener].collectionIdentifier, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener].invocationIdentifier) + identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener].invocationIdentifier;
                                if (((advisorListener < 0 || accountListener < 0 || advisorListener == int.MaxValue || accountListener == int.MaxValue) && (identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1]._DispatcherIdentifier != identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener]._DispatcherIdentifier)))
                                {
                                    continue;
                                }
                                if (advisorListener < 0)
                                {
                                    advisorListener = predicateListener - 1;
                                }
                                if (advisorListener == int.MaxValue)
                                {
                                    advisorListener = adapterListener;
                                }
                                if (accountListener < 0)
                                {
                                    accountListener = predicateListener;
                                }
                                if (accountListener == int.MaxValue)
                                {
                                    accountListener = adapterListener;
                                }
                                int exporterListener = (int)(Math.Round((double)(((advisorListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                                int producerListener = (int)(Math.Round((double)(((accountListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                                int observerListener;
                                int algoListener;
                                if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                                {
                                    double readerListener;
                                    double parserListener;
                                    if (logListener)
                                    {
                                        readerListener = identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1].m_ReaderIdentifier;
                                        parserListener = identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener].m_ReaderIdentifier;
                                    }
                                    else
                                    {
                                        readerListener = identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1]._DispatcherIdentifier;
                                        parserListener = identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener]._DispatcherIdentifier;
                                    }
                                    if (dicListener)
                                    {
                                        observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(readerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                        algoListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(parserListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    }
                                    else
                                    {
                                        observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((readerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                        algoListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((parserListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    }
                                }
                                else
                                {
                                    observerListener = heightListener / 2;
                                    algoListener = heightListener / 2;
                                }
                                if (-1000000 < exporterListener && exporterListener < 1000000 && -1000000 < observerListener && observerListener < 1000000 && -1000000 < producerListener && producerListener < 1000000 && -1000000 < algoListener && algoListener < 1000000)
                                {
                                    int resolverListener;
                                    int customerListener;
                                    if (exporterListener < producerListener)
                                    {
                                        resolverListener = exporterListener;
                                        customerListener = producerListener;
                                    }
                                    else
                                    {
                                        resolverListener = producerListener;
                                        customerListener = exporterListener;
                                    }
                                    if (resolverListener < widthListener && customerListener > 0)
                                    {
                                        Pen penListener = new Pen(PopResolver(identifierListener.mappingIdentifier[mapperListener].productIdentifier), (float)identifierListener.mappingIdentifier[mapperListener].m_ProducerIdentifier);
                                        if (identifierListener.mappingIdentifier[mapperListener].customerIdentifier != null)
                                        {
                                            penListener.DashPattern = identifierListener.mappingIdentifier[mapperListener].customerIdentifier;
                                        }
                                        unitListener.DrawLine(penListener, exporterListener, observerListener, producerListener, algoListener);
                                    }
                                }
                            }
                        }
                        for (int wrapperListener = 0; wrapperListener < identifierListener.m_MerchantIdentifier.Length; wrapperListener++)
                        {
                            if (identifierListener.m_MerchantIdentifier[wrapperListener].wrapperDic)
                            {
                                continue;
                            }
                            int slotListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_MerchantIdentifier[wrapperListener].taskDic, identifierListener.m_MerchantIdentifier[wrapperListener].m_ListDic) + identifierListener.m_MerchantIdentifier[wrapperListener].m_ListDic;
                            if (slotListener < 0 || slotListener == int.MaxValue)
                            {
                                continue;
                            }
                            int observableListener = (int)(Math.Round((double)(((slotListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double consumerListener;
                            if (logListener)
                            {
                                consumerListener = identifierListener.m_MerchantIdentifier[wrapperListener]._RulesDic;
                            }
                            else
                            {
                                consumerListener = identifierListener.m_MerchantIdentifier[wrapperListener].consumerDic;
                            }
                            int queryListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    queryListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(consumerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    queryListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((consumerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                queryListener = heightListener / 2;
                            }
                            if (observableListener > 0 && observableListener < attributeListener && queryListener > _InstanceContainer && queryListener < heightListener)
                            {
                                int expressionListener = identifierListener.m_MerchantIdentifier[wrapperListener]._SetterDic;
                                float clauseListener = (3 + expressionListener) * 2;
                                Pen busListener = new Pen(PopResolver(identifierListener.m_MerchantIdentifier[wrapperListener]._CandidateDic), 2);
                                unitListener.DrawLine(busListener, observableListener, queryListener, (int)(observableListener - clauseListener / 2), (int)(queryListener - clauseListener / 2));
                                unitListener.DrawLine(busListener, observableListener - 1 - clauseListener / 2, queryListener - clauseListener / 2, observableListener - 1 - clauseListener / 4, queryListener - clauseListener / 2);
                                unitListener.DrawLine(busListener, observableListener - clauseListener / 4, queryListener + 1 - clauseListener / 2, observableListener - clauseListener / 4, queryListener - 1 - clauseListener);
                                unitListener.DrawLine(busListener, observableListener - 1 - clauseListener / 4, queryListener - clauseListener, observableListener + 1 + clauseListener / 4, queryListener - clauseListener);
                                unitListener.DrawLine(busListener, observableListener + clauseListener / 4, queryListener - 1 - clauseListener, observableListener + clauseListener / 4, queryListener + 1 - clauseListener / 2);
                                unitListener.DrawLine(busListener, observableListener - 1 + clauseListener / 4, queryListener - clauseListener / 2, observableListener + 1 + clauseListener / 2, queryListener - clauseListener / 2);
                                unitListener.DrawLine(busListener, (int)(observableListener + clauseListener / 2), (int)(queryListener - clauseListener / 2), observableListener, queryListener);
                            }
                        }
                        for (int initListener = 0; initListener < identifierListener.m_PropertyIdentifier.Length; initListener++)
                        {
                            if (identifierListener.m_PropertyIdentifier[initListener]._SystemIdentifier)
                            {
                                continue;
                            }
                            int statusListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_PropertyIdentifier[initListener].m_WatcherIdentifier, identifierListener.m_PropertyIdentifier[initListener]._RoleIdentifier) + identifierListener.m_PropertyIdentifier[initListener]._RoleIdentifier;
                            int helperListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_PropertyIdentifier[initListener].configIdentifier, identifierListener.m_PropertyIdentifier[initListener]._ValIdentifier) + identifierListener.m_PropertyIdentifier[initListener]._ValIdentifier;
                            if (((statusListener < 0 || helperListener < 0 || statusListener == int.MaxValue || helperListener == int.MaxValue) && (identifierListener.m_PropertyIdentifier[initListener]._ThreadIdentifier != identifierListener.m_PropertyIdentifier[initListener].m_StructIdentifier)))
                            {
                                continue;
                            }
                            if (statusListener < 0)
                            {
                                statusListener = predicateListener - 1;
                            }
                            if (statusListener == int.MaxValue)
                            {
                                statusListener = adapterListener;
                            }
                            if (helperListener < 0)
                            {
                                helperListener = predicateListener;
                            }
                            if (helperListener == int.MaxValue)
                            {
                                helperListener = adapterListener;
                            }
                            int createListener = (int)(Math.Round((double)(((statusListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int loaderListener = (int)(Math.Round((double)(((helperListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double writerListener;
                            double readerListener;
                            if (logListener)
                            {
                                writerListener = identifierListener.m_PropertyIdentifier[initListener].m_PublisherIdentifier;
                                readerListener = identifierListener.m_PropertyIdentifier[initListener].m_RefIdentifier;
                            }
                            else
                            {
                                writerListener = identifierListener.m_PropertyIdentifier[initListener]._ThreadIdentifier;
                                readerListener = identifierListener.m_PropertyIdentifier[initListener].m_StructIdentifier;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(writerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(readerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((writerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((readerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            if (-1000000 < createListener && createListener < 1000000 && -1000000 < parserListener && parserListener < 1000000 && -1000000 < loaderListener && loaderListener < 1000000 && -1000000 < serializerListener && serializerListener < 1000000)
                            {
                                InitializerPropertyWrapper boundsListener = ManageResolver(createListener, parserListener, loaderListener, serializerListener);
                                Pen processorListener = new Pen(PopResolver(identifierListener.m_PropertyIdentifier[initListener].m_ItemIdentifier), (float)identifierListener.m_PropertyIdentifier[initListener].utilsIdentifier);
                                if (identifierListener.m_PropertyIdentifier[initListener].m_CreatorIdentifier != null)
                                {
                                    processorListener.DashPattern = identifierListener.m_PropertyIdentifier[initListener].m_CreatorIdentifier;
                                }
                                unitListener.DrawLine(processorListener, boundsListener._MapperTask, boundsListener.stubTask, boundsListener.descriptorTask, boundsListener.m_SerializerTask);
                            }
                        }
                        for (int typeListener = 0; typeListener < identifierListener._MapperIdentifier.Length; typeListener++)
                        {
                            if (identifierListener._MapperIdentifier[typeListener]._SystemIdentifier)
                            {
                                continue;
                            }
                            int adviseListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._MapperIdentifier[typeListener].m_WatcherIdentifier, identifierListener._MapperIdentifier[typeListener]._RoleIdentifier) + identifierListener._MapperIdentifier[typeListener]._RoleIdentifier;
                            int cachedListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._MapperIdentifier[typeListener].configIdentifier, identifierListener._MapperIdentifier[typeListener]._ValIdentifier) + identifierListener._MapperIdentifier[typeListener]._ValIdentifier;
                            if (((adviseListener < 0 || cachedListener < 0 || adviseListener == int.MaxValue || cachedListener == int.MaxValue) && (identifierListener._MapperIdentifier[typeListener]._ThreadIdentifier != identifierListener._MapperIdentifier[typeListener].m_StructIdentifier)))
                            {
                                continue;
                            }
                            if (adviseListener < 0)
                            {
                                adviseListener = predicateListener - 1;
                            }
                            if (adviseListener == int.MaxValue)
                            {
                                adviseListener = adapterListener;
                            }
                            if (cachedListener < 0)
                            {
                                cachedListener = predicateListener;
                            }
                            if (cachedListener == int.MaxValue)
                            {
                                cachedListener = adapterListener;
                            }
                            int declaredListener = (int)(Math.Round((double)(((adviseListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((cachedListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double developerListener;
                            double publisherListener;
                            if (logListener)
                            {
                                developerListener = identifierListener._MapperIdentifier[typeListener].m_PublisherIdentifier;
                                publisherListener = identifierListener._MapperIdentifier[typeListener].m_RefIdentifier;
                            }
                            else
                            {
                                developerListener = identifierListener._MapperIdentifier[typeListener]._ThreadIdentifier;
                                publisherListener = identifierListener._MapperIdentifier[typeListener].m_StructIdentifier;
                            }
                            int voidListener;
                            int productListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    voidListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(developerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    productListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(publisherListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    voidListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((developerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    productListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((publisherListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                voidListener = heightListener / 2;
                                productListener = heightListener / 2;
                            }
                            if (-1000000 < declaredListener && declaredListener < 1000000 && -1000000 < voidListener && voidListener < 1000000 && -1000000 < sourceListener && sourceListener < 1000000 && -1000000 < productListener && productListener < 1000000)
                            {
                                int resolverListener;
                                int customerListener;
                                if (declaredListener < sourceListener)
                                {
                                    resolverListener = declaredListener;
                                    customerListener = sourceListener;
                                }
                                else
                                {
                                    resolverListener = sourceListener;
                                    customerListener = declaredListener;
                                }
                                if (resolverListener < widthListener && customerListener > 0)
                                {
                                    Pen rssListener = new Pen(PopResolver(identifierListener._MapperIdentifier[typeListener].m_ItemIdentifier), (float)identifierListener._MapperIdentifier[typeListener].utilsIdentifier);
                                    if (identifierListener._MapperIdentifier[typeListener].m_CreatorIdentifier != null)
                                    {
                                        rssListener.DashPattern = identifierListener._MapperIdentifier[typeListener].m_CreatorIdentifier;
                                    }
                                    unitListener.DrawLine(rssListener, declaredListener, voidListener, sourceListener, productListener);
                                }
                            }
                        }
                        for (int arrowListener = 0; arrowListener < identifierListener.m_ExpressionIdentifier.Length; arrowListener++)
                        {
                            if (identifierListener.m_ExpressionIdentifier[arrowListener].policyIdentifier)
                            {
                                continue;
                            }
                            int warmListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_ExpressionIdentifier[arrowListener].testsIdentifier, identifierListener.m_ExpressionIdentifier[arrowListener]._BaseIdentifier) + identifierListener.m_ExpressionIdentifier[arrowListener]._BaseIdentifier;
                            int configListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_ExpressionIdentifier[arrowListener]._AuthenticationIdentifier, identifierListener.m_ExpressionIdentifier[arrowListener]._ExceptionIdentifier) + identifierListener.m_ExpressionIdentifier[arrowListener]._ExceptionIdentifier;
                            if (((warmListener < 0 || configListener < 0 || warmListener == int.MaxValue || configListener == int.MaxValue) && (identifierListener.m_ExpressionIdentifier[arrowListener].m_StrategyIdentifier != identifierListener.m_ExpressionIdentifier[arrowListener]._ServerIdentifier)))
                            {
                                continue;
                            }
                            if (warmListener < 0)
                            {
                                warmListener = predicateListener - 1;
                            }
                            if (warmListener == int.MaxValue)
                            {
                                warmListener = adapterListener;
                            }
                            if (configListener < 0)
                            {
                                configListener = predicateListener;
                            }
                            if (configListener == int.MaxValue)
                            {
                                configListener = adapterListener;
                            }
                            int moduleListener = (int)(Math.Round((double)(((warmListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int judgeListener = (int)(Math.Round((double)(((configListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double developerListener;
                            double publisherListener;
                            if (logListener)
                            {
                                developerListener = identifierListener.m_ExpressionIdentifier[arrowListener].connectionIdentifier;
                                publisherListener = identifierListener.m_ExpressionIdentifier[arrowListener].facadeIdentifier;
                            }
                            else
                            {
                                developerListener = identifierListener.m_ExpressionIdentifier[arrowListener].m_StrategyIdentifier;
                                publisherListener = identifierListener.m_ExpressionIdentifier[arrowListener]._ServerIdentifier;
                            }
                            int voidListener;
                            int productListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    voidListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(developerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    productListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(publisherListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    voidListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((developerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    productListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((publisherListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                voidListener = heightListener / 2;
                                productListener = heightListener / 2;
                            }
                            if (-1000000 < moduleListener && moduleListener < 1000000 && -1000000 < voidListener && voidListener < 1000000 && -1000000 < judgeListener && judgeListener < 1000000 && -1000000 < productListener && productListener < 1000000 && (moduleListener != judgeListener || voidListener != productListener))
                            {
                                int resolverListener;
                                int customerListener;
                                if (moduleListener < judgeListener)
                                {
                                    resolverListener = moduleListener;
                                    customerListener = judgeListener;
                                }
                                else
                                {
                                    resolverListener = judgeListener;
                                    customerListener = moduleListener;
                                }
                                if (resolverListener < widthListener && customerListener > 0)
                                {
                                    Pen cnameListener = new Pen(PopResolver(identifierListener.m_ExpressionIdentifier[arrowListener].specificationIdentifier), (float)identifierListener.m_ExpressionIdentifier[arrowListener]._RequestIdentifier);
                                    int sideListener = (int)((10 + 2 * identifierListener.m_ExpressionIdentifier[arrowListener]._RequestIdentifier) * Math.Sin(Math.Asin(Math.Abs(moduleListener - judgeListener) / Math.Sqrt((moduleListener - judgeListener) * (moduleListener - judgeListener) + (voidListener - productListener) * (voidListener - productListener))) + 0.5));
                                    int paramListener = (int)((10 + 2 * identifierListener.m_ExpressionIdentifier[arrowListener]._RequestIdentifier) * Math.Cos(Math.Asin(Math.Abs(moduleListener - judgeListener) / Math.Sqrt((moduleListener - judgeListener) * (moduleListener - judgeListener) + (voidListener - productListener) * (voidListener - productListener))) + 0.5));
                                    if (voidListener <= productListener && moduleListener < judgeListener)
                                    {
                                        unitListener.DrawLine(cnameListener, judgeListener, productListener, judgeListener - sideListener, productListener - paramListener);
                                    }
                                    else if (voidListener <= productListener && !(moduleListener < judgeListener))
                                    {
                                        unitListener.DrawLine(cnameListener, judgeListener, productListener, judgeListener + sideListener, productListener - paramListener);
                                    }
                                    else if (voidListener > productListener && !(moduleListener < judgeListener))
                                    {
                                        unitListener.DrawLine(cnameListener, judgeListener, productListener, judgeListener + sideListener, productListener + paramListener);
                                    }
                                    else if (voidListener > productListener && moduleListener < judgeListener)
                                    {
                                        unitListener.DrawLine(cnameListener, judgeListener, productListener, judgeListener - sideListener, productListener + paramListener);
                                    }
                                    sideListener = (int)((10 + 2 * identifierListener.m_ExpressionIdentifier[arrowListener]._RequestIdentifier) * Math.Sin(Math.Asin(Math.Abs(moduleListener - judgeListener) / Math.Sqrt((moduleListener - judgeListener) * (moduleListener - judgeListener) + (voidListener - productListener) * (voidListener - productListener))) - 0.5));
                                    paramListener = (int)((10 + 2 * identifierListener.m_ExpressionIdentifier[arrowListener]._RequestIdentifier) * Math.Cos(Math.Asin(Math.Abs(moduleListener - judgeListener) / Math.Sqrt((moduleListener - judgeListener) * (moduleListener - judgeListener) + (voidListener - productListener) * (voidListener - productListener))) - 0.5));
                                    if (voidListener <= productListener && moduleListener < judgeListener)
                                    {
                                        unitListener.DrawLine(cnameListener, judgeListener, productListener, judgeListener - sideListener, productListener - paramListener);
                                    }
                                    else if (voidListener <= productListener && !(moduleListener < judgeListener))
                                    {
                                        unitListener.DrawLine(cnameListener, judgeListener, productListener, judgeListener + sideListener, productListener - paramListener);
                                    }
                                    else if (voidListener > productListener && !(moduleListener < judgeListener))
                                    {
                                        unitListener.DrawLine(cnameListener, judgeListener, productListener, judgeListener + sideListener, productListener + paramListener);
                                    }
                                    else if (voidListener > productListener && moduleListener < judgeListener)
                                    {
                                        unitListener.DrawLine(cnameListener, judgeListener, productListener, judgeListener - sideListener, productListener + paramListener);
                                    }
                                    if (identifierListener.m_ExpressionIdentifier[arrowListener]._ParamsIdentifier != null)
                                    {
                                        cnameListener.DashPattern = identifierListener.m_ExpressionIdentifier[arrowListener]._ParamsIdentifier;
                                    }
                                    unitListener.DrawLine(cnameListener, moduleListener, voidListener, judgeListener, productListener);
                                }
                            }
                        }
                        for (int attrListener = 0; attrListener < identifierListener.m_DescriptorIdentifier.Length; attrListener++)
                        {
                            if (identifierListener.m_DescriptorIdentifier[attrListener]._SystemIdentifier)
                            {
                                continue;
                            }
                            int processListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_DescriptorIdentifier[attrListener].m_WatcherIdentifier, identifierListener.m_DescriptorIdentifier[attrListener]._RoleIdentifier) + identifierListener.m_DescriptorIdentifier[attrListener]._RoleIdentifier;
                            int endListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_DescriptorIdentifier[attrListener].configIdentifier, identifierListener.m_DescriptorIdentifier[attrListener]._ValIdentifier) + identifierListener.m_DescriptorIdentifier[attrListener]._ValIdentifier;
                            if ((!(processListener >= 0 && endListener >= 0 && processListener != int.MaxValue) || endListener == int.MaxValue))
                            {
                                continue;
                            }
                            int declaredListener = (int)(Math.Round((double)(((processListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((endListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double writerListener;
                            double readerListener;
                            if (logListener)
                            {
                                writerListener = identifierListener.m_DescriptorIdentifier[attrListener].m_PublisherIdentifier;
                                readerListener = identifierListener.m_DescriptorIdentifier[attrListener].m_RefIdentifier;
                            }
                            else
                            {
                                writerListener = identifierListener.m_DescriptorIdentifier[attrListener]._ThreadIdentifier;
                                readerListener = identifierListener.m_DescriptorIdentifier[attrListener].m_StructIdentifier;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(writerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(readerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((writerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((readerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            if (-1000000 < declaredListener && declaredListener < 1000000 && -1000000 < parserListener && parserListener < 1000000 && -1000000 < sourceListener && sourceListener < 1000000 && -1000000 < serializerListener && serializerListener < 1000000)
                            {
                                int resolverListener;
                                int customerListener;
                                if (declaredListener > sourceListener)
                                {
                                    resolverListener = sourceListener;
                                    customerListener = declaredListener;
                                }
                                else
                                {
                                    resolverListener = declaredListener;
                                    customerListener = sourceListener;
                                }
                                if (resolverListener < widthListener && customerListener > 0)
                                {
                                    Pen ariaListener = new Pen(PopResolver(identifierListener.m_DescriptorIdentifier[attrListener].m_ItemIdentifier), (float)identifierListener.m_DescriptorIdentifier[attrListener].utilsIdentifier);
                                    if (identifierListener.m_DescriptorIdentifier[attrListener].m_CreatorIdentifier != null)
                                    {
                                        ariaListener.DashPattern = identifierListener.m_DescriptorIdentifier[attrListener].m_CreatorIdentifier;
                                    }
                                    unitListener.DrawLine(ariaListener, declaredListener, parserListener, sourceListener, serializerListener);
                                }
                            }
                        }
                        for (int refListener = 0; refListener < identifierListener.stubIdentifier.Length; refListener++)
                        {
                            if (identifierListener.stubIdentifier[refListener]._AttrIdentifier)
                            {
                                continue;
                            }
                            int schemaListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.stubIdentifier[refListener].processIdentifier, identifierListener.stubIdentifier[refListener].m_MockIdentifier) + identifierListener.stubIdentifier[refListener].m_MockIdentifier;
                            int headerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.stubIdentifier[refListener]._PageIdentifier, identifierListener.stubIdentifier[refListener].callbackIdentifier) + identifierListener.stubIdentifier[refListener].callbackIdentifier;
                            int providerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.stubIdentifier[refListener].m_RegistryIdentifier, identifierListener.stubIdentifier[refListener].broadcasterIdentifier) + identifierListener.stubIdentifier[refListener].broadcasterIdentifier;
                            if ((!(schemaListener >= 0 && headerListener >= 0 && providerListener >= 0 && schemaListener != int.MaxValue && headerListener != int.MaxValue) || providerListener == int.MaxValue))
                            {
                                continue;
                            }
                            int declaredListener = (int)(Math.Round((double)(((schemaListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((headerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double methodListener;
                            double modelListener;
                            if (logListener)
                            {
                                methodListener = identifierListener.stubIdentifier[refListener]._ImporterIdentifier;
                                modelListener = identifierListener.stubIdentifier[refListener]._ConfigurationIdentifier;
                            }
                            else
                            {
                                methodListener = identifierListener.stubIdentifier[refListener].m_MessageIdentifier;
                                modelListener = identifierListener.stubIdentifier[refListener].helperIdentifier;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(methodListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(modelListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((methodListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((modelListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            if (-1000000 < declaredListener && declaredListener < 1000000 && -1000000 < parserListener && parserListener < 1000000 && -1000000 < sourceListener && sourceListener < 1000000 && -1000000 < serializerListener && serializerListener < 1000000)
                            {
                                int adminListener = (int)((declaredListener + sourceListener) / 2.0);
                                int clientListener = (int)((parserListener + serializerListener) / 2.0);
                                int certificateListener = (int)(Math.Round((double)(((providerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                                double metadataListener;
                                if (logListener)
                                {
                                    metadataListener = identifierListener.stubIdentifier[refListener].proxyIdentifier;
                                }
                                else
                                {
                                    metadataListener = identifierListener.stubIdentifier[refListener].workerIdentifier;
                                }
                                int gcpListener;
                                if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                                {
                                    if (dicListener)
                                    {
                                        gcpListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(metadataListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    }
                                    else
                                    {
                                        gcpListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((metadataListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    }
                                }
                                else
                                {
                                    gcpListener = heightListener / 2;
                                }
                                int templateListener = declaredListener + certificateListener - adminListener;
                                int jsonListener = parserListener + gcpListener - clientListener;
                                int credentialsListener = sourceListener + certificateListener - adminListener;
                                int fileListener = serializerListener + gcpListener - clientListener;
                                int resolverListener = Math.Min(Math.Min(declaredListener, sourceListener), Math.Min(templateListener, credentialsListener));
                                int customerListener = Math.Max(Math.Max(declaredListener, sourceListener), Math.Max(templateListener, credentialsListener));
                                if (resolverListener < widthListener && customerListener > 0)
                                {
                                    Pen contextListener = new Pen(PopResolver(identifierListener.stubIdentifier[refListener].comparatorIdentifier), (float)identifierListener.stubIdentifier[refListener].fieldIdentifier);
                                    if (identifierListener.stubIdentifier[refListener].m_GetterIdentifier != null)
                                    {
                                        contextListener.DashPattern = identifierListener.stubIdentifier[refListener].m_GetterIdentifier;
                                    }
                                    InitializerPropertyWrapper dataListener = ManageResolver(declaredListener, parserListener, sourceListener, serializerListener);
                                    unitListener.DrawLine(contextListener, dataListener._MapperTask, dataListener.stubTask, dataListener.descriptorTask, dataListener.m_SerializerTask);
                                    InitializerPropertyWrapper shadowListener = ManageResolver(templateListener, jsonListener, credentialsListener, fileListener);
                                    unitListener.DrawLine(contextListener, shadowListener._MapperTask, shadowListener.stubTask, shadowListener.descriptorTask, shadowListener.m_SerializerTask);
                                }
                            }
                        }
                        for (int markerListener = 0; markerListener < identifierListener.serializerIdentifier.Length; markerListener++)
                        {
                            if (identifierListener.serializerIdentifier[markerListener]._RuleDic)
                            {
                                continue;
                            }
                            int initializerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.serializerIdentifier[markerListener]._InfoDic, identifierListener.serializerIdentifier[markerListener].reponseDic) + identifierListener.serializerIdentifier[markerListener].reponseDic;
                            int printerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.serializerIdentifier[markerListener]._RepositoryDic, identifierListener.serializerIdentifier[markerListener].m_MerchantDic) + identifierListener.serializerIdentifier[markerListener].m_MerchantDic;
                            if (((initializerListener < 0 || printerListener < 0 || initializerListener == int.MaxValue || printerListener == int.MaxValue) && (identifierListener.serializerIdentifier[markerListener]._DatabaseDic != identifierListener.serializerIdentifier[markerListener].clientDic)))
                            {
                                continue;
                            }
                            if (initializerListener < 0)
                            {
                                initializerListener = predicateListener - 1;
                            }
                            if (initializerListener == int.MaxValue)
                            {
                                initializerListener = adapterListener;
                            }
                            if (printerListener < 0)
                            {
                                printerListener = predicateListener;
                            }
                            if (printerListener == int.MaxValue)
                            {
                                printerListener = adapterListener;
                            }
                            int definitionListener = (int)(Math.Round((double)(((initializerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int parameterListener = (int)(Math.Round((double)(((printerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double composerListener;
                            double stateListener;
                            if (logListener)
                            {
                                composerListener = identifierListener.serializerIdentifier[markerListener].m_ComposerDic;
                                stateListener = identifierListener.serializerIdentifier[markerListener].m_StateDic;
                            }
                            else
                            {
                                composerListener = identifierListener.serializerIdentifier[markerListener]._DatabaseDic;
                                stateListener = identifierListener.serializerIdentifier[markerListener].clientDic;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(composerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(stateListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((composerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((stateListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            if (-1000000 < definitionListener && definitionListener < 1000000 && -1000000 < parserListener && parserListener < 1000000 && -1000000 < parameterListener && parameterListener < 1000000 && -1000000 < serializerListener && serializerListener < 1000000)
                            {
                                float tagListener = 0;
                                float loaderListener = 0;
                                float convertListener = 0;
                                float endYListener = 0;
                                float pageListener = 0;
                                float ariaListener = 0;
                                if (!(definitionListener == parameterListener) | !(parserListener == serializerListener))
                                {
                                    if (definitionListener == parameterListener)
                                    {
                                        tagListener = definitionListener;
                                        convertListener = definitionListener;
                                        loaderListener = _InstanceContainer;
                                        endYListener = heightListener;
                                        if (parserListener > serializerListener)
                                        {
                                            pageListener = definitionListener;
                                            ariaListener = _InstanceContainer;
                                        }
                                        else
                                        {
                                            pageListener = definitionListener;
                                            ariaListener = heightListener;
                                        }
                                    }
                                    if (parserListener == serializerListener)
                                    {
                                        if (definitionListener > parameterListener)
                                        {
                                            pageListener = 0;
                                            ariaListener = parserListener;
                                        }
                                        else
                                        {
                                            pageListener = attributeListener;
                                            ariaListener = parserListener;
                                        }
                                    }
                                    if (!(definitionListener == parameterListener) && !(parserListener == serializerListener))
                                    {
                                        float watcherListener = (float)((double)(serializerListener - parserListener) / (double)(parameterListener - definitionListener) * (attributeListener - definitionListener) + parserListener);
                                        float roleListener = attributeListener;
                                        float valListener = (float)((double)(parameterListener - definitionListener) / (double)(parserListener - serializerListener) * (parserListener - _InstanceContainer) + definitionListener);
                                        float publisherListener = _InstanceContainer;
                                        float structListener = (float)((double)(parserListener - serializerListener) / (double)(parameterListener - definitionListener) * parameterListener + serializerListener);
                                        float itemListener = 0;
                                        float utilsListener = (float)((double)(serializerListener - heightListener) / (double)(serializerListener - parserListener) * (definitionListener - parameterListener) + parameterListener);
                                        float creatorListener = heightListener;
                                        float isListener = Math.Min(Math.Min(roleListener, valListener), Math.Min(itemListener, utilsListener));
                                        float refListener = Math.Max(Math.Max(roleListener, valListener), Math.Max(itemListener, utilsListener));
                                        if (roleListener == isListener)
                                        {
                                            roleListener = 100000000;
                                        }
                                        else
                                        {
                                            if (valListener == isListener)
                                            {
                                                valListener = 100000000;
                                            }
                                            else
                                            {
                                                if (itemListener == isListener)
                                                {
                                                    itemListener = 100000000;
                                                }
                                                else
                                                {
                                                    if (utilsListener == isListener)
                                                    {
                                                        utilsListener = 100000000;
                                                    }
                                                }
                                            }
                                        }
                                        if (roleListener == refListener)
                                        {
                                            roleListener = 100000000;
                                        }
                                        else
                                        {
                                            if (valListener == refListener)
                                            {
                                                valListener = 100000000;
                                            }
                                            else
                                            {
                                                if (itemListener == refListener)
                                                {
                                                    itemListener = 100000000;
                                                }
                                                else
                                                {
                                                    if (utilsListener == refListener)
                                                    {
                                                        utilsListener = 100000000;
                                                    }
                                                }
                                            }
                                        }
                                        if (roleListener != 100000000)
                                        {
                                            tagListener = roleListener;
                                            loaderListener = watcherListener;
                                            roleListener = 100000000;
                                        }
                                        else
                                        {
                                            if (valListener != 100000000)
                                            {
                                                tagListener = valListener;
                                                loaderListener = publisherListener;
                                                valListener = 100000000;
                                            }
                                            else
                                            {
                                                if (itemListener != 100000000)
                                                {
                                                    tagListener = itemListener;
                                                    loaderListener = structListener;
                                                    itemListener = 100000000;
                                                }
                                                else
                                                {
                                                    if (utilsListener != 100000000)
                                                    {
                                                        tagListener = utilsListener;
                                                        loaderListener = creatorListener;
                                                        utilsListener = 100000000;
                                                    }
                                                }
                                            }
                                        }
                                        if (roleListener != 100000000)
                                        {
                                            convertListener = roleListener;
                                            endYListener = watcherListener;
                                        }
                                        else
                                        {
                                            if (valListener != 100000000)
                                            {
                                                convertListener = valListener;
                                                endYListener = publisherListener;
                                            }
                                            else
                                            {
                                                if (itemListener != 100000000)
                                                {
                                                    convertListener = itemListener;
                                                    endYListener = structListener;
                                                }
                                                else
                                                {
                                                    if (utilsListener != 100000000)
                                                    {
                                                        convertListener = utilsListener;
                                                        endYListener = creatorListener;
                                                    }
                                                }
                                            }
                                        }
                                        if (definitionListener > parameterListener)
                                        {
                                            if (tagListener > convertListener)
                                            {
                                                pageListener = convertListener;
                                                ariaListener = endYListener;
                                            }
                                            else
                                            {
                                                pageListener = tagListener;
                                                ariaListener = loaderListener;
                                            }
                                        }
                                        else
                                        {
                                            if (tagListener > convertListener)
                                            {
                                                pageListener = tagListener;
                                                ariaListener = loaderListener;
                                            }
                                            else
                                            {
                                                pageListener = convertListener;
                                                ariaListener = endYListener;
                                            }
                                        }
                                    }
                                }
                                Pen sideListener = new Pen(PopResolver(identifierListener.serializerIdentifier[markerListener]._ExpressionDic), (float)identifierListener.serializerIdentifier[markerListener]._TagDic);
                                if (identifierListener.serializerIdentifier[markerListener].classDic != null)
                                {
                                    sideListener.DashPattern = identifierListener.serializerIdentifier[markerListener].classDic;
                                }
                                unitListener.DrawLine(sideListener, definitionListener, parserListener, parameterListener, serializerListener);
                                sideListener.DashPattern = new float[] { 3, 3 };
                                unitListener.DrawLine(sideListener, parameterListener, serializerListener, pageListener, ariaListener);
                            }
                        }
                        for (int typedListener = 0; typedListener < identifierListener._ObserverIdentifier.Length; typedListener++)
                        {
                            if (identifierListener._ObserverIdentifier[typedListener].codeDic)
                            {
                                continue;
                            }
                            int evalListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._ObserverIdentifier[typedListener].errorDic, identifierListener._ObserverIdentifier[typedListener]._PrototypeDic) + identifierListener._ObserverIdentifier[typedListener]._PrototypeDic;
                            if (evalListener < 0)
                            {
                                evalListener = predicateListener;
                            }
                            if (evalListener == int.MaxValue)
                            {
                                continue;
                            }
                            int definitionListener = (int)(Math.Round((double)(((evalListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int parameterListener = 0;
                            int namespaceListener = attributeListener;
                            double initializerListener;
                            if (logListener)
                            {
                                initializerListener = identifierListener._ObserverIdentifier[typedListener]._AlgoDic;
                            }
                            else
                            {
                                initializerListener = identifierListener._ObserverIdentifier[typedListener].parserDic;
                            }
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(initializerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((initializerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                serializerListener = heightListener / 2;
                            }
                            int propertyListener = serializerListener;
                            if (serializerListener >= _InstanceContainer & serializerListener <= heightListener)
                            {
                                Pen strokeListener = new Pen(PopResolver(identifierListener._ObserverIdentifier[typedListener].m_TemplateDic), (float)identifierListener._ObserverIdentifier[typedListener].m_AttributeDic);
                                if (identifierListener._ObserverIdentifier[typedListener].m_IdentifierDic != null)
                                {
                                    strokeListener.DashPattern = identifierListener._ObserverIdentifier[typedListener].m_IdentifierDic;
                                }
                                unitListener.DrawLine(strokeListener, parameterListener, serializerListener, namespaceListener, propertyListener);
                            }
                        }
                        for (int testsListener = 0; testsListener < identifierListener.m_StateIdentifier.Length; testsListener++)
                        {
                            if (identifierListener.m_StateIdentifier[testsListener].m_WatcherDic)
                            {
                                continue;
                            }
                            int connectionListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_StateIdentifier[testsListener].m_RoleDic, identifierListener.m_StateIdentifier[testsListener].threadDic) + identifierListener.m_StateIdentifier[testsListener].threadDic;
                            if (connectionListener < 0)
                            {
                                connectionListener = predicateListener;
                            }
                            if (connectionListener == int.MaxValue)
                            {
                                continue;
                            }
                            int exporterListener = (int)(Math.Round((double)(((connectionListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int producerListener = (int)(Math.Round((double)(((adapterListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            producerListener = Math.Min(attributeListener, producerListener + Math.Max((int)(3 * taskListener), 80));
                            double configListener;
                            if (logListener)
                            {
                                configListener = identifierListener.m_StateIdentifier[testsListener].m_ConfigDic;
                            }
                            else
                            {
                                configListener = identifierListener.m_StateIdentifier[testsListener]._PublisherDic;
                            }
                            int observerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(configListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((configListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                observerListener = heightListener / 2;
                            }
                            int binderListener = observerListener;
                            if (observerListener >= _InstanceContainer & observerListener <= heightListener)
                            {
                                Pen authListener = new Pen(PopResolver(identifierListener.m_StateIdentifier[testsListener].valDic), (float)identifierListener.m_StateIdentifier[testsListener]._StructDic);
                                if (identifierListener.m_StateIdentifier[testsListener]._RefDic != null)
                                {
                                    authListener.DashPattern = identifierListener.m_StateIdentifier[testsListener]._RefDic;
                                }
                                unitListener.DrawLine(authListener, exporterListener, observerListener, producerListener, binderListener);
                            }
                        }
                        for (int routeListener = 0; routeListener < identifierListener.m_ClientIdentifier.Length; routeListener++)
                        {
                            if (identifierListener.m_ClientIdentifier[routeListener].wrapperDic)
                            {
                                continue;
                            }
                            int loggerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_ClientIdentifier[routeListener].taskDic, identifierListener.m_ClientIdentifier[routeListener].m_ListDic) + identifierListener.m_ClientIdentifier[routeListener].m_ListDic;
                            if (!(loggerListener >= 0 && loggerListener != int.MaxValue))
                            {
                                continue;
                            }
                            int exporterListener = (int)(Math.Round((double)(((loggerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double fileListener;
                            if (logListener)
                            {
                                fileListener = identifierListener.m_ClientIdentifier[routeListener]._RulesDic;
                            }
                            else
                            {
                                fileListener = identifierListener.m_ClientIdentifier[routeListener].consumerDic;
                            }
                            int imageListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    imageListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(fileListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    imageListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((fileListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                imageListener = heightListener / 2;
                            }
                            if (exporterListener > 0 && exporterListener < attributeListener && imageListener > _InstanceContainer && imageListener < heightListener)
                            {
                                int managerListener = identifierListener.m_ClientIdentifier[routeListener]._SetterDic;
                                float configListener = (3 + managerListener) * 2;
                                Pen attrListener = new Pen(PopResolver(identifierListener.m_ClientIdentifier[routeListener]._CandidateDic), 2);
                                unitListener.DrawLine(attrListener, exporterListener - 1, imageListener - 1, (int)(exporterListener + configListener / 2), (int)(imageListener + configListener / 2));
                                unitListener.DrawLine(attrListener, exporterListener + 1 + configListener / 2, imageListener + configListener / 2, exporterListener - 1 + configListener / 4, imageListener + configListener / 2);
                                unitListener.DrawLine(attrListener, exporterListener + configListener / 4, imageListener - 1 + configListener / 2, exporterListener + configListener / 4, imageListener + 1 + configListener);
                                unitListener.DrawLine(attrListener, exporterListener + 1 + configListener / 4, imageListener + configListener, exporterListener - 1 - configListener / 4, imageListener + configListener);
                                unitListener.DrawLine(attrListener, exporterListener - configListener / 4, imageListener + 1 + configListener, exporterListener - configListener / 4, imageListener - 1 + configListener / 2);
                                unitListener.DrawLine(attrListener, exporterListener + 1 - configListener / 4, imageListener + configListener / 2, exporterListener - 1 - configListener / 2, imageListener + configListener / 2);
                                unitListener.DrawLine(attrListener, (int)(exporterListener - configListener / 2), (int)(imageListener + configListener / 2), exporterListener + 1, imageListener - 1);
                            }
                        }
                        for (int metadataListener = 0; metadataListener < identifierListener._ParamIdentifier.Length; metadataListener++)
                        {
                            if (identifierListener._ParamIdentifier[metadataListener]._IteratorDic)
                            {
                                continue;
                            }
                            int messengerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._ParamIdentifier[metadataListener]._TokenDic, identifierListener._ParamIdentifier[metadataListener].decoratorDic) + identifierListener._ParamIdentifier[metadataListener].decoratorDic;
                            int transformerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._ParamIdentifier[metadataListener].m_FactoryDic, identifierListener._ParamIdentifier[metadataListener].m_RecordDic) + identifierListener._ParamIdentifier[metadataListener].m_RecordDic;
                            if ((!(messengerListener >= 0 && transformerListener >= 0 && messengerListener != int.MaxValue) || transformerListener == int.MaxValue))
                            {
                                continue;
                            }
                            int declaredListener = (int)(Math.Round((double)(((messengerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((transformerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double connectionListener;
                            double bundleListener;
                            if (logListener)
                            {
                                connectionListener = identifierListener._ParamIdentifier[metadataListener].m_PrinterDic;
                                bundleListener = identifierListener._ParamIdentifier[metadataListener]._ParameterDic;
                            }
                            else
                            {
                                connectionListener = identifierListener._ParamIdentifier[metadataListener]._InitializerDic;
                                bundleListener = identifierListener._ParamIdentifier[metadataListener]._DefinitionDic;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(connectionListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(bundleListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((connectionListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((bundleListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            int readListener = Math.Abs(sourceListener - declaredListener);
                            int refListener = Math.Abs(serializerListener - parserListener);
                            if (declaredListener + readListener >= 0 && declaredListener - readListener <= widthListener && parserListener + refListener >= 0 && !(parserListener - refListener > heightListener))
                            {
                                Pen graderListener = new Pen(PopResolver(identifierListener._ParamIdentifier[metadataListener]._EventDic), (float)identifierListener._ParamIdentifier[metadataListener].indexerDic);
                                if (identifierListener._ParamIdentifier[metadataListener].tokenizerDic != null)
                                {
                                    graderListener.DashPattern = identifierListener._ParamIdentifier[metadataListener].tokenizerDic;
                                }
                                unitListener.DrawEllipse(graderListener, declaredListener - readListener, parserListener - refListener, 2 * readListener, 2 * refListener);
                            }
                        }
                        for (int cboListener = 0; cboListener < identifierListener.ruleIdentifier.Length; cboListener++)
                        {
                            if (identifierListener.ruleIdentifier[cboListener].schemaDic)
                            {
                                continue;
                            }
                            int ngListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.ruleIdentifier[cboListener].m_PolicyDic, identifierListener.ruleIdentifier[cboListener].m_TestsDic) + identifierListener.ruleIdentifier[cboListener].m_TestsDic;
                            int aboutListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.ruleIdentifier[cboListener].connectionDic, identifierListener.ruleIdentifier[cboListener].authenticationDic) + identifierListener.ruleIdentifier[cboListener].authenticationDic;
                            if ((!(ngListener >= 0 && aboutListener >= 0 && ngListener != int.MaxValue) || aboutListener == int.MaxValue))
                            {
                                continue;
                            }
                            int declaredListener = (int)(Math.Round((double)(((ngListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((aboutListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double metaListener;
                            double configListener;
                            if (logListener)
                            {
                                metaListener = identifierListener.ruleIdentifier[cboListener].m_StrategyDic;
                                configListener = identifierListener.ruleIdentifier[cboListener].m_ServerDic;
                            }
                            else
                            {
                                metaListener = identifierListener.ruleIdentifier[cboListener].baseDic;
                                configListener = identifierListener.ruleIdentifier[cboListener].m_ExceptionDic;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(metaListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(configListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((metaListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((configListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            int readListener = Math.Abs(sourceListener - declaredListener);
                            int refListener = Math.Abs(serializerListener - parserListener);
                            int schemaListener = Math.Min(declaredListener, sourceListener);
                            int headerListener = Math.Min(parserListener, serializerListener);
                            if (readListener <= 0)
                            {
                                readListener = 1;
                            }
                            if (refListener <= 0)
                            {
                                refListener = 1;
                            }
                            if (schemaListener + readListener >= 0 && schemaListener - readListener <= widthListener && headerListener + refListener >= 0 && !(headerListener - refListener > heightListener))
                            {
                                Pen providerListener = new Pen(PopResolver(identifierListener.ruleIdentifier[cboListener].m_FacadeDic), (float)identifierListener.ruleIdentifier[cboListener]._SpecificationDic);
                                if (identifierListener.ruleIdentifier[cboListener]._RequestDic != null)
                                {
                                    providerListener.DashPattern = identifierListener.ruleIdentifier[cboListener]._RequestDic;
                                }
                                unitListener.DrawRectangle(providerListener, schemaListener, headerListener, readListener, refListener);
                            }
                        }
                        for (int pipelineListener = 0; pipelineListener < identifierListener.infoIdentifier.Length; pipelineListener++)
                        {
                            if (identifierListener.infoIdentifier[pipelineListener]._FilterDic)
                            {
                                continue;
                            }
                            int loggerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.infoIdentifier[pipelineListener]._WriterDic, identifierListener.infoIdentifier[pipelineListener]._OrderDic) + identifierListener.infoIdentifier[pipelineListener]._OrderDic;
                            if (loggerListener >= 0 && loggerListener != int.MaxValue)
                            {
                                int importerListener = (int)(Math.Round((double)(((loggerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                                double parserListener;
                                if (logListener)
                                {
                                    parserListener = identifierListener.infoIdentifier[pipelineListener].m_ProductDic;
                                }
                                else
                                {
                                    parserListener = identifierListener.infoIdentifier[pipelineListener].interceptorDic;
                                }
                                int readerListener;
                                if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                                {
                                    if (dicListener)
                                    {
                                        readerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(parserListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    }
                                    else
                                    {
                                        readerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((parserListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    }
                                }
                                else
                                {
                                    readerListener = heightListener / 2;
                                }
                                if (importerListener >= 0 && importerListener <= widthListener && readerListener >= 0 && !(readerListener > heightListener))
                                {
                                    if (identifierListener.infoIdentifier[pipelineListener].customerDic)
                                    {
                                        SizeF mapperListener = unitListener.MeasureString(identifierListener.infoIdentifier[pipelineListener].adapterDic, identifierListener.infoIdentifier[pipelineListener]._CollectionDic, 4096, new StringFormat(StringFormatFlags.MeasureTrailingSpaces));
                                        unitListener.FillRectangle(new SolidBrush(PopResolver(identifierListener.infoIdentifier[pipelineListener].m_ExporterDic)), (float)(importerListener - 1), (float)(readerListener - 1), mapperListener.Width + 1, mapperListener.Height + 1);
                                    }
                                    unitListener.DrawString(identifierListener.infoIdentifier[pipelineListener].adapterDic, identifierListener.infoIdentifier[pipelineListener]._CollectionDic, new SolidBrush(PopResolver(identifierListener.infoIdentifier[pipelineListener]._ProducerDic)), (float)importerListener, (float)readerListener);
                                }
                            }
                        }
                        for (int eventsListener = 0; eventsListener < identifierListener._ReponseIdentifier.Length; eventsListener++)
                        {
                            if (identifierListener._ReponseIdentifier[eventsListener].m_InstanceDic)
                            {
                                continue;
                            }
                            int contextListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._ReponseIdentifier[eventsListener].methodDic, identifierListener._ReponseIdentifier[eventsListener]._AdvisorDic) + identifierListener._ReponseIdentifier[eventsListener]._AdvisorDic;
                            int devListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._ReponseIdentifier[eventsListener].serviceDic, identifierListener._ReponseIdentifier[eventsListener].m_RegDic) + identifierListener._ReponseIdentifier[eventsListener].m_RegDic;
                            if ((!(contextListener >= 0 && devListener >= 0 && contextListener != int.MaxValue) || devListener == int.MaxValue))
                            {
                                continue;
                            }
                            if (contextListener < predicateListener)
                            {
                                contextListener = predicateListener;
                            }
                            if (devListener < predicateListener)
                            {
                                devListener = predicateListener;
                            }
                            int declaredListener = (int)(Math.Round((double)(((contextListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((devListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double modelListener;
                            double processListener;
                            if (logListener)
                            {
                                modelListener = identifierListener._ReponseIdentifier[eventsListener]._ModelDic;
                                processListener = identifierListener._ReponseIdentifier[eventsListener]._ProcessDic;
                            }
                            else
                            {
                                modelListener = identifierListener._ReponseIdentifier[eventsListener].m_AccountDic;
                                processListener = identifierListener._ReponseIdentifier[eventsListener].m_AttrDic;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(modelListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(processListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((modelListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((processListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            if (-1000000 < declaredListener && declaredListener < 1000000 && -1000000 < parserListener && parserListener < 1000000 && -1000000 < sourceListener && sourceListener < 1000000 && -1000000 < serializerListener && serializerListener < 1000000)
                            {
                                int schemaListener = Math.Min(parserListener, serializerListener);
                                int headerListener = Math.Max(parserListener, serializerListener);
                                if (schemaListener < heightListener & headerListener > _InstanceContainer)
                                {
                                    Pen providerListener = new Pen(PopResolver(identifierListener._ReponseIdentifier[eventsListener].m_MockDic), (float)identifierListener._ReponseIdentifier[eventsListener].m_MessageDic);
                                    Pen serializerListener2 = new Pen(PopResolver(identifierListener._ReponseIdentifier[eventsListener].m_MockDic), 1);
                                    serializerListener2.DashPattern = new float[] { 5, 3 };
                                    serializerListener2.DashStyle = DashStyle.Custom;
                                    if (identifierListener._ReponseIdentifier[eventsListener].m_ImporterDic != null)
                                    {
                                        providerListener.DashPattern = identifierListener._ReponseIdentifier[eventsListener].m_ImporterDic;
                                    }
                                    int refListener = Math.Min(declaredListener, sourceListener) - 10;
                                    int readListener;
                                    int createListener;
                                    if (declaredListener < widthListener)
                                    {
                                        if (ProcessParser._StateAlgo)
                                        {
                                            string projectListener = PublisherConsumer.CollectWrapper(~-239782342 ^ 239782315) + mdlRunFormula2.NumericFormat(modelListener, customListener);
                                            SizeF folderListener = unitListener.MeasureString(projectListener, new Font(PublisherConsumer.CollectWrapper(2009429965 ^ 2009429889), 10));
                                            if (ProcessParser.expressionAlgo)
                                            {
                                                if (ProcessParser._TagAlgo)
                                                {
                                                    readListener = widthListener - (int)folderListener.Width;
                                                }
                                                else
                                                {
                                                    readListener = widthListener;
                                                }
                                            }
                                            else
                                            {
                                                readListener = Math.Max(declaredListener, sourceListener) + 10;
                                            }
                                            if (ProcessParser._TagAlgo)
                                            {
                                                createListener = readListener;
                                            }
                                            else
                                            {
                                                createListener = refListener - (int)folderListener.Width;
                                            }
                                            unitListener.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), createListener - 1, parserListener - folderListener.Height / 2 - 1, folderListener.Width, folderListener.Height);
                                            unitListener.DrawString(projectListener, new Font(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685916180), 10), new SolidBrush(PopResolver(identifierListener._ReponseIdentifier[eventsListener].m_MockDic)), createListener, parserListener - folderListener.Height / 2);
                                            string workListener = PublisherConsumer.CollectWrapper(-796822391 ^ -796822281) + mdlRunFormula2.NumericFormat(processListener, customListener);
                                            folderListener = unitListener.MeasureString(workListener, new Font(PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182186684), 10));
                                            if (ProcessParser.expressionAlgo)
                                            {
                                                if (ProcessParser._TagAlgo)
                                                {
                                                    readListener = widthListener - (int)folderListener.Width;
                                                }
                                                else
                                                {
                                                    readListener = widthListener;
                                                }
                                            }
                                            else
                                            {
                                                readListener = Math.Max(declaredListener, sourceListener) + 10;
                                            }
                                            if (ProcessParser._TagAlgo)
                                            {
                                                createListener = readListener;
                                            }
                                            else
                                            {
                                                createListener = refListener - (int)folderListener.Width;
                                            }
                                            unitListener.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), createListener - 1, serializerListener - folderListener.Height / 2 - 1, folderListener.Width, folderListener.Height);
                                            unitListener.DrawString(workListener, new Font(PublisherConsumer.CollectWrapper(833909565 ^ 833909617), 10), new SolidBrush(PopResolver(identifierListener._ReponseIdentifier[eventsListener].m_MockDic)), createListener, serializerListener - folderListener.Height / 2);
                                        }
                                        else
                                        {
                                            if (ProcessParser.expressionAlgo)
                                            {
                                                readListener = widthListener;
                                            }
                                            else
                                            {
                                                readListener = Math.Max(declaredListener, sourceListener) + 10;
                                            }
                                        }
                                        unitListener.DrawLine(serializerListener2, refListener, parserListener, readListener, parserListener);
                                        unitListener.DrawLine(serializerListener2, refListener, serializerListener, readListener, serializerListener);
                                        unitListener.DrawLine(serializerListener2, declaredListener, parserListener, sourceListener, serializerListener);
                                    }
                                    int entryListener = 0;
                                    int colListener = 0;
                                    colListener = ProcessParser._ClientAlgo.Length;
                                    for (entryListener = 0; entryListener < colListener; entryListener++)
                                    {
                                        double loaderListener = modelListener + (processListener - modelListener) * ProcessParser._ClientAlgo[entryListener];
                                        int observerListener;
                                        if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                                        {
                                            if (dicListener)
                                            {
                                                observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(loaderListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                            }
                                            else
                                            {
                                                observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((loaderListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                            }
                                        }
                                        else
                                        {
                                            observerListener = heightListener / 2;
                                        }
                                        int startListener = refListener;
                                        if (startListener < widthListener)
                                        {
                                            startListener = startListener < 0 ? 0 : startListener;
                                            if (ProcessParser._StateAlgo)
                                            {
                                                string evalListener = mdlRunFormula2.NumericFormat(ProcessParser._ClientAlgo[entryListener], 3) + PublisherConsumer.CollectWrapper(712880184 ^ 712880310) + mdlRunFormula2.NumericFormat(loaderListener, customListener);
                                                SizeF listenerListener = unitListener.MeasureString(evalListener, new Font(PublisherConsumer.CollectWrapper(185934115 ^ 185934191), 10));
                                                if (ProcessParser.expressionAlgo)
                                                {
                                                    if (ProcessParser._TagAlgo)
                                                    {
                                                        readListener = widthListener - (int)listenerListener.Width;
                                                    }
                                                    else
                                                    {
                                                        readListener = widthListener;
                                                    }
                                                }
                                                else
                                                {
                                                    readListener = Math.Max(declaredListener, sourceListener) + 10;
                                                }
                                                if (ProcessParser._TagAlgo)
                                                {
                                                    createListener = readListener;
                                                }
                                                else
                                                {
                                                    createListener = refListener - (int)listenerListener.Width;
                                                }
                                                unitListener.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), createListener - 1, observerListener - listenerListener.Height / 2 - 1, listenerListener.Width, listenerListener.Height);
                                                unitListener.DrawString(evalListener, new Font(PublisherConsumer.CollectWrapper(2058502531 ^ 2058502607), 10), new SolidBrush(PopResolver(identifierListener._ReponseIdentifier[eventsListener].m_MockDic)), createListener, observerListener - listenerListener.Height / 2);
                                            }
                                            else
                                            {
                                                if (ProcessParser.expressionAlgo)
                                                {
                                                    readListener = widthListener;
                                                }
                                                else
                                                {
                                                    readListener = Math.Max(declaredListener, sourceListener) + 10;
                                                }
                                            }
                                            unitListener.DrawLine(providerListener, startListener, observerListener, readListener, observerListener);
                                        }
                                    }
                                }
                            }
                        }
                        for (int providerListener = 0; providerListener < identifierListener._DatabaseIdentifier.Length; providerListener++)
                        {
                            if (identifierListener._DatabaseIdentifier[providerListener].m_ConfigurationDic)
                            {
                                continue;
                            }
                            int schemaListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._DatabaseIdentifier[providerListener].m_RegistryDic, identifierListener._DatabaseIdentifier[providerListener]._BroadcasterDic) + identifierListener._DatabaseIdentifier[providerListener]._BroadcasterDic;
                            int headerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._DatabaseIdentifier[providerListener].comparatorDic, identifierListener._DatabaseIdentifier[providerListener].m_FieldDic) + identifierListener._DatabaseIdentifier[providerListener].m_FieldDic;
                            if ((!(schemaListener >= 0 && headerListener >= 0 && schemaListener != int.MaxValue) || headerListener == int.MaxValue))
                            {
                                continue;
                            }
                            if (schemaListener < predicateListener)
                            {
                                schemaListener = predicateListener;
                            }
                            if (headerListener < predicateListener)
                            {
                                headerListener = predicateListener;
                            }
                            int declaredListener = (int)(Math.Round((double)(((schemaListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((headerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double methodListener;
                            double loaderListener;
                            if (logListener)
                            {
                                methodListener = identifierListener._DatabaseIdentifier[providerListener].proxyDic;
                                loaderListener = identifierListener._DatabaseIdentifier[providerListener].queueDic;
                            }
                            else
                            {
                                methodListener = identifierListener._DatabaseIdentifier[providerListener].workerDic;
                                loaderListener = identifierListener._DatabaseIdentifier[providerListener].m_GetterDic;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(methodListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(loaderListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((methodListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((loaderListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            if (-1000000 < declaredListener && declaredListener < 1000000 && -1000000 < parserListener && parserListener < 1000000 && -1000000 < sourceListener && sourceListener < 1000000 && -1000000 < serializerListener && serializerListener < 1000000)
                            {
                                int lowListener = Math.Min(parserListener, serializerListener);
                                int highListener = Math.Max(parserListener, serializerListener);
                                if (lowListener < heightListener & highListener > _InstanceContainer)
                                {
                                    Pen strokeListener = new Pen(PopResolver(identifierListener._DatabaseIdentifier[providerListener].m_PoolDic), (float)identifierListener._DatabaseIdentifier[providerListener].m_SingletonDic);
                                    if (identifierListener._DatabaseIdentifier[providerListener].annotationDic != null)
                                    {
                                        strokeListener.DashPattern = identifierListener._DatabaseIdentifier[providerListener].annotationDic;
                                    }
                                    Pen serializerListener2 = new Pen(PopResolver(identifierListener._DatabaseIdentifier[providerListener].m_PoolDic), 1);
                                    serializerListener2.DashPattern = new float[] { 5, 3 };
                                    serializerListener2.DashStyle = DashStyle.Custom;
                                    int refListener = Math.Min(declaredListener, sourceListener) - 10;
                                    int readListener;
                                    int createListener;
                                    if (refListener < widthListener)
                                    {
                                        if (ProcessParser._PrototypeAlgo)
                                        {
                                            string requestListener = PublisherConsumer.CollectWrapper(712880184 ^ 712880214) + mdlRunFormula2.NumericFormat(methodListener, customListener);
                                            SizeF environmentListener = unitListener.MeasureString(requestListener, new Font(PublisherConsumer.CollectWrapper(-67209517 ^ -67209569), 10));
                                            if (ProcessParser.m_ParserAlgo)
                                            {
                                                if (ProcessParser.m_AlgoAlgo)
                                                {
                                                    readListener = widthListener - (int)environmentListener.Width;
                                                }
                                                else
                                                {
                                                    readListener = widthListener;
                                                }
                                            }
                                            else
                                            {
                                                readListener = Math.Max(declaredListener, sourceListener) + 10;
                                            }
                                            if (ProcessParser.m_AlgoAlgo)
                                            {
                                                createListener = readListener;
                                            }
                                            else
                                            {
                                                createListener = refListener - (int)environmentListener.Width;
                                            }
                                            unitListener.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), createListener - 1, parserListener - environmentListener.Height / 2 - 1, environmentListener.Width, environmentListener.Height);
                                            unitListener.DrawString(requestListener, new Font(PublisherConsumer.CollectWrapper(2088798262 ^ 2088798330), 10), new SolidBrush(PopResolver(identifierListener._DatabaseIdentifier[providerListener].m_PoolDic)), createListener, parserListener - environmentListener.Height / 2);
                                            string labelListener = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159168430) + mdlRunFormula2.NumericFormat(loaderListener, customListener);
                                            environmentListener = unitListener.MeasureString(labelListener, new Font(PublisherConsumer.CollectWrapper(206256826 ^ 206256886), 10));
                                            if (ProcessParser.m_ParserAlgo)
                                            {
                                                if (ProcessParser.m_AlgoAlgo)
                                                {
                                                    readListener = widthListener - (int)environmentListener.Width;
                                                }
                                                else
                                                {
                                                    readListener = widthListener;
                                                }
                                            }
                                            else
                                            {
                                                readListener = Math.Max(declaredListener, sourceListener) + 10;
                                            }
                                            if (ProcessParser.m_AlgoAlgo)
                                            {
                                                createListener = readListener;
                                            }
                                            else
                                            {
                                                createListener = refListener - (int)environmentListener.Width;
                                            }
                                            unitListener.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), createListener - 1, serializerListener - environmentListener.Height / 2 - 1, environmentListener.Width, environmentListener.Height);
                                            unitListener.DrawString(labelListener, new Font(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740514), 10), new SolidBrush(PopResolver(identifierListener._DatabaseIdentifier[providerListener].m_PoolDic)), createListener, serializerListener - environmentListener.Height / 2);
                                        }
                                        else
                                        {
                                            if (ProcessParser.m_ParserAlgo)
                                            {
                                                readListener = widthListener;
                                            }
                                            else
                                            {
                                                readListener = Math.Max(declaredListener, sourceListener) + 10;
                                            }
                                        }
                                        unitListener.DrawLine(serializerListener2, refListener, parserListener, readListener, parserListener);
                                        unitListener.DrawLine(serializerListener2, refListener, serializerListener, readListener, serializerListener);
                                        unitListener.DrawLine(serializerListener2, declaredListener, parserListener, sourceListener, serializerListener);
                                    }
                                    int profileListener = 0;
                                    int metadataListener = 0;
                                    metadataListener = identifierListener._DatabaseIdentifier[providerListener]._ProcDic.Count;
                                    for (profileListener = 0; profileListener < metadataListener; profileListener++)
                                    {
                                        double watcherListener = methodListener + (loaderListener - methodListener) * identifierListener._DatabaseIdentifier[providerListener]._ProcDic[profileListener];
                                        int observerListener;
                                        if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                                        {
                                            if (dicListener)
                                            {
                                                observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(watcherListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                            }
                                            else
                                            {
                                                observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((watcherListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                            }
                                        }
                                        else
                                        {
                                            observerListener = heightListener / 2;
                                        }
                                        int startListener = refListener;
                                        if (startListener < widthListener)
                                        {
                                            startListener = startListener < 0 ? 0 : startListener;
                                            if (ProcessParser._PrototypeAlgo)
                                            {
                                                string consoleListener = mdlRunFormula2.NumericFormat(identifierListener._DatabaseIdentifier[providerListener]._ProcDic[profileListener], 3) + PublisherConsumer.CollectWrapper(1402013900 ^ 1402013762) + mdlRunFormula2.NumericFormat(watcherListener, customListener);
                                                SizeF socketListener = unitListener.MeasureString(consoleListener, new Font(PublisherConsumer.CollectWrapper(-67209517 ^ -67209569), 10));
                                                if (ProcessParser.m_ParserAlgo)
                                                {
                                                    if (ProcessParser.m_AlgoAlgo)
                                                    {
                                                        readListener = widthListener - (int)socketListener.Width;
                                                    }
                                                    else
                                                    {
                                                        readListener = widthListener;
                                                    }
                                                }
                                                else
                                                {
                                                    readListener = Math.Max(declaredListener, sourceListener) + 10;
                                                }
                                                if (ProcessParser.m_AlgoAlgo)
                                                {
                                                    createListener = readListener;
                                                }
                                                else
                                                {
                                                    createListener = refListener - (int)socketListener.Width;
                                                }
                                                unitListener.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), createListener - 1, observerListener - socketListener.Height / 2 - 1, socketListener.Width, socketListener.Height);
                                                unitListener.DrawString(consoleListener, new Font(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740514), 10), new SolidBrush(PopResolver(identifierListener._DatabaseIdentifier[providerListener].m_PoolDic)), createListener, observerListener - socketListener.Height / 2);
                                            }
                                            else
                                            {
                                                if (ProcessParser.m_ParserAlgo)
                                                {
                                                    readListener = widthListener;
                                                }
                                                else
                                                {
                                                    readListener = Math.Max(declaredListener, sourceListener) + 10;
                                                }
                                            }
                                            unitListener.DrawLine(strokeListener, startListener, observerListener, readListener, observerListener);
                                        }
                                    }
                                }
                            }
                        }
                        for (int consumerListener = 0; consumerListener < identifierListener.composerIdentifier.Length; consumerListener++)
                        {
                            if (identifierListener.composerIdentifier[consumerListener].annotationIdentifier)
                            {
                                continue;
                            }
                            int queryListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.composerIdentifier[consumerListener]._ProcIdentifier, identifierListener.composerIdentifier[consumerListener].m_ResolverDic) + identifierListener.composerIdentifier[consumerListener].m_ResolverDic;
                            int errorListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.composerIdentifier[consumerListener]._InterpreterDic, identifierListener.composerIdentifier[consumerListener].issuerDic) + identifierListener.composerIdentifier[consumerListener].issuerDic;
                            int headerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.composerIdentifier[consumerListener]._BridgeDic, identifierListener.composerIdentifier[consumerListener].mappingDic) + identifierListener.composerIdentifier[consumerListener].mappingDic;
                            if ((!(queryListener >= 0 && errorListener >= 0 && headerListener >= 0 && queryListener != int.MaxValue && errorListener != int.MaxValue) || headerListener == int.MaxValue))
                            {
                                continue;
                            }
                            int declaredListener = (int)(Math.Round((double)(((queryListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((errorListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int depositListener = (int)(Math.Round((double)(((headerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                double methodListener;
                                double parserListener;
                                double serializerListener;
                                if (logListener)
                                {
                                    methodListener = identifierListener.composerIdentifier[consumerListener].visitorDic;
                                    parserListener = identifierListener.composerIdentifier[consumerListener].managerDic;
                                    serializerListener = identifierListener.composerIdentifier[consumerListener]._MapperDic;
                                }
                                else
                                {
                                    methodListener = identifierListener.composerIdentifier[consumerListener]._ListenerDic;
                                    parserListener = identifierListener.composerIdentifier[consumerListener].contextDic;
                                    serializerListener = identifierListener.composerIdentifier[consumerListener].m_PropertyDic;
                                }
                                int itemListener;
                                int utilsListener;
                                int creatorListener;
                                if (dicListener)
                                {
                                    itemListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(methodListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    utilsListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(parserListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    creatorListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(serializerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    itemListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((methodListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    utilsListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((parserListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    creatorListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((serializerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                if (-1000000 < declaredListener && declaredListener < 1000000 && -1000000 < itemListener && itemListener < 1000000 && -1000000 < sourceListener && sourceListener < 1000000 && -1000000 < utilsListener && utilsListener < 1000000 && -1000000 < depositListener && depositListener < 1000000 && -1000000 < creatorListener && creatorListener < 1000000)
                                {
                                    int lowListener = Math.Min(Math.Min(declaredListener, sourceListener), depositListener);
                                    int highListener = Math.Max(Math.Max(declaredListener, sourceListener), depositListener);
                                    if (lowListener < widthListener && highListener > -10000)
                                    {
                                        Pen isListener = new Pen(PopResolver(identifierListener.composerIdentifier[consumerListener]._DescriptorDic), (float)identifierListener.composerIdentifier[consumerListener]._StubDic);
                                        if (identifierListener.composerIdentifier[consumerListener].m_SerializerDic != null)
                                        {
                                            isListener.DashPattern = identifierListener.composerIdentifier[consumerListener].m_SerializerDic;
                                        }
                                        Pen serializerListener2 = new Pen(PopResolver(identifierListener.composerIdentifier[consumerListener]._DescriptorDic), 1);
                                        serializerListener2.DashPattern = new float[] { 5, 3 };
                                        serializerListener2.DashStyle = DashStyle.Custom;
                                        if (declaredListener < widthListener || sourceListener < widthListener)
                                        {
                                            unitListener.DrawLine(serializerListener2, declaredListener, itemListener, sourceListener, utilsListener);
                                        }
                                        if (sourceListener < widthListener || depositListener < widthListener)
                                        {
                                            unitListener.DrawLine(serializerListener2, sourceListener, utilsListener, depositListener, creatorListener);
                                        }
                                        int readListener = depositListener - 10;
                                        int createListener;
                                        int pageListener;
                                        if (readListener < widthListener)
                                        {
                                            if (ProcessParser.processorAlgo)
                                            {
                                                string refListener = PublisherConsumer.CollectWrapper(-362224918 ^ -362225020) + mdlRunFormula2.NumericFormat(serializerListener, customListener);
                                                SizeF handlerListener = unitListener.MeasureString(refListener, new Font(PublisherConsumer.CollectWrapper(~578237711 ^ -578237764), 10));
                                                if (ProcessParser._ContainerAlgo)
                                                {
                                                    if (ProcessParser.m_CodeAlgo)
                                                    {
                                                        createListener = widthListener - (int)handlerListener.Width;
                                                    }
                                                    else
                                                    {
                                                        createListener = widthListener;
                                                    }
                                                }
                                                else
                                                {
                                                    createListener = depositListener + 10;
                                                }
                                                if (ProcessParser.m_CodeAlgo)
                                                {
                                                    pageListener = createListener;
                                                }
                                                else
                                                {
                                                    pageListener = readListener - (int)handlerListener.Width;
                                                }
                                                unitListener.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), pageListener - 1, creatorListener - handlerListener.Height / 2 - 1, handlerListener.Width, handlerListener.Height);
                                                unitListener.DrawString(refListener, new Font(PublisherConsumer.CollectWrapper(~-239782342 ^ 239782281), 10), new SolidBrush(PopResolver(identifierListener.composerIdentifier[consumerListener]._DescriptorDic)), pageListener, creatorListener - handlerListener.Height / 2);
                                            }
                                            else
                                            {
                                                if (ProcessParser._ContainerAlgo)
                                                {
                                                    createListener = widthListener;
                                                }
                                                else
                                                {
                                                    createListener = depositListener + 10;
                                                }
                                            }
                                            unitListener.DrawLine(serializerListener2, readListener, creatorListener, createListener, creatorListener);
                                        }
                                        int ariaListener = creatorListener;
                                        int loggerListener = creatorListener;
                                        int infoListener = 0;
                                        int countListener = 0;
                                        countListener = ProcessParser.classAlgo.Length;
                                        for (infoListener = 0; infoListener < countListener; infoListener++)
                                        {
                                            double workerListener = serializerListener + (parserListener - methodListener) * ProcessParser.classAlgo[infoListener];
                                            int observerListener;
                                            if (dicListener)
                                            {
                                                observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(workerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                            }
                                            else
                                            {
                                                observerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((workerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                            }
                                            ariaListener = Math.Min(ariaListener, observerListener);
                                            loggerListener = Math.Max(loggerListener, observerListener);
                                            int startListener = readListener;
                                            startListener = startListener < 0 ? 0 : startListener;
                                            if (ProcessParser.processorAlgo)
                                            {
                                                string tagListener = mdlRunFormula2.NumericFormat(ProcessParser.classAlgo[infoListener], 3) + PublisherConsumer.CollectWrapper(680025811 ^ 680025693) + mdlRunFormula2.NumericFormat(workerListener, customListener);
                                                SizeF classListener = unitListener.MeasureString(tagListener, new Font(PublisherConsumer.CollectWrapper(439760775 ^ 439760843), 10));
                                                if (ProcessParser._ContainerAlgo)
                                                {
                                                    if (ProcessParser.m_CodeAlgo)
                                                    {
                                                        createListener = widthListener - (int)classListener.Width;
                                                    }
                                                    else
                                                    {
                                                        createListener = widthListener;
                                                    }
                                                }
                                                else
                                                {
                                                    createListener = depositListener + 10;
                                                }
                                                if (ProcessParser.m_CodeAlgo)
                                                {
                                                    pageListener = createListener;
                                                }
                                                else
                                                {
                                                    pageListener = readListener - (int)classListener.Width;
                                                }
                                                unitListener.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), pageListener - 1, observerListener - classListener.Height / 2 - 1, classListener.Width, classListener.Height);
                                                unitListener.DrawString(tagListener, new Font(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740514), 10), new SolidBrush(PopResolver(identifierListener.composerIdentifier[consumerListener]._DescriptorDic)), pageListener, observerListener - classListener.Height / 2);
                                            }
                                            else
                                            {
                                                if (ProcessParser._ContainerAlgo)
                                                {
                                                    createListener = widthListener;
                                                }
                                                else
                                                {
                                                    createListener = depositListener + 10;
                                                }
                                            }
                                            unitListener.DrawLine(isListener, startListener, observerListener, createListener, observerListener);
                                        }
                                        unitListener.DrawLine(serializerListener2, depositListener, ariaListener, depositListener, loggerListener);
                                    }
                                }
                            }
                        }
                        for (int repositoryListener = 0; repositoryListener < identifierListener.repositoryIdentifier.Length; repositoryListener++)
                        {
                            if (identifierListener.repositoryIdentifier[repositoryListener]._ParserIdentifier)
                            {
                                continue;
                            }
                            int handlerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.repositoryIdentifier[repositoryListener].algoIdentifier, identifierListener.repositoryIdentifier[repositoryListener].templateIdentifier) + identifierListener.repositoryIdentifier[repositoryListener].templateIdentifier;
                            int inputListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.repositoryIdentifier[repositoryListener].m_DicIdentifier, identifierListener.repositoryIdentifier[repositoryListener].m_ValueIdentifier) + identifierListener.repositoryIdentifier[repositoryListener].m_ValueIdentifier;
                            if ((!(handlerListener >= 0 && inputListener >= 0 && handlerListener != int.MaxValue) || inputListener == int.MaxValue))
                            {
                                continue;
                            }
                            int declaredListener = (int)(Math.Round((double)(((handlerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((inputListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double utilsListener;
                            double loggerListener;
                            if (logListener)
                            {
                                utilsListener = identifierListener.repositoryIdentifier[repositoryListener]._IdentifierIdentifier;
                                loggerListener = identifierListener.repositoryIdentifier[repositoryListener].taskIdentifier;
                            }
                            else
                            {
                                utilsListener = identifierListener.repositoryIdentifier[repositoryListener].m_AttributeIdentifier;
                                loggerListener = identifierListener.repositoryIdentifier[repositoryListener].wrapperIdentifier;
                            }
                            int parserListener;
                            int serializerListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(utilsListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(loggerListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((utilsListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                    serializerListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((loggerListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                                serializerListener = heightListener / 2;
                            }
                            if (-1000000 < declaredListener && declaredListener < 1000000 && -1000000 < parserListener && parserListener < 1000000 && -1000000 < sourceListener && sourceListener < 1000000 && -1000000 < serializerListener && serializerListener < 1000000)
                            {
                                int resolverListener;
                                int customerListener;
                                if (declaredListener < sourceListener)
                                {
                                    resolverListener = declaredListener;
                                    customerListener = sourceListener;
                                }
                                else
                                {
                                    resolverListener = sourceListener;
                                    customerListener = declaredListener;
                                }
                                if (resolverListener < widthListener && customerListener > 0)
                                {
                                    Pen buildListener = new Pen(PopResolver(identifierListener.repositoryIdentifier[repositoryListener]._ConsumerIdentifier), (float)identifierListener.repositoryIdentifier[repositoryListener].rulesIdentifier);
                                    if (identifierListener.repositoryIdentifier[repositoryListener]._CandidateIdentifier != null)
                                    {
                                        buildListener.DashPattern = identifierListener.repositoryIdentifier[repositoryListener]._CandidateIdentifier;
                                    }
                                    unitListener.DrawLine(buildListener, declaredListener, parserListener, sourceListener, serializerListener);
                                }
                            }
                        }
                        for (int subListener = 0; subListener < identifierListener._TagIdentifier.Length; subListener++)
                        {
                            if (identifierListener._TagIdentifier[subListener].decoratorIdentifier)
                            {
                                continue;
                            }
                            int anchorListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._TagIdentifier[subListener].initializerIdentifier, identifierListener._TagIdentifier[subListener].printerIdentifier) + identifierListener._TagIdentifier[subListener].printerIdentifier;
                            int handlerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._TagIdentifier[subListener].m_DefinitionIdentifier, identifierListener._TagIdentifier[subListener].m_ParameterIdentifier) + identifierListener._TagIdentifier[subListener].m_ParameterIdentifier;
                            if (anchorListener < 0)
                            {
                                anchorListener = predicateListener;
                            }
                            if (anchorListener == int.MaxValue)
                            {
                                continue;
                            }
                            if (handlerListener < 0)
                            {
                                handlerListener = predicateListener;
                            }
                            if (handlerListener == int.MaxValue)
                            {
                                handlerListener = adapterListener;
                            }
                            int declaredListener = (int)(Math.Round((double)(((anchorListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((handlerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            double definitionListener;
                            if (logListener)
                            {
                                definitionListener = identifierListener._TagIdentifier[subListener].m_RecordIdentifier;
                            }
                            else
                            {
                                definitionListener = identifierListener._TagIdentifier[subListener].factoryIdentifier;
                            }
                            int parserListener;
                            if (Math.Round(iteratorListener - tokenizerListener, 6) > 0)
                            {
                                if (dicListener)
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(definitionListener) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                                else
                                {
                                    parserListener = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((definitionListener - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                }
                            }
                            else
                            {
                                parserListener = heightListener / 2;
                            }
                            int serializerListener = parserListener;
                            if (parserListener >= _InstanceContainer & parserListener <= heightListener)
                            {
                                Pen definitionListener2 = new Pen(PopResolver(identifierListener._TagIdentifier[subListener]._EventIdentifier), (float)identifierListener._TagIdentifier[subListener].indexerIdentifier);
                                if (identifierListener._TagIdentifier[subListener].m_TokenizerIdentifier != null)
                                {
                                    definitionListener2.DashPattern = identifierListener._TagIdentifier[subListener].m_TokenizerIdentifier;
                                }
                                unitListener.DrawLine(definitionListener2, declaredListener, parserListener, sourceListener, serializerListener);
                            }
                        }
                    }
                }
            }
        }
    }
}
