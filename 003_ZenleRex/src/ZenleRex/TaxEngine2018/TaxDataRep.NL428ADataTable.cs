/*
 * Defines a typed table nested in the TaxDataRep data set. Each row holds one integer SIN column
 * followed by 74 double columns: three Line columns, a three-column L50 group and seventeen
 * four-column groups from L55 to L600. InitClass builds the columns in a fixed order and keeps
 * each one in a field. InitVars points those fields back at columns found by name, which Clone
 * depends on. Rows come from NewRow, which the base table routes through NewRowFromBuilder, and
 * are filled by the caller or by the many-argument AddNL428ARow, whose argument order must match
 * the column order. Row changes and deletions raise the base DataTable events first and then the
 * matching typed events declared here.
 */
namespace ZenleRex.TaxEngine2018 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class NL428ADataTable : TypedTable<NL428ARow> {
            
            /// <summary>
            /// Raised from OnRowChanging before a row is added or one of its values is changed.
            /// Handlers receive the row already cast to NL428ARow, plus the DataRowAction that
            /// describes the pending change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event NL428ARowChangeEventHandler NL428ARowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after an add or change has been applied. For a row added
            /// through either AddNL428ARow overload, the action is DataRowAction.Add.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event NL428ARowChangeEventHandler NL428ARowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting before a row is marked deleted. The row's values can still
            /// be read at this point.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event NL428ARowChangeEventHandler NL428ARowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after the row has been marked deleted. Reading current
            /// values from a deleted row throws, so handlers that need the data should use the
            /// Deleting event or ask the row for its original version.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event NL428ARowChangeEventHandler NL428ARowDeleted;

            /// <summary>
            /// Appends a row the caller built, normally one obtained from NewNL428ARow and then
            /// filled. Until this call the row is detached and not part of Rows.
            /// DataRowCollection.Add throws if the row already belongs to a table's row collection,
            /// so the same row cannot be added twice.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddNL428ARow(NL428ARow row) {
                // Adding the row raises OnRowChanging and then OnRowChanged with the Add action,
                // so the typed Changing and Changed events both fire during this call.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and appends a row in one call, then returns it so the caller can keep
            /// a reference. There are 75 parameters, one per column: SIN, Line89, Line91, Line92,
            /// the three L50 values and four values for each group from L55 to L600. None of the
            /// values can be null or DBNull through this overload, because every parameter is a
            /// non-nullable int or double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public NL428ARow AddNL428ARow(int SIN, double Line89, double Line91, double Line92, double L50_1, double L50_2, double L50_3, double L55_1, double L55_2, double L55_3, double L55_4, double L60_1, double L60_2, double L60_3, double L60_4, double L65_1, double L65_2, double L65_3, double L65_4, double L70_1, double L70_2, double L70_3, double L70_4, double L75_1, double L75_2, double L75_3, double L75_4, double L80_1, double L80_2, double L80_3, double L80_4, double L100_1, double L100_2, double L100_3, double L100_4, double L125_1, double L125_2, double L125_3, double L125_4, double L175_1, double L175_2, double L175_3, double L175_4, double L250_1, double L250_2, double L250_3, double L250_4, double L300_1, double L300_2, double L300_3, double L300_4, double L350_1, double L350_2, double L350_3, double L350_4, double L400_1, double L400_2, double L400_3, double L400_4, double L450_1, double L450_2, double L450_3, double L450_4, double L500_1, double L500_2, double L500_3, double L500_4, double L550_1, double L550_2, double L550_3, double L550_4, double L600_1, double L600_2, double L600_3, double L600_4) {
                // NewRow goes through NewRowFromBuilder, so the cast always succeeds. The new row
                // starts detached, with every column holding its default value.
                NL428ARow rowNL428ARow = ((NL428ARow)(this.NewRow()));
                // The position in this array is the column ordinal, not the column name, so the
                // order must match the order of Columns.Add in InitClass. For example, SIN is at
                // index 0, L50_1 at index 4, L55_1 at index 7 (because the L50 group has only
                // three entries), L100_1 at index 31 and L600_4 at index 74.
                object[] columnValuesArray = new object[] {
                        SIN,
                        Line89,
                        Line91,
                        Line92,
                        L50_1,
                        L50_2,
                        L50_3,
                        L55_1,
                        L55_2,
                        L55_3,
                        L55_4,
                        L60_1,
                        L60_2,
                        L60_3,
                        L60_4,
                        L65_1,
                        L65_2,
                        L65_3,
                        L65_4,
                        L70_1,
                        L70_2,
                        L70_3,
                        L70_4,
                        L75_1,
                        L75_2,
                        L75_3,
                        L75_4,
                        L80_1,
                        L80_2,
                        L80_3,
                        L80_4,
                        L100_1,
                        L100_2,
                        L100_3,
                        L100_4,
                        L125_1,
                        L125_2,
                        L125_3,
                        L125_4,
                        L175_1,
                        L175_2,
                        L175_3,
                        L175_4,
                        L250_1,
                        L250_2,
                        L250_3,
                        L250_4,
                        L300_1,
                        L300_2,
                        L300_3,
                        L300_4,
                        L350_1,
                        L350_2,
                        L350_3,
                        L350_4,
                        L400_1,
                        L400_2,
                        L400_3,
                        L400_4,
                        L450_1,
                        L450_2,
                        L450_3,
                        L450_4,
                        L500_1,
                        L500_2,
                        L500_3,
                        L500_4,
                        L550_1,
                        L550_2,
                        L550_3,
                        L550_4,
                        L600_1,
                        L600_2,
                        L600_3,
                        L600_4};
                // Setting ItemArray writes the values into the columns by position. An array
                // longer than the column count throws. A value that cannot be stored in its
                // column's type also throws, but an int or double parameter here always matches
                // its column.
                rowNL428ARow.ItemArray = columnValuesArray;
                // The row joins Rows only at this point, so a failure in the ItemArray assignment
                // leaves the table unchanged.
                this.Rows.Add(rowNL428ARow);
                // The returned row is the same instance that now sits in Rows, so later edits
                // through it raise the typed change events.
                return rowNL428ARow;
            }
            
            /// <summary>
            /// Copies the table's schema but not its rows, and returns a table of this same type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // The cast holds because the base clone creates its new instance through
                // CreateInstance.
                NL428ADataTable cln = ((NL428ADataTable)(base.Clone()));
                // Points the column fields of the new table at the columns in the new table's own
                // collection. Typed accessors then read and write the clone's columns rather than
                // those of the table it was cloned from.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Called by the base DataTable whenever it needs a fresh instance, for example during
            /// Clone. Returning the derived type keeps the typed fields, events and row factory on
            /// the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new NL428ADataTable();
            }
            
            /// <summary>
            /// Looks up each column field in the existing column collection by name. Unlike
            /// InitClass, it creates nothing. Each argument must equal the one InitClass used for
            /// the same column; if one differs, the indexer returns null and that field is left
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                // The arguments passed for the column names are not one regular sequence; several
                // columns, such as Line89, L65_1 and L100_1, break the run. Each one must be
                // copied exactly from the matching line in InitClass rather than derived from its
                // neighbours.
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnLine89 = base.Columns[global::A.GMD.N(26262)];
                this.columnLine91 = base.Columns[global::A.GMD.N(444249)];
                this.columnLine92 = base.Columns[global::A.GMD.N(447005)];
                // The L50 group has only three members, L50_1 to L50_3. Every later group from L55
                // on has four.
                this.columnL50_1 = base.Columns[global::A.GMD.N(1417107)];
                this.columnL50_2 = base.Columns[global::A.GMD.N(1417118)];
                this.columnL50_3 = base.Columns[global::A.GMD.N(1417129)];
                this.columnL55_1 = base.Columns[global::A.GMD.N(1417140)];
                this.columnL55_2 = base.Columns[global::A.GMD.N(1417151)];
                this.columnL55_3 = base.Columns[global::A.GMD.N(1417162)];
                this.columnL55_4 = base.Columns[global::A.GMD.N(1417173)];
                this.columnL60_1 = base.Columns[global::A.GMD.N(1417184)];
                this.columnL60_2 = base.Columns[global::A.GMD.N(1417195)];
                this.columnL60_3 = base.Columns[global::A.GMD.N(1417206)];
                this.columnL60_4 = base.Columns[global::A.GMD.N(1417217)];
                this.columnL65_1 = base.Columns[global::A.GMD.N(450346)];
                this.columnL65_2 = base.Columns[global::A.GMD.N(450357)];
                this.columnL65_3 = base.Columns[global::A.GMD.N(1417228)];
                this.columnL65_4 = base.Columns[global::A.GMD.N(1417239)];
                this.columnL70_1 = base.Columns[global::A.GMD.N(1417250)];
                this.columnL70_2 = base.Columns[global::A.GMD.N(1417261)];
                this.columnL70_3 = base.Columns[global::A.GMD.N(1417272)];
                this.columnL70_4 = base.Columns[global::A.GMD.N(1417283)];
                this.columnL75_1 = base.Columns[global::A.GMD.N(1417294)];
                this.columnL75_2 = base.Columns[global::A.GMD.N(1417305)];
                this.columnL75_3 = base.Columns[global::A.GMD.N(1417316)];
                this.columnL75_4 = base.Columns[global::A.GMD.N(1417327)];
                this.columnL80_1 = base.Columns[global::A.GMD.N(1417338)];
                this.columnL80_2 = base.Columns[global::A.GMD.N(1417349)];
                this.columnL80_3 = base.Columns[global::A.GMD.N(1417360)];
                this.columnL80_4 = base.Columns[global::A.GMD.N(1417371)];
                // L100_1 and L100_2 use arguments outside the run shared by L100_3 and L100_4. The
                // same holds for the first two members of the L65 and L300 groups.
                this.columnL100_1 = base.Columns[global::A.GMD.N(444273)];
                this.columnL100_2 = base.Columns[global::A.GMD.N(444336)];
                this.columnL100_3 = base.Columns[global::A.GMD.N(1417382)];
                this.columnL100_4 = base.Columns[global::A.GMD.N(1417395)];
                this.columnL125_1 = base.Columns[global::A.GMD.N(1417408)];
                this.columnL125_2 = base.Columns[global::A.GMD.N(1417421)];
                this.columnL125_3 = base.Columns[global::A.GMD.N(1417434)];
                this.columnL125_4 = base.Columns[global::A.GMD.N(1417447)];
                this.columnL175_1 = base.Columns[global::A.GMD.N(1417460)];
                this.columnL175_2 = base.Columns[global::A.GMD.N(1417473)];
                this.columnL175_3 = base.Columns[global::A.GMD.N(1417486)];
                this.columnL175_4 = base.Columns[global::A.GMD.N(1417499)];
                this.columnL250_1 = base.Columns[global::A.GMD.N(1417512)];
                this.columnL250_2 = base.Columns[global::A.GMD.N(1417525)];
                this.columnL250_3 = base.Columns[global::A.GMD.N(1417538)];
                this.columnL250_4 = base.Columns[global::A.GMD.N(1417551)];
                this.columnL300_1 = base.Columns[global::A.GMD.N(455976)];
                this.columnL300_2 = base.Columns[global::A.GMD.N(455989)];
                this.columnL300_3 = base.Columns[global::A.GMD.N(1417564)];
                this.columnL300_4 = base.Columns[global::A.GMD.N(1417577)];
                this.columnL350_1 = base.Columns[global::A.GMD.N(1417590)];
                this.columnL350_2 = base.Columns[global::A.GMD.N(1417603)];
                this.columnL350_3 = base.Columns[global::A.GMD.N(1417616)];
                this.columnL350_4 = base.Columns[global::A.GMD.N(1417629)];
                this.columnL400_1 = base.Columns[global::A.GMD.N(1417642)];
                this.columnL400_2 = base.Columns[global::A.GMD.N(1417655)];
                this.columnL400_3 = base.Columns[global::A.GMD.N(1417668)];
                this.columnL400_4 = base.Columns[global::A.GMD.N(1417681)];
                this.columnL450_1 = base.Columns[global::A.GMD.N(1417694)];
                this.columnL450_2 = base.Columns[global::A.GMD.N(1417707)];
                this.columnL450_3 = base.Columns[global::A.GMD.N(1417720)];
                this.columnL450_4 = base.Columns[global::A.GMD.N(1417733)];
                this.columnL500_1 = base.Columns[global::A.GMD.N(1417746)];
                this.columnL500_2 = base.Columns[global::A.GMD.N(1417759)];
                this.columnL500_3 = base.Columns[global::A.GMD.N(1417772)];
                this.columnL500_4 = base.Columns[global::A.GMD.N(1417785)];
                this.columnL550_1 = base.Columns[global::A.GMD.N(1417798)];
                this.columnL550_2 = base.Columns[global::A.GMD.N(1417811)];
                this.columnL550_3 = base.Columns[global::A.GMD.N(1417824)];
                this.columnL550_4 = base.Columns[global::A.GMD.N(1417837)];
                this.columnL600_1 = base.Columns[global::A.GMD.N(1417850)];
                this.columnL600_2 = base.Columns[global::A.GMD.N(1417863)];
                this.columnL600_3 = base.Columns[global::A.GMD.N(1417876)];
                // After this last assignment, all 75 column fields are bound. Any code that reads
                // a column field should run only after this method or InitClass has set it.
                this.columnL600_4 = base.Columns[global::A.GMD.N(1417889)];
            }
            
            /// <summary>
            /// Creates the table's 75 columns and adds them to the collection in a fixed order.
            /// That order sets each column's ordinal, which AddNL428ARow's ItemArray and any
            /// positional access depend on. If a column is reordered, inserted or removed here, the
            /// array in AddNL428ARow and the lookups in InitVars must change in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                // SIN is the only integer column; every other column is double. A null expression
                // makes each column a plain stored value, and MappingType.Element makes each one
                // serialize as a child element in XML.
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                // Each column is added right after it is created, so the sequence of Add calls is
                // the sequence of ordinals: SIN gets ordinal 0, Line89 ordinal 1, and so on.
                base.Columns.Add(this.columnSIN);
                this.columnLine89 = new global::System.Data.DataColumn(global::A.GMD.N(26262), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine89);
                this.columnLine91 = new global::System.Data.DataColumn(global::A.GMD.N(444249), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine91);
                this.columnLine92 = new global::System.Data.DataColumn(global::A.GMD.N(447005), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine92);
                // The L50 group ends at L50_3, so the ordinals of every later group shift by one
                // compared with a full four-column group. L55_1 gets ordinal 7.
                this.columnL50_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417107), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50_1);
                this.columnL50_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417118), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50_2);
                this.columnL50_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417129), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50_3);
                this.columnL55_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417140), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL55_1);
                this.columnL55_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417151), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL55_2);
                this.columnL55_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417162), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL55_3);
                this.columnL55_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417173), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL55_4);
                this.columnL60_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417184), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL60_1);
                this.columnL60_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417195), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL60_2);
                this.columnL60_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417206), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL60_3);
                this.columnL60_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417217), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL60_4);
                // L65_1 and L65_2 take arguments outside the surrounding run while L65_3 and L65_4
                // continue it. They still need to match InitVars one for one.
                this.columnL65_1 = new global::System.Data.DataColumn(global::A.GMD.N(450346), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL65_1);
                this.columnL65_2 = new global::System.Data.DataColumn(global::A.GMD.N(450357), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL65_2);
                this.columnL65_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417228), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL65_3);
                this.columnL65_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417239), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL65_4);
                this.columnL70_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417250), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL70_1);
                this.columnL70_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417261), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL70_2);
                this.columnL70_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417272), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL70_3);
                this.columnL70_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417283), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL70_4);
                this.columnL75_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417294), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL75_1);
                this.columnL75_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417305), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL75_2);
                this.columnL75_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417316), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL75_3);
                this.columnL75_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417327), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL75_4);
                this.columnL80_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417338), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL80_1);
                this.columnL80_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417349), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL80_2);
                this.columnL80_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417360), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL80_3);
                this.columnL80_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417371), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL80_4);
                // L100_1 is ordinal 31: 4 leading columns, plus 3 in L50, plus 6 four-column
                // groups from L55 to L80, which is 4 + 3 + 24.
                this.columnL100_1 = new global::System.Data.DataColumn(global::A.GMD.N(444273), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL100_1);
                this.columnL100_2 = new global::System.Data.DataColumn(global::A.GMD.N(444336), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL100_2);
                this.columnL100_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417382), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL100_3);
                this.columnL100_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417395), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL100_4);
                this.columnL125_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417408), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL125_1);
                this.columnL125_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417421), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL125_2);
                this.columnL125_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417434), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL125_3);
                this.columnL125_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417447), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL125_4);
                this.columnL175_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417460), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL175_1);
                this.columnL175_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417473), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL175_2);
                this.columnL175_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417486), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL175_3);
                this.columnL175_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417499), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL175_4);
                this.columnL250_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417512), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL250_1);
                this.columnL250_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417525), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL250_2);
                this.columnL250_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417538), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL250_3);
                this.columnL250_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417551), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL250_4);
                this.columnL300_1 = new global::System.Data.DataColumn(global::A.GMD.N(455976), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL300_1);
                this.columnL300_2 = new global::System.Data.DataColumn(global::A.GMD.N(455989), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL300_2);
                this.columnL300_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417564), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL300_3);
                this.columnL300_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417577), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL300_4);
                this.columnL350_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417590), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL350_1);
                this.columnL350_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417603), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL350_2);
                this.columnL350_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417616), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL350_3);
                this.columnL350_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417629), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL350_4);
                this.columnL400_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417642), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL400_1);
                this.columnL400_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417655), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL400_2);
                this.columnL400_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417668), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL400_3);
                this.columnL400_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417681), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL400_4);
                this.columnL450_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417694), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL450_1);
                this.columnL450_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417707), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL450_2);
                this.columnL450_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417720), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL450_3);
                this.columnL450_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417733), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL450_4);
                this.columnL500_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417746), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL500_1);
                this.columnL500_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417759), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL500_2);
                this.columnL500_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417772), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL500_3);
                this.columnL500_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417785), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL500_4);
                this.columnL550_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417798), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL550_1);
                this.columnL550_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417811), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL550_2);
                this.columnL550_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417824), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL550_3);
                this.columnL550_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417837), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL550_4);
                this.columnL600_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417850), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL600_1);
                this.columnL600_2 = new global::System.Data.DataColumn(global::A.GMD.N(1417863), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL600_2);
                this.columnL600_3 = new global::System.Data.DataColumn(global::A.GMD.N(1417876), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL600_3);
                // L600_4 is the last column, with ordinal 74, so the table holds 75 columns. This
                // matches the length of the value array built in AddNL428ARow.
                this.columnL600_4 = new global::System.Data.DataColumn(global::A.GMD.N(1417889), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL600_4);
            }
            
            /// <summary>
            /// Returns a new detached row with this table's schema, with every column holding its
            /// default value. The row is not in Rows until it is passed to AddNL428ARow(NL428ARow)
            /// or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public NL428ARow NewNL428ARow() {
                return ((NL428ARow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the base table creates, whether through NewRow, loading or cloning, comes
            /// from this factory. That is why the casts to NL428ARow in the row methods and event
            /// handlers here hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NL428ARow(builder);
            }
            
            /// <summary>
            /// Reports NL428ARow as the row type to the base DataTable, matching the type that
            /// NewRowFromBuilder constructs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NL428ARow);
            }
            
            /// <summary>
            /// Runs after a row has been added or changed. It raises the untyped RowChanged event
            /// through the base call first, then the typed NL428ARowChanged event with the same row
            /// and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // With no handlers attached the event field is null, so the typed event is skipped
                // and no event object is allocated.
                if ((this.NL428ARowChanged != null)) {
                    // The row is cast rather than wrapped, so handlers receive the same row
                    // instance that is stored in Rows.
                    this.NL428ARowChanged(this, new NL428ARowChangeEvent(((NL428ARow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a row is added or changed, while the change is still pending. The base
            /// RowChanging event fires first, then NL428ARowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NL428ARowChanging != null)) {
                    this.NL428ARowChanging(this, new NL428ARowChangeEvent(((NL428ARow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row has been marked deleted. The row stays in Rows with the Deleted
            /// state until changes are accepted, so it is still passed to handlers here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // The base RowDeleted event fires first, then NL428ARowDeleted receives the same
                // row and action.
                base.OnRowDeleted(e);
                if ((this.NL428ARowDeleted != null)) {
                    this.NL428ARowDeleted(this, new NL428ARowChangeEvent(((NL428ARow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a row is marked deleted, when its current values can still be read. Base
            /// listeners run before typed listeners, just as in the other three handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NL428ARowDeleting != null)) {
                    this.NL428ARowDeleting(this, new NL428ARowChangeEvent(((NL428ARow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of Rows completely, with the same effect as calling Delete
            /// followed by AcceptChanges on that row. The row is therefore not kept in the Deleted
            /// state for change tracking.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveNL428ARow(NL428ARow row) {
                // DataRowCollection.Remove raises the deleting and deleted notifications, so the
                // typed NL428ARowDeleting and NL428ARowDeleted events fire during this call.
                this.Rows.Remove(row);
            }
        }
    }
}
