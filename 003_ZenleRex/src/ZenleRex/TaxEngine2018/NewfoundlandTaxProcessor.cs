namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Newfoundland and Labrador: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class NewfoundlandTaxProcessor : ProvincialTaxProcessor
    {
        public NewfoundlandTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "NL"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 36926, 73852, 131850, 184590 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.087, 0.145, 0.158, 0.173, 0.183 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 9414; }
        }
    }
}
