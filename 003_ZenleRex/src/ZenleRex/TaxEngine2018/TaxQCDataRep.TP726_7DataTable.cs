namespace ZenleRex.TaxEngine2018 {
    #region Xsd Schema

    public partial class TaxQCDataRep : global::System.Data.DataSet {

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TP726_7DataTable : TypedTable<TP726_7Row> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn("SIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnLine1 = new global::System.Data.DataColumn("Line1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine1);
                this.columnLine1_1 = new global::System.Data.DataColumn("Line1_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine1_1);
                this.columnLine2 = new global::System.Data.DataColumn("Line2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine2);
                this.columnLine3 = new global::System.Data.DataColumn("Line3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine3);
                this.columnLine6 = new global::System.Data.DataColumn("Line6", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine6);
                this.columnLine8 = new global::System.Data.DataColumn("Line8", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine8);
                this.columnLine9 = new global::System.Data.DataColumn("Line9", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine9);
                this.columnLine10 = new global::System.Data.DataColumn("Line10", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine10);
                this.columnLine11 = new global::System.Data.DataColumn("Line11", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine11);
                this.columnLine12 = new global::System.Data.DataColumn("Line12", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine12);
                this.columnLine13 = new global::System.Data.DataColumn("Line13", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine13);
                this.columnLine14 = new global::System.Data.DataColumn("Line14", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14);
                this.columnLine15 = new global::System.Data.DataColumn("Line15", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine15);
                this.columnLine20 = new global::System.Data.DataColumn("Line20", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20);
                this.columnLine22 = new global::System.Data.DataColumn("Line22", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine22);
                this.columnLine23 = new global::System.Data.DataColumn("Line23", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine23);
                this.columnLine24 = new global::System.Data.DataColumn("Line24", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine24);
                this.columnLine25 = new global::System.Data.DataColumn("Line25", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine25);
                this.columnLine26 = new global::System.Data.DataColumn("Line26", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine26);
                this.columnLine28 = new global::System.Data.DataColumn("Line28", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine28);
                this.columnLine29 = new global::System.Data.DataColumn("Line29", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine29);
                this.columnLine30 = new global::System.Data.DataColumn("Line30", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine30);
                this.columnLine31A = new global::System.Data.DataColumn("Line31A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31A);
                this.columnLine31B = new global::System.Data.DataColumn("Line31B", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31B);
                this.columnLine31C = new global::System.Data.DataColumn("Line31C", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31C);
                this.columnLine31D = new global::System.Data.DataColumn("Line31D", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31D);
                this.columnLine31E = new global::System.Data.DataColumn("Line31E", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31E);
                this.columnLine31F = new global::System.Data.DataColumn("Line31F", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31F);
                this.columnLine32A = new global::System.Data.DataColumn("Line32A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32A);
                this.columnLine32B = new global::System.Data.DataColumn("Line32B", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32B);
                this.columnLine32C = new global::System.Data.DataColumn("Line32C", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32C);
                this.columnLine32D = new global::System.Data.DataColumn("Line32D", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32D);
                this.columnLine32E = new global::System.Data.DataColumn("Line32E", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32E);
                this.columnLine32F = new global::System.Data.DataColumn("Line32F", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32F);
                this.columnLine33A = new global::System.Data.DataColumn("Line33A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33A);
                this.columnLine33B = new global::System.Data.DataColumn("Line33B", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33B);
                this.columnLine33C = new global::System.Data.DataColumn("Line33C", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33C);
                this.columnLine33D = new global::System.Data.DataColumn("Line33D", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33D);
                this.columnLine33E = new global::System.Data.DataColumn("Line33E", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33E);
                this.columnLine33F = new global::System.Data.DataColumn("Line33F", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33F);
                this.columnLine34A = new global::System.Data.DataColumn("Line34A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34A);
                this.columnLine34B = new global::System.Data.DataColumn("Line34B", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34B);
                this.columnLine34C = new global::System.Data.DataColumn("Line34C", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34C);
                this.columnLine34D = new global::System.Data.DataColumn("Line34D", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34D);
                this.columnLine34E = new global::System.Data.DataColumn("Line34E", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34E);
                this.columnLine34F = new global::System.Data.DataColumn("Line34F", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34F);
                this.columnLine35A = new global::System.Data.DataColumn("Line35A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine35A);
                this.columnLine35B = new global::System.Data.DataColumn("Line35B", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine35B);
                this.columnLine35C = new global::System.Data.DataColumn("Line35C", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine35C);
                this.columnLine35D = new global::System.Data.DataColumn("Line35D", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine35D);
                this.columnLine35E = new global::System.Data.DataColumn("Line35E", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine35E);
                this.columnLine35F = new global::System.Data.DataColumn("Line35F", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine35F);
                this.columnLine36A1 = new global::System.Data.DataColumn("Line36A1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36A1);
                this.columnLine36B1 = new global::System.Data.DataColumn("Line36B1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36B1);
                this.columnLine36C1 = new global::System.Data.DataColumn("Line36C1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36C1);
                this.columnLine36D1 = new global::System.Data.DataColumn("Line36D1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36D1);
                this.columnLine36E1 = new global::System.Data.DataColumn("Line36E1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36E1);
                this.columnLine36F1 = new global::System.Data.DataColumn("Line36F1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36F1);
                this.columnLine36A = new global::System.Data.DataColumn("Line36A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36A);
                this.columnLine36B = new global::System.Data.DataColumn("Line36B", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36B);
                this.columnLine36C = new global::System.Data.DataColumn("Line36C", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36C);
                this.columnLine36D = new global::System.Data.DataColumn("Line36D", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36D);
                this.columnLine36E = new global::System.Data.DataColumn("Line36E", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36E);
                this.columnLine36F = new global::System.Data.DataColumn("Line36F", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36F);
                this.columnLine40 = new global::System.Data.DataColumn("Line40", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine40);
                this.columnLine41 = new global::System.Data.DataColumn("Line41", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine41);
                this.columnLine42 = new global::System.Data.DataColumn("Line42", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine42);
                this.columnLine42_1 = new global::System.Data.DataColumn("Line42_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine42_1);
                this.columnLine43 = new global::System.Data.DataColumn("Line43", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine43);
                this.columnLine43_1 = new global::System.Data.DataColumn("Line43_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine43_1);
                this.columnLine44 = new global::System.Data.DataColumn("Line44", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine44);
                this.columnLine44_1 = new global::System.Data.DataColumn("Line44_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine44_1);
                this.columnLine44_2 = new global::System.Data.DataColumn("Line44_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine44_2);
                this.columnLine45 = new global::System.Data.DataColumn("Line45", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine45);
                this.columnLine46 = new global::System.Data.DataColumn("Line46", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine46);
                this.columnLine46_1 = new global::System.Data.DataColumn("Line46_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine46_1);
                this.columnLine47 = new global::System.Data.DataColumn("Line47", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine47);
                this.columnLine48 = new global::System.Data.DataColumn("Line48", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine48);
                this.columnLine50 = new global::System.Data.DataColumn("Line50", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine50);
                this.columnLine51 = new global::System.Data.DataColumn("Line51", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51);
                this.columnLine52 = new global::System.Data.DataColumn("Line52", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine52);
                this.columnLine53 = new global::System.Data.DataColumn("Line53", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine53);
                this.columnLine54 = new global::System.Data.DataColumn("Line54", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine54);
                this.columnLine55 = new global::System.Data.DataColumn("Line55", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine55);
                this.columnLine56 = new global::System.Data.DataColumn("Line56", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine56);
                this.columnLine57 = new global::System.Data.DataColumn("Line57", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine57);
                this.columnLine58 = new global::System.Data.DataColumn("Line58", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine58);
                this.columnLine59 = new global::System.Data.DataColumn("Line59", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine59);
                this.columnLine60 = new global::System.Data.DataColumn("Line60", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine60);
                this.columnLine61 = new global::System.Data.DataColumn("Line61", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine61);
                this.columnLine62 = new global::System.Data.DataColumn("Line62", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine62);
                this.columnLine63 = new global::System.Data.DataColumn("Line63", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine63);
                this.columnLine65 = new global::System.Data.DataColumn("Line65", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine65);
                this.columnLine65_1 = new global::System.Data.DataColumn("Line65_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine65_1);
                this.columnLine51B1 = new global::System.Data.DataColumn("Line51B1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51B1);
                this.columnLine51B2 = new global::System.Data.DataColumn("Line51B2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51B2);
                this.columnLine51B3 = new global::System.Data.DataColumn("Line51B3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51B3);
                this.columnLine51B4 = new global::System.Data.DataColumn("Line51B4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51B4);
                this.columnLine51B4_1 = new global::System.Data.DataColumn("Line51B4_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51B4_1);
                this.columnLine51B4_2 = new global::System.Data.DataColumn("Line51B4_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51B4_2);
                this.columnLine51B5 = new global::System.Data.DataColumn("Line51B5", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51B5);
                this.columnLine51C1 = new global::System.Data.DataColumn("Line51C1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51C1);
                this.columnLine51C2 = new global::System.Data.DataColumn("Line51C2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51C2);
                this.columnLine51C3 = new global::System.Data.DataColumn("Line51C3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51C3);
                this.columnLine51C4 = new global::System.Data.DataColumn("Line51C4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51C4);
                this.columnLine51C4_1 = new global::System.Data.DataColumn("Line51C4_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51C4_1);
                this.columnLine51C4_2 = new global::System.Data.DataColumn("Line51C4_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51C4_2);
                this.columnLine51C5 = new global::System.Data.DataColumn("Line51C5", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51C5);
                this.columnLine51D1 = new global::System.Data.DataColumn("Line51D1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51D1);
                this.columnLine51D2 = new global::System.Data.DataColumn("Line51D2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51D2);
                this.columnLine51D3 = new global::System.Data.DataColumn("Line51D3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51D3);
                this.columnLine51D4 = new global::System.Data.DataColumn("Line51D4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51D4);
                this.columnLine51D4_1 = new global::System.Data.DataColumn("Line51D4_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51D4_1);
                this.columnLine51D4_2 = new global::System.Data.DataColumn("Line51D4_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51D4_2);
                this.columnLine51D5 = new global::System.Data.DataColumn("Line51D5", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51D5);
                this.columnLine51E1 = new global::System.Data.DataColumn("Line51E1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51E1);
                this.columnLine51E2 = new global::System.Data.DataColumn("Line51E2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51E2);
                this.columnLine51E3 = new global::System.Data.DataColumn("Line51E3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51E3);
                this.columnLine51E4 = new global::System.Data.DataColumn("Line51E4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51E4);
                this.columnLine51E4_1 = new global::System.Data.DataColumn("Line51E4_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51E4_1);
                this.columnLine51E4_2 = new global::System.Data.DataColumn("Line51E4_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51E4_2);
                this.columnLine51E5 = new global::System.Data.DataColumn("Line51E5", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51E5);
                this.columnLine65_1.MaxLength = 5;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TP726_7Row NewTP726_7Row() {
                return ((TP726_7Row)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TP726_7Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TP726_7Row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TP726_7RowChanged != null)) {
                    this.TP726_7RowChanged(this, new TP726_7RowChangeEvent(((TP726_7Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TP726_7RowChanging != null)) {
                    this.TP726_7RowChanging(this, new TP726_7RowChangeEvent(((TP726_7Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TP726_7RowDeleted != null)) {
                    this.TP726_7RowDeleted(this, new TP726_7RowChangeEvent(((TP726_7Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TP726_7RowDeleting != null)) {
                    this.TP726_7RowDeleting(this, new TP726_7RowChangeEvent(((TP726_7Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveTP726_7Row(TP726_7Row row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet schemaSet) {
                global::System.Xml.Schema.XmlSchemaComplexType xs = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TaxQCDataRep ds = new TaxQCDataRep();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                xs.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TP726_7DataTable";
                xs.Attributes.Add(attribute2);
                xs.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if ((schemaSet.Contains(dsSchema.TargetNamespace) == true)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = schemaSet.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return xs;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                schemaSet.Add(dsSchema);
                return xs;
            }
        }
    }

    #endregion
}
#pragma warning restore 1591
