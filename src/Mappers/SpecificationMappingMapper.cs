/*
 * Groups two strings, six floats, an array of struTickData and two ints into a value type with no
 * behaviour.
 */
namespace mentor.Mappers
{
    struct SpecificationMappingMapper
    {
        internal string getterPrototype;
        internal string queuePrototype;
        internal float poolPrototype;
        internal float singletonPrototype;
        internal float _AnnotationPrototype;
        internal float m_ProcPrototype;
        internal float resolverParser;
        internal float m_ListenerParser;
        /// <summary>
        /// Copies of the struct share this array, and it is null in a default instance.
        /// </summary>
        internal struTickData[] _VisitorParser;
        internal int m_InterpreterParser;
        internal int m_IssuerParser;
    }
}
