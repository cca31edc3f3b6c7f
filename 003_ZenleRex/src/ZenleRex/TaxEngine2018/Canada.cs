namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Province symbols as the provincial processors give them (ProvSymbol).
    /// </summary>
    public static class Canada
    {
        public const string SymbolON = "ON";
        public const string SymbolQC = "QC";
        public const string SymbolSK = "SK";
    }
}
