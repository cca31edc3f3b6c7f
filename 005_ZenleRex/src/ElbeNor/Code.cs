namespace TaxEngine
{
    /// <summary>
    /// A check box's value as the Mac dialogs write it (see ElbeNor.WizChecks).
    /// </summary>
    public static class Code
    {
        public const string On = ElbeNor.WizChecks.On;
        public const string Off = ElbeNor.WizChecks.Off;
    }
}
