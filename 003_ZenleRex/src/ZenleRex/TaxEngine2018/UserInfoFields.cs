namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Column names of UserInfo, as the DataSet names them.
    /// </summary>
    public static class UserInfoFields
    {
        public static readonly string DateOfDeath = global::A.GMD.N(14987);
        public static readonly string EntryDate = global::A.GMD.N(3238);
        public static readonly string DepartureDate = global::A.GMD.N(8220);
    }
}
