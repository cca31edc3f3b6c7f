namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Statement of real estate rentals (T776), one per rental page. Its tables hold no typed
    /// amounts, so nothing on it is computed and it carries no selected financial data; the
    /// statement can be cleared or copied to the linked spouse's return.
    /// </summary>
    public class TaxFormT776Processor : TaxFormProcessor
    {
        public const int T776COUNT = 6;

        public TaxFormT776Processor(TaxEngineManager currentEngineMgr, int row) : base(currentEngineMgr)
        {
            rowId = row;
        }

        public override string ProcessForm()
        {
            return "";
        }

        /// <summary>
        /// The statement's part of the rental totals (PND.EIE): it is worked out again and, holding
        /// no typed amounts, passes the running total on.
        /// </summary>
        public double UEE(double total)
        {
            ProcessForm();
            return total;
        }

        public static bool ClearForm(TaxEngineManager engMgr, int row)
        {
            return ClearStatement(engMgr, row, engMgr.DataCache.T776P1, engMgr.DataCache.T776P2);
        }

        public static bool CopyToSpouceReturn(TaxEngineManager engMgr, int row)
        {
            return CopyStatement(engMgr, row, engMgr.DataCache.T776P1, engMgr.DataCache.T776P2);
        }
    }
}
