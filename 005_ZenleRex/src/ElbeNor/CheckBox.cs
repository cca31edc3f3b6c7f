namespace ElbeNor
{
    /// <summary>
    /// The tables of the check boxes of the marital status change dialog (their names are not in
    /// the repository: each is its own name.)
    /// </summary>
    public static class CheckBox
    {
        public const string CPP = "CPP";
        public const string Widowed = "Widowed";
    }
}
