/*
 * Pairs a flag with a float as a small value type.
 */
namespace mentor.Workers
{
    struct ObserverTask
    {
        internal bool paramTask;
        internal float _RuleTask;
    }
}
