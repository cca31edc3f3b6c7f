using ZenleRex.TaxEngine2018.MRQXML;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Statement of farming activities (T2042), one per farm page. Its tables hold no typed
    /// amounts, so nothing on it is computed and it reports no selected financial data; the
    /// statement can be cleared or copied to the linked spouse's return, and its Quebec copy
    /// carries the filer's identification.
    /// </summary>
    public class TaxFormT2042Processor : T5013ProcessorBase
    {
        public TaxFormT2042Processor(TaxEngineManager currentEngineMgr, int row) : base(currentEngineMgr)
        {
            rowId = row;
        }

        public override string ProcessForm()
        {
            return "";
        }

        /// <summary>
        /// The Quebec copy of the statement: its sequence number and the filer's SIN and names.
        /// </summary>
        public void GenerateQCXMLNetfileSFD(TP1DDeclarationFormulaire_TP1DFederales form, byte nextSFDId)
        {
            form.DF9002 = nextSFDId;
            form.DF9002Specified = true;
            form.DF9003 = System.Convert.ToString(userInfo.SIN);
            form.DF9004 = MakeQCValidName(userInfo.FirstName, 30);
            form.DF9005 = MakeQCValidName(userInfo.LastName, 30);
        }

        public static bool ClearForm(TaxEngineManager engMgr, int row)
        {
            return ClearStatement(engMgr, row, engMgr.DataCache.T2042P1, engMgr.DataCache.T2042P2, engMgr.DataCache.T2042P5);
        }

        public static bool CopyToSpouceReturn(TaxEngineManager engMgr, int row)
        {
            return CopyStatement(engMgr, row, engMgr.DataCache.T2042P1, engMgr.DataCache.T2042P2, engMgr.DataCache.T2042P5);
        }
    }
}
