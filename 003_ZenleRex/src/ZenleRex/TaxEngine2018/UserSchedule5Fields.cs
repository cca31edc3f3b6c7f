namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The schedule 5 table and its columns.
    /// </summary>
    public static class UserSchedule5Fields
    {
        public const string TABLE_NAME = "UserSchedule5";
        public const string L446 = "L446";
    }
}
