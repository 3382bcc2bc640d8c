using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        internal void SetupResolver()
        {
        }

        /// <summary>
        /// Shows or hides the drawings of this chart.
        /// </summary>
        private void PopVisitor(object sender, EventArgs e)
        {
            AdapterContainer._AccountContainer[m_ReponseListener].ShowHidePaint();
        }

        /// <summary>
        /// Locks the selected drawing: it is recorded back with its lock flag set, so a later
        /// click only offers the locked drawing's menu.
        /// </summary>
        private void CustomizeVisitor(object sender, EventArgs e)
        {
            if (!ProcessParser.procParser)
            {
                return;
            }
            ProcessParser.poolParser = true;
            ProcessParser.ListIdentifier();
            ProcessParser.poolParser = false;
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            PrepareResolver();
        }

        /// <summary>
        /// Locks every drawing of this pane, the selected one included.
        /// </summary>
        private void ViewVisitor(object sender, EventArgs e)
        {
            ProcessParser.poolParser = true;
            ProcessParser.ListIdentifier();
            ProcessParser.poolParser = false;
            LockResolver(true);
        }

        /// <summary>
        /// Deletes the locked drawing the action menu was opened on.
        /// </summary>
        private void NewVisitor(object sender, EventArgs e)
        {
            var site = (ParamsMappingMapper)_PropertyListener.Tag;
            RefPropertyWrapper bridge = ProcessParser.testsAlgo[site._ClassIdentifier].m_BridgeIdentifier;
            int i = site._ContainerIdentifier;
            if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x12C))
                bridge.mappingIdentifier = RemoveResolver(bridge.mappingIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xD0))
                bridge.m_MerchantIdentifier = RemoveResolver(bridge.m_MerchantIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xF8))
                bridge.m_PropertyIdentifier = RemoveResolver(bridge.m_PropertyIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x10A))
                bridge._MapperIdentifier = RemoveResolver(bridge._MapperIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x116))
                bridge.m_ExpressionIdentifier = RemoveResolver(bridge.m_ExpressionIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x144))
                bridge.m_DescriptorIdentifier = RemoveResolver(bridge.m_DescriptorIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x158))
                bridge.stubIdentifier = RemoveResolver(bridge.stubIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x174))
                bridge.serializerIdentifier = RemoveResolver(bridge.serializerIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x94))
                bridge._ObserverIdentifier = RemoveResolver(bridge._ObserverIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xAC))
                bridge.m_StateIdentifier = RemoveResolver(bridge.m_StateIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xE6))
                bridge.m_ClientIdentifier = RemoveResolver(bridge.m_ClientIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x184))
                bridge._ParamIdentifier = RemoveResolver(bridge._ParamIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x196))
                bridge.ruleIdentifier = RemoveResolver(bridge.ruleIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1AC))
                bridge.infoIdentifier = RemoveResolver(bridge.infoIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1BC))
                bridge._ReponseIdentifier = RemoveResolver(bridge._ReponseIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1D0))
                bridge._DatabaseIdentifier = RemoveResolver(bridge._DatabaseIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1EA))
                bridge.composerIdentifier = RemoveResolver(bridge.composerIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x200))
                bridge.repositoryIdentifier = RemoveResolver(bridge.repositoryIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x218))
                bridge._TagIdentifier = RemoveResolver(bridge._TagIdentifier, i);
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            PrepareResolver();
        }

        /// <summary>
        /// Unlocks every drawing of this pane.
        /// </summary>
        private void CancelVisitor(object sender, EventArgs e)
        {
            LockResolver(false);
        }

        private static T[] RemoveResolver<T>(T[] items, int index)
        {
            if (index < 0 || index >= items.Length)
            {
                return items;
            }
            T[] result = new T[items.Length - 1];
            Array.Copy(items, 0, result, 0, index);
            Array.Copy(items, index + 1, result, index, items.Length - index - 1);
            return result;
        }

        /// <summary>
        /// Sets the lock flag of every drawing in this pane's entry of ProcessParser.testsAlgo.
        /// </summary>
        private void LockResolver(bool locked)
        {
            int entry = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute;
            if (entry < 0 || entry >= ProcessParser.testsAlgo.Count)
            {
                return;
            }
            RefPropertyWrapper bridge = ProcessParser.testsAlgo[entry].m_BridgeIdentifier;
            for (int i = 0; i < bridge.mappingIdentifier.Length; i++) bridge.mappingIdentifier[i].m_ExporterIdentifier = locked;
            for (int i = 0; i < bridge.m_MerchantIdentifier.Length; i++) bridge.m_MerchantIdentifier[i]._PredicateDic = locked;
            for (int i = 0; i < bridge.m_PropertyIdentifier.Length; i++) bridge.m_PropertyIdentifier[i].iteratorIdentifier = locked;
            for (int i = 0; i < bridge._MapperIdentifier.Length; i++) bridge._MapperIdentifier[i].iteratorIdentifier = locked;
            for (int i = 0; i < bridge.m_ExpressionIdentifier.Length; i++) bridge.m_ExpressionIdentifier[i].statusIdentifier = locked;
            for (int i = 0; i < bridge.m_DescriptorIdentifier.Length; i++) bridge.m_DescriptorIdentifier[i].iteratorIdentifier = locked;
            for (int i = 0; i < bridge.stubIdentifier.Length; i++) bridge.stubIdentifier[i].queueIdentifier = locked;
            for (int i = 0; i < bridge.serializerIdentifier.Length; i++) bridge.serializerIdentifier[i]._ProcessorDic = locked;
            for (int i = 0; i < bridge._ObserverIdentifier.Length; i++) bridge._ObserverIdentifier[i]._DicDic = locked;
            for (int i = 0; i < bridge.m_StateIdentifier.Length; i++) bridge.m_StateIdentifier[i]._ItemDic = locked;
            for (int i = 0; i < bridge.m_ClientIdentifier.Length; i++) bridge.m_ClientIdentifier[i]._PredicateDic = locked;
            for (int i = 0; i < bridge._ParamIdentifier.Length; i++) bridge._ParamIdentifier[i].globalDic = locked;
            for (int i = 0; i < bridge.ruleIdentifier.Length; i++) bridge.ruleIdentifier[i]._ParamsDic = locked;
            for (int i = 0; i < bridge.infoIdentifier.Length; i++) bridge.infoIdentifier[i]._InvocationDic = locked;
            for (int i = 0; i < bridge._ReponseIdentifier.Length; i++) bridge._ReponseIdentifier[i]._PageDic = locked;
            for (int i = 0; i < bridge._DatabaseIdentifier.Length; i++) bridge._DatabaseIdentifier[i]._ResolverValue = locked;
            for (int i = 0; i < bridge.composerIdentifier.Length; i++) bridge.composerIdentifier[i]._ObserverDic = locked;
            for (int i = 0; i < bridge.repositoryIdentifier.Length; i++) bridge.repositoryIdentifier[i].m_SetterIdentifier = locked;
            for (int i = 0; i < bridge._TagIdentifier.Length; i++) bridge._TagIdentifier[i].globalIdentifier = locked;
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            PrepareResolver();
        }
    }
}
