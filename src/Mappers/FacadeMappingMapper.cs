/*
 * Pairs one string with two double fields, and the doubles default to zero.
 */
namespace mentor.Mappers
{
    struct FacadeMappingMapper
    {
        internal string filterPrototype;
        internal double m_AdapterPrototype;
        internal double m_WriterPrototype;
    }
}
