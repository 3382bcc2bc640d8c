// Stand-in for the program's hidden strings: the first commit reads every text it shows through
// this class, which it does not hold. It decodes nothing; each id comes back as its decimal text.
namespace mentor.Definitions
{
    internal static class PublisherConsumer
    {
        internal static string CollectWrapper(int id)
        {
            return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
