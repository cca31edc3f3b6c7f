namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Names of the tables (and the row number column) that the netfile prompts read.
    /// </summary>
    public static class TaxTable
    {
        public const string ROW_ID = "ROW_ID";
        public const string USTOP = "USTOP";
        public const string PR = "PR";
        public const string PD = "PD";
        public const string SED = "SED";
        public const string T1M = "T1M";
        public const string T4 = "T4";
    }
}
