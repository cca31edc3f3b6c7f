namespace A
{
    /// <summary>
    /// The name of the taxpayer number the member service sends (SW). It is not in the
    /// repository; the constant is its own name.
    /// </summary>
    internal static class fot
    {
        public const string E = "E";
    }
}
