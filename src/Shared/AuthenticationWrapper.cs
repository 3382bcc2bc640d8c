/*
 * Pairs a string with two DateTime values as a plain value type.
 */
using System;

namespace mentor.Shared
{
    struct AuthenticationWrapper
    {
        internal string m_ExceptionWrapper;
        internal DateTime serverWrapper;
        internal DateTime _FacadeWrapper;
    }
}
