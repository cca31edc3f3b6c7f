using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    // Arguments of a typed table's row events: the row and what happened to it.
    public class TypedRowChangeEvent<TRow> : EventArgs where TRow : DataRow
    {
        public TypedRowChangeEvent(TRow row, DataRowAction action)
        {
            Row = row;
            Action = action;
        }

        public TRow Row { get; }

        public DataRowAction Action { get; }
    }
}
