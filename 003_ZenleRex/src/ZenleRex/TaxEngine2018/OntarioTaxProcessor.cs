namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Ontario: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class OntarioTaxProcessor : ProvincialTaxProcessor
    {
        public OntarioTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "ON"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 42960, 85923, 150000, 220000 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.0505, 0.0915, 0.1116, 0.1216, 0.1316 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 10354; }
        }
    }
}
