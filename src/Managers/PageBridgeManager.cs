/*
 * Groups a flag, an int, a float and four doubles with no behaviour. Every field is zero or false
 * by default, and none is a reference, so each copy is independent.
 */
namespace mentor.Managers
{
    struct PageBridgeManager
    {
        internal bool _DicWrapper;
        internal int valueWrapper;
        internal float _WrapperWrapper;
        internal double taskWrapper;
        internal double _ListWrapper;
        internal double m_ConsumerWrapper;
        internal double m_RulesWrapper;
    }
}
