namespace ElbeNor
{
    /// <summary>
    /// The details table of the other amounts of line 130 (its name is not in the repository: each
    /// is its own name.)
    /// </summary>
    public static class BL6130
    {
        public const string FORMID = "FORMID";
    }
}
