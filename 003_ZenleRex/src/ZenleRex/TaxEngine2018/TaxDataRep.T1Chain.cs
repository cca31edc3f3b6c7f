using System.Data;

namespace ZenleRex.TaxEngine2018
{
    // What the T1 calculation of namespace A works on and no DataSet slice holds: Nova Scotia's
    // worksheet of its provincial credits (P428WS) and the schedule of its T1285 credit
    // (NST1285), made from their row classes like the other generated tables; and the names of
    // the partnership slip's (T5013) amount columns that PND reads them by.
    public partial class TaxDataRep
    {
        public P428WSDataTable P428WS { get; private set; }
        public NST1285DataTable NST1285 { get; private set; }

        partial void AddT1ChainTables()
        {
            Tables.Add(P428WS = new P428WSDataTable());
            Tables.Add(NST1285 = new NST1285DataTable());
        }

        public partial class T5013DataTable
        {
            private DataColumn columnAI, columnRI, columnOI, columnPI, columnBI, columnMI, columnKI, columnDI, columnWI, columnBE, columnJE, columnUE, columnQE, columnXE, columnJI, columnUI;

            public override void EndInit()
            {
                base.EndInit();
                columnAI = Named("AI", 6424); columnRI = Named("RI", 4769); columnOI = Named("OI", 14064); columnPI = Named("PI", 3912);
                columnBI = Named("BI", 3925); columnMI = Named("MI", 4268); columnKI = Named("KI", 8247); columnDI = Named("DI", 4361);
                columnWI = Named("WI", 3846); columnBE = Named("BE", 13512); columnJE = Named("JE", 393941); columnUE = Named("UE", 393956);
                columnQE = Named("QE", 386634); columnXE = Named("XE", 393971); columnJI = Named("JI", 13427); columnUI = Named("UI", 13414);
            }

            DataColumn Named(string property, int id)
            {
                DataColumn column = Columns[property];
                if (column != null)
                    column.ColumnName = global::A.GMD.N(id);
                return column ?? Columns[global::A.GMD.N(id)];
            }
        }

        public partial class P428WSDataTable : TypedTable<P428WSRow> { public P428WSDataTable() : base("P428WS") { } }
        public partial class NST1285DataTable : TypedTable<NST1285Row> { public NST1285DataTable() : base("NST1285") { } }

        public partial class P428WSRow : TypedRow
        {
            internal P428WSRow(DataRowBuilder builder) : base(builder) { }
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class NST1285Row : TypedRow
        {
            internal NST1285Row(DataRowBuilder builder) : base(builder) { }
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }
    }
}
