/*
 * Holds one table of the TaxDataRep data set: an int SIN key column followed by a long run of
 * double amount columns, with typed ways to add, find, create and remove its rows. InitClass
 * builds the columns in a fixed order and makes SIN the primary key. InitVars rebinds the typed
 * column fields by name when the columns already exist, which is how Clone gets working fields.
 * AddT657P3Row fills a row by position, so its argument order is tied to InitClass's column order,
 * and FindBySIN relies on the key InitClass sets. Because NewRowFromBuilder makes every row a
 * T657P3Row, the Add, Find and event methods can cast rows directly, and the four event overrides
 * forward each row change to a matching typed event.
 */
namespace ZenleRex.TaxEngine2018
{
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    public partial class TaxDataRep : DataSet
    {
        public partial class T657P3DataTable : TypedTable<T657P3Row>
        {
            
            /// <summary>
            /// Gets a detached row from NewRow, writes all 97 values into it with one ItemArray
            /// assignment, then attaches it with Rows.Add and returns it. The count is SIN plus A1
            /// to A18 (18), B1 to B7 (7), C1 to C11 (11), D1 and D2 (2), E1 to E11 (11), F1 to F18
            /// (18), G1 to G18 (18) and La to Lk (11): 1+18+7+11+2+11+18+18+11 = 97. Every column
            /// gets a value, so no amount is left as DBNull, unlike a row from NewT657P3Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TaxDataRep.T657P3Row AddT657P3Row(int SIN, double A1, double A2, double A3, double A4, double A5, double A6, double A7, double A8, double A9, double A10, double A11, double A12, double A13, double A14, double A15, double A16, double A17, double A18, double B1, double B2, double B3, double B4, double B5, double B6, double B7, double C1, double C2, double C3, double C4, double C5, double C6, double C7, double C8, double C9, double C10, double C11, double D1, double D2, double E1, double E2, double E3, double E4, double E5, double E6, double E7, double E8, double E9, double E10, double E11, double F1, double F2, double F3, double F4, double F5, double F6, double F7, double F8, double F9, double F10, double F11, double F12, double F13, double F14, double F15, double F16, double F17, double F18, double G1, double G2, double G3, double G4, double G5, double G6, double G7, double G8, double G9, double G10, double G11, double G12, double G13, double G14, double G15, double G16, double G17, double G18, double La, double Lb, double Lc, double Ld, double Le, double Lf, double Lg, double Lh, double Li, double Lj, double Lk) {
                // NewRow builds the row through NewRowFromBuilder, so the cast holds. The row is
                // detached here and the table is unchanged until Rows.Add below.
                TaxDataRep.T657P3Row rowZYM0 = ((TaxDataRep.T657P3Row)(this.NewRow()));
                // These values are matched to columns by position, not by name, so this order must
                // stay the same as the order in which InitClass adds the columns. If the two orders drift
                // apart, amounts land in the wrong column with no error raised, because every
                // column after SIN has the same type. SIN must stay first, since only that column
                // is an int.
                object[] columnValuesArray0 = new object[] {
                        SIN,
                        A1,
                        A2,
                        A3,
                        A4,
                        A5,
                        A6,
                        A7,
                        A8,
                        A9,
                        A10,
                        A11,
                        A12,
                        A13,
                        A14,
                        A15,
                        A16,
                        A17,
                        A18,
                        B1,
                        B2,
                        B3,
                        B4,
                        B5,
                        B6,
                        B7,
                        C1,
                        C2,
                        C3,
                        C4,
                        C5,
                        C6,
                        C7,
                        C8,
                        C9,
                        C10,
                        C11,
                        D1,
                        D2,
                        E1,
                        E2,
                        E3,
                        E4,
                        E5,
                        E6,
                        E7,
                        E8,
                        E9,
                        E10,
                        E11,
                        F1,
                        F2,
                        F3,
                        F4,
                        F5,
                        F6,
                        F7,
                        F8,
                        F9,
                        F10,
                        F11,
                        F12,
                        F13,
                        F14,
                        F15,
                        F16,
                        F17,
                        F18,
                        G1,
                        G2,
                        G3,
                        G4,
                        G5,
                        G6,
                        G7,
                        G8,
                        G9,
                        G10,
                        G11,
                        G12,
                        G13,
                        G14,
                        G15,
                        G16,
                        G17,
                        G18,
                        La,
                        Lb,
                        Lc,
                        Ld,
                        Le,
                        Lf,
                        Lg,
                        Lh,
                        Li,
                        Lj,
                        Lk};
                // ItemArray writes the array in order, so index 0 goes to SIN, index 1 to A1, and
                // index 96 to Lk. The values are set while the row is still detached, so no key
                // check and no change events happen at this step.
                rowZYM0.ItemArray = columnValuesArray0;
                // This is the step where the primary key is checked. If a row with the same SIN is
                // already in the table, Rows.Add throws, the new row stays out of the table, and
                // the caller gets no row back. A successful add raises the changing and changed
                // events, which the overrides below pass on as typed events with the Add action.
                this.Rows.Add(rowZYM0);
                // The row returned is attached, so later edits to it go through the table's
                // constraints and raise its change events.
                return rowZYM0;
            }
            
            /// <summary>
            /// Returns null when no row has the given SIN, because casting a null result to the row
            /// type is allowed. Callers must test the result for null rather than catch an
            /// exception. For example, with rows for SIN 1 and SIN 2 in the table, FindBySIN(3)
            /// returns null and FindBySIN(2) returns that row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TaxDataRep.T657P3Row FindBySIN(int SIN) {
                // Rows.Find needs a primary key on the table. The key comes from the unique
                // constraint in InitClass, which is created with its primary-key flag set to true. Without
                // that flag this call throws instead of searching.
                return ((TaxDataRep.T657P3Row)(this.Rows.Find(new object[] {
                            SIN})));
            }
            
            /// <summary>
            /// The clone has the same columns and constraints, including the SIN key, but holds no
            /// rows. Data has to be copied in separately, for example by importing rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override DataTable Clone() {
                // base.Clone builds a new instance through CreateInstance and copies the columns
                // into it. The clone's own typed column fields are still unset at that point. InitVars is
                // called next so that they point at the clone's columns; without it they would
                // stay null.
                TaxDataRep.T657P3DataTable cln = ((TaxDataRep.T657P3DataTable)(base.Clone()));
                // This must run before anything reads a typed column field on the clone. The name
                // lookups match because base.Clone copies each column with its name.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base DataTable calls this to make the empty table that Clone copies into, which
            /// makes the copy a T657P3DataTable. If this returned a plain DataTable, the cast in
            /// Clone would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataTable CreateInstance() {
                return new TaxDataRep.T657P3DataTable();
            }
            
            /// <summary>
            /// Rebinds every typed column field to the column of the same name already in this
            /// table. It is used after the columns exist but the fields have not been assigned, as
            /// in Clone. The names looked up here must be exactly the names InitClass created. When a name
            /// is not found, the indexer returns null and the matching field stays null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                // SIN is looked up by the same name InitClass gives it; the two must stay in step.
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                // Each line below looks its column up by name, so, unlike in InitClass, the order
                // of these lines has no effect. A wrong name argument affects only its own field
                // and raises nothing here. The fault shows up later, when code uses that field.
                this.columnA1 = base.Columns[global::A.GMD.N(22201)];
                this.columnA2 = base.Columns[global::A.GMD.N(22206)];
                this.columnA3 = base.Columns[global::A.GMD.N(22211)];
                this.columnA4 = base.Columns[global::A.GMD.N(22216)];
                this.columnA5 = base.Columns[global::A.GMD.N(386596)];
                this.columnA6 = base.Columns[global::A.GMD.N(386601)];
                this.columnA7 = base.Columns[global::A.GMD.N(386606)];
                this.columnA8 = base.Columns[global::A.GMD.N(386565)];
                this.columnA9 = base.Columns[global::A.GMD.N(386611)];
                this.columnA10 = base.Columns[global::A.GMD.N(24378)];
                this.columnA11 = base.Columns[global::A.GMD.N(15519)];
                this.columnA12 = base.Columns[global::A.GMD.N(15526)];
                this.columnA13 = base.Columns[global::A.GMD.N(15533)];
                this.columnA14 = base.Columns[global::A.GMD.N(15540)];
                this.columnA15 = base.Columns[global::A.GMD.N(386705)];
                this.columnA16 = base.Columns[global::A.GMD.N(24385)];
                this.columnA17 = base.Columns[global::A.GMD.N(434685)];
                this.columnA18 = base.Columns[global::A.GMD.N(24392)];
                // B1 to B7 are bound next. Each one must use the same name argument that InitClass
                // passes when it creates that column, or the lookup misses.
                this.columnB1 = base.Columns[global::A.GMD.N(22221)];
                this.columnB2 = base.Columns[global::A.GMD.N(22226)];
                this.columnB3 = base.Columns[global::A.GMD.N(22231)];
                this.columnB4 = base.Columns[global::A.GMD.N(22236)];
                this.columnB5 = base.Columns[global::A.GMD.N(436897)];
                this.columnB6 = base.Columns[global::A.GMD.N(436902)];
                this.columnB7 = base.Columns[global::A.GMD.N(436907)];
                this.columnC1 = base.Columns[global::A.GMD.N(24355)];
                this.columnC2 = base.Columns[global::A.GMD.N(25453)];
                this.columnC3 = base.Columns[global::A.GMD.N(25142)];
                this.columnC4 = base.Columns[global::A.GMD.N(25448)];
                this.columnC5 = base.Columns[global::A.GMD.N(436912)];
                this.columnC6 = base.Columns[global::A.GMD.N(25443)];
                this.columnC7 = base.Columns[global::A.GMD.N(436917)];
                this.columnC8 = base.Columns[global::A.GMD.N(25438)];
                this.columnC9 = base.Columns[global::A.GMD.N(25433)];
                this.columnC10 = base.Columns[global::A.GMD.N(25426)];
                this.columnC11 = base.Columns[global::A.GMD.N(25419)];
                // There are only two D fields, D1 and D2, bound here before the E group.
                this.columnD1 = base.Columns[global::A.GMD.N(415122)];
                this.columnD2 = base.Columns[global::A.GMD.N(415127)];
                this.columnE1 = base.Columns[global::A.GMD.N(397437)];
                this.columnE2 = base.Columns[global::A.GMD.N(397447)];
                this.columnE3 = base.Columns[global::A.GMD.N(397422)];
                this.columnE4 = base.Columns[global::A.GMD.N(397427)];
                this.columnE5 = base.Columns[global::A.GMD.N(397452)];
                this.columnE6 = base.Columns[global::A.GMD.N(397462)];
                this.columnE7 = base.Columns[global::A.GMD.N(397457)];
                this.columnE8 = base.Columns[global::A.GMD.N(397442)];
                this.columnE9 = base.Columns[global::A.GMD.N(397480)];
                this.columnE10 = base.Columns[global::A.GMD.N(397485)];
                this.columnE11 = base.Columns[global::A.GMD.N(429735)];
                // The F group runs from F1 to F18, the same span as the A and G groups.
                this.columnF1 = base.Columns[global::A.GMD.N(415132)];
                this.columnF2 = base.Columns[global::A.GMD.N(415137)];
                this.columnF3 = base.Columns[global::A.GMD.N(436922)];
                this.columnF4 = base.Columns[global::A.GMD.N(436927)];
                this.columnF5 = base.Columns[global::A.GMD.N(436932)];
                this.columnF6 = base.Columns[global::A.GMD.N(436937)];
                this.columnF7 = base.Columns[global::A.GMD.N(436942)];
                this.columnF8 = base.Columns[global::A.GMD.N(1415767)];
                this.columnF9 = base.Columns[global::A.GMD.N(1415772)];
                this.columnF10 = base.Columns[global::A.GMD.N(436947)];
                this.columnF11 = base.Columns[global::A.GMD.N(436954)];
                this.columnF12 = base.Columns[global::A.GMD.N(436961)];
                this.columnF13 = base.Columns[global::A.GMD.N(436968)];
                this.columnF14 = base.Columns[global::A.GMD.N(436975)];
                this.columnF15 = base.Columns[global::A.GMD.N(436982)];
                this.columnF16 = base.Columns[global::A.GMD.N(436989)];
                this.columnF17 = base.Columns[global::A.GMD.N(436996)];
                this.columnF18 = base.Columns[global::A.GMD.N(437003)];
                this.columnG1 = base.Columns[global::A.GMD.N(415142)];
                this.columnG2 = base.Columns[global::A.GMD.N(415147)];
                this.columnG3 = base.Columns[global::A.GMD.N(437010)];
                this.columnG4 = base.Columns[global::A.GMD.N(437015)];
                this.columnG5 = base.Columns[global::A.GMD.N(1428134)];
                this.columnG6 = base.Columns[global::A.GMD.N(1428139)];
                this.columnG7 = base.Columns[global::A.GMD.N(1428144)];
                this.columnG8 = base.Columns[global::A.GMD.N(1428149)];
                this.columnG9 = base.Columns[global::A.GMD.N(1428154)];
                this.columnG10 = base.Columns[global::A.GMD.N(1428159)];
                this.columnG11 = base.Columns[global::A.GMD.N(1428166)];
                this.columnG12 = base.Columns[global::A.GMD.N(1428173)];
                this.columnG13 = base.Columns[global::A.GMD.N(1428180)];
                this.columnG14 = base.Columns[global::A.GMD.N(1428187)];
                this.columnG15 = base.Columns[global::A.GMD.N(437020)];
                this.columnG16 = base.Columns[global::A.GMD.N(437027)];
                this.columnG17 = base.Columns[global::A.GMD.N(437034)];
                this.columnG18 = base.Columns[global::A.GMD.N(437041)];
                // The L fields, La to Lk, name the last eleven columns that InitClass adds.
                this.columnLa = base.Columns[global::A.GMD.N(387552)];
                this.columnLb = base.Columns[global::A.GMD.N(433926)];
                this.columnLc = base.Columns[global::A.GMD.N(387557)];
                this.columnLd = base.Columns[global::A.GMD.N(437048)];
                this.columnLe = base.Columns[global::A.GMD.N(1428194)];
                this.columnLf = base.Columns[global::A.GMD.N(437053)];
                this.columnLg = base.Columns[global::A.GMD.N(431954)];
                this.columnLh = base.Columns[global::A.GMD.N(437058)];
                this.columnLi = base.Columns[global::A.GMD.N(437063)];
                this.columnLj = base.Columns[global::A.GMD.N(437068)];
                // Lk is the last of the 96 double fields bound here, one for each amount column
                // that InitClass adds after SIN.
                this.columnLk = base.Columns[global::A.GMD.N(1428199)];
            }

            /// <summary>
            /// Builds the schema: one int column for SIN, then one double column for each amount,
            /// in a fixed order. It then makes SIN the primary key. Each column is added as soon as
            /// it is made, so the order of the Add calls defines the positions that AddT657P3Row relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                // SIN is created first so that it sits at index 0, which is where the first value
                // of AddT657P3Row's array goes. It is the only int column. Every other column is a
                // double.
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                // From here on, each column is a double with a null expression, so it stores
                // values instead of computing them. MappingType.Element means each value is
                // written as a child element of its row when the data set is written as XML. Each
                // Add call appends, so A1 lands at index 1 and A18 at index 18.
                this.columnA1 = new global::System.Data.DataColumn(global::A.GMD.N(22201), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA1);
                this.columnA2 = new global::System.Data.DataColumn(global::A.GMD.N(22206), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA2);
                this.columnA3 = new global::System.Data.DataColumn(global::A.GMD.N(22211), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA3);
                this.columnA4 = new global::System.Data.DataColumn(global::A.GMD.N(22216), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA4);
                this.columnA5 = new global::System.Data.DataColumn(global::A.GMD.N(386596), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA5);
                this.columnA6 = new global::System.Data.DataColumn(global::A.GMD.N(386601), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA6);
                this.columnA7 = new global::System.Data.DataColumn(global::A.GMD.N(386606), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA7);
                this.columnA8 = new global::System.Data.DataColumn(global::A.GMD.N(386565), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA8);
                this.columnA9 = new global::System.Data.DataColumn(global::A.GMD.N(386611), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA9);
                this.columnA10 = new global::System.Data.DataColumn(global::A.GMD.N(24378), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA10);
                this.columnA11 = new global::System.Data.DataColumn(global::A.GMD.N(15519), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA11);
                this.columnA12 = new global::System.Data.DataColumn(global::A.GMD.N(15526), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA12);
                this.columnA13 = new global::System.Data.DataColumn(global::A.GMD.N(15533), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA13);
                this.columnA14 = new global::System.Data.DataColumn(global::A.GMD.N(15540), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA14);
                this.columnA15 = new global::System.Data.DataColumn(global::A.GMD.N(386705), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA15);
                this.columnA16 = new global::System.Data.DataColumn(global::A.GMD.N(24385), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA16);
                this.columnA17 = new global::System.Data.DataColumn(global::A.GMD.N(434685), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA17);
                this.columnA18 = new global::System.Data.DataColumn(global::A.GMD.N(24392), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA18);
                // B1 is added at index 19, after SIN at 0 and A1 to A18 at 1 to 18, so B1 to B7
                // take indexes 19 to 25.
                this.columnB1 = new global::System.Data.DataColumn(global::A.GMD.N(22221), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB1);
                this.columnB2 = new global::System.Data.DataColumn(global::A.GMD.N(22226), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB2);
                this.columnB3 = new global::System.Data.DataColumn(global::A.GMD.N(22231), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB3);
                this.columnB4 = new global::System.Data.DataColumn(global::A.GMD.N(22236), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB4);
                this.columnB5 = new global::System.Data.DataColumn(global::A.GMD.N(436897), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB5);
                this.columnB6 = new global::System.Data.DataColumn(global::A.GMD.N(436902), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB6);
                this.columnB7 = new global::System.Data.DataColumn(global::A.GMD.N(436907), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB7);
                // C1 to C11 follow at indexes 26 to 36.
                this.columnC1 = new global::System.Data.DataColumn(global::A.GMD.N(24355), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC1);
                this.columnC2 = new global::System.Data.DataColumn(global::A.GMD.N(25453), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC2);
                this.columnC3 = new global::System.Data.DataColumn(global::A.GMD.N(25142), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC3);
                this.columnC4 = new global::System.Data.DataColumn(global::A.GMD.N(25448), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC4);
                this.columnC5 = new global::System.Data.DataColumn(global::A.GMD.N(436912), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC5);
                this.columnC6 = new global::System.Data.DataColumn(global::A.GMD.N(25443), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC6);
                this.columnC7 = new global::System.Data.DataColumn(global::A.GMD.N(436917), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC7);
                this.columnC8 = new global::System.Data.DataColumn(global::A.GMD.N(25438), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC8);
                this.columnC9 = new global::System.Data.DataColumn(global::A.GMD.N(25433), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC9);
                this.columnC10 = new global::System.Data.DataColumn(global::A.GMD.N(25426), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC10);
                this.columnC11 = new global::System.Data.DataColumn(global::A.GMD.N(25419), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC11);
                // D1 and D2 take indexes 37 and 38.
                this.columnD1 = new global::System.Data.DataColumn(global::A.GMD.N(415122), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD1);
                this.columnD2 = new global::System.Data.DataColumn(global::A.GMD.N(415127), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD2);
                // E1 to E11 take indexes 39 to 49.
                this.columnE1 = new global::System.Data.DataColumn(global::A.GMD.N(397437), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE1);
                this.columnE2 = new global::System.Data.DataColumn(global::A.GMD.N(397447), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE2);
                this.columnE3 = new global::System.Data.DataColumn(global::A.GMD.N(397422), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE3);
                this.columnE4 = new global::System.Data.DataColumn(global::A.GMD.N(397427), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE4);
                this.columnE5 = new global::System.Data.DataColumn(global::A.GMD.N(397452), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE5);
                this.columnE6 = new global::System.Data.DataColumn(global::A.GMD.N(397462), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE6);
                this.columnE7 = new global::System.Data.DataColumn(global::A.GMD.N(397457), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE7);
                this.columnE8 = new global::System.Data.DataColumn(global::A.GMD.N(397442), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE8);
                this.columnE9 = new global::System.Data.DataColumn(global::A.GMD.N(397480), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE9);
                this.columnE10 = new global::System.Data.DataColumn(global::A.GMD.N(397485), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE10);
                this.columnE11 = new global::System.Data.DataColumn(global::A.GMD.N(429735), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE11);
                // F1 to F18 take indexes 50 to 67.
                this.columnF1 = new global::System.Data.DataColumn(global::A.GMD.N(415132), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF1);
                this.columnF2 = new global::System.Data.DataColumn(global::A.GMD.N(415137), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF2);
                this.columnF3 = new global::System.Data.DataColumn(global::A.GMD.N(436922), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF3);
                this.columnF4 = new global::System.Data.DataColumn(global::A.GMD.N(436927), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF4);
                this.columnF5 = new global::System.Data.DataColumn(global::A.GMD.N(436932), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF5);
                this.columnF6 = new global::System.Data.DataColumn(global::A.GMD.N(436937), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF6);
                this.columnF7 = new global::System.Data.DataColumn(global::A.GMD.N(436942), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF7);
                this.columnF8 = new global::System.Data.DataColumn(global::A.GMD.N(1415767), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF8);
                this.columnF9 = new global::System.Data.DataColumn(global::A.GMD.N(1415772), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF9);
                this.columnF10 = new global::System.Data.DataColumn(global::A.GMD.N(436947), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF10);
                this.columnF11 = new global::System.Data.DataColumn(global::A.GMD.N(436954), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF11);
                this.columnF12 = new global::System.Data.DataColumn(global::A.GMD.N(436961), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF12);
                this.columnF13 = new global::System.Data.DataColumn(global::A.GMD.N(436968), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF13);
                this.columnF14 = new global::System.Data.DataColumn(global::A.GMD.N(436975), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF14);
                this.columnF15 = new global::System.Data.DataColumn(global::A.GMD.N(436982), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF15);
                this.columnF16 = new global::System.Data.DataColumn(global::A.GMD.N(436989), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF16);
                this.columnF17 = new global::System.Data.DataColumn(global::A.GMD.N(436996), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF17);
                this.columnF18 = new global::System.Data.DataColumn(global::A.GMD.N(437003), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF18);
                // G1 to G18 take indexes 68 to 85.
                this.columnG1 = new global::System.Data.DataColumn(global::A.GMD.N(415142), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG1);
                this.columnG2 = new global::System.Data.DataColumn(global::A.GMD.N(415147), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG2);
                this.columnG3 = new global::System.Data.DataColumn(global::A.GMD.N(437010), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG3);
                this.columnG4 = new global::System.Data.DataColumn(global::A.GMD.N(437015), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG4);
                this.columnG5 = new global::System.Data.DataColumn(global::A.GMD.N(1428134), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG5);
                this.columnG6 = new global::System.Data.DataColumn(global::A.GMD.N(1428139), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG6);
                this.columnG7 = new global::System.Data.DataColumn(global::A.GMD.N(1428144), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG7);
                this.columnG8 = new global::System.Data.DataColumn(global::A.GMD.N(1428149), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG8);
                this.columnG9 = new global::System.Data.DataColumn(global::A.GMD.N(1428154), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG9);
                this.columnG10 = new global::System.Data.DataColumn(global::A.GMD.N(1428159), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG10);
                this.columnG11 = new global::System.Data.DataColumn(global::A.GMD.N(1428166), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG11);
                this.columnG12 = new global::System.Data.DataColumn(global::A.GMD.N(1428173), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG12);
                this.columnG13 = new global::System.Data.DataColumn(global::A.GMD.N(1428180), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG13);
                this.columnG14 = new global::System.Data.DataColumn(global::A.GMD.N(1428187), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG14);
                this.columnG15 = new global::System.Data.DataColumn(global::A.GMD.N(437020), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG15);
                this.columnG16 = new global::System.Data.DataColumn(global::A.GMD.N(437027), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG16);
                this.columnG17 = new global::System.Data.DataColumn(global::A.GMD.N(437034), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG17);
                this.columnG18 = new global::System.Data.DataColumn(global::A.GMD.N(437041), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG18);
                // La to Lk take the last eleven places, indexes 86 to 96. Any column added after
                // Lk would also need a new last argument in AddT657P3Row to keep the positions
                // aligned.
                this.columnLa = new global::System.Data.DataColumn(global::A.GMD.N(387552), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa);
                this.columnLb = new global::System.Data.DataColumn(global::A.GMD.N(433926), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLb);
                this.columnLc = new global::System.Data.DataColumn(global::A.GMD.N(387557), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc);
                this.columnLd = new global::System.Data.DataColumn(global::A.GMD.N(437048), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLd);
                this.columnLe = new global::System.Data.DataColumn(global::A.GMD.N(1428194), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLe);
                this.columnLf = new global::System.Data.DataColumn(global::A.GMD.N(437053), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLf);
                this.columnLg = new global::System.Data.DataColumn(global::A.GMD.N(431954), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLg);
                this.columnLh = new global::System.Data.DataColumn(global::A.GMD.N(437058), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLh);
                this.columnLi = new global::System.Data.DataColumn(global::A.GMD.N(437063), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi);
                this.columnLj = new global::System.Data.DataColumn(global::A.GMD.N(437068), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLj);
                // Lk is added last, at index 96, which makes 97 columns in all. That matches the
                // length of the array that AddT657P3Row assigns to ItemArray.
                this.columnLk = new global::System.Data.DataColumn(global::A.GMD.N(1428199), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLk);
                // The final true makes this constraint the table's primary key, which FindBySIN depends
                // on. It also means any add or edit that would repeat a SIN is rejected.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::A.GMD.N(1414269), new global::System.Data.DataColumn[] {
                                this.columnSIN}, true));
                // A row with no SIN cannot be added, so every stored row can be found by FindBySIN.
                this.columnSIN.AllowDBNull = false;
                // This keeps the column's own Unique flag consistent with the single-column key
                // above, so code that reads the flag sees SIN as unique.
                this.columnSIN.Unique = true;
            }
            
            /// <summary>
            /// Returns a detached row that is not yet in the table. Its amount columns start as
            /// DBNull, because none of them is given a default value. SIN has to be set before the
            /// row is passed to Rows.Add, because SIN does not allow DBNull and adding a row
            /// without it throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TaxDataRep.T657P3Row NewT657P3Row() {
                // The cast holds because NewRow creates rows through NewRowFromBuilder.
                return ((TaxDataRep.T657P3Row)(this.NewRow()));
            }
            
            /// <summary>
            /// The table calls this whenever it makes a row, so every row it holds is a T657P3Row. The
            /// casts in AddT657P3Row, FindBySIN, NewT657P3Row and the event handlers depend on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TaxDataRep.T657P3Row(builder);
            }
            
            /// <summary>
            /// The base table uses this type when it makes arrays of rows, such as the results of
            /// Select. It must name the same type that NewRowFromBuilder builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TaxDataRep.T657P3Row);
            }
            
            /// <summary>
            /// Called for each completed change to a row, such as an add, a field edit or a commit.
            /// e.Action tells which kind of change it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // Calling base first lets handlers of the untyped RowChanged event run before
                // handlers of the typed event.
                base.OnRowChanged(e);
                // With no subscribers the event field is null and invoking it would throw, so this
                // test guards the call. It also avoids building the event object when nobody
                // listens.
                if ((this.T657P3RowChanged != null)) {
                    // Wraps the same row, cast to the typed row, with the unchanged action. For a
                    // row added by AddT657P3Row, the action here is Add.
                    this.T657P3RowChanged(this, new TaxDataRep.T657P3RowChangeEvent(((TaxDataRep.T657P3Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called before a change is applied to a row. An exception thrown by a handler comes
            /// out of the call that made the change, for example out of the Rows.Add inside
            /// AddT657P3Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // The base call raises the untyped RowChanging event before the typed one below.
                base.OnRowChanging(e);
                if ((this.T657P3RowChanging != null)) {
                    this.T657P3RowChanging(this, new TaxDataRep.T657P3RowChangeEvent(((TaxDataRep.T657P3Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called after a row has been marked deleted. At that point the row's current values
            /// can no longer be read, so handlers that need the old amounts must read the original
            /// version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T657P3RowDeleted != null)) {
                    this.T657P3RowDeleted(this, new TaxDataRep.T657P3RowChangeEvent(((TaxDataRep.T657P3Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called before the row is marked deleted, while its current values, including SIN,
            /// can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T657P3RowDeleting != null)) {
                    this.T657P3RowDeleting(this, new TaxDataRep.T657P3RowChangeEvent(((TaxDataRep.T657P3Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and then detaches it at once, instead of leaving it in
            /// the Deleted state. So no pending deletion stays in the table for a later
            /// AcceptChanges or update to act on. The deleting and deleted events still fire
            /// through the overrides above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveT657P3Row(TaxDataRep.T657P3Row row) {
                // Throws if the row is null or is not a row of this table. After this call,
                // FindBySIN no longer finds the removed row's SIN.
                this.Rows.Remove(row);
            }
        }
    }
}
