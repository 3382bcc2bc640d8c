/*
 * Pairs a string with an int as a small value type.
 */
namespace mentor.Visitors
{
    struct ObserverBridgeVisitor
    {
        internal string _AttributePrototype;
        internal int _IdentifierPrototype;
    }
}
