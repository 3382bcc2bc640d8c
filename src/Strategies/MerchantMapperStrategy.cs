/*
 * Carries two strings and a flag as a small value type with no behaviour.
 */
namespace mentor.Strategies
{
    struct MerchantMapperStrategy
    {
        internal string m_PageValue;
        internal string _CallbackValue;
        internal bool helperValue;
    }
}
