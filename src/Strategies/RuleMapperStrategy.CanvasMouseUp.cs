/*
 * Handles the mouse-up on a price chart and converts between vertical pixel positions and prices
 * for the active account, selected through m_ReponseListener. The vertical mapping is the same in
 * every method. containerListener is the top price and codeListener the bottom price, both taken
 * as natural logs when dicListener is set. _IdentifierListener is the plot height, and
 * _InstanceContainer plus factoryListener is the pixel offset. _PrototypeListener flips the axis.
 * ConnectResolver reads static flags on ThreadManagerAdapter and ProcessParser to decide which
 * pending action a mouse-up completes, and clears those flags as it goes. While Ctrl is held,
 * ResetResolver and InterruptResolver snap a price to the nearest open, high, low or close of the
 * bar under the cursor.
 */
using mentor.Wrappers;
using mentor.Serialization;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Managers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using mentor.Workers;
using mentor.Visitors;
using mentor.Adapter;
using mentor.Mappers;





namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy: UserControl 
    {
        /// <summary>
        /// Completes whichever chart action is pending when the mouse button is released. A
        /// stop-price drag takes priority. Otherwise it finishes an annotation, an algorithm input
        /// step or a two-point drawing. A right click with no drawing pending instead stores the
        /// clicked bar's date in interpreter.Tag.
        /// </summary>
        internal void  ConnectResolver(object sender, MouseEventArgs caller)
        {
            // These three flags are reset on every release, whatever action follows.
            m_ParserListener.m_TemplateWrapper = false;
            _ItemListener = false;
            utilsListener = false;
            // The list is replaced only when it has entries, so an empty list keeps its existing
            // instance.
            if (m_CreatorListener.Count > 0)
            {
                m_CreatorListener = new List<int>();
            }

            // The account is indexed by m_ReponseListener, and the entry within it by
            // _DatabaseListener. This flag decides whether pending helper tasks are cleared.
            bool clearHelpers = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute;
            if (clearHelpers)
            {
                List<ObserverTask> helpers = AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager;
                for (int index = 0; index < helpers.Count; index++)
                {
                    if (helpers[index].paramTask)
                    {
                        // The element is read into a local, its flag is cleared, and it is stored
                        // back at the same index so the list holds the change. The registry
                        // context is re-enabled once for each cleared task.
                        ObserverTask task = helpers[index];
                        task.paramTask = false;
                        AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager[index] = task;
                        AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                    }
                }
            }

            // A pending stop-price drag is consumed here. The flag is cleared first, so a later
            // release does not repeat the update.
            if (ThreadManagerAdapter.m_MappingList)
            {
                ThreadManagerAdapter.m_MappingList = false;
                // A negative result means no matching hold. In that case no price is written and
                // InvokeMapping is skipped.
                int holdIndex = AdapterTask.PostDic(ThreadManagerAdapter._StubList);
                if (!(holdIndex < 0))
                {
                    // m_PropertyList picks which stop is updated: set means StopWinPrice, clear
                    // means StopLostPrice. Both branches take the new value from serializerList.
                    if (ThreadManagerAdapter.m_PropertyList)
                    {
                        struHold winHold = mdlRunFormula2.Hold[holdIndex];
                        winHold.StopWinPrice = ThreadManagerAdapter.serializerList;
                        mdlRunFormula2.Hold[holdIndex] = winHold;
                        // The visible panel is told the hold index, true for the win stop, and the
                        // stored price.
                        if (ConsumerManagerAdapter.CountContainer().Visible)
                        {
                            ConsumerManagerAdapter.CountContainer().CallProcessor(holdIndex, true, mdlRunFormula2.Hold[holdIndex].StopWinPrice);
                        }
                    }
                    else
                    {
                        struHold lostHold = mdlRunFormula2.Hold[holdIndex];
                        lostHold.StopLostPrice = ThreadManagerAdapter.serializerList;
                        mdlRunFormula2.Hold[holdIndex] = lostHold;
                        if (ConsumerManagerAdapter.CountContainer().Visible)
                        {
                            ConsumerManagerAdapter.CountContainer().CallProcessor(holdIndex, false, mdlRunFormula2.Hold[holdIndex].StopLostPrice);
                        }
                    }

                    // Runs only after a stop price has been written to an existing hold.
                    AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
                }
            }
            else
            {
                // A pending annotation is consumed. It is recorded only when both values are
                // positive and the target account exists. InvokeMapping and AddTag still run when
                // nothing was added.
                if (ThreadManagerAdapter._AnnotationTask)
                {
                    ThreadManagerAdapter._AnnotationTask = false;
                    if (ThreadManagerAdapter.listenerList > 0f)
                    {
                        if (ThreadManagerAdapter.m_VisitorList > 0)
                        {
                            if (AdapterContainer._AccountContainer[ThreadManagerAdapter.procTask] != null)
                            {
                                MappingIssuerDeSerializer mapping = new MappingIssuerDeSerializer();
                                // The shared counter is incremented before it is assigned, so each
                                // added mapping gets the next number. For example, a counter of 4
                                // gives an id of 5.
                                ThreadManagerAdapter.bridgeList = ThreadManagerAdapter.bridgeList + 1;
                                mapping.m_SerializerValue = ThreadManagerAdapter.bridgeList;
                                mapping._ParamValue = ThreadManagerAdapter.listenerList;
                                mapping._RuleValue = ThreadManagerAdapter.m_VisitorList;
                                mapping.m_ObserverValue = ThreadManagerAdapter.m_ResolverList;
                                // The record goes to the account at procTask, which can differ
                                // from the account that is redrawn below.
                                AdapterContainer._AccountContainer[ThreadManagerAdapter.procTask]._SingletonManager.Add(mapping);
                            }
                        }
                    }

                    AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
                    ObserverTag.NewClass().AddTag();
                }

                // nhap lieu cho thuat toan 
                if (ProcessParser.procParser)
                {
                    // The non-short-circuit & evaluates both sides, which here only read fields.
                    // ListIdentifier runs only when the index is -1 and infoAlgo is clear. Any
                    // other state resets both fields to those values instead.
                    if (ProcessParser._AnnotationParser == -1 & !ProcessParser.infoAlgo)
                    {
                        ProcessParser.ListIdentifier();
                    }
                    else
                    {
                        ProcessParser._AnnotationParser = -1;
                        ProcessParser.infoAlgo = false;
                    }
                }
                else
                {
                    if (ProcessParser._TemplateAlgo)
                    {
                        ProcessParser._TemplateAlgo = false;
                    }

                    // Completes a two-point drawing. The end point is snapped to a bar boundary,
                    // and both points are turned into fractional bar positions and prices.
                    if (ProcessParser._AttributeAlgo)
                    {
                        double top = containerListener;
                        double bottom = codeListener;
                        // In log mode the bounds become natural logs, so the later exponent gives
                        // a geometric interpolation between them.
                        if (dicListener)
                        {
                            top = Math.Log(top);
                            bottom = Math.Log(bottom);
                        }

                        float barWidth = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
                        int startX = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
                        // The division is in float, and Ceiling moves X right to the next bar
                        // boundary. For example, X=35, startX=10 and barWidth=8 give 25/8=3.125,
                        // which rounds up to 4, then 4*8+10=42. An X exactly on a boundary stays
                        // where it is.
                        ProcessParser.baseAlgo._ContextValue = (int)(Math.Ceiling((double)((caller.X - startX) / barWidth)) * barWidth) + startX;
                        ProcessParser.baseAlgo.m_ManagerValue = caller.Y;
                        // The drawing is cancelled when the end shares either the X or the Y of
                        // the stored start point. The non-short-circuit | checks both. Cancelling
                        // clears both drawing flags and re-enables the registry context.
                        if (ProcessParser.baseAlgo._ListenerValue == ProcessParser.baseAlgo._ContextValue | ProcessParser.baseAlgo._VisitorValue == ProcessParser.baseAlgo.m_ManagerValue)
                        {
                            ProcessParser._AttributeAlgo = false;
                            ProcessParser._DicAlgo = false;
                            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                        }
                        else
                        {
                            int firstBar = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
                            // Pixel X is turned into a fractional bar number. For example, X=42,
                            // startX=10, barWidth=8 and firstBar=100 give 32/8+100-0.5=103.5.
                            ProcessParser.baseAlgo._IssuerValue = (ProcessParser.baseAlgo._ListenerValue - startX) / barWidth + firstBar - 0.5;
                            ProcessParser.baseAlgo._MappingValue = (ProcessParser.baseAlgo._ContextValue - startX) / barWidth + firstBar - 0.5;
                            if (dicListener)
                            {
                                if (!_PrototypeListener)
                                {
                                    // e raised to the interpolated log value turns the log-scale
                                    // position back into a price. Y at the offset gives the top
                                    // price, and Y one plot height lower gives the bottom price.
                                    ProcessParser.baseAlgo.m_InterpreterValue = Math.Pow(Math.Exp(1d), top - (top - bottom) / _IdentifierListener * (ProcessParser.baseAlgo._VisitorValue - AdapterContainer._InstanceContainer - (int)factoryListener));
                                    ProcessParser.baseAlgo.m_BridgeValue = Math.Pow(Math.Exp(1d), top - (top - bottom) / _IdentifierListener * (ProcessParser.baseAlgo.m_ManagerValue - AdapterContainer._InstanceContainer - (int)factoryListener));
                                }
                                else
                                {
                                    ProcessParser.baseAlgo.m_InterpreterValue = Math.Pow(Math.Exp(1d), bottom + (top - bottom) / _IdentifierListener * (ProcessParser.baseAlgo._VisitorValue - AdapterContainer._InstanceContainer -(int) factoryListener));
                                    ProcessParser.baseAlgo.m_BridgeValue = Math.Pow(Math.Exp(1d), bottom + (top - bottom) / _IdentifierListener * (ProcessParser.baseAlgo.m_ManagerValue - AdapterContainer._InstanceContainer - (int)factoryListener));
                                }
                            }
                            else
                            {
                                // Linear mapping. For example, top=110, bottom=100, height 200,
                                // offsets 20 and Y=120 give 110-10/200*100=105. The flipped branch
                                // gives 105 as well, because the point is midway.
                                if (!_PrototypeListener)
                                {
                                    ProcessParser.baseAlgo.m_InterpreterValue = top - (top - bottom) / _IdentifierListener * (ProcessParser.baseAlgo._VisitorValue -(int) AdapterContainer._InstanceContainer - factoryListener);
                                    ProcessParser.baseAlgo.m_BridgeValue = top - (top - bottom) / _IdentifierListener * (ProcessParser.baseAlgo.m_ManagerValue - AdapterContainer._InstanceContainer - (int)factoryListener);
                                }
                                else
                                {
                                    ProcessParser.baseAlgo.m_InterpreterValue = bottom + (top - bottom) / _IdentifierListener * (ProcessParser.baseAlgo._VisitorValue - AdapterContainer._InstanceContainer - (int)factoryListener);
                                    ProcessParser.baseAlgo.m_BridgeValue = bottom + (top - bottom) / _IdentifierListener * (ProcessParser.baseAlgo.m_ManagerValue - AdapterContainer._InstanceContainer - (int)factoryListener);
                                }
                            }

                            // _DicAlgo marks the drawing as ready for the menu opened next at the
                            // cursor.
                            ProcessParser._AttributeAlgo = false;
                            ProcessParser._DicAlgo = true;
                            _State.Show(_Visitor, caller.X, caller.Y);
                        }
                    }
                    else if (caller.Button == MouseButtons.Right)
                    {
                        // Reached only on a right click with no two-point drawing pending. The
                        // chosen entry index is recorded with the bar's date.
                        BridgeIssuerDeSerializer bridge = new BridgeIssuerDeSerializer();
                        bridge.m_PropertyValue = _DatabaseListener;
                        // The cast truncates, so X=35, startX=10 and barWidth=8 give 3+1=4. The
                        // next line then gives a barIndex of firstBar+3.
                        int barOffset = (int)((caller.X - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / AdapterContainer._AccountContainer[m_ReponseListener].configManager) + 1;
                        int barIndex = barOffset + AdapterContainer._AccountContainer[m_ReponseListener].predicateManager - 1;
                        // _WatcherManager is subtracted to turn the absolute bar index into the
                        // index that getDateTimeForShow takes. Only the BeginDateTime of the
                        // result is kept.
                        bridge.m_MapperValue = mdlRunFormula2.getDateTimeForShow((int)(barIndex - AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager), AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager, AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager, AdapterContainer._AccountContainer[m_ReponseListener].m_WrapperManager, ServerMappingMapper._InvocationCode).BeginDateTime;
                        interpreter.Tag = bridge;
                    }
                }
            }
        }



        /// <summary>
        /// Returns the Y to draw for pointY. Without Ctrl the input is returned unchanged. With
        /// Ctrl it is moved to the nearest open, high, low or close of bar position_vis.
        /// </summary>
        internal int ResetResolver(int pointY, int position_vis)
        {
            int result;
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
                double top = containerListener;
                double bottom = codeListener;
                if (dicListener)
                {
                    top = Math.Log(top);
                    bottom = Math.Log(bottom);
                }

                // Rounding to six decimals treats an almost flat price range as empty. In that
                // case the middle of _Visitor is returned and no price is divided by zero.
                if (Math.Round(top - bottom, 6) > 0.0d)
                {
                    double price = 0.0d;
                    if (dicListener)
                    {
                        if (!_PrototypeListener)
                        {
                            // The same Y-to-price mapping as ConnectResolver, here multiplying
                            // before dividing by the height.
                            price = Math.Pow(Math.Exp(1d), top - (top - bottom) * (pointY - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
                        }
                        else
                        {
                            price = Math.Pow(Math.Exp(1d), bottom + (top - bottom) * (pointY - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
                        }
                    }
                    else
                    {
                        if (!_PrototypeListener)
                        {
                            price = top - (top - bottom) * (pointY - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
                        }
                        else
                        {
                            price = bottom + (top - bottom) * (pointY - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
                        }
                    }

                    // The bar index is made relative by subtracting _WatcherManager. It is then
                    // clamped into 0..Count-1 of the bar list.
                    position_vis = position_vis -(int) AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager;
                    if (position_vis < 0)
                    {
                        position_vis = 0;
                    }

                    if (!(position_vis < (int)AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager.Count))
                    {
                        position_vis = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager.Count - 1;
                    }

                    float snapped;
                    float open = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager[position_vis].OpenPrice;
                    float high = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager[position_vis].HighPrice;
                    float low = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager[position_vis].LowPrice;
                    float close = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager[position_vis].ClosePrice;
                    // Rising bar. Each threshold is the midpoint between neighbouring levels. For
                    // example, open=10, close=12, high=14, low=9 and price 12.8 fail the 13
                    // threshold and pass 11, so the result snaps to close, 12.
                    if (open < close)
                    {
                        if (price > (high + close) / 2f)
                        {
                            snapped = high;
                        }
                        else if (price > (open + close) / 2f)
                        {
                            snapped = close;
                        }
                        else if (price > (open + low) / 2f)
                        {
                            snapped = open;
                        }
                        else
                        {
                            snapped = low;
                        }
                    }
                    else
                    {
                        // Falling or flat bar, where open is the upper body edge. For example,
                        // open=12, close=10, high=14 and low=9 give thresholds of 13, 11 and 9.5.
                        if (price > (high + open) / 2f)
                        {
                            snapped = high;
                        }
                        else if (price > (open + close) / 2f)
                        {
                            snapped = open;
                        }
                        else if (price > ((float)close + low) / 2f)
                        {
                            snapped = close;
                        }
                        else
                        {
                            snapped = low;
                        }
                    }

                    // The inverse mapping from price to pixel. The distance above bottom in pixels
                    // is rounded, scaled by templateListener and subtracted from the offset plus
                    // height*algoListener. For example, price 105 with a range of 100..110 and
                    // height 200 gives round(100). In log mode the snapped price is logged to
                    // match the bounds.
                    if (dicListener)
                    {
                        result = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * algoListener - templateListener * (int)Math.Round((Math.Log(snapped) - bottom) * _IdentifierListener / (top - bottom));
                    }
                    else
                    {
                        result = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * algoListener - templateListener * (int)Math.Round((snapped - bottom) * _IdentifierListener / (top - bottom));
                    }
                }
                else
                {
                    result = _Visitor.Height / 2;
                }
            }
            else
            {
                result = pointY;
            }

            return result;
        }


        /// <summary>
        /// Converts pixel Y setup to a price. With Ctrl held, the price is snapped to an open,
        /// high, low or close of bar endmap and that level is returned. A near-zero price range
        /// returns 0 before any snapping.
        /// </summary>
        internal float InterruptResolver(int setup, int endmap)
        {
            double top = containerListener;
            double bottom = codeListener;
            if (dicListener)
            {
                top = Math.Log(top);
                bottom = Math.Log(bottom);
            }

            double price = 0.0d;
            if (Math.Round(top - bottom, 6) > 0.0d)
            {
                if (dicListener)
                {
                    if (!_PrototypeListener)
                    {
                        price = Math.Pow(Math.Exp(1d), top - (top - bottom) * (setup - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
                    }
                    else
                    {
                        price = Math.Pow(Math.Exp(1d), bottom + (top - bottom) * (setup - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
                    }
                }
                else
                {
                    if (!_PrototypeListener)
                    {
                        price = top - (top - bottom) * (setup - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
                    }
                    else
                    {
                        price = bottom + (top - bottom) * (setup - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener;
                    }
                }
            }
            else
            {
                return 0f;
            }

            // The snapping is the same as in ResetResolver, but it returns the bar level itself
            // rather than a pixel Y.
            if (Control.ModifierKeys == Keys.Control)
            {
                endmap = endmap - (int)AdapterContainer._AccountContainer[m_ReponseListener]._WatcherManager;
                if (endmap < 0)
                {
                    endmap = 0;
                }

                if (!(endmap < (int)AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager.Count))
                {
                    endmap = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager.Count - 1;
                }

                float snapped;
                float open = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager[endmap].OpenPrice;
                float high = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager[endmap].HighPrice;
                float low = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager[endmap].LowPrice;
                float close = AdapterContainer._AccountContainer[m_ReponseListener]._DispatcherManager[endmap].ClosePrice;
                if (open < close)
                {
                    if (price > (high + close) / 2f)
                    {
                        snapped = high;
                    }
                    else if (price > (open + close) / 2f)
                    {
                        snapped = close;
                    }
                    else if (price > (open + low) / 2f)
                    {
                        snapped = open;
                    }
                    else
                    {
                        snapped = low;
                    }
                }
                else
                {
                    if (price > (high + open) / 2f)
                    {
                        snapped = high;
                    }
                    else if (price > (open + close) / 2f)
                    {
                        snapped = open;
                    }
                    else if (price > ((float)close + low) / 2f)
                    {
                        snapped = close;
                    }
                    else
                    {
                        snapped = low;
                    }
                }

                return snapped;
            }
            else
            {
                return (float)price;
            }
        }


        /// <summary>
        /// Converts pixel Y i_min to a price with no snapping. The price stays 0 when the rounded
        /// range is not positive.
        /// </summary>
        internal float ValidateResolver(int i_min, int cfg_high)
        {
            double top = containerListener;
            double bottom = codeListener;
            if (dicListener)
            {
                top = Math.Log(top);
                bottom = Math.Log(bottom);
            }

            double price = 0.0d;
            if (Math.Round(top - bottom, 6) > 0.0d)
            {
                if (dicListener)
                {
                    if (!_PrototypeListener)
                    {
                        price = Math.Pow(Math.Exp(1d), top - (top - bottom) * (i_min - AdapterContainer._InstanceContainer - factoryListener) / _IdentifierListener);
                    }
                    else
                    {
                        price = Math.Pow(Math.Exp(1d), bottom + (top - bottom) * (i_min - AdapterContainer._InstanceContainer - factoryListener) /(int) _IdentifierListener);
                    }
                }
                else
                {
                    if (!_PrototypeListener)
                    {
                        price = top - (top - bottom) * (i_min -(int) AdapterContainer._InstanceContainer - factoryListener) /(int) _IdentifierListener;
                    }
                    else
                    {
                        price = bottom + (top - bottom) * (i_min -(int) AdapterContainer._InstanceContainer - factoryListener) /(int) _IdentifierListener;
                    }
                }
            }

            return (float)price;
        }



        /// <summary>
        /// Converts a price to pixel Y with the same formula as the end of ResetResolver. Half the
        /// height of _Visitor is returned when the range is almost flat.
        /// </summary>
        internal int ExcludeResolver(double setup)
        {
            int result;
            double top = containerListener;
            double bottom = codeListener;
            if (dicListener)
            {
                top = Math.Log(top);
                bottom = Math.Log(bottom);
            }

            if (Math.Round(top - bottom, 6) > 0.0d)
            {
                if (dicListener)
                {
                    // Because the bounds are logs here, the price must be positive for Math.Log to
                    // give a finite result.
                    result = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * algoListener - templateListener * (int)Math.Round(((double)Math.Log(setup) - bottom) * _IdentifierListener / (top - bottom));
                }
                else
                {
                    result = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * algoListener - templateListener * (int)Math.Round((setup - bottom) * _IdentifierListener / (top - bottom));
                }
            }
            else
            {
                result = _Visitor.Height / 2;
            }

            return result;
        }

        /// <summary>
        /// Stores a finished two-point drawing. The two points are read from
        /// ProcessParser.getterParser[0] and [1], and a new record is filled from them.
        /// </summary>
        internal void  CompareResolver()
        {
            // The price-adjustment path is chosen only when the account flag is set and
            // _DatabaseListener is 0.
            bool useError = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
            double top = containerListener;
            double bottom = codeListener;
            if (dicListener)
            {
                top = Math.Log(top);
                bottom = Math.Log(bottom);
            }

            mentor.Wrappers.ProcessParser.m_ProxyParser = false;
            RefPropertyWrapper wrapper = mentor.Wrappers.ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;

            float algoManager_value = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int predicateManager_count = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int startManager_x = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            int startBar, endBar;

            int index = wrapper.m_PropertyIdentifier.Length;
            // The array grows by one slot, and every field set below goes into that new last
            // element.
            System.Array.Resize<mentor.Mappers.FilterMappingMapper>(ref wrapper.m_PropertyIdentifier, index + 1);
            wrapper.m_PropertyIdentifier[index]._PredicateIdentifier = "";
            wrapper.m_PropertyIdentifier[index]._SystemIdentifier = false;
            // The colour is packed as R*65536+G*256+B. For example, R=1, G=2 and B=3 give 66051.
            wrapper.m_PropertyIdentifier[index].m_ItemIdentifier = mentor.Wrappers.ProcessParser._HelperParser.R * 65536 + mentor.Wrappers.ProcessParser._HelperParser.G * 256 + mentor.Wrappers.ProcessParser._HelperParser.B;
            wrapper.m_PropertyIdentifier[index].utilsIdentifier = mentor.Wrappers.ProcessParser.m_ConfigurationParser;


            wrapper.m_PropertyIdentifier[index].m_CreatorIdentifier = mentor.Wrappers.ProcessParser.broadcasterParser;

            // This is the same fractional bar number as in ConnectResolver, rounded with
            // Math.Round's default to-even rule. For example, 103.5 becomes 104.
            startBar = (int)Math.Round((mentor.Wrappers.ProcessParser.getterParser[0]._AccountParser - startManager_x) / algoManager_value + predicateManager_count - 0.5);

            wrapper.m_PropertyIdentifier[index].m_WatcherIdentifier = mentor.Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, startBar);

            endBar = (int)Math.Round((mentor.Wrappers.ProcessParser.getterParser[1]._AccountParser - startManager_x) / algoManager_value + predicateManager_count - 0.5);

            wrapper.m_PropertyIdentifier[index].configIdentifier = mentor.Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, endBar);
            // These are bar numbers offset by m_RoleManager, floored at 0 so a point left of that
            // base does not go negative.
            wrapper.m_PropertyIdentifier[index]._RoleIdentifier = Math.Max(0, startBar - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            wrapper.m_PropertyIdentifier[index]._ValIdentifier = Math.Max(0, endBar - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            double startPrice, endPrice;
            if (dicListener)
            {
                if (!_PrototypeListener)
                {
                    startPrice = Math.Pow(Math.Exp(1d), top - (top - bottom) / _IdentifierListener * (mentor.Wrappers.ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    endPrice = Math.Pow(Math.Exp(1d), top - (top - bottom) / _IdentifierListener * (mentor.Wrappers.ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                }
                else
                {
                    startPrice = Math.Pow(Math.Exp(1d), bottom + (top - bottom) / _IdentifierListener * (mentor.Wrappers.ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    endPrice = Math.Pow(Math.Exp(1d), bottom + (top - bottom) / _IdentifierListener * (mentor.Wrappers.ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                }
            }
            else
            {
                if (!_PrototypeListener)
                {
                    startPrice = top - (top - bottom) / _IdentifierListener * (mentor.Wrappers.ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    endPrice = top - (top - bottom) / _IdentifierListener * (mentor.Wrappers.ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                }
                else
                {
                    startPrice = bottom + (top - bottom) / _IdentifierListener * (mentor.Wrappers.ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    endPrice = bottom + (top - bottom) / _IdentifierListener * (mentor.Wrappers.ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                }
            }

            // The two paths swap roles. Here _ThreadIdentifier and m_StructIdentifier hold the
            // CalculateError result, while m_PublisherIdentifier and m_RefIdentifier keep the raw
            // price.
            if (useError)
            {
                wrapper.m_PropertyIdentifier[index]._ThreadIdentifier = mentor.Mappers.ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_PropertyIdentifier[index].m_WatcherIdentifier, (float)startPrice, mentor.Mappers.ServerMappingMapper._InvocationCode);
                wrapper.m_PropertyIdentifier[index].m_PublisherIdentifier = startPrice;
                wrapper.m_PropertyIdentifier[index].m_StructIdentifier = mentor.Mappers.ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_PropertyIdentifier[index].configIdentifier, (float)endPrice, mentor.Mappers.ServerMappingMapper._InvocationCode);
                wrapper.m_PropertyIdentifier[index].m_RefIdentifier = endPrice;
            }
            else
            {
                // On this path the raw prices go into _ThreadIdentifier and m_StructIdentifier,
                // and the getBonusRightPrice values go into the other two fields.
                wrapper.m_PropertyIdentifier[index]._ThreadIdentifier = startPrice;
                wrapper.m_PropertyIdentifier[index].m_PublisherIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_PropertyIdentifier[index].m_WatcherIdentifier, (float)startPrice, mentor.Mappers.ServerMappingMapper._InvocationCode);
                wrapper.m_PropertyIdentifier[index].m_StructIdentifier = endPrice;
                wrapper.m_PropertyIdentifier[index].m_RefIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_PropertyIdentifier[index].configIdentifier, (float)endPrice, mentor.Mappers.ServerMappingMapper._InvocationCode);
            }

            // The check item is cleared only when its form is visible. The check item on the next
            // line is always cleared.
            if (mentor.Workers.ObjectContextWorker.InitState().Visible)
            {
                mentor.Workers.ObjectContextWorker.InitState().mockRepository.Checked = false;
            }

            mentor.Managers.ManagerDatabase.GetClient().utilsComposer.Checked = false;
        }
    }}
