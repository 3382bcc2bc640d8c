/*
 * Groups an int, two flags and two arrays of DescriptorIssuerDeSerializer records, and copies of
 * the struct share those arrays.
 */
namespace mentor.Definitions
{
    struct EventVisitorDef
    {
        internal int _ContainerTask;
        internal bool m_CodeTask;
        internal bool _ErrorTask;
        internal Serialization.DescriptorIssuerDeSerializer[] _PrototypeTask;
        internal Serialization.DescriptorIssuerDeSerializer[] parserTask;
    }
}
