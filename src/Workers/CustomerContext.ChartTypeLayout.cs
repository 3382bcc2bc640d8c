using System;
using System.Windows.Forms;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;

namespace mentor.Workers
{
    internal partial class CustomerContext : Form
    {
        /// <summary>
        /// Switches the chart to another type. The current layout is kept for its type first, a
        /// period of 0 keeps the period last used with the new type, and the panes are then
        /// rebuilt from the layout of the new type as on load.
        /// </summary>
        internal void MoveMapping(string type, float period)
        {
            RunMapping();
            ExpressionAttribute config = RateMapping();
            if (period != 0f)
            {
                if (type == PublisherConsumer.CollectWrapper(1308))
                {
                    config.consumerAttribute = period;
                }
                else if (type == PublisherConsumer.CollectWrapper(0))
                {
                    config.rulesAttribute = period;
                }
                else if (type == PublisherConsumer.CollectWrapper(1352))
                {
                    config.setterAttribute = period;
                }
            }
            CountMapping(config);
            m_AlgoManager = type;
            m_SetterManager = period;
            RateBridge(null, null);
            ManagerDatabase.GetClient().AddDatabase(m_SetterManager, m_AlgoManager);
        }

        /// <summary>
        /// Writes the window's current state into its layout: the contract, the bounds, the
        /// flags, and the panes, period and bar width of the current chart type. The layouts of
        /// the other chart types are kept.
        /// </summary>
        internal void RunMapping()
        {
            ExpressionAttribute config = m_PublisherManager;
            config._ClassAttribute = _DicManager;
            config._ProcessorAttribute = m_ValueManager;
            config._ContainerAttribute = m_TaskManager;
            config.m_TemplateAttribute = m_AlgoManager;
            config.attributeAttribute = _CollectionManager;
            config.m_IdentifierAttribute = m_InvocationManager;
            config.m_ConfigAttribute = Top;
            config.m_ValAttribute = Left;
            config._ThreadAttribute = ClientSize.Width;
            config.m_PublisherAttribute = ClientSize.Height;
            config.codeAttribute = statusManager;
            config.prototypeAttribute = m_ProducerManager;
            config.errorAttribute = customerManager;
            config._AlgoAttribute = authenticationManager;
            config._ParserAttribute = _ExceptionManager;
            config.m_StructAttribute = m_CallbackManager;
            config.refAttribute = fieldManager;

            StrategyContextWorker[] panes = new StrategyContextWorker[m_ThreadManager.Count];
            for (int i = 0; i < m_ThreadManager.Count; i++)
            {
                StrategyContextWorker pane = m_ThreadManager[i];
                panes[i].ruleAttribute = pane.ruleAttribute;
                panes[i].infoAttribute = pane.infoAttribute;
                panes[i].m_ClientAttribute = pane.m_DatabaseAttribute != null ? pane.m_DatabaseAttribute._ValueListener : pane.m_ClientAttribute;
                panes[i]._StateAttribute = pane.m_DatabaseAttribute != null ? pane.m_DatabaseAttribute.wrapperListener : pane._StateAttribute;
                int count = pane.reponseAttribute == null ? 0 : pane.reponseAttribute.Length;
                panes[i].reponseAttribute = new ContextListenerConsumer[count];
                for (int j = 0; j < count; j++)
                {
                    panes[i].reponseAttribute[j]._IdentifierValue = pane.reponseAttribute[j]._IdentifierValue;
                    panes[i].reponseAttribute[j]._DicValue = pane.reponseAttribute[j]._DicValue;
                    panes[i].reponseAttribute[j]._ValueValue = pane.reponseAttribute[j]._ValueValue;
                    panes[i].reponseAttribute[j].m_ListValue = pane.reponseAttribute[j].m_ListValue;
                    panes[i].reponseAttribute[j].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(pane.reponseAttribute[j].wrapperValue);
                    panes[i].reponseAttribute[j].m_TaskValue = pane.reponseAttribute[j].m_TaskValue;
                }
            }

            if (m_AlgoManager == PublisherConsumer.CollectWrapper(1308))
            {
                config.m_DicAttribute = panes;
                config.consumerAttribute = m_SetterManager;
                config.predicateAttribute = configManager;
            }
            else if (m_AlgoManager == PublisherConsumer.CollectWrapper(0))
            {
                config._ValueAttribute = panes;
                config.rulesAttribute = m_SetterManager;
                config._SystemAttribute = configManager;
            }
            else if (m_AlgoManager == PublisherConsumer.CollectWrapper(20))
            {
                config.wrapperAttribute = panes;
                config.m_CandidateAttribute = m_SetterManager;
                config.m_WatcherAttribute = configManager;
            }
            else if (m_AlgoManager == PublisherConsumer.CollectWrapper(1352))
            {
                config._TaskAttribute = panes;
                config.setterAttribute = m_SetterManager;
                config.roleAttribute = configManager;
            }
            m_PublisherManager = config;
        }

        /// <summary>
        /// Runs after the pane list has been rebuilt from the layout. The panes of an earlier
        /// layout, each nested in the first one's container on the form, leave the window.
        /// </summary>
        internal void InitMapping()
        {
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                if (Controls[i] is SplitContainer)
                {
                    Control oldPane = Controls[i];
                    Controls.RemoveAt(i);
                    oldPane.Dispose();
                }
            }
        }
    }
}
