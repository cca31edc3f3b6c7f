namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Statement of employment expenses (T777). The return's data has no table for it, so
    /// nothing on it is computed, it reports no selected financial data and clearing it changes
    /// nothing.
    /// </summary>
    public class TaxFormT777Processor : TaxFormProcessor
    {
        public const int T777COUNT = 3;

        public TaxFormT777Processor(TaxEngineManager currentEngineMgr, int row) : base(currentEngineMgr)
        {
            rowId = row;
        }

        public override string ProcessForm()
        {
            return "";
        }

        public static bool ClearForm(TaxEngineManager engMgr, int row)
        {
            return ClearStatement(engMgr, row);
        }
    }
}
