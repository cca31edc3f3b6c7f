namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Texts that callers compare exception messages with. The real text is not in the repository;
    /// the value only has to be the one SQLiteDbDriver.Open throws.
    /// </summary>
    public static class MessageStrings
    {
        public const string EMSGID_BADPASSWORD = "The password does not open this file.";
    }
}
