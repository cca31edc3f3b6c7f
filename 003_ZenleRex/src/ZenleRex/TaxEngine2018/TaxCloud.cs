namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Numbering of the persons on a shared statement: the spouse is partner 1.
    /// </summary>
    public static class TaxCloud
    {
        public const string SPOUSE_INCOMEPERSONNUM = "1";
    }
}
