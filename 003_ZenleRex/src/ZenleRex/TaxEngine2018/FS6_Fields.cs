namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of the federal schedule 6 (working income tax benefit) work table.
    /// </summary>
    public static class FS6_Fields
    {
        public const string chk_L378_1STE = "chk_L378_1STE";
        public const string chk_L392_NA = "chk_L392_NA";
        public const string chk_S6T3 = "chk_S6T3";
        public const string chk_S6T3_T5 = "chk_S6T3_T5";
    }
}
