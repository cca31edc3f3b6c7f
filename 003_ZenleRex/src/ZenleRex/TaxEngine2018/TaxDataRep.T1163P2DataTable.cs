using System.ComponentModel;
using System;
using System.Data;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml.Schema;

namespace ZenleRex.TaxEngine2018
{
/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public partial class TaxDataRep : DataSet
{
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public partial class T1163P2DataTable : TypedTable<T1163P2Row>
{
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9574Column
        {
            get
            {
                return this.columnL9574;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9575Column
        {
            get
            {
                return this.columnL9575;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9601Column
        {
            get
            {
                return this.columnL9601;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9605Column
        {
            get
            {
                return this.columnL9605;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9607Column
        {
            get
            {
                return this.columnL9607;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9610Column
        {
            get
            {
                return this.columnL9610;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9611Column
        {
            get
            {
                return this.columnL9611;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9612Column
        {
            get
            {
                return this.columnL9612;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9613Column
        {
            get
            {
                return this.columnL9613;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9614Column
        {
            get
            {
                return this.columnL9614;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9600Column
        {
            get
            {
                return this.columnL9600;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn L9600_1Column
        {
            get
            {
                return this.columnL9600_1;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn or12Column
        {
            get
            {
                return this.columnor12;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn or13Column
        {
            get
            {
                return this.columnor13;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn or22Column
        {
            get
            {
                return this.columnor22;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn or23Column
        {
            get
            {
                return this.columnor23;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn or32Column
        {
            get
            {
                return this.columnor32;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn or33Column
        {
            get
            {
                return this.columnor33;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn LBColumn
        {
            get
            {
                return this.columnLB;
            }
        }
        
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
public DataColumn GrossColumn
        {
            get
            {
                return this.columnGross;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [Browsable(false)]
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public T1163P2Row this[int index]
        {
            get
            {
                return ((T1163P2Row)(this.Rows[index]));
            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public event TaxDataRep.T1163P2RowChangeEventHandler T1163P2RowChangingEvent
        {
            add
            {
this.T1163P2RowChanging += value;

            }
            remove
            {
this.T1163P2RowChanging -= value;

            }
        }
        
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public event TaxDataRep.T1163P2RowChangeEventHandler T1163P2RowChangedEvent
        {
            add
            {
this.T1163P2RowChanged += value;

            }
            remove
            {
this.T1163P2RowChanged -= value;

            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public event TaxDataRep.T1163P2RowChangeEventHandler T1163P2RowDeletingEvent
        {
            add
            {
this.T1163P2RowDeleting += value;

            }
            remove
            {
this.T1163P2RowDeleting -= value;

            }
        }
        
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public event TaxDataRep.T1163P2RowChangeEventHandler T1163P2RowDeletedEvent
        {
            add
            {
this.T1163P2RowDeleted += value;

            }
            remove
            {
this.T1163P2RowDeleted -= value;

            }
        }

        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [DebuggerNonUserCodeAttribute()]
        public void AddT1163P2Row(T1163P2Row row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCodeAttribute()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public T1163P2Row AddT1163P2Row(int SIN, string C11, string C12, string C13, string C14, string C15, string C16, string C17, string C18, string C19, string C110, string C111, string C112, string C113, string C114, string C115, string C116, string C117, string C118, string C119, string C120, string C121, string C122, string C123, string C124, string C125, string C126, string C127, string C128, int C21, int C22, int C23, int C24, int C25, int C26, int C27, int C28, int C29, int C210, int C211, int C212, int C213, int C214, int C215, int C216, int C217, int C218, int C219, int C220, int C221, int C222, int C223, int C224, int C225, int C226, int C227, int C228, int C31, int C32, int C33, int C34, int C35, int C36, int C37, int C38, int C39, int C310, int C311, int C312, int C313, int C314, int C315, int C316, int C317, int C318, int C319, int C320, int C321, int C322, int C323, int C324, int C325, int C326, int C327, int C328, int L9950, int L9540, int L9544, int L9574, int L9575, int L9601, int L9605, int L9607, int L9610, int L9611, int L9612, int L9613, int L9614, int L9600, string L9600_1, string or12, string or13, int or22, int or23, int or32, int or33, int LB, int Gross)
        {
            T1163P2Row row = ((T1163P2Row)(this.NewRow()));
global::System.Object[] columnValuesArray = new object[] {
         SIN,
                        C11,
                        C12,
                        C13,
                        C14,
                        C15,
                        C16,
                        C17,
                        C18,
                        C19,
                        C110,
                        C111,
                        C112,
                        C113,
                        C114,
                        C115,
                        C116,
                        C117,
                        C118,
                        C119,
                        C120,
                        C121,
                        C122,
                        C123,
                        C124,
                        C125,
                        C126,
                        C127,
                        C128,
                        C21,
                        C22,
                        C23,
                        C24,
                        C25,
                        C26,
                        C27,
                        C28,
                        C29,
                        C210,
                        C211,
                        C212,
                        C213,
                        C214,
                        C215,
                        C216,
                        C217,
                        C218,
                        C219,
                        C220,
                        C221,
                        C222,
                        C223,
                        C224,
                        C225,
                        C226,
                        C227,
                        C228,
                        C31,
                        C32,
                        C33,
                        C34,
                        C35,
                        C36,
                        C37,
                        C38,
                        C39,
                        C310,
                        C311,
                        C312,
                        C313,
                        C314,
                        C315,
                        C316,
                        C317,
                        C318,
                        C319,
                        C320,
                        C321,
                        C322,
                        C323,
                        C324,
                        C325,
                        C326,
                        C327,
                        C328,
                        L9950,
                        L9540,
                        L9544,
                        L9574,
                        L9575,
                        L9601,
                        L9605,
                        L9607,
                        L9610,
                        L9611,
                        L9612,
                        L9613,
                        L9614,
                        L9600,
                        L9600_1,
                        or12,
                        or13,
                        or22,
                        or23,
                        or32,
                        or33,
                        LB,
                        Gross};
     row.ItemArray = columnValuesArray;
            this.Rows.Add(row);
            return row;
        }
        
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [DebuggerNonUserCodeAttribute()]
        public override DataTable Clone()
        {
            T1163P2DataTable cln = ((T1163P2DataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCodeAttribute()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected override DataTable CreateInstance()
        {
            return new T1163P2DataTable();
        }

        [DebuggerNonUserCodeAttribute()]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal void InitVars()
        {
            this.columnSIN = base.Columns[global::A.GMD.N(7575)];
            this.columnC11 = base.Columns[global::A.GMD.N(25419)];
            this.columnC12 = base.Columns[global::A.GMD.N(25412)];
            this.columnC13 = base.Columns[global::A.GMD.N(25405)];
            this.columnC14 = base.Columns[global::A.GMD.N(428448)];
            this.columnC15 = base.Columns[global::A.GMD.N(428455)];
            this.columnC16 = base.Columns[global::A.GMD.N(428462)];
            this.columnC17 = base.Columns[global::A.GMD.N(428469)];
            this.columnC18 = base.Columns[global::A.GMD.N(428476)];
            this.columnC19 = base.Columns[global::A.GMD.N(428483)];
            this.columnC110 = base.Columns[global::A.GMD.N(428490)];
            this.columnC111 = base.Columns[global::A.GMD.N(428499)];
            this.columnC112 = base.Columns[global::A.GMD.N(428508)];
            this.columnC113 = base.Columns[global::A.GMD.N(428517)];
            this.columnC114 = base.Columns[global::A.GMD.N(428526)];
            this.columnC115 = base.Columns[global::A.GMD.N(428535)];
            this.columnC116 = base.Columns[global::A.GMD.N(428544)];
            this.columnC117 = base.Columns[global::A.GMD.N(428553)];
            this.columnC118 = base.Columns[global::A.GMD.N(428562)];
            this.columnC119 = base.Columns[global::A.GMD.N(428571)];
            this.columnC120 = base.Columns[global::A.GMD.N(428580)];
            this.columnC121 = base.Columns[global::A.GMD.N(428589)];
            this.columnC122 = base.Columns[global::A.GMD.N(428598)];
            this.columnC123 = base.Columns[global::A.GMD.N(428607)];
            this.columnC124 = base.Columns[global::A.GMD.N(428616)];
            this.columnC125 = base.Columns[global::A.GMD.N(428625)];
            this.columnC126 = base.Columns[global::A.GMD.N(428634)];
            this.columnC127 = base.Columns[global::A.GMD.N(428643)];
            this.columnC128 = base.Columns[global::A.GMD.N(428652)];
            this.columnC21 = base.Columns[global::A.GMD.N(398682)];
            this.columnC22 = base.Columns[global::A.GMD.N(398696)];
            this.columnC23 = base.Columns[global::A.GMD.N(398710)];
            this.columnC24 = base.Columns[global::A.GMD.N(398724)];
            this.columnC25 = base.Columns[global::A.GMD.N(398738)];
            this.columnC26 = base.Columns[global::A.GMD.N(398752)];
            this.columnC27 = base.Columns[global::A.GMD.N(398766)];
            this.columnC28 = base.Columns[global::A.GMD.N(398780)];
            this.columnC29 = base.Columns[global::A.GMD.N(398794)];
            this.columnC210 = base.Columns[global::A.GMD.N(398808)];
            this.columnC211 = base.Columns[global::A.GMD.N(398826)];
            this.columnC212 = base.Columns[global::A.GMD.N(398844)];
            this.columnC213 = base.Columns[global::A.GMD.N(398862)];
            this.columnC214 = base.Columns[global::A.GMD.N(398880)];
            this.columnC215 = base.Columns[global::A.GMD.N(398898)];
            this.columnC216 = base.Columns[global::A.GMD.N(398916)];
            this.columnC217 = base.Columns[global::A.GMD.N(398934)];
            this.columnC218 = base.Columns[global::A.GMD.N(398952)];
            this.columnC219 = base.Columns[global::A.GMD.N(398970)];
            this.columnC220 = base.Columns[global::A.GMD.N(398988)];
            this.columnC221 = base.Columns[global::A.GMD.N(399006)];
            this.columnC222 = base.Columns[global::A.GMD.N(399024)];
            this.columnC223 = base.Columns[global::A.GMD.N(399042)];
            this.columnC224 = base.Columns[global::A.GMD.N(399060)];
            this.columnC225 = base.Columns[global::A.GMD.N(399078)];
            this.columnC226 = base.Columns[global::A.GMD.N(399096)];
            this.columnC227 = base.Columns[global::A.GMD.N(399114)];
            this.columnC228 = base.Columns[global::A.GMD.N(399132)];
            this.columnC31 = base.Columns[global::A.GMD.N(398689)];
            this.columnC32 = base.Columns[global::A.GMD.N(398703)];
            this.columnC33 = base.Columns[global::A.GMD.N(398717)];
            this.columnC34 = base.Columns[global::A.GMD.N(398731)];
            this.columnC35 = base.Columns[global::A.GMD.N(398745)];
            this.columnC36 = base.Columns[global::A.GMD.N(398759)];
            this.columnC37 = base.Columns[global::A.GMD.N(398773)];
            this.columnC38 = base.Columns[global::A.GMD.N(398787)];
            this.columnC39 = base.Columns[global::A.GMD.N(398801)];
            this.columnC310 = base.Columns[global::A.GMD.N(398817)];
            this.columnC311 = base.Columns[global::A.GMD.N(398835)];
            this.columnC312 = base.Columns[global::A.GMD.N(398853)];
            this.columnC313 = base.Columns[global::A.GMD.N(398871)];
            this.columnC314 = base.Columns[global::A.GMD.N(398889)];
            this.columnC315 = base.Columns[global::A.GMD.N(398907)];
            this.columnC316 = base.Columns[global::A.GMD.N(398925)];
            this.columnC317 = base.Columns[global::A.GMD.N(398943)];
            this.columnC318 = base.Columns[global::A.GMD.N(398961)];
            this.columnC319 = base.Columns[global::A.GMD.N(398979)];
            this.columnC320 = base.Columns[global::A.GMD.N(398997)];
            this.columnC321 = base.Columns[global::A.GMD.N(399015)];
            this.columnC322 = base.Columns[global::A.GMD.N(399033)];
            this.columnC323 = base.Columns[global::A.GMD.N(399051)];
            this.columnC324 = base.Columns[global::A.GMD.N(399069)];
            this.columnC325 = base.Columns[global::A.GMD.N(399087)];
            this.columnC326 = base.Columns[global::A.GMD.N(399105)];
            this.columnC327 = base.Columns[global::A.GMD.N(399123)];
            this.columnC328 = base.Columns[global::A.GMD.N(399141)];
            this.columnL9950 = base.Columns[global::A.GMD.N(398671)];
            this.columnL9540 = base.Columns[global::A.GMD.N(399159)];
            this.columnL9544 = base.Columns[global::A.GMD.N(399179)];
            this.columnL9574 = base.Columns[global::A.GMD.N(399199)];
            this.columnL9575 = base.Columns[global::A.GMD.N(399219)];
            this.columnL9601 = base.Columns[global::A.GMD.N(399239)];
            this.columnL9605 = base.Columns[global::A.GMD.N(399259)];
            this.columnL9607 = base.Columns[global::A.GMD.N(399279)];
            this.columnL9610 = base.Columns[global::A.GMD.N(399299)];
            this.columnL9611 = base.Columns[global::A.GMD.N(399319)];
            this.columnL9612 = base.Columns[global::A.GMD.N(399339)];
            this.columnL9613 = base.Columns[global::A.GMD.N(399359)];
            this.columnL9614 = base.Columns[global::A.GMD.N(399379)];
            this.columnL9600 = base.Columns[global::A.GMD.N(399399)];
            this.columnL9600_1 = base.Columns[global::A.GMD.N(428661)];
            this.columnor12 = base.Columns[global::A.GMD.N(428676)];
            this.columnor13 = base.Columns[global::A.GMD.N(428685)];
            this.columnor22 = base.Columns[global::A.GMD.N(399410)];
            this.columnor23 = base.Columns[global::A.GMD.N(399428)];
            this.columnor32 = base.Columns[global::A.GMD.N(399419)];
            this.columnor33 = base.Columns[global::A.GMD.N(399437)];
            this.columnLB = base.Columns[global::A.GMD.N(1414264)];
            this.columnGross = base.Columns[global::A.GMD.N(1423726)];
        }
    }
}
}
