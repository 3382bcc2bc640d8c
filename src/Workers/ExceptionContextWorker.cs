/*
 * Groups ints, two flags, a string and an array of DescriptorIssuerDeSerializer records into one
 * value type with no behaviour.
 */
namespace mentor.Workers
{
    struct ExceptionContextWorker
    {
        internal int writerAttribute;
        internal int interceptorAttribute;
        internal int _ProductAttribute;
        internal bool m_ProducerAttribute;
        internal bool m_CustomerAttribute;
        /// <summary>
        /// Copies of the struct share this array, and it is null until assigned.
        /// </summary>
        internal Serialization.DescriptorIssuerDeSerializer[] _ExporterAttribute;
        internal string collectionAttribute;
        internal int invocationAttribute;
    }
}
