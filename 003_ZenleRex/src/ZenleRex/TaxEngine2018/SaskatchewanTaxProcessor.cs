namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Saskatchewan: the first commit's calculator of the province
    /// (A.SND) under the name the program creates it by, with the province's symbol.
    /// </summary>
    public class SaskatchewanTaxProcessor : global::A.SND
    {
        public SaskatchewanTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "SK"; }
        }
    }
}
