namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The taxpayer type codes of the optional-questions table (its Code column).
    /// </summary>
    public static class TaxPayerType
    {
        public const string CoupleWIncome = "CoupleWIncome";
        public const string WidowedWIncome = "WidowedWIncome";
        public const string NoIncome = "NoIncome";
    }
}
