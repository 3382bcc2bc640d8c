/*
 * Pairs one string with one float as a plain value type.
 */
namespace mentor.Mappers
{
    struct RuleWrapper
    {
        internal string _InfoWrapper;
        internal float reponseWrapper;
    }
}
