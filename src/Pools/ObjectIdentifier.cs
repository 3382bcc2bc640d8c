/*
 * Bundles fourteen fields of mixed primitive types, including two DateTime values and a float
 * array, into a plain value type with no methods.
 */
using System;

namespace mentor.Pools
{
    struct ObjectIdentifier
    {
        internal string _SchemaIdentifier;
        internal bool policyIdentifier;
        internal DateTime testsIdentifier;
        internal int _BaseIdentifier;
        internal double m_StrategyIdentifier;
        internal double connectionIdentifier;
        internal DateTime _AuthenticationIdentifier;
        internal int _ExceptionIdentifier;
        internal double _ServerIdentifier;
        internal double facadeIdentifier;
        internal int specificationIdentifier;
        internal int _RequestIdentifier;
        /// <summary>
        /// This is the only array field. Copies of the struct share it, and it is null in a default
        /// instance.
        /// </summary>
        internal float[] _ParamsIdentifier;
        internal bool statusIdentifier;
    }
}
