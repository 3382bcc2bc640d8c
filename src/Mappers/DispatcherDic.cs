/*
 * Bundles fourteen fields of mixed primitive types, including two DateTime values and a float
 * array, into a plain value type with no behaviour.
 */
using System;

namespace mentor.Mappers
{
    struct DispatcherDic
    {
        internal string _ReaderDic;
        internal bool m_InstanceDic;
        internal DateTime methodDic;
        internal int _AdvisorDic;
        internal double m_AccountDic;
        internal double _ModelDic;
        internal DateTime serviceDic;
        internal int m_RegDic;
        internal double m_AttrDic;
        internal double _ProcessDic;
        internal int m_MockDic;
        internal int m_MessageDic;
        /// <summary>
        /// Apart from the string, this is the only reference field, so copies of the struct share
        /// this array.
        /// </summary>
        internal float[] m_ImporterDic;
        internal bool _PageDic;
    }
}
