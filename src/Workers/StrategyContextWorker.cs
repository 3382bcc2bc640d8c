/*
 * Groups ints, flags, an array of ContextListenerConsumer, an embedded RuleMapperStrategy value
 * and a reference to a Windows Forms SplitContainer into one value type.
 */
namespace mentor.Workers
{
    struct StrategyContextWorker
    {
        internal int ruleAttribute;
        internal int infoAttribute;
        internal Consumers.ContextListenerConsumer[] reponseAttribute;
        internal Strategies.RuleMapperStrategy m_DatabaseAttribute;
        /// <summary>
        /// This is a control reference, not a copy, so every copy of the struct points at the same
        /// SplitContainer.
        /// </summary>
        internal System.Windows.Forms.SplitContainer m_ComposerAttribute;
        internal int m_RepositoryAttribute;
        internal bool m_MerchantAttribute;
        internal bool m_ClientAttribute;
        internal bool _StateAttribute;
    }
}
