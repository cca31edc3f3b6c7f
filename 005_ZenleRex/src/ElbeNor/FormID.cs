namespace ElbeNor
{
    /// <summary>
    /// The tables of the line 115 and 130 dialogs and of the T1 worksheet (their names are not in
    /// the repository: each is its own name.)
    /// </summary>
    public static class FormID
    {
        public const string T1_115_FORM = "T1_115_FORM";
        public const string T1_130_FORM = "T1_130_FORM";
        public const string T1_WORKSHEET = "T1_WORKSHEET";
    }
}
