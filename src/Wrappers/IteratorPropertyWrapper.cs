/*
 * Holds a flag and two ints as a small value type.
 */
namespace mentor.Wrappers
{
    struct IteratorPropertyWrapper
    {
        internal bool m_TemplateWrapper;
        internal int attributeWrapper;
        internal int m_IdentifierWrapper;
    }
}
