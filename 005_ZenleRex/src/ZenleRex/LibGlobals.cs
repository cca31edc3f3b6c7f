namespace ZenleRex
{
    /// <summary>
    /// The rows of a slip definition (TSlipDefinitions): a header and at most one row less boxes.
    /// </summary>
    internal static class LibGlobals
    {
        public const int SCHEDULE_FIELD_COUNT = 40;
    }
}
