/*
 * Describes a nestable record with ints, a nullable double, a string and a flag, plus two arrays
 * of its own type, so instances can contain further instances to any depth.
 */
namespace mentor.Serialization
{
    struct DescriptorIssuerDeSerializer
    {
        internal int _TokenTask;
        internal int _DecoratorTask;
        internal int initializerTask;
        internal int m_PrinterTask;
        /// <summary>
        /// A struct can't contain itself by value, but an array of itself is a reference, so this
        /// self-reference compiles. It is null by default.
        /// </summary>
        internal DescriptorIssuerDeSerializer[] m_FactoryTask;
        internal int _RecordTask;
        internal int m_DefinitionTask;
        internal int _ParameterTask;
        internal DescriptorIssuerDeSerializer[] eventTask;
        /// <summary>
        /// This field is nullable, so unlike the other numbers it can be null, which is its
        /// default.
        /// </summary>
        internal double? m_IndexerTask;
        internal string m_TokenizerTask;
        internal bool _GlobalTask;
    }
}
