using A;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018
{
    public partial class TaxDataRep
    {
        public partial class T2124P4DataTable : TypedTable<T2124P4Row>
        {
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineAColumn
            {
                get
                {
                    return this.columnLineA;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineBColumn
            {
                get
                {
                    return this.columnLineB;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineCColumn
            {
                get
                {
                    return this.columnLineC;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineDColumn
            {
                get
                {
                    return this.columnLineD;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineEColumn
            {
                get
                {
                    return this.columnLineE;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineFColumn
            {
                get
                {
                    return this.columnLineF;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineGColumn
            {
                get
                {
                    return this.columnLineG;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineHColumn
            {
                get
                {
                    return this.columnLineH;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineIColumn
            {
                get
                {
                    return this.columnLineI;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn LineJColumn
            {
                get
                {
                    return this.columnLineJ;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Elec1Column
            {
                get
                {
                    return this.columnElec1;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Elec2Column
            {
                get
                {
                    return this.columnElec2;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn ResultColumn
            {
                get
                {
                    return this.columnResult;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn DayY1Column
            {
                get
                {
                    return this.columnDayY1;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn DayY2Column
            {
                get
                {
                    return this.columnDayY2;
                }
            }
            
            [Browsable(false)]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T2124P4Row this[int index]
            {
                get
                {
                    return ((T2124P4Row)(this.Rows[index]));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T2124P4RowChangeEventHandler T2124P4RowChangingEvent
            {
                add
                {
                    this.T2124P4RowChanging += value;
                }
                remove
                {
                    this.T2124P4RowChanging -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T2124P4RowChangeEventHandler T2124P4RowChangedEvent
            {
                add
                {
                    this.T2124P4RowChanged += value;
                }
                remove
                {
                    this.T2124P4RowChanged -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T2124P4RowChangeEventHandler T2124P4RowDeletingEvent
            {
                add
                {
                    this.T2124P4RowDeleting += value;
                }
                remove
                {
                    this.T2124P4RowDeleting -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T2124P4RowChangeEventHandler T2124P4RowDeletedEvent
            {
                add
                {
                    this.T2124P4RowDeleted += value;
                }
                remove
                {
                    this.T2124P4RowDeleted -= value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddT2124P4Row(T2124P4Row row)
            {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T2124P4Row AddT2124P4Row(int SIN, int Seq, int La11, int La21, double La31, double La41, double La51, double La61, double La71, double La81, double La91, string La9_1, double La101, string La10_1, double La111, double La121, double La131, double La141, double La151, int La12, double La22, double La32, double La42, double La52, double La62, double La72, double La82, double La92, double La102, double La112, double La122, double La132, double La142, double La152, double LaT, double Lba1, double Lbb1, double Lbi1, int Lbii1, double LbT1, double Lba2, double Lbb2, double Lbi2, int Lbii2, double LbT2, double Lc11, double Lc21, double Lc31, double Lc41, double Lc51, double Lci1, double Lc61, double Lcii1, double Lc71, double LcT1, double Lc12, double Lc22, double Lc32, double Lc42, double Lc52, double Lci2, double Lc62, double Lcii2, double Lc72, double LcT2, string BN, double LineA, double LineB, double LineC, double LineD, double LineE, double LineF, double LineG, double LineH, double LineI, double LineJ, string Elec1, string Elec2, double Result, int DayY1, int DayY2)
            {
                T2124P4Row rowT2124P4Row = ((T2124P4Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        Seq,
                        La11,
                        La21,
                        La31,
                        La41,
                        La51,
                        La61,
                        La71,
                        La81,
                        La91,
                        La9_1,
                        La101,
                        La10_1,
                        La111,
                        La121,
                        La131,
                        La141,
                        La151,
                        La12,
                        La22,
                        La32,
                        La42,
                        La52,
                        La62,
                        La72,
                        La82,
                        La92,
                        La102,
                        La112,
                        La122,
                        La132,
                        La142,
                        La152,
                        LaT,
                        Lba1,
                        Lbb1,
                        Lbi1,
                        Lbii1,
                        LbT1,
                        Lba2,
                        Lbb2,
                        Lbi2,
                        Lbii2,
                        LbT2,
                        Lc11,
                        Lc21,
                        Lc31,
                        Lc41,
                        Lc51,
                        Lci1,
                        Lc61,
                        Lcii1,
                        Lc71,
                        LcT1,
                        Lc12,
                        Lc22,
                        Lc32,
                        Lc42,
                        Lc52,
                        Lci2,
                        Lc62,
                        Lcii2,
                        Lc72,
                        LcT2,
                        BN,
                        LineA,
                        LineB,
                        LineC,
                        LineD,
                        LineE,
                        LineF,
                        LineG,
                        LineH,
                        LineI,
                        LineJ,
                        Elec1,
                        Elec2,
                        Result,
                        DayY1,
                        DayY2};
                rowT2124P4Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowT2124P4Row);
                return rowT2124P4Row;
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override DataTable Clone()
            {
                T2124P4DataTable cln = ((T2124P4DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new T2124P4DataTable();
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars()
            {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnSeq = base.Columns[global::A.GMD.N(5650)];
                this.columnLa11 = base.Columns[global::A.GMD.N(433453)];
                this.columnLa21 = base.Columns[global::A.GMD.N(433462)];
                this.columnLa31 = base.Columns[global::A.GMD.N(387472)];
                this.columnLa41 = base.Columns[global::A.GMD.N(1426161)];
                this.columnLa51 = base.Columns[global::A.GMD.N(387441)];
                this.columnLa61 = base.Columns[global::A.GMD.N(387423)];
                this.columnLa71 = base.Columns[global::A.GMD.N(387503)];
                this.columnLa81 = base.Columns[global::A.GMD.N(387396)];
                this.columnLa91 = base.Columns[global::A.GMD.N(433471)];
                this.columnLa9_1 = base.Columns[global::A.GMD.N(433480)];
                this.columnLa101 = base.Columns[global::A.GMD.N(433491)];
                this.columnLa10_1 = base.Columns[global::A.GMD.N(433502)];
                this.columnLa111 = base.Columns[global::A.GMD.N(1426170)];
                this.columnLa121 = base.Columns[global::A.GMD.N(1426181)];
                this.columnLa131 = base.Columns[global::A.GMD.N(387530)];
                this.columnLa141 = base.Columns[global::A.GMD.N(433515)];
                this.columnLa151 = base.Columns[global::A.GMD.N(1426192)];
                this.columnLa12 = base.Columns[global::A.GMD.N(433526)];
                this.columnLa22 = base.Columns[global::A.GMD.N(433535)];
                this.columnLa32 = base.Columns[global::A.GMD.N(387481)];
                this.columnLa42 = base.Columns[global::A.GMD.N(1426203)];
                this.columnLa52 = base.Columns[global::A.GMD.N(387450)];
                this.columnLa62 = base.Columns[global::A.GMD.N(387432)];
                this.columnLa72 = base.Columns[global::A.GMD.N(387512)];
                this.columnLa82 = base.Columns[global::A.GMD.N(387405)];
                this.columnLa92 = base.Columns[global::A.GMD.N(433544)];
                this.columnLa102 = base.Columns[global::A.GMD.N(433553)];
                this.columnLa112 = base.Columns[global::A.GMD.N(1426212)];
                this.columnLa122 = base.Columns[global::A.GMD.N(1426223)];
                this.columnLa132 = base.Columns[global::A.GMD.N(387541)];
                this.columnLa142 = base.Columns[global::A.GMD.N(433564)];
                this.columnLa152 = base.Columns[global::A.GMD.N(1426234)];
                this.columnLaT = base.Columns[global::A.GMD.N(1426245)];
                this.columnLba1 = base.Columns[global::A.GMD.N(433575)];
                this.columnLbb1 = base.Columns[global::A.GMD.N(1426252)];
                this.columnLbi1 = base.Columns[global::A.GMD.N(433584)];
                this.columnLbii1 = base.Columns[global::A.GMD.N(433593)];
                this.columnLbT1 = base.Columns[global::A.GMD.N(1426261)];
                this.columnLba2 = base.Columns[global::A.GMD.N(433604)];
                this.columnLbb2 = base.Columns[global::A.GMD.N(1426270)];
                this.columnLbi2 = base.Columns[global::A.GMD.N(433613)];
                this.columnLbii2 = base.Columns[global::A.GMD.N(433622)];
                this.columnLbT2 = base.Columns[global::A.GMD.N(1426279)];
                this.columnLc11 = base.Columns[global::A.GMD.N(433633)];
                this.columnLc21 = base.Columns[global::A.GMD.N(433642)];
                this.columnLc31 = base.Columns[global::A.GMD.N(433651)];
                this.columnLc41 = base.Columns[global::A.GMD.N(433660)];
                this.columnLc51 = base.Columns[global::A.GMD.N(1426288)];
                this.columnLci1 = base.Columns[global::A.GMD.N(433669)];
                this.columnLc61 = base.Columns[global::A.GMD.N(1426297)];
                this.columnLcii1 = base.Columns[global::A.GMD.N(433678)];
                this.columnLc71 = base.Columns[global::A.GMD.N(433689)];
                this.columnLcT1 = base.Columns[global::A.GMD.N(1426306)];
                this.columnLc12 = base.Columns[global::A.GMD.N(433698)];
                this.columnLc22 = base.Columns[global::A.GMD.N(433707)];
                this.columnLc32 = base.Columns[global::A.GMD.N(433716)];
                this.columnLc42 = base.Columns[global::A.GMD.N(433725)];
                this.columnLc52 = base.Columns[global::A.GMD.N(1426315)];
                this.columnLci2 = base.Columns[global::A.GMD.N(433734)];
                this.columnLc62 = base.Columns[global::A.GMD.N(1426324)];
                this.columnLcii2 = base.Columns[global::A.GMD.N(433743)];
                this.columnLc72 = base.Columns[global::A.GMD.N(433754)];
                this.columnLcT2 = base.Columns[global::A.GMD.N(1426333)];
                this.columnBN = base.Columns[global::A.GMD.N(1423789)];
                this.columnLineA = base.Columns[global::A.GMD.N(5317)];
                this.columnLineB = base.Columns[global::A.GMD.N(15249)];
                this.columnLineC = base.Columns[global::A.GMD.N(15260)];
                this.columnLineD = base.Columns[global::A.GMD.N(16393)];
                this.columnLineE = base.Columns[global::A.GMD.N(5306)];
                this.columnLineF = base.Columns[global::A.GMD.N(16404)];
                this.columnLineG = base.Columns[global::A.GMD.N(1243)];
                this.columnLineH = base.Columns[global::A.GMD.N(16437)];
                this.columnLineI = base.Columns[global::A.GMD.N(1269)];
                this.columnLineJ = base.Columns[global::A.GMD.N(26409)];
                this.columnElec1 = base.Columns[global::A.GMD.N(397589)];
                this.columnElec2 = base.Columns[global::A.GMD.N(402324)];
                this.columnResult = base.Columns[global::A.GMD.N(394806)];
                this.columnDayY1 = base.Columns[global::A.GMD.N(1427338)];
                this.columnDayY2 = base.Columns[global::A.GMD.N(1427349)];
            }
        }
    }
}
