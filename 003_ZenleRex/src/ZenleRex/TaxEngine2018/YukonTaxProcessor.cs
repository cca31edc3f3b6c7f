namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Yukon: the federal part and the territorial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class YukonTaxProcessor : ProvincialTaxProcessor
    {
        public YukonTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "YT"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 46605, 93208, 144489, 500000 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.064, 0.09, 0.109, 0.128, 0.15 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 11809; }
        }
    }
}
