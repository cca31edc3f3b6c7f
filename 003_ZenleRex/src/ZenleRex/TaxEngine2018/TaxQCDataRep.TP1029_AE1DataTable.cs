#pragma warning disable 1591

namespace ZenleRex.TaxEngine2018 {
    
    
    public partial class TaxQCDataRep : global::System.Data.DataSet {
        public partial class TP1029_AE1DataTable : TypedTable<TP1029_AE1Row> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L32_2Column {
                get {
                    return this.columnL32_2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L33Column {
                get {
                    return this.columnL33;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L34Column {
                get {
                    return this.columnL34;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L35Column {
                get {
                    return this.columnL35;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L36Column {
                get {
                    return this.columnL36;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L37_1Column {
                get {
                    return this.columnL37_1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L37_2Column {
                get {
                    return this.columnL37_2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L37_3Column {
                get {
                    return this.columnL37_3;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L37_4Column {
                get {
                    return this.columnL37_4;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L37_5Column {
                get {
                    return this.columnL37_5;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L37_6Column {
                get {
                    return this.columnL37_6;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L41Column {
                get {
                    return this.columnL41;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L41_1Column {
                get {
                    return this.columnL41_1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L41_2Column {
                get {
                    return this.columnL41_2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L42_1Column {
                get {
                    return this.columnL42_1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L42_2Column {
                get {
                    return this.columnL42_2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L43Column {
                get {
                    return this.columnL43;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L44Column {
                get {
                    return this.columnL44;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L45_1Column {
                get {
                    return this.columnL45_1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L45_2Column {
                get {
                    return this.columnL45_2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L45_3Column {
                get {
                    return this.columnL45_3;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L45_4Column {
                get {
                    return this.columnL45_4;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L45_5Column {
                get {
                    return this.columnL45_5;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L45_6Column {
                get {
                    return this.columnL45_6;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TP1029_AE1Row this[int index] {
                get {
                    return ((TP1029_AE1Row)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TP1029_AE1RowChangeEventHandler TP1029_AE1RowChangingEvent {
                add {
                    this.TP1029_AE1RowChanging += value;
                }
                remove {
                    this.TP1029_AE1RowChanging -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TP1029_AE1RowChangeEventHandler TP1029_AE1RowChangedEvent {
                add {
                    this.TP1029_AE1RowChanged += value;
                }
                remove {
                    this.TP1029_AE1RowChanged -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TP1029_AE1RowChangeEventHandler TP1029_AE1RowDeletingEvent {
                add {
                    this.TP1029_AE1RowDeleting += value;
                }
                remove {
                    this.TP1029_AE1RowDeleting -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TP1029_AE1RowChangeEventHandler TP1029_AE1RowDeletedEvent {
                add {
                    this.TP1029_AE1RowDeleted += value;
                }
                remove {
                    this.TP1029_AE1RowDeleted -= value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTP1029_AE1Row(TP1029_AE1Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TP1029_AE1Row AddTP1029_AE1Row(int SIN, int Seq, string L22, string L23, int L24, string L30, string L30_1, string L30_2, string L31, string L32_1, string L32_2, string L33, string L34, double L35, double L36, string L37_1, string L37_2, string L37_3, string L37_4, string L37_5, string L37_6, string L41, string L41_1, string L41_2, string L42_1, string L42_2, double L43, double L44, string L45_1, string L45_2, string L45_3, string L45_4, string L45_5, string L45_6) {
                TP1029_AE1Row rowTP1029_AE1Row = ((TP1029_AE1Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        Seq,
                        L22,
                        L23,
                        L24,
                        L30,
                        L30_1,
                        L30_2,
                        L31,
                        L32_1,
                        L32_2,
                        L33,
                        L34,
                        L35,
                        L36,
                        L37_1,
                        L37_2,
                        L37_3,
                        L37_4,
                        L37_5,
                        L37_6,
                        L41,
                        L41_1,
                        L41_2,
                        L42_1,
                        L42_2,
                        L43,
                        L44,
                        L45_1,
                        L45_2,
                        L45_3,
                        L45_4,
                        L45_5,
                        L45_6};
                rowTP1029_AE1Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowTP1029_AE1Row);
                return rowTP1029_AE1Row;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TP1029_AE1DataTable cln = ((TP1029_AE1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TP1029_AE1DataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnSeq = base.Columns[global::A.GMD.N(5650)];
                this.columnL22 = base.Columns[global::A.GMD.N(7690)];
                this.columnL23 = base.Columns[global::A.GMD.N(418516)];
                this.columnL24 = base.Columns[global::A.GMD.N(418523)];
                this.columnL30 = base.Columns[global::A.GMD.N(13440)];
                this.columnL30_1 = base.Columns[global::A.GMD.N(1441633)];
                this.columnL30_2 = base.Columns[global::A.GMD.N(1441644)];
                this.columnL31 = base.Columns[global::A.GMD.N(414519)];
                this.columnL32_1 = base.Columns[global::A.GMD.N(449248)];
                this.columnL32_2 = base.Columns[global::A.GMD.N(449259)];
                this.columnL33 = base.Columns[global::A.GMD.N(386656)];
                this.columnL34 = base.Columns[global::A.GMD.N(19005)];
                this.columnL35 = base.Columns[global::A.GMD.N(418666)];
                this.columnL36 = base.Columns[global::A.GMD.N(418700)];
                this.columnL37_1 = base.Columns[global::A.GMD.N(449848)];
                this.columnL37_2 = base.Columns[global::A.GMD.N(449859)];
                this.columnL37_3 = base.Columns[global::A.GMD.N(449870)];
                this.columnL37_4 = base.Columns[global::A.GMD.N(449881)];
                this.columnL37_5 = base.Columns[global::A.GMD.N(449892)];
                this.columnL37_6 = base.Columns[global::A.GMD.N(449903)];
                this.columnL41 = base.Columns[global::A.GMD.N(449914)];
                this.columnL41_1 = base.Columns[global::A.GMD.N(449270)];
                this.columnL41_2 = base.Columns[global::A.GMD.N(449336)];
                this.columnL42_1 = base.Columns[global::A.GMD.N(449281)];
                this.columnL42_2 = base.Columns[global::A.GMD.N(449347)];
                this.columnL43 = base.Columns[global::A.GMD.N(449921)];
                this.columnL44 = base.Columns[global::A.GMD.N(449928)];
                this.columnL45_1 = base.Columns[global::A.GMD.N(418748)];
                this.columnL45_2 = base.Columns[global::A.GMD.N(449380)];
                this.columnL45_3 = base.Columns[global::A.GMD.N(449935)];
                this.columnL45_4 = base.Columns[global::A.GMD.N(449946)];
                this.columnL45_5 = base.Columns[global::A.GMD.N(449957)];
                this.columnL45_6 = base.Columns[global::A.GMD.N(449968)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnSeq = new global::System.Data.DataColumn(global::A.GMD.N(5650), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeq);
                this.columnL22 = new global::System.Data.DataColumn(global::A.GMD.N(7690), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL22);
                this.columnL23 = new global::System.Data.DataColumn(global::A.GMD.N(418516), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL23);
                this.columnL24 = new global::System.Data.DataColumn(global::A.GMD.N(418523), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL24);
                this.columnL30 = new global::System.Data.DataColumn(global::A.GMD.N(13440), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL30);
                this.columnL30_1 = new global::System.Data.DataColumn(global::A.GMD.N(1441633), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL30_1);
                this.columnL30_2 = new global::System.Data.DataColumn(global::A.GMD.N(1441644), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL30_2);
                this.columnL31 = new global::System.Data.DataColumn(global::A.GMD.N(414519), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31);
                this.columnL32_1 = new global::System.Data.DataColumn(global::A.GMD.N(449248), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL32_1);
                this.columnL32_2 = new global::System.Data.DataColumn(global::A.GMD.N(449259), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL32_2);
                this.columnL33 = new global::System.Data.DataColumn(global::A.GMD.N(386656), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL33);
                this.columnL34 = new global::System.Data.DataColumn(global::A.GMD.N(19005), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34);
                this.columnL35 = new global::System.Data.DataColumn(global::A.GMD.N(418666), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL35);
                this.columnL36 = new global::System.Data.DataColumn(global::A.GMD.N(418700), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL36);
                this.columnL37_1 = new global::System.Data.DataColumn(global::A.GMD.N(449848), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL37_1);
                this.columnL37_2 = new global::System.Data.DataColumn(global::A.GMD.N(449859), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL37_2);
                this.columnL37_3 = new global::System.Data.DataColumn(global::A.GMD.N(449870), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL37_3);
                this.columnL37_4 = new global::System.Data.DataColumn(global::A.GMD.N(449881), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL37_4);
                this.columnL37_5 = new global::System.Data.DataColumn(global::A.GMD.N(449892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL37_5);
                this.columnL37_6 = new global::System.Data.DataColumn(global::A.GMD.N(449903), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL37_6);
                this.columnL41 = new global::System.Data.DataColumn(global::A.GMD.N(449914), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL41);
                this.columnL41_1 = new global::System.Data.DataColumn(global::A.GMD.N(449270), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL41_1);
                this.columnL41_2 = new global::System.Data.DataColumn(global::A.GMD.N(449336), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL41_2);
                this.columnL42_1 = new global::System.Data.DataColumn(global::A.GMD.N(449281), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL42_1);
                this.columnL42_2 = new global::System.Data.DataColumn(global::A.GMD.N(449347), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL42_2);
                this.columnL43 = new global::System.Data.DataColumn(global::A.GMD.N(449921), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL43);
                this.columnL44 = new global::System.Data.DataColumn(global::A.GMD.N(449928), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL44);
                this.columnL45_1 = new global::System.Data.DataColumn(global::A.GMD.N(418748), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45_1);
                this.columnL45_2 = new global::System.Data.DataColumn(global::A.GMD.N(449380), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45_2);
                this.columnL45_3 = new global::System.Data.DataColumn(global::A.GMD.N(449935), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45_3);
                this.columnL45_4 = new global::System.Data.DataColumn(global::A.GMD.N(449946), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45_4);
                this.columnL45_5 = new global::System.Data.DataColumn(global::A.GMD.N(449957), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45_5);
                this.columnL45_6 = new global::System.Data.DataColumn(global::A.GMD.N(449968), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45_6);
                this.columnL22.MaxLength = 0x40;
                this.columnL23.MaxLength = 0x40;
                this.columnL30.MaxLength = 0x80;
                this.columnL30_1.MaxLength = 0x20;
                this.columnL30_2.MaxLength = 0x20;
                this.columnL31.MaxLength = 10;
                this.columnL32_1.MaxLength = 10;
                this.columnL32_2.MaxLength = 4;
                this.columnL33.MaxLength = 10;
                this.columnL34.MaxLength = 8;
                this.columnL37_1.MaxLength = 4;
                this.columnL37_2.MaxLength = 4;
                this.columnL37_3.MaxLength = 4;
                this.columnL37_4.MaxLength = 4;
                this.columnL37_5.MaxLength = 4;
                this.columnL37_6.MaxLength = 4;
                this.columnL41.MaxLength = 0x80;
                this.columnL41_1.MaxLength = 0x20;
                this.columnL41_2.MaxLength = 0x20;
                this.columnL42_1.MaxLength = 10;
                this.columnL42_2.MaxLength = 4;
                this.columnL45_1.MaxLength = 4;
                this.columnL45_2.MaxLength = 4;
                this.columnL45_3.MaxLength = 4;
                this.columnL45_4.MaxLength = 4;
                this.columnL45_5.MaxLength = 4;
                this.columnL45_6.MaxLength = 4;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TP1029_AE1Row NewTP1029_AE1Row() {
                return ((TP1029_AE1Row)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TP1029_AE1Row(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TP1029_AE1Row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TP1029_AE1RowChanged != null)) {
                    this.TP1029_AE1RowChanged(this, new TP1029_AE1RowChangeEvent(((TP1029_AE1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TP1029_AE1RowChanging != null)) {
                    this.TP1029_AE1RowChanging(this, new TP1029_AE1RowChangeEvent(((TP1029_AE1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TP1029_AE1RowDeleted != null)) {
                    this.TP1029_AE1RowDeleted(this, new TP1029_AE1RowChangeEvent(((TP1029_AE1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TP1029_AE1RowDeleting != null)) {
                    this.TP1029_AE1RowDeleting(this, new TP1029_AE1RowChangeEvent(((TP1029_AE1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTP1029_AE1Row(TP1029_AE1Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
