namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of New Brunswick: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class NewBrunswickTaxProcessor : ProvincialTaxProcessor
    {
        public NewBrunswickTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "NB"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 41675, 83351, 135510, 154382 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.0968, 0.1482, 0.1652, 0.1784, 0.203 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 10043; }
        }
    }
}
