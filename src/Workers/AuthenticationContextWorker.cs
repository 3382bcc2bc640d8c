/*
 * Pairs a string with a float as a small value type.
 */
using System.Security.Policy;

namespace mentor.Workers
{
    struct AuthenticationContextWorker
    {
        internal string policyAttribute;
        internal float m_TestsAttribute;
    }
}
