/*
 * Pairs one string with one flag as a small value type; they default to null and false.
 */
namespace mentor.Managers
{
    struct CallbackBridgeManager
    {
        internal string m_InfoTask;
        internal bool m_ReponseTask;
    }
}
