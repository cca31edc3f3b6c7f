namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The kind of record brought in from the tax-data download: a slip, the client information or
    /// the load log.
    /// </summary>
    public enum TaxRowType
    {
        ClientInfo,
        LoadLogs,
        T3,
        T4,
        T4A,
        T4AP,
        T4E,
        T4RIF,
        T4RSP,
        T5,
        T5007,
        T5008
    }
}
