/*
 * Pairs an int with an array of DescriptorIssuerDeSerializer records.
 */
namespace mentor.Wrappers
{
    struct PrinterPropertyWrapper
    {
        internal int m_AlgoTask;
        internal Serialization.DescriptorIssuerDeSerializer[] _TemplateTask;
    }
}
