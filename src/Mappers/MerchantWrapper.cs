/*
 * Holds twelve fields of int, string, bool, byte and float types with no behaviour. In a default
 * instance the three strings are null and the numbers are zero.
 */
namespace mentor.Mappers
{
    struct MerchantWrapper
    {
        internal int m_ClientWrapper;
        internal string m_StateWrapper;
        internal string m_ExpressionWrapper;
        internal bool m_TagWrapper;
        /// <summary>
        /// A byte field, so it can hold only values from 0 to 255.
        /// </summary>
        internal byte classWrapper;
        internal string _ProcessorWrapper;
        internal float _ContainerWrapper;
        internal int m_CodeWrapper;
        internal bool m_ErrorWrapper;
        internal float m_PrototypeWrapper;
        internal bool parserWrapper;
        internal float _AlgoWrapper;
    }
}
