/*
 * Handles the chart control's drawing-range queries and the click, menu and mouse events that
 * change the chart container picked by m_ReponseListener in AdapterContainer._AccountContainer.
 * ChangeResolver and StopResolver walk every drawing collection in a struDrawResult and return the
 * highest and lowest heights that fall inside an inclusive bar-index window. The event handlers
 * toggle flags, edit the _SingletonManager and m_ThreadManager lists, or fill a shared dialog
 * instance before calling ShowDialog. Most handlers that change container state end by setting
 * Enabled on that container's _RegistryContext. SetupListener and ManageListener begin and end a
 * vertical drag, storing the level under the pointer in taskListener.
 */
using mentor.Definitions;
using mentor.Managers;
using mentor.Visitors;
using System;
using System.Windows.Forms;
using mentor.Composer;
using mentor.Mappers;
using mentor.Wrappers;
using mentor.Serialization;
using mentor.Shared;
using mentor.Workers;
using Microsoft.VisualBasic.CompilerServices;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        /// <summary>
        /// Returns the greatest height among all drawn items whose bar-index extent overlaps the
        /// inclusive window [column_reg, lengththird]. Each drawing list is scanned on its own and
        /// folded into one running maximum. Point items must lie inside the window. Shapes with
        /// width only need to overlap it. Segments and radials are cut to the window first.
        /// StopResolver mirrors this method step by step for the minimum.
        /// </summary>
        private double ChangeResolver(struDrawResult setup, int column_reg, int lengththird)
        {
            // Starting value when nothing matches: if no item in any list overlaps the window,
            // double.MinValue is returned unchanged, so callers can test for that value.
            double result = double.MinValue;
            for (int i = 0; i < setup.DrawArrow.Count; i++)
            {
                // Arrows, strings and icons occupy a single bar index, so they count only when
                // that index lies inside the window, with both ends included.
                if (setup.DrawArrow[i].BarIndex >= (double)column_reg && setup.DrawArrow[i].BarIndex <= (double)lengththird)
                {
                    result = Math.Max(result, setup.DrawArrow[i].Height);
                }
            }
            for (int j = 0; j < setup.DrawString.Count; j++)
            {
                if (setup.DrawString[j].BarIndex >= (double)column_reg && setup.DrawString[j].BarIndex <= (double)lengththird)
                {
                    result = Math.Max(result, setup.DrawString[j].Height);
                }
            }
            for (int k = 0; k < setup.DrawIcon.Count; k++)
            {
                if (setup.DrawIcon[k].BarIndex >= (double)column_reg && setup.DrawIcon[k].BarIndex <= (double)lengththird)
                {
                    result = Math.Max(result, setup.DrawIcon[k].Height);
                }
            }
            for (int ellipseIndex = 0; ellipseIndex < setup.DrawEllipse.Count; ellipseIndex++)
            {
                double centerBarIndex = setup.DrawEllipse[ellipseIndex].CenterBarIndex;
                double radiusBarIndex = setup.DrawEllipse[ellipseIndex].RadiusBarIndex;
                // The ellipse spans centerBarIndex ± |centerBarIndex − radiusBarIndex|
                // horizontally. For example, center 50 and radius index 46 span bars 46 to 54,
                // which overlaps a window of 53 to 60.
                if (centerBarIndex + Math.Abs(centerBarIndex - radiusBarIndex) >= (double)column_reg && centerBarIndex - Math.Abs(centerBarIndex - radiusBarIndex) <= (double)lengththird)
                {
                    // The top of the ellipse is CenterHeight plus the absolute vertical radius.
                    // Center 10 with radius height 7 gives 13, whichever side RadiusHeight lies
                    // on.
                    result = Math.Max(result, setup.DrawEllipse[ellipseIndex].CenterHeight + Math.Abs(setup.DrawEllipse[ellipseIndex].CenterHeight - setup.DrawEllipse[ellipseIndex].RadiusHeight));
                }
            }
            for (int rectIndex = 0; rectIndex < setup.DrawRectAngle.Count; rectIndex++)
            {
                // The corners may be stored in either order, so left and right are normalized
                // before the overlap test, and the taller of the two heights is taken.
                double left = Math.Min(setup.DrawRectAngle[rectIndex].BarIndex1, setup.DrawRectAngle[rectIndex].BarIndex2);
                double right = Math.Max(setup.DrawRectAngle[rectIndex].BarIndex1, setup.DrawRectAngle[rectIndex].BarIndex2);
                if (right >= (double)column_reg && left <= (double)lengththird)
                {
                    result = Math.Max(result, Math.Max(setup.DrawRectAngle[rectIndex].Height1, setup.DrawRectAngle[rectIndex].Height2));
                }
            }
            for (int segmentIndex = 0; segmentIndex < setup.DrawSegment.Count; segmentIndex++)
            {
                double startIndex;
                double endIndex;
                double startHeight;
                double endHeight;
                // Orders the endpoints so that startIndex ≤ endIndex and each height stays with
                // its own bar index. Equal indices take the else branch, which gives the same
                // span.
                if (setup.DrawSegment[segmentIndex].BarIndex1 < setup.DrawSegment[segmentIndex].BarIndex2)
                {
                    startIndex = setup.DrawSegment[segmentIndex].BarIndex1;
                    endIndex = setup.DrawSegment[segmentIndex].BarIndex2;
                    startHeight = setup.DrawSegment[segmentIndex].Height1;
                    endHeight = setup.DrawSegment[segmentIndex].Height2;
                }
                else
                {
                    startIndex = setup.DrawSegment[segmentIndex].BarIndex2;
                    endIndex = setup.DrawSegment[segmentIndex].BarIndex1;
                    startHeight = setup.DrawSegment[segmentIndex].Height2;
                    endHeight = setup.DrawSegment[segmentIndex].Height1;
                }

                // Two closed ranges overlap when each one's end is at or beyond the other's start;
                // a segment that only touches a window edge still counts.
                if (endIndex >= (double)column_reg && startIndex <= (double)lengththird)
                {
                    // Cuts the segment to the part inside the window, so heights from bars outside
                    // the window do not inflate the result.
                    double clipStart = Math.Max((double)column_reg, startIndex);
                    double clipEnd = Math.Min((double)lengththird, endIndex);
                    double clippedStart;
                    double clippedEnd;
                    // Heights at the cut points come from linear interpolation. Segment bar 10
                    // height 100 to bar 20 height 200 with window 15 to 30: clipStart 15, clipEnd
                    // 20, start height 100 + 5/10·100 = 150, end height 200 − 0 = 200.
                    if (endIndex - startIndex != 0.0)
                    {
                        double interpolatedStart = startHeight + (clipStart - startIndex) / (endIndex - startIndex) * (endHeight - startHeight);
                        double interpolatedEnd = endHeight - (endIndex - clipEnd) / (endIndex - startIndex) * (endHeight - startHeight);
                        clippedStart = interpolatedStart;
                        clippedEnd = interpolatedEnd;
                    }
                    else
                    {
                        // A vertical segment, where both ends share one bar index, would divide by
                        // zero, so its raw end heights are used instead.
                        clippedStart = startHeight;
                        clippedEnd = endHeight;
                    }

                    // A straight line is highest at one of its ends, so the larger of the two cut
                    // heights is the segment's maximum inside the window.
                    result = Math.Max(result, Math.Max(clippedStart, clippedEnd));
                }
            }
            // Radials are measured exactly like segments, using only their two defining points cut
            // to the window; nothing beyond BarIndex2 or BarIndex1 is considered.
            for (int radialIndex = 0; radialIndex < setup.DrawRadial.Count; radialIndex++)
            {
                double startIndex;
                double endIndex;
                double startHeight;
                double endHeight;
                if (setup.DrawRadial[radialIndex].BarIndex1 < setup.DrawRadial[radialIndex].BarIndex2)
                {
                    startIndex = setup.DrawRadial[radialIndex].BarIndex1;
                    endIndex = setup.DrawRadial[radialIndex].BarIndex2;
                    startHeight = setup.DrawRadial[radialIndex].Height1;
                    endHeight = setup.DrawRadial[radialIndex].Height2;
                }
                else
                {
                    startIndex = setup.DrawRadial[radialIndex].BarIndex2;
                    endIndex = setup.DrawRadial[radialIndex].BarIndex1;
                    startHeight = setup.DrawRadial[radialIndex].Height2;
                    endHeight = setup.DrawRadial[radialIndex].Height1;
                }

                if (endIndex >= (double)column_reg && startIndex <= (double)lengththird)
                {
                    double clipStart = Math.Max((double)column_reg, startIndex);
                    double clipEnd = Math.Min((double)lengththird, endIndex);
                    double clippedStart;
                    double clippedEnd;
                    if (endIndex - startIndex != 0.0)
                    {
                        double interpolatedStart = startHeight + (clipStart - startIndex) / (endIndex - startIndex) * (endHeight - startHeight);
                        double interpolatedEnd = endHeight - (endIndex - clipEnd) / (endIndex - startIndex) * (endHeight - startHeight);
                        clippedStart = interpolatedStart;
                        clippedEnd = interpolatedEnd;
                    }
                    else
                    {
                        clippedStart = startHeight;
                        clippedEnd = endHeight;
                    }

                    result = Math.Max(result, Math.Max(clippedStart, clippedEnd));
                }
            }
            for (int polygonIndex = 0; polygonIndex < setup.FillPolygon.Count; polygonIndex++)
            {
                // A filled polygon is reduced to the bar range and height range of its four
                // vertices, so the whole range can match even where the shape itself is narrower.
                double minIndex = Math.Min(Math.Min(setup.FillPolygon[polygonIndex].BarIndex1, setup.FillPolygon[polygonIndex].BarIndex2), Math.Min(setup.FillPolygon[polygonIndex].BarIndex3, setup.FillPolygon[polygonIndex].BarIndex4));
                double maxIndex = Math.Max(Math.Max(setup.FillPolygon[polygonIndex].BarIndex1, setup.FillPolygon[polygonIndex].BarIndex2), Math.Max(setup.FillPolygon[polygonIndex].BarIndex3, setup.FillPolygon[polygonIndex].BarIndex4));
                if (maxIndex >= (double)column_reg && minIndex <= (double)lengththird)
                {
                    result = Math.Max(result, Math.Max(Math.Max(setup.FillPolygon[polygonIndex].Height1, setup.FillPolygon[polygonIndex].Height2), Math.Max(setup.FillPolygon[polygonIndex].Height3, setup.FillPolygon[polygonIndex].Height4)));
                }
            }
            // Returns double.MinValue when every list is empty or nothing overlaps the window.
            return result;
        }

        /// <summary>
        /// Returns the lowest height among drawn items whose bar-index extent overlaps the
        /// inclusive window [row_caller, startproc]. The overlap and cut-to-window rules match
        /// ChangeResolver, so keep the two methods in step when one of them changes.
        /// </summary>
        private double StopResolver(struDrawResult key, int row_caller, int startproc)
        {
            // Starting value when nothing matches: with no overlapping item the result stays
            // double.MaxValue.
            double result = double.MaxValue;
            for (int i = 0; i < key.DrawArrow.Count; i++)
            {
                if (key.DrawArrow[i].BarIndex >= (double)row_caller && key.DrawArrow[i].BarIndex <= (double)startproc)
                {
                    result = Math.Min(result, key.DrawArrow[i].Height);
                }
            }
            for (int j = 0; j < key.DrawString.Count; j++)
            {
                if (key.DrawString[j].BarIndex >= (double)row_caller && key.DrawString[j].BarIndex <= (double)startproc)
                {
                    result = Math.Min(result, key.DrawString[j].Height);
                }
            }
            for (int k = 0; k < key.DrawIcon.Count; k++)
            {
                if (key.DrawIcon[k].BarIndex >= (double)row_caller && key.DrawIcon[k].BarIndex <= (double)startproc)
                {
                    result = Math.Min(result, key.DrawIcon[k].Height);
                }
            }
            for (int ellipseIndex = 0; ellipseIndex < key.DrawEllipse.Count; ellipseIndex++)
            {
                double centerBarIndex = key.DrawEllipse[ellipseIndex].CenterBarIndex;
                double radiusBarIndex = key.DrawEllipse[ellipseIndex].RadiusBarIndex;
                if (centerBarIndex + Math.Abs(centerBarIndex - radiusBarIndex) >= (double)row_caller && centerBarIndex - Math.Abs(centerBarIndex - radiusBarIndex) <= (double)startproc)
                {
                    // The bottom of the ellipse is CenterHeight minus the absolute vertical
                    // radius: center 10 with radius height 13 gives 7.
                    result = Math.Min(result, key.DrawEllipse[ellipseIndex].CenterHeight - Math.Abs(key.DrawEllipse[ellipseIndex].CenterHeight - key.DrawEllipse[ellipseIndex].RadiusHeight));
                }
            }
            for (int rectIndex = 0; rectIndex < key.DrawRectAngle.Count; rectIndex++)
            {
                double left = Math.Min(key.DrawRectAngle[rectIndex].BarIndex1, key.DrawRectAngle[rectIndex].BarIndex2);
                double right = Math.Max(key.DrawRectAngle[rectIndex].BarIndex1, key.DrawRectAngle[rectIndex].BarIndex2);
                if (right >= (double)row_caller && left <= (double)startproc)
                {
                    // Takes the lower of the two rectangle heights, whichever corner holds it.
                    result = Math.Min(result, Math.Min(key.DrawRectAngle[rectIndex].Height1, key.DrawRectAngle[rectIndex].Height2));
                }
            }
            for (int segmentIndex = 0; segmentIndex < key.DrawSegment.Count; segmentIndex++)
            {
                double startIndex;
                double endIndex;
                double startHeight;
                double endHeight;
                if (key.DrawSegment[segmentIndex].BarIndex1 < key.DrawSegment[segmentIndex].BarIndex2)
                {
                    startIndex = key.DrawSegment[segmentIndex].BarIndex1;
                    endIndex = key.DrawSegment[segmentIndex].BarIndex2;
                    startHeight = key.DrawSegment[segmentIndex].Height1;
                    endHeight = key.DrawSegment[segmentIndex].Height2;
                }
                else
                {
                    startIndex = key.DrawSegment[segmentIndex].BarIndex2;
                    endIndex = key.DrawSegment[segmentIndex].BarIndex1;
                    startHeight = key.DrawSegment[segmentIndex].Height2;
                    endHeight = key.DrawSegment[segmentIndex].Height1;
                }

                if (endIndex >= (double)row_caller && startIndex <= (double)startproc)
                {
                    double clipStart = Math.Max((double)row_caller, startIndex);
                    double clipEnd = Math.Min((double)startproc, endIndex);
                    double clippedStart;
                    double clippedEnd;
                    if (endIndex - startIndex != 0.0)
                    {
                        double interpolatedStart = startHeight + (clipStart - startIndex) / (endIndex - startIndex) * (endHeight - startHeight);
                        double interpolatedEnd = endHeight - (endIndex - clipEnd) / (endIndex - startIndex) * (endHeight - startHeight);
                        clippedStart = interpolatedStart;
                        clippedEnd = interpolatedEnd;
                    }
                    else
                    {
                        clippedStart = startHeight;
                        clippedEnd = endHeight;
                    }

                    // The lowest point of a straight segment inside the window is at one of its
                    // cut ends.
                    result = Math.Min(result, Math.Min(clippedStart, clippedEnd));
                }
            }
            for (int radialIndex = 0; radialIndex < key.DrawRadial.Count; radialIndex++)
            {
                double startIndex;
                double endIndex;
                double startHeight;
                double endHeight;
                if (key.DrawRadial[radialIndex].BarIndex1 < key.DrawRadial[radialIndex].BarIndex2)
                {
                    startIndex = key.DrawRadial[radialIndex].BarIndex1;
                    endIndex = key.DrawRadial[radialIndex].BarIndex2;
                    startHeight = key.DrawRadial[radialIndex].Height1;
                    endHeight = key.DrawRadial[radialIndex].Height2;
                }
                else
                {
                    startIndex = key.DrawRadial[radialIndex].BarIndex2;
                    endIndex = key.DrawRadial[radialIndex].BarIndex1;
                    startHeight = key.DrawRadial[radialIndex].Height2;
                    endHeight = key.DrawRadial[radialIndex].Height1;
                }

                if (endIndex >= (double)row_caller && startIndex <= (double)startproc)
                {
                    double clipStart = Math.Max((double)row_caller, startIndex);
                    double clipEnd = Math.Min((double)startproc, endIndex);
                    double clippedStart;
                    double clippedEnd;
                    if (endIndex - startIndex != 0.0)
                    {
                        double interpolatedStart = startHeight + (clipStart - startIndex) / (endIndex - startIndex) * (endHeight - startHeight);
                        double interpolatedEnd = endHeight - (endIndex - clipEnd) / (endIndex - startIndex) * (endHeight - startHeight);
                        clippedStart = interpolatedStart;
                        clippedEnd = interpolatedEnd;
                    }
                    else
                    {
                        clippedStart = startHeight;
                        clippedEnd = endHeight;
                    }

                    result = Math.Min(result, Math.Min(clippedStart, clippedEnd));
                }
            }
            for (int polygonIndex = 0; polygonIndex < key.FillPolygon.Count; polygonIndex++)
            {
                double minIndex = Math.Min(Math.Min(key.FillPolygon[polygonIndex].BarIndex1, key.FillPolygon[polygonIndex].BarIndex2), Math.Min(key.FillPolygon[polygonIndex].BarIndex3, key.FillPolygon[polygonIndex].BarIndex4));
                double maxIndex = Math.Max(Math.Max(key.FillPolygon[polygonIndex].BarIndex1, key.FillPolygon[polygonIndex].BarIndex2), Math.Max(key.FillPolygon[polygonIndex].BarIndex3, key.FillPolygon[polygonIndex].BarIndex4));
                if (maxIndex >= (double)row_caller && minIndex <= (double)startproc)
                {
                    // Takes the lowest of the four vertex heights, once the polygon's bar range
                    // overlaps the window.
                    result = Math.Min(result, Math.Min(Math.Min(key.FillPolygon[polygonIndex].Height1, key.FillPolygon[polygonIndex].Height2), Math.Min(key.FillPolygon[polygonIndex].Height3, key.FillPolygon[polygonIndex].Height4)));
                }
            }
            // Returns double.MaxValue when every list is empty or nothing overlaps the window.
            return result;
        }
        /// <summary>
        /// Opens the shared ExceptionMappingMapper dialog for this chart. It copies the container's
        /// _DicManager and m_SetterManager into the dialog, plus the chart and sub-index numbers,
        /// and adjusts the two baseAlgo values on the way.
        /// </summary>
        internal void OrderResolver(object last, EventArgs attr)
        {
            // Clears both ProcessParser flags before the dialog opens; StartResolver clears the
            // same pair.
            ProcessParser._AttributeAlgo = false;
            ProcessParser._DicAlgo = false;
            AdapterContainer._AccountContainer[this.m_ReponseListener]._RegistryContext.Enabled = true;
            string dicManager = AdapterContainer._AccountContainer[this.m_ReponseListener]._DicManager;
            float setterManager = AdapterContainer._AccountContainer[this.m_ReponseListener].m_SetterManager;
            ExceptionMappingMapper.GetDefaultInstance().ExtraValue = setterManager;
            // Adds 0.5 and then rounds. Math.Round's default mode sends exact halves to the
            // nearest even integer, so a whole-number input can end up either unchanged or one
            // higher.
            ProcessParser.baseAlgo._IssuerValue = (int)Math.Round((double)ProcessParser.baseAlgo._IssuerValue + 0.5);
            // Lowers _MappingValue by one before the same add-half-and-round step.
            ProcessParser.baseAlgo._MappingValue = (int)Math.Round((double)(ProcessParser.baseAlgo._MappingValue - 1) + 0.5);
            ExceptionMappingMapper.GetDefaultInstance().InstrumentId = dicManager;
            ExceptionMappingMapper.GetDefaultInstance().ChartIndex = this.m_ReponseListener;
            ExceptionMappingMapper.GetDefaultInstance().ExtraIndex = this._DatabaseListener;
            // ShowDialog is modal, so every property above must be set first; they are on the
            // default instance, which any earlier setting may also have touched.
            ExceptionMappingMapper.GetDefaultInstance().ShowDialog();
        }
        /// <summary>
        /// Calls LogoutMapping on this chart's container with the same offsets OrderResolver
        /// applies: _IssuerValue + 0.5 and _MappingValue − 1 + 0.5.
        /// </summary>
        internal void StartResolver(object asset, EventArgs result)
        {
            ProcessParser._AttributeAlgo = false;
            ProcessParser._DicAlgo = false;
            // These values are passed without rounding and baseAlgo is not written back, unlike
            // OrderResolver.
            AdapterContainer._AccountContainer[this.m_ReponseListener].LogoutMapping(ProcessParser.baseAlgo._IssuerValue + 0.5, ProcessParser.baseAlgo._MappingValue - 1 + 0.5);
        }
        /// <summary>
        /// Closes the form of the container at m_ReponseListener.
        /// </summary>
        internal void AssetResolver(object reference, EventArgs vis)
        {
            AdapterContainer._AccountContainer[this.m_ReponseListener].Close();
        }
        /// <summary>
        /// Removes the _SingletonManager entry whose m_SerializerValue equals the tag on m_Stub. It
        /// does this in every non-null container, not just this chart's, and refreshes each
        /// container it changed with InvokeMapping.
        /// </summary>
        internal void AwakeResolver(object init, EventArgs cont)
        {
            // Unboxes m_Stub.Tag, so the tag must hold a boxed int; anything else makes the cast
            // throw.
            int tag = (int)this.m_Stub.Tag;
            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                if (AdapterContainer._AccountContainer[i] != null)
                {
                    for (int j = 0; j < AdapterContainer._AccountContainer[i]._SingletonManager.Count; j++)
                    {
                        if (AdapterContainer._AccountContainer[i]._SingletonManager[j].m_SerializerValue == tag)
                        {
                            // Only the first match in each container is removed, and break leaves
                            // the loop right after RemoveAt, so the changed indices are never
                            // read. Containers with no match are not refreshed.
                            AdapterContainer._AccountContainer[i]._SingletonManager.RemoveAt(j);
                            AdapterContainer._AccountContainer[i].InvokeMapping();
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hands the int tag from m_Stub to the shared ModelIssuerComp instance and opens it as a
        /// modal dialog; the tag is set first so the dialog can see it.
        /// </summary>
        internal void CallResolver(object v, EventArgs ivk)
        {
            ModelIssuerComp.ConcatTag()._SerializerTag = (int)m_Stub.Tag;
            ModelIssuerComp.ConcatTag().ShowDialog();
        }
        /// <summary>
        /// Flips authenticationManager on this chart's container.
        /// </summary>
        internal void ReflectResolver(object info, EventArgs pred)
        {
            AdapterContainer._AccountContainer[m_ReponseListener].authenticationManager = !AdapterContainer._AccountContainer[m_ReponseListener].authenticationManager;
            // If the flag is now on, _ExceptionManager is cleared. Together with ResolveResolver
            // this keeps at most one of the two flags true after either handler runs.
            if (AdapterContainer._AccountContainer[m_ReponseListener].authenticationManager && AdapterContainer._AccountContainer[m_ReponseListener]._ExceptionManager)
            {
                AdapterContainer._AccountContainer[m_ReponseListener]._ExceptionManager = false;
            }
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
        }
        /// <summary>
        /// Mirror of ReflectResolver: flips _ExceptionManager and clears authenticationManager when
        /// both would be on.
        /// </summary>
        private void ResolveResolver(object init, EventArgs ord)
        {
            AdapterContainer._AccountContainer[this.m_ReponseListener]._ExceptionManager = !AdapterContainer._AccountContainer[this.m_ReponseListener]._ExceptionManager;
            if (AdapterContainer._AccountContainer[this.m_ReponseListener]._ExceptionManager && AdapterContainer._AccountContainer[this.m_ReponseListener].authenticationManager)
            {
                AdapterContainer._AccountContainer[this.m_ReponseListener].authenticationManager = false;
            }
            AdapterContainer._AccountContainer[this.m_ReponseListener]._RegistryContext.Enabled = true;
        }
        /// <summary>
        /// Raises _RuleValue by one on the first _SingletonManager entry in each non-null container
        /// whose m_SerializerValue equals the m_Stub tag, then refreshes that container.
        /// </summary>
        internal void CollectResolver(object res, EventArgs visitor)
        {
            int tag = (int)m_Stub.Tag;
            int index = 0;
            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                if (AdapterContainer._AccountContainer[i] != null)
                {
                    index = 0;
                    while (index < AdapterContainer._AccountContainer[i]._SingletonManager.Count)
                    {
                        if (AdapterContainer._AccountContainer[i]._SingletonManager[index].m_SerializerValue == tag)
                        {
                            // The entry is read into a local, changed and stored back through the
                            // indexer; for a value-type element the increment reaches the list
                            // only through that write-back.
                            MappingIssuerDeSerializer mappingIssuerDeSerializer = AdapterContainer._AccountContainer[i]._SingletonManager[index];
                            mappingIssuerDeSerializer._RuleValue++;
                            AdapterContainer._AccountContainer[i]._SingletonManager[index] = mappingIssuerDeSerializer;
                            AdapterContainer._AccountContainer[i].InvokeMapping();
                            break;
                        }
                        index++;
                    }
                }
            }
        }
        /// <summary>
        /// Lowers _RuleValue by one on the first entry in each container that matches the m_Stub
        /// tag, and removes the entry once its count drops to zero or below.
        /// </summary>
        internal void InvokeResolver(object config, EventArgs connection)
        {
            int tag = (int)m_Stub.Tag;
            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                if (AdapterContainer._AccountContainer[i] != null)
                {
                    int index = 0;
                    while (index < AdapterContainer._AccountContainer[i]._SingletonManager.Count)
                    {
                        if (AdapterContainer._AccountContainer[i]._SingletonManager[index].m_SerializerValue == tag)
                        {
                            MappingIssuerDeSerializer mappingIssuerDeSerializer = AdapterContainer._AccountContainer[i]._SingletonManager[index];
                            mappingIssuerDeSerializer._RuleValue--;
                            AdapterContainer._AccountContainer[i]._SingletonManager[index] = mappingIssuerDeSerializer;
                            // Reads the stored value again after the write-back. An entry at 1
                            // goes to 0 and is removed; one at 3 becomes 2 and stays.
                            if (AdapterContainer._AccountContainer[i]._SingletonManager[index]._RuleValue <= 0)
                            {
                                AdapterContainer._AccountContainer[i]._SingletonManager.RemoveAt(index);
                            }
                            // The container is refreshed whether or not the entry was removed, and
                            // only the first match per container is touched.
                            AdapterContainer._AccountContainer[i].InvokeMapping();
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Jumps the chart to the date held in the BridgeIssuerDeSerializer on interpreter.Tag,
        /// once the date passes an optional trade-date range check.
        /// </summary>
        internal void SelectResolver(object ident, EventArgs cont)
        {
            BridgeIssuerDeSerializer bridgeIssuerDeSerializer = (BridgeIssuerDeSerializer)this.interpreter.Tag;
            DateTime date = bridgeIssuerDeSerializer.m_MapperValue;
            // A date equal to mdlRunFormula2.SYBeginDate means nothing to jump to, so the handler
            // exits without changes.
            if (date == mdlRunFormula2.SYBeginDate)
            {
                return;
            }
            // The range check applies only while ObserverError.classError is below 100 and
            // _ProducerContainer is false; otherwise any date goes straight through.
            if (ObserverError.classError < 100 && !AdapterContainer._ProducerContainer)
            {
                // The allowed range is the last _MapperCode entries of UsingTradeDate. With 250
                // dates and _MapperCode 60, t is entry 190 and t2 is entry 249; a _MapperCode
                // above the length clamps the start to entry 0.
                DateTime t = mdlRunFormula2.UsingTradeDate[Math.Max(0, mdlRunFormula2.UsingTradeDate.Length - AdapterContainer._MapperCode)];
                DateTime t2 = mdlRunFormula2.UsingTradeDate[mdlRunFormula2.UsingTradeDate.Length - 1];
                // The raw date is first mapped through getTradeDate, and only that trade date is
                // compared against t and t2.
                DateTime tradeDate = mdlRunFormula2.getTradeDate(date);
                if (tradeDate < t || tradeDate > t2)
                {
                    // Shows both range limits, formatted through AdapterContainer.SearchCode,
                    // between text from PublisherConsumer, then aborts the jump.
                    MessageBox.Show(PublisherConsumer.CollectWrapper(7444) + AdapterContainer.SearchCode(t) + PublisherConsumer.CollectWrapper(7468) + AdapterContainer.SearchCode(t2) + PublisherConsumer.CollectWrapper(7478));
                    return;
                }
            }
            // SetBusyCursor(true) runs before InterruptMerchant, and InterruptMerchant
            // receives the raw chosen date.
            ManagerDatabase.GetClient().SetBusyCursor(true);
            ManagerDatabase.GetClient().InterruptMerchant(date);
        }
        /// <summary>
        /// Runs the container's mapping, then shows the shared TestsBridge dialog with text built
        /// by AdapterContainer.AddCode from the container's RateMapping result.
        /// </summary>
        internal void ComputeResolver(object var1, EventArgs counter)
        {
            // RunMapping is called before RateMapping is read; keep that order when moving these
            // lines.
            AdapterContainer._AccountContainer[m_ReponseListener].RunMapping();
            TestsBridge testsBridge = TestsBridge.SelectProperty();
            // The mode value and the facadeBridge text are assigned before the modal ShowDialog
            // call so the dialog opens with them.
            testsBridge._RequestBridge = 2;
            testsBridge.facadeBridge = AdapterContainer.AddCode(AdapterContainer._AccountContainer[m_ReponseListener].RateMapping());
            testsBridge.ShowDialog();
        }
        /// <summary>
        /// Menu-opening handler that enables or disables _Info and _Reponse from the
        /// m_ObserverValue of the entry matching the m_Stub tag. Unlike AwakeResolver, it searches
        /// only the container at m_ReponseListener.
        /// </summary>
        internal void FillResolver(object first, System.ComponentModel.CancelEventArgs vis)
        {
            var tag = (int)m_Stub.Tag;
            for (var i = 0; i < AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager.Count; i++)
            {
                if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[i].m_SerializerValue == tag)
                {
                    // If the value equals either of the two PublisherConsumer strings, both items
                    // are disabled; any other value enables both.
                    if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[i].m_ObserverValue ==
                        PublisherConsumer.CollectWrapper(762) ||
                        AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[i].m_ObserverValue ==
                        PublisherConsumer.CollectWrapper(790))
                    {
                        _Info.Enabled = false;
                        _Reponse.Enabled = false;
                    }
                    else
                    {
                        _Info.Enabled = true;
                        _Reponse.Enabled = true;
                    }

                    // Stops at the first matching entry. With no match the two items keep their
                    // previous Enabled state and the opening goes on.
                    return;
                }
            }
        }

        /// <summary>
        /// Before the menu opens, checks whether the current m_ThreadManager entry allows it, then
        /// syncs each pair of check items with its backing flag.
        /// </summary>
        private void RateResolver(object task, System.ComponentModel.CancelEventArgs result)
        {
            // Setting Cancel stops the menu from opening when m_MerchantAttribute is false, so
            // none of the check states below are refreshed.
            if (!AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[this._DatabaseListener].m_MerchantAttribute)
            {
                result.Cancel = true;
                return;
            }
            // m_Code and m_Container act as a pair: exactly one is checked, following
            // _ValueListener, which CountResolver and ForgotResolver set.
            if (this._ValueListener)
            {
                this.m_Code.Checked = true;
                this.m_Container.Checked = false;
            }
            else
            {
                this.m_Code.Checked = false;
                this.m_Container.Checked = true;
            }
            // parser and prototype follow wrapperListener the same way; CheckResolver and
            // FlushResolver set it.
            if (this.wrapperListener)
            {
                this.parser.Checked = true;
                this.prototype.Checked = false;
            }
            else
            {
                this.parser.Checked = false;
                this.prototype.Checked = true;
            }
            // Here the true case checks _Dic, not the first item; FindResolver sets
            // m_CallbackManager to true and RevertResolver sets it to false.
            if (AdapterContainer._AccountContainer[this.m_ReponseListener].m_CallbackManager)
            {
                this.wrapper.Checked = false;
                this._Dic.Checked = true;
            }
            else
            {
                this.wrapper.Checked = true;
                this._Dic.Checked = false;
            }
            // A single check item mirrors _PrototypeListener, which SetupListener also reads to
            // choose the vertical axis direction.
            this.attribute.Checked = this._PrototypeListener;
        }
        /// <summary>
        /// Sets _ValueListener to false and copies it into m_ClientAttribute of the current
        /// m_ThreadManager entry; ForgotResolver is the true counterpart.
        /// </summary>
        private void CountResolver(object i, EventArgs cust)
        {
            _ValueListener = false;
            StrategyContextWorker current = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener];
            current.m_ClientAttribute = _ValueListener;
            // The entry is copied out, changed and stored back through the list indexer, so the
            // change reaches the list even when StrategyContextWorker is a value type.
            AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener] = current;
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
        }
        /// <summary>
        /// Sets _ValueListener to true and writes it into m_ClientAttribute of the current
        /// m_ThreadManager entry, as CountResolver does for false.
        /// </summary>
        private void ForgotResolver(object info, EventArgs token)
        {
            _ValueListener = true;
            StrategyContextWorker current = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener];
            current.m_ClientAttribute = _ValueListener;
            AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener] = current;
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
        }

        /// <summary>
        /// Flips the container's fieldManager and sets _PrototypeListener on every m_ThreadManager
        /// entry. An entry gets false if any of its reponseAttribute values matches one of four
        /// PublisherConsumer strings, and the new fieldManager value otherwise.
        /// </summary>
        internal void DisableResolver(object task, EventArgs visitor)
        {
            AdapterContainer._AccountContainer[this.m_ReponseListener].fieldManager = !AdapterContainer._AccountContainer[this.m_ReponseListener].fieldManager;
            for (int i = 0; i < AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager.Count; i++)
            {
                int attributeIndex;
                // attributeIndex is declared outside the loop so it can be tested afterwards: it
                // is below Length only when break fired on a match.
                for (attributeIndex = 0; attributeIndex < AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[i].reponseAttribute.Length; attributeIndex++)
                {
                    if ((AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[i].reponseAttribute[attributeIndex]._ValueValue == PublisherConsumer.CollectWrapper(7490) || AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[i].reponseAttribute[attributeIndex]._ValueValue == PublisherConsumer.CollectWrapper(7500) || AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[i].reponseAttribute[attributeIndex]._ValueValue == PublisherConsumer.CollectWrapper(7516)) || AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[i].reponseAttribute[attributeIndex]._ValueValue == PublisherConsumer.CollectWrapper(7534))
                    {
                        break;
                    }
                }
                // A matching entry always gets false, whatever the toggle now says.
                if (attributeIndex < AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[i].reponseAttribute.Length)
                {
                    AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[i].m_DatabaseAttribute._PrototypeListener = false;
                }
                else
                {
                    // Entries with no match, including those with an empty reponseAttribute array,
                    // follow the toggled fieldManager.
                    AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[i].m_DatabaseAttribute._PrototypeListener = AdapterContainer._AccountContainer[this.m_ReponseListener].fieldManager;
                }
            }
            AdapterContainer._AccountContainer[this.m_ReponseListener]._RegistryContext.Enabled = true;
        }
        /// <summary>
        /// Sets wrapperListener to false and copies it into _StateAttribute of the current
        /// m_ThreadManager entry by read, change and write-back.
        /// </summary>
        private void CheckResolver(object res, EventArgs counter)
        {
            wrapperListener = false;
            StrategyContextWorker current = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener];
            current._StateAttribute = wrapperListener;
            AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener] = current;
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
        }
        /// <summary>
        /// Sets wrapperListener to true and writes it into _StateAttribute of the current
        /// m_ThreadManager entry, as CheckResolver does for false.
        /// </summary>
        private void FlushResolver(object config, EventArgs attr)
        {
            wrapperListener = true;
            StrategyContextWorker current = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener];
            current._StateAttribute = wrapperListener;
            AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener] = current;
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
        }
        /// <summary>
        /// Sets m_CallbackManager to true and calls PublishMapping(false) with the wait cursor
        /// shown; RevertResolver does the same with false.
        /// </summary>
        private void FindResolver(object item, EventArgs second)
        {
            AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager = true;
            // The wait cursor is set before PublishMapping and reset to Default only after it
            // returns and _RegistryContext is enabled.
            AdapterContainer._AccountContainer[m_ReponseListener].Cursor = Cursors.WaitCursor;
            AdapterContainer._AccountContainer[m_ReponseListener].PublishMapping(false);
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            AdapterContainer._AccountContainer[m_ReponseListener].Cursor = Cursors.Default;
        }
        /// <summary>
        /// Sets m_CallbackManager to false, then publishes under the same wait cursor as
        /// FindResolver.
        /// </summary>
        private void RevertResolver(object spec, EventArgs map)
        {
            AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager = false;
            AdapterContainer._AccountContainer[m_ReponseListener].Cursor = Cursors.WaitCursor;
            AdapterContainer._AccountContainer[m_ReponseListener].PublishMapping(false);
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            AdapterContainer._AccountContainer[m_ReponseListener].Cursor = Cursors.Default;
        }

        /// <summary>
        /// Mouse-down handler on _Merchant with two cases. A left click, while m_MerchantAttribute
        /// is true and initializerListener is false, starts a vertical drag at the level under the
        /// pointer. Otherwise, a press inside the chart area opens the _Processor menu.
        /// </summary>
        private void SetupListener(object param, MouseEventArgs visitor)
        {
            if (visitor.Button == MouseButtons.Left && AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[this._DatabaseListener].m_MerchantAttribute && !this.initializerListener)
            {
                double high = this.containerListener;
                double low = this.codeListener;
                // With dicListener set, the range is converted to natural logs so the
                // interpolation below is linear in log space; the result is turned back with e
                // raised to that power.
                if (this.dicListener)
                {
                    high = Math.Log(high);
                    low = Math.Log(low);
                }
                // Compares the range after rounding to six decimals, so a zero or near-zero range
                // ends any drag state instead of dividing into a flat scale.
                if (Math.Round(high - low, 6) > 0.0)
                {
                    double level = 0.0;
                    if (this.dicListener)
                    {
                        if (!this._PrototypeListener)
                        {
                            // Log scale: the screen fraction is applied to log(high) − log(low),
                            // then exponentiated. High 100 and low 10 at fraction 0.5 gives e^(ln
                            // 100 − 0.5·ln 10) ≈ 31.6.
                            level = Math.Pow(2.718281828459045, high - (high - low) * ((double)visitor.Y - (double)AdapterContainer._InstanceContainer - (double)this.factoryListener) / (double)this._IdentifierListener);
                        }
                        else
                        {
                            level = Math.Pow(2.718281828459045, low + (high - low) * ((double)visitor.Y - (double)AdapterContainer._InstanceContainer - (double)this.factoryListener) / (double)this._IdentifierListener);
                        }
                    }
                    else if (!this._PrototypeListener)
                    {
                        // Fraction = (Y − _InstanceContainer − factoryListener) /
                        // _IdentifierListener, measured down from high. High 110, low 100, offsets
                        // 20 and 5, height 200, Y 125: fraction 0.5, level 105.
                        level = high - (high - low) * ((double)visitor.Y - (double)AdapterContainer._InstanceContainer - (double)this.factoryListener) / (double)this._IdentifierListener;
                    }
                    else
                    {
                        // With _PrototypeListener set the axis is inverted, so the same fraction
                        // is measured up from low instead.
                        level = low + (high - low) * ((double)visitor.Y - (double)AdapterContainer._InstanceContainer - (double)this.factoryListener) / (double)this._IdentifierListener;
                    }
                    // Saves the computed level, the pointer's Y and the current high, low and two
                    // other scale values on taskListener, and sets _DicWrapper to mark a drag as
                    // active.
                    this.taskListener._WrapperWrapper = (float)level;
                    this.taskListener.valueWrapper = visitor.Y;
                    this.taskListener._DicWrapper = true;
                    this.taskListener.taskWrapper = this.containerListener;
                    this.taskListener._ListWrapper = this.codeListener;
                    this.taskListener.m_ConsumerWrapper = this.setterListener;
                    this.taskListener.m_RulesWrapper = this._CandidateListener;
                    // The vertical-resize cursor signals the drag until ManageListener clears it.
                    this._Merchant.Cursor = Cursors.NoMoveVert;
                }
                else
                {
                    // A degenerate range clears any drag left on taskListener instead of starting
                    // one.
                    this.taskListener._DicWrapper = false;
                    this._Merchant.Cursor = Cursors.Default;
                }
                AdapterContainer._AccountContainer[this.m_ReponseListener]._RegistryContext.Enabled = true;
                return;
            }
            // Reached only when the first branch did not apply, such as a right click or
            // initializerListener set. It needs m_MerchantAttribute and a point strictly inside
            // _Merchant's width and above _InstanceContainer.
            if (AdapterContainer._AccountContainer[this.m_ReponseListener].m_ThreadManager[this._DatabaseListener].m_MerchantAttribute && visitor.X > 0 && visitor.X < this._Merchant.Width && visitor.Y > 0 && visitor.Y < AdapterContainer._InstanceContainer)
            {
                this.initializerListener = false;
                this._Merchant.Cursor = Cursors.Default;
                AdapterContainer._AccountContainer[this.m_ReponseListener]._RegistryContext.Enabled = true;
                // Clears initializerListener and resets the cursor before opening the _Processor
                // menu at the pointer.
                this._Processor.Show(this._Merchant, visitor.X, visitor.Y);
            }
        }

        /// <summary>
        /// Ends a drag begun in SetupListener: when _DicWrapper is set it is cleared and the cursor
        /// restored; otherwise nothing changes.
        /// </summary>
        private void ManageListener(object ident, MouseEventArgs vis)
        {
            if (this.taskListener._DicWrapper)
            {
                this.taskListener._DicWrapper = false;
                this._Merchant.Cursor = Cursors.Default;
            }
        }
    }
}
