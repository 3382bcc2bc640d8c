/*
 * Wraps a single byte array, so copying the struct copies the array reference, not the bytes.
 */
namespace mentor.Managers
{
    struct ImporterBridgeManager
    {
        internal byte[] m_VisitorIdentifier;
    }
}
