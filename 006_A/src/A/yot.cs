namespace A
{
    /// <summary>
    /// Names of the values the member service reads (SW). They are not in the repository; each
    /// constant is its own name.
    /// </summary>
    internal static class yot
    {
        public const string C = "C", XD = "XD", ZD = "ZD", _D = "_D", NE = "NE";
    }
}
