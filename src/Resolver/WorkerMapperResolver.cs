/*
 * Groups four strings, two string arrays, a double array and three flags into one value type with
 * no behaviour.
 */
namespace mentor.Resolver
{
    struct WorkerMapperResolver
    {
        internal string _CollectionValue;
        internal string _InvocationValue;
        internal string dispatcherValue;
        /// <summary>
        /// The arrays are references, so copies of the struct share them, and each is null until
        /// assigned.
        /// </summary>
        internal string[] m_ReaderValue;
        internal string[] _InstanceValue;
        internal double[] methodValue;
        internal bool m_AdvisorValue;
        internal bool _AccountValue;
        internal string _ModelValue;
        internal bool m_ServiceValue;
    }
}
