namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of the Northwest Territories: the federal part and the territorial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class NWTTaxProcessor : ProvincialTaxProcessor
    {
        public NWTTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "NT"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 42209, 84420, 137248 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.059, 0.086, 0.122, 0.1405 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 14492; }
        }
    }
}
