using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace ZenleRex.TaxEngine2018
{
    // Shared plumbing of the typed rows: each property reads and writes the column of its name.
    public class TypedRow : DataRow
    {
        protected internal TypedRow(DataRowBuilder builder) : base(builder)
        {
        }

        private DataColumn Col(string property) => ((ITypedTable)Table).Column(property);

        protected T Get<T>([CallerMemberName] string property = null)
        {
            try
            {
                return (T)this[Col(property)];
            }
            catch (InvalidCastException e)
            {
                throw new StrongTypingException("The value for column '" + property + "' in table '" + Table.TableName + "' is DBNull.", e);
            }
        }

        protected void Set(object value, [CallerMemberName] string property = null) => this[Col(property)] = value;

        protected bool Null(string property) => IsNull(Col(property));

        protected void SetNull(string property) => this[Col(property)] = DBNull.Value;
    }
}
