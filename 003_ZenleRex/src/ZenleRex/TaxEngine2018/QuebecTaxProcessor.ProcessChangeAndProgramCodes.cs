using System;
using GMD = A.GMD;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor
    {
        // The Quebec data and its TP-1 row under the names QuebecTaxProcessor.RenoVertChecks reads them by.
        private TaxQCDataRep QCRep => JB;
        private TaxQCDataRep.TP_DRow D => SB;

        /// <summary>
        /// A changed value: the Quebec handling of the table (slips, forms, the TP-1) first, then
        /// the return, with the column and row known to both; a failure is reported.
        /// </summary>
        internal override void ProcessChange(string table, string column, int row)
        {
            ProcessingColName = column ?? "";
            ProcessingRowId = row;
            try
            {
                Step(() =>
                {
                    HandleProvincialTax(table, ProcessingColName, row);
                    ProcessForm(table, column);
                });
            }
            finally
            {
                ProcessingColName = "";
                ProcessingRowId = 0;
            }
        }

        // The code groups of the dependant programme codes (twin JIS.SJI); an unknown code gives "".
        private static readonly int[,] ProgramCodeGroups =
        {
            { 15802, 1927 }, { 15853, 1935 }, { 15793, 1927 }, { 15749, 481 }, { 6238, 475 }, { 15771, 481 },
            { 6231, 475 }, { 6274, 475 }, { 15923, 1951 }, { 15944, 1951 }, { 6203, 475 }, { 16028, 478 },
            { 16041, 478 }, { 15784, 481 }, { 15990, 1951 }, { 15967, 1951 }, { 15834, 1927 }, { 16113, 478 },
            { 16067, 478 }, { 6299, 475 }, { 16011, 25789 }, { 16052, 478 }, { 16078, 478 }, { 16102, 478 },
            { 16089, 478 }, { 15813, 1927 }, { 15762, 481 }, { 15888, 1935 }, { 6220, 475 }, { 6247, 475 },
            { 6316, 475 },
        };

        private string GetProgramCodeGroup(string code)
        {
            for (int i = 0; i < ProgramCodeGroups.GetLength(0); i++)
                if (code == GMD.N(ProgramCodeGroups[i, 0]))
                    return GMD.N(ProgramCodeGroups[i, 1]);
            return "";
        }
    }
}
