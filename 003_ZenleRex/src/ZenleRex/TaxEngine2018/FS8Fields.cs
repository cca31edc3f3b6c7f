namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of the FS8 (CPP contributions) table.
    /// </summary>
    public static class FS8Fields
    {
        public const string Line5_1 = "Line5_1";
    }
}
