namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Tables of the T1 cover pages read by the netfile prompts.
    /// </summary>
    public static class T1Cover
    {
        public const string QC = "QC";
    }
}
