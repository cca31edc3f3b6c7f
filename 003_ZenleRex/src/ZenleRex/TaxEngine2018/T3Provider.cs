namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Box columns of the T3 slips (UserT3) and the foreign income rows.
    /// </summary>
    public static class T3Provider
    {
        public const string BOX24 = "BOX24";
    }
}
