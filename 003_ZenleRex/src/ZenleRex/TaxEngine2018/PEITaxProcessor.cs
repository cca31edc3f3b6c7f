namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Prince Edward Island: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class PEITaxProcessor : ProvincialTaxProcessor
    {
        public PEITaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "PE"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 31984, 63969 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.098, 0.138, 0.167 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 9160; }
        }
    }
}
