namespace ElbeNor
{
    /// <summary>
    /// The marital status table of the Mac return (its name is not in the repository: each is its
    /// own name.)
    /// </summary>
    public static class TaxTableME
    {
        public const string MARITAL_STATUS = "MARITAL_STATUS";
    }
}
