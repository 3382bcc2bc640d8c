/*
 * Collects thirty-two fields into one value type with no methods: an array of MapIssuerComp, a
 * List of struOptimizeFinish and thirty numeric values mixing int, float and double.
 */
using System.Collections.Generic;

namespace mentor.Shared
{
    struct TestsError
    {
        /// <summary>
        /// The array and the list are references, so copies of the struct share them, and both are
        /// null in a default instance.
        /// </summary>
        internal Composer.MapIssuerComp[] _BaseError;
        internal List<struOptimizeFinish> strategyError;
        internal int m_ConnectionError;
        internal int _AuthenticationError;
        internal int exceptionError;
        /// <summary>
        /// Float and double fields sit side by side here. Assigning a double to a float field needs
        /// an explicit cast and loses precision beyond about seven significant digits.
        /// </summary>
        internal float _ServerError;
        internal int _FacadeError;
        internal float _SpecificationError;
        internal double _RequestError;
        internal double _ParamsError;
        internal double m_StatusError;
        internal double _FilterError;
        internal double m_AdapterError;
        internal double _WriterError;
        internal double interceptorError;
        internal float _ProductError;
        internal float m_ProducerError;
        internal double _CustomerError;
        internal float _ExporterError;
        internal int _CollectionError;
        internal int _InvocationError;
        internal double dispatcherError;
        internal double readerError;
        internal double _InstanceError;
        internal double methodError;
        internal float _AdvisorError;
        internal int accountError;
        internal double m_ModelError;
        internal double serviceError;
        internal float m_RegError;
        internal float _AttrError;
        internal float _ProcessError;
    }
}
