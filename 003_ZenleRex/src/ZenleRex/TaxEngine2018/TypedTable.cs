using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;

namespace ZenleRex.TaxEngine2018
{
    // Shared plumbing of the typed tables of TaxDataRep, TaxQCDataRep and QCNetfileDS.
    [Serializable]
    public class TypedTable<TRow> : TypedTableBase<TRow>, ITypedTable where TRow : DataRow
    {
        private Dictionary<string, DataColumn> columnFields;

        public TypedTable()
        {
        }

        // A table made from its row class: one column per property of TRow, named after it.
        protected TypedTable(string name)
        {
            TableName = name;
            BeginInit();
            foreach (PropertyInfo p in typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (p.CanWrite)
                    Columns.Add(p.Name, p.PropertyType);
            EndInit();
        }

        protected TypedTable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        // A designer table also gets a column for each property of TRow that none of its columns
        // stands behind (the columns namespace A adds to the designer tables).
        public override void EndInit()
        {
            base.EndInit();
            foreach (PropertyInfo p in typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (p.CanWrite && ((ITypedTable)this).Column(p.Name) == null)
                    Columns.Add(p.Name, p.PropertyType);
            columnFields = null;
        }

        public int Count => Rows.Count;

        public TRow this[int index] => (TRow)Rows[index];

        // The column behind a property of the row class, found by the property's (readable) name.
        public DataColumn ColumnOf(string property) => ((ITypedTable)this).Column(property);

        // The table's own column field (columnX) where it has one, else the column named X. A field
        // left on the column of another table (after Clone) gives way to this table's column of that name.
        DataColumn ITypedTable.Column(string property)
        {
            DataColumn c;
            if (columnFields == null || (columnFields.TryGetValue(property, out c) && c.Table != this))
            {
                columnFields = new Dictionary<string, DataColumn>();
                foreach (FieldInfo f in GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                    if (f.FieldType == typeof(DataColumn) && f.Name.StartsWith("column", StringComparison.Ordinal) && (c = (DataColumn)f.GetValue(this)) != null)
                        columnFields[f.Name.Substring(6)] = Columns[c.ColumnName] ?? c;
            }
            return columnFields.TryGetValue(property, out c) ? c : Columns[property];
        }

        protected override Type GetRowType() => typeof(TRow);

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) =>
            (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
    }
}
