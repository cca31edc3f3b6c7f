#pragma warning disable 1591

namespace ZenleRex.TaxEngine2018 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxQCDataRep : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class QCISDataTable : TypedTable<QCISRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddQCISRow(QCISRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public QCISRow AddQCISRow(int SIN, double Line1_1, double Line2_1, string Line2_1OV, double Line3_1, double Line4_1, double Line1_2, double Line2_2, string Line2_2OV, double Line3_2, double Line4_2, string Line10, double Line12_1, double Line13_1, double Line14_1, double Line15_1, double Line12_2, double Line13_2, double Line14_2, double Line15_2, int Line13N, int Line14N, string Line13ov, string Line14ov, double Line20_1, double Line21_1, double Line22_1, double Line23_1, double Line24_1, double Line20_2, double Line21_2, double Line22_2, double Line23_2, double Line24_2, string Line20ov, string Line21ov, string Line22ov, string Line23ov, double Line30_1, double Line30_2, double Line31_1, double Line32_1, double Line33_1, int Line331_1, double Line34_1, double Line31_2, double Line32_2, double Line33_2, int Line331_2, double Line34_2, double Line40_1, double Line40_2, double Line50_1, double Line51_1, double Line52_1, double Line53_1, double Line54_1, double Line55_1, double Line50_2, double Line51_2, double Line52_2, double Line53_2, double Line54_2, double Line55_2) {
                QCISRow rowQCISRow = ((QCISRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        Line1_1,
                        Line2_1,
                        Line2_1OV,
                        Line3_1,
                        Line4_1,
                        Line1_2,
                        Line2_2,
                        Line2_2OV,
                        Line3_2,
                        Line4_2,
                        Line10,
                        Line12_1,
                        Line13_1,
                        Line14_1,
                        Line15_1,
                        Line12_2,
                        Line13_2,
                        Line14_2,
                        Line15_2,
                        Line13N,
                        Line14N,
                        Line13ov,
                        Line14ov,
                        Line20_1,
                        Line21_1,
                        Line22_1,
                        Line23_1,
                        Line24_1,
                        Line20_2,
                        Line21_2,
                        Line22_2,
                        Line23_2,
                        Line24_2,
                        Line20ov,
                        Line21ov,
                        Line22ov,
                        Line23ov,
                        Line30_1,
                        Line30_2,
                        Line31_1,
                        Line32_1,
                        Line33_1,
                        Line331_1,
                        Line34_1,
                        Line31_2,
                        Line32_2,
                        Line33_2,
                        Line331_2,
                        Line34_2,
                        Line40_1,
                        Line40_2,
                        Line50_1,
                        Line51_1,
                        Line52_1,
                        Line53_1,
                        Line54_1,
                        Line55_1,
                        Line50_2,
                        Line51_2,
                        Line52_2,
                        Line53_2,
                        Line54_2,
                        Line55_2};
                rowQCISRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowQCISRow);
                return rowQCISRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                QCISDataTable cln = ((QCISDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new QCISDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns["SIN"];
                this.columnLine1_1 = base.Columns["Line1_1"];
                this.columnLine2_1 = base.Columns["Line2_1"];
                this.columnLine2_1OV = base.Columns["Line2_1OV"];
                this.columnLine3_1 = base.Columns["Line3_1"];
                this.columnLine4_1 = base.Columns["Line4_1"];
                this.columnLine1_2 = base.Columns["Line1_2"];
                this.columnLine2_2 = base.Columns["Line2_2"];
                this.columnLine2_2OV = base.Columns["Line2_2OV"];
                this.columnLine3_2 = base.Columns["Line3_2"];
                this.columnLine4_2 = base.Columns["Line4_2"];
                this.columnLine10 = base.Columns["Line10"];
                this.columnLine12_1 = base.Columns["Line12_1"];
                this.columnLine13_1 = base.Columns["Line13_1"];
                this.columnLine14_1 = base.Columns["Line14_1"];
                this.columnLine15_1 = base.Columns["Line15_1"];
                this.columnLine12_2 = base.Columns["Line12_2"];
                this.columnLine13_2 = base.Columns["Line13_2"];
                this.columnLine14_2 = base.Columns["Line14_2"];
                this.columnLine15_2 = base.Columns["Line15_2"];
                this.columnLine13N = base.Columns["Line13N"];
                this.columnLine14N = base.Columns["Line14N"];
                this.columnLine13ov = base.Columns["Line13ov"];
                this.columnLine14ov = base.Columns["Line14ov"];
                this.columnLine20_1 = base.Columns["Line20_1"];
                this.columnLine21_1 = base.Columns["Line21_1"];
                this.columnLine22_1 = base.Columns["Line22_1"];
                this.columnLine23_1 = base.Columns["Line23_1"];
                this.columnLine24_1 = base.Columns["Line24_1"];
                this.columnLine20_2 = base.Columns["Line20_2"];
                this.columnLine21_2 = base.Columns["Line21_2"];
                this.columnLine22_2 = base.Columns["Line22_2"];
                this.columnLine23_2 = base.Columns["Line23_2"];
                this.columnLine24_2 = base.Columns["Line24_2"];
                this.columnLine20ov = base.Columns["Line20ov"];
                this.columnLine21ov = base.Columns["Line21ov"];
                this.columnLine22ov = base.Columns["Line22ov"];
                this.columnLine23ov = base.Columns["Line23ov"];
                this.columnLine30_1 = base.Columns["Line30_1"];
                this.columnLine30_2 = base.Columns["Line30_2"];
                this.columnLine31_1 = base.Columns["Line31_1"];
                this.columnLine32_1 = base.Columns["Line32_1"];
                this.columnLine33_1 = base.Columns["Line33_1"];
                this.columnLine331_1 = base.Columns["Line331_1"];
                this.columnLine34_1 = base.Columns["Line34_1"];
                this.columnLine31_2 = base.Columns["Line31_2"];
                this.columnLine32_2 = base.Columns["Line32_2"];
                this.columnLine33_2 = base.Columns["Line33_2"];
                this.columnLine331_2 = base.Columns["Line331_2"];
                this.columnLine34_2 = base.Columns["Line34_2"];
                this.columnLine40_1 = base.Columns["Line40_1"];
                this.columnLine40_2 = base.Columns["Line40_2"];
                this.columnLine50_1 = base.Columns["Line50_1"];
                this.columnLine51_1 = base.Columns["Line51_1"];
                this.columnLine52_1 = base.Columns["Line52_1"];
                this.columnLine53_1 = base.Columns["Line53_1"];
                this.columnLine54_1 = base.Columns["Line54_1"];
                this.columnLine55_1 = base.Columns["Line55_1"];
                this.columnLine50_2 = base.Columns["Line50_2"];
                this.columnLine51_2 = base.Columns["Line51_2"];
                this.columnLine52_2 = base.Columns["Line52_2"];
                this.columnLine53_2 = base.Columns["Line53_2"];
                this.columnLine54_2 = base.Columns["Line54_2"];
                this.columnLine55_2 = base.Columns["Line55_2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn("SIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnLine1_1 = new global::System.Data.DataColumn("Line1_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine1_1);
                this.columnLine2_1 = new global::System.Data.DataColumn("Line2_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine2_1);
                this.columnLine2_1OV = new global::System.Data.DataColumn("Line2_1OV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine2_1OV);
                this.columnLine3_1 = new global::System.Data.DataColumn("Line3_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine3_1);
                this.columnLine4_1 = new global::System.Data.DataColumn("Line4_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine4_1);
                this.columnLine1_2 = new global::System.Data.DataColumn("Line1_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine1_2);
                this.columnLine2_2 = new global::System.Data.DataColumn("Line2_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine2_2);
                this.columnLine2_2OV = new global::System.Data.DataColumn("Line2_2OV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine2_2OV);
                this.columnLine3_2 = new global::System.Data.DataColumn("Line3_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine3_2);
                this.columnLine4_2 = new global::System.Data.DataColumn("Line4_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine4_2);
                this.columnLine10 = new global::System.Data.DataColumn("Line10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine10);
                this.columnLine12_1 = new global::System.Data.DataColumn("Line12_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine12_1);
                this.columnLine13_1 = new global::System.Data.DataColumn("Line13_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine13_1);
                this.columnLine14_1 = new global::System.Data.DataColumn("Line14_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14_1);
                this.columnLine15_1 = new global::System.Data.DataColumn("Line15_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine15_1);
                this.columnLine12_2 = new global::System.Data.DataColumn("Line12_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine12_2);
                this.columnLine13_2 = new global::System.Data.DataColumn("Line13_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine13_2);
                this.columnLine14_2 = new global::System.Data.DataColumn("Line14_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14_2);
                this.columnLine15_2 = new global::System.Data.DataColumn("Line15_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine15_2);
                this.columnLine13N = new global::System.Data.DataColumn("Line13N", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine13N);
                this.columnLine14N = new global::System.Data.DataColumn("Line14N", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14N);
                this.columnLine13ov = new global::System.Data.DataColumn("Line13ov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine13ov);
                this.columnLine14ov = new global::System.Data.DataColumn("Line14ov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14ov);
                this.columnLine20_1 = new global::System.Data.DataColumn("Line20_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_1);
                this.columnLine21_1 = new global::System.Data.DataColumn("Line21_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine21_1);
                this.columnLine22_1 = new global::System.Data.DataColumn("Line22_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine22_1);
                this.columnLine23_1 = new global::System.Data.DataColumn("Line23_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine23_1);
                this.columnLine24_1 = new global::System.Data.DataColumn("Line24_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine24_1);
                this.columnLine20_2 = new global::System.Data.DataColumn("Line20_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_2);
                this.columnLine21_2 = new global::System.Data.DataColumn("Line21_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine21_2);
                this.columnLine22_2 = new global::System.Data.DataColumn("Line22_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine22_2);
                this.columnLine23_2 = new global::System.Data.DataColumn("Line23_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine23_2);
                this.columnLine24_2 = new global::System.Data.DataColumn("Line24_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine24_2);
                this.columnLine20ov = new global::System.Data.DataColumn("Line20ov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20ov);
                this.columnLine21ov = new global::System.Data.DataColumn("Line21ov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine21ov);
                this.columnLine22ov = new global::System.Data.DataColumn("Line22ov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine22ov);
                this.columnLine23ov = new global::System.Data.DataColumn("Line23ov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine23ov);
                this.columnLine30_1 = new global::System.Data.DataColumn("Line30_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine30_1);
                this.columnLine30_2 = new global::System.Data.DataColumn("Line30_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine30_2);
                this.columnLine31_1 = new global::System.Data.DataColumn("Line31_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31_1);
                this.columnLine32_1 = new global::System.Data.DataColumn("Line32_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32_1);
                this.columnLine33_1 = new global::System.Data.DataColumn("Line33_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33_1);
                this.columnLine331_1 = new global::System.Data.DataColumn("Line331_1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine331_1);
                this.columnLine34_1 = new global::System.Data.DataColumn("Line34_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34_1);
                this.columnLine31_2 = new global::System.Data.DataColumn("Line31_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31_2);
                this.columnLine32_2 = new global::System.Data.DataColumn("Line32_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32_2);
                this.columnLine33_2 = new global::System.Data.DataColumn("Line33_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33_2);
                this.columnLine331_2 = new global::System.Data.DataColumn("Line331_2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine331_2);
                this.columnLine34_2 = new global::System.Data.DataColumn("Line34_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34_2);
                this.columnLine40_1 = new global::System.Data.DataColumn("Line40_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine40_1);
                this.columnLine40_2 = new global::System.Data.DataColumn("Line40_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine40_2);
                this.columnLine50_1 = new global::System.Data.DataColumn("Line50_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine50_1);
                this.columnLine51_1 = new global::System.Data.DataColumn("Line51_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51_1);
                this.columnLine52_1 = new global::System.Data.DataColumn("Line52_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine52_1);
                this.columnLine53_1 = new global::System.Data.DataColumn("Line53_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine53_1);
                this.columnLine54_1 = new global::System.Data.DataColumn("Line54_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine54_1);
                this.columnLine55_1 = new global::System.Data.DataColumn("Line55_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine55_1);
                this.columnLine50_2 = new global::System.Data.DataColumn("Line50_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine50_2);
                this.columnLine51_2 = new global::System.Data.DataColumn("Line51_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51_2);
                this.columnLine52_2 = new global::System.Data.DataColumn("Line52_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine52_2);
                this.columnLine53_2 = new global::System.Data.DataColumn("Line53_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine53_2);
                this.columnLine54_2 = new global::System.Data.DataColumn("Line54_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine54_2);
                this.columnLine55_2 = new global::System.Data.DataColumn("Line55_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine55_2);
                this.columnLine2_1OV.MaxLength = 5;
                this.columnLine2_2OV.MaxLength = 5;
                this.columnLine10.MaxLength = 5;
                this.columnLine13ov.MaxLength = 7;
                this.columnLine14ov.MaxLength = 7;
                this.columnLine20ov.MaxLength = 7;
                this.columnLine21ov.MaxLength = 7;
                this.columnLine22ov.MaxLength = 7;
                this.columnLine23ov.MaxLength = 7;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public QCISRow NewQCISRow() {
                return ((QCISRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QCISRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(QCISRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.QCISRowChanged != null)) {
                    this.QCISRowChanged(this, new QCISRowChangeEvent(((QCISRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.QCISRowChanging != null)) {
                    this.QCISRowChanging(this, new QCISRowChangeEvent(((QCISRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.QCISRowDeleted != null)) {
                    this.QCISRowDeleted(this, new QCISRowChangeEvent(((QCISRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.QCISRowDeleting != null)) {
                    this.QCISRowDeleting(this, new QCISRowChangeEvent(((QCISRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveQCISRow(QCISRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
