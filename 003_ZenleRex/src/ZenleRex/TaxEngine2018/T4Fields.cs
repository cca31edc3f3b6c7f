namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of the T4 slips table.
    /// </summary>
    public static class T4Fields
    {
        public const string s4LineA = "s4LineA";
        public const string s4LineE = "s4LineE";
    }
}
