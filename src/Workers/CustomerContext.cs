/*
 * Declares the controls of a Windows Forms window (labels, panels, two data grids, a split
 * container, a picture box, a context menu with three menu items, and a timer) along with many
 * plain value fields, as one part of a partial form class. Its Dispose override releases the
 * private component container before handing off to the base form's disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mentor.Workers
{
    internal partial class CustomerContext : Form
    {
        /// <summary>
        /// Controls are internal, so any type in the same assembly can read or change them
        /// directly, not only this form.
        /// </summary>
        internal Label _ExporterContext;
        internal Label m_CollectionContext;
        internal Label m_InvocationContext;
        internal Label dispatcherContext;
        internal Label _ReaderContext;
        internal Label m_InstanceContext;
        internal Label _MethodContext;
        internal Label m_AdvisorContext;
        internal Panel m_AccountContext;
        internal Panel modelContext;
        internal Label m_ServiceContext;
        internal Label _RegContext;
        internal Label _AttrContext;
        internal Panel _ProcessContext;
        internal Panel _MockContext;
        internal Label messageContext;
        internal Label importerContext;
        internal Label m_PageContext;
        internal Panel m_CallbackContext;
        internal Panel m_HelperContext;
        internal Label configurationContext;
        /// <summary>
        /// Because only System.Windows.Forms is imported for timers, this is the forms Timer, whose
        /// Tick runs on the UI thread.
        /// </summary>
        internal Timer _RegistryContext;
        internal Label _BroadcasterContext;
        internal Label workerContext;
        internal Label proxyContext;
        internal Label comparatorContext;
        internal Label m_FieldContext;
        internal Label m_GetterContext;
        internal Label m_QueueContext;
        /// <summary>
        /// Grid control; the private text-box column fields further down are its kind of column,
        /// though nothing here links them to a grid.
        /// </summary>
        internal DataGridView _PoolContext;
        internal Label _SingletonContext;
        internal Label m_AnnotationContext;
        internal Label _ProcContext;
        internal Label _ResolverManager;
        internal SplitContainer m_ListenerManager;
        internal DataGridView visitorManager;
        internal Panel _InterpreterManager;
        internal Panel issuerManager;
        internal Panel m_ContextManager;
        internal Label m_ManagerManager;
        internal Label bridgeManager;
        internal Label _MappingManager;
        internal PictureBox _PropertyManager;
        internal Panel _MapperManager;
        internal ContextMenuStrip m_DescriptorManager;
        internal ToolStripMenuItem m_StubManager;
        internal ToolStripMenuItem serializerManager;
        internal ToolStripMenuItem _ObserverManager;
        internal Label paramManager;
        internal Label m_RuleManager;
        internal Label infoManager;
        /// <summary>
        /// Components placed in this container are disposed along with it in Dispose; it is
        /// private, unlike the controls.
        /// </summary>
        private IContainer _ReponseManager;
        internal Label m_DatabaseManager;
        internal Label _ComposerManager;
        internal Label repositoryManager;
        internal Label merchantManager;
        /// <summary>
        /// Columns are private, so code outside the form cannot reach them.
        /// </summary>
        private DataGridViewTextBoxColumn clientManager;
        private DataGridViewTextBoxColumn m_StateManager;
        private DataGridViewTextBoxColumn _ExpressionManager;
        private DataGridViewTextBoxColumn m_TagManager;
        private DataGridViewTextBoxColumn _ClassManager;
        private DataGridViewTextBoxColumn _ProcessorManager;
        private DataGridViewTextBoxColumn m_ContainerManager;
        private DataGridViewTextBoxColumn codeManager;
        private DataGridViewTextBoxColumn _ErrorManager;
        private DataGridViewTextBoxColumn m_PrototypeManager;
        /// <summary>
        /// Value fields have no initializers, so ints start at 0, floats and doubles at 0, bools at
        /// false and strings at null.
        /// </summary>
        internal string m_AlgoManager;
        private mentor.Resolver.BroadcasterMapperResolver templateManager;
        internal int m_AttributeManager;
        internal int _IdentifierManager;
        internal string _DicManager;
        internal string m_ValueManager;
        internal int m_WrapperManager;
        internal string m_TaskManager;
        internal string _ConsumerManager;
        internal int m_RulesManager;
        internal string candidateManager;
        internal int predicateManager;
        internal int systemManager;
        internal int _WatcherManager;
        internal int m_RoleManager;
        private mentor.Consumers.ExpressionAttribute m_PublisherManager;
        private float m_ValManager;
        private string itemManager;
        internal int _UtilsManager;
        private bool creatorManager;
        private bool iteratorManager;
        private mentor.Composer.MessageIssuerComp m_DecoratorManager;
        internal int m_InitializerManager;
        private int printerManager;
        internal int m_RecordManager;
        internal double definitionManager;
        internal int _ParameterManager;
        internal bool _EventManager;
        internal int m_IndexerManager;
        internal int _TokenizerManager;
        internal float globalManager;
        private int m_ObjectManager;
        private int _SchemaManager;
        internal int m_ServerManager;
        internal int m_FacadeManager;
        internal double _SpecificationManager;
        /// <summary>
        /// Starts as TimeSpan.Zero until assigned.
        /// </summary>
        internal TimeSpan _RequestManager;
        internal int paramsManager;
        internal mentor.Pools.WrapperInterpreterPool m_WriterManager;
        internal bool m_ProducerManager;
        internal bool customerManager;
        internal float _InstanceManager;
        /// <summary>
        /// DateTime fields start as DateTime.MinValue until assigned.
        /// </summary>
        internal DateTime m_MethodManager;
        internal float m_MessageManager;
        internal DateTime m_ImporterManager;
        internal int m_PageManager;
        internal bool m_CallbackManager;
        internal DateTime _WorkerManager;
        /// <summary>
        /// Both list fields start as null, so code reading them must assign or check them first.
        /// </summary>
        internal List<struOptimizeFinish> m_ProxyManager;
        internal bool fieldManager;
        internal List<mentor.Mappers.TestMappingMapper> m_GetterManager;

        /// <summary>
        /// Standard dispose pattern: isreference is true for an explicit Dispose call and false
        /// when reached from a finalizer, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool isreference)
        {
            try
            {
                // The null check covers a form whose container was never created; without it
                // Dispose would throw a NullReferenceException.
                if (isreference && _ReponseManager != null)
                {
                    _ReponseManager.Dispose();
                }
            }
            finally
            {
                // Running in finally means the base form still releases its handle and child
                // controls even if disposing the container throws.
                base.Dispose(isreference);
            }
        }
    }
}
