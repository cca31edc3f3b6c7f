namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Texts of the Mac dialogs: fname joins a first and a last name for display;
    /// maritalStatusBreakDown (the label before the tax year) is not in the repository and is its
    /// own name.
    /// </summary>
    public static class Language
    {
        public const string fname = " ";
        public const string maritalStatusBreakDown = "maritalStatusBreakDown";
    }
}
