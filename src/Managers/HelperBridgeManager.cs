/*
 * Groups two strings, two DateTime values and a flag. An unset DateTime field holds
 * DateTime.MinValue rather than null.
 */
using System;

namespace mentor.Managers
{
    struct HelperBridgeManager
    {
        internal string _AuthenticationTask;
        internal DateTime m_ExceptionTask;
        internal DateTime m_ServerTask;
        internal string m_FacadeTask;
        internal bool m_SpecificationTask;
    }
}
