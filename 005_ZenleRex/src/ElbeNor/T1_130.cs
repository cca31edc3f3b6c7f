namespace ElbeNor
{
    /// <summary>
    /// The columns of the line 130 dialog (their names are not in the repository: each is its own
    /// name.)
    /// </summary>
    public static class T1_130
    {
        public const string CLAIM_OTHER = "CLAIM_OTHER";
        public const string CLAIM_OTHER_PROP = "CLAIM_OTHER_PROP";
        public const string CLAIM_PART_LIFT1 = "CLAIM_PART_LIFT1";
        public const string CLAIM_PART_LIFT2 = "CLAIM_PART_LIFT2";
        public const string CLAIM_PART_LIFT3 = "CLAIM_PART_LIFT3";
        public const string CLAIM_UCC = "CLAIM_UCC";
    }
}
