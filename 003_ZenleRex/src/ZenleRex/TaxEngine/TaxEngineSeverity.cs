namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// How serious a reported message is. The callers spell the error level two ways.
    /// </summary>
    public enum TaxEngineSeverity
    {
        Warning,
        IMPACT,
        ERROR,
        Error = ERROR,
        FATAL,
        Information
    }
}
