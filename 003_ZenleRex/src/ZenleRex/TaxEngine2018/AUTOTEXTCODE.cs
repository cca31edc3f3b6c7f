namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Codes of the automatic messages of the Quebec checks (TaxEngineNLS.AutoMessageDeduction).
    /// </summary>
    public enum AUTOTEXTCODE
    {
        SchKIndicateAmounts,
    }
}
