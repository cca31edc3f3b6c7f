using ZenleRex.TaxEngine2018.MRQXML;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Quebec statement of rental income (TP-128), one per rental page. Its amounts are not in
    /// typed columns, so nothing on it is computed and it reports no selected financial data; its
    /// Quebec copy is the form as given.
    /// </summary>
    public class TP128Processor : TaxFormProcessor
    {
        public TP128Processor(TaxEngineManager currentEngineMgr, int row) : base(currentEngineMgr)
        {
            rowId = row;
        }

        public override string ProcessForm()
        {
            return "";
        }

        public object GenerateQCXMLNetfileSFD(TP1DDeclarationFormulaire_TP1DTP_128 form, byte nextSFDId)
        {
            return form;
        }
    }
}
