/*
 * Bundles arrays of many component types as plain internal fields on one object, with no methods
 * or constructor logic.
 */
using System.Windows.Forms;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Strategies;
using mentor.Visitors;

namespace mentor.Wrappers
{
    class RefPropertyWrapper
    {
        /// <summary>
        /// No field has an initializer, so each array is null on a new instance until something
        /// assigns it.
        /// </summary>
        internal FilterIdentifier[] mappingIdentifier;

        /// <summary>
        /// Three fields share the FilterMappingMapper type, and two further down share
        /// IssuerListenerConsumer, so the field rather than the element type tells which set an
        /// entry belongs to.
        /// </summary>
        internal FilterMappingMapper[] m_PropertyIdentifier;
        internal FilterMappingMapper[] _MapperIdentifier;
        internal FilterMappingMapper[] m_DescriptorIdentifier;
        internal DefinitionVisitorDef[] stubIdentifier;
        internal ComposerMapperStrategy[] serializerIdentifier;
        internal MockIssuerComp[] _ObserverIdentifier;
        internal UtilsDic[] _ParamIdentifier;
        internal RuleBridgeVisitor[] ruleIdentifier;
        internal MethodListenerConfig[] infoIdentifier;
        internal DispatcherDic[] _ReponseIdentifier;
        internal CallbackDic[] _DatabaseIdentifier;
        internal PoolIdentifier[] composerIdentifier;
        internal StatusMappingMapper[] repositoryIdentifier;

        internal IssuerListenerConsumer[] m_MerchantIdentifier;
        internal IssuerListenerConsumer[] m_ClientIdentifier;
        internal InstanceListenerConfig[] m_StateIdentifier;
        internal ObjectIdentifier[] m_ExpressionIdentifier;
        internal InterpreterListenerConsumer[] _TagIdentifier;
    }
}
