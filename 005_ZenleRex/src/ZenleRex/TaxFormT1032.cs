namespace ZenleRex
{
    /// <summary>
    /// Form T1032: the title of its registration details (hidden string, as 006 XW shows it).
    /// </summary>
    public static class TaxFormT1032
    {
        public static readonly string T1032_REGISTRATION_TITLE = HiddenString.Placeholder(680420);
    }
}
