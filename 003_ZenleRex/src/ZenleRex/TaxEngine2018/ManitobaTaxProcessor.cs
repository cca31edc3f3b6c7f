namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Manitoba: the first commit's calculator of the province
    /// (A.MRK) under the name the program creates it by, with the province's symbol.
    /// </summary>
    public class ManitobaTaxProcessor : global::A.MRK
    {
        public ManitobaTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "MB"; }
        }
    }
}
