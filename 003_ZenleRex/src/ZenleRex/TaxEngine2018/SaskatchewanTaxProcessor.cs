namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Saskatchewan: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class SaskatchewanTaxProcessor : ProvincialTaxProcessor
    {
        public SaskatchewanTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "SK"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 45225, 129214 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.105, 0.125, 0.145 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 16065; }
        }
    }
}
