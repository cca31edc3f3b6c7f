namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// How a netfile prompt is resolved: the user confirms it, or it is an error to correct.
    /// </summary>
    public enum FixType
    {
        Prompt,
        Error
    }
}
