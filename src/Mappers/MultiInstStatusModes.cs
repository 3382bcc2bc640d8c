namespace mentor.Mappers
{
    /// <summary>
    /// Period modes of a correlation run, as stored in ServerCode.statusCode. Any other value is
    /// the whole-range mode.
    /// </summary>
    internal static class MultiInstStatusModes
    {
        internal const byte mistMonth = 1;
        internal const byte mistYear = 2;
    }
}
