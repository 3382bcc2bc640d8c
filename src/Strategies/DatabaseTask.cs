/*
 * Groups a string, three flags, an int and arrays of RoleManagerAdapter and
 * DescriptorIssuerDeSerializer values, and copies of the struct share both arrays.
 */
namespace mentor.Strategies
{
    struct DatabaseTask
    {
        internal string _ComposerTask;
        internal Adapter.RoleManagerAdapter[] repositoryTask;
        internal bool m_MerchantTask;
        internal bool clientTask;
        internal bool _StateTask;
        internal Serialization.DescriptorIssuerDeSerializer[] expressionTask;
        internal int _TagTask;
    }
}
