namespace ElbeNor
{
    /// <summary>
    /// The tables of the language and Elections Canada pages (their names are not in the
    /// repository: each is its own name.)
    /// </summary>
    public static class BigTable
    {
        public const string BasicMiscellaneous = "BasicMiscellaneous";
        public const string GeneralInformation = "GeneralInformation";
        public const string Taxpayer = "Taxpayer";
    }
}
