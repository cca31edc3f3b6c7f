namespace ElbeNor
{
    /// <summary>
    /// The table of the line 6802 dialog (its name is not in the repository: each is its own name.)
    /// </summary>
    public static class Taxpayer
    {
        public const string Type = "Type";
    }
}
