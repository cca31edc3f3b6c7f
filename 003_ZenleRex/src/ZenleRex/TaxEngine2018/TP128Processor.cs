using System.Data;
using ZenleRex.TaxEngine2018.MRQXML;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The Quebec rental income statement (TP-128) at a row of the Quebec data: it has records
    /// for NETFILE when any of its amounts is set, and it goes into the TP-1D declaration as a
    /// TP_128 part. Its lines are entered, not computed.
    /// </summary>
    public class TP128Processor : TaxFormProcessor
    {
        public TP128Processor(TaxEngineManager currentEngineMgr, int row) : base(currentEngineMgr)
        {
            rowId = row;
        }

        DataRow Statement
        {
            get
            {
                TaxQCDataRep qc = engMgr.RepDB as TaxQCDataRep;
                return qc == null || rowId >= qc.TP128.Rows.Count ? null : qc.TP128.Rows[rowId];
            }
        }

        public override string ProcessForm()
        {
            return "";
        }

        public override bool HasSFDRecords
        {
            get
            {
                DataRow row = Statement;
                if (row == null)
                    return false;
                foreach (DataColumn column in row.Table.Columns)
                    if (column.DataType == typeof(double) && column.ColumnName != "SIN" && !row.IsNull(column) && Nzero((double)row[column]))
                        return true;
                return false;
            }
        }

        public TP1DDeclarationFormulaire_TP1DTP_128 GenerateQCXMLNetfileSFD(TP1DDeclarationFormulaire_TP1DTP_128 form, byte sequence)
        {
            return form;
        }
    }
}
