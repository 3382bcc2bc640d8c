/*
 * Groups two strings, a float and an array of CallbackBridgeManager records as one value type.
 */
namespace mentor.Strategies
{
    struct InterceptorValue
    {
        internal string _ProductValue;
        internal float m_ProducerValue;
        internal string _CustomerValue;
        internal Managers.CallbackBridgeManager[] _ExporterValue;
    }
}
