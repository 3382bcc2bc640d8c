/*
 * Groups a ManualResetEvent with ints, strings, floats and an array of struExecutingParamValue
 * into one value type that has no behaviour of its own.
 */
namespace mentor.Mappers
{
    struct TestMappingMapper
    {
        /// <summary>
        /// ManualResetEvent is a class, so every copy of this struct refers to the same event
        /// object. Signalling the event through one copy is seen through all of them.
        /// </summary>
        internal System.Threading.ManualResetEvent consumerValue;
        internal int rulesValue;
        internal int m_CandidateValue;
        internal int _SetterValue;
        internal string predicateValue;
        internal float _SystemValue;
        internal struExecutingParamValue[] _WatcherValue;
        internal int m_RoleValue;
        internal int threadValue;
        internal int m_PublisherValue;
        internal string m_ConfigValue;
        internal string valValue;
        internal float m_StructValue;
        internal int refValue;
        internal int itemValue;
        internal string utilsValue;
        internal int creatorValue;
    }
}
