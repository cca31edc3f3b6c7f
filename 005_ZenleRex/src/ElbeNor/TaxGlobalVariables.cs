namespace ElbeNor
{
    public static class TaxGlobalVariables
    {
        /// <summary>
        /// A ticked check box (see WizChecks).
        /// </summary>
        public const string TAX_YES = WizChecks.On;
    }
}
