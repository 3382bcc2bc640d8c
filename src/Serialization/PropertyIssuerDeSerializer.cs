/*
 * Carries three string fields, each null in a default instance.
 */
namespace mentor.Serialization
{
    struct PropertyIssuerDeSerializer
    {
        internal string comparatorValue;
        internal string fieldValue;
        internal string getterValue;
    }
}
