using System.Data;

namespace ZenleRex.TaxEngine2018
{
    // What a typed row asks of its table: the column behind one of its properties.
    internal interface ITypedTable
    {
        DataColumn Column(string property);
    }
}
