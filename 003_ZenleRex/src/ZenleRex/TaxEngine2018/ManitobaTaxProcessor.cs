namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Manitoba: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class ManitobaTaxProcessor : ProvincialTaxProcessor
    {
        public ManitobaTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "MB"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 31843, 68821 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.108, 0.1275, 0.174 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 9382; }
        }
    }
}
