#pragma warning disable 1591

namespace ZenleRex.TaxEngine2018
{
    
    
    public partial class TaxDataRep : global::System.Data.DataSet {
        
        public partial class T1163P3DataTable : TypedTable<T1163P3Row> {

            /// <summary>
            /// Looks up every column of this table by name through base.Columns and keeps each
            /// DataColumn in its matching field, so typed accessors reach a column without a string
            /// lookup on each use. Each name is the string A.GMD.N returns for the number passed.
            /// The string indexer of DataColumnCollection returns null when no column has that
            /// name, so an absent name leaves its field null instead of throwing here. The method
            /// must run after the columns exist in base.Columns, and Clone runs it again on each
            /// copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                // Every lookup is by name, so the order of these assignments does not decide which
                // column a field gets; only the name passed in does.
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
                // columnTotalC ends the first block of C fields; in the row-building overload its
                // argument, totalC, is an int placed right after C314.
                this.columnTotalC = base.Columns[global::A.GMD.N(428727)];
                this.columnL9960 = base.Columns[global::A.GMD.N(399446)];
                this.columnL9661 = base.Columns[global::A.GMD.N(399466)];
                this.columnL9662 = base.Columns[global::A.GMD.N(399486)];
                this.columnL9663 = base.Columns[global::A.GMD.N(399506)];
                this.columnL9665 = base.Columns[global::A.GMD.N(399526)];
                this.columnL9713 = base.Columns[global::A.GMD.N(399546)];
                // columnL9764 is bound before columnL9714, the same order these values take in the
                // row-building overload below. Here the order makes no difference, but in that
                // array it decides which column each value lands in.
                this.columnL9764 = base.Columns[global::A.GMD.N(399586)];
                this.columnL9714 = base.Columns[global::A.GMD.N(399566)];
                this.columnL9799 = base.Columns[global::A.GMD.N(399606)];
                this.columnL9801 = base.Columns[global::A.GMD.N(399626)];
                this.columnL9802 = base.Columns[global::A.GMD.N(399646)];
                this.columnL9815 = base.Columns[global::A.GMD.N(399666)];
                this.columnL9822 = base.Columns[global::A.GMD.N(399686)];
                this.columnL9836 = base.Columns[global::A.GMD.N(399706)];
                this.columnL9953 = base.Columns[global::A.GMD.N(399726)];
                // The ex1x fields start at ex12, not ex11, and run to ex118, seventeen in all; the
                // ex2x and ex3x groups below cover the same span.
                this.columnex12 = base.Columns[global::A.GMD.N(428740)];
                this.columnex13 = base.Columns[global::A.GMD.N(428749)];
                this.columnex14 = base.Columns[global::A.GMD.N(428758)];
                this.columnex15 = base.Columns[global::A.GMD.N(428767)];
                this.columnex16 = base.Columns[global::A.GMD.N(428776)];
                this.columnex17 = base.Columns[global::A.GMD.N(428785)];
                this.columnex18 = base.Columns[global::A.GMD.N(428794)];
                this.columnex19 = base.Columns[global::A.GMD.N(428803)];
                this.columnex110 = base.Columns[global::A.GMD.N(428812)];
                this.columnex111 = base.Columns[global::A.GMD.N(428823)];
                this.columnex112 = base.Columns[global::A.GMD.N(428834)];
                this.columnex113 = base.Columns[global::A.GMD.N(428845)];
                this.columnex114 = base.Columns[global::A.GMD.N(428856)];
                this.columnex115 = base.Columns[global::A.GMD.N(428867)];
                this.columnex116 = base.Columns[global::A.GMD.N(428878)];
                this.columnex117 = base.Columns[global::A.GMD.N(428889)];
                this.columnex118 = base.Columns[global::A.GMD.N(428900)];
                this.columnex22 = base.Columns[global::A.GMD.N(399737)];
                this.columnex23 = base.Columns[global::A.GMD.N(399755)];
                this.columnex24 = base.Columns[global::A.GMD.N(399764)];
                this.columnex25 = base.Columns[global::A.GMD.N(399782)];
                this.columnex26 = base.Columns[global::A.GMD.N(399800)];
                this.columnex27 = base.Columns[global::A.GMD.N(399818)];
                this.columnex28 = base.Columns[global::A.GMD.N(399836)];
                this.columnex29 = base.Columns[global::A.GMD.N(399854)];
                this.columnex210 = base.Columns[global::A.GMD.N(399872)];
                this.columnex211 = base.Columns[global::A.GMD.N(399894)];
                this.columnex212 = base.Columns[global::A.GMD.N(399916)];
                this.columnex213 = base.Columns[global::A.GMD.N(399938)];
                this.columnex214 = base.Columns[global::A.GMD.N(399960)];
                this.columnex215 = base.Columns[global::A.GMD.N(399982)];
                this.columnex216 = base.Columns[global::A.GMD.N(400004)];
                this.columnex217 = base.Columns[global::A.GMD.N(400026)];
                this.columnex218 = base.Columns[global::A.GMD.N(400048)];
                this.columnex32 = base.Columns[global::A.GMD.N(399746)];
                this.columnex33 = base.Columns[global::A.GMD.N(428911)];
                this.columnex34 = base.Columns[global::A.GMD.N(399773)];
                this.columnex35 = base.Columns[global::A.GMD.N(399791)];
                this.columnex36 = base.Columns[global::A.GMD.N(399809)];
                this.columnex37 = base.Columns[global::A.GMD.N(399827)];
                this.columnex38 = base.Columns[global::A.GMD.N(399845)];
                this.columnex39 = base.Columns[global::A.GMD.N(399863)];
                this.columnex310 = base.Columns[global::A.GMD.N(399883)];
                this.columnex311 = base.Columns[global::A.GMD.N(399905)];
                this.columnex312 = base.Columns[global::A.GMD.N(399927)];
                this.columnex313 = base.Columns[global::A.GMD.N(399949)];
                this.columnex314 = base.Columns[global::A.GMD.N(399971)];
                this.columnex315 = base.Columns[global::A.GMD.N(399993)];
                this.columnex316 = base.Columns[global::A.GMD.N(400015)];
                this.columnex317 = base.Columns[global::A.GMD.N(400037)];
                this.columnex318 = base.Columns[global::A.GMD.N(400059)];
                this.columnTotalD = base.Columns[global::A.GMD.N(1423737)];
                this.columnL9760 = base.Columns[global::A.GMD.N(400079)];
                this.columnL9765 = base.Columns[global::A.GMD.N(400099)];
                this.columnL9792 = base.Columns[global::A.GMD.N(400119)];
                this.columnL9795 = base.Columns[global::A.GMD.N(400139)];
                this.columnL9796 = base.Columns[global::A.GMD.N(400159)];
                this.columnL9798 = base.Columns[global::A.GMD.N(400179)];
                this.columnL9804 = base.Columns[global::A.GMD.N(400199)];
                this.columnL9805 = base.Columns[global::A.GMD.N(400219)];
                this.columnL9807 = base.Columns[global::A.GMD.N(400239)];
                this.columnL9808 = base.Columns[global::A.GMD.N(400259)];
                this.columnL9809 = base.Columns[global::A.GMD.N(400279)];
                this.columnL9810 = base.Columns[global::A.GMD.N(400299)];
                this.columnL9811 = base.Columns[global::A.GMD.N(400319)];
                this.columnL9816 = base.Columns[global::A.GMD.N(400339)];
                this.columnL9819 = base.Columns[global::A.GMD.N(400359)];
                this.columnL9820 = base.Columns[global::A.GMD.N(400379)];
                this.columnL9821 = base.Columns[global::A.GMD.N(400399)];
                this.columnL9823 = base.Columns[global::A.GMD.N(400419)];
                this.columnL9824 = base.Columns[global::A.GMD.N(400439)];
                this.columnL9825 = base.Columns[global::A.GMD.N(400459)];
                this.columnL9826 = base.Columns[global::A.GMD.N(400479)];
                this.columnL9827 = base.Columns[global::A.GMD.N(400499)];
                this.columnL9829 = base.Columns[global::A.GMD.N(400519)];
                this.columnL9936 = base.Columns[global::A.GMD.N(400539)];
                this.columnL9937 = base.Columns[global::A.GMD.N(400559)];
                this.columnL9938 = base.Columns[global::A.GMD.N(400579)];
                this.columnL9896 = base.Columns[global::A.GMD.N(400599)];
                // The three L9896 variants each get a column separate from L9896 itself. In the
                // row-building overload L9896_1 and L9896_2 are ints and L9896_t is a string, so
                // each of these columns holds its own type.
                this.columnL9896_1 = base.Columns[global::A.GMD.N(428935)];
                this.columnL9896_2 = base.Columns[global::A.GMD.N(428920)];
                this.columnL9896_t = base.Columns[global::A.GMD.N(1423750)];
                // The Nex fields form three groups of eight (Nex1x, Nex2x, Nex3x), shorter than
                // the seventeen-member ex groups. The row-building overload passes the Nex1x
                // values as strings and the Nex2x and Nex3x values as ints.
                this.columnNex11 = base.Columns[global::A.GMD.N(428950)];
                this.columnNex12 = base.Columns[global::A.GMD.N(428961)];
                this.columnNex13 = base.Columns[global::A.GMD.N(428972)];
                this.columnNex14 = base.Columns[global::A.GMD.N(428983)];
                this.columnNex15 = base.Columns[global::A.GMD.N(428994)];
                this.columnNex16 = base.Columns[global::A.GMD.N(429005)];
                this.columnNex17 = base.Columns[global::A.GMD.N(429016)];
                this.columnNex18 = base.Columns[global::A.GMD.N(429027)];
                this.columnNex21 = base.Columns[global::A.GMD.N(400610)];
                this.columnNex22 = base.Columns[global::A.GMD.N(400632)];
                this.columnNex23 = base.Columns[global::A.GMD.N(400654)];
                this.columnNex24 = base.Columns[global::A.GMD.N(400665)];
                this.columnNex25 = base.Columns[global::A.GMD.N(400687)];
                this.columnNex26 = base.Columns[global::A.GMD.N(400709)];
                this.columnNex27 = base.Columns[global::A.GMD.N(400731)];
                this.columnNex28 = base.Columns[global::A.GMD.N(400753)];
                this.columnNex31 = base.Columns[global::A.GMD.N(400621)];
                this.columnNex32 = base.Columns[global::A.GMD.N(400643)];
                this.columnNex33 = base.Columns[global::A.GMD.N(429038)];
                this.columnNex34 = base.Columns[global::A.GMD.N(400676)];
                this.columnNex35 = base.Columns[global::A.GMD.N(400698)];
                this.columnNex36 = base.Columns[global::A.GMD.N(400720)];
                this.columnNex37 = base.Columns[global::A.GMD.N(400742)];
                this.columnNex38 = base.Columns[global::A.GMD.N(400764)];
                this.columnTotalE = base.Columns[global::A.GMD.N(1423765)];
                this.columnTotal = base.Columns[global::A.GMD.N(1423778)];
                // BN is passed as a string in the row-building overload while the values around it
                // are ints and doubles; the field records only which column to use, not the
                // column's type.
                this.columnBN = base.Columns[global::A.GMD.N(1423789)];
                // LineA to LineJ take double arguments in the row-building overload, followed by
                // the string elec1 and elec2 columns, with Result last.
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
                // columnResult is the last field bound. A column added to the table needs its own
                // field and a line here too, or that field is never set.
                this.columnResult = base.Columns[global::A.GMD.N(394806)];
            }
            
            /// <summary>
            /// Copies this table's schema through DataTable.Clone, which builds the new object by
            /// calling CreateInstance, so the result is already a T1163P3DataTable and the cast
            /// holds. Clone in System.Data copies structure and constraints only, so the copy
            /// starts with no rows.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T1163P3DataTable cln = ((T1163P3DataTable)(base.Clone()) );
                // The copy holds its own DataColumn objects. Running InitVars on it points its
                // fields at those columns, so typed reads and writes on the copy use the copy's
                // columns and not this table's.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone calls this to create the empty new table. Returning the typed class
            /// here is what lets Clone above cast its result without an InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T1163P3DataTable();
            }
            
            /// <summary>
            /// Adds a row that has already been built, such as one from NewRow on this table.
            /// DataRowCollection.Add throws ArgumentException when the row already belongs to a
            /// table, and a successful add raises the table's row-change notifications with the Add
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddT1163P3Row(T1163P3Row row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds a row from one argument per column. NewRow gives an empty, detached row
            /// shaped by this table's schema; the arguments go into an object array in a fixed
            /// order; ItemArray copies element i into Columns[i]; then the row is added and
            /// returned. The parameter order must therefore match the table's column order. For
            /// example, SIN goes to Columns[0], C11 to Columns[1], totalC to the column after C314,
            /// and Result to the final column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T1163P3Row AddT1163P3Row(int SIN, string C11, string C12, string C13, string C14, string C15, string C16, string C17, string C18, string C19, string C110, string C111, string C112, string C113, string C114, int C21, int C22, int C23, int C24, int C25, int C26, int C27, int C28, int C29, int C210, int C211, int C212, int C213, int C214, int C31, int C32, int C33, int C34, int C35, int C36, int C37, int C38, int C39, int C310, int C311, int C312, int C313, int C314, int totalC, int L9960, int L9661, int L9662, int L9663, int L9665, int L9713, int L9764, int L9714, int L9799, int L9801, int L9802, int L9815, int L9822, int L9836, int L9953, string ex12, string ex13, string ex14, string ex15, string ex16, string ex17, string ex18, string ex19, string ex110, string ex111, string ex112, string ex113, string ex114, string ex115, string ex116, string ex117, string ex118, int ex22, int ex23, int ex24, int ex25, int ex26, int ex27, int ex28, int ex29, int ex210, int ex211, int ex212, int ex213, int ex214, int ex215, int ex216, int ex217, int ex218, int ex32, int ex33, int ex34, int ex35, int ex36, int ex37, int ex38, int ex39, int ex310, int ex311, int ex312, int ex313, int ex314, int ex315, int ex316, int ex317, int ex318, int totalD, int L9760, int L9765, int L9792, int L9795, int L9796, int L9798, int L9804, int L9805, int L9807, int L9808, int L9809, int L9810, int L9811, int L9816, int L9819, int L9820, int L9821, int L9823, int L9824, int L9825, int L9826, int L9827, int L9829, int L9936, int L9937, int L9938, int L9896, int L9896_1, int L9896_2, string L9896_t, string Nex11, string Nex12, string Nex13, string Nex14, string Nex15, string Nex16, string Nex17, string Nex18, int Nex21, int Nex22, int Nex23, int Nex24, int Nex25, int Nex26, int Nex27, int Nex28, int Nex31, int Nex32, int Nex33, int Nex34, int Nex35, int Nex36, int Nex37, int Nex38, int totalE, int Total, string BN, double lineA, double lineB, double lineC, double lineD, double lineE, double lineF, double lineG, double lineH, double lineI, double lineJ, string elec1, string elec2, double Result) {
                // NewRow returns a DataRow, and the cast expects this table to create T1163P3Row
                // instances; the row stays detached until the Add below.
                T1163P3Row rowT1163P3Row = ((T1163P3Row)(this.NewRow()));
                // The int and double arguments are boxed as they go into the array. Each value
                // must suit its column, since setting ItemArray converts it to the column's
                // DataType and throws when it cannot.
                object[] columnValuesArray = new object[] {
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
                        totalC,
                        L9960,
                        L9661,
                        L9662,
                        L9663,
                        L9665,
                        L9713,
                        L9764,
                        L9714,
                        L9799,
                        L9801,
                        L9802,
                        L9815,
                        L9822,
                        L9836,
                        L9953,
                        ex12,
                        ex13,
                        ex14,
                        ex15,
                        ex16,
                        ex17,
                        ex18,
                        ex19,
                        ex110,
                        ex111,
                        ex112,
                        ex113,
                        ex114,
                        ex115,
                        ex116,
                        ex117,
                        ex118,
                        ex22,
                        ex23,
                        ex24,
                        ex25,
                        ex26,
                        ex27,
                        ex28,
                        ex29,
                        ex210,
                        ex211,
                        ex212,
                        ex213,
                        ex214,
                        ex215,
                        ex216,
                        ex217,
                        ex218,
                        ex32,
                        ex33,
                        ex34,
                        ex35,
                        ex36,
                        ex37,
                        ex38,
                        ex39,
                        ex310,
                        ex311,
                        ex312,
                        ex313,
                        ex314,
                        ex315,
                        ex316,
                        ex317,
                        ex318,
                        totalD,
                        L9760,
                        L9765,
                        L9792,
                        L9795,
                        L9796,
                        L9798,
                        L9804,
                        L9805,
                        L9807,
                        L9808,
                        L9809,
                        L9810,
                        L9811,
                        L9816,
                        L9819,
                        L9820,
                        L9821,
                        L9823,
                        L9824,
                        L9825,
                        L9826,
                        L9827,
                        L9829,
                        L9936,
                        L9937,
                        L9938,
                        L9896,
                        L9896_1,
                        L9896_2,
                        L9896_t,
                        Nex11,
                        Nex12,
                        Nex13,
                        Nex14,
                        Nex15,
                        Nex16,
                        Nex17,
                        Nex18,
                        Nex21,
                        Nex22,
                        Nex23,
                        Nex24,
                        Nex25,
                        Nex26,
                        Nex27,
                        Nex28,
                        Nex31,
                        Nex32,
                        Nex33,
                        Nex34,
                        Nex35,
                        Nex36,
                        Nex37,
                        Nex38,
                        totalE,
                        Total,
                        BN,
                        lineA,
                        lineB,
                        lineC,
                        lineD,
                        lineE,
                        lineF,
                        lineG,
                        lineH,
                        lineI,
                        lineJ,
                        elec1,
                        elec2,
                        Result};
                // Setting ItemArray writes all the values in a single edit; an array longer than
                // the table's column count throws ArgumentException.
                rowT1163P3Row.ItemArray = columnValuesArray;
                // The row is added only after all its values are set, so row-change handlers and
                // constraints see the complete row. A constraint violation throws here, and the
                // row is then not added.
                this.Rows.Add(rowT1163P3Row);
                // Returns the same row object that Rows now holds, so the caller can keep editing
                // it or keep a reference to it.
                return rowT1163P3Row;
            }

            /// <summary>
            /// Exposes the backing delegate field T1163P3RowChanging as an event. The add and
            /// remove accessors update that field with a compare-and-swap retry loop instead of a
            /// lock, so handlers subscribed from several threads at the same moment are all kept.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T1163P3RowChangeEventHandler T1163P3RowChangingEvent {
                // Reads the field, builds a new combined delegate, and stores it only if the field
                // still holds the delegate that was read.
                add {
                    T1163P3RowChangeEventHandler current = this.T1163P3RowChanging;
                    T1163P3RowChangeEventHandler previous;
                    // Worked case: thread A reads null and builds a delegate holding only its
                    // handler, while thread B stores its handler h2. A's CompareExchange finds h2
                    // in the field, not null, so it stores nothing and returns h2. The loop then
                    // repeats with previous = h2 and stores h2 combined with A's handler.
                    do {
                        previous = current;
                        // Delegate.Combine returns value alone when previous is null, and a new
                        // invocation list otherwise. Delegates are immutable, so previous itself
                        // never changes.
                        T1163P3RowChangeEventHandler combined = ((T1163P3RowChangeEventHandler)(global::System.Delegate.Combine(previous, value)));
                        // CompareExchange writes combined only when the field still equals
                        // previous, and it always returns what the field held. A return equal to
                        // previous means the write happened and ends the loop.
                        current = global::System.Threading.Interlocked.CompareExchange<T1163P3RowChangeEventHandler>(ref this.T1163P3RowChanging, combined, previous);
                    } while (current != previous);
                }
                // Mirrors add with Delegate.Remove, which removes the last occurrence of value's
                // invocation list. When value was never subscribed, it returns previous unchanged,
                // so the exchange matches and the loop ends after one pass.
                remove {
                    T1163P3RowChangeEventHandler current = this.T1163P3RowChanging;
                    T1163P3RowChangeEventHandler previous;
                    do {
                        previous = current;
                        // When value was the only handler, Delegate.Remove returns null, so the
                        // field goes back to null and the event has no subscribers.
                        T1163P3RowChangeEventHandler remaining = ((T1163P3RowChangeEventHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<T1163P3RowChangeEventHandler>(ref this.T1163P3RowChanging, remaining, previous);
                    } while (current != previous);
                }
            }
            
            /// <summary>
            /// Uses the same accessor pattern as T1163P3RowChangingEvent, bound to the
            /// T1163P3RowChanged field. The two are separate fields, so subscribing to one never
            /// adds a handler to the other.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T1163P3RowChangeEventHandler T1163P3RowChangedEvent {
                add {
                    T1163P3RowChangeEventHandler current = this.T1163P3RowChanged;
                    T1163P3RowChangeEventHandler previous;
                    // Each retry starts from the value CompareExchange returned, not from a fresh
                    // read of the field, so the next comparison uses the newest delegate seen.
                    do {
                        previous = current;
                        T1163P3RowChangeEventHandler combined = ((T1163P3RowChangeEventHandler)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<T1163P3RowChangeEventHandler>(ref this.T1163P3RowChanged, combined, previous);
                    } while (current != previous);
                }
                // A handler added twice is removed only once per call, so it must be removed as
                // many times as it was added.
                remove {
                    T1163P3RowChangeEventHandler current = this.T1163P3RowChanged;
                    T1163P3RowChangeEventHandler previous;
                    do {
                        previous = current;
                        T1163P3RowChangeEventHandler remaining = ((T1163P3RowChangeEventHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<T1163P3RowChangeEventHandler>(ref this.T1163P3RowChanged, remaining, previous);
                    } while (current != previous);
                }
            }
            
            /// <summary>
            /// Wraps the T1163P3RowDeleting field with the same lock-free loop; its handlers are
            /// kept apart from those of the changing and changed events.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T1163P3RowChangeEventHandler T1163P3RowDeletingEvent {
                add {
                    T1163P3RowChangeEventHandler current = this.T1163P3RowDeleting;
                    T1163P3RowChangeEventHandler previous;
                    do {
                        previous = current;
                        T1163P3RowChangeEventHandler combined = ((T1163P3RowChangeEventHandler)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<T1163P3RowChangeEventHandler>(ref this.T1163P3RowDeleting, combined, previous);
                    } while (current != previous);
                }
                remove {
                    T1163P3RowChangeEventHandler current = this.T1163P3RowDeleting;
                    T1163P3RowChangeEventHandler previous;
                    do {
                        previous = current;
                        T1163P3RowChangeEventHandler remaining = ((T1163P3RowChangeEventHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<T1163P3RowChangeEventHandler>(ref this.T1163P3RowDeleting, remaining, previous);
                    } while (current != previous);
                }
            }
            
            /// <summary>
            /// Last of the four wrappers, over the T1163P3RowDeleted field. Each event repeats the
            /// loop against its own field, so a change to the accessor pattern has to be made in
            /// all four.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T1163P3RowChangeEventHandler T1163P3RowDeletedEvent {
                // As in the other accessors, current starts from a plain read of the field. A
                // stale read does no harm, because CompareExchange rejects it and the loop tries
                // again.
                add {
                    T1163P3RowChangeEventHandler current = this.T1163P3RowDeleted;
                    T1163P3RowChangeEventHandler previous;
                    do {
                        previous = current;
                        T1163P3RowChangeEventHandler combined = ((T1163P3RowChangeEventHandler)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<T1163P3RowChangeEventHandler>(ref this.T1163P3RowDeleted, combined, previous);
                    } while (current != previous);
                }
                // A remove that races with an add on another thread retries on the newer delegate,
                // so the handler added in between is not lost.
                remove {
                    T1163P3RowChangeEventHandler current = this.T1163P3RowDeleted;
                    T1163P3RowChangeEventHandler previous;
                    do {
                        previous = current;
                        T1163P3RowChangeEventHandler remaining = ((T1163P3RowChangeEventHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<T1163P3RowChangeEventHandler>(ref this.T1163P3RowDeleted, remaining, previous);
                    } while (current != previous);
                }
            }
        }
    }
}

#pragma warning restore 1591
