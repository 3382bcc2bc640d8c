/*
 * Pairs one string with one double as a plain value type.
 */
namespace mentor.Mappers
{
    struct RequestPrototype
    {
        internal string paramsPrototype;
        internal double _StatusPrototype;
    }
}
