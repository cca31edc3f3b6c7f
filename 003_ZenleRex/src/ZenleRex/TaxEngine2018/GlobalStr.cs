namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The yes and no answers as stored in the statements' fields.
    /// </summary>
    public static class GlobalStr
    {
        public const string Y = "Y";
        public const string N = "N";
    }
}
