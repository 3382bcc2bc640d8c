/*
 * Groups one double, one integer and five double arrays; copying the struct shares the arrays
 * rather than duplicating them.
 */
namespace mentor.Wrappers
{
    internal struct WatcherPropertyWrapper
    {
        internal double _ParamPrototype;
        internal double[] _RulePrototype;
        internal int infoPrototype;
        internal double[] _ReponsePrototype;
        internal double[] m_DatabasePrototype;
        internal double[] _ComposerPrototype;
        internal double[] repositoryPrototype;
    }
}
