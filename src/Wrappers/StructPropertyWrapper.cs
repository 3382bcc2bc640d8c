/*
 * Holds two int fields as a small value type.
 */
namespace mentor.Wrappers
{
    struct StructPropertyWrapper
    {
        internal int initializerAttribute;
        internal int _PrinterAttribute;
    }
}
