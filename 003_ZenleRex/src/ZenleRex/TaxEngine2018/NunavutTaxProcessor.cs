namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Nunavut: the federal part and the territorial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class NunavutTaxProcessor : ProvincialTaxProcessor
    {
        public NunavutTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "NU"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 44437, 88874, 144488 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.04, 0.07, 0.09, 0.115 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 13325; }
        }
    }
}
