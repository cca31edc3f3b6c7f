namespace ElbeNor
{
    /// <summary>
    /// The provinces by the number the Mac return keeps for the province of residence; the numbers
    /// are not in the repository.
    /// </summary>
    public enum TaxFormProvince
    {
        QUEBEC
    }
}
