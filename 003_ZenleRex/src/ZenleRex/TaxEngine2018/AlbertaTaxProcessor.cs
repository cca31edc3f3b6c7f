namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The return of a resident of Alberta: the federal part and the provincial tax at its 2018 rates
    /// less its basic personal credit (surtaxes, premiums, low-income reductions and provincial
    /// credits are not computed).
    /// </summary>
    public class AlbertaTaxProcessor : ProvincialTaxProcessor
    {
        public AlbertaTaxProcessor(TaxEngineManager currentEngineMgr, int returnId) : base(currentEngineMgr, returnId)
        {
        }

        public override string ProvSymbol
        {
            get { return "AB"; }
        }

        protected override double[] ProvincialBrackets
        {
            get { return new double[] { 128145, 153773, 205031, 307547 }; }
        }

        protected override double[] ProvincialRates
        {
            get { return new double[] { 0.1, 0.12, 0.13, 0.14, 0.15 }; }
        }

        protected override double ProvincialBasicPersonalAmount
        {
            get { return 18915; }
        }
    }
}
