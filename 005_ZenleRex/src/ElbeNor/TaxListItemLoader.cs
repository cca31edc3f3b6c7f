using System.Data;
using System.Linq;
using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.TDD;

namespace ElbeNor
{
    /// <summary>
    /// Adds records brought in from the CRA to a return, each as a new row of the return's table
    /// for
    /// its kind of slip.
    /// </summary>
    public class TaxListItemLoader
    {
        readonly TaxEngineManager engine;

        public TaxListItemLoader(TaxEngineManager engine)
        {
            this.engine = engine;
        }

        /// <summary>
        /// True when the return has a table for the record with a column for each of its values;
        /// otherwise msg is a line naming the record.
        /// </summary>
        public bool LoadTaxItemToProcess(TaxListItem item, out string msg)
        {
            DataRow row = (DataRow)item.data;
            DataTable table = engine.FindTable(TableName(item.type));
            bool fits = table != null && row.Table.Columns.Cast<DataColumn>().All(c => row.IsNull(c) || table.Columns.Contains(c.ColumnName));
            msg = fits ? "" : "\n" + item.type;
            return fits;
        }

        public void LoadTaxItemToDB(TaxListItem item)
        {
            DataRow row = (DataRow)item.data;
            string table = TableName(item.type);
            int newRow = engine.RowCount(table);
            foreach (DataColumn column in row.Table.Columns)
                if (!row.IsNull(column))
                    engine.SetData(table, column.ColumnName, newRow, row[column]);
        }

        static string TableName(TaxRowType type)
        {
            switch (type)
            {
                case TaxRowType.T3: return TaxConstants.T3TableName;
                case TaxRowType.T4: return TaxConstants.T4TableName;
                case TaxRowType.T4A: return TaxConstants.t4aTableName;
                case TaxRowType.T4AP: return TaxConstants.t4apTableName;
                case TaxRowType.T4E: return TaxConstants.t4eTableName;
                case TaxRowType.T4RIF: return TaxConstants.t4rifTableName;
                case TaxRowType.T4RSP: return TaxConstants.t4rspTableName;
                case TaxRowType.T5: return TaxConstants.T5TableName;
                case TaxRowType.T5007: return TaxConstants.t5007TableName;
                default: return null;
            }
        }
    }
}
