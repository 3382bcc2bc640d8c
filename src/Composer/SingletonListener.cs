using System.Collections.Generic;
using mentor.Adapter;
using mentor.Serialization;

namespace mentor.Composer
{
    /// <summary>
    /// The contract and date-range picker of DefinitionProperty, handing its choice on as the
    /// periods of a job: one entry per chosen contract, empty when nothing was chosen.
    /// </summary>
    internal class SingletonListener : DefinitionProperty
    {
        internal static List<ImporterPrototype> annotationListener = new List<ImporterPrototype>();

        internal SingletonListener()
        {
            annotationListener = new List<ImporterPrototype>();
            FormClosed += (sender, e) =>
            {
                annotationListener = new List<ImporterPrototype>();
                if (_ParameterProperty == null)
                {
                    return;
                }
                foreach (RulesManagerAdapter spec in _ParameterProperty)
                {
                    ImporterPrototype period = default(ImporterPrototype);
                    period.pagePrototype = spec._SetterError;
                    period._CallbackPrototype = spec.m_PredicateError;
                    period.m_HelperPrototype = spec.m_SystemError;
                    period.configurationPrototype = spec._WatcherError;
                    period.registryPrototype = spec.roleError;
                    annotationListener.Add(period);
                }
            };
        }
    }
}
