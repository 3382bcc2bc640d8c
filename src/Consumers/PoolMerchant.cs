/*
 * Builds the whole control tree of a fixed-size dialog in code. GetExpression creates every
 * control first, then suspends layout, and then sets geometry, tab order, text and handlers for
 * each container in turn. Last it sets the form's own properties and resumes layout from the inner
 * containers outward. The dialog is a TabControl of eight pages, filled mostly with one-character
 * text boxes beside labels, above two buttons and a label. Names, captions, list items and the
 * font family come from PublisherConsumer.CollectWrapper, and button images come from embedded
 * resources. Every field stays null until GetExpression has run.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Definitions;

#endregion

namespace mentor.Consumers
{
    internal partial class PoolMerchant : Form
    {
        /// <summary>
        /// Fills every control field and attaches it to the form in five steps: construct all
        /// controls, suspend layout (BeginInit for NumericUpDown), set properties and add children
        /// container by container, set the form's own properties and handlers, then resume.
        /// Suspending first means the many Location, Size and Controls.Add calls below do not each
        /// start a layout pass. The form's Load handler, CalcExpression, is wired inside this
        /// method, so it can only fire after this method has run. A second call would create a
        /// second set of controls and add that set to the form too.
        /// </summary>
        private void GetExpression()
        {
            // This single Container is passed to the constructor of every BaseList panel created
            // below: nine panels, from m_VisitorClient to _ExporterState. The form also keeps it
            // in the private singletonMerchant field, so those panels share one component
            // container for as long as the form holds that field.
            singletonMerchant = new Container();
            // Reads the resources embedded for the PoolMerchant type. It is used only for the
            // images of the two form buttons. ResourceManager.GetObject returns null for a name it
            // cannot find, which leaves that button without an image. A resource that exists but
            // is not an Image makes the cast throw InvalidCastException.
            var componentResourceManager = new ComponentResourceManager(typeof(PoolMerchant));
            // Every control is constructed before any property is set. Because of that, a
            // container can take a child that appears further down this list: _ClientExpression,
            // created near the end, is added to managerClient long before its own properties are
            // assigned. Creation order has no effect on placement, which comes only from Location
            // and Size.
            annotationMerchant = new Button();
            _ProcMerchant = new Button();
            _ResolverClient = new Label();
            listenerClient = new TabPage();
            _ComposerExpression = new TextBox();
            m_RepositoryExpression = new Label();
            _ObserverExpression = new TextBox();
            paramExpression = new Label();
            _FieldState = new TextBox();
            m_GetterState = new Label();
            // The first of nine BaseList panels, each built with the shared Container. Later code
            // uses each one as a parent with its own Controls, Text and TabStop. Every one of them
            // also has the same light grey passed to PrintValue.
            m_VisitorClient = new BaseList(singletonMerchant);
            interpreterClient = new TextBox();
            issuerClient = new ComboBox();
            _ContextClient = new Label();
            // The controls for the managerClient page start here and run to _IdentifierClient. The
            // procState group and its ten children are created in the middle of this run, between
            // _SerializerExpression and m_SingletonState.
            managerClient = new TabPage();
            _ReponseExpression = new TextBox();
            m_DatabaseExpression = new Label();
            ruleExpression = new TextBox();
            _InfoExpression = new Label();
            m_StubExpression = new TextBox();
            _SerializerExpression = new Label();
            procState = new GroupBox();
            _DescriptorExpression = new Label();
            _ResolverExpression = new TextBox();
            m_ListenerExpression = new Label();
            m_VisitorExpression = new TextBox();
            m_InterpreterExpression = new Label();
            m_IssuerExpression = new TextBox();
            contextExpression = new Label();
            m_ManagerExpression = new TextBox();
            m_BridgeExpression = new Label();
            mappingExpression = new TextBox();
            m_PropertyExpression = new Label();
            m_SingletonState = new TextBox();
            _AnnotationState = new Label();
            m_QueueState = new TextBox();
            m_PoolState = new Label();
            m_BridgeClient = new Label();
            _MappingClient = new TextBox();
            propertyClient = new TextBox();
            m_MapperClient = new TextBox();
            _DescriptorClient = new TextBox();
            m_StubClient = new TextBox();
            serializerClient = new TextBox();
            observerClient = new TextBox();
            _ParamClient = new TextBox();
            ruleClient = new TextBox();
            m_InfoClient = new TextBox();
            _ReponseClient = new TextBox();
            databaseClient = new TextBox();
            composerClient = new TextBox();
            repositoryClient = new TextBox();
            _MerchantClient = new TextBox();
            m_ClientClient = new Label();
            m_StateClient = new Label();
            _ExpressionClient = new Label();
            _TagClient = new Label();
            classClient = new Label();
            m_ProcessorClient = new Label();
            _ContainerClient = new Label();
            _CodeClient = new Label();
            m_ErrorClient = new Label();
            m_PrototypeClient = new Label();
            _ParserClient = new Label();
            m_AlgoClient = new Label();
            _TemplateClient = new Label();
            m_AttributeClient = new Label();
            _IdentifierClient = new Label();
            // The controls for the dicClient page: ten text boxes followed by eleven labels. One
            // of those labels, m_RoleClient, is the red note at the top of the page.
            dicClient = new TabPage();
            valueClient = new TextBox();
            m_WrapperClient = new TextBox();
            taskClient = new TextBox();
            _ConsumerClient = new TextBox();
            m_RulesClient = new TextBox();
            m_CandidateClient = new TextBox();
            m_SetterClient = new TextBox();
            _PredicateClient = new TextBox();
            m_SystemClient = new TextBox();
            _WatcherClient = new TextBox();
            m_RoleClient = new Label();
            _ThreadClient = new Label();
            _PublisherClient = new Label();
            configClient = new Label();
            _ValClient = new Label();
            m_StructClient = new Label();
            m_RefClient = new Label();
            _ItemClient = new Label();
            _UtilsClient = new Label();
            m_CreatorClient = new Label();
            iteratorClient = new Label();
            // The _TokenClient page and its contents: three blue labels, then m_DecoratorClient
            // with its 27 children, then writerClient with its 27 children. The two panels hold
            // the same kinds of controls at the same coordinates.
            _TokenClient = new TabPage();
            configurationState = new Label();
            registryState = new Label();
            _BroadcasterState = new Label();
            m_DecoratorClient = new BaseList(singletonMerchant);
            // The first of four NumericUpDown controls that sit at the same spot (372,118) in the
            // four mirrored panels. The others are interceptorClient, _ComparatorClient and
            // _ComposerState. The six remaining NumericUpDown controls belong to _ExporterState on
            // m_ParamsState and use a different range.
            _InitializerClient = new NumericUpDown();
            m_PrinterClient = new Label();
            _FactoryClient = new Label();
            _RecordClient = new Label();
            definitionClient = new ComboBox();
            parameterClient = new Label();
            eventClient = new TextBox();
            _IndexerClient = new Label();
            tokenizerClient = new TextBox();
            globalClient = new TextBox();
            objectClient = new TextBox();
            schemaClient = new TextBox();
            m_PolicyClient = new Label();
            testsClient = new TextBox();
            _BaseClient = new TextBox();
            _StrategyClient = new Label();
            connectionClient = new Label();
            _AuthenticationClient = new Label();
            m_ExceptionClient = new Label();
            m_ServerClient = new Label();
            facadeClient = new TextBox();
            _SpecificationClient = new TextBox();
            _RequestClient = new TextBox();
            _ParamsClient = new Label();
            statusClient = new Label();
            m_FilterClient = new Label();
            _AdapterClient = new TextBox();
            writerClient = new BaseList(singletonMerchant);
            interceptorClient = new NumericUpDown();
            m_ProductClient = new Label();
            _ProducerClient = new Label();
            m_CustomerClient = new Label();
            m_ExporterClient = new ComboBox();
            collectionClient = new Label();
            _InvocationClient = new TextBox();
            dispatcherClient = new Label();
            m_ReaderClient = new TextBox();
            _InstanceClient = new TextBox();
            m_MethodClient = new TextBox();
            m_AdvisorClient = new TextBox();
            _AccountClient = new Label();
            modelClient = new TextBox();
            _ServiceClient = new TextBox();
            regClient = new Label();
            attrClient = new Label();
            _ProcessClient = new Label();
            mockClient = new Label();
            m_MessageClient = new Label();
            importerClient = new TextBox();
            pageClient = new TextBox();
            m_CallbackClient = new TextBox();
            m_HelperClient = new Label();
            _ConfigurationClient = new Label();
            registryClient = new Label();
            _BroadcasterClient = new TextBox();
            // The m_WorkerClient page repeats _TokenClient's structure with different fields:
            // three blue labels, proxyClient and its children, then databaseState and its
            // children. Both panels again share one child layout.
            m_WorkerClient = new TabPage();
            m_WorkerState = new Label();
            proxyState = new Label();
            m_ComparatorState = new Label();
            proxyClient = new BaseList(singletonMerchant);
            _ComparatorClient = new NumericUpDown();
            _FieldClient = new Label();
            m_GetterClient = new Label();
            queueClient = new Label();
            _PoolClient = new ComboBox();
            m_SingletonClient = new Label();
            _AnnotationClient = new TextBox();
            procClient = new Label();
            _ResolverState = new TextBox();
            _ListenerState = new TextBox();
            m_VisitorState = new TextBox();
            m_InterpreterState = new TextBox();
            m_IssuerState = new Label();
            m_ContextState = new TextBox();
            managerState = new TextBox();
            bridgeState = new Label();
            m_MappingState = new Label();
            _PropertyState = new Label();
            mapperState = new Label();
            m_DescriptorState = new Label();
            _StubState = new TextBox();
            _SerializerState = new TextBox();
            observerState = new TextBox();
            paramState = new Label();
            _RuleState = new Label();
            m_InfoState = new Label();
            _ReponseState = new TextBox();
            databaseState = new BaseList(singletonMerchant);
            _ComposerState = new NumericUpDown();
            repositoryState = new Label();
            _MerchantState = new Label();
            m_ClientState = new Label();
            stateState = new ComboBox();
            m_ExpressionState = new Label();
            m_TagState = new TextBox();
            classState = new Label();
            m_ProcessorState = new TextBox();
            _ContainerState = new TextBox();
            _CodeState = new TextBox();
            m_ErrorState = new TextBox();
            prototypeState = new Label();
            parserState = new TextBox();
            m_AlgoState = new TextBox();
            _TemplateState = new Label();
            _AttributeState = new Label();
            identifierState = new Label();
            m_DicState = new Label();
            valueState = new Label();
            _WrapperState = new TextBox();
            _TaskState = new TextBox();
            consumerState = new TextBox();
            _RulesState = new Label();
            candidateState = new Label();
            setterState = new Label();
            _PredicateState = new TextBox();
            // The _SystemState page: m_WatcherState with the single CheckBox, m_StructState with
            // the refState button, and m_ConnectionState with three boxes in one row.
            _SystemState = new TabPage();
            m_WatcherState = new BaseList(singletonMerchant);
            _RoleState = new Label();
            _ThreadState = new TextBox();
            m_PublisherState = new Label();
            configState = new TextBox();
            // The only CheckBox on the form. It is added to m_WatcherState and holds TabIndex 99
            // there.
            valState = new CheckBox();
            m_StructState = new BaseList(singletonMerchant);
            refState = new Button();
            m_ItemState = new Label();
            m_UtilsState = new TextBox();
            m_CreatorState = new Label();
            iteratorState = new TextBox();
            tokenState = new TextBox();
            decoratorState = new TextBox();
            m_InitializerState = new TextBox();
            m_PrinterState = new Label();
            m_FactoryState = new TextBox();
            _RecordState = new TextBox();
            definitionState = new Label();
            m_ParameterState = new Label();
            m_EventState = new Label();
            _IndexerState = new Label();
            _TokenizerState = new Label();
            _GlobalState = new TextBox();
            m_ObjectState = new TextBox();
            _SchemaState = new TextBox();
            m_PolicyState = new Label();
            testsState = new Label();
            baseState = new Label();
            _StrategyState = new TextBox();
            m_ConnectionState = new BaseList(singletonMerchant);
            m_AuthenticationState = new TextBox();
            m_ExceptionState = new TextBox();
            m_ServerState = new TextBox();
            facadeState = new Label();
            m_SpecificationState = new Label();
            requestState = new Label();
            // The m_ParamsState page: six text boxes in a column and their labels, then
            // _ExporterState with six NumericUpDown controls, six text boxes and two header
            // labels.
            m_ParamsState = new TabPage();
            m_StatusState = new TextBox();
            filterState = new TextBox();
            m_AdapterState = new TextBox();
            m_WriterState = new TextBox();
            _InterceptorState = new TextBox();
            productState = new TextBox();
            _ProducerState = new Label();
            _CustomerState = new Label();
            _ExporterState = new BaseList(singletonMerchant);
            collectionState = new NumericUpDown();
            m_InvocationState = new NumericUpDown();
            m_DispatcherState = new NumericUpDown();
            m_ReaderState = new NumericUpDown();
            instanceState = new NumericUpDown();
            m_MethodState = new NumericUpDown();
            m_AdvisorState = new TextBox();
            m_AccountState = new TextBox();
            m_ModelState = new TextBox();
            m_ServiceState = new TextBox();
            regState = new TextBox();
            attrState = new TextBox();
            _ProcessState = new Label();
            m_MockState = new Label();
            _MessageState = new Label();
            importerState = new Label();
            pageState = new Label();
            m_CallbackState = new Label();
            // The TabControl that owns all eight tab pages. It is constructed late in this list,
            // but it is the first child added to the form itself, which puts it at the top of the
            // form's z-order.
            m_HelperState = new TabControl();
            merchantExpression = new TabPage();
            // A ColorDialog is a component, not a control. It is not added to any Controls
            // collection here, and no property of it is set in this method.
            mapperExpression = new ColorDialog();
            // Created last together with stateExpression. Both are nonetheless inserted at the
            // head of managerClient's child list, and both get their properties only at the very
            // end of the property block. This is harmless because layout is still suspended while
            // those properties change.
            _ClientExpression = new TextBox();
            stateExpression = new Label();
            // From here on, every container that receives children has its layout suspended.
            // Controls.Add, Location and Size changes below are then recorded without a layout
            // pass each time. Each SuspendLayout has a matching ResumeLayout at the end; an
            // unmatched one would leave that container's suspend count raised, so it would stop
            // arranging its children.
            listenerClient.SuspendLayout();
            m_VisitorClient.SuspendLayout();
            managerClient.SuspendLayout();
            procState.SuspendLayout();
            dicClient.SuspendLayout();
            _TokenClient.SuspendLayout();
            // The casts to ISupportInitialize that follow call BeginInit on each NumericUpDown.
            // While initializing, a NumericUpDown accepts Minimum, Maximum and Value in any order
            // without clamping Value or throwing. The range is checked only at the matching
            // EndInit, near the end of the method.
            m_DecoratorClient.SuspendLayout();
            ((ISupportInitialize) _InitializerClient).BeginInit();
            writerClient.SuspendLayout();
            ((ISupportInitialize) interceptorClient).BeginInit();
            m_WorkerClient.SuspendLayout();
            proxyClient.SuspendLayout();
            ((ISupportInitialize) _ComparatorClient).BeginInit();
            databaseState.SuspendLayout();
            ((ISupportInitialize) _ComposerState).BeginInit();
            _SystemState.SuspendLayout();
            m_WatcherState.SuspendLayout();
            m_StructState.SuspendLayout();
            m_ConnectionState.SuspendLayout();
            m_ParamsState.SuspendLayout();
            _ExporterState.SuspendLayout();
            ((ISupportInitialize) collectionState).BeginInit();
            ((ISupportInitialize) m_InvocationState).BeginInit();
            ((ISupportInitialize) m_DispatcherState).BeginInit();
            ((ISupportInitialize) m_ReaderState).BeginInit();
            ((ISupportInitialize) instanceState).BeginInit();
            ((ISupportInitialize) m_MethodState).BeginInit();
            // The TabControl, the last tab page and finally the form itself are suspended last.
            // They are resumed in the same relative order at the end of the method.
            m_HelperState.SuspendLayout();
            merchantExpression.SuspendLayout();
            // Suspending the form holds back both the docking of m_HelperState and the form's own
            // AutoSize growth until the single PerformLayout at the very end.
            SuspendLayout();
            // The button image is looked up in the embedded resources by the name
            // PublisherConsumer.CollectWrapper returns. The argument is a constant expression, so
            // changing any of its operands asks for a different resource name. The same holds for
            // every Name and Text assignment in this method.
            annotationMerchant.Image = (System.Drawing.Image)
                componentResourceManager.GetObject(
                    PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26879414));
            annotationMerchant.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Both buttons sit on one row at y 447, just below the TabControl, whose 444-pixel
            // height ends at y 444. annotationMerchant spans x 330–430 and _ProcMerchant spans x
            // 435–535, which leaves a 5-pixel gap and 8 pixels to the 543-wide client edge.
            annotationMerchant.Location = new System.Drawing.Point(330, 447);
            // Control names come from PublisherConsumer.CollectWrapper as well. Name is never
            // shown to the user, but any lookup by name, such as Controls.Find or the string
            // indexer of a Controls collection, depends on the exact string that call returns.
            annotationMerchant.Name =
                PublisherConsumer.CollectWrapper(1538621723 ^ 1538630679);
            annotationMerchant.Size = new System.Drawing.Size(100, 25);
            // Among the form's direct children, TabIndex 100 and 101 place the two buttons after
            // the TabControl (97). _ResolverClient holds 16 but, as a Label, is skipped by the Tab
            // key. Tabbing out of the TabControl therefore reaches this button and then
            // _ProcMerchant.
            annotationMerchant.TabIndex = 100;
            annotationMerchant.Text =
                PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17120981);
            annotationMerchant.TextImageRelation = TextImageRelation.ImageBeforeText;
            annotationMerchant.UseVisualStyleBackColor = true;
            // MapExpression runs on a click and also when Enter is pressed in a control that does
            // not consume Enter itself, because the form makes this button its AcceptButton. The
            // button has no DialogResult, so neither the click nor Enter closes a modal form by
            // itself.
            annotationMerchant.Click += MapExpression;
            // On click, DialogResult.Cancel is copied to the form's DialogResult. When the form is
            // shown with ShowDialog, it closes once the Click handlers return, unless a handler
            // sets the form's DialogResult back to None.
            _ProcMerchant.DialogResult = DialogResult.Cancel;
            _ProcMerchant.Image = (System.Drawing.Image)
                componentResourceManager.GetObject(
                    PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207539259));
            _ProcMerchant.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _ProcMerchant.Location = new System.Drawing.Point(435, 447);
            _ProcMerchant.Name =
                PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662733476);
            _ProcMerchant.Size = new System.Drawing.Size(100, 25);
            _ProcMerchant.TabIndex = 101;
            _ProcMerchant.Text =
                PublisherConsumer.CollectWrapper(~33683919 ^ -33676592);
            _ProcMerchant.TextImageRelation = TextImageRelation.ImageBeforeText;
            _ProcMerchant.UseVisualStyleBackColor = true;
            // SearchExpression runs on a mouse click. It also runs when Escape triggers this
            // button, because the form makes it the CancelButton.
            _ProcMerchant.Click += SearchExpression;
            // AutoSize makes the label's width follow whatever text is assigned. The 233×12 size
            // below is replaced by the measured size at layout. Starting at x 10, the label has
            // 320 pixels before annotationMerchant begins at x 330.
            _ResolverClient.AutoSize = true;
            _ResolverClient.ForeColor = System.Drawing.Color.MediumBlue;
            _ResolverClient.Location = new System.Drawing.Point(10, 453);
            _ResolverClient.Name =
                PublisherConsumer.CollectWrapper(1945809164 ^ 1945801024);
            _ResolverClient.Size = new System.Drawing.Size(233, 12);
            _ResolverClient.TabIndex = 16;
            _ResolverClient.Text =
                PublisherConsumer.CollectWrapper(~1068303928 ^ -1068248335);
            // The first page to be configured, though it becomes the seventh tab. Tab order among
            // the pages comes only from the Controls.Add sequence on m_HelperState near the end.
            // Neither the order of configuration nor TabIndex changes it.
            listenerClient.BackColor = System.Drawing.Color.White;
            listenerClient.Controls.Add(_ComposerExpression);
            listenerClient.Controls.Add(m_RepositoryExpression);
            listenerClient.Controls.Add(_ObserverExpression);
            listenerClient.Controls.Add(paramExpression);
            listenerClient.Controls.Add(_FieldState);
            listenerClient.Controls.Add(m_GetterState);
            // Location (4,22) and a 538×408 size describe the area the TabControl gives its pages.
            // The TabControl sets page bounds itself during layout, so these numbers record that
            // area rather than decide it.
            listenerClient.Location = new System.Drawing.Point(4, 22);
            listenerClient.Name =
                PublisherConsumer.CollectWrapper(1945809164 ^ 1945873354);
            listenerClient.Padding = new Padding(3);
            listenerClient.Size = new System.Drawing.Size(538, 408);
            listenerClient.TabIndex = 1;
            listenerClient.Text =
                PublisherConsumer.CollectWrapper(~578237711 ^ -578239516);
            // A one-character input box, 50×21, the pattern every text box in this method follows.
            // MaxLength limits only what the user types or pastes. Code that assigns Text can
            // still store a longer string.
            _ComposerExpression.Location = new System.Drawing.Point(134, 98);
            _ComposerExpression.MaxLength = 1;
            _ComposerExpression.Name =
                PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595909990);
            _ComposerExpression.Size = new System.Drawing.Size(50, 21);
            _ComposerExpression.TabIndex = 38;
            // The labels on this page have a horizontal margin of 2 and no vertical margin. With
            // AutoSize, the stored 83×12 size is replaced by one measured from the text and font.
            m_RepositoryExpression.AutoSize = true;
            m_RepositoryExpression.Location = new System.Drawing.Point(43, 103);
            m_RepositoryExpression.Margin = new Padding(2, 0, 2, 0);
            m_RepositoryExpression.Name =
                PublisherConsumer.CollectWrapper(1825464351 ^ 1825524639);
            m_RepositoryExpression.Size = new System.Drawing.Size(83, 12);
            m_RepositoryExpression.TabIndex = 37;
            m_RepositoryExpression.Text =
                PublisherConsumer.CollectWrapper(-875163803 ^ -875092751);
            _ObserverExpression.Location = new System.Drawing.Point(134, 71);
            _ObserverExpression.MaxLength = 1;
            _ObserverExpression.Name =
                PublisherConsumer.CollectWrapper(604242820 ^ 604317730);
            _ObserverExpression.Size = new System.Drawing.Size(50, 21);
            _ObserverExpression.TabIndex = 33;
            paramExpression.AutoSize = true;
            paramExpression.Location = new System.Drawing.Point(22, 74);
            paramExpression.Margin = new Padding(2, 0, 2, 0);
            paramExpression.Name =
                PublisherConsumer.CollectWrapper(~578237711 ^ -578166472);
            paramExpression.Size = new System.Drawing.Size(107, 12);
            paramExpression.TabIndex = 32;
            // unchecked is required because the sum of these two negative constants overflows int.
            // Without it, the constant expression is a compile-time error. The wrapped sum is what
            // PublisherConsumer.CollectWrapper receives, and the same rule applies to every
            // unchecked(...) argument in this method.
            paramExpression.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169690306);
            // Keyboard order on this page runs top to bottom: _FieldState (31, y 44),
            // _ObserverExpression (33, y 71), then _ComposerExpression (38, y 98). The labels hold
            // 30, 32 and 37, each just before its box, so a label's access key, if its text has
            // one, focuses the box beside it.
            _FieldState.Location = new System.Drawing.Point(134, 44);
            _FieldState.MaxLength = 1;
            _FieldState.Name =
                PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296979654);
            _FieldState.Size = new System.Drawing.Size(50, 21);
            _FieldState.TabIndex = 31;
            // The three labels here end just left of the boxes at x 134: 67+65 = 132, 22+107 = 129
            // and 43+83 = 126. As AutoSize labels they grow rightward from Location, so a longer
            // caption extends toward the box instead of shifting left.
            m_GetterState.AutoSize = true;
            m_GetterState.Location = new System.Drawing.Point(67, 48);
            m_GetterState.Margin = new Padding(2, 0, 2, 0);
            m_GetterState.Name =
                PublisherConsumer.CollectWrapper(-662181988 ^ -662254708);
            m_GetterState.Size = new System.Drawing.Size(65, 12);
            m_GetterState.TabIndex = 30;
            m_GetterState.Text =
                PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662754090);
            // A White background plus the light grey 220,220,220 passed to PrintValue. Every
            // BaseList panel on the form receives that same PrintValue colour. Only m_WatcherState
            // and _ExporterState are left without the White BackColor.
            m_VisitorClient.BackColor = System.Drawing.Color.White;
            m_VisitorClient.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            m_VisitorClient.Controls.Add(interpreterClient);
            m_VisitorClient.Controls.Add(issuerClient);
            m_VisitorClient.Controls.Add(_ContextClient);
            m_VisitorClient.Location = new System.Drawing.Point(42, 57);
            m_VisitorClient.Name =
                PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159226872);
            // At 266×62 the panel fits its three children in one row. The ComboBox runs from 34 to
            // 155, the 11-wide label from 158 to 169, and the text box from 175 to 225.
            m_VisitorClient.Size = new System.Drawing.Size(266, 62);
            m_VisitorClient.TabIndex = 29;
            // TabStop false keeps the panel itself from taking focus; Tab moves into its children
            // instead. The panel's TabIndex, 29, orders it only against its siblings. All nine
            // BaseList panels and procState are set this way.
            m_VisitorClient.TabStop = false;
            m_VisitorClient.Text =
                PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771833874);
            // TabIndex 7 puts this box ahead of issuerClient (13) in keyboard order, even though
            // it sits to the right of the ComboBox.
            interpreterClient.Location = new System.Drawing.Point(175, 23);
            interpreterClient.MaxLength = 1;
            interpreterClient.Name =
                PublisherConsumer.CollectWrapper(~-888753555 ^ 888693206);
            interpreterClient.Size = new System.Drawing.Size(50, 21);
            interpreterClient.TabIndex = 7;
            // DropDownList lets the user pick a listed item but never type free text.
            // SelectedIndex stays at its default of -1, so nothing is selected until code or the
            // user chooses an entry. All five ComboBoxes on the form use this style.
            issuerClient.DropDownStyle = ComboBoxStyle.DropDownList;
            // FormattingEnabled routes the display of each item through the ComboBox's formatting
            // support. For plain string items the displayed text is the string itself.
            issuerClient.FormattingEnabled = true;
            // Five entries, each a string from PublisherConsumer.CollectWrapper. The position in
            // this array is the index SelectedIndex reports: 0 for the first entry through 4 for
            // the last. Reordering these lines therefore changes which index any reader of
            // SelectedIndex sees.
            issuerClient.Items.AddRange(new object[]
            {
                PublisherConsumer.CollectWrapper(-1335212145 ^ -1335142675),
                PublisherConsumer.CollectWrapper(-193735 ^ -255407),
                PublisherConsumer.CollectWrapper(-362224918 ^ -362155160),
                PublisherConsumer.CollectWrapper(-67209517 ^ -67147865),
                PublisherConsumer.CollectWrapper(-662181988 ^ -662243824)
            });
            issuerClient.Location = new System.Drawing.Point(34, 24);
            issuerClient.Name =
                PublisherConsumer.CollectWrapper(1282978579 ^ 1283039055);
            issuerClient.Size = new System.Drawing.Size(121, 20);
            issuerClient.TabIndex = 13;
            // An 11×12 label between the ComboBox (ending at 155) and the text box (starting at
            // 175). AutoSize widens it if the returned text is wider, with 20 pixels of room
            // before it reaches the box.
            _ContextClient.AutoSize = true;
            _ContextClient.Location = new System.Drawing.Point(158, 29);
            _ContextClient.Name =
                PublisherConsumer.CollectWrapper(508907435 ^ 508847057);
            _ContextClient.Size = new System.Drawing.Size(11, 12);
            _ContextClient.TabIndex = 14;
            _ContextClient.Text =
                PublisherConsumer.CollectWrapper(255643143 ^ 255642187);
            // Children are added in creation order, except that _ClientExpression and
            // stateExpression, created last, go first. In WinForms the earliest child in Controls
            // is highest in z-order, so where two children overlap, the one added first draws on
            // top.
            managerClient.Controls.Add(_ClientExpression);
            managerClient.Controls.Add(stateExpression);
            managerClient.Controls.Add(_ReponseExpression);
            managerClient.Controls.Add(m_DatabaseExpression);
            managerClient.Controls.Add(ruleExpression);
            managerClient.Controls.Add(_InfoExpression);
            managerClient.Controls.Add(m_StubExpression);
            managerClient.Controls.Add(_SerializerExpression);
            managerClient.Controls.Add(procState);
            managerClient.Controls.Add(m_SingletonState);
            managerClient.Controls.Add(_AnnotationState);
            managerClient.Controls.Add(m_QueueState);
            managerClient.Controls.Add(m_PoolState);
            managerClient.Controls.Add(m_BridgeClient);
            managerClient.Controls.Add(_MappingClient);
            managerClient.Controls.Add(propertyClient);
            managerClient.Controls.Add(m_MapperClient);
            managerClient.Controls.Add(_DescriptorClient);
            managerClient.Controls.Add(m_StubClient);
            managerClient.Controls.Add(serializerClient);
            managerClient.Controls.Add(observerClient);
            managerClient.Controls.Add(_ParamClient);
            managerClient.Controls.Add(ruleClient);
            managerClient.Controls.Add(m_InfoClient);
            managerClient.Controls.Add(_ReponseClient);
            managerClient.Controls.Add(databaseClient);
            managerClient.Controls.Add(composerClient);
            managerClient.Controls.Add(repositoryClient);
            managerClient.Controls.Add(_MerchantClient);
            managerClient.Controls.Add(m_ClientClient);
            managerClient.Controls.Add(m_StateClient);
            managerClient.Controls.Add(_ExpressionClient);
            managerClient.Controls.Add(_TagClient);
            managerClient.Controls.Add(classClient);
            managerClient.Controls.Add(m_ProcessorClient);
            managerClient.Controls.Add(_ContainerClient);
            managerClient.Controls.Add(_CodeClient);
            managerClient.Controls.Add(m_ErrorClient);
            managerClient.Controls.Add(m_PrototypeClient);
            managerClient.Controls.Add(_ParserClient);
            managerClient.Controls.Add(m_AlgoClient);
            managerClient.Controls.Add(_TemplateClient);
            managerClient.Controls.Add(m_AttributeClient);
            managerClient.Controls.Add(_IdentifierClient);
            // The only page with a 535×418 size; the other pages record 538×408. Like them it is
            // resized to the TabControl's display area at layout, so the different number does not
            // change what the user sees.
            managerClient.Location = new System.Drawing.Point(4, 22);
            managerClient.Margin = new Padding(2);
            managerClient.Name =
                PublisherConsumer.CollectWrapper(-218733230 ^ -218756810);
            managerClient.Padding = new Padding(2);
            managerClient.Size = new System.Drawing.Size(535, 418);
            managerClient.TabIndex = 4;
            managerClient.Text =
                PublisherConsumer.CollectWrapper(-929956908 ^ -930015302);
            managerClient.UseVisualStyleBackColor = true;
            // The bottom row of this page pairs boxes with labels at y ≈ 334–339: m_SingletonState
            // at x 98, this box at 239 and ruleExpression at 407. Each has its label directly to
            // the left, and m_DatabaseExpression ends at 195+41 = 236.
            _ReponseExpression.Location = new System.Drawing.Point(239, 335);
            _ReponseExpression.MaxLength = 1;
            _ReponseExpression.Name =
                PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63248732);
            _ReponseExpression.Size = new System.Drawing.Size(50, 21);
            _ReponseExpression.TabIndex = 53;
            m_DatabaseExpression.AutoSize = true;
            m_DatabaseExpression.Location = new System.Drawing.Point(195, 339);
            m_DatabaseExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607918532);
            m_DatabaseExpression.Size = new System.Drawing.Size(41, 12);
            m_DatabaseExpression.TabIndex = 54;
            m_DatabaseExpression.Text =
                PublisherConsumer.CollectWrapper(-1335212145 ^ -1335184209);
            // ruleExpression (TabIndex 52) comes before _ReponseExpression (53) in keyboard order,
            // although it is the rightmost box of the row.
            ruleExpression.Location = new System.Drawing.Point(407, 334);
            ruleExpression.MaxLength = 1;
            ruleExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468717262);
            ruleExpression.Size = new System.Drawing.Size(50, 21);
            ruleExpression.TabIndex = 52;
            _InfoExpression.AutoSize = true;
            _InfoExpression.Location = new System.Drawing.Point(318, 338);
            _InfoExpression.Margin = new Padding(2, 0, 2, 0);
            _InfoExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169689076);
            _InfoExpression.Size = new System.Drawing.Size(83, 12);
            _InfoExpression.TabIndex = 51;
            _InfoExpression.Text =
                PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662665872);
            m_StubExpression.Location = new System.Drawing.Point(239, 299);
            m_StubExpression.MaxLength = 1;
            m_StubExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169688590);
            m_StubExpression.Size = new System.Drawing.Size(50, 21);
            m_StubExpression.TabIndex = 49;
            // A Label's TabIndex matters only for access keys, which move focus to the next
            // control in tab order. _SerializerExpression (50) follows its box m_StubExpression
            // (49), so if its caption carries an access key, focus skips that box. On this page
            // that lands on ruleExpression (52).
            _SerializerExpression.AutoSize = true;
            _SerializerExpression.Location = new System.Drawing.Point(183, 303);
            _SerializerExpression.Name =
                PublisherConsumer.CollectWrapper(1538621723 ^ 1538567201);
            _SerializerExpression.Size = new System.Drawing.Size(53, 12);
            _SerializerExpression.TabIndex = 50;
            _SerializerExpression.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169807266);
            // procState groups five boxes, each with a clickable label beside it, plus a red note
            // at the bottom. Its TabIndex of 48 places the whole group after m_SingletonState (43)
            // and before m_StubExpression (49). Tabbing into the group walks its boxes before
            // leaving it.
            procState.Controls.Add(_DescriptorExpression);
            procState.Controls.Add(_ResolverExpression);
            procState.Controls.Add(m_ListenerExpression);
            procState.Controls.Add(m_VisitorExpression);
            procState.Controls.Add(m_InterpreterExpression);
            procState.Controls.Add(m_IssuerExpression);
            procState.Controls.Add(contextExpression);
            procState.Controls.Add(m_ManagerExpression);
            procState.Controls.Add(m_BridgeExpression);
            procState.Controls.Add(mappingExpression);
            procState.Controls.Add(m_PropertyExpression);
            procState.Location = new System.Drawing.Point(341, 97);
            procState.Name =
                PublisherConsumer.CollectWrapper(439760775 ^ 439818953);
            procState.Size = new System.Drawing.Size(184, 223);
            procState.TabIndex = 48;
            procState.TabStop = false;
            procState.Text =
                PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685858108);
            // Red text at the bottom of the group, at (6,197) with a measured width of about 173.
            // The group is 184 wide, so a caption much longer than this overruns the group's right
            // edge.
            _DescriptorExpression.AutoSize = true;
            _DescriptorExpression.ForeColor = System.Drawing.Color.Red;
            _DescriptorExpression.Location = new System.Drawing.Point(6, 197);
            _DescriptorExpression.Name =
                PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950052929);
            _DescriptorExpression.Size = new System.Drawing.Size(173, 12);
            _DescriptorExpression.TabIndex = 56;
            _DescriptorExpression.Text =
                PublisherConsumer.CollectWrapper(-751595732 ^ -751656278);
            // Inside the group the boxes run top to bottom with TabIndex 45, 48, 50, 52 and 54,
            // from mappingExpression at y 30 down to this one at y 166. Each label is numbered
            // just after its own box: 47, 49, 51, 53 and 55.
            _ResolverExpression.Location = new System.Drawing.Point(66, 166);
            _ResolverExpression.MaxLength = 1;
            _ResolverExpression.Name =
                PublisherConsumer.CollectWrapper(-790105775 ^ -790176519);
            _ResolverExpression.Size = new System.Drawing.Size(50, 21);
            _ResolverExpression.TabIndex = 54;
            m_ListenerExpression.AutoSize = true;
            // Transparent BackColor lets the GroupBox background show behind the label. All five
            // labels in procState set it, unlike the labels directly on the page.
            m_ListenerExpression.BackColor = System.Drawing.Color.Transparent;
            m_ListenerExpression.Location = new System.Drawing.Point(19, 172);
            m_ListenerExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65816015);
            m_ListenerExpression.Size = new System.Drawing.Size(41, 12);
            m_ListenerExpression.TabIndex = 55;
            m_ListenerExpression.Text =
                PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223735625);
            // The five labels in procState are the only Labels here with Click handlers. A Label
            // cannot take keyboard focus, so ResetExpression runs only on a mouse click, not from
            // Tab and Enter. This label sits beside _ResolverExpression on the y 166–172 row.
            m_ListenerExpression.Click += ResetExpression;
            m_VisitorExpression.Location = new System.Drawing.Point(66, 132);
            m_VisitorExpression.MaxLength = 1;
            m_VisitorExpression.Name =
                PublisherConsumer.CollectWrapper(-1663216723 ^ -1663271355);
            m_VisitorExpression.Size = new System.Drawing.Size(50, 21);
            m_VisitorExpression.TabIndex = 52;
            m_InterpreterExpression.AutoSize = true;
            m_InterpreterExpression.BackColor = System.Drawing.Color.Transparent;
            m_InterpreterExpression.Location = new System.Drawing.Point(19, 138);
            m_InterpreterExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093610169);
            m_InterpreterExpression.Size = new System.Drawing.Size(41, 12);
            m_InterpreterExpression.TabIndex = 53;
            m_InterpreterExpression.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178980490);
            // ConnectExpression belongs to the label on the y 132–138 row, which it shares with
            // m_VisitorExpression. The label ends at 19+41 = 60, six pixels before the box at x
            // 66.
            m_InterpreterExpression.Click += ConnectExpression;
            m_IssuerExpression.Location = new System.Drawing.Point(66, 98);
            m_IssuerExpression.MaxLength = 1;
            m_IssuerExpression.Name =
                PublisherConsumer.CollectWrapper(185934115 ^ 185863947);
            m_IssuerExpression.Size = new System.Drawing.Size(50, 21);
            m_IssuerExpression.TabIndex = 50;
            contextExpression.AutoSize = true;
            contextExpression.BackColor = System.Drawing.Color.Transparent;
            contextExpression.Location = new System.Drawing.Point(19, 104);
            contextExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495878602);
            contextExpression.Size = new System.Drawing.Size(41, 12);
            contextExpression.TabIndex = 51;
            contextExpression.Text =
                PublisherConsumer.CollectWrapper(-662181988 ^ -662257346);
            // IncludeExpression belongs to the label at y 104. That label is paired with
            // m_IssuerExpression at y 98.
            contextExpression.Click += IncludeExpression;
            m_ManagerExpression.Location = new System.Drawing.Point(66, 64);
            m_ManagerExpression.MaxLength = 1;
            m_ManagerExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826463446);
            m_ManagerExpression.Size = new System.Drawing.Size(50, 21);
            m_ManagerExpression.TabIndex = 48;
            m_BridgeExpression.AutoSize = true;
            m_BridgeExpression.BackColor = System.Drawing.Color.Transparent;
            m_BridgeExpression.Location = new System.Drawing.Point(19, 70);
            m_BridgeExpression.Name =
                PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48929497);
            m_BridgeExpression.Size = new System.Drawing.Size(41, 12);
            m_BridgeExpression.TabIndex = 49;
            m_BridgeExpression.Text =
                PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771836554);
            // PatchExpression belongs to the label at y 70. That label is paired with
            // m_ManagerExpression at y 64.
            m_BridgeExpression.Click += PatchExpression;
            mappingExpression.Location = new System.Drawing.Point(66, 30);
            mappingExpression.MaxLength = 1;
            mappingExpression.Name =
                PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400792201);
            mappingExpression.Size = new System.Drawing.Size(50, 21);
            mappingExpression.TabIndex = 45;
            m_PropertyExpression.AutoSize = true;
            m_PropertyExpression.BackColor = System.Drawing.Color.Transparent;
            m_PropertyExpression.Location = new System.Drawing.Point(19, 36);
            m_PropertyExpression.Name =
                PublisherConsumer.CollectWrapper(-384376539 ^ -384315411);
            m_PropertyExpression.Size = new System.Drawing.Size(41, 12);
            m_PropertyExpression.TabIndex = 47;
            m_PropertyExpression.Text =
                PublisherConsumer.CollectWrapper(1111744931 ^ 1111672577);
            // LoginExpression belongs to the topmost label (y 36), paired with mappingExpression
            // at y 30. Each of the five labels gets a different handler, one per row.
            m_PropertyExpression.Click += LoginExpression;
            // This box closes the left column at y 334. Its TabIndex of 43 comes after
            // m_QueueState (41) and before the procState group (48), so Tab jumps from the top of
            // the column straight to its bottom.
            m_SingletonState.Location = new System.Drawing.Point(98, 334);
            m_SingletonState.MaxLength = 1;
            m_SingletonState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510884281);
            m_SingletonState.Size = new System.Drawing.Size(50, 21);
            m_SingletonState.TabIndex = 43;
            _AnnotationState.AutoSize = true;
            _AnnotationState.Location = new System.Drawing.Point(55, 339);
            _AnnotationState.Name =
                PublisherConsumer.CollectWrapper(466093610 ^ 466168100);
            _AnnotationState.Size = new System.Drawing.Size(41, 12);
            _AnnotationState.TabIndex = 44;
            _AnnotationState.Text =
                PublisherConsumer.CollectWrapper(-28374064 ^ -28313214);
            // Worked keyboard order for managerClient. The left column runs from _MerchantClient
            // 10 (y 93) to ruleClient 22 (y 299), and the middle column from _ParamClient 24 (y
            // 59) to propertyClient 36. Then come _MappingClient 38 and this box at 41, although
            // it sits at the top of the left column (y 58). Next are m_SingletonState 43, the
            // group 48, m_StubExpression 49, ruleExpression 52, _ReponseExpression 53 and
            // _ClientExpression 55.
            m_QueueState.Location = new System.Drawing.Point(98, 58);
            m_QueueState.MaxLength = 1;
            m_QueueState.Name =
                PublisherConsumer.CollectWrapper(439760775 ^ 439818405);
            m_QueueState.Size = new System.Drawing.Size(50, 21);
            m_QueueState.TabIndex = 41;
            m_PoolState.AutoSize = true;
            m_PoolState.Location = new System.Drawing.Point(66, 62);
            m_PoolState.Name =
                PublisherConsumer.CollectWrapper(282535672 ^ 282462642);
            m_PoolState.Size = new System.Drawing.Size(29, 12);
            m_PoolState.TabIndex = 42;
            m_PoolState.Text =
                PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487865519);
            // Red note across the top of managerClient at (32,30), stored as 203 wide before
            // AutoSize measures its text. It sits above the first row of boxes, which starts at y
            // 57–59.
            m_BridgeClient.AutoSize = true;
            m_BridgeClient.ForeColor = System.Drawing.Color.Red;
            m_BridgeClient.Location = new System.Drawing.Point(32, 30);
            m_BridgeClient.Name =
                PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26947076);
            m_BridgeClient.Size = new System.Drawing.Size(203, 12);
            m_BridgeClient.TabIndex = 40;
            m_BridgeClient.Text =
                PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013519568);
            // The only box in the right-hand area above procState, at x 407, y 57. Its label
            // m_ClientClient sits at (352,61) and is 53 wide, so it ends at 405, just left of this
            // box.
            _MappingClient.Location = new System.Drawing.Point(407, 57);
            _MappingClient.MaxLength = 1;
            _MappingClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093610279);
            _MappingClient.Size = new System.Drawing.Size(50, 21);
            _MappingClient.TabIndex = 38;
            propertyClient.Location = new System.Drawing.Point(239, 265);
            propertyClient.MaxLength = 1;
            propertyClient.Name =
                PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064177048);
            propertyClient.Size = new System.Drawing.Size(50, 21);
            propertyClient.TabIndex = 36;
            m_MapperClient.Location = new System.Drawing.Point(239, 229);
            m_MapperClient.MaxLength = 1;
            m_MapperClient.Name =
                PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65599936);
            m_MapperClient.Size = new System.Drawing.Size(50, 21);
            m_MapperClient.TabIndex = 34;
            _DescriptorClient.Location = new System.Drawing.Point(239, 195);
            _DescriptorClient.MaxLength = 1;
            _DescriptorClient.Name =
                PublisherConsumer.CollectWrapper(~-239782342 ^ 239860171);
            _DescriptorClient.Size = new System.Drawing.Size(50, 21);
            _DescriptorClient.TabIndex = 32;
            m_StubClient.Location = new System.Drawing.Point(239, 161);
            m_StubClient.MaxLength = 1;
            m_StubClient.Name =
                PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487978453);
            m_StubClient.Size = new System.Drawing.Size(50, 21);
            m_StubClient.TabIndex = 30;
            serializerClient.Location = new System.Drawing.Point(239, 127);
            serializerClient.MaxLength = 1;
            serializerClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093612771);
            serializerClient.Size = new System.Drawing.Size(50, 21);
            serializerClient.TabIndex = 28;
            observerClient.Location = new System.Drawing.Point(239, 93);
            observerClient.MaxLength = 1;
            observerClient.Name =
                PublisherConsumer.CollectWrapper(-1360532851 ^ -1360602375);
            observerClient.Size = new System.Drawing.Size(50, 21);
            observerClient.TabIndex = 26;
            // The middle column at x 239 starts here at y 59 and steps down by 34 pixels: 59, 93,
            // 127, 161, 195, 229, then 265. TabIndex rises by 2 for each row, from 24 to 36.
            _ParamClient.Location = new System.Drawing.Point(239, 59);
            _ParamClient.MaxLength = 1;
            _ParamClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290489888);
            _ParamClient.Size = new System.Drawing.Size(50, 21);
            _ParamClient.TabIndex = 24;
            ruleClient.Location = new System.Drawing.Point(98, 299);
            ruleClient.MaxLength = 1;
            ruleClient.Name =
                PublisherConsumer.CollectWrapper(508907435 ^ 508854043);
            ruleClient.Size = new System.Drawing.Size(50, 21);
            ruleClient.TabIndex = 22;
            m_InfoClient.Location = new System.Drawing.Point(98, 263);
            m_InfoClient.MaxLength = 1;
            m_InfoClient.Name =
                PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842575914);
            m_InfoClient.Size = new System.Drawing.Size(50, 21);
            m_InfoClient.TabIndex = 20;
            _ReponseClient.Location = new System.Drawing.Point(98, 229);
            _ReponseClient.MaxLength = 1;
            _ReponseClient.Name =
                PublisherConsumer.CollectWrapper(~578237711 ^ -578160122);
            _ReponseClient.Size = new System.Drawing.Size(50, 21);
            _ReponseClient.TabIndex = 18;
            databaseClient.Location = new System.Drawing.Point(98, 195);
            databaseClient.MaxLength = 1;
            databaseClient.Name =
                PublisherConsumer.CollectWrapper(-1011626519 ^ -1011680013);
            databaseClient.Size = new System.Drawing.Size(50, 21);
            databaseClient.TabIndex = 16;
            composerClient.Location = new System.Drawing.Point(98, 161);
            composerClient.MaxLength = 1;
            composerClient.Name =
                PublisherConsumer.CollectWrapper(~1443813108 ^ -1443882933);
            composerClient.Size = new System.Drawing.Size(50, 21);
            composerClient.TabIndex = 14;
            repositoryClient.Location = new System.Drawing.Point(98, 127);
            repositoryClient.MaxLength = 1;
            repositoryClient.Name =
                PublisherConsumer.CollectWrapper(-362224918 ^ -362163326);
            repositoryClient.Size = new System.Drawing.Size(50, 21);
            repositoryClient.TabIndex = 12;
            // The left column at x 98 starts here at y 93 with TabIndex 10. It steps by 34 pixels
            // down to ruleClient at y 299 (22). Each label is numbered one above its box: 11, 13,
            // …, 23.
            _MerchantClient.Location = new System.Drawing.Point(98, 93);
            _MerchantClient.MaxLength = 1;
            _MerchantClient.Name =
                PublisherConsumer.CollectWrapper(~578237711 ^ -578159772);
            _MerchantClient.Size = new System.Drawing.Size(50, 21);
            _MerchantClient.TabIndex = 10;
            m_ClientClient.AutoSize = true;
            m_ClientClient.Location = new System.Drawing.Point(352, 61);
            m_ClientClient.Name =
                PublisherConsumer.CollectWrapper(-1747715642 ^ -1747793808);
            m_ClientClient.Size = new System.Drawing.Size(53, 12);
            m_ClientClient.TabIndex = 39;
            m_ClientClient.Text =
                PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100034367);
            m_StateClient.AutoSize = true;
            m_StateClient.Location = new System.Drawing.Point(183, 269);
            m_StateClient.Name =
                PublisherConsumer.CollectWrapper(~578237711 ^ -578159836);
            m_StateClient.Size = new System.Drawing.Size(53, 12);
            m_StateClient.TabIndex = 37;
            m_StateClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932644704);
            // The middle column's labels end at x 236 by construction: 195+41 for
            // _ExpressionClient and _TagClient, 207+29 for the 29-wide ones, and 183+53 for
            // m_StateClient. That is three pixels before the boxes at 239.
            _ExpressionClient.AutoSize = true;
            _ExpressionClient.Location = new System.Drawing.Point(195, 233);
            _ExpressionClient.Name =
                PublisherConsumer.CollectWrapper(-1327211176 ^ -1327141698);
            _ExpressionClient.Size = new System.Drawing.Size(41, 12);
            _ExpressionClient.TabIndex = 35;
            _ExpressionClient.Text =
                PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640441222);
            _TagClient.AutoSize = true;
            _TagClient.Location = new System.Drawing.Point(195, 199);
            _TagClient.Name =
                PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48924073);
            _TagClient.Size = new System.Drawing.Size(41, 12);
            _TagClient.TabIndex = 33;
            _TagClient.Text =
                PublisherConsumer.CollectWrapper(-267676675 ^ -267689051);
            classClient.AutoSize = true;
            classClient.Location = new System.Drawing.Point(207, 165);
            classClient.Name =
                PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640522394);
            classClient.Size = new System.Drawing.Size(29, 12);
            classClient.TabIndex = 31;
            classClient.Text =
                PublisherConsumer.CollectWrapper(-218733230 ^ -218745148);
            m_ProcessorClient.AutoSize = true;
            m_ProcessorClient.Location = new System.Drawing.Point(207, 131);
            m_ProcessorClient.Name =
                PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100033771);
            m_ProcessorClient.Size = new System.Drawing.Size(29, 12);
            m_ProcessorClient.TabIndex = 29;
            m_ProcessorClient.Text =
                PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595925224);
            _ContainerClient.AutoSize = true;
            _ContainerClient.Location = new System.Drawing.Point(207, 97);
            _ContainerClient.Name =
                PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777825454);
            _ContainerClient.Size = new System.Drawing.Size(29, 12);
            _ContainerClient.TabIndex = 27;
            _ContainerClient.Text =
                PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251797336);
            _CodeClient.AutoSize = true;
            _CodeClient.Location = new System.Drawing.Point(207, 63);
            _CodeClient.Name =
                PublisherConsumer.CollectWrapper(-696088460 ^ -696010188);
            _CodeClient.Size = new System.Drawing.Size(29, 12);
            _CodeClient.TabIndex = 25;
            _CodeClient.Text =
                PublisherConsumer.CollectWrapper(-662181988 ^ -662238478);
            // The left column's labels mostly end at x 95, three pixels before the boxes at 98:
            // 54+41, 66+29 and 30+65 all give 95. They grow rightward as AutoSize labels, so
            // longer captions cover the start of their boxes.
            m_ErrorClient.AutoSize = true;
            m_ErrorClient.Location = new System.Drawing.Point(54, 303);
            m_ErrorClient.Name =
                PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722735055);
            m_ErrorClient.Size = new System.Drawing.Size(41, 12);
            m_ErrorClient.TabIndex = 23;
            m_ErrorClient.Text =
                PublisherConsumer.CollectWrapper(1825464351 ^ 1825476975);
            m_PrototypeClient.AutoSize = true;
            m_PrototypeClient.Location = new System.Drawing.Point(66, 267);
            m_PrototypeClient.Name =
                PublisherConsumer.CollectWrapper(255643143 ^ 255720547);
            m_PrototypeClient.Size = new System.Drawing.Size(29, 12);
            m_PrototypeClient.TabIndex = 21;
            m_PrototypeClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100023174);
            _ParserClient.AutoSize = true;
            _ParserClient.Location = new System.Drawing.Point(30, 233);
            _ParserClient.Name =
                PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619079294);
            _ParserClient.Size = new System.Drawing.Size(65, 12);
            _ParserClient.TabIndex = 19;
            _ParserClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093593951);
            m_AlgoClient.AutoSize = true;
            m_AlgoClient.Location = new System.Drawing.Point(66, 199);
            m_AlgoClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100137400);
            m_AlgoClient.Size = new System.Drawing.Size(29, 12);
            m_AlgoClient.TabIndex = 17;
            m_AlgoClient.Text =
                PublisherConsumer.CollectWrapper(-1680602337 ^ -1680546735);
            _TemplateClient.AutoSize = true;
            _TemplateClient.Location = new System.Drawing.Point(54, 165);
            _TemplateClient.Name =
                PublisherConsumer.CollectWrapper(1111744931 ^ 1111675705);
            _TemplateClient.Size = new System.Drawing.Size(41, 12);
            _TemplateClient.TabIndex = 15;
            _TemplateClient.Text =
                PublisherConsumer.CollectWrapper(19681376 ^ 19709684);
            m_AttributeClient.AutoSize = true;
            m_AttributeClient.Location = new System.Drawing.Point(54, 131);
            m_AttributeClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183094594);
            m_AttributeClient.Size = new System.Drawing.Size(41, 12);
            m_AttributeClient.TabIndex = 13;
            m_AttributeClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495828568);
            _IdentifierClient.AutoSize = true;
            _IdentifierClient.Location = new System.Drawing.Point(66, 97);
            _IdentifierClient.Name =
                PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476956082);
            _IdentifierClient.Size = new System.Drawing.Size(29, 12);
            _IdentifierClient.TabIndex = 11;
            _IdentifierClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826480236);
            // dicClient holds ten boxes, each with a label on its left. There are four on the y
            // 101 row, three at y 142–143, two at y 182–183 and one at y 63. A red note sits at
            // the top.
            dicClient.Controls.Add(valueClient);
            dicClient.Controls.Add(m_WrapperClient);
            dicClient.Controls.Add(taskClient);
            dicClient.Controls.Add(_ConsumerClient);
            dicClient.Controls.Add(m_RulesClient);
            dicClient.Controls.Add(m_CandidateClient);
            dicClient.Controls.Add(m_SetterClient);
            dicClient.Controls.Add(_PredicateClient);
            dicClient.Controls.Add(m_SystemClient);
            dicClient.Controls.Add(_WatcherClient);
            dicClient.Controls.Add(m_RoleClient);
            dicClient.Controls.Add(_ThreadClient);
            dicClient.Controls.Add(_PublisherClient);
            dicClient.Controls.Add(configClient);
            dicClient.Controls.Add(_ValClient);
            dicClient.Controls.Add(m_StructClient);
            dicClient.Controls.Add(m_RefClient);
            dicClient.Controls.Add(_ItemClient);
            dicClient.Controls.Add(_UtilsClient);
            dicClient.Controls.Add(m_CreatorClient);
            dicClient.Controls.Add(iteratorClient);
            dicClient.Location = new System.Drawing.Point(4, 22);
            dicClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178983672);
            dicClient.Padding = new Padding(3);
            dicClient.Size = new System.Drawing.Size(538, 408);
            dicClient.TabIndex = 3;
            dicClient.Text =
                PublisherConsumer.CollectWrapper(-1335212145 ^ -1335184513);
            dicClient.UseVisualStyleBackColor = true;
            // At x 462 this is the right-most box on the page. It ends at 512, inside the 538-wide
            // page, and its label _ItemClient runs from 426 to 455.
            valueClient.Location = new System.Drawing.Point(462, 101);
            valueClient.MaxLength = 1;
            valueClient.Name =
                PublisherConsumer.CollectWrapper(~-239782342 ^ 239860513);
            valueClient.Size = new System.Drawing.Size(50, 21);
            valueClient.TabIndex = 14;
            m_WrapperClient.Location = new System.Drawing.Point(356, 143);
            m_WrapperClient.MaxLength = 1;
            m_WrapperClient.Name =
                PublisherConsumer.CollectWrapper(-384376539 ^ -384314837);
            m_WrapperClient.Size = new System.Drawing.Size(50, 21);
            m_WrapperClient.TabIndex = 20;
            taskClient.Location = new System.Drawing.Point(356, 101);
            taskClient.MaxLength = 1;
            taskClient.Name =
                PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159220972);
            taskClient.Size = new System.Drawing.Size(50, 21);
            taskClient.TabIndex = 12;
            _ConsumerClient.Location = new System.Drawing.Point(246, 183);
            _ConsumerClient.MaxLength = 1;
            _ConsumerClient.Name =
                PublisherConsumer.CollectWrapper(-875163803 ^ -875086845);
            _ConsumerClient.Size = new System.Drawing.Size(50, 21);
            _ConsumerClient.TabIndex = 26;
            m_RulesClient.Location = new System.Drawing.Point(246, 142);
            m_RulesClient.MaxLength = 1;
            m_RulesClient.Name =
                PublisherConsumer.CollectWrapper(1538621723 ^ 1538568853);
            m_RulesClient.Size = new System.Drawing.Size(50, 21);
            m_RulesClient.TabIndex = 18;
            m_CandidateClient.Location = new System.Drawing.Point(246, 101);
            m_CandidateClient.MaxLength = 1;
            m_CandidateClient.Name =
                PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950056587);
            m_CandidateClient.Size = new System.Drawing.Size(50, 21);
            m_CandidateClient.TabIndex = 10;
            m_SetterClient.Location = new System.Drawing.Point(135, 182);
            m_SetterClient.MaxLength = 1;
            m_SetterClient.Name =
                PublisherConsumer.CollectWrapper(1538621723 ^ 1538568959);
            m_SetterClient.Size = new System.Drawing.Size(50, 21);
            m_SetterClient.TabIndex = 24;
            // Worked keyboard order on dicClient: the y 101 row gets 8, 10, 12 and 14 from left to
            // right, and the y 142 row gets 16, 18 and 20. This box at the top of the page (y 63)
            // then gets 22, and the y 182 row ends with 24 and 26. So focus reaches the top box
            // only after two lower rows.
            _PredicateClient.Location = new System.Drawing.Point(135, 63);
            _PredicateClient.MaxLength = 1;
            _PredicateClient.Name =
                PublisherConsumer.CollectWrapper(-1360532851 ^ -1360601471);
            _PredicateClient.Size = new System.Drawing.Size(50, 21);
            _PredicateClient.TabIndex = 22;
            m_SystemClient.Location = new System.Drawing.Point(135, 142);
            m_SystemClient.MaxLength = 1;
            m_SystemClient.Name =
                PublisherConsumer.CollectWrapper(-1360532851 ^ -1360601415);
            m_SystemClient.Size = new System.Drawing.Size(50, 21);
            m_SystemClient.TabIndex = 16;
            _WatcherClient.Location = new System.Drawing.Point(135, 101);
            _WatcherClient.MaxLength = 1;
            _WatcherClient.Name =
                PublisherConsumer.CollectWrapper(-1335212145 ^ -1335135249);
            _WatcherClient.Size = new System.Drawing.Size(50, 21);
            _WatcherClient.TabIndex = 8;
            m_RoleClient.AutoSize = true;
            // Red fore colour marks this top note, as on managerClient (m_BridgeClient) and inside
            // procState (_DescriptorExpression). All three are stored as 173–203 wide before their
            // text is measured.
            m_RoleClient.ForeColor = System.Drawing.Color.Red;
            m_RoleClient.Location = new System.Drawing.Point(17, 30);
            m_RoleClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468711048);
            m_RoleClient.Size = new System.Drawing.Size(203, 12);
            m_RoleClient.TabIndex = 28;
            m_RoleClient.Text =
                PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968857328);
            _ThreadClient.AutoSize = true;
            _ThreadClient.Location = new System.Drawing.Point(196, 187);
            _ThreadClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100138926);
            _ThreadClient.Size = new System.Drawing.Size(41, 12);
            _ThreadClient.TabIndex = 27;
            _ThreadClient.Text =
                PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082383808);
            _PublisherClient.AutoSize = true;
            _PublisherClient.Location = new System.Drawing.Point(85, 186);
            _PublisherClient.Name =
                PublisherConsumer.CollectWrapper(1778028235 ^ 1778104945);
            _PublisherClient.Size = new System.Drawing.Size(41, 12);
            _PublisherClient.TabIndex = 25;
            _PublisherClient.Text =
                PublisherConsumer.CollectWrapper(604242820 ^ 604321608);
            // configClient runs 101 wide from x 17 and ends at 118, labelling _PredicateClient at
            // x 135. Its TabIndex, 23, follows that box's 22, so its access key, if present,
            // passes focus on to m_SetterClient (24).
            configClient.AutoSize = true;
            configClient.Location = new System.Drawing.Point(17, 65);
            configClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796901281);
            configClient.Size = new System.Drawing.Size(101, 12);
            configClient.TabIndex = 23;
            configClient.Text =
                PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722733429);
            _ValClient.AutoSize = true;
            _ValClient.Location = new System.Drawing.Point(320, 147);
            _ValClient.Name =
                PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63242540);
            _ValClient.Size = new System.Drawing.Size(29, 12);
            _ValClient.TabIndex = 21;
            _ValClient.Text =
                PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842642754);
            // The label columns on this page sit at x 99, 210 and 320, with 29-pixel widths. Each
            // ends at least six pixels before the box columns at 135, 246 and 356.
            m_StructClient.AutoSize = true;
            m_StructClient.Location = new System.Drawing.Point(210, 146);
            m_StructClient.Name =
                PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842577398);
            m_StructClient.Size = new System.Drawing.Size(29, 12);
            m_StructClient.TabIndex = 19;
            m_StructClient.Text =
                PublisherConsumer.CollectWrapper(1514014283 ^ 1514091371);
            m_RefClient.AutoSize = true;
            m_RefClient.Location = new System.Drawing.Point(99, 146);
            m_RefClient.Name =
                PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48923001);
            m_RefClient.Size = new System.Drawing.Size(29, 12);
            m_RefClient.TabIndex = 17;
            m_RefClient.Text =
                PublisherConsumer.CollectWrapper(-362224918 ^ -362227928);
            _ItemClient.AutoSize = true;
            _ItemClient.Location = new System.Drawing.Point(426, 105);
            _ItemClient.Name =
                PublisherConsumer.CollectWrapper(508907435 ^ 508852881);
            _ItemClient.Size = new System.Drawing.Size(29, 12);
            _ItemClient.TabIndex = 15;
            _ItemClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932531198);
            _UtilsClient.AutoSize = true;
            _UtilsClient.Location = new System.Drawing.Point(320, 105);
            _UtilsClient.Name =
                PublisherConsumer.CollectWrapper(293226007 ^ 293303107);
            _UtilsClient.Size = new System.Drawing.Size(29, 12);
            _UtilsClient.TabIndex = 13;
            _UtilsClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495879908);
            m_CreatorClient.AutoSize = true;
            m_CreatorClient.Location = new System.Drawing.Point(210, 105);
            m_CreatorClient.Name =
                PublisherConsumer.CollectWrapper(712880184 ^ 712803670);
            m_CreatorClient.Size = new System.Drawing.Size(29, 12);
            m_CreatorClient.TabIndex = 11;
            m_CreatorClient.Text =
                PublisherConsumer.CollectWrapper(1402013900 ^ 1401961804);
            iteratorClient.AutoSize = true;
            iteratorClient.Location = new System.Drawing.Point(99, 105);
            iteratorClient.Name =
                PublisherConsumer.CollectWrapper(466093610 ^ 466170786);
            iteratorClient.Size = new System.Drawing.Size(29, 12);
            iteratorClient.TabIndex = 9;
            iteratorClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671131123);
            // This page stacks two 518×160 BaseList panels, writerClient at y 11 and
            // m_DecoratorClient at y 178, above three blue labels. m_WorkerClient repeats the same
            // arrangement with databaseState and proxyClient.
            _TokenClient.Controls.Add(configurationState);
            _TokenClient.Controls.Add(registryState);
            _TokenClient.Controls.Add(_BroadcasterState);
            _TokenClient.Controls.Add(m_DecoratorClient);
            _TokenClient.Controls.Add(writerClient);
            _TokenClient.Location = new System.Drawing.Point(4, 22);
            _TokenClient.Margin = new Padding(2);
            _TokenClient.Name =
                PublisherConsumer.CollectWrapper(604242820 ^ 604321318);
            _TokenClient.Padding = new Padding(2);
            _TokenClient.Size = new System.Drawing.Size(538, 408);
            _TokenClient.TabIndex = 7;
            _TokenClient.Text =
                PublisherConsumer.CollectWrapper(255643143 ^ 255720369);
            _TokenClient.UseVisualStyleBackColor = true;
            // The three blue labels sit at y 344, 365 and 386, 21 pixels apart. That is below the
            // lower panel, which ends at 178+160 = 338.
            configurationState.AutoSize = true;
            configurationState.ForeColor = System.Drawing.Color.Blue;
            configurationState.Location = new System.Drawing.Point(8, 386);
            configurationState.Name =
                PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100033335);
            configurationState.Size = new System.Drawing.Size(137, 12);
            configurationState.TabIndex = 110;
            configurationState.Text =
                PublisherConsumer.CollectWrapper(1424833727 ^ 1424755051);
            registryState.AutoSize = true;
            registryState.ForeColor = System.Drawing.Color.Blue;
            registryState.Location = new System.Drawing.Point(8, 365);
            registryState.Name =
                PublisherConsumer.CollectWrapper(1670719953 ^ 1670650913);
            registryState.Size = new System.Drawing.Size(233, 12);
            registryState.TabIndex = 109;
            registryState.Text =
                PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223731695);
            _BroadcasterState.AutoSize = true;
            _BroadcasterState.ForeColor = System.Drawing.Color.Blue;
            _BroadcasterState.Location = new System.Drawing.Point(8, 344);
            _BroadcasterState.Name =
                PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479481428);
            _BroadcasterState.Size = new System.Drawing.Size(233, 12);
            _BroadcasterState.TabIndex = 108;
            _BroadcasterState.Text =
                PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256802700);
            // m_DecoratorClient shares its exact child layout with writerClient, proxyClient and
            // databaseState: input rows at y ≈ 26, 55, 87 and 119, with identical coordinates in
            // each panel. Each panel has its own fields, so moving a control here leaves the other
            // three unchanged.
            m_DecoratorClient.BackColor = System.Drawing.Color.White;
            m_DecoratorClient.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            m_DecoratorClient.Controls.Add(_InitializerClient);
            m_DecoratorClient.Controls.Add(m_PrinterClient);
            m_DecoratorClient.Controls.Add(_FactoryClient);
            m_DecoratorClient.Controls.Add(_RecordClient);
            m_DecoratorClient.Controls.Add(definitionClient);
            m_DecoratorClient.Controls.Add(parameterClient);
            m_DecoratorClient.Controls.Add(eventClient);
            m_DecoratorClient.Controls.Add(_IndexerClient);
            m_DecoratorClient.Controls.Add(tokenizerClient);
            m_DecoratorClient.Controls.Add(globalClient);
            m_DecoratorClient.Controls.Add(objectClient);
            m_DecoratorClient.Controls.Add(schemaClient);
            m_DecoratorClient.Controls.Add(m_PolicyClient);
            m_DecoratorClient.Controls.Add(testsClient);
            m_DecoratorClient.Controls.Add(_BaseClient);
            m_DecoratorClient.Controls.Add(_StrategyClient);
            m_DecoratorClient.Controls.Add(connectionClient);
            m_DecoratorClient.Controls.Add(_AuthenticationClient);
            m_DecoratorClient.Controls.Add(m_ExceptionClient);
            m_DecoratorClient.Controls.Add(m_ServerClient);
            m_DecoratorClient.Controls.Add(facadeClient);
            m_DecoratorClient.Controls.Add(_SpecificationClient);
            m_DecoratorClient.Controls.Add(_RequestClient);
            m_DecoratorClient.Controls.Add(_ParamsClient);
            m_DecoratorClient.Controls.Add(statusClient);
            m_DecoratorClient.Controls.Add(m_FilterClient);
            m_DecoratorClient.Controls.Add(_AdapterClient);
            m_DecoratorClient.Location = new System.Drawing.Point(10, 178);
            m_DecoratorClient.Name =
                PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48969397);
            m_DecoratorClient.Size = new System.Drawing.Size(518, 160);
            m_DecoratorClient.TabIndex = 106;
            m_DecoratorClient.TabStop = false;
            m_DecoratorClient.Text =
                PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147782787);
            // Minimum is built from the decimal bits {lo 100, mid 0, hi 0, flags int.MinValue}.
            // Those flags set only the sign bit with scale 0, so Minimum is -100. Maximum keeps
            // the NumericUpDown default of 100, Increment keeps 1 and Value keeps 0, which gives a
            // range of -100 to 100.
            _InitializerClient.Location = new System.Drawing.Point(372, 118);
            _InitializerClient.Minimum = new decimal(new[]
            {
                100,
                0,
                0,
                int.MinValue
            });
            // This assignment and the following ones run between BeginInit and EndInit. A Value
            // set outside -100..100 at this point would be checked only at EndInit, not here.
            _InitializerClient.Name =
                PublisherConsumer.CollectWrapper(654081944 ^ 654133526);
            _InitializerClient.Size = new System.Drawing.Size(53, 21);
            _InitializerClient.TabIndex = 87;
            // Right alignment shows the number against the spin buttons. All ten NumericUpDown
            // controls on the form use it.
            _InitializerClient.TextAlign = HorizontalAlignment.Right;
            // The bottom row is tightly packed. It holds _RecordClient at 167–220, the ComboBox at
            // 223–349, _FactoryClient at 355–372, the numeric box at 372–425 and m_PrinterClient
            // from 426. A wider control, or a longer AutoSize caption, overlaps its right-hand
            // neighbour.
            m_PrinterClient.AutoSize = true;
            m_PrinterClient.Location = new System.Drawing.Point(426, 122);
            m_PrinterClient.Name =
                PublisherConsumer.CollectWrapper(282535672 ^ 282464332);
            m_PrinterClient.Size = new System.Drawing.Size(77, 12);
            m_PrinterClient.TabIndex = 88;
            m_PrinterClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773425157);
            _FactoryClient.AutoSize = true;
            _FactoryClient.Location = new System.Drawing.Point(355, 122);
            _FactoryClient.Name =
                PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777824342);
            _FactoryClient.Size = new System.Drawing.Size(17, 12);
            _FactoryClient.TabIndex = 86;
            _FactoryClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182109216);
            _RecordClient.AutoSize = true;
            _RecordClient.Location = new System.Drawing.Point(167, 122);
            _RecordClient.Name =
                PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640523390);
            _RecordClient.Size = new System.Drawing.Size(53, 12);
            _RecordClient.TabIndex = 84;
            _RecordClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607923830);
            // Same five-entry DropDownList pattern as issuerClient. Its TabIndex of 83 comes after
            // every text box in this panel (the highest is 26) and before the numeric box at 87.
            definitionClient.DropDownStyle = ComboBoxStyle.DropDownList;
            definitionClient.FormattingEnabled = true;
            definitionClient.Items.AddRange(new object[]
            {
                PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256867386),
                PublisherConsumer.CollectWrapper(-1335212145 ^ -1335201393),
                PublisherConsumer.CollectWrapper(~1068303928 ^ -1068314675),
                PublisherConsumer.CollectWrapper(833909565 ^ 833897775),
                PublisherConsumer.CollectWrapper(692693301 ^ 692690729)
            });
            definitionClient.Location = new System.Drawing.Point(223, 119);
            definitionClient.Name =
                PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950055487);
            definitionClient.Size = new System.Drawing.Size(126, 20);
            definitionClient.TabIndex = 83;
            parameterClient.AutoSize = true;
            parameterClient.Location = new System.Drawing.Point(118, 30);
            parameterClient.Name =
                PublisherConsumer.CollectWrapper(-931686993 ^ -931749231);
            parameterClient.Size = new System.Drawing.Size(17, 12);
            parameterClient.TabIndex = 27;
            parameterClient.Text =
                PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986969991);
            // The panel's top row (y 26) holds tokenizerClient at x 40, eventClient at 137,
            // _RequestClient at 244 and objectClient at 358. Each box has a 17- or 29-wide label
            // ending just left of it: 37, 135, 242 and 355.
            eventClient.Location = new System.Drawing.Point(137, 26);
            eventClient.MaxLength = 1;
            eventClient.Name =
                PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280795728);
            eventClient.Size = new System.Drawing.Size(50, 21);
            eventClient.TabIndex = 26;
            _IndexerClient.AutoSize = true;
            _IndexerClient.Location = new System.Drawing.Point(20, 30);
            _IndexerClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671130381);
            _IndexerClient.Size = new System.Drawing.Size(17, 12);
            _IndexerClient.TabIndex = 25;
            _IndexerClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796834115);
            tokenizerClient.Location = new System.Drawing.Point(40, 26);
            tokenizerClient.MaxLength = 1;
            tokenizerClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510890023);
            tokenizerClient.Size = new System.Drawing.Size(50, 21);
            tokenizerClient.TabIndex = 24;
            // Worked keyboard order in this panel: first the y 87 row (globalClient 4,
            // schemaClient 5, testsClient 6). Then come _AdapterClient 12, _SpecificationClient
            // 13, _RequestClient 16, facadeClient 18, _BaseClient 19, objectClient 22,
            // tokenizerClient 24 and eventClient 26. The ComboBox (83) and the numeric box (87)
            // come last.
            globalClient.Location = new System.Drawing.Point(106, 87);
            globalClient.MaxLength = 1;
            globalClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655423208);
            globalClient.Size = new System.Drawing.Size(50, 21);
            globalClient.TabIndex = 4;
            objectClient.Location = new System.Drawing.Point(358, 26);
            objectClient.MaxLength = 1;
            objectClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290488600);
            objectClient.Size = new System.Drawing.Size(50, 21);
            objectClient.TabIndex = 22;
            schemaClient.Location = new System.Drawing.Point(273, 87);
            schemaClient.MaxLength = 1;
            schemaClient.Name =
                PublisherConsumer.CollectWrapper(439760775 ^ 439812161);
            schemaClient.Size = new System.Drawing.Size(50, 21);
            schemaClient.TabIndex = 5;
            m_PolicyClient.AutoSize = true;
            m_PolicyClient.Location = new System.Drawing.Point(326, 30);
            m_PolicyClient.Name =
                PublisherConsumer.CollectWrapper(-931686993 ^ -931749307);
            m_PolicyClient.Size = new System.Drawing.Size(29, 12);
            m_PolicyClient.TabIndex = 23;
            m_PolicyClient.Text =
                PublisherConsumer.CollectWrapper(293226007 ^ 293237677);
            testsClient.Location = new System.Drawing.Point(439, 87);
            testsClient.MaxLength = 1;
            testsClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867097488);
            testsClient.Size = new System.Drawing.Size(50, 21);
            testsClient.TabIndex = 6;
            _BaseClient.Location = new System.Drawing.Point(358, 55);
            _BaseClient.MaxLength = 1;
            _BaseClient.Name =
                PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147780325);
            _BaseClient.Size = new System.Drawing.Size(50, 21);
            _BaseClient.TabIndex = 19;
            // The y 87–90 row pairs 77-wide labels with boxes. _AuthenticationClient spans 26–103
            // before globalClient at 106, this label 194–271 before schemaClient at 273, and
            // m_ServerClient 360–437 before testsClient at 439.
            _StrategyClient.AutoSize = true;
            _StrategyClient.Location = new System.Drawing.Point(194, 90);
            _StrategyClient.Name =
                PublisherConsumer.CollectWrapper(236375648 ^ 236451410);
            _StrategyClient.Size = new System.Drawing.Size(77, 12);
            _StrategyClient.TabIndex = 23;
            _StrategyClient.Text =
                PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956177272);
            connectionClient.AutoSize = true;
            connectionClient.Location = new System.Drawing.Point(106, 59);
            connectionClient.Name =
                PublisherConsumer.CollectWrapper(~578237711 ^ -578162012);
            connectionClient.Size = new System.Drawing.Size(29, 12);
            connectionClient.TabIndex = 20;
            connectionClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607924282);
            _AuthenticationClient.AutoSize = true;
            _AuthenticationClient.Location = new System.Drawing.Point(26, 90);
            _AuthenticationClient.Name =
                PublisherConsumer.CollectWrapper(2058502531 ^ 2058582501);
            _AuthenticationClient.Size = new System.Drawing.Size(77, 12);
            _AuthenticationClient.TabIndex = 12;
            _AuthenticationClient.Text =
                PublisherConsumer.CollectWrapper(293226007 ^ 293305967);
            m_ExceptionClient.AutoSize = true;
            m_ExceptionClient.Location = new System.Drawing.Point(326, 59);
            m_ExceptionClient.Name =
                PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174233192);
            m_ExceptionClient.Size = new System.Drawing.Size(29, 12);
            m_ExceptionClient.TabIndex = 21;
            m_ExceptionClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607924470);
            m_ServerClient.AutoSize = true;
            m_ServerClient.Location = new System.Drawing.Point(360, 90);
            m_ServerClient.Name =
                PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251819506);
            m_ServerClient.Size = new System.Drawing.Size(77, 12);
            m_ServerClient.TabIndex = 14;
            m_ServerClient.Text =
                PublisherConsumer.CollectWrapper(-28374064 ^ -28429444);
            facadeClient.Location = new System.Drawing.Point(137, 55);
            facadeClient.MaxLength = 1;
            facadeClient.Name =
                PublisherConsumer.CollectWrapper(282535672 ^ 282467908);
            facadeClient.Size = new System.Drawing.Size(50, 21);
            facadeClient.TabIndex = 18;
            _SpecificationClient.Location = new System.Drawing.Point(244, 55);
            _SpecificationClient.MaxLength = 1;
            _SpecificationClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178985214);
            _SpecificationClient.Size = new System.Drawing.Size(50, 21);
            _SpecificationClient.TabIndex = 13;
            _RequestClient.Location = new System.Drawing.Point(244, 26);
            _RequestClient.MaxLength = 1;
            _RequestClient.Name =
                PublisherConsumer.CollectWrapper(-1680602337 ^ -1680526357);
            _RequestClient.Size = new System.Drawing.Size(50, 21);
            _RequestClient.TabIndex = 16;
            _ParamsClient.AutoSize = true;
            _ParamsClient.Location = new System.Drawing.Point(9, 59);
            _ParamsClient.Name =
                PublisherConsumer.CollectWrapper(~33683919 ^ -33603784);
            _ParamsClient.Size = new System.Drawing.Size(29, 12);
            _ParamsClient.TabIndex = 14;
            _ParamsClient.Text =
                PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400785851);
            statusClient.AutoSize = true;
            statusClient.Location = new System.Drawing.Point(213, 30);
            statusClient.Name =
                PublisherConsumer.CollectWrapper(19681376 ^ 19753338);
            statusClient.Size = new System.Drawing.Size(29, 12);
            statusClient.TabIndex = 17;
            statusClient.Text =
                PublisherConsumer.CollectWrapper(466093610 ^ 466105320);
            m_FilterClient.AutoSize = true;
            m_FilterClient.Location = new System.Drawing.Point(213, 59);
            m_FilterClient.Name =
                PublisherConsumer.CollectWrapper(-790105775 ^ -790181763);
            m_FilterClient.Size = new System.Drawing.Size(29, 12);
            m_FilterClient.TabIndex = 15;
            m_FilterClient.Text =
                PublisherConsumer.CollectWrapper(680025811 ^ 680094645);
            _AdapterClient.Location = new System.Drawing.Point(40, 55);
            _AdapterClient.MaxLength = 1;
            _AdapterClient.Name =
                PublisherConsumer.CollectWrapper(-929956908 ^ -930037014);
            _AdapterClient.Size = new System.Drawing.Size(50, 21);
            _AdapterClient.TabIndex = 12;
            // writerClient is the upper panel of _TokenClient and mirrors m_DecoratorClient's
            // coordinates. Only the TabIndex values on the bottom row differ: here the ComboBox is
            // 81, the labels 82, 83 and 85, and the numeric box 84.
            writerClient.BackColor = System.Drawing.Color.White;
            writerClient.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            writerClient.Controls.Add(interceptorClient);
            writerClient.Controls.Add(m_ProductClient);
            writerClient.Controls.Add(_ProducerClient);
            writerClient.Controls.Add(m_CustomerClient);
            writerClient.Controls.Add(m_ExporterClient);
            writerClient.Controls.Add(collectionClient);
            writerClient.Controls.Add(_InvocationClient);
            writerClient.Controls.Add(dispatcherClient);
            writerClient.Controls.Add(m_ReaderClient);
            writerClient.Controls.Add(_InstanceClient);
            writerClient.Controls.Add(m_MethodClient);
            writerClient.Controls.Add(m_AdvisorClient);
            writerClient.Controls.Add(_AccountClient);
            writerClient.Controls.Add(modelClient);
            writerClient.Controls.Add(_ServiceClient);
            writerClient.Controls.Add(regClient);
            writerClient.Controls.Add(attrClient);
            writerClient.Controls.Add(_ProcessClient);
            writerClient.Controls.Add(mockClient);
            writerClient.Controls.Add(m_MessageClient);
            writerClient.Controls.Add(importerClient);
            writerClient.Controls.Add(pageClient);
            writerClient.Controls.Add(m_CallbackClient);
            writerClient.Controls.Add(m_HelperClient);
            writerClient.Controls.Add(_ConfigurationClient);
            writerClient.Controls.Add(registryClient);
            writerClient.Controls.Add(_BroadcasterClient);
            // TabIndex 105 puts this upper panel ahead of m_DecoratorClient (106) when focus moves
            // between the panels of this page.
            writerClient.Location = new System.Drawing.Point(10, 11);
            writerClient.Name =
                PublisherConsumer.CollectWrapper(-28374064 ^ -28338468);
            writerClient.Size = new System.Drawing.Size(518, 160);
            writerClient.TabIndex = 105;
            writerClient.TabStop = false;
            writerClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637087110);
            // Built from the same decimal bits as _InitializerClient, so it also runs from -100 to
            // the default maximum of 100, starting at 0.
            interceptorClient.Location = new System.Drawing.Point(372, 118);
            interceptorClient.Minimum = new decimal(new[]
            {
                100,
                0,
                0,
                int.MinValue
            });
            interceptorClient.Name =
                PublisherConsumer.CollectWrapper(~33683919 ^ -33603734);
            interceptorClient.Size = new System.Drawing.Size(53, 21);
            interceptorClient.TabIndex = 84;
            interceptorClient.TextAlign = HorizontalAlignment.Right;
            m_ProductClient.AutoSize = true;
            m_ProductClient.Location = new System.Drawing.Point(426, 122);
            m_ProductClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296975032);
            m_ProductClient.Size = new System.Drawing.Size(77, 12);
            m_ProductClient.TabIndex = 85;
            m_ProductClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637087024);
            _ProducerClient.AutoSize = true;
            _ProducerClient.Location = new System.Drawing.Point(355, 122);
            _ProducerClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655426814);
            _ProducerClient.Size = new System.Drawing.Size(17, 12);
            _ProducerClient.TabIndex = 83;
            _ProducerClient.Text =
                PublisherConsumer.CollectWrapper(1402013900 ^ 1401962020);
            m_CustomerClient.AutoSize = true;
            m_CustomerClient.Location = new System.Drawing.Point(167, 122);
            m_CustomerClient.Name =
                PublisherConsumer.CollectWrapper(-1663216723 ^ -1663276535);
            m_CustomerClient.Size = new System.Drawing.Size(53, 12);
            m_CustomerClient.TabIndex = 82;
            m_CustomerClient.Text =
                PublisherConsumer.CollectWrapper(1111744931 ^ 1111676579);
            // The third five-entry DropDownList. Like the others, it opens with no selection.
            m_ExporterClient.DropDownStyle = ComboBoxStyle.DropDownList;
            m_ExporterClient.FormattingEnabled = true;
            m_ExporterClient.Items.AddRange(new object[]
            {
                PublisherConsumer.CollectWrapper(-193735 ^ -180529),
                PublisherConsumer.CollectWrapper(2093312584 ^ 2093309000),
                PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297042238),
                PublisherConsumer.CollectWrapper(680025811 ^ 680028353),
                PublisherConsumer.CollectWrapper(651230404 ^ 651217624)
            });
            m_ExporterClient.Location = new System.Drawing.Point(223, 119);
            m_ExporterClient.Name =
                PublisherConsumer.CollectWrapper(-1663216723 ^ -1663276517);
            m_ExporterClient.Size = new System.Drawing.Size(126, 20);
            m_ExporterClient.TabIndex = 81;
            collectionClient.AutoSize = true;
            collectionClient.Location = new System.Drawing.Point(118, 30);
            collectionClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510888633);
            collectionClient.Size = new System.Drawing.Size(17, 12);
            collectionClient.TabIndex = 27;
            collectionClient.Text =
                PublisherConsumer.CollectWrapper(~-58467288 ^ 58497771);
            _InvocationClient.Location = new System.Drawing.Point(137, 26);
            _InvocationClient.MaxLength = 1;
            _InvocationClient.Name =
                PublisherConsumer.CollectWrapper(-1622950589 ^ -1623030599);
            _InvocationClient.Size = new System.Drawing.Size(50, 21);
            _InvocationClient.TabIndex = 26;
            dispatcherClient.AutoSize = true;
            dispatcherClient.Location = new System.Drawing.Point(20, 30);
            dispatcherClient.Name =
                PublisherConsumer.CollectWrapper(1778028235 ^ 1778103493);
            dispatcherClient.Size = new System.Drawing.Size(17, 12);
            dispatcherClient.TabIndex = 25;
            dispatcherClient.Text =
                PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064239128);
            m_ReaderClient.Location = new System.Drawing.Point(40, 26);
            m_ReaderClient.MaxLength = 1;
            m_ReaderClient.Name =
                PublisherConsumer.CollectWrapper(1282978579 ^ 1283033395);
            m_ReaderClient.Size = new System.Drawing.Size(50, 21);
            m_ReaderClient.TabIndex = 24;
            // Bottom input row of writerClient (y 87): this box at 106 with TabIndex 4,
            // m_AdvisorClient at 273 (5) and modelClient at 439 (6). As in the mirrored panels,
            // Tab enters this panel on this row.
            _InstanceClient.Location = new System.Drawing.Point(106, 87);
            _InstanceClient.MaxLength = 1;
            _InstanceClient.Name =
                PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65596518);
            _InstanceClient.Size = new System.Drawing.Size(50, 21);
            _InstanceClient.TabIndex = 4;
            m_MethodClient.Location = new System.Drawing.Point(358, 26);
            m_MethodClient.MaxLength = 1;
            m_MethodClient.Name =
                PublisherConsumer.CollectWrapper(-1663216723 ^ -1663276549);
            m_MethodClient.Size = new System.Drawing.Size(50, 21);
            m_MethodClient.TabIndex = 22;
            m_AdvisorClient.Location = new System.Drawing.Point(273, 87);
            m_AdvisorClient.MaxLength = 1;
            m_AdvisorClient.Name =
                PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777823472);
            m_AdvisorClient.Size = new System.Drawing.Size(50, 21);
            m_AdvisorClient.TabIndex = 5;
            _AccountClient.AutoSize = true;
            _AccountClient.Location = new System.Drawing.Point(326, 30);
            _AccountClient.Name =
                PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842578540);
            _AccountClient.Size = new System.Drawing.Size(29, 12);
            _AccountClient.TabIndex = 23;
            _AccountClient.Text =
                PublisherConsumer.CollectWrapper(1111744931 ^ 1111741465);
            modelClient.Location = new System.Drawing.Point(439, 87);
            modelClient.MaxLength = 1;
            modelClient.Name =
                PublisherConsumer.CollectWrapper(1424833727 ^ 1424754201);
            modelClient.Size = new System.Drawing.Size(50, 21);
            modelClient.TabIndex = 6;
            _ServiceClient.Location = new System.Drawing.Point(358, 55);
            _ServiceClient.MaxLength = 1;
            _ServiceClient.Name =
                PublisherConsumer.CollectWrapper(236375648 ^ 236450976);
            _ServiceClient.Size = new System.Drawing.Size(50, 21);
            _ServiceClient.TabIndex = 19;
            regClient.AutoSize = true;
            regClient.Location = new System.Drawing.Point(194, 90);
            regClient.Name =
                PublisherConsumer.CollectWrapper(~-58467288 ^ 58530059);
            regClient.Size = new System.Drawing.Size(77, 12);
            regClient.TabIndex = 23;
            regClient.Text =
                PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685860892);
            attrClient.AutoSize = true;
            attrClient.Location = new System.Drawing.Point(106, 59);
            attrClient.Name =
                PublisherConsumer.CollectWrapper(293226007 ^ 293305593);
            attrClient.Size = new System.Drawing.Size(29, 12);
            attrClient.TabIndex = 20;
            attrClient.Text =
                PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117847639);
            _ProcessClient.AutoSize = true;
            _ProcessClient.Location = new System.Drawing.Point(26, 90);
            _ProcessClient.Name =
                PublisherConsumer.CollectWrapper(1945809164 ^ 1945864716);
            _ProcessClient.Size = new System.Drawing.Size(77, 12);
            _ProcessClient.TabIndex = 12;
            _ProcessClient.Text =
                PublisherConsumer.CollectWrapper(-163098292 ^ -163157708);
            mockClient.AutoSize = true;
            mockClient.Location = new System.Drawing.Point(326, 59);
            mockClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826458538);
            mockClient.Size = new System.Drawing.Size(29, 12);
            mockClient.TabIndex = 21;
            mockClient.Text =
                PublisherConsumer.CollectWrapper(692693301 ^ 692624565);
            m_MessageClient.AutoSize = true;
            m_MessageClient.Location = new System.Drawing.Point(360, 90);
            m_MessageClient.Name =
                PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640520632);
            m_MessageClient.Size = new System.Drawing.Size(77, 12);
            m_MessageClient.TabIndex = 14;
            m_MessageClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178985092);
            importerClient.Location = new System.Drawing.Point(137, 55);
            importerClient.MaxLength = 1;
            importerClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826458498);
            importerClient.Size = new System.Drawing.Size(50, 21);
            importerClient.TabIndex = 18;
            pageClient.Location = new System.Drawing.Point(244, 55);
            pageClient.MaxLength = 1;
            pageClient.Name =
                PublisherConsumer.CollectWrapper(680025811 ^ 680093061);
            pageClient.Size = new System.Drawing.Size(50, 21);
            pageClient.TabIndex = 13;
            m_CallbackClient.Location = new System.Drawing.Point(244, 26);
            m_CallbackClient.MaxLength = 1;
            m_CallbackClient.Name =
                PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207606759);
            m_CallbackClient.Size = new System.Drawing.Size(50, 21);
            m_CallbackClient.TabIndex = 16;
            m_HelperClient.AutoSize = true;
            m_HelperClient.Location = new System.Drawing.Point(9, 59);
            m_HelperClient.Name =
                PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898388955);
            m_HelperClient.Size = new System.Drawing.Size(29, 12);
            m_HelperClient.TabIndex = 14;
            m_HelperClient.Text =
                PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296976046);
            _ConfigurationClient.AutoSize = true;
            _ConfigurationClient.Location = new System.Drawing.Point(213, 30);
            _ConfigurationClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826458402);
            _ConfigurationClient.Size = new System.Drawing.Size(29, 12);
            _ConfigurationClient.TabIndex = 17;
            _ConfigurationClient.Text =
                PublisherConsumer.CollectWrapper(~471614233 ^ -471627484);
            registryClient.AutoSize = true;
            registryClient.Location = new System.Drawing.Point(213, 59);
            registryClient.Name =
                PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479478740);
            registryClient.Size = new System.Drawing.Size(29, 12);
            registryClient.TabIndex = 15;
            registryClient.Text =
                PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722733307);
            _BroadcasterClient.Location = new System.Drawing.Point(40, 55);
            _BroadcasterClient.MaxLength = 1;
            _BroadcasterClient.Name =
                PublisherConsumer.CollectWrapper(-790105775 ^ -790181227);
            _BroadcasterClient.Size = new System.Drawing.Size(50, 21);
            _BroadcasterClient.TabIndex = 12;
            // This page repeats _TokenClient's layout: databaseState above proxyClient, with three
            // blue labels beneath. It sets a White BackColor, whereas _TokenClient uses the
            // visual-style background.
            m_WorkerClient.BackColor = System.Drawing.Color.White;
            m_WorkerClient.Controls.Add(m_WorkerState);
            m_WorkerClient.Controls.Add(proxyState);
            m_WorkerClient.Controls.Add(m_ComparatorState);
            m_WorkerClient.Controls.Add(proxyClient);
            m_WorkerClient.Controls.Add(databaseState);
            m_WorkerClient.Location = new System.Drawing.Point(4, 22);
            m_WorkerClient.Margin = new Padding(2);
            m_WorkerClient.Name =
                PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100088443);
            m_WorkerClient.Padding = new Padding(2);
            m_WorkerClient.Size = new System.Drawing.Size(538, 408);
            m_WorkerClient.TabIndex = 6;
            m_WorkerClient.Text =
                PublisherConsumer.CollectWrapper(-1622950589 ^ -1623030109);
            m_WorkerState.AutoSize = true;
            m_WorkerState.ForeColor = System.Drawing.Color.Blue;
            m_WorkerState.Location = new System.Drawing.Point(8, 386);
            m_WorkerState.Name =
                PublisherConsumer.CollectWrapper(-267676675 ^ -267737065);
            m_WorkerState.Size = new System.Drawing.Size(137, 12);
            m_WorkerState.TabIndex = 107;
            m_WorkerState.Text =
                PublisherConsumer.CollectWrapper(~1552958181 ^ -1553037106);
            proxyState.AutoSize = true;
            proxyState.ForeColor = System.Drawing.Color.Blue;
            proxyState.Location = new System.Drawing.Point(8, 365);
            proxyState.Name =
                PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372822686);
            proxyState.Size = new System.Drawing.Size(233, 12);
            proxyState.TabIndex = 106;
            proxyState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100138292);
            m_ComparatorState.AutoSize = true;
            m_ComparatorState.ForeColor = System.Drawing.Color.Blue;
            m_ComparatorState.Location = new System.Drawing.Point(8, 344);
            m_ComparatorState.Name =
                PublisherConsumer.CollectWrapper(255643143 ^ 255717909);
            m_ComparatorState.Size = new System.Drawing.Size(233, 12);
            m_ComparatorState.TabIndex = 105;
            m_ComparatorState.Text =
                PublisherConsumer.CollectWrapper(206256826 ^ 206179582);
            // The lower panel on m_WorkerClient, TabIndex 104, after databaseState's 103. Its
            // children repeat both the positions and the TabIndex values of m_DecoratorClient.
            proxyClient.BackColor = System.Drawing.Color.White;
            proxyClient.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            proxyClient.Controls.Add(_ComparatorClient);
            proxyClient.Controls.Add(_FieldClient);
            proxyClient.Controls.Add(m_GetterClient);
            proxyClient.Controls.Add(queueClient);
            proxyClient.Controls.Add(_PoolClient);
            proxyClient.Controls.Add(m_SingletonClient);
            proxyClient.Controls.Add(_AnnotationClient);
            proxyClient.Controls.Add(procClient);
            proxyClient.Controls.Add(_ResolverState);
            proxyClient.Controls.Add(_ListenerState);
            proxyClient.Controls.Add(m_VisitorState);
            proxyClient.Controls.Add(m_InterpreterState);
            proxyClient.Controls.Add(m_IssuerState);
            proxyClient.Controls.Add(m_ContextState);
            proxyClient.Controls.Add(managerState);
            proxyClient.Controls.Add(bridgeState);
            proxyClient.Controls.Add(m_MappingState);
            proxyClient.Controls.Add(_PropertyState);
            proxyClient.Controls.Add(mapperState);
            proxyClient.Controls.Add(m_DescriptorState);
            proxyClient.Controls.Add(_StubState);
            proxyClient.Controls.Add(_SerializerState);
            proxyClient.Controls.Add(observerState);
            proxyClient.Controls.Add(paramState);
            proxyClient.Controls.Add(_RuleState);
            proxyClient.Controls.Add(m_InfoState);
            proxyClient.Controls.Add(_ReponseState);
            proxyClient.Location = new System.Drawing.Point(10, 178);
            proxyClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826459800);
            proxyClient.Size = new System.Drawing.Size(518, 160);
            proxyClient.TabIndex = 104;
            proxyClient.TabStop = false;
            proxyClient.Text =
                PublisherConsumer.CollectWrapper(1424833727 ^ 1424755407);
            // The third numeric box with a -100 to 100 range, built from the same decimal bit
            // pattern.
            _ComparatorClient.Location = new System.Drawing.Point(372, 118);
            _ComparatorClient.Minimum = new decimal(new[]
            {
                100,
                0,
                0,
                int.MinValue
            });
            _ComparatorClient.Name =
                PublisherConsumer.CollectWrapper(654081944 ^ 654132132);
            _ComparatorClient.Size = new System.Drawing.Size(53, 21);
            _ComparatorClient.TabIndex = 87;
            _ComparatorClient.TextAlign = HorizontalAlignment.Right;
            _FieldClient.AutoSize = true;
            _FieldClient.Location = new System.Drawing.Point(426, 122);
            _FieldClient.Name =
                PublisherConsumer.CollectWrapper(1282978579 ^ 1283034993);
            _FieldClient.Size = new System.Drawing.Size(77, 12);
            _FieldClient.TabIndex = 88;
            _FieldClient.Text =
                PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147782709);
            m_GetterClient.AutoSize = true;
            m_GetterClient.Location = new System.Drawing.Point(355, 122);
            m_GetterClient.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089907433);
            m_GetterClient.Size = new System.Drawing.Size(17, 12);
            m_GetterClient.TabIndex = 86;
            m_GetterClient.Text =
                PublisherConsumer.CollectWrapper(~217886587 ^ -217946516);
            queueClient.AutoSize = true;
            queueClient.Location = new System.Drawing.Point(167, 122);
            queueClient.Name =
                PublisherConsumer.CollectWrapper(293226007 ^ 293304989);
            queueClient.Size = new System.Drawing.Size(53, 12);
            queueClient.TabIndex = 84;
            queueClient.Text =
                PublisherConsumer.CollectWrapper(-1057435676 ^ -1057359644);
            // The fourth five-entry DropDownList. It sits at 223–349 between its two flanking
            // labels.
            _PoolClient.DropDownStyle = ComboBoxStyle.DropDownList;
            _PoolClient.FormattingEnabled = true;
            _PoolClient.Items.AddRange(new object[]
            {
                PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655358106),
                PublisherConsumer.CollectWrapper(-929956908 ^ -929968684),
                PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088812092),
                PublisherConsumer.CollectWrapper(712880184 ^ 712869418),
                PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65887771)
            });
            _PoolClient.Location = new System.Drawing.Point(223, 119);
            _PoolClient.Name =
                PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013515044);
            _PoolClient.Size = new System.Drawing.Size(126, 20);
            _PoolClient.TabIndex = 83;
            m_SingletonClient.AutoSize = true;
            m_SingletonClient.Location = new System.Drawing.Point(118, 30);
            m_SingletonClient.Name =
                PublisherConsumer.CollectWrapper(~33683919 ^ -33604866);
            m_SingletonClient.Size = new System.Drawing.Size(17, 12);
            m_SingletonClient.TabIndex = 27;
            m_SingletonClient.Text =
                PublisherConsumer.CollectWrapper(255643143 ^ 255620923);
            _AnnotationClient.Location = new System.Drawing.Point(137, 26);
            _AnnotationClient.MaxLength = 1;
            _AnnotationClient.Name =
                PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147781139);
            _AnnotationClient.Size = new System.Drawing.Size(50, 21);
            _AnnotationClient.TabIndex = 26;
            procClient.AutoSize = true;
            procClient.Location = new System.Drawing.Point(20, 30);
            procClient.Name =
                PublisherConsumer.CollectWrapper(-267676675 ^ -267735287);
            procClient.Size = new System.Drawing.Size(17, 12);
            procClient.TabIndex = 25;
            procClient.Text =
                PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722800553);
            _ResolverState.Location = new System.Drawing.Point(40, 26);
            _ResolverState.MaxLength = 1;
            _ResolverState.Name =
                PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372823142);
            _ResolverState.Size = new System.Drawing.Size(50, 21);
            _ResolverState.TabIndex = 24;
            _ListenerState.Location = new System.Drawing.Point(106, 87);
            _ListenerState.MaxLength = 1;
            _ListenerState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631990846);
            _ListenerState.Size = new System.Drawing.Size(50, 21);
            _ListenerState.TabIndex = 4;
            m_VisitorState.Location = new System.Drawing.Point(358, 26);
            m_VisitorState.MaxLength = 1;
            m_VisitorState.Name =
                PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898389359);
            m_VisitorState.Size = new System.Drawing.Size(50, 21);
            m_VisitorState.TabIndex = 22;
            m_InterpreterState.Location = new System.Drawing.Point(273, 87);
            m_InterpreterState.MaxLength = 1;
            m_InterpreterState.Name =
                PublisherConsumer.CollectWrapper(651230404 ^ 651280786);
            m_InterpreterState.Size = new System.Drawing.Size(50, 21);
            m_InterpreterState.TabIndex = 5;
            m_IssuerState.AutoSize = true;
            m_IssuerState.Location = new System.Drawing.Point(326, 30);
            m_IssuerState.Name =
                PublisherConsumer.CollectWrapper(~-58467288 ^ 58531501);
            m_IssuerState.Size = new System.Drawing.Size(29, 12);
            m_IssuerState.TabIndex = 23;
            m_IssuerState.Text =
                PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48988651);
            m_ContextState.Location = new System.Drawing.Point(439, 87);
            m_ContextState.MaxLength = 1;
            m_ContextState.Name =
                PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956178096);
            m_ContextState.Size = new System.Drawing.Size(50, 21);
            m_ContextState.TabIndex = 6;
            managerState.Location = new System.Drawing.Point(358, 55);
            managerState.MaxLength = 1;
            managerState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631990916);
            managerState.Size = new System.Drawing.Size(50, 21);
            managerState.TabIndex = 19;
            bridgeState.AutoSize = true;
            bridgeState.Location = new System.Drawing.Point(194, 90);
            bridgeState.Name =
                PublisherConsumer.CollectWrapper(-1360532851 ^ -1360603313);
            bridgeState.Size = new System.Drawing.Size(77, 12);
            bridgeState.TabIndex = 23;
            bridgeState.Text =
                PublisherConsumer.CollectWrapper(604242820 ^ 604322752);
            m_MappingState.AutoSize = true;
            m_MappingState.Location = new System.Drawing.Point(106, 59);
            m_MappingState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819894801);
            m_MappingState.Size = new System.Drawing.Size(29, 12);
            m_MappingState.TabIndex = 20;
            m_MappingState.Text =
                PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174236580);
            _PropertyState.AutoSize = true;
            _PropertyState.Location = new System.Drawing.Point(26, 90);
            _PropertyState.Name =
                PublisherConsumer.CollectWrapper(206256826 ^ 206178140);
            _PropertyState.Size = new System.Drawing.Size(77, 12);
            _PropertyState.TabIndex = 12;
            _PropertyState.Text =
                PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820072769);
            mapperState.AutoSize = true;
            mapperState.Location = new System.Drawing.Point(326, 59);
            mapperState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178986448);
            mapperState.Size = new System.Drawing.Size(29, 12);
            mapperState.TabIndex = 21;
            mapperState.Text =
                PublisherConsumer.CollectWrapper(-383933750 ^ -384002230);
            m_DescriptorState.AutoSize = true;
            m_DescriptorState.Location = new System.Drawing.Point(360, 90);
            m_DescriptorState.Name =
                PublisherConsumer.CollectWrapper(~-888753555 ^ 888697752);
            m_DescriptorState.Size = new System.Drawing.Size(77, 12);
            m_DescriptorState.TabIndex = 14;
            m_DescriptorState.Text =
                PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637084506);
            _StubState.Location = new System.Drawing.Point(137, 55);
            _StubState.MaxLength = 1;
            _StubState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655425396);
            _StubState.Size = new System.Drawing.Size(50, 21);
            _StubState.TabIndex = 18;
            _SerializerState.Location = new System.Drawing.Point(244, 55);
            _SerializerState.MaxLength = 1;
            _SerializerState.Name =
                PublisherConsumer.CollectWrapper(19681376 ^ 19754582);
            _SerializerState.Size = new System.Drawing.Size(50, 21);
            _SerializerState.TabIndex = 13;
            observerState.Location = new System.Drawing.Point(244, 26);
            observerState.MaxLength = 1;
            observerState.Name =
                PublisherConsumer.CollectWrapper(19681376 ^ 19754548);
            observerState.Size = new System.Drawing.Size(50, 21);
            observerState.TabIndex = 16;
            paramState.AutoSize = true;
            paramState.Location = new System.Drawing.Point(9, 59);
            paramState.Name =
                PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48925241);
            paramState.Size = new System.Drawing.Size(29, 12);
            paramState.TabIndex = 14;
            paramState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495879704);
            _RuleState.AutoSize = true;
            _RuleState.Location = new System.Drawing.Point(213, 30);
            _RuleState.Name =
                PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174234774);
            _RuleState.Size = new System.Drawing.Size(29, 12);
            _RuleState.TabIndex = 17;
            _RuleState.Text =
                PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28979778);
            m_InfoState.AutoSize = true;
            m_InfoState.Location = new System.Drawing.Point(213, 59);
            m_InfoState.Name =
                PublisherConsumer.CollectWrapper(910192922 ^ 910249878);
            m_InfoState.Size = new System.Drawing.Size(29, 12);
            m_InfoState.TabIndex = 15;
            m_InfoState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631988804);
            _ReponseState.Location = new System.Drawing.Point(40, 55);
            _ReponseState.MaxLength = 1;
            _ReponseState.Name =
                PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468713622);
            _ReponseState.Size = new System.Drawing.Size(50, 21);
            _ReponseState.TabIndex = 12;
            // The upper panel of m_WorkerClient. Its children follow writerClient's positions and
            // TabIndex values, for example the ComboBox at 81 and the numeric box at 84.
            databaseState.BackColor = System.Drawing.Color.White;
            databaseState.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            databaseState.Controls.Add(_ComposerState);
            databaseState.Controls.Add(repositoryState);
            databaseState.Controls.Add(_MerchantState);
            databaseState.Controls.Add(m_ClientState);
            databaseState.Controls.Add(stateState);
            databaseState.Controls.Add(m_ExpressionState);
            databaseState.Controls.Add(m_TagState);
            databaseState.Controls.Add(classState);
            databaseState.Controls.Add(m_ProcessorState);
            databaseState.Controls.Add(_ContainerState);
            databaseState.Controls.Add(_CodeState);
            databaseState.Controls.Add(m_ErrorState);
            databaseState.Controls.Add(prototypeState);
            databaseState.Controls.Add(parserState);
            databaseState.Controls.Add(m_AlgoState);
            databaseState.Controls.Add(_TemplateState);
            databaseState.Controls.Add(_AttributeState);
            databaseState.Controls.Add(identifierState);
            databaseState.Controls.Add(m_DicState);
            databaseState.Controls.Add(valueState);
            databaseState.Controls.Add(_WrapperState);
            databaseState.Controls.Add(_TaskState);
            databaseState.Controls.Add(consumerState);
            databaseState.Controls.Add(_RulesState);
            databaseState.Controls.Add(candidateState);
            databaseState.Controls.Add(setterState);
            databaseState.Controls.Add(_PredicateState);
            databaseState.Location = new System.Drawing.Point(10, 11);
            databaseState.Name =
                PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898389737);
            databaseState.Size = new System.Drawing.Size(518, 160);
            databaseState.TabIndex = 103;
            databaseState.TabStop = false;
            databaseState.Text =
                PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600156263);
            // The fourth and last numeric box with a -100 to 100 range. It is 53 wide, ending at x
            // 425, next to its 77-wide label at 426.
            _ComposerState.Location = new System.Drawing.Point(372, 118);
            _ComposerState.Minimum = new decimal(new[]
            {
                100,
                0,
                0,
                int.MinValue
            });
            _ComposerState.Name =
                PublisherConsumer.CollectWrapper(1670719953 ^ 1670649601);
            _ComposerState.Size = new System.Drawing.Size(53, 21);
            _ComposerState.TabIndex = 84;
            _ComposerState.TextAlign = HorizontalAlignment.Right;
            repositoryState.AutoSize = true;
            repositoryState.Location = new System.Drawing.Point(426, 122);
            repositoryState.Name =
                PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771838686);
            repositoryState.Size = new System.Drawing.Size(77, 12);
            repositoryState.TabIndex = 85;
            repositoryState.Text =
                PublisherConsumer.CollectWrapper(-1680602337 ^ -1680523815);
            _MerchantState.AutoSize = true;
            _MerchantState.Location = new System.Drawing.Point(355, 122);
            _MerchantState.Name =
                PublisherConsumer.CollectWrapper(1670719953 ^ 1670649563);
            _MerchantState.Size = new System.Drawing.Size(17, 12);
            _MerchantState.TabIndex = 83;
            _MerchantState.Text =
                PublisherConsumer.CollectWrapper(1538621723 ^ 1538570227);
            m_ClientState.AutoSize = true;
            m_ClientState.Location = new System.Drawing.Point(167, 122);
            m_ClientState.Name =
                PublisherConsumer.CollectWrapper(654081944 ^ 654131334);
            m_ClientState.Size = new System.Drawing.Size(53, 12);
            m_ClientState.TabIndex = 82;
            m_ClientState.Text =
                PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487977699);
            // The fifth and last DropDownList. Each of the form's five ComboBoxes holds exactly
            // five entries.
            stateState.DropDownStyle = ComboBoxStyle.DropDownList;
            stateState.FormattingEnabled = true;
            stateState.Items.AddRange(new object[]
            {
                PublisherConsumer.CollectWrapper(2093312584 ^ 2093309886),
                PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510955857),
                PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495815048),
                PublisherConsumer.CollectWrapper(19681376 ^ 19687026),
                PublisherConsumer.CollectWrapper(1514014283 ^ 1514025047)
            });
            stateState.Location = new System.Drawing.Point(223, 119);
            stateState.Name =
                PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619080508);
            stateState.Size = new System.Drawing.Size(126, 20);
            stateState.TabIndex = 81;
            m_ExpressionState.AutoSize = true;
            m_ExpressionState.Location = new System.Drawing.Point(118, 30);
            m_ExpressionState.Name =
                PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956264696);
            m_ExpressionState.Size = new System.Drawing.Size(17, 12);
            m_ExpressionState.TabIndex = 27;
            m_ExpressionState.Text =
                PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159125232);
            m_TagState.Location = new System.Drawing.Point(137, 26);
            m_TagState.MaxLength = 1;
            m_TagState.Name =
                PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256800430);
            m_TagState.Size = new System.Drawing.Size(50, 21);
            m_TagState.TabIndex = 26;
            classState.AutoSize = true;
            classState.Location = new System.Drawing.Point(20, 30);
            classState.Name =
                PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251759340);
            classState.Size = new System.Drawing.Size(17, 12);
            classState.TabIndex = 25;
            classState.Text =
                PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777890996);
            m_ProcessorState.Location = new System.Drawing.Point(40, 26);
            m_ProcessorState.MaxLength = 1;
            m_ProcessorState.Name =
                PublisherConsumer.CollectWrapper(1514014283 ^ 1514092861);
            m_ProcessorState.Size = new System.Drawing.Size(50, 21);
            m_ProcessorState.TabIndex = 24;
            _ContainerState.Location = new System.Drawing.Point(106, 87);
            _ContainerState.MaxLength = 1;
            _ContainerState.Name =
                PublisherConsumer.CollectWrapper(282535672 ^ 282466672);
            _ContainerState.Size = new System.Drawing.Size(50, 21);
            _ContainerState.TabIndex = 4;
            _CodeState.Location = new System.Drawing.Point(358, 26);
            _CodeState.MaxLength = 1;
            _CodeState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183091266);
            _CodeState.Size = new System.Drawing.Size(50, 21);
            _CodeState.TabIndex = 22;
            m_ErrorState.Location = new System.Drawing.Point(273, 87);
            m_ErrorState.MaxLength = 1;
            m_ErrorState.Name =
                PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147780917);
            m_ErrorState.Size = new System.Drawing.Size(50, 21);
            m_ErrorState.TabIndex = 5;
            prototypeState.AutoSize = true;
            prototypeState.Location = new System.Drawing.Point(326, 30);
            prototypeState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100046882);
            prototypeState.Size = new System.Drawing.Size(29, 12);
            prototypeState.TabIndex = 23;
            prototypeState.Text =
                PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956241542);
            parserState.Location = new System.Drawing.Point(439, 87);
            parserState.MaxLength = 1;
            parserState.Name =
                PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280797942);
            parserState.Size = new System.Drawing.Size(50, 21);
            parserState.TabIndex = 6;
            m_AlgoState.Location = new System.Drawing.Point(358, 55);
            m_AlgoState.MaxLength = 1;
            m_AlgoState.Name =
                PublisherConsumer.CollectWrapper(~1443813108 ^ -1443862257);
            m_AlgoState.Size = new System.Drawing.Size(50, 21);
            m_AlgoState.TabIndex = 19;
            _TemplateState.AutoSize = true;
            _TemplateState.Location = new System.Drawing.Point(194, 90);
            _TemplateState.Name =
                PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986920109);
            _TemplateState.Size = new System.Drawing.Size(77, 12);
            _TemplateState.TabIndex = 23;
            _TemplateState.Text =
                PublisherConsumer.CollectWrapper(692693301 ^ 692621681);
            _AttributeState.AutoSize = true;
            _AttributeState.Location = new System.Drawing.Point(106, 59);
            _AttributeState.Name =
                PublisherConsumer.CollectWrapper(-1622950589 ^ -1622938093);
            _AttributeState.Size = new System.Drawing.Size(29, 12);
            _AttributeState.TabIndex = 20;
            _AttributeState.Text =
                PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722733265);
            identifierState.AutoSize = true;
            identifierState.Location = new System.Drawing.Point(26, 90);
            identifierState.Name =
                PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159174060);
            identifierState.Size = new System.Drawing.Size(77, 12);
            identifierState.TabIndex = 12;
            identifierState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867098636);
            m_DicState.AutoSize = true;
            m_DicState.Location = new System.Drawing.Point(326, 59);
            m_DicState.Name =
                PublisherConsumer.CollectWrapper(~33683919 ^ -33653620);
            m_DicState.Size = new System.Drawing.Size(29, 12);
            m_DicState.TabIndex = 21;
            m_DicState.Text =
                PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280796320);
            valueState.AutoSize = true;
            valueState.Location = new System.Drawing.Point(360, 90);
            valueState.Name =
                PublisherConsumer.CollectWrapper(~578237711 ^ -578244110);
            valueState.Size = new System.Drawing.Size(77, 12);
            valueState.TabIndex = 14;
            valueState.Text =
                PublisherConsumer.CollectWrapper(-384376539 ^ -384312951);
            _WrapperState.Location = new System.Drawing.Point(137, 55);
            _WrapperState.MaxLength = 1;
            _WrapperState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65808423);
            _WrapperState.Size = new System.Drawing.Size(50, 21);
            _WrapperState.TabIndex = 18;
            _TaskState.Location = new System.Drawing.Point(244, 55);
            _TaskState.MaxLength = 1;
            _TaskState.Name =
                PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256772598);
            _TaskState.Size = new System.Drawing.Size(50, 21);
            _TaskState.TabIndex = 13;
            consumerState.Location = new System.Drawing.Point(244, 26);
            consumerState.MaxLength = 1;
            consumerState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510878473);
            consumerState.Size = new System.Drawing.Size(50, 21);
            consumerState.TabIndex = 16;
            _RulesState.AutoSize = true;
            _RulesState.Location = new System.Drawing.Point(9, 59);
            _RulesState.Name =
                PublisherConsumer.CollectWrapper(~-992330104 ^ 992328245);
            _RulesState.Size = new System.Drawing.Size(29, 12);
            _RulesState.TabIndex = 14;
            _RulesState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655423734);
            candidateState.AutoSize = true;
            candidateState.Location = new System.Drawing.Point(213, 30);
            candidateState.Name =
                PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174152082);
            candidateState.Size = new System.Drawing.Size(29, 12);
            candidateState.TabIndex = 17;
            candidateState.Text =
                PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685929886);
            setterState.AutoSize = true;
            setterState.Location = new System.Drawing.Point(213, 59);
            setterState.Name =
                PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15849226);
            setterState.Size = new System.Drawing.Size(29, 12);
            setterState.TabIndex = 15;
            setterState.Text =
                PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65594162);
            _PredicateState.Location = new System.Drawing.Point(40, 55);
            _PredicateState.MaxLength = 1;
            _PredicateState.Name =
                PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595900024);
            _PredicateState.Size = new System.Drawing.Size(50, 21);
            _PredicateState.TabIndex = 12;
            // This page stacks three BaseList panels: m_ConnectionState (y 25, 60 high),
            // m_StructState (y 97, 165 high) and m_WatcherState (y 278, 83 high). The last one
            // ends at 361, inside the 408-high page.
            _SystemState.BackColor = System.Drawing.Color.White;
            _SystemState.Controls.Add(m_WatcherState);
            _SystemState.Controls.Add(m_StructState);
            _SystemState.Controls.Add(m_ConnectionState);
            _SystemState.Location = new System.Drawing.Point(4, 22);
            _SystemState.Margin = new Padding(2);
            _SystemState.Name =
                PublisherConsumer.CollectWrapper(-815998929 ^ -816008105);
            _SystemState.Padding = new Padding(2);
            _SystemState.Size = new System.Drawing.Size(538, 408);
            _SystemState.TabIndex = 5;
            _SystemState.Text =
                PublisherConsumer.CollectWrapper(~1552958181 ^ -1552981054);
            // m_WatcherState and _ExporterState are the only BaseList panels without a White
            // BackColor. They keep whatever background they would otherwise have, and still
            // receive the grey through PrintValue.
            m_WatcherState.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            m_WatcherState.Controls.Add(_RoleState);
            m_WatcherState.Controls.Add(_ThreadState);
            m_WatcherState.Controls.Add(m_PublisherState);
            m_WatcherState.Controls.Add(configState);
            m_WatcherState.Controls.Add(valState);
            // Among the BaseList panels, only this one sets a Margin and Padding of 2. Its
            // children are still placed by absolute Location.
            m_WatcherState.Location = new System.Drawing.Point(10, 278);
            m_WatcherState.Margin = new Padding(2);
            m_WatcherState.Name =
                PublisherConsumer.CollectWrapper(~-888753555 ^ 888759596);
            m_WatcherState.Padding = new Padding(2);
            m_WatcherState.Size = new System.Drawing.Size(518, 83);
            m_WatcherState.TabIndex = 103;
            m_WatcherState.TabStop = false;
            m_WatcherState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844457556);
            _RoleState.AutoSize = true;
            _RoleState.Location = new System.Drawing.Point(206, 24);
            _RoleState.Name =
                PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856373401);
            _RoleState.Size = new System.Drawing.Size(65, 12);
            _RoleState.TabIndex = 101;
            _RoleState.Text =
                PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956195750);
            // TabIndex 100 makes this box the last stop in the panel. The keyboard order is
            // configState (7), then valState (99), then _ThreadState, even though _ThreadState
            // shares configState's row at y 20.
            _ThreadState.Location = new System.Drawing.Point(273, 20);
            _ThreadState.MaxLength = 1;
            _ThreadState.Name =
                PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26952182);
            _ThreadState.Size = new System.Drawing.Size(50, 21);
            _ThreadState.TabIndex = 100;
            m_PublisherState.AutoSize = true;
            m_PublisherState.Location = new System.Drawing.Point(26, 24);
            m_PublisherState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796847961);
            m_PublisherState.Size = new System.Drawing.Size(77, 12);
            m_PublisherState.TabIndex = 12;
            m_PublisherState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510878615);
            configState.Location = new System.Drawing.Point(106, 20);
            configState.MaxLength = 1;
            configState.Name =
                PublisherConsumer.CollectWrapper(-931686993 ^ -931736199);
            configState.Size = new System.Drawing.Size(50, 21);
            configState.TabIndex = 7;
            // AutoSize CheckBox, stored as 288 wide, at (29,52) under the row of two boxes. It
            // ends near 317, well inside the 518-wide panel.
            valState.AutoSize = true;
            valState.Location = new System.Drawing.Point(29, 52);
            valState.Name =
                PublisherConsumer.CollectWrapper(1402013900 ^ 1401964596);
            valState.Size = new System.Drawing.Size(288, 16);
            valState.TabIndex = 99;
            valState.Text =
                PublisherConsumer.CollectWrapper(-929956908 ^ -930039054);
            // UseVisualStyleBackColor lets the themed background draw behind the check box when
            // visual styles are on.
            valState.UseVisualStyleBackColor = true;
            // Middle panel of _SystemState. It holds three rows of boxes at y ≈ 27, 59 and 93, and
            // the refState button at the bottom right.
            m_StructState.BackColor = System.Drawing.Color.White;
            m_StructState.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            m_StructState.Controls.Add(refState);
            m_StructState.Controls.Add(m_ItemState);
            m_StructState.Controls.Add(m_UtilsState);
            m_StructState.Controls.Add(m_CreatorState);
            m_StructState.Controls.Add(iteratorState);
            m_StructState.Controls.Add(tokenState);
            m_StructState.Controls.Add(decoratorState);
            m_StructState.Controls.Add(m_InitializerState);
            m_StructState.Controls.Add(m_PrinterState);
            m_StructState.Controls.Add(m_FactoryState);
            m_StructState.Controls.Add(_RecordState);
            m_StructState.Controls.Add(definitionState);
            m_StructState.Controls.Add(m_ParameterState);
            m_StructState.Controls.Add(m_EventState);
            m_StructState.Controls.Add(_IndexerState);
            m_StructState.Controls.Add(_TokenizerState);
            m_StructState.Controls.Add(_GlobalState);
            m_StructState.Controls.Add(m_ObjectState);
            m_StructState.Controls.Add(_SchemaState);
            m_StructState.Controls.Add(m_PolicyState);
            m_StructState.Controls.Add(testsState);
            m_StructState.Controls.Add(baseState);
            m_StructState.Controls.Add(_StrategyState);
            m_StructState.Location = new System.Drawing.Point(10, 97);
            m_StructState.Name =
                PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064169334);
            m_StructState.Size = new System.Drawing.Size(518, 165);
            m_StructState.TabIndex = 102;
            m_StructState.TabStop = false;
            m_StructState.Text =
                PublisherConsumer.CollectWrapper(-267676675 ^ -267726189);
            // refState at (326,127), 163×24, ends at x 489 and y 151, inside the 165-high panel.
            // Its TabIndex of 103 makes it the last stop in the panel.
            refState.Location = new System.Drawing.Point(326, 127);
            refState.Margin = new Padding(2);
            refState.Name =
                PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100013947);
            refState.Size = new System.Drawing.Size(163, 24);
            refState.TabIndex = 103;
            refState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290518810);
            refState.UseVisualStyleBackColor = true;
            // TestExpression is the only Click handler on a button placed inside a tab page. The
            // other two button handlers are on the form's own buttons.
            refState.Click += TestExpression;
            m_ItemState.AutoSize = true;
            m_ItemState.Location = new System.Drawing.Point(113, 31);
            m_ItemState.Name =
                PublisherConsumer.CollectWrapper(1670719953 ^ 1670728303);
            m_ItemState.Size = new System.Drawing.Size(17, 12);
            m_ItemState.TabIndex = 27;
            m_ItemState.Text =
                PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48986133);
            m_UtilsState.Location = new System.Drawing.Point(132, 27);
            m_UtilsState.MaxLength = 1;
            m_UtilsState.Name =
                PublisherConsumer.CollectWrapper(-1308288761 ^ -1308337981);
            m_UtilsState.Size = new System.Drawing.Size(50, 21);
            m_UtilsState.TabIndex = 26;
            m_CreatorState.AutoSize = true;
            m_CreatorState.Location = new System.Drawing.Point(22, 31);
            m_CreatorState.Name =
                PublisherConsumer.CollectWrapper(1670719953 ^ 1670738765);
            m_CreatorState.Size = new System.Drawing.Size(17, 12);
            m_CreatorState.TabIndex = 25;
            m_CreatorState.Text =
                PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950122247);
            // Worked keyboard order in m_StructState: first the bottom row, tokenState 4,
            // m_InitializerState 5 and m_FactoryState 6. Then come _StrategyState 12,
            // m_ObjectState 13, _SchemaState 16, _GlobalState 18, _RecordState 19, decoratorState
            // 22, iteratorState 24 and m_UtilsState 26. refState (103) comes last.
            iteratorState.Location = new System.Drawing.Point(42, 27);
            iteratorState.MaxLength = 1;
            iteratorState.Name =
                PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645544172);
            iteratorState.Size = new System.Drawing.Size(50, 21);
            iteratorState.TabIndex = 24;
            tokenState.Location = new System.Drawing.Point(106, 93);
            tokenState.MaxLength = 1;
            tokenState.Name =
                PublisherConsumer.CollectWrapper(-1622950589 ^ -1622999899);
            tokenState.Size = new System.Drawing.Size(50, 21);
            tokenState.TabIndex = 4;
            decoratorState.Location = new System.Drawing.Point(350, 27);
            decoratorState.MaxLength = 1;
            decoratorState.Name =
                PublisherConsumer.CollectWrapper(~-58467288 ^ 58548703);
            decoratorState.Size = new System.Drawing.Size(50, 21);
            decoratorState.TabIndex = 22;
            m_InitializerState.Location = new System.Drawing.Point(273, 93);
            m_InitializerState.MaxLength = 1;
            m_InitializerState.Name =
                PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968836000);
            m_InitializerState.Size = new System.Drawing.Size(50, 21);
            m_InitializerState.TabIndex = 5;
            m_PrinterState.AutoSize = true;
            m_PrinterState.Location = new System.Drawing.Point(318, 31);
            m_PrinterState.Name =
                PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65665264);
            m_PrinterState.Size = new System.Drawing.Size(29, 12);
            m_PrinterState.TabIndex = 23;
            m_PrinterState.Text =
                PublisherConsumer.CollectWrapper(2093312584 ^ 2093309938);
            m_FactoryState.Location = new System.Drawing.Point(439, 94);
            m_FactoryState.MaxLength = 1;
            m_FactoryState.Name =
                PublisherConsumer.CollectWrapper(2058502531 ^ 2058552257);
            m_FactoryState.Size = new System.Drawing.Size(50, 21);
            m_FactoryState.TabIndex = 6;
            _RecordState.Location = new System.Drawing.Point(350, 61);
            _RecordState.MaxLength = 1;
            _RecordState.Name =
                PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878983915);
            _RecordState.Size = new System.Drawing.Size(50, 21);
            _RecordState.TabIndex = 19;
            definitionState.AutoSize = true;
            definitionState.Location = new System.Drawing.Point(194, 96);
            definitionState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290576244);
            definitionState.Size = new System.Drawing.Size(77, 12);
            definitionState.TabIndex = 23;
            definitionState.Text =
                PublisherConsumer.CollectWrapper(-383933750 ^ -384001394);
            m_ParameterState.AutoSize = true;
            m_ParameterState.Location = new System.Drawing.Point(101, 63);
            m_ParameterState.Name =
                PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468780672);
            m_ParameterState.Size = new System.Drawing.Size(29, 12);
            m_ParameterState.TabIndex = 20;
            m_ParameterState.Text =
                PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956175984);
            m_EventState.AutoSize = true;
            m_EventState.Location = new System.Drawing.Point(26, 96);
            m_EventState.Name =
                PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48991377);
            m_EventState.Size = new System.Drawing.Size(77, 12);
            m_EventState.TabIndex = 12;
            m_EventState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290492108);
            _IndexerState.AutoSize = true;
            _IndexerState.Location = new System.Drawing.Point(318, 65);
            _IndexerState.Name =
                PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856392817);
            _IndexerState.Size = new System.Drawing.Size(29, 12);
            _IndexerState.TabIndex = 21;
            _IndexerState.Text =
                PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178667413);
            _TokenizerState.AutoSize = true;
            _TokenizerState.Location = new System.Drawing.Point(360, 97);
            _TokenizerState.Name =
                PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771771446);
            _TokenizerState.Size = new System.Drawing.Size(77, 12);
            _TokenizerState.TabIndex = 14;
            _TokenizerState.Text =
                PublisherConsumer.CollectWrapper(1514014283 ^ 1514094311);
            _GlobalState.Location = new System.Drawing.Point(132, 59);
            _GlobalState.MaxLength = 1;
            _GlobalState.Name =
                PublisherConsumer.CollectWrapper(-1335212145 ^ -1335163397);
            _GlobalState.Size = new System.Drawing.Size(50, 21);
            _GlobalState.TabIndex = 18;
            m_ObjectState.Location = new System.Drawing.Point(237, 59);
            m_ObjectState.MaxLength = 1;
            m_ObjectState.Name =
                PublisherConsumer.CollectWrapper(1778028235 ^ 1778109511);
            m_ObjectState.Size = new System.Drawing.Size(50, 21);
            m_ObjectState.TabIndex = 13;
            _SchemaState.Location = new System.Drawing.Point(237, 27);
            _SchemaState.MaxLength = 1;
            _SchemaState.Name =
                PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600128703);
            _SchemaState.Size = new System.Drawing.Size(50, 21);
            _SchemaState.TabIndex = 16;
            m_PolicyState.AutoSize = true;
            m_PolicyState.Location = new System.Drawing.Point(10, 63);
            m_PolicyState.Name =
                PublisherConsumer.CollectWrapper(654081944 ^ 654130466);
            m_PolicyState.Size = new System.Drawing.Size(29, 12);
            m_PolicyState.TabIndex = 14;
            m_PolicyState.Text =
                PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510889675);
            testsState.AutoSize = true;
            testsState.Location = new System.Drawing.Point(206, 31);
            testsState.Name =
                PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26952594);
            testsState.Size = new System.Drawing.Size(29, 12);
            testsState.TabIndex = 17;
            testsState.Text =
                PublisherConsumer.CollectWrapper(~1688721436 ^ -1688727007);
            baseState.AutoSize = true;
            baseState.Location = new System.Drawing.Point(206, 63);
            baseState.Name =
                PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820063207);
            baseState.Size = new System.Drawing.Size(29, 12);
            baseState.TabIndex = 15;
            baseState.Text =
                PublisherConsumer.CollectWrapper(~-992330104 ^ 992277521);
            _StrategyState.Location = new System.Drawing.Point(42, 59);
            _StrategyState.MaxLength = 1;
            _StrategyState.Name =
                PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178697445);
            _StrategyState.Size = new System.Drawing.Size(50, 21);
            _StrategyState.TabIndex = 12;
            // Top panel of _SystemState, holding three boxes in one row. Their TabIndex values 1,
            // 2 and 3 run left to right: m_ServerState at x 106, m_ExceptionState at 273 and
            // m_AuthenticationState at 439.
            m_ConnectionState.BackColor = System.Drawing.Color.White;
            m_ConnectionState.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            m_ConnectionState.Controls.Add(m_AuthenticationState);
            m_ConnectionState.Controls.Add(m_ExceptionState);
            m_ConnectionState.Controls.Add(m_ServerState);
            m_ConnectionState.Controls.Add(facadeState);
            m_ConnectionState.Controls.Add(m_SpecificationState);
            m_ConnectionState.Controls.Add(requestState);
            m_ConnectionState.Location = new System.Drawing.Point(10, 25);
            m_ConnectionState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093617595);
            m_ConnectionState.Size = new System.Drawing.Size(518, 60);
            m_ConnectionState.TabIndex = 26;
            m_ConnectionState.TabStop = false;
            m_ConnectionState.Text =
                PublisherConsumer.CollectWrapper(-163098292 ^ -163179924);
            m_AuthenticationState.Location = new System.Drawing.Point(439, 25);
            m_AuthenticationState.MaxLength = 1;
            m_AuthenticationState.Name =
                PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100013529);
            m_AuthenticationState.Size = new System.Drawing.Size(50, 21);
            m_AuthenticationState.TabIndex = 3;
            m_ExceptionState.Location = new System.Drawing.Point(273, 25);
            m_ExceptionState.MaxLength = 1;
            m_ExceptionState.Name =
                PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207596505);
            m_ExceptionState.Size = new System.Drawing.Size(50, 21);
            m_ExceptionState.TabIndex = 2;
            m_ServerState.Location = new System.Drawing.Point(106, 25);
            m_ServerState.MaxLength = 1;
            m_ServerState.Name =
                PublisherConsumer.CollectWrapper(~-992330104 ^ 992248327);
            m_ServerState.Size = new System.Drawing.Size(50, 21);
            m_ServerState.TabIndex = 1;
            facadeState.AutoSize = true;
            // Each label ends three pixels before its box: facadeState at 26+77 = 103 before 106,
            // requestState at 194+77 = 271 before 273, and m_SpecificationState at 384+53 = 437
            // before 439.
            facadeState.Location = new System.Drawing.Point(26, 28);
            facadeState.Name =
                PublisherConsumer.CollectWrapper(236375648 ^ 236376568);
            facadeState.Size = new System.Drawing.Size(77, 12);
            facadeState.TabIndex = 8;
            facadeState.Text =
                PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968835606);
            m_SpecificationState.AutoSize = true;
            m_SpecificationState.Location = new System.Drawing.Point(384, 28);
            m_SpecificationState.Name =
                PublisherConsumer.CollectWrapper(~-992330104 ^ 992318331);
            m_SpecificationState.Size = new System.Drawing.Size(53, 12);
            m_SpecificationState.TabIndex = 10;
            m_SpecificationState.Text =
                PublisherConsumer.CollectWrapper(1825464351 ^ 1825514425);
            requestState.AutoSize = true;
            requestState.Location = new System.Drawing.Point(194, 28);
            requestState.Name =
                PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372869306);
            requestState.Size = new System.Drawing.Size(77, 12);
            requestState.TabIndex = 20;
            requestState.Text =
                PublisherConsumer.CollectWrapper(-1094925427 ^ -1094877121);
            // This page becomes tab 0, the page shown when the dialog opens. It has six boxes in a
            // column at x 114, plus the _ExporterState panel to their right with six numeric boxes
            // and six more text boxes.
            m_ParamsState.BackColor = System.Drawing.Color.White;
            m_ParamsState.Controls.Add(m_StatusState);
            m_ParamsState.Controls.Add(filterState);
            m_ParamsState.Controls.Add(m_AdapterState);
            m_ParamsState.Controls.Add(m_WriterState);
            m_ParamsState.Controls.Add(_InterceptorState);
            m_ParamsState.Controls.Add(productState);
            m_ParamsState.Controls.Add(_ProducerState);
            m_ParamsState.Controls.Add(_CustomerState);
            m_ParamsState.Controls.Add(_ExporterState);
            m_ParamsState.Controls.Add(_MessageState);
            m_ParamsState.Controls.Add(importerState);
            m_ParamsState.Controls.Add(pageState);
            m_ParamsState.Controls.Add(m_CallbackState);
            m_ParamsState.Location = new System.Drawing.Point(4, 22);
            m_ParamsState.Name =
                PublisherConsumer.CollectWrapper(-384376539 ^ -384304125);
            m_ParamsState.Padding = new Padding(3);
            m_ParamsState.Size = new System.Drawing.Size(538, 408);
            m_ParamsState.TabIndex = 2;
            m_ParamsState.Text =
                PublisherConsumer.CollectWrapper(-1680602337 ^ -1680520995);
            // The column at x 114, from the top: m_WriterState at y 46 (TabIndex 1), productState
            // at 74 (5), _InterceptorState at 103 (3), this box at 132 (4), m_AdapterState at 160
            // (25) and filterState at 188 (25). Tab therefore visits y 46, 103, 132, then 74, then
            // the two 25s, then the panel at 34.
            m_StatusState.Location = new System.Drawing.Point(114, 132);
            m_StatusState.MaxLength = 1;
            m_StatusState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631969008);
            m_StatusState.Size = new System.Drawing.Size(50, 21);
            m_StatusState.TabIndex = 4;
            // filterState and m_AdapterState share TabIndex 25. When TabIndex values are equal,
            // their relative keyboard order falls back to their positions in
            // m_ParamsState.Controls.
            filterState.Location = new System.Drawing.Point(114, 188);
            filterState.MaxLength = 1;
            filterState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100108502);
            filterState.Size = new System.Drawing.Size(50, 21);
            filterState.TabIndex = 25;
            m_AdapterState.Location = new System.Drawing.Point(114, 160);
            m_AdapterState.MaxLength = 1;
            m_AdapterState.Name =
                PublisherConsumer.CollectWrapper(-163098292 ^ -163179852);
            m_AdapterState.Size = new System.Drawing.Size(50, 21);
            m_AdapterState.TabIndex = 25;
            m_WriterState.Location = new System.Drawing.Point(114, 46);
            m_WriterState.MaxLength = 1;
            m_WriterState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290517694);
            m_WriterState.Size = new System.Drawing.Size(50, 21);
            m_WriterState.TabIndex = 1;
            _InterceptorState.Location = new System.Drawing.Point(114, 103);
            _InterceptorState.MaxLength = 1;
            _InterceptorState.Name =
                PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26953078);
            _InterceptorState.Size = new System.Drawing.Size(50, 21);
            _InterceptorState.TabIndex = 3;
            productState.Location = new System.Drawing.Point(114, 74);
            productState.MaxLength = 1;
            productState.Name =
                PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956196732);
            productState.Size = new System.Drawing.Size(50, 21);
            productState.TabIndex = 5;
            // _ProducerState and _CustomerState both use TabIndex 0. For labels this matters only
            // through access keys, which send focus to the next control in tab order, here the box
            // at TabIndex 1.
            _ProducerState.AutoSize = true;
            _ProducerState.Location = new System.Drawing.Point(11, 192);
            _ProducerState.Margin = new Padding(2, 0, 2, 0);
            _ProducerState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826457826);
            _ProducerState.Size = new System.Drawing.Size(95, 12);
            _ProducerState.TabIndex = 0;
            _ProducerState.Text =
                PublisherConsumer.CollectWrapper(~217886587 ^ -217864984);
            _CustomerState.AutoSize = true;
            _CustomerState.Location = new System.Drawing.Point(35, 163);
            _CustomerState.Margin = new Padding(2, 0, 2, 0);
            _CustomerState.Name =
                PublisherConsumer.CollectWrapper(~-239782342 ^ 239832491);
            _CustomerState.Size = new System.Drawing.Size(71, 12);
            _CustomerState.TabIndex = 0;
            _CustomerState.Text =
                PublisherConsumer.CollectWrapper(~1688721436 ^ -1688677425);
            // _ExporterState pairs a numeric box at x 54 with a text box at x 173 on each row, six
            // rows from y 42 to y 188. _ProcessState and m_MockState head the two columns.
            _ExporterState.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            _ExporterState.Controls.Add(collectionState);
            _ExporterState.Controls.Add(m_InvocationState);
            _ExporterState.Controls.Add(m_DispatcherState);
            _ExporterState.Controls.Add(m_ReaderState);
            _ExporterState.Controls.Add(instanceState);
            _ExporterState.Controls.Add(m_MethodState);
            _ExporterState.Controls.Add(m_AdvisorState);
            _ExporterState.Controls.Add(m_AccountState);
            _ExporterState.Controls.Add(m_ModelState);
            _ExporterState.Controls.Add(m_ServiceState);
            _ExporterState.Controls.Add(regState);
            _ExporterState.Controls.Add(attrState);
            _ExporterState.Controls.Add(_ProcessState);
            _ExporterState.Controls.Add(m_MockState);
            _ExporterState.Location = new System.Drawing.Point(204, 35);
            _ExporterState.Name =
                PublisherConsumer.CollectWrapper(1825464351 ^ 1825514655);
            _ExporterState.Size = new System.Drawing.Size(279, 235);
            _ExporterState.TabIndex = 34;
            _ExporterState.TabStop = false;
            _ExporterState.Text =
                PublisherConsumer.CollectWrapper(-67209517 ^ -67161525);
            // The six numeric boxes in this panel share one setup: two decimal places, a step of
            // 0.01, a range of 0.01 to 86400, and a starting value of 0.01.
            collectionState.DecimalPlaces = 2;
            // The decimal bits {1, 0, 0, 131072} encode the step. 131072 is 0x20000, and in the
            // flags word that means scale 2 with a positive sign, so the value is 1 / 10² = 0.01.
            collectionState.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            collectionState.Location = new System.Drawing.Point(54, 188);
            // The bits {86400, 0, 0, 0} have scale 0, so the upper limit is the whole number
            // 86400. A larger number typed into the box is clamped to 86400 when the control
            // validates its text.
            collectionState.Maximum = new decimal(new[]
            {
                86400,
                0,
                0,
                0
            });
            // Minimum equals the 0.01 step, so the box cannot reach zero. Stepping down from 0.01
            // leaves it at 0.01.
            collectionState.Minimum = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            collectionState.Name =
                PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771827844);
            collectionState.Size = new System.Drawing.Size(99, 21);
            collectionState.TabIndex = 41;
            collectionState.TextAlign = HorizontalAlignment.Right;
            // Value 0.01 equals Minimum. Maximum, Minimum and Value are all assigned between
            // BeginInit and EndInit, so the order in which they appear here causes no clamping and
            // no range error.
            collectionState.Value = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            // Same settings as collectionState, one row higher at y 159: range 0.01–86400, step
            // 0.01, starting at 0.01.
            m_InvocationState.DecimalPlaces = 2;
            m_InvocationState.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            m_InvocationState.Location = new System.Drawing.Point(54, 159);
            m_InvocationState.Maximum = new decimal(new[]
            {
                86400,
                0,
                0,
                0
            });
            m_InvocationState.Minimum = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            m_InvocationState.Name =
                PublisherConsumer.CollectWrapper(282535672 ^ 282485298);
            m_InvocationState.Size = new System.Drawing.Size(99, 21);
            m_InvocationState.TabIndex = 40;
            m_InvocationState.TextAlign = HorizontalAlignment.Right;
            m_InvocationState.Value = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            // Row at y 130, with the same four decimal settings as the rows around it.
            m_DispatcherState.DecimalPlaces = 2;
            m_DispatcherState.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            m_DispatcherState.Location = new System.Drawing.Point(54, 130);
            m_DispatcherState.Maximum = new decimal(new[]
            {
                86400,
                0,
                0,
                0
            });
            m_DispatcherState.Minimum = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            m_DispatcherState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510877625);
            m_DispatcherState.Size = new System.Drawing.Size(99, 21);
            m_DispatcherState.TabIndex = 39;
            m_DispatcherState.TextAlign = HorizontalAlignment.Right;
            m_DispatcherState.Value = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            // Row at y 101, with identical settings. Its TabIndex of 38 sits between
            // m_DispatcherState's 39 and instanceState's 37.
            m_ReaderState.DecimalPlaces = 2;
            m_ReaderState.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            m_ReaderState.Location = new System.Drawing.Point(54, 101);
            m_ReaderState.Maximum = new decimal(new[]
            {
                86400,
                0,
                0,
                0
            });
            m_ReaderState.Minimum = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            m_ReaderState.Name =
                PublisherConsumer.CollectWrapper(2009429965 ^ 2009346763);
            m_ReaderState.Size = new System.Drawing.Size(99, 21);
            m_ReaderState.TabIndex = 38;
            m_ReaderState.TextAlign = HorizontalAlignment.Right;
            m_ReaderState.Value = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            // Row at y 72, with identical settings.
            instanceState.DecimalPlaces = 2;
            instanceState.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            instanceState.Location = new System.Drawing.Point(54, 72);
            instanceState.Maximum = new decimal(new[]
            {
                86400,
                0,
                0,
                0
            });
            instanceState.Minimum = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            instanceState.Name =
                PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48951669);
            instanceState.Size = new System.Drawing.Size(99, 21);
            instanceState.TabIndex = 37;
            instanceState.TextAlign = HorizontalAlignment.Right;
            instanceState.Value = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            // Top row at y 42. Its TabIndex of 36 makes it the first numeric box reached, after
            // every text box in the panel (24 to 34).
            m_MethodState.DecimalPlaces = 2;
            m_MethodState.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            m_MethodState.Location = new System.Drawing.Point(54, 42);
            m_MethodState.Maximum = new decimal(new[]
            {
                86400,
                0,
                0,
                0
            });
            m_MethodState.Minimum = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            m_MethodState.Name =
                PublisherConsumer.CollectWrapper(185934115 ^ 185885793);
            m_MethodState.Size = new System.Drawing.Size(99, 21);
            m_MethodState.TabIndex = 36;
            m_MethodState.TextAlign = HorizontalAlignment.Right;
            m_MethodState.Value = new decimal(new[]
            {
                1,
                0,
                0,
                131072
            });
            // The text boxes of this panel run top to bottom with TabIndex 24, 26, 28, 30, 32 and
            // 34, from m_ModelState at y 42 down to this one at y 189. Keyboard focus therefore
            // walks the whole text-box column before the numeric column (36–41).
            m_AdvisorState.Location = new System.Drawing.Point(173, 189);
            m_AdvisorState.MaxLength = 1;
            m_AdvisorState.Name =
                PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159249076);
            m_AdvisorState.Size = new System.Drawing.Size(50, 21);
            m_AdvisorState.TabIndex = 34;
            m_AccountState.Location = new System.Drawing.Point(173, 159);
            m_AccountState.MaxLength = 1;
            m_AccountState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932551624);
            m_AccountState.Size = new System.Drawing.Size(50, 21);
            m_AccountState.TabIndex = 32;
            // At x 173 each text box starts 20 pixels right of its row's numeric box, which spans
            // 54–153.
            m_ModelState.Location = new System.Drawing.Point(173, 42);
            m_ModelState.MaxLength = 1;
            m_ModelState.Name =
                PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159248992);
            m_ModelState.Size = new System.Drawing.Size(50, 21);
            m_ModelState.TabIndex = 24;
            m_ServiceState.Location = new System.Drawing.Point(173, 129);
            m_ServiceState.MaxLength = 1;
            m_ServiceState.Name =
                PublisherConsumer.CollectWrapper(236375648 ^ 236424130);
            m_ServiceState.Size = new System.Drawing.Size(50, 21);
            m_ServiceState.TabIndex = 30;
            regState.Location = new System.Drawing.Point(173, 71);
            regState.MaxLength = 1;
            regState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182105936);
            regState.Size = new System.Drawing.Size(50, 21);
            regState.TabIndex = 26;
            attrState.Location = new System.Drawing.Point(173, 100);
            attrState.MaxLength = 1;
            attrState.Name =
                PublisherConsumer.CollectWrapper(439760775 ^ 439841353);
            attrState.Size = new System.Drawing.Size(50, 21);
            attrState.TabIndex = 28;
            // _ProcessState (11,25, 125 wide) heads the numeric column and m_MockState (170,24, 53
            // wide) heads the text-box column. Both sit above the first row at y 42.
            _ProcessState.AutoSize = true;
            _ProcessState.Location = new System.Drawing.Point(11, 25);
            _ProcessState.Name =
                PublisherConsumer.CollectWrapper(604242820 ^ 604325472);
            _ProcessState.Size = new System.Drawing.Size(125, 12);
            _ProcessState.TabIndex = 22;
            _ProcessState.Text =
                PublisherConsumer.CollectWrapper(1538621723 ^ 1538573549);
            m_MockState.AutoSize = true;
            m_MockState.Location = new System.Drawing.Point(170, 24);
            m_MockState.Name =
                PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640543882);
            m_MockState.Size = new System.Drawing.Size(53, 12);
            m_MockState.TabIndex = 23;
            m_MockState.Text =
                PublisherConsumer.CollectWrapper(255643143 ^ 255690795);
            // The labels outside the panel end at x 106, eight pixels before the boxes at 114. For
            // example, 47+59, 29+77, 77+29, 35+71 and 11+95 all equal 106.
            _MessageState.AutoSize = true;
            _MessageState.Location = new System.Drawing.Point(47, 49);
            _MessageState.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093540461);
            _MessageState.Size = new System.Drawing.Size(59, 12);
            _MessageState.TabIndex = 12;
            _MessageState.Text =
                PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600233981);
            importerState.AutoSize = true;
            importerState.Location = new System.Drawing.Point(77, 137);
            importerState.Name =
                PublisherConsumer.CollectWrapper(466093610 ^ 466124388);
            importerState.Size = new System.Drawing.Size(29, 12);
            importerState.TabIndex = 20;
            importerState.Text =
                PublisherConsumer.CollectWrapper(508907435 ^ 508823955);
            pageState.AutoSize = true;
            pageState.Location = new System.Drawing.Point(29, 77);
            pageState.Name =
                PublisherConsumer.CollectWrapper(-362224918 ^ -362249986);
            pageState.Size = new System.Drawing.Size(77, 12);
            pageState.TabIndex = 16;
            pageState.Text =
                PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15757780);
            m_CallbackState.AutoSize = true;
            m_CallbackState.Location = new System.Drawing.Point(77, 107);
            m_CallbackState.Name =
                PublisherConsumer.CollectWrapper(692693301 ^ 692706991);
            m_CallbackState.Size = new System.Drawing.Size(29, 12);
            m_CallbackState.TabIndex = 18;
            m_CallbackState.Text =
                PublisherConsumer.CollectWrapper(680025811 ^ 680073363);
            // The page order in the TabControl is exactly this Controls.Add order: m_ParamsState
            // 0, _SystemState 1, m_WorkerClient 2, _TokenClient 3, dicClient 4, managerClient 5,
            // listenerClient 6 and merchantExpression 7. The TabIndex values set on the pages do
            // not change it, so moving a line here moves that tab.
            m_HelperState.Controls.Add(m_ParamsState);
            m_HelperState.Controls.Add(_SystemState);
            m_HelperState.Controls.Add(m_WorkerClient);
            m_HelperState.Controls.Add(_TokenClient);
            m_HelperState.Controls.Add(dicClient);
            m_HelperState.Controls.Add(managerClient);
            m_HelperState.Controls.Add(listenerClient);
            m_HelperState.Controls.Add(merchantExpression);
            // Docked to the top, the TabControl spans the full client width and keeps its
            // 444-pixel height. That leaves the strip from y 444 to 482 for the buttons and the
            // label.
            m_HelperState.Dock = DockStyle.Top;
            m_HelperState.Location = new System.Drawing.Point(0, 0);
            m_HelperState.Margin = new Padding(0);
            m_HelperState.Name =
                PublisherConsumer.CollectWrapper(-1680602337 ^ -1680570381);
            // SelectedIndex 0 opens the dialog on m_ParamsState, the first page added above.
            m_HelperState.SelectedIndex = 0;
            m_HelperState.Size = new System.Drawing.Size(543, 444);
            m_HelperState.TabIndex = 97;
            // The last page holds only the m_VisitorClient panel, at (42,57).
            merchantExpression.Controls.Add(m_VisitorClient);
            merchantExpression.Location = new System.Drawing.Point(4, 22);
            merchantExpression.Name =
                PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956196212);
            merchantExpression.Size = new System.Drawing.Size(538, 408);
            merchantExpression.TabIndex = 8;
            merchantExpression.Text =
                PublisherConsumer.CollectWrapper(1845708199 ^ 1845625851);
            merchantExpression.UseVisualStyleBackColor = true;
            // Bottom of managerClient at (98,369), under m_SingletonState. With TabIndex 55 it is
            // the page's last stop. Its label stateExpression spans 43–96 and holds 56.
            _ClientExpression.Location = new System.Drawing.Point(98, 369);
            _ClientExpression.MaxLength = 1;
            _ClientExpression.Name =
                PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089881339);
            _ClientExpression.Size = new System.Drawing.Size(50, 21);
            _ClientExpression.TabIndex = 55;
            stateExpression.AutoSize = true;
            stateExpression.Location = new System.Drawing.Point(43, 374);
            stateExpression.Name =
                PublisherConsumer.CollectWrapper(-1747715642 ^ -1747796132);
            stateExpression.Size = new System.Drawing.Size(53, 12);
            stateExpression.TabIndex = 56;
            stateExpression.Text =
                PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297059478);
            // Enter in a control that does not use Enter itself calls annotationMerchant's
            // PerformClick. That button has no DialogResult, so Enter alone never closes the
            // dialog; only its Click handler decides what happens.
            AcceptButton = annotationMerchant;
            // The numbers in this method are in 96-DPI pixels. With AutoScaleMode.Dpi the form
            // scales them by the screen's DPI divided by 96. At 144 DPI the factor is 1.5, so the
            // 543×482 client area becomes about 815×723 and the button row at y 447 moves to about
            // 670.
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            // AutoSize lets the form grow to fit children that extend past ClientSize. In the
            // default GrowOnly mode it never shrinks below the size set next.
            AutoSize = true;
            // Escape triggers _ProcMerchant. Its DialogResult.Cancel closes a modal dialog once
            // SearchExpression and any other Click handlers return, unless one of them resets the
            // form's DialogResult.
            CancelButton = _ProcMerchant;
            // The width of 543 matches the TabControl. The height of 482 leaves 38 pixels below it
            // (444 to 482) for the row at y 447, whose 25-pixel buttons end at 472.
            ClientSize = new System.Drawing.Size(543, 482);
            // The form's four direct children are added with the TabControl first, so it is top of
            // the z-order, then the two buttons and the MediumBlue label.
            Controls.Add(m_HelperState);
            Controls.Add(_ProcMerchant);
            Controls.Add(annotationMerchant);
            Controls.Add(_ResolverClient);
            // The font family name also comes from PublisherConsumer.CollectWrapper, at 9 points,
            // regular style, with GDI character set byte 134. Child controls that set no Font
            // inherit it, and AutoSize labels measure their width in it, so another face changes
            // how far captions reach toward their boxes.
            Font = new System.Drawing.Font(
                PublisherConsumer.CollectWrapper(~33683919 ^ -33684490), 9f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                (byte) 134);
            // A FixedSingle border without maximize or minimize boxes stops the user from resizing
            // the dialog. The absolute coordinates used throughout this method therefore keep
            // lining up.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name =
                PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223743813);
            // The form shows no icon in its title bar and gets no taskbar entry of its own.
            ShowIcon = false;
            ShowInTaskbar = false;
            // CenterScreen places the form at the centre of the current screen when it is first
            // shown.
            StartPosition = FormStartPosition.CenterScreen;
            Text =
                PublisherConsumer.CollectWrapper(-384376539 ^ -384325643);
            // CalcExpression runs on Load, after every control field above has been set and before
            // the form is first painted. That handler can therefore rely on none of these fields
            // being null.
            Load += CalcExpression;
            // Layout resumes from the inner containers outward, in the order it was suspended.
            // ResumeLayout(false) only lifts the suspension, and the PerformLayout that follows
            // runs one layout pass for that container.
            listenerClient.ResumeLayout(false);
            listenerClient.PerformLayout();
            m_VisitorClient.ResumeLayout(false);
            m_VisitorClient.PerformLayout();
            managerClient.ResumeLayout(false);
            managerClient.PerformLayout();
            procState.ResumeLayout(false);
            procState.PerformLayout();
            dicClient.ResumeLayout(false);
            dicClient.PerformLayout();
            _TokenClient.ResumeLayout(false);
            _TokenClient.PerformLayout();
            m_DecoratorClient.ResumeLayout(false);
            m_DecoratorClient.PerformLayout();
            ((ISupportInitialize) _InitializerClient).EndInit();
            writerClient.ResumeLayout(false);
            writerClient.PerformLayout();
            ((ISupportInitialize) interceptorClient).EndInit();
            m_WorkerClient.ResumeLayout(false);
            m_WorkerClient.PerformLayout();
            proxyClient.ResumeLayout(false);
            proxyClient.PerformLayout();
            ((ISupportInitialize) _ComparatorClient).EndInit();
            databaseState.ResumeLayout(false);
            databaseState.PerformLayout();
            ((ISupportInitialize) _ComposerState).EndInit();
            // _SystemState, m_HelperState and merchantExpression are resumed without a
            // PerformLayout of their own. They are laid out when their parent's layout reaches
            // them, starting with the form's final PerformLayout.
            _SystemState.ResumeLayout(false);
            m_WatcherState.ResumeLayout(false);
            m_WatcherState.PerformLayout();
            m_StructState.ResumeLayout(false);
            m_StructState.PerformLayout();
            m_ConnectionState.ResumeLayout(false);
            m_ConnectionState.PerformLayout();
            m_ParamsState.ResumeLayout(false);
            m_ParamsState.PerformLayout();
            _ExporterState.ResumeLayout(false);
            _ExporterState.PerformLayout();
            ((ISupportInitialize) collectionState).EndInit();
            ((ISupportInitialize) m_InvocationState).EndInit();
            ((ISupportInitialize) m_DispatcherState).EndInit();
            ((ISupportInitialize) m_ReaderState).EndInit();
            ((ISupportInitialize) instanceState).EndInit();
            ((ISupportInitialize) m_MethodState).EndInit();
            m_HelperState.ResumeLayout(false);
            merchantExpression.ResumeLayout(false);
            // The form is resumed last, and its PerformLayout runs one layout for the whole
            // dialog. That pass docks the TabControl and applies AutoSize, now that all children
            // exist and every NumericUpDown has finished EndInit.
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The Container shared by all nine BaseList panels. It is the only private field here; the
        /// controls are internal, so other types in the same assembly can read and change them
        /// directly.
        /// </summary>
        private Container singletonMerchant;
        /// <summary>
        /// The form's AcceptButton, wired to MapExpression. It is the right-hand neighbour of
        /// _ResolverClient on the bottom row.
        /// </summary>
        internal Button annotationMerchant;
        /// <summary>
        /// The form's CancelButton, carrying DialogResult.Cancel and wired to SearchExpression.
        /// </summary>
        internal Button _ProcMerchant;
        /// <summary>
        /// MediumBlue AutoSize label on the bottom strip, to the left of the buttons.
        /// </summary>
        internal Label _ResolverClient;
        /// <summary>
        /// Tab page 6 in the TabControl, holding three one-character boxes with their labels.
        /// </summary>
        internal TabPage listenerClient;
        internal TextBox _ComposerExpression;
        internal Label m_RepositoryExpression;
        internal TextBox _ObserverExpression;
        internal Label paramExpression;
        internal TextBox _FieldState;
        internal Label m_GetterState;
        /// <summary>
        /// The only content of merchantExpression: the ComboBox issuerClient, the narrow label
        /// _ContextClient and the box interpreterClient.
        /// </summary>
        internal BaseList m_VisitorClient;
        internal TextBox interpreterClient;
        internal ComboBox issuerClient;
        internal Label _ContextClient;
        /// <summary>
        /// Tab page 5, the busiest page. It has two columns of boxes, a box and label at the upper
        /// right, the procState group and a bottom row of boxes.
        /// </summary>
        internal TabPage managerClient;
        internal TextBox _ReponseExpression;
        internal Label m_DatabaseExpression;
        internal TextBox ruleExpression;
        internal Label _InfoExpression;
        internal TextBox m_StubExpression;
        internal Label _SerializerExpression;
        /// <summary>
        /// GroupBox inside managerClient with five boxes, five clickable labels and a red note.
        /// </summary>
        internal GroupBox procState;
        internal Label _DescriptorExpression;
        internal TextBox _ResolverExpression;
        /// <summary>
        /// One of the five clickable labels in procState. The others are m_PropertyExpression,
        /// m_BridgeExpression, contextExpression and m_InterpreterExpression, each wired to its own
        /// handler.
        /// </summary>
        internal Label m_ListenerExpression;
        internal TextBox m_VisitorExpression;
        internal Label m_InterpreterExpression;
        internal TextBox m_IssuerExpression;
        internal Label contextExpression;
        internal TextBox m_ManagerExpression;
        internal Label m_BridgeExpression;
        internal TextBox mappingExpression;
        internal Label m_PropertyExpression;
        internal TextBox m_SingletonState;
        internal Label _AnnotationState;
        internal TextBox m_QueueState;
        internal Label m_PoolState;
        /// <summary>
        /// Red note across the top of managerClient.
        /// </summary>
        internal Label m_BridgeClient;
        internal TextBox _MappingClient;
        internal TextBox propertyClient;
        internal TextBox m_MapperClient;
        internal TextBox _DescriptorClient;
        internal TextBox m_StubClient;
        internal TextBox serializerClient;
        internal TextBox observerClient;
        internal TextBox _ParamClient;
        internal TextBox ruleClient;
        internal TextBox m_InfoClient;
        internal TextBox _ReponseClient;
        internal TextBox databaseClient;
        internal TextBox composerClient;
        internal TextBox repositoryClient;
        internal TextBox _MerchantClient;
        internal Label m_ClientClient;
        internal Label m_StateClient;
        internal Label _ExpressionClient;
        internal Label _TagClient;
        internal Label classClient;
        internal Label m_ProcessorClient;
        internal Label _ContainerClient;
        internal Label _CodeClient;
        internal Label m_ErrorClient;
        internal Label m_PrototypeClient;
        internal Label _ParserClient;
        internal Label m_AlgoClient;
        internal Label _TemplateClient;
        internal Label m_AttributeClient;
        internal Label _IdentifierClient;
        /// <summary>
        /// Tab page 4, holding ten boxes with their labels and a red note at the top.
        /// </summary>
        internal TabPage dicClient;
        internal TextBox valueClient;
        internal TextBox m_WrapperClient;
        internal TextBox taskClient;
        internal TextBox _ConsumerClient;
        internal TextBox m_RulesClient;
        internal TextBox m_CandidateClient;
        internal TextBox m_SetterClient;
        internal TextBox _PredicateClient;
        internal TextBox m_SystemClient;
        internal TextBox _WatcherClient;
        /// <summary>
        /// Red note at the top of dicClient.
        /// </summary>
        internal Label m_RoleClient;
        internal Label _ThreadClient;
        internal Label _PublisherClient;
        internal Label configClient;
        internal Label _ValClient;
        internal Label m_StructClient;
        internal Label m_RefClient;
        internal Label _ItemClient;
        internal Label _UtilsClient;
        internal Label m_CreatorClient;
        internal Label iteratorClient;
        /// <summary>
        /// Tab page 3, holding writerClient and m_DecoratorClient above three blue labels.
        /// </summary>
        internal TabPage _TokenClient;
        internal Label configurationState;
        internal Label registryState;
        internal Label _BroadcasterState;
        /// <summary>
        /// Lower panel of _TokenClient, at y 178. Its child layout is identical to that of
        /// writerClient, proxyClient and databaseState.
        /// </summary>
        internal BaseList m_DecoratorClient;
        /// <summary>
        /// NumericUpDown ranging from -100 to 100. Its counterparts in the mirrored panels are
        /// interceptorClient, _ComparatorClient and _ComposerState.
        /// </summary>
        internal NumericUpDown _InitializerClient;
        internal Label m_PrinterClient;
        internal Label _FactoryClient;
        internal Label _RecordClient;
        /// <summary>
        /// Five-entry DropDownList. Its counterparts are m_ExporterClient, _PoolClient and
        /// stateState.
        /// </summary>
        internal ComboBox definitionClient;
        internal Label parameterClient;
        internal TextBox eventClient;
        internal Label _IndexerClient;
        internal TextBox tokenizerClient;
        internal TextBox globalClient;
        internal TextBox objectClient;
        internal TextBox schemaClient;
        internal Label m_PolicyClient;
        internal TextBox testsClient;
        internal TextBox _BaseClient;
        internal Label _StrategyClient;
        internal Label connectionClient;
        internal Label _AuthenticationClient;
        internal Label m_ExceptionClient;
        internal Label m_ServerClient;
        internal TextBox facadeClient;
        internal TextBox _SpecificationClient;
        internal TextBox _RequestClient;
        internal Label _ParamsClient;
        internal Label statusClient;
        internal Label m_FilterClient;
        internal TextBox _AdapterClient;
        /// <summary>
        /// Upper panel of _TokenClient, at y 11, with TabIndex 105.
        /// </summary>
        internal BaseList writerClient;
        internal NumericUpDown interceptorClient;
        internal Label m_ProductClient;
        internal Label _ProducerClient;
        internal Label m_CustomerClient;
        internal ComboBox m_ExporterClient;
        internal Label collectionClient;
        internal TextBox _InvocationClient;
        internal Label dispatcherClient;
        internal TextBox m_ReaderClient;
        internal TextBox _InstanceClient;
        internal TextBox m_MethodClient;
        internal TextBox m_AdvisorClient;
        internal Label _AccountClient;
        internal TextBox modelClient;
        internal TextBox _ServiceClient;
        internal Label regClient;
        internal Label attrClient;
        internal Label _ProcessClient;
        internal Label mockClient;
        internal Label m_MessageClient;
        internal TextBox importerClient;
        internal TextBox pageClient;
        internal TextBox m_CallbackClient;
        internal Label m_HelperClient;
        internal Label _ConfigurationClient;
        internal Label registryClient;
        internal TextBox _BroadcasterClient;
        /// <summary>
        /// Tab page 2, holding databaseState and proxyClient above three blue labels.
        /// </summary>
        internal TabPage m_WorkerClient;
        internal Label m_WorkerState;
        internal Label proxyState;
        internal Label m_ComparatorState;
        /// <summary>
        /// Lower panel of m_WorkerClient, at y 178.
        /// </summary>
        internal BaseList proxyClient;
        internal NumericUpDown _ComparatorClient;
        internal Label _FieldClient;
        internal Label m_GetterClient;
        internal Label queueClient;
        internal ComboBox _PoolClient;
        internal Label m_SingletonClient;
        internal TextBox _AnnotationClient;
        internal Label procClient;
        internal TextBox _ResolverState;
        internal TextBox _ListenerState;
        internal TextBox m_VisitorState;
        internal TextBox m_InterpreterState;
        internal Label m_IssuerState;
        internal TextBox m_ContextState;
        internal TextBox managerState;
        internal Label bridgeState;
        internal Label m_MappingState;
        internal Label _PropertyState;
        internal Label mapperState;
        internal Label m_DescriptorState;
        internal TextBox _StubState;
        internal TextBox _SerializerState;
        internal TextBox observerState;
        internal Label paramState;
        internal Label _RuleState;
        internal Label m_InfoState;
        internal TextBox _ReponseState;
        /// <summary>
        /// Upper panel of m_WorkerClient, at y 11.
        /// </summary>
        internal BaseList databaseState;
        internal NumericUpDown _ComposerState;
        internal Label repositoryState;
        internal Label _MerchantState;
        internal Label m_ClientState;
        internal ComboBox stateState;
        internal Label m_ExpressionState;
        internal TextBox m_TagState;
        internal Label classState;
        internal TextBox m_ProcessorState;
        internal TextBox _ContainerState;
        internal TextBox _CodeState;
        internal TextBox m_ErrorState;
        internal Label prototypeState;
        internal TextBox parserState;
        internal TextBox m_AlgoState;
        internal Label _TemplateState;
        internal Label _AttributeState;
        internal Label identifierState;
        internal Label m_DicState;
        internal Label valueState;
        internal TextBox _WrapperState;
        internal TextBox _TaskState;
        internal TextBox consumerState;
        internal Label _RulesState;
        internal Label candidateState;
        internal Label setterState;
        internal TextBox _PredicateState;
        /// <summary>
        /// Tab page 1, stacking m_ConnectionState, m_StructState and m_WatcherState from top to
        /// bottom.
        /// </summary>
        internal TabPage _SystemState;
        /// <summary>
        /// Bottom panel of _SystemState, holding two boxes, two labels and the check box valState.
        /// </summary>
        internal BaseList m_WatcherState;
        internal Label _RoleState;
        internal TextBox _ThreadState;
        internal Label m_PublisherState;
        internal TextBox configState;
        /// <summary>
        /// The form's only CheckBox. Its TabIndex of 99 sits between the two boxes of
        /// m_WatcherState.
        /// </summary>
        internal CheckBox valState;
        /// <summary>
        /// Middle panel of _SystemState, holding eleven boxes, their labels and refState.
        /// </summary>
        internal BaseList m_StructState;
        /// <summary>
        /// Button at the lower right of m_StructState, wired to TestExpression.
        /// </summary>
        internal Button refState;
        internal Label m_ItemState;
        internal TextBox m_UtilsState;
        internal Label m_CreatorState;
        internal TextBox iteratorState;
        internal TextBox tokenState;
        internal TextBox decoratorState;
        internal TextBox m_InitializerState;
        internal Label m_PrinterState;
        internal TextBox m_FactoryState;
        internal TextBox _RecordState;
        internal Label definitionState;
        internal Label m_ParameterState;
        internal Label m_EventState;
        internal Label _IndexerState;
        internal Label _TokenizerState;
        internal TextBox _GlobalState;
        internal TextBox m_ObjectState;
        internal TextBox _SchemaState;
        internal Label m_PolicyState;
        internal Label testsState;
        internal Label baseState;
        internal TextBox _StrategyState;
        /// <summary>
        /// Top panel of _SystemState, holding three boxes in one row with TabIndex 1 to 3.
        /// </summary>
        internal BaseList m_ConnectionState;
        internal TextBox m_AuthenticationState;
        internal TextBox m_ExceptionState;
        internal TextBox m_ServerState;
        internal Label facadeState;
        internal Label m_SpecificationState;
        internal Label requestState;
        /// <summary>
        /// Tab page 0, the page selected when the dialog opens.
        /// </summary>
        internal TabPage m_ParamsState;
        internal TextBox m_StatusState;
        internal TextBox filterState;
        internal TextBox m_AdapterState;
        internal TextBox m_WriterState;
        internal TextBox _InterceptorState;
        internal TextBox productState;
        internal Label _ProducerState;
        internal Label _CustomerState;
        /// <summary>
        /// Panel on m_ParamsState with six rows, each pairing a numeric box with a text box.
        /// </summary>
        internal BaseList _ExporterState;
        /// <summary>
        /// The first of six NumericUpDown fields, each running from 0.01 to 86400 in steps of 0.01.
        /// collectionState is the bottom row and m_MethodState the top row.
        /// </summary>
        internal NumericUpDown collectionState;
        internal NumericUpDown m_InvocationState;
        internal NumericUpDown m_DispatcherState;
        internal NumericUpDown m_ReaderState;
        internal NumericUpDown instanceState;
        internal NumericUpDown m_MethodState;
        internal TextBox m_AdvisorState;
        internal TextBox m_AccountState;
        internal TextBox m_ModelState;
        internal TextBox m_ServiceState;
        internal TextBox regState;
        internal TextBox attrState;
        internal Label _ProcessState;
        internal Label m_MockState;
        internal Label _MessageState;
        internal Label importerState;
        internal Label pageState;
        internal Label m_CallbackState;
        /// <summary>
        /// The TabControl docked to the top of the form, owning all eight pages, with TabIndex 97.
        /// </summary>
        internal TabControl m_HelperState;
        /// <summary>
        /// The eighth and last page, holding only m_VisitorClient.
        /// </summary>
        internal TabPage merchantExpression;
        /// <summary>
        /// ColorDialog component. It is not placed in any Controls collection.
        /// </summary>
        internal ColorDialog mapperExpression;
        /// <summary>
        /// The last box of managerClient's bottom row, TabIndex 55, placed first in that page's
        /// Controls list.
        /// </summary>
        internal TextBox _ClientExpression;
        internal Label stateExpression;
    }
}
