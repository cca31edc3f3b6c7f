using System.Data;

namespace ElbeNor
{
    /// <summary>
    /// The tax data of one taxpayer brought in from the CRA: one table per kind of record
    /// (named as TaxRowType names it: T4, T4A, ..., ClientInfo, LoadLogs), one row per record.
    /// </summary>
    public class TaxPayerData
    {
        public DataSet data_rep;
    }
}
