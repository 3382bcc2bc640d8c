/*
 * Bundles fourteen fields of mixed primitive types, including two DateTime values and a float
 * array, into a plain value type with no methods.
 */
using System;

namespace mentor.Visitors
{
    struct RuleBridgeVisitor
    {
        internal string m_ObjectDic;
        internal bool schemaDic;
        internal DateTime m_PolicyDic;
        internal int m_TestsDic;
        internal double baseDic;
        internal double m_StrategyDic;
        internal DateTime connectionDic;
        internal int authenticationDic;
        internal double m_ExceptionDic;
        internal double m_ServerDic;
        internal int m_FacadeDic;
        internal int _SpecificationDic;
        /// <summary>
        /// This is the only array field, and every copy of the struct shares it.
        /// </summary>
        internal float[] _RequestDic;
        internal bool _ParamsDic;
    }
}
