namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The T4 summary table and its columns.
    /// </summary>
    public static class UserT4Fields
    {
        public const string TABLE_NAME = "UserT4";
        public const string LineA = "LineA";
        public const string LineU = "LineU";
    }
}
