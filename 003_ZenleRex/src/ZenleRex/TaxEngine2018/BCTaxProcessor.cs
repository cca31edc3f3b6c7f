namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of British Columbia: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class BCTaxProcessor : ProvincialTaxProcessor
    {
        public BCTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "BC"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 39676, 79353, 91107, 110630, 150000 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.0506, 0.077, 0.105, 0.1229, 0.147, 0.168 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 10412; }
        }
    }
}
