namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Receives the messages the engine reports (TaxApplication.ErrorReported).
    /// </summary>
    public delegate void TaxEngineErrorHandler(object sender, string message, TaxEngineSeverity severity);
}
