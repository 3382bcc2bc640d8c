/*
 * Holds one string and four int fields as a plain value type, and the ints start at zero.
 */
namespace mentor.Mappers
{
    struct ParamsMappingMapper
    {
        internal int _ClassIdentifier;
        internal string _ProcessorIdentifier;
        internal int _ContainerIdentifier;
        internal int _CodeIdentifier;
        internal int m_ErrorIdentifier;
    }
}
