namespace ElbeNor
{
    /// <summary>
    /// A check box's value as the wizard writes it: ticked is "YES" (what
    /// TaxEngineManager.IsChecked
    /// reads as ticked), cleared "NO".
    /// </summary>
    public static class WizChecks
    {
        public const string On = "YES";
        public const string Off = "NO";
    }
}
