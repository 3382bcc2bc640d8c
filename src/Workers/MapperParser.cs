/*
 * Pairs two string fields as a small value type.
 */
namespace mentor.Workers
{
    struct MapperParser
    {
        internal string _DescriptorParser;
        internal string m_StubParser;
    }
}
