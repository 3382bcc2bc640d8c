/*
 * A small value type pairing an integer, a flag and a byte array.
 */
namespace mentor.Wrappers
{
    internal struct ValPropertyWrapper
    {
        internal int _PrinterTemplate;
        internal bool factoryTemplate;
        internal byte[] _RecordTemplate;
    }
}
