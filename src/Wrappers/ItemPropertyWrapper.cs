/*
 * Pairs two float fields as a small value type.
 */
namespace mentor.Wrappers
{
    struct ItemPropertyWrapper
    {
        internal float _DescriptorValue;
        internal float m_StubValue;
    }
}
