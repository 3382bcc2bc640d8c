namespace mentor.Composer
{
    /// <summary>
    /// Stand-in for the program's string resources, which are hidden like the strings behind
    /// Definitions.PublisherConsumer.CollectWrapper: each value is its own key.
    /// </summary>
    internal static class Resources
    {
        internal static string SerializerParam => Lookup(nameof(SerializerParam));

        internal static string SingletonParam => Lookup(nameof(SingletonParam));

        internal static string ProcessorParam => Lookup(nameof(ProcessorParam));

        internal static string ListenerParam => Lookup(nameof(ListenerParam));

        private static string Lookup(string key) => key;
    }
}
