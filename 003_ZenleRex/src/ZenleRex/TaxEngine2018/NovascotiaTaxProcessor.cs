namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Nova Scotia: the first commit's calculator of the province
    /// (A.ZRK) under the name the program creates it by, with the province's symbol.
    /// </summary>
    public class NovascotiaTaxProcessor : global::A.ZRK
    {
        public NovascotiaTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "NS"; }
        }
    }
}
