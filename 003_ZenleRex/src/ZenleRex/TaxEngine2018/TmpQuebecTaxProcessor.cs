/*
 * Builds a Quebec tax processor that keeps the inherited behaviour but turns its income processing
 * step into a no-op.
 */
namespace ZenleRex.TaxEngine2018
{
    public class TmpQuebecTaxProcessor : QuebecTaxProcessor
    {
        #region Constructor(s)
        public TmpQuebecTaxProcessor(TaxEngineManager currentEngineMgr) : base(currentEngineMgr, 0, false)
        {
        }
        #endregion

        /// <summary>
        /// The processAll flag is ignored, because the empty body never runs any income logic.
        /// </summary>
        protected override void ProcessIncome(bool processAll)
        {
            // Suppress base QuebecTaxProcessor::ProcessIncome(bool);
        }

    }
}
