/*
 * Process-wide static state kept in internal fields, with no methods; the field initializers run
 * before any field is first read.
 */
using System;
using static mentor.mdlRunFormula2;

namespace mentor.Shared
{
    class ServerCode
    {
        internal static byte statusCode;

        /// <summary>
        /// Both arrays start empty rather than null.
        /// </summary>
        internal static Serialization.ListenerAttribute[] facadeCode = new Serialization.ListenerAttribute[0];

        internal static Serialization.ListenerAttribute[] _SpecificationCode = new Serialization.ListenerAttribute[0];

        /// <summary>
        /// This date and the next are taken from mdlRunFormula2's SYBeginDate and SYEndDate at type
        /// initialization.
        /// </summary>
        internal static DateTime _RequestCode = SYBeginDate;

        internal static DateTime _ParamsCode = SYEndDate;

        internal static int m_FilterCode = 1440;
    }
}
