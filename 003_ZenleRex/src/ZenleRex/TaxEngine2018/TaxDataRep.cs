/*
 * Builds the column schema of an in-memory table that holds one record per person for a tax form,
 * together with the rules on its key and text fields. InitClass creates 186 columns one after
 * another and adds each to the table, so the order of the calls sets each column's ordinal. The
 * first five columns hold the identity and employer text. The rest are double amounts in groups:
 * numbered lines, lettered boxes, three GST runs, three HST runs, their summary cells and five CCA
 * cells. Once every column exists, the method makes the integer SIN column the table's primary key
 * and caps the length of the four string columns. The partial table class keeps each created
 * column in a field of its own.
 */
namespace ZenleRex.TaxEngine2018 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GST370DataTable : TypedTable<GST370Row> {
            /// <summary>
            /// InitClass fills the table's column collection and constraints in one pass, and the
            /// order of its steps matters. Every column must be in the collection before the
            /// UniqueConstraint that names SIN is added, because a constraint can only cover
            /// columns that already belong to the table. The method expects an empty collection. If
            /// it ran a second time on the same table, the first Columns.Add would meet a name that
            /// is already present and throw DuplicateNameException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
				// SIN is the only int column, so its values must fit Int32, from -2,147,483,648 to
				// 2,147,483,647, and any nine-digit number fits. It is stored as a number, not
				// text, so an input such as 012345678 is held as 12345678. Its ordinal is 0, which
				// makes it the first value in the row's ItemArray and the first element written
				// for a row. A null expression argument means the column stores values rather than
				// computing them, and MappingType.Element makes WriteXml emit it as a child
				// element of the row.
				this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                // Fname is the first of four string columns, at ordinal 1. Its length limit is set
                // near the end of the method, once the key constraint is in place. Until a value
                // is assigned, a new row holds DBNull here, because no DefaultValue is given.
                this.columnFname = new global::System.Data.DataColumn(global::A.GMD.N(23939), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFname);
                // The year column is typed as string, not as a number, so comparisons and sorts on
                // it are textual. It sits at ordinal 2, and the rule set later in the method
                // limits it to four characters.
                this.columnyear = new global::System.Data.DataColumn(global::A.GMD.N(1415717), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyear);
                // The employer text is at ordinal 3. It is limited to 50 characters by the
                // MaxLength setting at the end of InitClass.
                this.columnemployer = new global::System.Data.DataColumn(global::A.GMD.N(415100), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemployer);
                // The bn column closes the block of text columns at ordinal 4. From here on, every
                // column is a double.
                this.columnbn = new global::System.Data.DataColumn(global::A.GMD.N(415117), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbn);
                // Line1 opens the 19 numbered line columns, at ordinal 5. They run Line1 to Line6
                // at ordinals 5 to 10, Line7 with its three sub-lines at 11 to 14, and Line8 to
                // Line16 at 15 to 23. Every double column added here permits DBNull and has no
                // default, so an amount left unset reads as DBNull, not 0.0. Code that adds these
                // values must test for DBNull first.
                this.columnLine1 = new global::System.Data.DataColumn(global::A.GMD.N(5030), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine1);
                // Line2 is at ordinal 6. Like the other amount columns, it carries no expression,
                // so nothing in the table derives it from the other lines. Any total must be
                // computed and assigned by the caller.
                this.columnLine2 = new global::System.Data.DataColumn(global::A.GMD.N(5261), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine2);
                // Line3 is at ordinal 7.
                this.columnLine3 = new global::System.Data.DataColumn(global::A.GMD.N(5350), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine3);
                // Line4 is at ordinal 8.
                this.columnLine4 = new global::System.Data.DataColumn(global::A.GMD.N(5065), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine4);
                // Line5 is at ordinal 9.
                this.columnLine5 = new global::System.Data.DataColumn(global::A.GMD.N(5339), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5);
                // Line6 is at ordinal 10.
                this.columnLine6 = new global::System.Data.DataColumn(global::A.GMD.N(4856), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine6);
                // Line7 is at ordinal 11. Its three sub-line columns are added directly after it.
                this.columnLine7 = new global::System.Data.DataColumn(global::A.GMD.N(4982), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine7);
                // The sub-lines Line7_1, Line7_2 and Line7_3 take ordinals 12, 13 and 14. That
                // pushes Line8 to ordinal 15, not 12. Code that reads fields by position has to
                // count these three extra columns: for example, Line8 is ItemArray[15].
                this.columnLine7_1 = new global::System.Data.DataColumn(global::A.GMD.N(452462), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine7_1);
                this.columnLine7_2 = new global::System.Data.DataColumn(global::A.GMD.N(1415726), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine7_2);
                this.columnLine7_3 = new global::System.Data.DataColumn(global::A.GMD.N(1415741), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine7_3);
                // Line8 at ordinal 15 continues the numbered lines. They end with Line16 at
                // ordinal 23.
                this.columnLine8 = new global::System.Data.DataColumn(global::A.GMD.N(4971), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine8);
                // Line9 is at ordinal 16.
                this.columnLine9 = new global::System.Data.DataColumn(global::A.GMD.N(7726), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine9);
                // Line10 is at ordinal 17.
                this.columnLine10 = new global::System.Data.DataColumn(global::A.GMD.N(5541), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine10);
                // Line11 is at ordinal 18.
                this.columnLine11 = new global::System.Data.DataColumn(global::A.GMD.N(4316), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine11);
                // Line12 is at ordinal 19.
                this.columnLine12 = new global::System.Data.DataColumn(global::A.GMD.N(4867), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine12);
                // Line13 is at ordinal 20.
                this.columnLine13 = new global::System.Data.DataColumn(global::A.GMD.N(4993), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine13);
                // Line14 is at ordinal 21.
                this.columnLine14 = new global::System.Data.DataColumn(global::A.GMD.N(4756), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14);
                // Line15 is at ordinal 22. Line16 follows at 23 as the last numbered line.
                this.columnLine15 = new global::System.Data.DataColumn(global::A.GMD.N(3881), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine15);
                this.columnLine16 = new global::System.Data.DataColumn(global::A.GMD.N(3894), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine16);
                // A1 opens a grid of seven letters, A to G, each with columns 1 to 3. That makes
                // 21 double columns at ordinals 24 through 44, added row by row: A1, A2, A3, then
                // B1, B2, B3, and so on. For a given letter, column n sits at 24 + 3 × (letter
                // index) + (n − 1). For example, D2 is 24 + 9 + 1 = 34.
                this.columnA1 = new global::System.Data.DataColumn(global::A.GMD.N(22201), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA1);
                this.columnA2 = new global::System.Data.DataColumn(global::A.GMD.N(22206), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA2);
                this.columnA3 = new global::System.Data.DataColumn(global::A.GMD.N(22211), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA3);
                // The B row takes ordinals 27 to 29.
                this.columnB1 = new global::System.Data.DataColumn(global::A.GMD.N(22221), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB1);
                this.columnB2 = new global::System.Data.DataColumn(global::A.GMD.N(22226), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB2);
                this.columnB3 = new global::System.Data.DataColumn(global::A.GMD.N(22231), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB3);
                // The C row takes ordinals 30 to 32.
                this.columnC1 = new global::System.Data.DataColumn(global::A.GMD.N(24355), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC1);
                this.columnC2 = new global::System.Data.DataColumn(global::A.GMD.N(25453), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC2);
                this.columnC3 = new global::System.Data.DataColumn(global::A.GMD.N(25142), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC3);
                // The D row takes ordinals 33 to 35.
                this.columnD1 = new global::System.Data.DataColumn(global::A.GMD.N(415122), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD1);
                this.columnD2 = new global::System.Data.DataColumn(global::A.GMD.N(415127), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD2);
                this.columnD3 = new global::System.Data.DataColumn(global::A.GMD.N(422736), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD3);
                // The E row takes ordinals 36 to 38.
                this.columnE1 = new global::System.Data.DataColumn(global::A.GMD.N(397437), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE1);
                this.columnE2 = new global::System.Data.DataColumn(global::A.GMD.N(397447), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE2);
                this.columnE3 = new global::System.Data.DataColumn(global::A.GMD.N(397422), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE3);
                // The F row's first three cells take ordinals 39 to 41. The other F columns come
                // later, after L6486.
                this.columnF1 = new global::System.Data.DataColumn(global::A.GMD.N(415132), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF1);
                this.columnF2 = new global::System.Data.DataColumn(global::A.GMD.N(415137), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF2);
                this.columnF3 = new global::System.Data.DataColumn(global::A.GMD.N(436922), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF3);
                // The G row takes ordinals 42 to 44, which completes the 21-cell grid.
                this.columnG1 = new global::System.Data.DataColumn(global::A.GMD.N(415142), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG1);
                this.columnG2 = new global::System.Data.DataColumn(global::A.GMD.N(415147), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG2);
                this.columnG3 = new global::System.Data.DataColumn(global::A.GMD.N(437010), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG3);
                // L6486 is a single amount at ordinal 45, placed between G3 and F5. Because of
                // this, the F columns do not sit together in ordinal order: F1 to F3 are at 39 to
                // 41, and F5 onward start at 46.
                this.columnL6486 = new global::System.Data.DataColumn(global::A.GMD.N(1415756), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL6486);
                // F5 through F12 are eight more F amounts at ordinals 46 to 53. In ordinal order,
                // F5 follows L6486 and comes directly after no other F column.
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
                // F10 is at ordinal 51. F11 and F12 follow at 52 and 53.
                this.columnF10 = new global::System.Data.DataColumn(global::A.GMD.N(436947), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF10);
                this.columnF11 = new global::System.Data.DataColumn(global::A.GMD.N(436954), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF11);
                this.columnF12 = new global::System.Data.DataColumn(global::A.GMD.N(436961), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF12);
                // GST1_1 opens three GST runs of 19 cells each, which is 57 columns in all. GST1
                // spans ordinals 54 to 72, GST2 spans 73 to 91, and GST3 spans 92 to 110. Within
                // run r, cell k is at ordinal 54 + 19 × (r − 1) + (k − 1). For example, GST2_5 is
                // 54 + 19 + 4 = 77.
                this.columnGST1_1 = new global::System.Data.DataColumn(global::A.GMD.N(415152), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_1);
                this.columnGST1_2 = new global::System.Data.DataColumn(global::A.GMD.N(415165), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_2);
                this.columnGST1_3 = new global::System.Data.DataColumn(global::A.GMD.N(415178), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_3);
                this.columnGST1_4 = new global::System.Data.DataColumn(global::A.GMD.N(415191), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_4);
                this.columnGST1_5 = new global::System.Data.DataColumn(global::A.GMD.N(415204), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_5);
                this.columnGST1_6 = new global::System.Data.DataColumn(global::A.GMD.N(415217), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_6);
                this.columnGST1_7 = new global::System.Data.DataColumn(global::A.GMD.N(415230), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_7);
                this.columnGST1_8 = new global::System.Data.DataColumn(global::A.GMD.N(415243), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_8);
                this.columnGST1_9 = new global::System.Data.DataColumn(global::A.GMD.N(415256), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_9);
                // GST1_10 is at ordinal 63, and the run continues through GST1_19 at 72.
                this.columnGST1_10 = new global::System.Data.DataColumn(global::A.GMD.N(415269), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_10);
                this.columnGST1_11 = new global::System.Data.DataColumn(global::A.GMD.N(415284), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_11);
                this.columnGST1_12 = new global::System.Data.DataColumn(global::A.GMD.N(415299), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_12);
                this.columnGST1_13 = new global::System.Data.DataColumn(global::A.GMD.N(415314), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_13);
                this.columnGST1_14 = new global::System.Data.DataColumn(global::A.GMD.N(415329), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_14);
                this.columnGST1_15 = new global::System.Data.DataColumn(global::A.GMD.N(415344), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_15);
                this.columnGST1_16 = new global::System.Data.DataColumn(global::A.GMD.N(415359), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_16);
                this.columnGST1_17 = new global::System.Data.DataColumn(global::A.GMD.N(415374), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_17);
                this.columnGST1_18 = new global::System.Data.DataColumn(global::A.GMD.N(415389), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_18);
                // GST1_19 ends the first run at ordinal 72.
                this.columnGST1_19 = new global::System.Data.DataColumn(global::A.GMD.N(415404), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST1_19);
                // The second GST run starts at ordinal 73. It has the same 19-cell layout as the
                // first, so cell k of GST2 is always 19 ordinals after cell k of GST1.
                this.columnGST2_1 = new global::System.Data.DataColumn(global::A.GMD.N(415419), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_1);
                this.columnGST2_2 = new global::System.Data.DataColumn(global::A.GMD.N(415432), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_2);
                this.columnGST2_3 = new global::System.Data.DataColumn(global::A.GMD.N(415445), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_3);
                this.columnGST2_4 = new global::System.Data.DataColumn(global::A.GMD.N(415458), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_4);
                this.columnGST2_5 = new global::System.Data.DataColumn(global::A.GMD.N(415471), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_5);
                this.columnGST2_6 = new global::System.Data.DataColumn(global::A.GMD.N(415484), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_6);
                this.columnGST2_7 = new global::System.Data.DataColumn(global::A.GMD.N(415497), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_7);
                this.columnGST2_8 = new global::System.Data.DataColumn(global::A.GMD.N(415510), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_8);
                this.columnGST2_9 = new global::System.Data.DataColumn(global::A.GMD.N(415523), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_9);
                this.columnGST2_10 = new global::System.Data.DataColumn(global::A.GMD.N(415536), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_10);
                this.columnGST2_11 = new global::System.Data.DataColumn(global::A.GMD.N(415551), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_11);
                this.columnGST2_12 = new global::System.Data.DataColumn(global::A.GMD.N(415566), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_12);
                this.columnGST2_13 = new global::System.Data.DataColumn(global::A.GMD.N(415581), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_13);
                this.columnGST2_14 = new global::System.Data.DataColumn(global::A.GMD.N(415596), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_14);
                this.columnGST2_15 = new global::System.Data.DataColumn(global::A.GMD.N(415611), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_15);
                this.columnGST2_16 = new global::System.Data.DataColumn(global::A.GMD.N(415626), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_16);
                this.columnGST2_17 = new global::System.Data.DataColumn(global::A.GMD.N(415641), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_17);
                this.columnGST2_18 = new global::System.Data.DataColumn(global::A.GMD.N(415656), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_18);
                // GST2_19 ends the second run at ordinal 91.
                this.columnGST2_19 = new global::System.Data.DataColumn(global::A.GMD.N(415671), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST2_19);
                // The third GST run starts at ordinal 92 and follows the same 19-cell layout.
                // GST3_19 closes it at 110.
                this.columnGST3_1 = new global::System.Data.DataColumn(global::A.GMD.N(1415777), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_1);
                this.columnGST3_2 = new global::System.Data.DataColumn(global::A.GMD.N(1415790), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_2);
                this.columnGST3_3 = new global::System.Data.DataColumn(global::A.GMD.N(1415803), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_3);
                this.columnGST3_4 = new global::System.Data.DataColumn(global::A.GMD.N(1415816), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_4);
                this.columnGST3_5 = new global::System.Data.DataColumn(global::A.GMD.N(1415829), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_5);
                this.columnGST3_6 = new global::System.Data.DataColumn(global::A.GMD.N(1415842), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_6);
                this.columnGST3_7 = new global::System.Data.DataColumn(global::A.GMD.N(1415855), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_7);
                this.columnGST3_8 = new global::System.Data.DataColumn(global::A.GMD.N(1415868), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_8);
                this.columnGST3_9 = new global::System.Data.DataColumn(global::A.GMD.N(1415881), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_9);
                this.columnGST3_10 = new global::System.Data.DataColumn(global::A.GMD.N(1415894), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_10);
                this.columnGST3_11 = new global::System.Data.DataColumn(global::A.GMD.N(1415909), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_11);
                this.columnGST3_12 = new global::System.Data.DataColumn(global::A.GMD.N(1415924), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_12);
                this.columnGST3_13 = new global::System.Data.DataColumn(global::A.GMD.N(1415939), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_13);
                this.columnGST3_14 = new global::System.Data.DataColumn(global::A.GMD.N(1415954), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_14);
                this.columnGST3_15 = new global::System.Data.DataColumn(global::A.GMD.N(1415969), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_15);
                this.columnGST3_16 = new global::System.Data.DataColumn(global::A.GMD.N(1415984), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_16);
                this.columnGST3_17 = new global::System.Data.DataColumn(global::A.GMD.N(1415999), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_17);
                this.columnGST3_18 = new global::System.Data.DataColumn(global::A.GMD.N(1416014), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_18);
                // GST3_19 is at ordinal 110, the last cell of the three GST runs.
                this.columnGST3_19 = new global::System.Data.DataColumn(global::A.GMD.N(1416029), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGST3_19);
                // GSTA and GSTB are single GST summary amounts at ordinals 111 and 112. Like the
                // cells, they have no expression, so neither is kept in step with the runs
                // automatically. They hold whatever value was last assigned.
                this.columnGSTA = new global::System.Data.DataColumn(global::A.GMD.N(1416044), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGSTA);
                this.columnGSTB = new global::System.Data.DataColumn(global::A.GMD.N(1416053), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGSTB);
                // GSTB1 and GSTB2 take ordinals 113 and 114. They close the GST block before the
                // HST columns begin.
                this.columnGSTB1 = new global::System.Data.DataColumn(global::A.GMD.N(415686), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGSTB1);
                this.columnGSTB2 = new global::System.Data.DataColumn(global::A.GMD.N(415697), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGSTB2);
                // HST1_1 opens three HST runs of 20 cells each, one more cell per run than the GST
                // runs. That makes 60 columns: HST1 at ordinals 115 to 134, HST2 at 135 to 154 and
                // HST3 at 155 to 174. Cell k of run r is at 115 + 20 × (r − 1) + (k − 1). For
                // example, HST3_2 is 115 + 40 + 1 = 156.
                this.columnHST1_1 = new global::System.Data.DataColumn(global::A.GMD.N(415708), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_1);
                this.columnHST1_2 = new global::System.Data.DataColumn(global::A.GMD.N(415721), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_2);
                this.columnHST1_3 = new global::System.Data.DataColumn(global::A.GMD.N(415734), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_3);
                this.columnHST1_4 = new global::System.Data.DataColumn(global::A.GMD.N(415747), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_4);
                this.columnHST1_5 = new global::System.Data.DataColumn(global::A.GMD.N(415760), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_5);
                this.columnHST1_6 = new global::System.Data.DataColumn(global::A.GMD.N(415773), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_6);
                this.columnHST1_7 = new global::System.Data.DataColumn(global::A.GMD.N(415786), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_7);
                this.columnHST1_8 = new global::System.Data.DataColumn(global::A.GMD.N(415799), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_8);
                this.columnHST1_9 = new global::System.Data.DataColumn(global::A.GMD.N(415812), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_9);
                this.columnHST1_10 = new global::System.Data.DataColumn(global::A.GMD.N(415825), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_10);
                this.columnHST1_11 = new global::System.Data.DataColumn(global::A.GMD.N(415840), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_11);
                this.columnHST1_12 = new global::System.Data.DataColumn(global::A.GMD.N(415855), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_12);
                this.columnHST1_13 = new global::System.Data.DataColumn(global::A.GMD.N(415870), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_13);
                this.columnHST1_14 = new global::System.Data.DataColumn(global::A.GMD.N(415885), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_14);
                this.columnHST1_15 = new global::System.Data.DataColumn(global::A.GMD.N(415900), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_15);
                this.columnHST1_16 = new global::System.Data.DataColumn(global::A.GMD.N(415915), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_16);
                this.columnHST1_17 = new global::System.Data.DataColumn(global::A.GMD.N(415930), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_17);
                this.columnHST1_18 = new global::System.Data.DataColumn(global::A.GMD.N(415945), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_18);
                this.columnHST1_19 = new global::System.Data.DataColumn(global::A.GMD.N(415960), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_19);
                // HST1_20 is the extra twentieth cell, at ordinal 134. The GST runs have no such
                // cell.
                this.columnHST1_20 = new global::System.Data.DataColumn(global::A.GMD.N(415975), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST1_20);
                // The second HST run starts at ordinal 135.
                this.columnHST2_1 = new global::System.Data.DataColumn(global::A.GMD.N(415990), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_1);
                this.columnHST2_2 = new global::System.Data.DataColumn(global::A.GMD.N(416003), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_2);
                this.columnHST2_3 = new global::System.Data.DataColumn(global::A.GMD.N(416016), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_3);
                this.columnHST2_4 = new global::System.Data.DataColumn(global::A.GMD.N(416029), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_4);
                this.columnHST2_5 = new global::System.Data.DataColumn(global::A.GMD.N(416042), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_5);
                this.columnHST2_6 = new global::System.Data.DataColumn(global::A.GMD.N(416055), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_6);
                this.columnHST2_7 = new global::System.Data.DataColumn(global::A.GMD.N(416068), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_7);
                this.columnHST2_8 = new global::System.Data.DataColumn(global::A.GMD.N(416081), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_8);
                this.columnHST2_9 = new global::System.Data.DataColumn(global::A.GMD.N(416094), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_9);
                this.columnHST2_10 = new global::System.Data.DataColumn(global::A.GMD.N(416107), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_10);
                this.columnHST2_11 = new global::System.Data.DataColumn(global::A.GMD.N(416122), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_11);
                this.columnHST2_12 = new global::System.Data.DataColumn(global::A.GMD.N(416137), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_12);
                this.columnHST2_13 = new global::System.Data.DataColumn(global::A.GMD.N(416152), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_13);
                this.columnHST2_14 = new global::System.Data.DataColumn(global::A.GMD.N(416167), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_14);
                this.columnHST2_15 = new global::System.Data.DataColumn(global::A.GMD.N(416182), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_15);
                this.columnHST2_16 = new global::System.Data.DataColumn(global::A.GMD.N(416197), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_16);
                this.columnHST2_17 = new global::System.Data.DataColumn(global::A.GMD.N(416212), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_17);
                this.columnHST2_18 = new global::System.Data.DataColumn(global::A.GMD.N(416227), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_18);
                this.columnHST2_19 = new global::System.Data.DataColumn(global::A.GMD.N(416242), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_19);
                // HST2_20 ends the second HST run at ordinal 154.
                this.columnHST2_20 = new global::System.Data.DataColumn(global::A.GMD.N(416257), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST2_20);
                // The third HST run starts at ordinal 155. Its last cell, HST3_20, lands at 174.
                this.columnHST3_1 = new global::System.Data.DataColumn(global::A.GMD.N(416420), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_1);
                this.columnHST3_2 = new global::System.Data.DataColumn(global::A.GMD.N(416433), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_2);
                this.columnHST3_3 = new global::System.Data.DataColumn(global::A.GMD.N(416446), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_3);
                this.columnHST3_4 = new global::System.Data.DataColumn(global::A.GMD.N(416459), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_4);
                this.columnHST3_5 = new global::System.Data.DataColumn(global::A.GMD.N(416472), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_5);
                this.columnHST3_6 = new global::System.Data.DataColumn(global::A.GMD.N(416485), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_6);
                this.columnHST3_7 = new global::System.Data.DataColumn(global::A.GMD.N(416498), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_7);
                this.columnHST3_8 = new global::System.Data.DataColumn(global::A.GMD.N(416511), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_8);
                this.columnHST3_9 = new global::System.Data.DataColumn(global::A.GMD.N(416524), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_9);
                this.columnHST3_10 = new global::System.Data.DataColumn(global::A.GMD.N(416537), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_10);
                this.columnHST3_11 = new global::System.Data.DataColumn(global::A.GMD.N(416552), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_11);
                this.columnHST3_12 = new global::System.Data.DataColumn(global::A.GMD.N(416567), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_12);
                this.columnHST3_13 = new global::System.Data.DataColumn(global::A.GMD.N(416582), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_13);
                this.columnHST3_14 = new global::System.Data.DataColumn(global::A.GMD.N(416597), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_14);
                this.columnHST3_15 = new global::System.Data.DataColumn(global::A.GMD.N(416612), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_15);
                this.columnHST3_16 = new global::System.Data.DataColumn(global::A.GMD.N(416627), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_16);
                this.columnHST3_17 = new global::System.Data.DataColumn(global::A.GMD.N(416642), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_17);
                this.columnHST3_18 = new global::System.Data.DataColumn(global::A.GMD.N(416657), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_18);
                this.columnHST3_19 = new global::System.Data.DataColumn(global::A.GMD.N(416672), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_19);
                // HST3_20 is at ordinal 174, the last cell of the HST runs.
                this.columnHST3_20 = new global::System.Data.DataColumn(global::A.GMD.N(416687), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHST3_20);
                // Four HST summary amounts follow the runs. They are added in the order HSTC,
                // HSTB, HSTD, HSTE, so their ordinals are 175, 176, 177 and 178. HSTB therefore
                // sits after HSTC in positional access, not before it.
                this.columnHSTC = new global::System.Data.DataColumn(global::A.GMD.N(1416062), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHSTC);
                this.columnHSTB = new global::System.Data.DataColumn(global::A.GMD.N(1416071), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHSTB);
                this.columnHSTD = new global::System.Data.DataColumn(global::A.GMD.N(1416080), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHSTD);
                this.columnHSTE = new global::System.Data.DataColumn(global::A.GMD.N(1416089), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHSTE);
                // HSTD1 and HSTD2 take ordinals 179 and 180. They are added after HSTE, not
                // directly after HSTD.
                this.columnHSTD1 = new global::System.Data.DataColumn(global::A.GMD.N(416272), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHSTD1);
                this.columnHSTD2 = new global::System.Data.DataColumn(global::A.GMD.N(416283), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHSTD2);
                // CCA_A through CCA_E are the last five amounts, at ordinals 181 to 185. That
                // makes 186 columns in total. A caller that fills a whole row positionally through
                // ItemArray must supply values in this exact order, with SIN first and CCA_E last.
                this.columnCCA_A = new global::System.Data.DataColumn(global::A.GMD.N(1416098), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCA_A);
                this.columnCCA_B = new global::System.Data.DataColumn(global::A.GMD.N(1416109), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCA_B);
                this.columnCCA_C = new global::System.Data.DataColumn(global::A.GMD.N(1416120), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCA_C);
                this.columnCCA_D = new global::System.Data.DataColumn(global::A.GMD.N(1416131), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCA_D);
                // CCA_E is the final column, at ordinal 185.
                this.columnCCA_E = new global::System.Data.DataColumn(global::A.GMD.N(1416142), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCA_E);
				// This constraint is added only after all 186 columns exist, because it refers to
				// columnSIN. Its last argument, true, marks it as the primary key, which lets rows
				// be looked up by SIN through the table's key-based Find. The constraint's name is
				// the string that the call to A.GMD.N yields. That name must not clash with
				// another constraint already on the table.
				this.Constraints.Add(new global::System.Data.UniqueConstraint(global::A.GMD.N(1414269), new global::System.Data.DataColumn[] {
                                this.columnSIN}, true));
                // With AllowDBNull off, a row whose SIN is DBNull is refused with
                // NoNullAllowedException. This happens when the row is added, or when an attached
                // row's SIN is set back to DBNull. Since SIN has no default value, every new row
                // needs a SIN before it joins the table.
                this.columnSIN.AllowDBNull = false;
                // Setting Unique to true makes the column reject repeated values. Suppose a row
                // with SIN 123456789 is already in the table. Adding a second row with 123456789,
                // or changing another row's SIN to it, throws ConstraintException. One table
                // therefore holds at most one record per SIN.
                this.columnSIN.Unique = true;
                // MaxLength applies only to string columns, so these four settings are the only
                // length rules in the table. Setting a longer value throws ArgumentException. For
                // example, a 65-character name is refused, while exactly 64 characters is
                // accepted.
                this.columnFname.MaxLength = 64;
                // The four-character limit accepts a value such as "2018". It rejects "2018 " with
                // a trailing space, or any other longer string. Shorter strings such as "18" pass,
                // because MaxLength caps length only and does not check format.
                this.columnyear.MaxLength = 4;
                // Employer text over 50 characters is refused when assigned. Callers that copy
                // names from outside sources may need to cut them to 50 first.
                this.columnemployer.MaxLength = 50;
                // The bn column shares the 50-character cap. This is the last rule the method
                // sets. All double columns keep the defaults, which allow DBNull, apply no length
                // limit and hold no default value.
                this.columnbn.MaxLength = 50;
            }
        }
    }
}
