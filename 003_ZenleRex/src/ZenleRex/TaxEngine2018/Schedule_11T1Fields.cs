namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of schedule 11.
    /// </summary>
    public static class Schedule_11T1Fields
    {
        public const string S11T1A = "S11T1A";
    }
}
