/*
 * Defines the column layout of one typed table inside the TaxDataRep data set, creates its rows as
 * T1163P2Row objects, and republishes the table's row events in typed form. InitClass adds every
 * column in a fixed order: SIN; 28 string columns C11 to C128; 28 int columns C21 to C228; 28 int
 * columns C31 to C328; the L-prefixed columns; the or-prefixed columns; then LB and Gross. It then
 * caps the string lengths. Row creation goes from NewRow through NewRowFromBuilder, which is what
 * lets the typed casts in NewT1163P2Row and the event overrides succeed. GetTypedTableSchema
 * describes the table as an XML schema type and registers the data set's schema in a caller's
 * schema set as a side effect.
 */
namespace ZenleRex.TaxEngine2018 {
    using System;
    
    
    public partial class TaxDataRep : global::System.Data.DataSet {
        
        public partial class T1163P2DataTable : TypedTable<T1163P2Row> {
            
            /// <summary>
            /// Creates and registers every column, so the column fields it assigns stay null until
            /// it runs. The order of the Add calls fixes each column's ordinal, its place in
            /// ItemArray and its element order in XML output, so moving a line reorders all of
            /// these. The debugger attribute makes the debugger step over this method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                // SIN is the only int column before the string block. A null expression makes this
                // a stored column rather than a computed one, and MappingType.Element writes its
                // value as a child element, not an attribute, when the table is serialized to XML.
                this.columnSIN = new global::System.Data.DataColumn("SIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                // C11 through C128 are the 28 string columns of the first block. In this order C19
                // is followed by C110, so sorting these names as text does not give their column
                // order.
                this.columnC11 = new global::System.Data.DataColumn("C11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC11);
                this.columnC12 = new global::System.Data.DataColumn("C12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC12);
                this.columnC13 = new global::System.Data.DataColumn("C13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC13);
                this.columnC14 = new global::System.Data.DataColumn("C14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC14);
                this.columnC15 = new global::System.Data.DataColumn("C15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC15);
                this.columnC16 = new global::System.Data.DataColumn("C16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC16);
                this.columnC17 = new global::System.Data.DataColumn("C17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC17);
                this.columnC18 = new global::System.Data.DataColumn("C18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC18);
                this.columnC19 = new global::System.Data.DataColumn("C19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC19);
                this.columnC110 = new global::System.Data.DataColumn("C110", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC110);
                this.columnC111 = new global::System.Data.DataColumn("C111", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC111);
                this.columnC112 = new global::System.Data.DataColumn("C112", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC112);
                this.columnC113 = new global::System.Data.DataColumn("C113", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC113);
                this.columnC114 = new global::System.Data.DataColumn("C114", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC114);
                this.columnC115 = new global::System.Data.DataColumn("C115", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC115);
                this.columnC116 = new global::System.Data.DataColumn("C116", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC116);
                this.columnC117 = new global::System.Data.DataColumn("C117", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC117);
                this.columnC118 = new global::System.Data.DataColumn("C118", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC118);
                this.columnC119 = new global::System.Data.DataColumn("C119", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC119);
                this.columnC120 = new global::System.Data.DataColumn("C120", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC120);
                this.columnC121 = new global::System.Data.DataColumn("C121", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC121);
                this.columnC122 = new global::System.Data.DataColumn("C122", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC122);
                this.columnC123 = new global::System.Data.DataColumn("C123", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC123);
                this.columnC124 = new global::System.Data.DataColumn("C124", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC124);
                this.columnC125 = new global::System.Data.DataColumn("C125", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC125);
                this.columnC126 = new global::System.Data.DataColumn("C126", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC126);
                this.columnC127 = new global::System.Data.DataColumn("C127", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC127);
                this.columnC128 = new global::System.Data.DataColumn("C128", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC128);
                // C21 through C228 are typed as int. The table converts assigned values to that
                // type, and a value that cannot be converted is rejected with an exception at
                // assignment, not later when the value is read.
                this.columnC21 = new global::System.Data.DataColumn("C21", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC21);
                this.columnC22 = new global::System.Data.DataColumn("C22", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC22);
                this.columnC23 = new global::System.Data.DataColumn("C23", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC23);
                this.columnC24 = new global::System.Data.DataColumn("C24", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC24);
                this.columnC25 = new global::System.Data.DataColumn("C25", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC25);
                this.columnC26 = new global::System.Data.DataColumn("C26", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC26);
                this.columnC27 = new global::System.Data.DataColumn("C27", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC27);
                this.columnC28 = new global::System.Data.DataColumn("C28", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC28);
                this.columnC29 = new global::System.Data.DataColumn("C29", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC29);
                this.columnC210 = new global::System.Data.DataColumn("C210", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC210);
                this.columnC211 = new global::System.Data.DataColumn("C211", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC211);
                this.columnC212 = new global::System.Data.DataColumn("C212", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC212);
                this.columnC213 = new global::System.Data.DataColumn("C213", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC213);
                this.columnC214 = new global::System.Data.DataColumn("C214", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC214);
                this.columnC215 = new global::System.Data.DataColumn("C215", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC215);
                this.columnC216 = new global::System.Data.DataColumn("C216", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC216);
                this.columnC217 = new global::System.Data.DataColumn("C217", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC217);
                this.columnC218 = new global::System.Data.DataColumn("C218", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC218);
                this.columnC219 = new global::System.Data.DataColumn("C219", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC219);
                this.columnC220 = new global::System.Data.DataColumn("C220", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC220);
                this.columnC221 = new global::System.Data.DataColumn("C221", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC221);
                this.columnC222 = new global::System.Data.DataColumn("C222", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC222);
                this.columnC223 = new global::System.Data.DataColumn("C223", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC223);
                this.columnC224 = new global::System.Data.DataColumn("C224", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC224);
                this.columnC225 = new global::System.Data.DataColumn("C225", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC225);
                this.columnC226 = new global::System.Data.DataColumn("C226", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC226);
                this.columnC227 = new global::System.Data.DataColumn("C227", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC227);
                this.columnC228 = new global::System.Data.DataColumn("C228", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC228);
                // C31 through C328 form a third block of 28 int columns, the same count and naming
                // pattern as the C2 block. They take ordinals after all C2 columns, so any code
                // that indexes by position must skip SIN and the 56 columns before them.
                this.columnC31 = new global::System.Data.DataColumn("C31", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC31);
                this.columnC32 = new global::System.Data.DataColumn("C32", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC32);
                this.columnC33 = new global::System.Data.DataColumn("C33", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC33);
                this.columnC34 = new global::System.Data.DataColumn("C34", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC34);
                this.columnC35 = new global::System.Data.DataColumn("C35", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC35);
                this.columnC36 = new global::System.Data.DataColumn("C36", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC36);
                this.columnC37 = new global::System.Data.DataColumn("C37", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC37);
                this.columnC38 = new global::System.Data.DataColumn("C38", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC38);
                this.columnC39 = new global::System.Data.DataColumn("C39", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC39);
                this.columnC310 = new global::System.Data.DataColumn("C310", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC310);
                this.columnC311 = new global::System.Data.DataColumn("C311", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC311);
                this.columnC312 = new global::System.Data.DataColumn("C312", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC312);
                this.columnC313 = new global::System.Data.DataColumn("C313", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC313);
                this.columnC314 = new global::System.Data.DataColumn("C314", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC314);
                this.columnC315 = new global::System.Data.DataColumn("C315", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC315);
                this.columnC316 = new global::System.Data.DataColumn("C316", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC316);
                this.columnC317 = new global::System.Data.DataColumn("C317", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC317);
                this.columnC318 = new global::System.Data.DataColumn("C318", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC318);
                this.columnC319 = new global::System.Data.DataColumn("C319", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC319);
                this.columnC320 = new global::System.Data.DataColumn("C320", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC320);
                this.columnC321 = new global::System.Data.DataColumn("C321", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC321);
                this.columnC322 = new global::System.Data.DataColumn("C322", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC322);
                this.columnC323 = new global::System.Data.DataColumn("C323", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC323);
                this.columnC324 = new global::System.Data.DataColumn("C324", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC324);
                this.columnC325 = new global::System.Data.DataColumn("C325", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC325);
                this.columnC326 = new global::System.Data.DataColumn("C326", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC326);
                this.columnC327 = new global::System.Data.DataColumn("C327", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC327);
                this.columnC328 = new global::System.Data.DataColumn("C328", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC328);
                // The L columns are added out of numeric order: L9950 comes first, then the L95xx
                // and L96xx columns, and L9600 comes after L9614. Their ordinals follow this
                // order, not the numbers in their names.
                this.columnL9950 = new global::System.Data.DataColumn("L9950", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9950);
                this.columnL9540 = new global::System.Data.DataColumn("L9540", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9540);
                this.columnL9544 = new global::System.Data.DataColumn("L9544", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9544);
                this.columnL9574 = new global::System.Data.DataColumn("L9574", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9574);
                this.columnL9575 = new global::System.Data.DataColumn("L9575", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9575);
                this.columnL9601 = new global::System.Data.DataColumn("L9601", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9601);
                this.columnL9605 = new global::System.Data.DataColumn("L9605", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9605);
                this.columnL9607 = new global::System.Data.DataColumn("L9607", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9607);
                this.columnL9610 = new global::System.Data.DataColumn("L9610", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9610);
                this.columnL9611 = new global::System.Data.DataColumn("L9611", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9611);
                this.columnL9612 = new global::System.Data.DataColumn("L9612", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9612);
                this.columnL9613 = new global::System.Data.DataColumn("L9613", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9613);
                this.columnL9614 = new global::System.Data.DataColumn("L9614", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9614);
                // L9600 is an int column, while the L9600_1 column next to it holds a string. The
                // two are separate columns with independent values, and only L9600_1 gets a length
                // limit below.
                this.columnL9600 = new global::System.Data.DataColumn("L9600", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9600);
                this.columnL9600_1 = new global::System.Data.DataColumn("L9600_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9600_1);
                // or12 and or13 are strings, while or22, or23, or32 and or33 below are ints. The
                // type follows the name pattern of the C blocks, where the first block holds
                // strings and the other blocks hold ints.
                this.columnor12 = new global::System.Data.DataColumn("or12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnor12);
                this.columnor13 = new global::System.Data.DataColumn("or13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnor13);
                this.columnor22 = new global::System.Data.DataColumn("or22", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnor22);
                this.columnor23 = new global::System.Data.DataColumn("or23", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnor23);
                this.columnor32 = new global::System.Data.DataColumn("or32", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnor32);
                this.columnor33 = new global::System.Data.DataColumn("or33", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnor33);
                // LB and Gross are the last two columns, so their ordinals are the highest in the
                // table. Both are plain stored int columns with no expression, so nothing in this
                // table derives Gross from the other columns.
                this.columnLB = new global::System.Data.DataColumn("LB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLB);
                this.columnGross = new global::System.Data.DataColumn("Gross", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGross);
                // MaxLength is set only after every column has been added, and only on string
                // columns; the int columns keep the default of no limit. Each of the 28 C1 columns
                // is capped at 128 characters. Assigning a 129-character string to C11 is rejected
                // with an exception at assignment, while a 128-character string is stored.
                this.columnC11.MaxLength = 128;
                this.columnC12.MaxLength = 128;
                this.columnC13.MaxLength = 128;
                this.columnC14.MaxLength = 128;
                this.columnC15.MaxLength = 128;
                this.columnC16.MaxLength = 128;
                this.columnC17.MaxLength = 128;
                this.columnC18.MaxLength = 128;
                this.columnC19.MaxLength = 128;
                this.columnC110.MaxLength = 128;
                this.columnC111.MaxLength = 128;
                this.columnC112.MaxLength = 128;
                this.columnC113.MaxLength = 128;
                this.columnC114.MaxLength = 128;
                this.columnC115.MaxLength = 128;
                this.columnC116.MaxLength = 128;
                this.columnC117.MaxLength = 128;
                this.columnC118.MaxLength = 128;
                this.columnC119.MaxLength = 128;
                this.columnC120.MaxLength = 128;
                this.columnC121.MaxLength = 128;
                this.columnC122.MaxLength = 128;
                this.columnC123.MaxLength = 128;
                this.columnC124.MaxLength = 128;
                this.columnC125.MaxLength = 128;
                this.columnC126.MaxLength = 128;
                this.columnC127.MaxLength = 128;
                this.columnC128.MaxLength = 128;
                // L9600_1 has a tighter cap than the other string columns: 64 characters. A
                // 65-character value is rejected, so callers that fill it from longer text must
                // shorten it first.
                this.columnL9600_1.MaxLength = 64;
                // or12 and or13 share the 128-character cap of the C1 block. Adding a new string
                // column without a line here leaves it with no length limit at all.
                this.columnor12.MaxLength = 128;
                this.columnor13.MaxLength = 128;

            }
            
            /// <summary>
            /// NewRow asks the table to build the row through NewRowFromBuilder, so the cast always
            /// finds a T1163P2Row. The returned row is detached: it is not in Rows until a caller
            /// adds it, and every column starts as DBNull because no column here sets a default
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T1163P2Row NewT1163P2Row() {
                return ((T1163P2Row)(this.NewRow()));
            }

            /// <summary>
            /// The table calls this whenever it needs a row instance, for NewRow and also when rows
            /// are loaded or imported. Returning T1163P2Row here is the one rule that every cast to
            /// T1163P2Row in this table depends on. If it returned a plain DataRow, those casts
            /// would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T1163P2Row(builder);
            }

            /// <summary>
            /// Reports the row class to the base DataTable, which uses it where it needs the row
            /// type without building a row, such as when creating arrays of rows. It must agree
            /// with the type built in NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T1163P2Row);
            }
            
            /// <summary>
            /// Runs after a row change has been applied. The base call comes first, so handlers on
            /// the untyped RowChanged event see the change before handlers on the typed event. The
            /// null check skips building the event object when nobody has subscribed. The cast of
            /// e.Row is safe because every row in this table comes from NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T1163P2RowChanged != null)) {
                    this.T1163P2RowChanged(this, new T1163P2RowChangeEvent(((T1163P2Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is applied, with the same ordering as OnRowChanged: untyped
            /// handlers run first, then typed ones. An exception thrown by either kind of handler
            /// leaves this method and reaches the code that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T1163P2RowChanging != null)) {
                    this.T1163P2RowChanging(this, new T1163P2RowChangeEvent(((T1163P2Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row has been marked deleted. At that point the row's current values can
            /// no longer be read, so handlers of the typed event that read its columns get an
            /// exception unless they ask for the original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T1163P2RowDeleted != null)) {
                    this.T1163P2RowDeleted(this, new T1163P2RowChangeEvent(((T1163P2Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a deletion, while the row's values can still be read. This makes the
            /// typed Deleting event the place for handlers that must inspect a row before it goes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T1163P2RowDeleting != null)) {
                    this.T1163P2RowDeleting(this, new T1163P2RowChangeEvent(((T1163P2Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once. Unlike calling Delete on the
            /// row, it keeps no Deleted-state record, so the removal does not appear among the
            /// table's pending changes. A row that is not in this table is rejected by Rows.Remove.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveT1163P2Row(T1163P2Row row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the XML schema type that stands for this table. Its content is any number of
            /// elements from the XML Schema namespace, which can carry an inline schema, followed
            /// by one diffgram element, plus two fixed attributes naming the data set's namespace
            /// and this table's type. As a side effect it makes sure the data set's schema is in
            /// xs. The same ct is returned on every path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType ct = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole TaxDataRep is created just to read its Namespace and its serializable
                // schema, so every call pays for building the full data set.
                TaxDataRep ds = new TaxDataRep();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs set to decimal.MaxValue is how XmlSchemaAny expresses
                // "optional and unbounded", so the inline schema part may be absent or repeated.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram
                // element after any schema elements.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue pins the attribute to the data set's own namespace, so the namespace
                // stated in the schema type always matches the one ds reports.
                attribute1.FixedValue = ds.Namespace;
                ct.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "T1163P2DataTable";
                ct.Attributes.Add(attribute2);
                ct.Particle = sequence;
                // The data set's schema is fetched before the containment check because its
                // TargetNamespace decides which schemas in xs need comparing.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // If xs holds no schema for this namespace, the comparison is skipped and dsSchema
                // is added directly at the end.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 receives the data set's schema once. s2 is reused for each existing
                    // schema and cleared with SetLength(0) before each write, so bytes from an
                    // earlier schema never mix into the next comparison.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas whose serialized length differs are passed over without
                            // reading them. For equal lengths both streams are rewound, then read
                            // one byte at a time in lockstep. The loop body is empty: all of its
                            // work happens in the condition, which stops at the end of s1 or when
                            // the two bytes differ.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the loop ends with s1 read to its end, the method returns
                                // before adding, so dsSchema is not added to xs a second time.
                                if ((s1.Position == s1.Length)) {
                                    return ct;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams both when the method returns early
                        // from inside the loop and when the loop finishes without a return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for the namespace or when no comparison returned
                // early. dsSchema is then added, and the same ct is returned as on the early path,
                // so callers get the table type whatever the state of xs.
                xs.Add(dsSchema);
                return ct;
            }
        }
    }
}
#pragma warning restore 1591
