namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of the RC381 table.
    /// </summary>
    public static class RC381Fields
    {
        public const string Line5 = "Line5";
    }
}
