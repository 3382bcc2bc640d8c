/*
 * Groups four strings and two flags, and the strings are null in a default instance.
 */
namespace mentor.Wrappers
{
    struct CreatorPropertyWrapper
    {
        internal string _MapValue;
        internal string attrValue;
        internal string m_ProcessValue;
        internal bool m_MockValue;
        internal string messageValue;
        internal bool importerValue;
    }
}
