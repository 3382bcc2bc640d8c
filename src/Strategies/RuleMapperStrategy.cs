#region using directives

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {

        #region Fields

        /// <summary>
        /// Internal controls like this one can be reached from other types in the assembly, unlike
        /// the private menu items.
        /// </summary>
        internal PictureBox _Visitor;
        internal ContextMenuStrip interpreter;
        internal ToolStripMenuItem m_Issuer;
        internal ToolStripMenuItem _Context;
        internal ToolStripMenuItem m_Manager;
        internal ToolStripMenuItem bridge;
        internal ToolStripMenuItem m_Mapping;
        internal ContextMenuStrip m_Property;
        internal ToolStripMenuItem _Mapper;
        internal ToolStripMenuItem _Descriptor;
        internal ContextMenuStrip m_Stub;
        internal ToolStripMenuItem m_Serializer;
        internal ToolStripMenuItem _Param;
        internal ToolStripMenuItem rule;
        internal ToolStripMenuItem _Info;
        internal ToolStripMenuItem _Reponse;
        internal PictureBox database;
        internal ToolStripMenuItem m_Composer;
        /// <summary>
        /// Disposing this IContainer disposes every component that was added to it, so anything
        /// placed in it is released together with it.
        /// </summary>
        private IContainer _Repository;
        internal PictureBox _Merchant;
        internal ToolStripMenuItem client;
        private ContextMenuStrip _State;
        internal ToolStripMenuItem expression;
        internal ToolStripMenuItem _Tag;
        /// <summary>
        /// ImageList and ToolTip are components, not child controls. They are never in a Controls
        /// collection and are not disposed through one.
        /// </summary>
        private ImageList _Class;
        private ContextMenuStrip _Processor;
        private ToolStripMenuItem m_Container;
        private ToolStripMenuItem m_Code;
        /// <summary>
        /// A ToolStripSeparator only draws a dividing line in its menu and cannot be selected.
        /// </summary>
        private ToolStripSeparator m_Error;
        private ToolStripMenuItem prototype;
        private ToolStripMenuItem parser;
        private ToolStripSeparator m_Algo;
        private ToolStripMenuItem attribute;
        private ToolStripMenuItem _Dic;
        private ToolStripMenuItem wrapper;
        private ToolStripSeparator task;
        private ToolTip list;
        private ToolStripMenuItem _Consumer;
        private ToolStripMenuItem _Rules;
        private ToolStripMenuItem _Setter;
        private ToolStripMenuItem predicate;
        internal ContextMenuStrip m_System;
        private ToolStripMenuItem role;
        private ToolStripMenuItem m_Thread;
        private ToolStripMenuItem _Publisher;
        private ToolStripMenuItem config;
        private ToolStripMenuItem _Val;
        private ToolStripMenuItem _Struct;
        internal ContextMenuStrip _Ref;
        private ToolStripMenuItem m_Item;
        private ToolStripMenuItem m_Creator;
        private ToolStripMenuItem _Iterator;
        private ToolStripMenuItem _Token;
        private ToolStripMenuItem m_Decorator;
        private ToolStripMenuItem _Initializer;
        private ToolStripMenuItem printer;
        private ToolStripMenuItem _Factory;
        private ToolStripMenuItem @record;
        private ToolStripMenuItem _Definition;
        private ToolStripMenuItem m_Parameter;
        /// <summary>
        /// The @ prefix is required here because event is a reserved C# keyword. Without it this
        /// declaration does not compile.
        /// </summary>
        private ToolStripMenuItem @event;
        private ToolStripMenuItem m_Indexer;
        private ToolStripMenuItem _Tokenizer;
        private ToolStripMenuItem @global;
        private ToolStripMenuItem m_Object;
        private ToolStripMenuItem _Schema;
        private ToolStripMenuItem m_Policy;
        private ToolStripMenuItem tests;
        private ToolStripMenuItem _Connection;
        private ToolStripSeparator authentication;
        private ToolStripSeparator exception;
        private ToolStripSeparator _Server;
        private ToolStripSeparator m_Facade;
        private ToolStripMenuItem specification;
        internal ToolStripMenuItem request;
        internal ContextMenuStrip _Params;
        private ToolStripMenuItem status;
        private ToolStripMenuItem m_Adapter;
        internal ContextMenuStrip m_Test;
        private ToolStripMenuItem writer;
        private ToolStripMenuItem m_Order;
        private ToolStripMenuItem interceptor;
        private ToolStripMenuItem _Product;
        private ToolStripSeparator _Customer;
        private ToolStripMenuItem _Exporter;
        private ToolStripMenuItem collection;
        private ToolStripSeparator invocation;
        private ToolStripMenuItem dispatcher;
        private ToolStripMenuItem m_Reader;
        private ToolStripSeparator _Method;
        private ToolStripMenuItem advisor;
        private ToolStripMenuItem account;
        private ToolStripMenuItem _Model;
        private ToolStripMenuItem _Service;
        private ToolStripMenuItem m_Reg;
        private ToolStripMenuItem _Map;
        private ToolStripMenuItem _Attr;
        private ToolStripMenuItem m_Process;
        private ToolStripSeparator m_Mock;
        private ToolStripMenuItem m_Message;
        private ToolStripMenuItem importer;
        private ToolStripMenuItem _Page;
        private ToolStripMenuItem m_Callback;
        private ToolStripMenuItem m_Helper;
        private ToolStripSeparator m_Registry;
        private ToolStripMenuItem broadcaster;
        private ToolStripMenuItem worker;
        private ToolStripMenuItem _Proxy;
        private ToolStripMenuItem comparator;
        private ToolStripMenuItem _Field;
        private ToolStripMenuItem m_Getter;
        private ToolStripMenuItem queue;
        private ToolStripMenuItem pool;
        private ToolStripSeparator _Singleton;
        private ToolStripMenuItem _Annotation;
        private ToolStripMenuItem _Proc;
        private ToolStripMenuItem m_ResolverListener;
        private ToolStripSeparator listenerListener;
        private ToolStripMenuItem m_VisitorListener;
        private ToolStripMenuItem interpreterListener;
        private ToolStripSeparator m_IssuerListener;
        private ToolStripMenuItem contextListener;
        private ToolStripMenuItem managerListener;
        private ToolStripMenuItem m_BridgeListener;
        private ToolStripMenuItem m_MappingListener;
        private ContextMenuStrip _PropertyListener;
        private ToolStripMenuItem mapperListener;
        private ToolStripMenuItem _DescriptorListener;
        private ToolStripMenuItem _StubListener;
        private ToolStripMenuItem serializerListener;
        private ToolStripMenuItem observerListener;
        private ToolStripMenuItem m_ParamListener;
        private ToolStripMenuItem m_RuleListener;
        /// <summary>
        /// These fields are internal, so any type in this assembly can read or overwrite them
        /// directly. Narrowing their access or changing their type affects that code too. Until
        /// assigned, the numeric fields read zero.
        /// </summary>
        internal int m_ReponseListener;
        internal int _DatabaseListener;
        /// <summary>
        /// A Bitmap wraps an unmanaged GDI+ image that stays allocated until Dispose runs or the
        /// finalizer reaches it. These three fields are private, so only this class can release
        /// what they hold.
        /// </summary>
        private Bitmap m_ComposerListener;
        private Bitmap repositoryListener;
        private Bitmap merchantListener;
        internal double containerListener;
        internal double codeListener;
        /// <summary>
        /// Like every bool field here, this reads false until some code sets it.
        /// </summary>
        internal bool _PrototypeListener;
        internal int algoListener;
        internal int templateListener;
        internal int attributeListener;
        internal int _IdentifierListener;
        internal bool dicListener;
        internal bool _ValueListener;
        internal bool wrapperListener;
        internal double _CandidateListener;
        internal double setterListener;
        private bool _ItemListener;
        private bool utilsListener;
        private int _IteratorListener;
        private int tokenListener;
        private int _DecoratorListener;

        internal int factoryListener;

        #endregion
    }
}
