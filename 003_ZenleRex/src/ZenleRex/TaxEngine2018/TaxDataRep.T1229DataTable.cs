/*
 * Defines the columns and row handling of the T1229 table nested in the TaxDataRep DataSet: 114
 * columns, made up of one int, six length-limited strings and 107 doubles. InitClass creates every
 * column and adds it to the table in a fixed order, while InitVars binds the same fields to
 * columns already present in Columns, looking each up with the same name argument, so the two
 * methods must stay in step. Rows are made through NewRowFromBuilder as T1229Row, and the casts in
 * NewT1229Row and in the change callbacks rely on that. Row change notices go first to the base
 * table's events, then to the typed T1229RowChanged and T1229RowChanging events when handlers
 * exist. Warning 1591 (missing XML comments) is switched off for the whole file.
 */
#pragma warning disable 1591

namespace ZenleRex.TaxEngine2018 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T1229DataTable : TypedTable<T1229Row> {
            /// <summary>
            /// Binds every column field to the DataColumn object already held in base.Columns,
            /// looking each one up by name with the same argument InitClass passes when creating
            /// it, so that the fields and the collection refer to the same objects. It creates
            /// nothing, so it suits a table whose Columns already hold this schema. The string
            /// indexer of DataColumnCollection returns null for an unknown name, so a column absent
            /// from the collection leaves its field null instead of raising an error here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                // SIN is bound first, with the same argument as its creation in InitClass. Each
                // line below pairs with a create-and-add step there in the same way. Changing an
                // argument in one method but not the other leaves the field pointing at a
                // different column or at null.
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                // Each assignment overwrites whatever the field held before. Calling this method
                // again after the table's columns have been swapped therefore re-targets every
                // field at the new instances.
                this.columnid1 = base.Columns[global::A.GMD.N(430532)];
                this.columnid2 = base.Columns[global::A.GMD.N(430539)];
                this.columnid3 = base.Columns[global::A.GMD.N(430546)];
                // The cce, cde and itc groups each have three numbered columns followed by one
                // t-suffixed column. The t columns are bound exactly like the others, with no
                // special handling.
                this.columncce11 = base.Columns[global::A.GMD.N(430553)];
                this.columncce12 = base.Columns[global::A.GMD.N(430564)];
                this.columncce13 = base.Columns[global::A.GMD.N(430575)];
                this.columncce1t = base.Columns[global::A.GMD.N(1424658)];
                this.columncce21 = base.Columns[global::A.GMD.N(430586)];
                this.columncce22 = base.Columns[global::A.GMD.N(430597)];
                this.columncce23 = base.Columns[global::A.GMD.N(430608)];
                this.columncce2t = base.Columns[global::A.GMD.N(1424669)];
                this.columncce31 = base.Columns[global::A.GMD.N(430619)];
                this.columncce32 = base.Columns[global::A.GMD.N(430630)];
                this.columncce33 = base.Columns[global::A.GMD.N(430641)];
                this.columncce3t = base.Columns[global::A.GMD.N(1424680)];
                this.columncde11 = base.Columns[global::A.GMD.N(430652)];
                this.columncde12 = base.Columns[global::A.GMD.N(430663)];
                this.columncde13 = base.Columns[global::A.GMD.N(430674)];
                this.columncde1t = base.Columns[global::A.GMD.N(1424691)];
                this.columncde21 = base.Columns[global::A.GMD.N(430685)];
                this.columncde22 = base.Columns[global::A.GMD.N(430696)];
                this.columncde23 = base.Columns[global::A.GMD.N(430707)];
                this.columncde2t = base.Columns[global::A.GMD.N(1424702)];
                this.columncde31 = base.Columns[global::A.GMD.N(430718)];
                this.columncde32 = base.Columns[global::A.GMD.N(430729)];
                this.columncde33 = base.Columns[global::A.GMD.N(430740)];
                this.columncde3t = base.Columns[global::A.GMD.N(1424713)];
                this.columnitc11 = base.Columns[global::A.GMD.N(430751)];
                this.columnitc12 = base.Columns[global::A.GMD.N(430762)];
                this.columnitc13 = base.Columns[global::A.GMD.N(430773)];
                this.columnitc1t = base.Columns[global::A.GMD.N(1424724)];
                // L130 and L129 are bound between the itc group and the ce group. Order within
                // this method is free because each line is an independent name lookup, unlike
                // InitClass, where the order of Add calls fixes column ordinals.
                this.columnL130 = base.Columns[global::A.GMD.N(387575)];
                this.columnL129 = base.Columns[global::A.GMD.N(430784)];
                this.columnce11 = base.Columns[global::A.GMD.N(430793)];
                this.columnce21 = base.Columns[global::A.GMD.N(1424735)];
                this.columnce22 = base.Columns[global::A.GMD.N(430802)];
                this.columnce23 = base.Columns[global::A.GMD.N(430811)];
                this.columnce2T = base.Columns[global::A.GMD.N(1424744)];
                this.columnce31 = base.Columns[global::A.GMD.N(1424753)];
                this.columnce32 = base.Columns[global::A.GMD.N(430820)];
                this.columnce33 = base.Columns[global::A.GMD.N(430829)];
                this.columnce34 = base.Columns[global::A.GMD.N(430838)];
                this.columnce35 = base.Columns[global::A.GMD.N(430847)];
                this.columnce36 = base.Columns[global::A.GMD.N(430856)];
                this.columnce3T = base.Columns[global::A.GMD.N(1424762)];
                // ceA, ce41, ceB and ceT close the ce section. The cd and cc sections below end
                // with the same A, 41, B, T run.
                this.columnceA = base.Columns[global::A.GMD.N(1424771)];
                this.columnce41 = base.Columns[global::A.GMD.N(1424778)];
                this.columnceB = base.Columns[global::A.GMD.N(430865)];
                this.columnceT = base.Columns[global::A.GMD.N(1424787)];
                this.columncd11 = base.Columns[global::A.GMD.N(430872)];
                this.columncd21 = base.Columns[global::A.GMD.N(1424794)];
                this.columncd22 = base.Columns[global::A.GMD.N(430881)];
                this.columncd23 = base.Columns[global::A.GMD.N(430890)];
                this.columncd2T = base.Columns[global::A.GMD.N(1424803)];
                this.columncd31 = base.Columns[global::A.GMD.N(1424812)];
                this.columncd32 = base.Columns[global::A.GMD.N(430899)];
                this.columncd35 = base.Columns[global::A.GMD.N(430908)];
                this.columncd36 = base.Columns[global::A.GMD.N(430917)];
                this.columncd3T = base.Columns[global::A.GMD.N(1424821)];
                this.columncdA = base.Columns[global::A.GMD.N(1424830)];
                this.columncd41 = base.Columns[global::A.GMD.N(1424837)];
                this.columncdB = base.Columns[global::A.GMD.N(430926)];
                this.columncdT = base.Columns[global::A.GMD.N(1424846)];
                this.columncc11 = base.Columns[global::A.GMD.N(430933)];
                this.columncc22 = base.Columns[global::A.GMD.N(430942)];
                this.columncc23 = base.Columns[global::A.GMD.N(430951)];
                this.columncc2T = base.Columns[global::A.GMD.N(1424853)];
                this.columncc35 = base.Columns[global::A.GMD.N(430960)];
                this.columncc36 = base.Columns[global::A.GMD.N(430969)];
                this.columncc3T = base.Columns[global::A.GMD.N(1424862)];
                this.columnccA = base.Columns[global::A.GMD.N(1424871)];
                this.columncc41 = base.Columns[global::A.GMD.N(1424878)];
                this.columnccB = base.Columns[global::A.GMD.N(430978)];
                this.columnccT = base.Columns[global::A.GMD.N(1424887)];
                // OT1 and OT2 are string columns sitting among the double ones. This method never
                // looks at column types, so a type change only has to be made where the column is
                // created in InitClass.
                this.columnOT1 = base.Columns[global::A.GMD.N(430985)];
                this.columnOT2 = base.Columns[global::A.GMD.N(430992)];
                // The LC, LD, LE, LF, LG, LH and LK columns are bound in sequence. LC has no 21
                // entry, while LD and LE each have full 11 to 13 and 21 to 23 sets. A new column
                // in these groups needs a field line here and a matching create-and-add pair in
                // InitClass.
                this.columnLC11 = base.Columns[global::A.GMD.N(430999)];
                this.columnLC12 = base.Columns[global::A.GMD.N(431008)];
                this.columnLC13 = base.Columns[global::A.GMD.N(1424894)];
                this.columnLC22 = base.Columns[global::A.GMD.N(431017)];
                this.columnLC23 = base.Columns[global::A.GMD.N(1424903)];
                this.columnLD11 = base.Columns[global::A.GMD.N(431026)];
                this.columnLD12 = base.Columns[global::A.GMD.N(1424912)];
                this.columnLD13 = base.Columns[global::A.GMD.N(1424921)];
                this.columnLD21 = base.Columns[global::A.GMD.N(431035)];
                this.columnLD22 = base.Columns[global::A.GMD.N(1424930)];
                this.columnLD23 = base.Columns[global::A.GMD.N(1424939)];
                this.columnLE11 = base.Columns[global::A.GMD.N(1424948)];
                this.columnLE12 = base.Columns[global::A.GMD.N(1424957)];
                this.columnLE13 = base.Columns[global::A.GMD.N(1424966)];
                this.columnLE21 = base.Columns[global::A.GMD.N(1424975)];
                this.columnLE22 = base.Columns[global::A.GMD.N(1424984)];
                this.columnLE23 = base.Columns[global::A.GMD.N(1424993)];
                this.columnLF11 = base.Columns[global::A.GMD.N(1425002)];
                this.columnLF21 = base.Columns[global::A.GMD.N(1425011)];
                this.columnLG11 = base.Columns[global::A.GMD.N(1425020)];
                this.columnLG21 = base.Columns[global::A.GMD.N(1425029)];
                // LG11_1 and LG21_1 are separate fields bound with their own arguments, not
                // aliases of LG11 and LG21.
                this.columnLG11_1 = base.Columns[global::A.GMD.N(1425038)];
                this.columnLG21_1 = base.Columns[global::A.GMD.N(1425051)];
                this.columnLH11 = base.Columns[global::A.GMD.N(1425064)];
                this.columnLH21 = base.Columns[global::A.GMD.N(1425073)];
                this.columnLK11 = base.Columns[global::A.GMD.N(1425082)];
                this.columnLK21 = base.Columns[global::A.GMD.N(1425091)];
                this.columnLK31 = base.Columns[global::A.GMD.N(1425100)];
                // L31 through L51_1 are the last nine bindings. L51 and L51_1 are distinct fields,
                // and InitClass gives the first a double type and the second a string type.
                this.columnL31 = base.Columns[global::A.GMD.N(414519)];
                this.columnL32 = base.Columns[global::A.GMD.N(386649)];
                this.columnL34 = base.Columns[global::A.GMD.N(19005)];
                this.columnL35 = base.Columns[global::A.GMD.N(418666)];
                this.columnL41 = base.Columns[global::A.GMD.N(449914)];
                this.columnL42 = base.Columns[global::A.GMD.N(431044)];
                this.columnL43 = base.Columns[global::A.GMD.N(449921)];
                this.columnL51 = base.Columns[global::A.GMD.N(13614)];
                // This final assignment completes the set. Each field created in InitClass has
                // exactly one binding here, 114 in all, and that one-to-one match is the rule to
                // keep when adding or removing a column.
                this.columnL51_1 = base.Columns[global::A.GMD.N(431051)];
            }
            
            /// <summary>
            /// Builds the schema from scratch: for each of the 114 fields it creates a DataColumn,
            /// stores it in the field and appends it to base.Columns, then sets length limits on
            /// the string columns. It must run on a table that has no columns with these names,
            /// because DataColumnCollection.Add throws DuplicateNameException when a name is
            /// already present; running it twice on one table fails at the first column. The
            /// position of each Add fixes that column's ordinal, so SIN is at index 0 and L51_1 at
            /// index 113, and inserting a column shifts every later ordinal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                // Each constructor call passes a null expression, so the column stores values
                // rather than computing them. MappingType.Element makes the column appear as a
                // child element when the DataSet is written as XML. Since neither AllowDBNull nor
                // DefaultValue is set, a new row holds DBNull in every column, this int one
                // included, until a value is assigned.
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                // The three id columns are strings at ordinals 1 to 3. They get no length limit at
                // creation; the limit is added at the end of this method, once all columns are in
                // the collection.
                this.columnid1 = new global::System.Data.DataColumn(global::A.GMD.N(430532), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid1);
                this.columnid2 = new global::System.Data.DataColumn(global::A.GMD.N(430539), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid2);
                this.columnid3 = new global::System.Data.DataColumn(global::A.GMD.N(430546), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid3);
                // From here on the columns are double. The cce, cde and itc groups take
                // consecutive ordinals, for example cce11 at 4 through cce1t at 7, and cde11 at 16
                // through cde3t at 27.
                this.columncce11 = new global::System.Data.DataColumn(global::A.GMD.N(430553), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce11);
                this.columncce12 = new global::System.Data.DataColumn(global::A.GMD.N(430564), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce12);
                this.columncce13 = new global::System.Data.DataColumn(global::A.GMD.N(430575), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce13);
                // cce1t is created with a null expression like its neighbours, so nothing here
                // derives it from cce11, cce12 and cce13. It holds only what is assigned to it.
                this.columncce1t = new global::System.Data.DataColumn(global::A.GMD.N(1424658), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce1t);
                this.columncce21 = new global::System.Data.DataColumn(global::A.GMD.N(430586), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce21);
                this.columncce22 = new global::System.Data.DataColumn(global::A.GMD.N(430597), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce22);
                this.columncce23 = new global::System.Data.DataColumn(global::A.GMD.N(430608), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce23);
                this.columncce2t = new global::System.Data.DataColumn(global::A.GMD.N(1424669), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce2t);
                this.columncce31 = new global::System.Data.DataColumn(global::A.GMD.N(430619), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce31);
                this.columncce32 = new global::System.Data.DataColumn(global::A.GMD.N(430630), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce32);
                this.columncce33 = new global::System.Data.DataColumn(global::A.GMD.N(430641), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce33);
                this.columncce3t = new global::System.Data.DataColumn(global::A.GMD.N(1424680), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncce3t);
                this.columncde11 = new global::System.Data.DataColumn(global::A.GMD.N(430652), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde11);
                this.columncde12 = new global::System.Data.DataColumn(global::A.GMD.N(430663), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde12);
                this.columncde13 = new global::System.Data.DataColumn(global::A.GMD.N(430674), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde13);
                this.columncde1t = new global::System.Data.DataColumn(global::A.GMD.N(1424691), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde1t);
                this.columncde21 = new global::System.Data.DataColumn(global::A.GMD.N(430685), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde21);
                this.columncde22 = new global::System.Data.DataColumn(global::A.GMD.N(430696), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde22);
                this.columncde23 = new global::System.Data.DataColumn(global::A.GMD.N(430707), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde23);
                this.columncde2t = new global::System.Data.DataColumn(global::A.GMD.N(1424702), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde2t);
                this.columncde31 = new global::System.Data.DataColumn(global::A.GMD.N(430718), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde31);
                this.columncde32 = new global::System.Data.DataColumn(global::A.GMD.N(430729), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde32);
                this.columncde33 = new global::System.Data.DataColumn(global::A.GMD.N(430740), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde33);
                this.columncde3t = new global::System.Data.DataColumn(global::A.GMD.N(1424713), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncde3t);
                // itc11 through itc1t are the last of the three-plus-one groups, at ordinals 28 to
                // 31.
                this.columnitc11 = new global::System.Data.DataColumn(global::A.GMD.N(430751), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitc11);
                this.columnitc12 = new global::System.Data.DataColumn(global::A.GMD.N(430762), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitc12);
                this.columnitc13 = new global::System.Data.DataColumn(global::A.GMD.N(430773), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitc13);
                this.columnitc1t = new global::System.Data.DataColumn(global::A.GMD.N(1424724), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitc1t);
                // L130 and L129 follow itc1t at ordinals 32 and 33. Any code or data that
                // addresses columns by position depends on this order of Add calls.
                this.columnL130 = new global::System.Data.DataColumn(global::A.GMD.N(387575), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL130);
                this.columnL129 = new global::System.Data.DataColumn(global::A.GMD.N(430784), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL129);
                // The ce section runs from ce11 at ordinal 34 to ceT at 49, sixteen columns in
                // all.
                this.columnce11 = new global::System.Data.DataColumn(global::A.GMD.N(430793), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce11);
                this.columnce21 = new global::System.Data.DataColumn(global::A.GMD.N(1424735), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce21);
                this.columnce22 = new global::System.Data.DataColumn(global::A.GMD.N(430802), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce22);
                this.columnce23 = new global::System.Data.DataColumn(global::A.GMD.N(430811), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce23);
                this.columnce2T = new global::System.Data.DataColumn(global::A.GMD.N(1424744), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce2T);
                this.columnce31 = new global::System.Data.DataColumn(global::A.GMD.N(1424753), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce31);
                this.columnce32 = new global::System.Data.DataColumn(global::A.GMD.N(430820), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce32);
                this.columnce33 = new global::System.Data.DataColumn(global::A.GMD.N(430829), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce33);
                this.columnce34 = new global::System.Data.DataColumn(global::A.GMD.N(430838), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce34);
                this.columnce35 = new global::System.Data.DataColumn(global::A.GMD.N(430847), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce35);
                this.columnce36 = new global::System.Data.DataColumn(global::A.GMD.N(430856), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce36);
                this.columnce3T = new global::System.Data.DataColumn(global::A.GMD.N(1424762), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce3T);
                // ceA, ce41, ceB and ceT are added after ce3T. The cd section lacks the 33 and 34
                // members that ce has, and cc also lacks 21, 31 and 32, so equal-looking suffixes
                // do not sit at equal offsets from each section's start.
                this.columnceA = new global::System.Data.DataColumn(global::A.GMD.N(1424771), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnceA);
                this.columnce41 = new global::System.Data.DataColumn(global::A.GMD.N(1424778), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnce41);
                this.columnceB = new global::System.Data.DataColumn(global::A.GMD.N(430865), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnceB);
                this.columnceT = new global::System.Data.DataColumn(global::A.GMD.N(1424787), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnceT);
                // The cd section starts at ordinal 50, right after ceT, and ends with cdT at 63,
                // fourteen columns in all.
                this.columncd11 = new global::System.Data.DataColumn(global::A.GMD.N(430872), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd11);
                this.columncd21 = new global::System.Data.DataColumn(global::A.GMD.N(1424794), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd21);
                this.columncd22 = new global::System.Data.DataColumn(global::A.GMD.N(430881), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd22);
                this.columncd23 = new global::System.Data.DataColumn(global::A.GMD.N(430890), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd23);
                this.columncd2T = new global::System.Data.DataColumn(global::A.GMD.N(1424803), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd2T);
                this.columncd31 = new global::System.Data.DataColumn(global::A.GMD.N(1424812), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd31);
                this.columncd32 = new global::System.Data.DataColumn(global::A.GMD.N(430899), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd32);
                this.columncd35 = new global::System.Data.DataColumn(global::A.GMD.N(430908), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd35);
                this.columncd36 = new global::System.Data.DataColumn(global::A.GMD.N(430917), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd36);
                this.columncd3T = new global::System.Data.DataColumn(global::A.GMD.N(1424821), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd3T);
                this.columncdA = new global::System.Data.DataColumn(global::A.GMD.N(1424830), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdA);
                this.columncd41 = new global::System.Data.DataColumn(global::A.GMD.N(1424837), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncd41);
                this.columncdB = new global::System.Data.DataColumn(global::A.GMD.N(430926), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdB);
                this.columncdT = new global::System.Data.DataColumn(global::A.GMD.N(1424846), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdT);
                // The cc section occupies ordinals 64 to 74. With eleven columns, against fourteen
                // for cd and sixteen for ce, it is the shortest of the three.
                this.columncc11 = new global::System.Data.DataColumn(global::A.GMD.N(430933), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncc11);
                this.columncc22 = new global::System.Data.DataColumn(global::A.GMD.N(430942), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncc22);
                this.columncc23 = new global::System.Data.DataColumn(global::A.GMD.N(430951), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncc23);
                this.columncc2T = new global::System.Data.DataColumn(global::A.GMD.N(1424853), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncc2T);
                this.columncc35 = new global::System.Data.DataColumn(global::A.GMD.N(430960), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncc35);
                this.columncc36 = new global::System.Data.DataColumn(global::A.GMD.N(430969), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncc36);
                this.columncc3T = new global::System.Data.DataColumn(global::A.GMD.N(1424862), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncc3T);
                this.columnccA = new global::System.Data.DataColumn(global::A.GMD.N(1424871), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccA);
                this.columncc41 = new global::System.Data.DataColumn(global::A.GMD.N(1424878), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncc41);
                this.columnccB = new global::System.Data.DataColumn(global::A.GMD.N(430978), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccB);
                this.columnccT = new global::System.Data.DataColumn(global::A.GMD.N(1424887), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccT);
                // OT1 and OT2, at ordinals 75 and 76, are the only strings between the id columns
                // and L51_1. Their 64-character limit is applied at the end of this method, after
                // they are already in the collection.
                this.columnOT1 = new global::System.Data.DataColumn(global::A.GMD.N(430985), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOT1);
                this.columnOT2 = new global::System.Data.DataColumn(global::A.GMD.N(430992), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOT2);
                // LC11 at ordinal 77 starts an unbroken run of double columns that lasts through
                // L51 at 112.
                this.columnLC11 = new global::System.Data.DataColumn(global::A.GMD.N(430999), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC11);
                this.columnLC12 = new global::System.Data.DataColumn(global::A.GMD.N(431008), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC12);
                this.columnLC13 = new global::System.Data.DataColumn(global::A.GMD.N(1424894), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC13);
                this.columnLC22 = new global::System.Data.DataColumn(global::A.GMD.N(431017), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC22);
                this.columnLC23 = new global::System.Data.DataColumn(global::A.GMD.N(1424903), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC23);
                this.columnLD11 = new global::System.Data.DataColumn(global::A.GMD.N(431026), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLD11);
                this.columnLD12 = new global::System.Data.DataColumn(global::A.GMD.N(1424912), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLD12);
                this.columnLD13 = new global::System.Data.DataColumn(global::A.GMD.N(1424921), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLD13);
                this.columnLD21 = new global::System.Data.DataColumn(global::A.GMD.N(431035), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLD21);
                this.columnLD22 = new global::System.Data.DataColumn(global::A.GMD.N(1424930), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLD22);
                this.columnLD23 = new global::System.Data.DataColumn(global::A.GMD.N(1424939), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLD23);
                this.columnLE11 = new global::System.Data.DataColumn(global::A.GMD.N(1424948), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLE11);
                this.columnLE12 = new global::System.Data.DataColumn(global::A.GMD.N(1424957), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLE12);
                this.columnLE13 = new global::System.Data.DataColumn(global::A.GMD.N(1424966), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLE13);
                this.columnLE21 = new global::System.Data.DataColumn(global::A.GMD.N(1424975), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLE21);
                this.columnLE22 = new global::System.Data.DataColumn(global::A.GMD.N(1424984), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLE22);
                this.columnLE23 = new global::System.Data.DataColumn(global::A.GMD.N(1424993), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLE23);
                this.columnLF11 = new global::System.Data.DataColumn(global::A.GMD.N(1425002), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLF11);
                this.columnLF21 = new global::System.Data.DataColumn(global::A.GMD.N(1425011), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLF21);
                this.columnLG11 = new global::System.Data.DataColumn(global::A.GMD.N(1425020), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLG11);
                this.columnLG21 = new global::System.Data.DataColumn(global::A.GMD.N(1425029), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLG21);
                // LG11_1 and LG21_1 are added right after LG11 and LG21 as columns of their own,
                // at ordinals 98 and 99.
                this.columnLG11_1 = new global::System.Data.DataColumn(global::A.GMD.N(1425038), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLG11_1);
                this.columnLG21_1 = new global::System.Data.DataColumn(global::A.GMD.N(1425051), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLG21_1);
                this.columnLH11 = new global::System.Data.DataColumn(global::A.GMD.N(1425064), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLH11);
                this.columnLH21 = new global::System.Data.DataColumn(global::A.GMD.N(1425073), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLH21);
                this.columnLK11 = new global::System.Data.DataColumn(global::A.GMD.N(1425082), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLK11);
                this.columnLK21 = new global::System.Data.DataColumn(global::A.GMD.N(1425091), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLK21);
                this.columnLK31 = new global::System.Data.DataColumn(global::A.GMD.N(1425100), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLK31);
                this.columnL31 = new global::System.Data.DataColumn(global::A.GMD.N(414519), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31);
                this.columnL32 = new global::System.Data.DataColumn(global::A.GMD.N(386649), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL32);
                this.columnL34 = new global::System.Data.DataColumn(global::A.GMD.N(19005), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34);
                this.columnL35 = new global::System.Data.DataColumn(global::A.GMD.N(418666), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL35);
                this.columnL41 = new global::System.Data.DataColumn(global::A.GMD.N(449914), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL41);
                this.columnL42 = new global::System.Data.DataColumn(global::A.GMD.N(431044), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL42);
                this.columnL43 = new global::System.Data.DataColumn(global::A.GMD.N(449921), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL43);
                this.columnL51 = new global::System.Data.DataColumn(global::A.GMD.N(13614), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL51);
                // L51_1, the last column at ordinal 113, is a string, while L51 just before it is
                // a double. Nothing in this table links the values of the two.
                this.columnL51_1 = new global::System.Data.DataColumn(global::A.GMD.N(431051), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL51_1);
                // MaxLength is set only on the six string columns. A longer string is refused when
                // assigned to a row, so a 17-character value for id1 raises an ArgumentException
                // while a 16-character one is accepted.
                this.columnid1.MaxLength = 16;
                this.columnid2.MaxLength = 16;
                this.columnid3.MaxLength = 16;
                // OT1 and OT2 accept up to 64 characters, four times the id limit.
                this.columnOT1.MaxLength = 64;
                this.columnOT2.MaxLength = 64;
                // L51_1 accepts up to 128 characters, the largest limit in this table.
                this.columnL51_1.MaxLength = 128;
            }
            
            /// <summary>
            /// Returns a new, detached row typed as T1229Row. The cast holds because NewRow obtains
            /// the row from NewRowFromBuilder below. The row is not part of the table until it is
            /// added through Rows, and its columns hold DBNull until they are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T1229Row NewT1229Row() {
                return ((T1229Row)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it materialises a row, both for NewRow and when rows
            /// are loaded or imported, so every row in this table is a T1229Row. The casts in
            /// NewT1229Row and in both change callbacks depend on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The builder comes from the DataTable and is passed straight to the T1229Row
                // constructor, which ties the new row to this table.
                return new T1229Row(builder);
            }
            
            /// <summary>
            /// Reports the row class to the DataTable for cases where it needs the row type rather
            /// than a row instance, such as building arrays of rows. It must name the same class
            /// that NewRowFromBuilder constructs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T1229Row);
            }
            
            /// <summary>
            /// Runs after a change to a row has been applied. It relays the change to handlers of
            /// the typed T1229RowChanged event, wrapped in a T1229RowChangeEvent together with the
            /// row and its DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call raises the table's general RowChanged event. Without it those
                // subscribers would hear nothing, and because it comes first they hear of the
                // change before the typed handlers do.
                base.OnRowChanged(e);
                // This check skips the typed event when no handler is attached, since invoking a
                // null delegate would throw a NullReferenceException.
                if ((this.T1229RowChanged != null)) {
                    // The cast cannot fail for rows of this table, since NewRowFromBuilder creates
                    // only T1229Row instances. e.Action passes through unchanged, so handlers can
                    // tell an Add from a Change or a Delete.
                    this.T1229RowChanged(this, new T1229RowChangeEvent(((T1229Row)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This is the counterpart of OnRowChanged for the moment before a change is committed.
            /// It keeps the same order: the general event first, then the typed T1229RowChanging
            /// event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // The base call raises the general RowChanging event. Dropping it would silence
                // those subscribers even while typed handlers still fire.
                base.OnRowChanging(e);
                // When no handler is attached, this check skips building the T1229RowChangeEvent
                // wrapper and avoids invoking a null delegate.
                if ((this.T1229RowChanging != null)) {
                    // Handlers see the row while its change is still in progress, with e.Action
                    // telling them which kind of change it is.
                    this.T1229RowChanging(this, new T1229RowChangeEvent(((T1229Row)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
