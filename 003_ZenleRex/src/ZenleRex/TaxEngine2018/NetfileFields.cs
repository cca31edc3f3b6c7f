namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of the NETFILE table.
    /// </summary>
    public static class NetfileFields
    {
        public const string A105900 = "A105900";
        public const string DeceasedTaxpayer = "DeceasedTaxpayer";
        public const string LivingSeperate = "LivingSeperate";
        public const string chk_T1S11 = "chk_T1S11";
    }
}
