namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of the T4RSP slips table.
    /// </summary>
    public static class UserT4RSPFields
    {
        public const string LineA = "LineA";
        public const string LineC = "LineC";
    }
}
