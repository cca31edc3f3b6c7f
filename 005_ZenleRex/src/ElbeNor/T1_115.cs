namespace ElbeNor
{
    /// <summary>
    /// The columns of the line 115 dialog (their names are not in the repository: each is its own
    /// name.)
    /// </summary>
    public static class T1_115
    {
        public const string CLAIM_EDIV = "CLAIM_EDIV";
        public const string CLAIM_ELI = "CLAIM_ELI";
        public const string CLAIM_FOR = "CLAIM_FOR";
        public const string CLAIM_OTH = "CLAIM_OTH";
        public const string CLAIM_OTHER = "CLAIM_OTHER";
        public const string CLAIM_TAXABLE_CAN = "CLAIM_TAXABLE_CAN";
        public const string CLAIM_US_OPTION = "CLAIM_US_OPTION";
        public const string CLAIM_US_TECH_BUS = "CLAIM_US_TECH_BUS";
    }
}
