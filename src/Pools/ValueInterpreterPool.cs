/*
 * Wraps a single string array, which is null until assigned.
 */
namespace mentor.Pools
{
    struct ValueInterpreterPool
    {
        internal string[] regValue;
    }
}
