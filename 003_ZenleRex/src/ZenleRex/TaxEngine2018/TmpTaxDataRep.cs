// TEMPORARY (branch core-mgr only): a few tables of TaxDataRep and TaxQCDataRep so that the
// engine core and its tests build before the typed DataSets land. Deleted before the merge.
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public partial class TaxDataRep : DataSet
    {
        public DataTable UserInfo, T5, T4;
        public FilingsTabDataTable FilingsTab = new FilingsTabDataTable();
        public FilingsValuesDataTable FilingsValues = new FilingsValuesDataTable();

        public TaxDataRep()
        {
            UserInfo = Add("UserInfo", "S7575", typeof(int), "S395574", typeof(string), "S14987", typeof(string), "S8332", typeof(string), "S459069", typeof(double));
            T5 = Add("T5", "Seq", typeof(int), "S5579", typeof(double), "Box13", typeof(double));
            T4 = Add("T4", "Seq", typeof(int), "Box14", typeof(double), "Employer", typeof(string));
            Tables.Add(FilingsTab);
            Tables.Add(FilingsValues);
        }

        DataTable Add(string name, params object[] cols)
        {
            DataTable t = Tables.Add(name);
            for (int i = 0; i < cols.Length; i += 2)
                t.Columns.Add((string)cols[i], (System.Type)cols[i + 1]);
            return t;
        }

        public class FilingsTabDataTable : DataTable
        {
            public FilingsTabDataTable() : base("FilingsTab") { Columns.Add("Seq", typeof(int)); Columns.Add("Tname", typeof(string)); }
        }

        public class FilingsValuesDataTable : DataTable
        {
            public FilingsValuesDataTable() : base("FilingsValues") { Columns.Add("Seq", typeof(int)); Columns.Add("Tv", typeof(double)); }
        }
    }

    public partial class TaxQCDataRep : DataSet
    {
        public TaxQCDataRep()
        {
            DataTable t = Tables.Add("TP_D");
            t.Columns.Add("Line470", typeof(double));
        }
    }
}
