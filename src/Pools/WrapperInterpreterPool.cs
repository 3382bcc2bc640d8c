/*
 * Groups one string, two ints and a flag as a plain value type.
 */
namespace mentor.Pools
{
    struct WrapperInterpreterPool
    {
        internal string _RequestTask;
        internal int _ParamsTask;
        internal int statusTask;
        internal bool _FilterTask;
    }
}
