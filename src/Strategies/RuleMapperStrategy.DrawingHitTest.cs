using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;
using static mentor.Visitors.AdapterContainer;
namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        /// <summary>
        /// Hit-tests chart objects around the point (indexOfinit, mapcount) in this control's pixel
        /// space. Each object is drawn onto one offscreen bitmap, then the 11 by 11 pixel window
        /// centred on the point is read, and the first object whose drawing reaches that window is
        /// taken. If that object is locked, its identity goes to ProcessParser.singletonParser and
        /// the method returns false. Otherwise its points, colour, width and dash pattern go to
        /// ProcessParser, it is removed from its array, and the method returns true. False is also
        /// returned when nothing is hit or when the flags below block hit-testing. Given a canvas,
        /// the objects are drawn into it and nothing is tested or changed.
        /// </summary>
        private bool PublishResolver(int indexOfinit, int mapcount, Graphics canvas = null)
        {
            if (canvas == null)
            {
                ProcessParser.ListIdentifier();
            }
            // While either flag is set, no object is drawn or probed and the method falls through
            // to return false. Drawing into a canvas stops only on the second flag.
            if ((canvas != null || !ProcessParser.m_ProxyParser) && !_AccountContainer[m_ReponseListener]._ComparatorManager)
            {
                // iteratorListener serves as the upper bound and tokenizerListener as the lower
                // bound of the price range. Every price-to-row conversion below divides by their
                // difference.
                double iteratorListener = containerListener;
                double tokenizerListener = codeListener;
                // In log mode the bounds are converted once here, so every price must also go
                // through Math.Log before it is scaled against them. A price of zero or less has
                // no logarithm: Math.Log returns negative infinity or NaN for it.
                if (dicListener)
                {
                    iteratorListener = Math.Log(iteratorListener);
                    tokenizerListener = Math.Log(tokenizerListener);
                }
                int widthListener = _Visitor.Width;
                int heightListener = _Visitor.Height;
                // One bitmap serves every object and is never cleared. This still works because an
                // object already drawn left no pixel in the probe window, or the method would have
                // returned. So the first non-empty window always belongs to the object just drawn.
                // The kinds are tried in the order of the loops below, so where objects of
                // different kinds overlap, the earlier kind wins.
                Bitmap trimListener = canvas == null ? new Bitmap(_Visitor.Width, _Visitor.Height) : null;
                Graphics unitListener = canvas ?? Graphics.FromImage(trimListener);
                int exprListener = 0;
                int queueListener = 0;
                // These two factors set the direction of the price axis in every row formula: row
                // = _InstanceContainer + factoryListener + _IdentifierListener * exprListener -
                // queueListener * scaled. With 1 and 1 the lowest price sits at the bottom; with 0
                // and -1 it sits at the top. Example with _InstanceContainer 20, factoryListener
                // 0, _IdentifierListener 400, range 100..200: price 150 scales to round(50 * 400 /
                // 100) = 200 and lands on row 220 either way. Price 175 scales to 300 and gives
                // row 120 normally, 320 inverted.
                if (_PrototypeListener)
                {
                    exprListener = 0; queueListener = -1;
                }
                else
                {
                    exprListener = 1; queueListener = 1;
                }
                // Slot index to column: x = round((index - predicateListener) * taskListener +
                // taskListener / 2) + messageListener, which is the centre of the slot. Example
                // with predicateListener 100, taskListener 8 and messageListener 40: index 105
                // gives round(40 + 4) + 40 = 84, index 100 gives 44 and index 99 gives 36.
                int predicateListener = _AccountContainer[m_ReponseListener].predicateManager;
                // adapterListener is the slot used in place of an anchor end that comes back as
                // int.MaxValue.
                int adapterListener = _AccountContainer[m_ReponseListener].systemManager;
                float taskListener = _AccountContainer[m_ReponseListener].configManager;
                int messageListener = _AccountContainer[m_ReponseListener].m_ServerManager;
                // A new Bitmap starts fully transparent, ARGB 0, which is also what
                // Color.Empty.ToArgb() returns. Pixels are compared as ARGB integers because Color
                // equality also compares a colour's name and kind. A transparent pixel read with
                // GetPixel therefore never equals Color.Empty itself.
                Color bkgColorListener = Color.Empty;
                int bkgArgbListener = bkgColorListener.ToArgb();
                float borderListener = _AccountContainer[m_ReponseListener].m_SetterManager;
                bool enumListener = _AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute;
                string viewListener = _AccountContainer[m_ReponseListener].m_AlgoManager;
                int customListener = _AccountContainer[m_ReponseListener]._TokenizerManager;
                // When true, the alternate price fields read in the logListener branches below are
                // converted instead of the ordinary ones. A lifted object still hands over both
                // sets.
                bool logListener = _AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
                // Each testsAlgo entry carries its own arrays of objects, one array per kind. An
                // entry that AwakeIdentifier rejects is skipped as a whole.
                for (int respListener = 0; respListener < ProcessParser.testsAlgo.Count; respListener++)
                {
                    ParamBridgeVisitor bridgeListener = ProcessParser.testsAlgo[respListener];
                    RefPropertyWrapper identifierListener = bridgeListener.m_BridgeIdentifier;
                    bool listenListener = ProcessParser.AwakeIdentifier(bridgeListener.m_InterpreterIdentifier, bridgeListener._ManagerIdentifier, bridgeListener.contextIdentifier, bridgeListener.issuerIdentifier, _AccountContainer[m_ReponseListener]._DicManager, _DatabaseListener, viewListener, borderListener);
                    if (listenListener)
                    {
                        // Multi-point lines are handled here. Each pair of consecutive points is
                        // drawn and probed as one segment, and a hit on any segment lifts the
                        // whole object with all its points.
                        for (int mapperListener = 0; mapperListener < identifierListener.mappingIdentifier.Length; mapperListener++)
                        {
                            // An object with this flag set is neither drawn nor probed. Every kind
                            // below starts with the same kind of test on its own flag.
                            if (identifierListener.mappingIdentifier[mapperListener]._WriterIdentifier)
                            {
                                continue;
                            }
                            // The loop starts at 1 so that points methodListener - 1 and
                            // methodListener form the segment. An object with fewer than two
                            // points draws nothing and cannot be hit.
                            for (int methodListener = 1; methodListener < identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier.Count; methodListener++)
                            {
                                // Slot index of each end = the slot OrderIdentifier returns plus
                                // the point's own offset. A negative result or int.MaxValue marks
                                // an end that cannot be placed.
                                int advisorListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1].collectionIdentifier, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1].invocationIdentifier) + identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1].invocationIdentifier;
                                int accountListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener].collectionIdentifier, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener].invocationIdentifier) + identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener].invocationIdentifier;
                                // A segment with an unplaceable end is skipped only when its two
                                // prices differ. A level segment is kept and its ends are moved to
                                // fixed slots below, because its row does not depend on where
                                // those ends land.
                                if (((advisorListener < 0 || accountListener < 0 || advisorListener == int.MaxValue || accountListener == int.MaxValue) && (identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener - 1]._DispatcherIdentifier != identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[methodListener]._DispatcherIdentifier)))
                                {
                                    continue;
                                }
                                // Fallback slots: a negative start goes one slot left of
                                // predicateListener, and a start at int.MaxValue goes to
                                // adapterListener. A negative end goes to predicateListener
                                // itself, and an end at int.MaxValue goes to adapterListener. With
                                // predicateListener 100 the start becomes slot 99 and the end slot
                                // 100, so a level segment keeps a visible length of one slot.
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
                                // Rounded to six decimals so that a range which is zero up to
                                // floating-point error counts as empty. An empty or reversed range
                                // would make the scaling divide by zero or flip, so every point is
                                // put on the middle row instead.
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
                                // Coordinates beyond plus or minus 1,000,000 are neither drawn nor
                                // probed. This keeps the int pixel values well inside what the
                                // drawing calls accept.
                                if (-1000000 < exporterListener && exporterListener < 1000000 && -1000000 < observerListener && observerListener < 1000000 && -1000000 < producerListener && producerListener < 1000000 && -1000000 < algoListener && algoListener < 1000000)
                                {
                                    int resolverListener;
                                    int customerListener;
                                    // Orders the two columns so the overlap test below only needs
                                    // the leftmost and rightmost.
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
                                    // Drawn only when the segment's horizontal span reaches into
                                    // 0..widthListener. The probe below runs either way and then
                                    // finds only what earlier objects left, which is nothing in
                                    // the window.
                                    if (resolverListener < widthListener && customerListener > 0)
                                    {
                                        Pen penListener = new Pen(PopResolver(identifierListener.mappingIdentifier[mapperListener].productIdentifier), (float)identifierListener.mappingIdentifier[mapperListener].m_ProducerIdentifier);
                                        if (identifierListener.mappingIdentifier[mapperListener].customerIdentifier != null)
                                        {
                                            // A null dash pattern leaves the pen solid.
                                            penListener.DashPattern = identifierListener.mappingIdentifier[mapperListener].customerIdentifier;
                                        }
                                        unitListener.DrawLine(penListener, exporterListener, observerListener, producerListener, algoListener);
                                    }
                                    // Probe window: offsets -5..5 on both axes, 121 pixels in all.
                                    // Pixels outside the bitmap are skipped because GetPixel
                                    // throws for coordinates outside the image.
                                    for (int pipelineListener = -5; pipelineListener <= 5 && canvas == null; pipelineListener++)
                                    {
                                        for (int tagListener = -5; tagListener <= 5; tagListener++)
                                        {
                                            if (0 < pipelineListener + indexOfinit & pipelineListener + indexOfinit < widthListener & 0 < tagListener + mapcount & tagListener + mapcount < heightListener)
                                            {
                                                bkgColorListener = trimListener.GetPixel(pipelineListener + indexOfinit, tagListener + mapcount);
                                                // Any non-transparent pixel means the object just
                                                // drawn passes within 5 pixels of the point on each
                                                // axis.
                                                if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                                {
                                                    // Locked object: only its identity is recorded,
                                                    // namely the entry index, the click point, a kind
                                                    // text and its index in its array. poolParser is
                                                    // raised and the object stays where it is. False
                                                    // tells the caller that nothing was lifted.
                                                    if (identifierListener.mappingIdentifier[mapperListener].m_ExporterIdentifier)
                                                    {
                                                        ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                        ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                        ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                        // Each kind passes its own key to
                                                        // PublisherConsumer.CollectWrapper, so the recorded
                                                        // text tells the kinds apart.
                                                        ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-931686993 ^ -931687293);
                                                        ProcessParser.singletonParser._ContainerIdentifier = mapperListener;
                                                        ProcessParser.poolParser = true;
                                                        return false;
                                                    }
                                                    // Lift. From here to the return, ProcessParser
                                                    // receives what it needs to redraw and move the
                                                    // object, and then the object is taken out of its
                                                    // array.
                                                    ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                    ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                    ProcessParser.procParser = true;
                                                    ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468790056);
                                                    ProcessParser.m_MapperAlgo = identifierListener.mappingIdentifier[mapperListener].m_AdapterIdentifier;
                                                    // Both arrays are sized by the point count and
                                                    // indexed alike. m_ReponseAlgo holds the pixel
                                                    // position of each point; _RuleAlgo holds its slot
                                                    // and both of its price values.
                                                    ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier.Count];
                                                    ProcessParser._RuleAlgo = new InstanceIdentifier[identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier.Count];
                                                    for (int pointListener = 0; pointListener < identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier.Count; pointListener++)
                                                    {
                                                        // m_MethodIdentifier must be set first, because the
                                                        // next two lines derive values from it. The slot is
                                                        // stored as computed, without the fallback slots
                                                        // that were used for drawing.
                                                        ProcessParser._RuleAlgo[pointListener].m_MethodIdentifier = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[pointListener].collectionIdentifier, identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[pointListener].invocationIdentifier) + identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[pointListener].invocationIdentifier;
                                                        ProcessParser._RuleAlgo[pointListener].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[pointListener].m_MethodIdentifier);
                                                        // Clamped at 0, so a slot below m_RoleManager gives
                                                        // 0.
                                                        ProcessParser._RuleAlgo[pointListener].m_AccountIdentifier = Math.Max(0, ProcessParser._RuleAlgo[pointListener].m_MethodIdentifier - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                        ProcessParser._RuleAlgo[pointListener].modelIdentifier = identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[pointListener]._DispatcherIdentifier;
                                                        ProcessParser._RuleAlgo[pointListener]._ServiceIdentifier = identifierListener.mappingIdentifier[mapperListener].interceptorIdentifier[pointListener].m_ReaderIdentifier;
                                                        // Same column formula as in drawing, so the lifted
                                                        // point sits on the column where it was drawn.
                                                        ProcessParser.m_ReponseAlgo[pointListener]._AccountParser = (int)(Math.Round((double)(((ProcessParser._RuleAlgo[pointListener].m_MethodIdentifier - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                                                        // The row is recomputed from the price matching the
                                                        // drawing mode: the alternate field when logListener
                                                        // is set, the ordinary field otherwise.
                                                        if (logListener)
                                                        {
                                                            if (dicListener)
                                                            {
                                                                ProcessParser.m_ReponseAlgo[pointListener].m_ModelParser = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(ProcessParser._RuleAlgo[pointListener]._ServiceIdentifier) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                                            }
                                                            else
                                                            {
                                                                ProcessParser.m_ReponseAlgo[pointListener].m_ModelParser = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((ProcessParser._RuleAlgo[pointListener]._ServiceIdentifier - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                                            }
                                                        }
                                                        else if (dicListener)
                                                        {
                                                            ProcessParser.m_ReponseAlgo[pointListener].m_ModelParser = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((Math.Log(ProcessParser._RuleAlgo[pointListener].modelIdentifier) - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                                        }
                                                        else
                                                        {
                                                            ProcessParser.m_ReponseAlgo[pointListener].m_ModelParser = _InstanceContainer + factoryListener + _IdentifierListener * exprListener - queueListener * (int)(Math.Round((ProcessParser._RuleAlgo[pointListener].modelIdentifier - tokenizerListener) * _IdentifierListener / (iteratorListener - tokenizerListener)));
                                                        }
                                                    }
                                                    // Unpacks a colour stored as red * 65536 + green *
                                                    // 256 + blue. Example: 16744448 gives red 255 with
                                                    // 32768 left over, so green is 128 and blue is 0.
                                                    // The packed value must lie in 0..16777215;
                                                    // otherwise a component falls outside 0..255 and
                                                    // Color.FromArgb throws ArgumentException.
                                                    int handlerListener = identifierListener.mappingIdentifier[mapperListener].productIdentifier;
                                                    int messengerListener = handlerListener / 65536;
                                                    handlerListener -= messengerListener * 65536;
                                                    int gatewayListener = handlerListener / 256;
                                                    int blueListener = handlerListener - gatewayListener * 256;
                                                    ProcessParser._ListenerAlgo = Color.FromArgb(messengerListener, gatewayListener, blueListener);
                                                    ProcessParser._ContextAlgo = identifierListener.mappingIdentifier[mapperListener].m_ProducerIdentifier;
                                                    ProcessParser.managerAlgo = identifierListener.mappingIdentifier[mapperListener].customerIdentifier;
                                                    // Records which testsAlgo entry, m_ReponseListener
                                                    // and _DatabaseListener the object was found under.
                                                    ProcessParser.m_ParamAlgo = respListener;
                                                    ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                    ProcessParser.stubAlgo = _DatabaseListener;
                                                    // Removes the object by shifting the later ones down
                                                    // one place and shrinking the array by one, which
                                                    // keeps the order of the rest. Changing the array
                                                    // inside its own loop does not disturb the loop,
                                                    // because the method returns right after.
                                                    for (int schemaListener = mapperListener; schemaListener < identifierListener.mappingIdentifier.Length - 1; schemaListener++)
                                                    {
                                                        identifierListener.mappingIdentifier[schemaListener] = identifierListener.mappingIdentifier[schemaListener + 1];
                                                    }
                                                    Array.Resize(ref identifierListener.mappingIdentifier, identifierListener.mappingIdentifier.Length - 1);
                                                    // This runs after the removal, so PrepareResolver
                                                    // already sees the array without the lifted object.
                                                    _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                    PrepareResolver();
                                                    return true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Single-point markers drawn as an arrow outline whose tip is at the
                        // point, pointing down onto it.
                        for (int wrapperListener = 0; wrapperListener < identifierListener.m_MerchantIdentifier.Length; wrapperListener++)
                        {
                            if (identifierListener.m_MerchantIdentifier[wrapperListener].wrapperDic)
                            {
                                continue;
                            }
                            int slotListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.m_MerchantIdentifier[wrapperListener].taskDic, identifierListener.m_MerchantIdentifier[wrapperListener].m_ListDic) + identifierListener.m_MerchantIdentifier[wrapperListener].m_ListDic;
                            // A marker whose slot cannot be placed is skipped; single-point kinds
                            // get no fallback slot.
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
                            // Drawn only when the tip lies strictly inside the area: column in (0,
                            // attributeListener) and row in (_InstanceContainer, heightListener).
                            // For markers the probe runs only in this case as well.
                            if (observableListener > 0 && observableListener < attributeListener && queryListener > _InstanceContainer && queryListener < heightListener)
                            {
                                int expressionListener = identifierListener.m_MerchantIdentifier[wrapperListener]._SetterDic;
                                // Arrow size in pixels is (3 + size) * 2, so size 0 gives 6 and
                                // size 2 gives 10.
                                float clauseListener = (3 + expressionListener) * 2;
                                Pen busListener = new Pen(PopResolver(identifierListener.m_MerchantIdentifier[wrapperListener]._CandidateDic), 2);
                                // Seven strokes outline the arrow: two head edges meeting at the
                                // tip, the head's shoulders, and a shaft clauseListener / 2 wide
                                // reaching clauseListener above the tip. The plus and minus 1
                                // nudges close the joints between strokes. With size 2 the head
                                // spans 10 pixels across and the shaft top is 10 pixels above the
                                // tip.
                                unitListener.DrawLine(busListener, observableListener, queryListener, (int)(observableListener - clauseListener / 2), (int)(queryListener - clauseListener / 2));
                                unitListener.DrawLine(busListener, observableListener - 1 - clauseListener / 2, queryListener - clauseListener / 2, observableListener - 1 - clauseListener / 4, queryListener - clauseListener / 2);
                                unitListener.DrawLine(busListener, observableListener - clauseListener / 4, queryListener + 1 - clauseListener / 2, observableListener - clauseListener / 4, queryListener - 1 - clauseListener);
                                unitListener.DrawLine(busListener, observableListener - 1 - clauseListener / 4, queryListener - clauseListener, observableListener + 1 + clauseListener / 4, queryListener - clauseListener);
                                unitListener.DrawLine(busListener, observableListener + clauseListener / 4, queryListener - 1 - clauseListener, observableListener + clauseListener / 4, queryListener + 1 - clauseListener / 2);
                                unitListener.DrawLine(busListener, observableListener - 1 + clauseListener / 4, queryListener - clauseListener / 2, observableListener + 1 + clauseListener / 2, queryListener - clauseListener / 2);
                                unitListener.DrawLine(busListener, (int)(observableListener + clauseListener / 2), (int)(queryListener - clauseListener / 2), observableListener, queryListener);
                                for (int resultListener = -5; resultListener <= 5 && canvas == null; resultListener++)
                                {
                                    for (int algorithmListener = -5; algorithmListener <= 5; algorithmListener++)
                                    {
                                        if (0 < resultListener + indexOfinit & resultListener + indexOfinit < widthListener & 0 < algorithmListener + mapcount & algorithmListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(resultListener + indexOfinit, algorithmListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.m_MerchantIdentifier[wrapperListener]._PredicateDic)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-384376539 ^ -384376331);
                                                    ProcessParser.singletonParser._ContainerIdentifier = wrapperListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                // A marker lifts as a single point. _ContextAlgo
                                                // receives the marker size here, where the line
                                                // kinds pass their pen width.
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[1];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = observableListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = queryListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826538606);
                                                ProcessParser.m_MapperAlgo = identifierListener.m_MerchantIdentifier[wrapperListener].valueDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[1];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = slotListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, slotListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.m_MerchantIdentifier[wrapperListener].consumerDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.m_MerchantIdentifier[wrapperListener]._RulesDic;
                                                int vbListener = identifierListener.m_MerchantIdentifier[wrapperListener]._CandidateDic;
                                                int vcListener = vbListener / 65536;
                                                vbListener -= vcListener * 65536;
                                                int vdListener = vbListener / 256;
                                                int veListener = vbListener - vdListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(vcListener, vdListener, veListener);
                                                ProcessParser._ContextAlgo = identifierListener.m_MerchantIdentifier[wrapperListener]._SetterDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int vfListener = wrapperListener; vfListener < identifierListener.m_MerchantIdentifier.Length - 1; vfListener++)
                                                {
                                                    identifierListener.m_MerchantIdentifier[vfListener] = identifierListener.m_MerchantIdentifier[vfListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.m_MerchantIdentifier, identifierListener.m_MerchantIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Lines drawn between the endpoints that ManageResolver returns for the
                        // two anchors. This kind has no left/right visibility test before drawing.
                        for (int initListener = 0; initListener < identifierListener.m_PropertyIdentifier.Length; initListener++)
                        {
                            if (identifierListener.m_PropertyIdentifier[initListener]._SystemIdentifier)
                            {
                                continue;
                            }
                            // Unplaceable ends follow the same rules as multi-point segments: the
                            // line is skipped if its prices differ, otherwise the fallback slots
                            // are used.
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
                                // The lifted object keeps the two anchor points, not the endpoints
                                // that ManageResolver returned.
                                InitializerPropertyWrapper boundsListener = ManageResolver(createListener, parserListener, loaderListener, serializerListener);
                                Pen processorListener = new Pen(PopResolver(identifierListener.m_PropertyIdentifier[initListener].m_ItemIdentifier), (float)identifierListener.m_PropertyIdentifier[initListener].utilsIdentifier);
                                if (identifierListener.m_PropertyIdentifier[initListener].m_CreatorIdentifier != null)
                                {
                                    processorListener.DashPattern = identifierListener.m_PropertyIdentifier[initListener].m_CreatorIdentifier;
                                }
                                unitListener.DrawLine(processorListener, boundsListener._MapperTask, boundsListener.stubTask, boundsListener.descriptorTask, boundsListener.m_SerializerTask);
                                for (int filterListener = -5; filterListener <= 5 && canvas == null; filterListener++)
                                {
                                    for (int contextListener = -5; contextListener <= 5; contextListener++)
                                    {
                                        if (0 < filterListener + indexOfinit & filterListener + indexOfinit < widthListener & 0 < contextListener + mapcount & contextListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(filterListener + indexOfinit, contextListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.m_PropertyIdentifier[initListener].iteratorIdentifier)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064251100);
                                                    ProcessParser.singletonParser._ContainerIdentifier = initListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                // In both arrays, index 0 is the first anchor and
                                                // index 1 the second.
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = createListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = loaderListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297055184);
                                                ProcessParser.m_MapperAlgo = identifierListener.m_PropertyIdentifier[initListener]._PredicateIdentifier;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = statusListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, statusListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = helperListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, helperListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.m_PropertyIdentifier[initListener]._ThreadIdentifier;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.m_PropertyIdentifier[initListener].m_PublisherIdentifier;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener.m_PropertyIdentifier[initListener].m_StructIdentifier;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener.m_PropertyIdentifier[initListener].m_RefIdentifier;
                                                int bundleListener = identifierListener.m_PropertyIdentifier[initListener].m_ItemIdentifier;
                                                int listenerListener = bundleListener / 65536;
                                                bundleListener -= listenerListener * 65536;
                                                int managerListener = bundleListener / 256;
                                                int blueListener = bundleListener - managerListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(listenerListener, managerListener, blueListener);
                                                ProcessParser._ContextAlgo = identifierListener.m_PropertyIdentifier[initListener].utilsIdentifier;
                                                ProcessParser.managerAlgo = identifierListener.m_PropertyIdentifier[initListener].m_CreatorIdentifier;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int shiftListener = initListener; shiftListener < identifierListener.m_PropertyIdentifier.Length - 1; shiftListener++)
                                                {
                                                    identifierListener.m_PropertyIdentifier[shiftListener] = identifierListener.m_PropertyIdentifier[shiftListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.m_PropertyIdentifier, identifierListener.m_PropertyIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Plain two-point segments. They use the same unplaceable-end rules and
                        // the same horizontal visibility test as the multi-point segments.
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
                                for (int typesListener = -5; typesListener <= 5 && canvas == null; typesListener++)
                                {
                                    for (int filterListener = -5; filterListener <= 5; filterListener++)
                                    {
                                        if (0 < typesListener + indexOfinit & typesListener + indexOfinit < widthListener & 0 < filterListener + mapcount & filterListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(typesListener + indexOfinit, filterListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener._MapperIdentifier[typeListener].iteratorIdentifier)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495819400);
                                                    ProcessParser.singletonParser._ContainerIdentifier = typeListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = voidListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = productListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327211438);
                                                ProcessParser.m_MapperAlgo = identifierListener._MapperIdentifier[typeListener]._PredicateIdentifier;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = adviseListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, adviseListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = cachedListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, cachedListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener._MapperIdentifier[typeListener]._ThreadIdentifier;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener._MapperIdentifier[typeListener].m_PublisherIdentifier;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener._MapperIdentifier[typeListener].m_StructIdentifier;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener._MapperIdentifier[typeListener].m_RefIdentifier;
                                                int assertListener = identifierListener._MapperIdentifier[typeListener].m_ItemIdentifier;
                                                int threadListener = assertListener / 65536;
                                                assertListener -= threadListener * 65536;
                                                int transformerListener = assertListener / 256;
                                                int refListener = assertListener - transformerListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(threadListener, transformerListener, refListener);
                                                ProcessParser._ContextAlgo = identifierListener._MapperIdentifier[typeListener].utilsIdentifier;
                                                ProcessParser.managerAlgo = identifierListener._MapperIdentifier[typeListener].m_CreatorIdentifier;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int shiftListener = typeListener; shiftListener < identifierListener._MapperIdentifier.Length - 1; shiftListener++)
                                                {
                                                    identifierListener._MapperIdentifier[shiftListener] = identifierListener._MapperIdentifier[shiftListener + 1];
                                                }
                                                Array.Resize(ref identifierListener._MapperIdentifier, identifierListener._MapperIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Arrows: a segment with a head at the second point.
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
                            // The last test rejects an arrow whose two ends share one pixel. The
                            // head angle below divides by the segment length, which would then be
                            // zero.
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
                                    // asin(|dx| / length) is the shaft's angle from vertical,
                                    // within 0..90 degrees. Each head arm is turned 0.5 rad (about
                                    // 28.6 degrees) from it and is 10 + 2 * width pixels long.
                                    // Example: width 1 on a vertical shaft gives 12-pixel arms
                                    // offset by (int)(12 * sin 0.5) = 5 sideways and (int)(12 *
                                    // cos 0.5) = 10 along the shaft.
                                    int sideListener = (int)((10 + 2 * identifierListener.m_ExpressionIdentifier[arrowListener]._RequestIdentifier) * Math.Sin(Math.Asin(Math.Abs(moduleListener - judgeListener) / Math.Sqrt((moduleListener - judgeListener) * (moduleListener - judgeListener) + (voidListener - productListener) * (voidListener - productListener))) + 0.5));
                                    int paramListener = (int)((10 + 2 * identifierListener.m_ExpressionIdentifier[arrowListener]._RequestIdentifier) * Math.Cos(Math.Asin(Math.Abs(moduleListener - judgeListener) / Math.Sqrt((moduleListener - judgeListener) * (moduleListener - judgeListener) + (voidListener - productListener) * (voidListener - productListener))) + 0.5));
                                    // asin only yields the first quadrant, so these four branches
                                    // restore the signs. Both arms always point back toward the
                                    // first point.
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
                                    // Second arm, at minus 0.5 rad, with the same sign rules.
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
                                    // The dash pattern is applied only after the head is drawn, so
                                    // the head stays solid and only the shaft is dashed.
                                    if (identifierListener.m_ExpressionIdentifier[arrowListener]._ParamsIdentifier != null)
                                    {
                                        cnameListener.DashPattern = identifierListener.m_ExpressionIdentifier[arrowListener]._ParamsIdentifier;
                                    }
                                    unitListener.DrawLine(cnameListener, moduleListener, voidListener, judgeListener, productListener);
                                }
                                for (int colListener = -5; colListener <= 5 && canvas == null; colListener++)
                                {
                                    for (int rowListener = -5; rowListener <= 5; rowListener++)
                                    {
                                        if (0 < colListener + indexOfinit & colListener + indexOfinit < widthListener & 0 < rowListener + mapcount & rowListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(colListener + indexOfinit, rowListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.m_ExpressionIdentifier[arrowListener].statusIdentifier)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-631920422 ^ -631920180);
                                                    ProcessParser.singletonParser._ContainerIdentifier = arrowListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = moduleListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = voidListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = judgeListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = productListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(206256826 ^ 206257068);
                                                ProcessParser.m_MapperAlgo = identifierListener.m_ExpressionIdentifier[arrowListener]._SchemaIdentifier;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = warmListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, warmListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = configListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, configListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.m_ExpressionIdentifier[arrowListener].m_StrategyIdentifier;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.m_ExpressionIdentifier[arrowListener].connectionIdentifier;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener.m_ExpressionIdentifier[arrowListener]._ServerIdentifier;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener.m_ExpressionIdentifier[arrowListener].facadeIdentifier;
                                                int copyListener = identifierListener.m_ExpressionIdentifier[arrowListener].specificationIdentifier;
                                                int headerListener = copyListener / 65536;
                                                copyListener -= headerListener * 65536;
                                                int snippetListener = copyListener / 256;
                                                int eventListener = copyListener - snippetListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(headerListener, snippetListener, eventListener);
                                                ProcessParser._ContextAlgo = identifierListener.m_ExpressionIdentifier[arrowListener]._RequestIdentifier;
                                                ProcessParser.managerAlgo = identifierListener.m_ExpressionIdentifier[arrowListener]._ParamsIdentifier;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int stubListener = arrowListener; stubListener < identifierListener.m_ExpressionIdentifier.Length - 1; stubListener++)
                                                {
                                                    identifierListener.m_ExpressionIdentifier[stubListener] = identifierListener.m_ExpressionIdentifier[stubListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.m_ExpressionIdentifier, identifierListener.m_ExpressionIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Two-point segments that are skipped whenever either end cannot be
                        // placed; this kind has no fallback slots.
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
                                for (int alertListener = -5; alertListener <= 5 && canvas == null; alertListener++)
                                {
                                    for (int entryListener = -5; entryListener <= 5; entryListener++)
                                    {
                                        if (0 < alertListener + indexOfinit & alertListener + indexOfinit < widthListener & 0 < entryListener + mapcount & entryListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(alertListener + indexOfinit, entryListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.m_DescriptorIdentifier[attrListener].iteratorIdentifier)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-790105775 ^ -790106091);
                                                    ProcessParser.singletonParser._ContainerIdentifier = attrListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510960149);
                                                ProcessParser.m_MapperAlgo = identifierListener.m_DescriptorIdentifier[attrListener]._PredicateIdentifier;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = processListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, processListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = endListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, endListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.m_DescriptorIdentifier[attrListener]._ThreadIdentifier;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.m_DescriptorIdentifier[attrListener].m_PublisherIdentifier;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener.m_DescriptorIdentifier[attrListener].m_StructIdentifier;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener.m_DescriptorIdentifier[attrListener].m_RefIdentifier;
                                                int configListener = identifierListener.m_DescriptorIdentifier[attrListener].m_ItemIdentifier;
                                                int contextListener = configListener / 65536;
                                                configListener -= contextListener * 65536;
                                                int readListener = configListener / 256;
                                                int refListener = configListener - readListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(contextListener, readListener, refListener);
                                                ProcessParser._ContextAlgo = identifierListener.m_DescriptorIdentifier[attrListener].utilsIdentifier;
                                                ProcessParser.managerAlgo = identifierListener.m_DescriptorIdentifier[attrListener].m_CreatorIdentifier;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int agentListener = attrListener; agentListener < identifierListener.m_DescriptorIdentifier.Length - 1; agentListener++)
                                                {
                                                    identifierListener.m_DescriptorIdentifier[agentListener] = identifierListener.m_DescriptorIdentifier[agentListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.m_DescriptorIdentifier, identifierListener.m_DescriptorIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Channels: a base line through the first two points, plus a parallel copy
                        // shifted by the offset of the third point from the base line's midpoint.
                        for (int refListener = 0; refListener < identifierListener.stubIdentifier.Length; refListener++)
                        {
                            if (identifierListener.stubIdentifier[refListener]._AttrIdentifier)
                            {
                                continue;
                            }
                            int schemaListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.stubIdentifier[refListener].processIdentifier, identifierListener.stubIdentifier[refListener].m_MockIdentifier) + identifierListener.stubIdentifier[refListener].m_MockIdentifier;
                            int headerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.stubIdentifier[refListener]._PageIdentifier, identifierListener.stubIdentifier[refListener].callbackIdentifier) + identifierListener.stubIdentifier[refListener].callbackIdentifier;
                            int providerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.stubIdentifier[refListener].m_RegistryIdentifier, identifierListener.stubIdentifier[refListener].broadcasterIdentifier) + identifierListener.stubIdentifier[refListener].broadcasterIdentifier;
                            // All three anchors must be placeable, or the channel is skipped.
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
                                // Midpoint of the base line. The offset vector is the third point
                                // minus this midpoint, and it is added to both base ends. Example:
                                // base (100, 200)-(300, 100) and third point (200, 250) give
                                // midpoint (200, 150) and offset (0, 100), so the copy runs (100,
                                // 300)-(300, 200).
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
                                // The horizontal visibility test covers all four ends, so the
                                // channel is drawn if either line reaches into view.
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
                                for (int colListener = -5; colListener <= 5 && canvas == null; colListener++)
                                {
                                    for (int rowListener = -5; rowListener <= 5; rowListener++)
                                    {
                                        if (0 < colListener + indexOfinit & colListener + indexOfinit < widthListener & 0 < rowListener + mapcount & rowListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(colListener + indexOfinit, rowListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.stubIdentifier[refListener].queueIdentifier)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63190152);
                                                    ProcessParser.singletonParser._ContainerIdentifier = refListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                // Index 2 holds the third anchor itself, not a
                                                // corner of the parallel line; the parallel line is
                                                // rebuilt from it.
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[3];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser.m_ReponseAlgo[2]._AccountParser = certificateListener;
                                                ProcessParser.m_ReponseAlgo[2].m_ModelParser = gcpListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(-929956908 ^ -929957236);
                                                ProcessParser.m_MapperAlgo = identifierListener.stubIdentifier[refListener]._RegIdentifier;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[3];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = schemaListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, schemaListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = headerListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, headerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[2].m_MethodIdentifier = providerListener;
                                                ProcessParser._RuleAlgo[2].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[2].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[2].m_AccountIdentifier = Math.Max(0, providerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.stubIdentifier[refListener].m_MessageIdentifier;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.stubIdentifier[refListener]._ImporterIdentifier;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener.stubIdentifier[refListener].helperIdentifier;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener.stubIdentifier[refListener]._ConfigurationIdentifier;
                                                ProcessParser._RuleAlgo[2].modelIdentifier = identifierListener.stubIdentifier[refListener].workerIdentifier;
                                                ProcessParser._RuleAlgo[2]._ServiceIdentifier = identifierListener.stubIdentifier[refListener].proxyIdentifier;
                                                int assertListener = identifierListener.stubIdentifier[refListener].comparatorIdentifier;
                                                int threadListener = assertListener / 65536;
                                                assertListener -= threadListener * 65536;
                                                int transformerListener = assertListener / 256;
                                                int blueListener = assertListener - transformerListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(threadListener, transformerListener, blueListener);
                                                ProcessParser._ContextAlgo = identifierListener.stubIdentifier[refListener].fieldIdentifier;
                                                ProcessParser.managerAlgo = identifierListener.stubIdentifier[refListener].m_GetterIdentifier;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int shiftListener = refListener; shiftListener < identifierListener.stubIdentifier.Length - 1; shiftListener++)
                                                {
                                                    identifierListener.stubIdentifier[shiftListener] = identifierListener.stubIdentifier[shiftListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.stubIdentifier, identifierListener.stubIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Rays: a solid segment between the two points, plus a dashed extension
                        // from the second point to the edge of the area.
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
                                // Vertical and horizontal rays are handled first without slopes,
                                // because the general case divides by both differences.
                                if (!(definitionListener == parameterListener) | !(parserListener == serializerListener))
                                {
                                    // Vertical ray: the extension runs straight up to
                                    // _InstanceContainer when the second point is above the first,
                                    // otherwise down to heightListener.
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
                                    // Horizontal ray: the extension ends at column 0 when it
                                    // points left and at attributeListener when it points right.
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
                                        // General case. The line through both points crosses the
                                        // four edge lines x = attributeListener, y =
                                        // _InstanceContainer, x = 0 and y = heightListener.
                                        // roleListener, valListener, itemListener and
                                        // utilsListener are the columns of those crossings;
                                        // watcherListener, publisherListener, structListener and
                                        // creatorListener are the matching rows.
                                        float watcherListener = (float)((double)(serializerListener - parserListener) / (double)(parameterListener - definitionListener) * (attributeListener - definitionListener) + parserListener);
                                        float roleListener = attributeListener;
                                        float valListener = (float)((double)(parameterListener - definitionListener) / (double)(parserListener - serializerListener) * (parserListener - _InstanceContainer) + definitionListener);
                                        float publisherListener = _InstanceContainer;
                                        float structListener = (float)((double)(parserListener - serializerListener) / (double)(parameterListener - definitionListener) * parameterListener + serializerListener);
                                        float itemListener = 0;
                                        float utilsListener = (float)((double)(serializerListener - heightListener) / (double)(serializerListener - parserListener) * (definitionListener - parameterListener) + parameterListener);
                                        float creatorListener = heightListener;
                                        // Of a line's four edge crossings, the two middle columns
                                        // are where it enters and leaves the area, while the
                                        // smallest and largest lie outside. Those two are struck
                                        // out by overwriting them with 100000000. Example with
                                        // slope 0.5 through (100, 100), area columns 0..400 and
                                        // rows 0..300: the crossings are (400, 250), (-100, 0),
                                        // (0, 50) and (500, 300). Dropping -100 and 500 leaves
                                        // (400, 250) and (0, 50).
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
                                        // The first surviving crossing goes to
                                        // tagListener/loaderListener and is then struck, so the
                                        // search below finds the other one.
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
                                        // Picks the crossing in the ray's direction: the smaller
                                        // column when the second point lies left of the first, the
                                        // larger otherwise. In the example the ray runs right and
                                        // ends at (400, 250).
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
                                // The object's own dash pattern is replaced after the main
                                // segment, so the extension is always dashed 3 on, 3 off.
                                sideListener.DashPattern = new float[] { 3, 3 };
                                unitListener.DrawLine(sideListener, parameterListener, serializerListener, pageListener, ariaListener);
                                for (int entryListener = -5; entryListener <= 5 && canvas == null; entryListener++)
                                {
                                    for (int methodListener = -5; methodListener <= 5; methodListener++)
                                    {
                                        if (0 < entryListener + indexOfinit & entryListener + indexOfinit < widthListener & 0 < methodListener + mapcount & methodListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(entryListener + indexOfinit, methodListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.serializerIdentifier[markerListener]._ProcessorDic)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372893720);
                                                    ProcessParser.singletonParser._ContainerIdentifier = markerListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = definitionListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = parameterListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468790144);
                                                ProcessParser.m_MapperAlgo = identifierListener.serializerIdentifier[markerListener].m_ParamDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = initializerListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, initializerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = printerListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, printerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.serializerIdentifier[markerListener]._DatabaseDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.serializerIdentifier[markerListener].m_ComposerDic;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener.serializerIdentifier[markerListener].clientDic;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener.serializerIdentifier[markerListener].m_StateDic;
                                                int iterListener = identifierListener.serializerIdentifier[markerListener]._ExpressionDic;
                                                int valListener = iterListener / 65536;
                                                iterListener -= valListener * 65536;
                                                int eventListener = iterListener / 256;
                                                int gcpListener = iterListener - eventListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(valListener, eventListener, gcpListener);
                                                ProcessParser._ContextAlgo = identifierListener.serializerIdentifier[markerListener]._TagDic;
                                                ProcessParser.managerAlgo = identifierListener.serializerIdentifier[markerListener].classDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int shiftListener = markerListener; shiftListener < identifierListener.serializerIdentifier.Length - 1; shiftListener++)
                                                {
                                                    identifierListener.serializerIdentifier[shiftListener] = identifierListener.serializerIdentifier[shiftListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.serializerIdentifier, identifierListener.serializerIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Horizontal lines at one price, spanning the whole area from column 0 to
                        // attributeListener.
                        for (int typedListener = 0; typedListener < identifierListener._ObserverIdentifier.Length; typedListener++)
                        {
                            if (identifierListener._ObserverIdentifier[typedListener].codeDic)
                            {
                                continue;
                            }
                            int evalListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._ObserverIdentifier[typedListener].errorDic, identifierListener._ObserverIdentifier[typedListener]._PrototypeDic) + identifierListener._ObserverIdentifier[typedListener]._PrototypeDic;
                            // A negative slot falls back to predicateListener; int.MaxValue skips
                            // the object. Only the lifted point's column depends on the slot, not
                            // the drawn line.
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
                            // Drawn and probed only when the row lies within
                            // _InstanceContainer..heightListener.
                            if (serializerListener >= _InstanceContainer & serializerListener <= heightListener)
                            {
                                Pen strokeListener = new Pen(PopResolver(identifierListener._ObserverIdentifier[typedListener].m_TemplateDic), (float)identifierListener._ObserverIdentifier[typedListener].m_AttributeDic);
                                if (identifierListener._ObserverIdentifier[typedListener].m_IdentifierDic != null)
                                {
                                    strokeListener.DashPattern = identifierListener._ObserverIdentifier[typedListener].m_IdentifierDic;
                                }
                                unitListener.DrawLine(strokeListener, parameterListener, serializerListener, namespaceListener, propertyListener);
                                for (int refListener = -5; refListener <= 5 && canvas == null; refListener++)
                                {
                                    for (int schemaListener = -5; schemaListener <= 5; schemaListener++)
                                    {
                                        if (0 < refListener + indexOfinit & refListener + indexOfinit < widthListener & 0 < schemaListener + mapcount & schemaListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(refListener + indexOfinit, schemaListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener._ObserverIdentifier[typedListener]._DicDic)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251739644);
                                                    ProcessParser.singletonParser._ContainerIdentifier = typedListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                // The line lifts as its single anchor, whose column
                                                // comes from the slot even though the drawn line
                                                // spans the full width.
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[1];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = definitionListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093534757);
                                                ProcessParser.m_MapperAlgo = identifierListener._ObserverIdentifier[typedListener].m_ContainerDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[1];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = evalListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, evalListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener._ObserverIdentifier[typedListener].parserDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener._ObserverIdentifier[typedListener]._AlgoDic;
                                                int createListener = identifierListener._ObserverIdentifier[typedListener].m_TemplateDic;
                                                int authListener = createListener / 65536;
                                                createListener -= authListener * 65536;
                                                int adminListener = createListener / 256;
                                                int clientListener = createListener - adminListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(authListener, adminListener, clientListener);
                                                ProcessParser._ContextAlgo = identifierListener._ObserverIdentifier[typedListener].m_AttributeDic;
                                                ProcessParser.managerAlgo = identifierListener._ObserverIdentifier[typedListener].m_IdentifierDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int certificateListener = typedListener; certificateListener < identifierListener._ObserverIdentifier.Length - 1; certificateListener++)
                                                {
                                                    identifierListener._ObserverIdentifier[certificateListener] = identifierListener._ObserverIdentifier[certificateListener + 1];
                                                }
                                                Array.Resize(ref identifierListener._ObserverIdentifier, identifierListener._ObserverIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Horizontal rays at one price, running from the anchor's column to the
                        // right.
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
                            // The ray ends past adapterListener's column by the larger of 3 slots
                            // and 80 pixels, capped at attributeListener. With taskListener 8 that
                            // is max(24, 80) = 80 pixels; with 40 it is 120 pixels.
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
                                for (int certificateListener = -5; certificateListener <= 5 && canvas == null; certificateListener++)
                                {
                                    for (int gcpListener = -5; gcpListener <= 5; gcpListener++)
                                    {
                                        if (0 < certificateListener + indexOfinit & certificateListener + indexOfinit < widthListener & 0 < gcpListener + mapcount & gcpListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(certificateListener + indexOfinit, gcpListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.m_StateIdentifier[testsListener]._ItemDic)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17111901);
                                                    ProcessParser.singletonParser._ContainerIdentifier = testsListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[1];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = exporterListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = observerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(-163098292 ^ -163098144);
                                                ProcessParser.m_MapperAlgo = identifierListener.m_StateIdentifier[testsListener]._SystemDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[1];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = connectionListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, connectionListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.m_StateIdentifier[testsListener]._PublisherDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.m_StateIdentifier[testsListener].m_ConfigDic;
                                                int connectListener = identifierListener.m_StateIdentifier[testsListener].valDic;
                                                int ruleListener = connectListener / 65536;
                                                connectListener -= ruleListener * 65536;
                                                int featureListener = connectListener / 256;
                                                int transformerListener = connectListener - featureListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(ruleListener, featureListener, transformerListener);
                                                ProcessParser._ContextAlgo = identifierListener.m_StateIdentifier[testsListener]._StructDic;
                                                ProcessParser.managerAlgo = identifierListener.m_StateIdentifier[testsListener]._RefDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int watcherListener = testsListener; watcherListener < identifierListener.m_StateIdentifier.Length - 1; watcherListener++)
                                                {
                                                    identifierListener.m_StateIdentifier[watcherListener] = identifierListener.m_StateIdentifier[watcherListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.m_StateIdentifier, identifierListener.m_StateIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Single-point markers pointing up onto the point. They mirror the down
                        // markers above, with the same size rule and the same inside-area test.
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
                                // The same seven strokes flipped vertically: head and shaft lie
                                // below the tip.
                                unitListener.DrawLine(attrListener, exporterListener - 1, imageListener - 1, (int)(exporterListener + configListener / 2), (int)(imageListener + configListener / 2));
                                unitListener.DrawLine(attrListener, exporterListener + 1 + configListener / 2, imageListener + configListener / 2, exporterListener - 1 + configListener / 4, imageListener + configListener / 2);
                                unitListener.DrawLine(attrListener, exporterListener + configListener / 4, imageListener - 1 + configListener / 2, exporterListener + configListener / 4, imageListener + 1 + configListener);
                                unitListener.DrawLine(attrListener, exporterListener + 1 + configListener / 4, imageListener + configListener, exporterListener - 1 - configListener / 4, imageListener + configListener);
                                unitListener.DrawLine(attrListener, exporterListener - configListener / 4, imageListener + 1 + configListener, exporterListener - configListener / 4, imageListener - 1 + configListener / 2);
                                unitListener.DrawLine(attrListener, exporterListener + 1 - configListener / 4, imageListener + configListener / 2, exporterListener - 1 - configListener / 2, imageListener + configListener / 2);
                                unitListener.DrawLine(attrListener, (int)(exporterListener - configListener / 2), (int)(imageListener + configListener / 2), exporterListener + 1, imageListener - 1);
                                for (int gcpListener = -5; gcpListener <= 5 && canvas == null; gcpListener++)
                                {
                                    for (int rowListener = -5; rowListener <= 5; rowListener++)
                                    {
                                        if (0 < gcpListener + indexOfinit & gcpListener + indexOfinit < widthListener & 0 < rowListener + mapcount & rowListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(gcpListener + indexOfinit, rowListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.m_ClientIdentifier[routeListener]._PredicateDic)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607978896);
                                                    ProcessParser.singletonParser._ContainerIdentifier = routeListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[1];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = exporterListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = imageListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640461430);
                                                ProcessParser.m_MapperAlgo = identifierListener.m_ClientIdentifier[routeListener].valueDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[1];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = loggerListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, loggerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.m_ClientIdentifier[routeListener].consumerDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.m_ClientIdentifier[routeListener]._RulesDic;
                                                int filesListener = identifierListener.m_ClientIdentifier[routeListener]._CandidateDic;
                                                int documentListener = filesListener / 65536;
                                                filesListener -= documentListener * 65536;
                                                int greenListener = filesListener / 256;
                                                int entryListener = filesListener - greenListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(documentListener, greenListener, entryListener);
                                                ProcessParser._ContextAlgo = identifierListener.m_ClientIdentifier[routeListener]._SetterDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int profileListener = routeListener; profileListener < identifierListener.m_ClientIdentifier.Length - 1; profileListener++)
                                                {
                                                    identifierListener.m_ClientIdentifier[profileListener] = identifierListener.m_ClientIdentifier[profileListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.m_ClientIdentifier, identifierListener.m_ClientIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Ellipses: the first point is the centre, and the second point sets the
                        // radii, |dx| across and |dy| down.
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
                            // Example: centre (200, 150) and second point (260, 130) give radii 60
                            // and 20, so the bounding box starts at (140, 130) and is 120 by 40.
                            int readListener = Math.Abs(sourceListener - declaredListener);
                            int refListener = Math.Abs(serializerListener - parserListener);
                            // The visibility test uses the bounding box against 0..widthListener
                            // and 0..heightListener; this kind has no plus or minus 1,000,000
                            // test.
                            if (declaredListener + readListener >= 0 && declaredListener - readListener <= widthListener && parserListener + refListener >= 0 && !(parserListener - refListener > heightListener))
                            {
                                Pen graderListener = new Pen(PopResolver(identifierListener._ParamIdentifier[metadataListener]._EventDic), (float)identifierListener._ParamIdentifier[metadataListener].indexerDic);
                                if (identifierListener._ParamIdentifier[metadataListener].tokenizerDic != null)
                                {
                                    graderListener.DashPattern = identifierListener._ParamIdentifier[metadataListener].tokenizerDic;
                                }
                                unitListener.DrawEllipse(graderListener, declaredListener - readListener, parserListener - refListener, 2 * readListener, 2 * refListener);
                                for (int colListener = -5; colListener <= 5 && canvas == null; colListener++)
                                {
                                    for (int adviseListener = -5; adviseListener <= 5; adviseListener++)
                                    {
                                        if (0 < colListener + indexOfinit & colListener + indexOfinit < widthListener & 0 < adviseListener + mapcount & adviseListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(colListener + indexOfinit, adviseListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener._ParamIdentifier[metadataListener].globalDic)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-193735 ^ -193859);
                                                    ProcessParser.singletonParser._ContainerIdentifier = metadataListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251739372);
                                                ProcessParser.m_MapperAlgo = identifierListener._ParamIdentifier[metadataListener].m_CreatorDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = messengerListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, messengerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = transformerListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, transformerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener._ParamIdentifier[metadataListener]._InitializerDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener._ParamIdentifier[metadataListener].m_PrinterDic;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener._ParamIdentifier[metadataListener]._DefinitionDic;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener._ParamIdentifier[metadataListener]._ParameterDic;
                                                int uriListener = identifierListener._ParamIdentifier[metadataListener]._EventDic;
                                                int docListener = uriListener / 65536;
                                                uriListener -= docListener * 65536;
                                                int filesListener = uriListener / 256;
                                                int someListener = uriListener - filesListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(docListener, filesListener, someListener);
                                                ProcessParser._ContextAlgo = identifierListener._ParamIdentifier[metadataListener].indexerDic;
                                                ProcessParser.managerAlgo = identifierListener._ParamIdentifier[metadataListener].tokenizerDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int adviceListener = metadataListener; adviceListener < identifierListener._ParamIdentifier.Length - 1; adviceListener++)
                                                {
                                                    identifierListener._ParamIdentifier[adviceListener] = identifierListener._ParamIdentifier[adviceListener + 1];
                                                }
                                                Array.Resize(ref identifierListener._ParamIdentifier, identifierListener._ParamIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Rectangles between two opposite corners.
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
                            // The top-left corner comes from the smaller column and the smaller
                            // row; width and height come from the differences.
                            int schemaListener = Math.Min(declaredListener, sourceListener);
                            int headerListener = Math.Min(parserListener, serializerListener);
                            // Clamped to 1 so the rectangle never gets zero width or height.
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
                                for (int colListener = -5; colListener <= 5 && canvas == null; colListener++)
                                {
                                    for (int beanListener = -5; beanListener <= 5; beanListener++)
                                    {
                                        if (0 < colListener + indexOfinit & colListener + indexOfinit < widthListener & 0 < beanListener + mapcount & beanListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(colListener + indexOfinit, beanListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.ruleIdentifier[cboListener]._ParamsDic)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(1424833727 ^ 1424833833);
                                                    ProcessParser.singletonParser._ContainerIdentifier = cboListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(-796822391 ^ -796822241);
                                                ProcessParser.m_MapperAlgo = identifierListener.ruleIdentifier[cboListener].m_ObjectDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = ngListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, ngListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = aboutListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, aboutListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.ruleIdentifier[cboListener].baseDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.ruleIdentifier[cboListener].m_StrategyDic;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener.ruleIdentifier[cboListener].m_ExceptionDic;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener.ruleIdentifier[cboListener].m_ServerDic;
                                                int archiveListener = identifierListener.ruleIdentifier[cboListener].m_FacadeDic;
                                                int responseListener = archiveListener / 65536;
                                                archiveListener -= responseListener * 65536;
                                                int inputListener = archiveListener / 256;
                                                int displayListener = archiveListener - inputListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(responseListener, inputListener, displayListener);
                                                ProcessParser._ContextAlgo = identifierListener.ruleIdentifier[cboListener]._SpecificationDic;
                                                ProcessParser.managerAlgo = identifierListener.ruleIdentifier[cboListener]._RequestDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int dataListener = cboListener; dataListener < identifierListener.ruleIdentifier.Length - 1; dataListener++)
                                                {
                                                    identifierListener.ruleIdentifier[dataListener] = identifierListener.ruleIdentifier[dataListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.ruleIdentifier, identifierListener.ruleIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Text labels anchored at one point, which is the text's top-left corner.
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
                                // Drawn only when the top-left corner lies within 0..widthListener
                                // and 0..heightListener. Text running past the edge is still
                                // drawn.
                                if (importerListener >= 0 && importerListener <= widthListener && readerListener >= 0 && !(readerListener > heightListener))
                                {
                                    // With this flag set, the text gets a filled box one pixel
                                    // larger than the measured text. MeasureTrailingSpaces makes
                                    // trailing spaces count toward the box width, and 4096 caps
                                    // the layout width.
                                    if (identifierListener.infoIdentifier[pipelineListener].customerDic)
                                    {
                                        SizeF mapperListener = unitListener.MeasureString(identifierListener.infoIdentifier[pipelineListener].adapterDic, identifierListener.infoIdentifier[pipelineListener]._CollectionDic, 4096, new StringFormat(StringFormatFlags.MeasureTrailingSpaces));
                                        unitListener.FillRectangle(new SolidBrush(PopResolver(identifierListener.infoIdentifier[pipelineListener].m_ExporterDic)), (float)(importerListener - 1), (float)(readerListener - 1), mapperListener.Width + 1, mapperListener.Height + 1);
                                    }
                                    // The probe sees only glyph pixels, plus the box when it is
                                    // filled. A click in the gaps of an unboxed label can
                                    // therefore miss.
                                    unitListener.DrawString(identifierListener.infoIdentifier[pipelineListener].adapterDic, identifierListener.infoIdentifier[pipelineListener]._CollectionDic, new SolidBrush(PopResolver(identifierListener.infoIdentifier[pipelineListener]._ProducerDic)), (float)importerListener, (float)readerListener);
                                    for (int resolverListener = -5; resolverListener <= 5 && canvas == null; resolverListener++)
                                    {
                                        for (int supportListener = -5; supportListener <= 5; supportListener++)
                                        {
                                            if (0 < resolverListener + indexOfinit & resolverListener + indexOfinit < widthListener & 0 < supportListener + mapcount & supportListener + mapcount < heightListener)
                                            {
                                                bkgColorListener = trimListener.GetPixel(resolverListener + indexOfinit, supportListener + mapcount);
                                                if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                                {
                                                    if (identifierListener.infoIdentifier[pipelineListener]._InvocationDic)
                                                    {
                                                        ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                        ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                        ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                        ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372893904);
                                                        ProcessParser.singletonParser._ContainerIdentifier = pipelineListener;
                                                        ProcessParser.poolParser = true;
                                                        return false;
                                                    }
                                                    ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[1];
                                                    ProcessParser.m_ReponseAlgo[0]._AccountParser = importerListener;
                                                    ProcessParser.m_ReponseAlgo[0].m_ModelParser = readerListener;
                                                    ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                    ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                    ProcessParser.procParser = true;
                                                    ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(1402013900 ^ 1402014048);
                                                    ProcessParser.m_MapperAlgo = identifierListener.infoIdentifier[pipelineListener].statusDic;
                                                    ProcessParser.resolverAlgo = identifierListener.infoIdentifier[pipelineListener].adapterDic;
                                                    ProcessParser._RuleAlgo = new InstanceIdentifier[1];
                                                    ProcessParser._RuleAlgo[0].m_MethodIdentifier = loggerListener;
                                                    ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                    ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, loggerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                    ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.infoIdentifier[pipelineListener].interceptorDic;
                                                    ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.infoIdentifier[pipelineListener].m_ProductDic;
                                                    int foreListener = identifierListener.infoIdentifier[pipelineListener]._ProducerDic;
                                                    int filesListener = foreListener / 65536;
                                                    foreListener -= filesListener * 65536;
                                                    int emailListener = foreListener / 256;
                                                    int connectionListener = foreListener - emailListener * 256;
                                                    ProcessParser._ListenerAlgo = Color.FromArgb(filesListener, emailListener, connectionListener);
                                                    // The box colour is unpacked the same way and handed
                                                    // over separately from the text colour.
                                                    int arrayListener = identifierListener.infoIdentifier[pipelineListener].m_ExporterDic;
                                                    int graderListener = arrayListener / 65536;
                                                    arrayListener -= graderListener * 65536;
                                                    int beanListener = arrayListener / 256;
                                                    int copyListener = arrayListener - beanListener * 256;
                                                    ProcessParser.m_InterpreterAlgo = Color.FromArgb(graderListener, beanListener, copyListener);
                                                    ProcessParser.visitorAlgo = identifierListener.infoIdentifier[pipelineListener].customerDic;
                                                    // The Font is cloned so ProcessParser holds its own
                                                    // instance, separate from the label's.
                                                    ProcessParser.issuerAlgo = (Font)identifierListener.infoIdentifier[pipelineListener]._CollectionDic.Clone();
                                                    ProcessParser.m_ParamAlgo = respListener;
                                                    ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                    ProcessParser.stubAlgo = _DatabaseListener;
                                                    for (int headerListener = pipelineListener; headerListener < identifierListener.infoIdentifier.Length - 1; headerListener++)
                                                    {
                                                        identifierListener.infoIdentifier[headerListener] = identifierListener.infoIdentifier[headerListener + 1];
                                                    }
                                                    Array.Resize(ref identifierListener.infoIdentifier, identifierListener.infoIdentifier.Length - 1);
                                                    _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                    PrepareResolver();
                                                    return true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Level sets with shared ratios: two anchors, dashed guides at both anchor
                        // prices, and one solid level line for each ratio in
                        // ProcessParser._ClientAlgo.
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
                            // Anchors left of predicateListener are pulled to it, so the set
                            // starts at the left edge instead of being skipped. This comes after
                            // the unplaceable check, so negative markers never reach it.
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
                                // Drawn only when the price span between the two anchor rows
                                // overlaps _InstanceContainer..heightListener. The probe runs in
                                // any case.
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
                                    // Guide and level lines start 10 pixels left of the leftmost
                                    // anchor.
                                    int refListener = Math.Min(declaredListener, sourceListener) - 10;
                                    int readListener;
                                    int createListener;
                                    if (declaredListener < widthListener)
                                    {
                                        // With labels shown, each anchor price gets one.
                                        // readListener is the right end of the lines: the right
                                        // edge when expressionAlgo is set, else 10 pixels past the
                                        // rightmost anchor. With _TagAlgo the label sits at that
                                        // right end, and lines running to the right edge stop
                                        // short by the label width. Without it, the label ends at
                                        // refListener, left of the lines.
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
                                            // The box under each label is filled with
                                            // mdlRunFormula2.BackColor before the text is drawn.
                                            // That fill is not transparent, so for the probe the
                                            // whole label box counts as part of the object.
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
                                        // Dashed guides at both anchor prices, plus a dashed line
                                        // joining the anchors.
                                        unitListener.DrawLine(serializerListener2, refListener, parserListener, readListener, parserListener);
                                        unitListener.DrawLine(serializerListener2, refListener, serializerListener, readListener, serializerListener);
                                        unitListener.DrawLine(serializerListener2, declaredListener, parserListener, sourceListener, serializerListener);
                                    }
                                    int entryListener = 0;
                                    int colListener = 0;
                                    colListener = ProcessParser._ClientAlgo.Length;
                                    for (entryListener = 0; entryListener < colListener; entryListener++)
                                    {
                                        // Level price = first price + (second - first) * ratio.
                                        // Example: 100 and 200 with ratio 0.618 give 161.8. Ratios
                                        // 0 and 1 fall on the anchors.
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
                                            // Level lines start no further left than column 0.
                                            startListener = startListener < 0 ? 0 : startListener;
                                            if (ProcessParser._StateAlgo)
                                            {
                                                // Label text: the ratio with three decimals, a
                                                // separator from CollectWrapper, then the level
                                                // price.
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
                                for (int aliasListener = -5; aliasListener <= 5 && canvas == null; aliasListener++)
                                {
                                    for (int rowListener = -5; rowListener <= 5; rowListener++)
                                    {
                                        if (0 < aliasListener + indexOfinit & aliasListener + indexOfinit < widthListener & 0 < rowListener + mapcount & rowListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(aliasListener + indexOfinit, rowListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener._ReponseIdentifier[eventsListener]._PageDic)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(1945809164 ^ 1945809072);
                                                    ProcessParser.singletonParser._ContainerIdentifier = eventsListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(1514014283 ^ 1514014711);
                                                ProcessParser.m_MapperAlgo = identifierListener._ReponseIdentifier[eventsListener]._ReaderDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = contextListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, contextListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = devListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, devListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener._ReponseIdentifier[eventsListener].m_AccountDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener._ReponseIdentifier[eventsListener]._ModelDic;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener._ReponseIdentifier[eventsListener].m_AttrDic;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener._ReponseIdentifier[eventsListener]._ProcessDic;
                                                int faxListener = identifierListener._ReponseIdentifier[eventsListener].m_MockDic;
                                                int responseListener = faxListener / 65536;
                                                faxListener -= responseListener * 65536;
                                                int inputListener = faxListener / 256;
                                                int displayListener = faxListener - inputListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(responseListener, inputListener, displayListener);
                                                ProcessParser._ContextAlgo = identifierListener._ReponseIdentifier[eventsListener].m_MessageDic;
                                                ProcessParser.managerAlgo = identifierListener._ReponseIdentifier[eventsListener].m_ImporterDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int dataListener = eventsListener; dataListener < identifierListener._ReponseIdentifier.Length - 1; dataListener++)
                                                {
                                                    identifierListener._ReponseIdentifier[dataListener] = identifierListener._ReponseIdentifier[dataListener + 1];
                                                }
                                                Array.Resize(ref identifierListener._ReponseIdentifier, identifierListener._ReponseIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Level sets whose ratios come from each object's own _ProcDic. Layout and
                        // labels follow the rules above, keyed to _PrototypeAlgo, m_ParserAlgo and
                        // m_AlgoAlgo.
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
                                    // Guides and labels are drawn whenever the lines' start column
                                    // is left of widthListener.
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
                                        // The same level formula as above, using this object's
                                        // ratios.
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
                                for (int serverListener = -5; serverListener <= 5 && canvas == null; serverListener++)
                                {
                                    for (int optionsListener = -5; optionsListener <= 5; optionsListener++)
                                    {
                                        if (0 < serverListener + indexOfinit & serverListener + indexOfinit < widthListener & 0 < optionsListener + mapcount & optionsListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(serverListener + indexOfinit, optionsListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener._DatabaseIdentifier[providerListener]._ResolverValue)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773373715);
                                                    ProcessParser.singletonParser._ContainerIdentifier = providerListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093535073);
                                                ProcessParser.m_MapperAlgo = identifierListener._DatabaseIdentifier[providerListener]._HelperDic;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = schemaListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, schemaListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = headerListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, headerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener._DatabaseIdentifier[providerListener].workerDic;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener._DatabaseIdentifier[providerListener].proxyDic;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener._DatabaseIdentifier[providerListener].m_GetterDic;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener._DatabaseIdentifier[providerListener].queueDic;
                                                int aliasListener = identifierListener._DatabaseIdentifier[providerListener].m_PoolDic;
                                                int filesListener = aliasListener / 65536;
                                                aliasListener -= filesListener * 65536;
                                                int emailListener = aliasListener / 256;
                                                int profileListener = aliasListener - emailListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(filesListener, emailListener, profileListener);
                                                ProcessParser._ContextAlgo = identifierListener._DatabaseIdentifier[providerListener].m_SingletonDic;
                                                ProcessParser.managerAlgo = identifierListener._DatabaseIdentifier[providerListener].annotationDic;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                // ProcessParser gets its own float copy of the
                                                // ratios, built before the object leaves its array.
                                                ProcessParser._BridgeAlgo = new float[identifierListener._DatabaseIdentifier[providerListener]._ProcDic.Count];
                                                for (int interpreterListener = 0; interpreterListener < identifierListener._DatabaseIdentifier[providerListener]._ProcDic.Count; interpreterListener++)
                                                {
                                                    ProcessParser._BridgeAlgo[interpreterListener] = identifierListener._DatabaseIdentifier[providerListener]._ProcDic[interpreterListener];
                                                }
                                                for (int productListener = providerListener; productListener < identifierListener._DatabaseIdentifier.Length - 1; productListener++)
                                                {
                                                    identifierListener._DatabaseIdentifier[productListener] = identifierListener._DatabaseIdentifier[productListener + 1];
                                                }
                                                Array.Resize(ref identifierListener._DatabaseIdentifier, identifierListener._DatabaseIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Three-point level sets: dashed connectors from the first to the second
                        // point and from the second to the third, with levels projected from the
                        // third point.
                        for (int consumerListener = 0; consumerListener < identifierListener.composerIdentifier.Length; consumerListener++)
                        {
                            if (identifierListener.composerIdentifier[consumerListener].annotationIdentifier)
                            {
                                continue;
                            }
                            int queryListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.composerIdentifier[consumerListener]._ProcIdentifier, identifierListener.composerIdentifier[consumerListener].m_ResolverDic) + identifierListener.composerIdentifier[consumerListener].m_ResolverDic;
                            int errorListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.composerIdentifier[consumerListener]._InterpreterDic, identifierListener.composerIdentifier[consumerListener].issuerDic) + identifierListener.composerIdentifier[consumerListener].issuerDic;
                            int headerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener.composerIdentifier[consumerListener]._BridgeDic, identifierListener.composerIdentifier[consumerListener].mappingDic) + identifierListener.composerIdentifier[consumerListener].mappingDic;
                            // All three anchors must be placeable, or the set is skipped.
                            if ((!(queryListener >= 0 && errorListener >= 0 && headerListener >= 0 && queryListener != int.MaxValue && errorListener != int.MaxValue) || headerListener == int.MaxValue))
                            {
                                continue;
                            }
                            int declaredListener = (int)(Math.Round((double)(((queryListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int sourceListener = (int)(Math.Round((double)(((errorListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            int depositListener = (int)(Math.Round((double)(((headerListener - predicateListener) * taskListener) + taskListener / 2)) + messageListener);
                            // This whole kind needs a non-empty price range; with an empty range
                            // these objects are neither drawn nor probed.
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
                                    // Visibility uses the columns of all three points, with a left
                                    // bound of -10000 rather than 0.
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
                                        // Each connector is drawn when at least one of its end
                                        // columns is left of widthListener.
                                        if (declaredListener < widthListener || sourceListener < widthListener)
                                        {
                                            unitListener.DrawLine(serializerListener2, declaredListener, itemListener, sourceListener, utilsListener);
                                        }
                                        if (sourceListener < widthListener || depositListener < widthListener)
                                        {
                                            unitListener.DrawLine(serializerListener2, sourceListener, utilsListener, depositListener, creatorListener);
                                        }
                                        // Level lines start 10 pixels left of the third point.
                                        int readListener = depositListener - 10;
                                        int createListener;
                                        int pageListener;
                                        if (readListener < widthListener)
                                        {
                                            // Labels follow the same placement rules as the
                                            // two-anchor level sets, keyed to processorAlgo,
                                            // _ContainerAlgo and m_CodeAlgo.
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
                                        // Tracks the smallest and largest level row, starting from
                                        // the third point's row, for the vertical line drawn after
                                        // the loop.
                                        int ariaListener = creatorListener;
                                        int loggerListener = creatorListener;
                                        int infoListener = 0;
                                        int countListener = 0;
                                        countListener = ProcessParser.classAlgo.Length;
                                        for (infoListener = 0; infoListener < countListener; infoListener++)
                                        {
                                            // Level price = third price + (second - first) *
                                            // ratio. Example: first 100, second 150, third 120
                                            // give 170 at ratio 1 and 145 at ratio 0.5.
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
                                        // A vertical dashed line at the third point's column joins
                                        // all the level rows.
                                        unitListener.DrawLine(serializerListener2, depositListener, ariaListener, depositListener, loggerListener);
                                        for (int exporterListener = -5; exporterListener <= 5 && canvas == null; exporterListener++)
                                        {
                                            for (int importerListener = -5; importerListener <= 5; importerListener++)
                                            {
                                                if (0 < exporterListener + indexOfinit & exporterListener + indexOfinit < widthListener & 0 < importerListener + mapcount & importerListener + mapcount < heightListener)
                                                {
                                                    bkgColorListener = trimListener.GetPixel(exporterListener + indexOfinit, importerListener + mapcount);
                                                    if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                                    {
                                                        if (identifierListener.composerIdentifier[consumerListener]._ObserverDic)
                                                        {
                                                            ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                            ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                            ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                            ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-163098292 ^ -163098458);
                                                            ProcessParser.singletonParser._ContainerIdentifier = consumerListener;
                                                            ProcessParser.poolParser = true;
                                                            return false;
                                                        }
                                                        // The three points are handed over in anchor order.
                                                        ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[3];
                                                        ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                        ProcessParser.m_ReponseAlgo[0].m_ModelParser = itemListener;
                                                        ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                        ProcessParser.m_ReponseAlgo[1].m_ModelParser = utilsListener;
                                                        ProcessParser.m_ReponseAlgo[2]._AccountParser = depositListener;
                                                        ProcessParser.m_ReponseAlgo[2].m_ModelParser = creatorListener;
                                                        ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                        ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                        ProcessParser.procParser = true;
                                                        ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(1778028235 ^ 1778028321);
                                                        ProcessParser.m_MapperAlgo = identifierListener.composerIdentifier[consumerListener].singletonIdentifier;
                                                        ProcessParser._RuleAlgo = new InstanceIdentifier[3];
                                                        ProcessParser._RuleAlgo[0].m_MethodIdentifier = queryListener;
                                                        ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                        ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, queryListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                        ProcessParser._RuleAlgo[1].m_MethodIdentifier = errorListener;
                                                        ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                        ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, errorListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                        ProcessParser._RuleAlgo[2].m_MethodIdentifier = headerListener;
                                                        ProcessParser._RuleAlgo[2].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[2].m_MethodIdentifier);
                                                        ProcessParser._RuleAlgo[2].m_AccountIdentifier = Math.Max(0, headerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                        ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.composerIdentifier[consumerListener]._ListenerDic;
                                                        ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.composerIdentifier[consumerListener].visitorDic;
                                                        ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener.composerIdentifier[consumerListener].contextDic;
                                                        ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener.composerIdentifier[consumerListener].managerDic;
                                                        ProcessParser._RuleAlgo[2].modelIdentifier = identifierListener.composerIdentifier[consumerListener].m_PropertyDic;
                                                        ProcessParser._RuleAlgo[2]._ServiceIdentifier = identifierListener.composerIdentifier[consumerListener]._MapperDic;
                                                        int colorListener = identifierListener.composerIdentifier[consumerListener]._DescriptorDic;
                                                        int redListener = colorListener / 65536;
                                                        colorListener -= redListener * 65536;
                                                        int clusterListener = colorListener / 256;
                                                        int vfListener = colorListener - clusterListener * 256;
                                                        ProcessParser._ListenerAlgo = Color.FromArgb(redListener, clusterListener, vfListener);
                                                        ProcessParser._ContextAlgo = identifierListener.composerIdentifier[consumerListener]._StubDic;
                                                        ProcessParser.managerAlgo = identifierListener.composerIdentifier[consumerListener].m_SerializerDic;
                                                        ProcessParser.m_ParamAlgo = respListener;
                                                        ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                        ProcessParser.stubAlgo = _DatabaseListener;
                                                        for (int gridListener = consumerListener; gridListener < identifierListener.composerIdentifier.Length - 1; gridListener++)
                                                        {
                                                            identifierListener.composerIdentifier[gridListener] = identifierListener.composerIdentifier[gridListener + 1];
                                                        }
                                                        Array.Resize(ref identifierListener.composerIdentifier, identifierListener.composerIdentifier.Length - 1);
                                                        _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                        PrepareResolver();
                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Two-point segments, skipped whenever either end cannot be placed.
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
                                for (int mapperListener = -5; mapperListener <= 5 && canvas == null; mapperListener++)
                                {
                                    for (int methodListener = -5; methodListener <= 5; methodListener++)
                                    {
                                        if (0 < mapperListener + indexOfinit & mapperListener + indexOfinit < widthListener & 0 < methodListener + mapcount & methodListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(mapperListener + indexOfinit, methodListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener.repositoryIdentifier[repositoryListener].m_SetterIdentifier)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210455);
                                                    ProcessParser.singletonParser._ContainerIdentifier = repositoryListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372894564);
                                                ProcessParser.m_MapperAlgo = identifierListener.repositoryIdentifier[repositoryListener]._PrototypeIdentifier;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = handlerListener;
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = inputListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, handlerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, inputListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener.repositoryIdentifier[repositoryListener].m_AttributeIdentifier;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener.repositoryIdentifier[repositoryListener]._IdentifierIdentifier;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener.repositoryIdentifier[repositoryListener].wrapperIdentifier;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener.repositoryIdentifier[repositoryListener].taskIdentifier;
                                                int tsListener = identifierListener.repositoryIdentifier[repositoryListener]._ConsumerIdentifier;
                                                int errorListener = tsListener / 65536;
                                                tsListener -= errorListener * 65536;
                                                int debugListener = tsListener / 256;
                                                int infoListener = tsListener - debugListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(errorListener, debugListener, infoListener);
                                                ProcessParser._ContextAlgo = identifierListener.repositoryIdentifier[repositoryListener].rulesIdentifier;
                                                ProcessParser.managerAlgo = identifierListener.repositoryIdentifier[repositoryListener]._CandidateIdentifier;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int warnListener = repositoryListener; warnListener < identifierListener.repositoryIdentifier.Length - 1; warnListener++)
                                                {
                                                    identifierListener.repositoryIdentifier[warnListener] = identifierListener.repositoryIdentifier[warnListener + 1];
                                                }
                                                Array.Resize(ref identifierListener.repositoryIdentifier, identifierListener.repositoryIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Horizontal segments at one price between two slots.
                        for (int subListener = 0; subListener < identifierListener._TagIdentifier.Length; subListener++)
                        {
                            if (identifierListener._TagIdentifier[subListener].decoratorIdentifier)
                            {
                                continue;
                            }
                            int anchorListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._TagIdentifier[subListener].initializerIdentifier, identifierListener._TagIdentifier[subListener].printerIdentifier) + identifierListener._TagIdentifier[subListener].printerIdentifier;
                            int handlerListener = ProcessParser.OrderIdentifier(m_ReponseListener, identifierListener._TagIdentifier[subListener].m_DefinitionIdentifier, identifierListener._TagIdentifier[subListener].m_ParameterIdentifier) + identifierListener._TagIdentifier[subListener].m_ParameterIdentifier;
                            // Start rules: a negative start falls back to predicateListener, and
                            // int.MaxValue skips the object. End rules: a negative end falls back
                            // to predicateListener, and int.MaxValue falls back to
                            // adapterListener.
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
                            // Both ends share the one price row.
                            int serializerListener = parserListener;
                            if (parserListener >= _InstanceContainer & parserListener <= heightListener)
                            {
                                Pen definitionListener2 = new Pen(PopResolver(identifierListener._TagIdentifier[subListener]._EventIdentifier), (float)identifierListener._TagIdentifier[subListener].indexerIdentifier);
                                if (identifierListener._TagIdentifier[subListener].m_TokenizerIdentifier != null)
                                {
                                    definitionListener2.DashPattern = identifierListener._TagIdentifier[subListener].m_TokenizerIdentifier;
                                }
                                unitListener.DrawLine(definitionListener2, declaredListener, parserListener, sourceListener, serializerListener);
                                for (int parameterListener = -5; parameterListener <= 5 && canvas == null; parameterListener++)
                                {
                                    for (int enclosingListener = -5; enclosingListener <= 5; enclosingListener++)
                                    {
                                        if (0 < parameterListener + indexOfinit & parameterListener + indexOfinit < widthListener & 0 < enclosingListener + mapcount & enclosingListener + mapcount < heightListener)
                                        {
                                            bkgColorListener = trimListener.GetPixel(parameterListener + indexOfinit, enclosingListener + mapcount);
                                            if (!(bkgColorListener.ToArgb() == bkgArgbListener))
                                            {
                                                if (identifierListener._TagIdentifier[subListener].globalIdentifier)
                                                {
                                                    ProcessParser.singletonParser._ClassIdentifier = respListener;
                                                    ProcessParser.singletonParser._CodeIdentifier = indexOfinit;
                                                    ProcessParser.singletonParser.m_ErrorIdentifier = mapcount;
                                                    ProcessParser.singletonParser._ProcessorIdentifier = PublisherConsumer.CollectWrapper(-796822391 ^ -796821871);
                                                    ProcessParser.singletonParser._ContainerIdentifier = subListener;
                                                    ProcessParser.poolParser = true;
                                                    return false;
                                                }
                                                ProcessParser.m_ReponseAlgo = new ConfigPropertyWrapper[2];
                                                ProcessParser.m_ReponseAlgo[0]._AccountParser = declaredListener;
                                                ProcessParser.m_ReponseAlgo[0].m_ModelParser = parserListener;
                                                ProcessParser.m_ReponseAlgo[1]._AccountParser = sourceListener;
                                                ProcessParser.m_ReponseAlgo[1].m_ModelParser = serializerListener;
                                                ProcessParser._SerializerAlgo = _AccountContainer[m_ReponseListener].m_AlgoManager;
                                                ProcessParser.observerAlgo = _AccountContainer[m_ReponseListener].m_SetterManager;
                                                ProcessParser.procParser = true;
                                                ProcessParser.propertyAlgo = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094925931);
                                                ProcessParser.m_MapperAlgo = identifierListener._TagIdentifier[subListener].tokenIdentifier;
                                                ProcessParser._RuleAlgo = new InstanceIdentifier[2];
                                                ProcessParser._RuleAlgo[0].m_MethodIdentifier = anchorListener;
                                                ProcessParser._RuleAlgo[0].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[0].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[0].m_AccountIdentifier = Math.Max(0, anchorListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                ProcessParser._RuleAlgo[1].m_MethodIdentifier = handlerListener;
                                                ProcessParser._RuleAlgo[1].advisorIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, ProcessParser._RuleAlgo[1].m_MethodIdentifier);
                                                ProcessParser._RuleAlgo[1].m_AccountIdentifier = Math.Max(0, handlerListener - _AccountContainer[m_ReponseListener].m_RoleManager);
                                                // Both lifted points take the same price fields,
                                                // because the segment has only one price.
                                                ProcessParser._RuleAlgo[0].modelIdentifier = identifierListener._TagIdentifier[subListener].factoryIdentifier;
                                                ProcessParser._RuleAlgo[0]._ServiceIdentifier = identifierListener._TagIdentifier[subListener].m_RecordIdentifier;
                                                ProcessParser._RuleAlgo[1].modelIdentifier = identifierListener._TagIdentifier[subListener].factoryIdentifier;
                                                ProcessParser._RuleAlgo[1]._ServiceIdentifier = identifierListener._TagIdentifier[subListener].m_RecordIdentifier;
                                                int agentListener = identifierListener._TagIdentifier[subListener]._EventIdentifier;
                                                int refListener = agentListener / 65536;
                                                agentListener -= refListener * 65536;
                                                int connectionListener = agentListener / 256;
                                                int tokenListener = agentListener - connectionListener * 256;
                                                ProcessParser._ListenerAlgo = Color.FromArgb(refListener, connectionListener, tokenListener);
                                                ProcessParser._ContextAlgo = identifierListener._TagIdentifier[subListener].indexerIdentifier;
                                                ProcessParser.managerAlgo = identifierListener._TagIdentifier[subListener].m_TokenizerIdentifier;
                                                ProcessParser.m_ParamAlgo = respListener;
                                                ProcessParser._DescriptorAlgo = m_ReponseListener;
                                                ProcessParser.stubAlgo = _DatabaseListener;
                                                for (int fxListener = subListener; fxListener < identifierListener._TagIdentifier.Length - 1; fxListener++)
                                                {
                                                    identifierListener._TagIdentifier[fxListener] = identifierListener._TagIdentifier[fxListener + 1];
                                                }
                                                Array.Resize(ref identifierListener._TagIdentifier, identifierListener._TagIdentifier.Length - 1);
                                                _AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                                                PrepareResolver();
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached when hit-testing is blocked or when no drawn object reaches the probe
            // window.
            return false;
        }
    }
}
