/*
 * Holds four int fields. They are public, but the struct itself has no modifier and so is
 * internal.
 */
namespace mentor.Workers
{
    struct ComparatorListener
    {
        public int fieldListener;
        public int m_GetterListener;
        public int m_QueueListener;
        public int m_PoolListener;
    }
}
