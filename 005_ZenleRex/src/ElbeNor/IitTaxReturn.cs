namespace ElbeNor
{
    /// <summary>
    /// The table, columns and values of the provincial residence dialog (MBL6130Info); they are not
    /// in the repository: each is its own name.
    /// </summary>
    public static class IitTaxReturn
    {
        public const string FORMID = "FORMID";
        public const string FORM_DATA1 = "FORM_DATA1";
        public const string FULLYEAR = "FULLYEAR";
        public const string MBSTATUS_NONE = "MBSTATUS_NONE";
        public const string RESIDENCE_CODE = "RESIDENCE_CODE";
        public const string RESIDENCE_FEDERAL_PERCENTAGE = "RESIDENCE_FEDERAL_PERCENTAGE";
    }
}
