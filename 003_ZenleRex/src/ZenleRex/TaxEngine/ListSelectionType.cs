namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Which code list a list-selection dialog offers.
    /// </summary>
    public enum ListSelectionType
    {
        TPS,
        NAICS
    }
}
