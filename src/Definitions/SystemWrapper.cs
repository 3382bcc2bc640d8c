/*
 * Carries four string fields together, and each is null in a default instance.
 */
namespace mentor.Definitions
{
    struct SystemWrapper
    {
        internal string _WatcherWrapper;
        internal string m_RoleWrapper;
        internal string _ThreadWrapper;
        internal string _PublisherWrapper;
    }
}
