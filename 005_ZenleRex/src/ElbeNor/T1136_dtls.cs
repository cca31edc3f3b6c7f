namespace ElbeNor
{
    /// <summary>
    /// The worksheet column the line 115 total goes to (its name is not in the repository: each is
    /// its own name.)
    /// </summary>
    public static class T1136_dtls
    {
        public const string CLAIM_ELIGIBLE = "CLAIM_ELIGIBLE";
    }
}
