namespace ElbeNor
{
    /// <summary>
    /// The worksheet column the line 130 total goes to (its name is not in the repository: each is
    /// its own name.)
    /// </summary>
    public static class CAResidentialProperty
    {
        public const string COMPUTE_TOTAL_DEPRECIATION = "COMPUTE_TOTAL_DEPRECIATION";
    }
}
