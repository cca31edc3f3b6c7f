namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of the FS8Q (CPP/QPP contributions) table.
    /// </summary>
    public static class Schedule_FS8_Fields
    {
        public const string Line5_1 = "Line5_1";
    }
}
