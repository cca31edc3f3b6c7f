namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// Province symbols of the returns' processors (TaxEngineManager.ProvSymbol): QC is the Quebec
    /// processor's.
    /// </summary>
    public static class TaxProvince
    {
        public static readonly string QC = global::A.GS.C(1108);
    }
}
