/*
 * Bundles fourteen fields of mixed primitive types, including two DateTime values and a float
 * array, into a plain value type with no methods.
 */
using System;

namespace mentor.Wrappers
{
    struct UtilsDic
    {
        internal string m_CreatorDic;
        internal bool _IteratorDic;
        internal DateTime _TokenDic;
        internal int decoratorDic;
        internal double _InitializerDic;
        internal double m_PrinterDic;
        internal DateTime m_FactoryDic;
        internal int m_RecordDic;
        internal double _DefinitionDic;
        internal double _ParameterDic;
        internal int _EventDic;
        internal int indexerDic;
        /// <summary>
        /// Null until assigned, and shared by copies of the struct.
        /// </summary>
        internal float[] tokenizerDic;
        internal bool globalDic;
    }
}
