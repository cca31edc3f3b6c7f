namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names shared by several tables.
    /// </summary>
    public static class ColumnNames
    {
        public const string Code = "Code";
        public const string PrenAge = "PrenAge";
        public const string StudentLoan = "StudentLoan";
    }
}
