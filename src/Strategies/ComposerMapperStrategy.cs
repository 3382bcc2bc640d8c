/*
 * Holds fourteen fields of mixed primitive types, including two DateTime values and a float array,
 * as a mutable value type with no behaviour.
 */
using System;

namespace mentor.Strategies
{
    struct ComposerMapperStrategy
    {
        internal string m_ParamDic;
        internal bool _RuleDic;
        internal DateTime _InfoDic;
        internal int reponseDic;
        internal double _DatabaseDic;
        internal double m_ComposerDic;
        internal DateTime _RepositoryDic;
        internal int m_MerchantDic;
        internal double clientDic;
        internal double m_StateDic;
        internal int _ExpressionDic;
        internal int _TagDic;
        /// <summary>
        /// Copies of the struct share this array, and it is null until set.
        /// </summary>
        internal float[] classDic;
        internal bool _ProcessorDic;
    }
}
