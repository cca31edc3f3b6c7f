using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public partial class QCNetfileDS
    {
        public QCNetfileDS()
        {
            DataSetName = "QCNetfileDS";
            Tables.Add(AnnexeA = new AnnexeADataTable());
            Tables.Add(AnnexeB = new AnnexeBDataTable());
            Tables.Add(AnnexeC = new AnnexeCDataTable());
            Tables.Add(AnnexeD = new AnnexeDDataTable());
            Tables.Add(AnnexeE = new AnnexeEDataTable());
            Tables.Add(AnnexeF = new AnnexeFDataTable());
            Tables.Add(AnnexeG = new AnnexeGDataTable());
            Tables.Add(AnnexeH = new AnnexeHDataTable());
            Tables.Add(AnnexeI = new AnnexeIDataTable());
            Tables.Add(AnnexeJ = new AnnexeJDataTable());
            Tables.Add(AnnexeK = new AnnexeKDataTable());
            Tables.Add(AnnexeL = new AnnexeLDataTable());
            Tables.Add(AnnexeM = new AnnexeMDataTable());
            Tables.Add(AnnexeN = new AnnexeNDataTable());
            Tables.Add(AnnexeO = new AnnexeODataTable());
            Tables.Add(AnnexeP = new AnnexePDataTable());
            Tables.Add(AnnexeQ = new AnnexeQDataTable());
            Tables.Add(AnnexeR = new AnnexeRDataTable());
            Tables.Add(AnnexeS = new AnnexeSDataTable());
            Tables.Add(AnnexeT = new AnnexeTDataTable());
            Tables.Add(AnnexeV = new AnnexeVDataTable());
            Tables.Add(Imponet = new ImponetDataTable());
            Tables.Add(LM3M = new LM3MDataTable());
            Tables.Add(LM53 = new LM53DataTable());
            Tables.Add(Releves = new RelevesDataTable());
            Tables.Add(Spouse = new SpouseDataTable());
            Tables.Add(SpouseLnk = new SpouseLnkDataTable());
            Tables.Add(TP1029_9 = new TP1029_9DataTable());
            Tables.Add(TP1029_AE = new TP1029_AEDataTable());
            Tables.Add(TP1029_AE2 = new TP1029_AE2DataTable());
            Tables.Add(TP1029_BF = new TP1029_BFDataTable());
            Tables.Add(TP1029_RE = new TP1029_REDataTable());
            Tables.Add(TP1029_RE2 = new TP1029_RE2DataTable());
            Tables.Add(TP1029_RV = new TP1029_RVDataTable());
            Tables.Add(TP1029_RV2 = new TP1029_RV2DataTable());
            Tables.Add(TP1029_TM = new TP1029_TMDataTable());
            Tables.Add(TP232_1 = new TP232_1DataTable());
            Tables.Add(TP274 = new TP274DataTable());
            Tables.Add(TP59 = new TP59DataTable());
            Tables.Add(TP59_2 = new TP59_2DataTable());
            Tables.Add(TP64_3 = new TP64_3DataTable());
            Tables.Add(TP64_3_2 = new TP64_3_2DataTable());
            Tables.Add(TP75_2 = new TP75_2DataTable());
            Tables.Add(TP752_HA = new TP752_HADataTable());
            Tables.Add(TP776_1_ND = new TP776_1_NDDataTable());
            Tables.Add(TP776_42 = new TP776_42DataTable());
            Tables.Add(TP78 = new TP78DataTable());
            Tables.Add(TP78_4 = new TP78_4DataTable());
            Tables.Add(TP80 = new TP80DataTable());
            Tables.Add(TP965_32 = new TP965_32DataTable());
            Tables.Add(TPZ1029MD5 = new TPZ1029MD5DataTable());
            Tables.Add(VD358 = new VD358DataTable());
        }

        public AnnexeADataTable AnnexeA { get; private set; }
        public AnnexeBDataTable AnnexeB { get; private set; }
        public AnnexeCDataTable AnnexeC { get; private set; }
        public AnnexeDDataTable AnnexeD { get; private set; }
        public AnnexeEDataTable AnnexeE { get; private set; }
        public AnnexeFDataTable AnnexeF { get; private set; }
        public AnnexeGDataTable AnnexeG { get; private set; }
        public AnnexeHDataTable AnnexeH { get; private set; }
        public AnnexeIDataTable AnnexeI { get; private set; }
        public AnnexeJDataTable AnnexeJ { get; private set; }
        public AnnexeKDataTable AnnexeK { get; private set; }
        public AnnexeLDataTable AnnexeL { get; private set; }
        public AnnexeMDataTable AnnexeM { get; private set; }
        public AnnexeNDataTable AnnexeN { get; private set; }
        public AnnexeODataTable AnnexeO { get; private set; }
        public AnnexePDataTable AnnexeP { get; private set; }
        public AnnexeQDataTable AnnexeQ { get; private set; }
        public AnnexeRDataTable AnnexeR { get; private set; }
        public AnnexeSDataTable AnnexeS { get; private set; }
        public AnnexeTDataTable AnnexeT { get; private set; }
        public AnnexeVDataTable AnnexeV { get; private set; }
        public ImponetDataTable Imponet { get; private set; }
        public LM3MDataTable LM3M { get; private set; }
        public LM53DataTable LM53 { get; private set; }
        public RelevesDataTable Releves { get; private set; }
        public SpouseDataTable Spouse { get; private set; }
        public SpouseLnkDataTable SpouseLnk { get; private set; }
        public TP1029_9DataTable TP1029_9 { get; private set; }
        public TP1029_AEDataTable TP1029_AE { get; private set; }
        public TP1029_AE2DataTable TP1029_AE2 { get; private set; }
        public TP1029_BFDataTable TP1029_BF { get; private set; }
        public TP1029_REDataTable TP1029_RE { get; private set; }
        public TP1029_RE2DataTable TP1029_RE2 { get; private set; }
        public TP1029_RVDataTable TP1029_RV { get; private set; }
        public TP1029_RV2DataTable TP1029_RV2 { get; private set; }
        public TP1029_TMDataTable TP1029_TM { get; private set; }
        public TP232_1DataTable TP232_1 { get; private set; }
        public TP274DataTable TP274 { get; private set; }
        public TP59DataTable TP59 { get; private set; }
        public TP59_2DataTable TP59_2 { get; private set; }
        public TP64_3DataTable TP64_3 { get; private set; }
        public TP64_3_2DataTable TP64_3_2 { get; private set; }
        public TP75_2DataTable TP75_2 { get; private set; }
        public TP752_HADataTable TP752_HA { get; private set; }
        public TP776_1_NDDataTable TP776_1_ND { get; private set; }
        public TP776_42DataTable TP776_42 { get; private set; }
        public TP78DataTable TP78 { get; private set; }
        public TP78_4DataTable TP78_4 { get; private set; }
        public TP80DataTable TP80 { get; private set; }
        public TP965_32DataTable TP965_32 { get; private set; }
        public TPZ1029MD5DataTable TPZ1029MD5 { get; private set; }
        public VD358DataTable VD358 { get; private set; }

        public partial class AnnexeADataTable : TypedTable<AnnexeARow> { public AnnexeADataTable() : base("AnnexeA") { } }

        public partial class AnnexeBDataTable : TypedTable<AnnexeBRow> { public AnnexeBDataTable() : base("AnnexeB") { } }

        public partial class AnnexeCDataTable : TypedTable<AnnexeCRow> { public AnnexeCDataTable() : base("AnnexeC") { } }

        public partial class AnnexeDDataTable : TypedTable<AnnexeDRow> { public AnnexeDDataTable() : base("AnnexeD") { } }

        public partial class AnnexeEDataTable : TypedTable<AnnexeERow> { public AnnexeEDataTable() : base("AnnexeE") { } }

        public partial class AnnexeFDataTable : TypedTable<AnnexeFRow> { public AnnexeFDataTable() : base("AnnexeF") { } }

        public partial class AnnexeGDataTable : TypedTable<AnnexeGRow> { public AnnexeGDataTable() : base("AnnexeG") { } }

        public partial class AnnexeHDataTable : TypedTable<AnnexeHRow> { public AnnexeHDataTable() : base("AnnexeH") { } }

        public partial class AnnexeIDataTable : TypedTable<AnnexeIRow> { public AnnexeIDataTable() : base("AnnexeI") { } }

        public partial class AnnexeJDataTable : TypedTable<AnnexeJRow> { public AnnexeJDataTable() : base("AnnexeJ") { } }

        public partial class AnnexeKDataTable : TypedTable<AnnexeKRow> { public AnnexeKDataTable() : base("AnnexeK") { } }

        public partial class AnnexeLDataTable : TypedTable<AnnexeLRow> { public AnnexeLDataTable() : base("AnnexeL") { } }

        public partial class AnnexeMDataTable : TypedTable<AnnexeMRow> { public AnnexeMDataTable() : base("AnnexeM") { } }

        public partial class AnnexeNDataTable : TypedTable<AnnexeNRow> { public AnnexeNDataTable() : base("AnnexeN") { } }

        public partial class AnnexeODataTable : TypedTable<AnnexeORow> { public AnnexeODataTable() : base("AnnexeO") { } }

        public partial class AnnexePDataTable : TypedTable<AnnexePRow> { public AnnexePDataTable() : base("AnnexeP") { } }

        public partial class AnnexeQDataTable : TypedTable<AnnexeQRow> { public AnnexeQDataTable() : base("AnnexeQ") { } }

        public partial class AnnexeRDataTable : TypedTable<AnnexeRRow> { public AnnexeRDataTable() : base("AnnexeR") { } }

        public partial class AnnexeSDataTable
        {
            public AnnexeSDataTable() { TableName = "AnnexeS"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnTIA02, columnTIA03, column_Table, columnCol, columnrow, columnType, columnIsSupport, columnIsMultiple, columnIsNegativeOk, columnID, columnCHAMP, columnTIA01;
            private AnnexeSRowChangeEventHandler AnnexeSRowChanged, AnnexeSRowChanging, AnnexeSRowDeleted, AnnexeSRowDeleting;
        }

        public class AnnexeSRowChangeEvent : TypedRowChangeEvent<AnnexeSRow>
        {
            public AnnexeSRowChangeEvent(AnnexeSRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void AnnexeSRowChangeEventHandler(object sender, AnnexeSRowChangeEvent e);

        public partial class AnnexeTDataTable
        {
            private void InitClass()
            {
                Columns.Add(columnID = new DataColumn("ID", typeof(int)));
                Columns.Add(columnCHAMP = new DataColumn("CHAMP", typeof(string)));
                Columns.Add(columnTIA01 = new DataColumn("TIA01", typeof(string)));
                Columns.Add(columnTIA02 = new DataColumn("TIA02", typeof(string)));
                Columns.Add(columnTIA03 = new DataColumn("TIA03", typeof(string)));
                Columns.Add(column_Table = new DataColumn("_Table", typeof(string)));
                Columns.Add(columnCol = new DataColumn("Col", typeof(string)));
                Columns.Add(columnrow = new DataColumn("row", typeof(int)));
                Columns.Add(columnLen = new DataColumn("Len", typeof(int)));
                Columns.Add(columnType = new DataColumn("Type", typeof(string)));
                Columns.Add(columnIsSupport = new DataColumn("IsSupport", typeof(bool)));
                Columns.Add(columnIsMultiple = new DataColumn("IsMultiple", typeof(bool)));
                Columns.Add(columnIsNegativeOk = new DataColumn("IsNegativeOk", typeof(bool)));
            }
            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnCHAMP = Columns["CHAMP"];
                columnTIA01 = Columns["TIA01"];
                columnTIA02 = Columns["TIA02"];
                columnTIA03 = Columns["TIA03"];
                column_Table = Columns["_Table"];
                columnCol = Columns["Col"];
                columnrow = Columns["row"];
                columnLen = Columns["Len"];
                columnType = Columns["Type"];
                columnIsSupport = Columns["IsSupport"];
                columnIsMultiple = Columns["IsMultiple"];
                columnIsNegativeOk = Columns["IsNegativeOk"];
            }
        }

        public class AnnexeTRowChangeEvent : TypedRowChangeEvent<AnnexeTRow>
        {
            public AnnexeTRowChangeEvent(AnnexeTRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void AnnexeTRowChangeEventHandler(object sender, AnnexeTRowChangeEvent e);

        public partial class AnnexeVDataTable : TypedTable<AnnexeVRow> { public AnnexeVDataTable() : base("AnnexeV") { } }

        public partial class ImponetDataTable : TypedTable<ImponetRow> { public ImponetDataTable() : base("Imponet") { } }

        public partial class LM3MDataTable : TypedTable<LM3MRow> { public LM3MDataTable() : base("LM3M") { } }

        public partial class LM53DataTable : TypedTable<LM53Row> { public LM53DataTable() : base("LM53") { } }

        public partial class RelevesDataTable : TypedTable<RelevesRow> { public RelevesDataTable() : base("Releves") { } }

        public partial class SpouseDataTable : TypedTable<SpouseRow> { public SpouseDataTable() : base("Spouse") { } }

        public partial class SpouseLnkDataTable : TypedTable<SpouseLnkRow> { public SpouseLnkDataTable() : base("SpouseLnk") { } }

        public partial class TP1029_9DataTable : TypedTable<TP1029_9Row> { public TP1029_9DataTable() : base("TP1029_9") { } }

        public partial class TP1029_AEDataTable : TypedTable<TP1029_AERow> { public TP1029_AEDataTable() : base("TP1029_AE") { } }

        public partial class TP1029_AE2DataTable : TypedTable<TP1029_AE2Row> { public TP1029_AE2DataTable() : base("TP1029_AE2") { } }

        public partial class TP1029_BFDataTable : TypedTable<TP1029_BFRow> { public TP1029_BFDataTable() : base("TP1029_BF") { } }

        public partial class TP1029_REDataTable : TypedTable<TP1029_RERow> { public TP1029_REDataTable() : base("TP1029_RE") { } }

        public partial class TP1029_RE2DataTable : TypedTable<TP1029_RE2Row> { public TP1029_RE2DataTable() : base("TP1029_RE2") { } }

        public partial class TP1029_RVDataTable : TypedTable<TP1029_RVRow> { public TP1029_RVDataTable() : base("TP1029_RV") { } }

        public partial class TP1029_RV2DataTable : TypedTable<TP1029_RV2Row> { public TP1029_RV2DataTable() : base("TP1029_RV2") { } }

        public partial class TP1029_TMDataTable : TypedTable<TP1029_TMRow> { public TP1029_TMDataTable() : base("TP1029_TM") { } }

        public partial class TP232_1DataTable : TypedTable<TP232_1Row> { public TP232_1DataTable() : base("TP232_1") { } }

        public partial class TP274DataTable : TypedTable<TP274Row> { public TP274DataTable() : base("TP274") { } }

        public partial class TP59DataTable : TypedTable<TP59Row> { public TP59DataTable() : base("TP59") { } }

        public partial class TP59_2DataTable : TypedTable<TP59_2Row> { public TP59_2DataTable() : base("TP59_2") { } }

        public partial class TP64_3DataTable : TypedTable<TP64_3Row> { public TP64_3DataTable() : base("TP64_3") { } }

        public partial class TP64_3_2DataTable : TypedTable<TP64_3_2Row> { public TP64_3_2DataTable() : base("TP64_3_2") { } }

        public partial class TP75_2DataTable : TypedTable<TP75_2Row> { public TP75_2DataTable() : base("TP75_2") { } }

        public partial class TP752_HADataTable : TypedTable<TP752_HARow> { public TP752_HADataTable() : base("TP752_HA") { } }

        public partial class TP776_1_NDDataTable : TypedTable<TP776_1_NDRow> { public TP776_1_NDDataTable() : base("TP776_1_ND") { } }

        public partial class TP776_42DataTable : TypedTable<TP776_42Row> { public TP776_42DataTable() : base("TP776_42") { } }

        public partial class TP78DataTable : TypedTable<TP78Row> { public TP78DataTable() : base("TP78") { } }

        public partial class TP78_4DataTable : TypedTable<TP78_4Row> { public TP78_4DataTable() : base("TP78_4") { } }

        public partial class TP80DataTable : TypedTable<TP80Row> { public TP80DataTable() : base("TP80") { } }

        public partial class TP965_32DataTable : TypedTable<TP965_32Row> { public TP965_32DataTable() : base("TP965_32") { } }

        public partial class TPZ1029MD5DataTable : TypedTable<TPZ1029MD5Row> { public TPZ1029MD5DataTable() : base("TPZ1029MD5") { } }

        public partial class VD358DataTable : TypedTable<VD358Row> { public VD358DataTable() : base("VD358") { } }
    }
}
