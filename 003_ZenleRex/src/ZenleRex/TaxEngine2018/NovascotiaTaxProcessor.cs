namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Nova Scotia: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class NovascotiaTaxProcessor : ProvincialTaxProcessor
    {
        public NovascotiaTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "NS"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 29590, 59180, 93000, 150000 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.0879, 0.1495, 0.1667, 0.175, 0.21 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 8481; }
        }
    }
}
