namespace ZenleRex
{
    /// <summary>
    /// The supplementary income form: the title of its details of line 104 (hidden string, as 006 XW shows it).
    /// </summary>
    public static class TaxFormSupplmentIncome
    {
        public static readonly string SUPPLEMENTAL_TITLE = HiddenString.Placeholder(680287);
    }
}
