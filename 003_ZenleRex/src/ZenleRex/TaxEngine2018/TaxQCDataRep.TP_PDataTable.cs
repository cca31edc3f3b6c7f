namespace ZenleRex.TaxEngine2018 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxQCDataRep : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TP_PDataTable : TypedTable<TP_PRow> {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P682Column {
                get {
                    return this.columnP682;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P701Column {
                get {
                    return this.columnP701;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P721Column {
                get {
                    return this.columnP721;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P722Column {
                get {
                    return this.columnP722;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P761Column {
                get {
                    return this.columnP761;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P762Column {
                get {
                    return this.columnP762;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P781Column {
                get {
                    return this.columnP781;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P782Column {
                get {
                    return this.columnP782;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P801Column {
                get {
                    return this.columnP801;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P802Column {
                get {
                    return this.columnP802;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P821Column {
                get {
                    return this.columnP821;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P822Column {
                get {
                    return this.columnP822;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P831Column {
                get {
                    return this.columnP831;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P832Column {
                get {
                    return this.columnP832;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P841Column {
                get {
                    return this.columnP841;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P842Column {
                get {
                    return this.columnP842;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P85Column {
                get {
                    return this.columnP85;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P87Column {
                get {
                    return this.columnP87;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P74Column {
                get {
                    return this.columnP74;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn P75Column {
                get {
                    return this.columnP75;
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
            public TP_PRow this[int index] {
                get {
                    return ((TP_PRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TP_PRowChangeEventHandler TP_PRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TP_PRowChangeEventHandler TP_PRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TP_PRowChangeEventHandler TP_PRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TP_PRowChangeEventHandler TP_PRowDeleted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTP_PRow(TP_PRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TP_PRow AddTP_PRow(int SIN, string ClaimIt, string ClaimNot, string AdpElg, string Over86, string Line5, double Line10, double Line12, double Line13, double Line14, double Line15, double Line18, double Line22, double Line29, double Line30, double Line32, double Line33, double Line34, double Line35, double Line38, double Line42, double Line49, string Line50_1, string L50_1, string Line50_2, int Line51, double Line52, double Line53, double Line54, double Line56, int Line57, int Line58, double Line59, double Line60, double Line88, double Line89, double Line90, double P641, double P642, double P661, double P662, double P681, double P682, double P701, double P721, double P722, double P761, double P762, double P781, double P782, double P801, double P802, double P821, double P822, double P831, double P832, double P841, double P842, double P85, double P87, double P74, double P75) {
                TP_PRow rowTP_PRow = ((TP_PRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        ClaimIt,
                        ClaimNot,
                        AdpElg,
                        Over86,
                        Line5,
                        Line10,
                        Line12,
                        Line13,
                        Line14,
                        Line15,
                        Line18,
                        Line22,
                        Line29,
                        Line30,
                        Line32,
                        Line33,
                        Line34,
                        Line35,
                        Line38,
                        Line42,
                        Line49,
                        Line50_1,
                        L50_1,
                        Line50_2,
                        Line51,
                        Line52,
                        Line53,
                        Line54,
                        Line56,
                        Line57,
                        Line58,
                        Line59,
                        Line60,
                        Line88,
                        Line89,
                        Line90,
                        P641,
                        P642,
                        P661,
                        P662,
                        P681,
                        P682,
                        P701,
                        P721,
                        P722,
                        P761,
                        P762,
                        P781,
                        P782,
                        P801,
                        P802,
                        P821,
                        P822,
                        P831,
                        P832,
                        P841,
                        P842,
                        P85,
                        P87,
                        P74,
                        P75};
                rowTP_PRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTP_PRow);
                return rowTP_PRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TP_PDataTable cln = ((TP_PDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TP_PDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnClaimIt = base.Columns[global::A.GMD.N(30929)];
                this.columnClaimNot = base.Columns[global::A.GMD.N(30912)];
                this.columnAdpElg = base.Columns[global::A.GMD.N(17193)];
                this.columnOver86 = base.Columns[global::A.GMD.N(30976)];
                this.columnLine5 = base.Columns[global::A.GMD.N(5339)];
                this.columnLine10 = base.Columns[global::A.GMD.N(5541)];
                this.columnLine12 = base.Columns[global::A.GMD.N(4867)];
                this.columnLine13 = base.Columns[global::A.GMD.N(4993)];
                this.columnLine14 = base.Columns[global::A.GMD.N(4756)];
                this.columnLine15 = base.Columns[global::A.GMD.N(3881)];
                this.columnLine18 = base.Columns[global::A.GMD.N(4810)];
                this.columnLine22 = base.Columns[global::A.GMD.N(7763)];
                this.columnLine29 = base.Columns[global::A.GMD.N(5006)];
                this.columnLine30 = base.Columns[global::A.GMD.N(13251)];
                this.columnLine32 = base.Columns[global::A.GMD.N(5564)];
                this.columnLine33 = base.Columns[global::A.GMD.N(4020)];
                this.columnLine34 = base.Columns[global::A.GMD.N(3846)];
                this.columnLine35 = base.Columns[global::A.GMD.N(14064)];
                this.columnLine38 = base.Columns[global::A.GMD.N(13401)];
                this.columnLine42 = base.Columns[global::A.GMD.N(6337)];
                this.columnLine49 = base.Columns[global::A.GMD.N(5587)];
                this.columnLine50_1 = base.Columns[global::A.GMD.N(23835)];
                this.columnL50_1 = base.Columns[global::A.GMD.N(1417107)];
                this.columnLine50_2 = base.Columns[global::A.GMD.N(23818)];
                this.columnLine51 = base.Columns[global::A.GMD.N(14595)];
                this.columnLine52 = base.Columns[global::A.GMD.N(5623)];
                this.columnLine53 = base.Columns[global::A.GMD.N(28927)];
                this.columnLine54 = base.Columns[global::A.GMD.N(28940)];
                this.columnLine56 = base.Columns[global::A.GMD.N(6411)];
                this.columnLine57 = base.Columns[global::A.GMD.N(14655)];
                this.columnLine58 = base.Columns[global::A.GMD.N(14642)];
                this.columnLine59 = base.Columns[global::A.GMD.N(14668)];
                this.columnLine60 = base.Columns[global::A.GMD.N(30830)];
                this.columnLine88 = base.Columns[global::A.GMD.N(446510)];
                this.columnLine89 = base.Columns[global::A.GMD.N(26262)];
                this.columnLine90 = base.Columns[global::A.GMD.N(446523)];
                this.columnP641 = base.Columns[global::A.GMD.N(1439493)];
                this.columnP642 = base.Columns[global::A.GMD.N(1439502)];
                this.columnP661 = base.Columns[global::A.GMD.N(1439511)];
                this.columnP662 = base.Columns[global::A.GMD.N(1439520)];
                this.columnP681 = base.Columns[global::A.GMD.N(1439529)];
                this.columnP682 = base.Columns[global::A.GMD.N(1439538)];
                this.columnP701 = base.Columns[global::A.GMD.N(1439547)];
                this.columnP721 = base.Columns[global::A.GMD.N(1439556)];
                this.columnP722 = base.Columns[global::A.GMD.N(1439565)];
                this.columnP761 = base.Columns[global::A.GMD.N(1439574)];
                this.columnP762 = base.Columns[global::A.GMD.N(1439583)];
                this.columnP781 = base.Columns[global::A.GMD.N(1439592)];
                this.columnP782 = base.Columns[global::A.GMD.N(1439601)];
                this.columnP801 = base.Columns[global::A.GMD.N(1439610)];
                this.columnP802 = base.Columns[global::A.GMD.N(1439619)];
                this.columnP821 = base.Columns[global::A.GMD.N(1439628)];
                this.columnP822 = base.Columns[global::A.GMD.N(1439637)];
                this.columnP831 = base.Columns[global::A.GMD.N(1439646)];
                this.columnP832 = base.Columns[global::A.GMD.N(1439655)];
                this.columnP841 = base.Columns[global::A.GMD.N(1439664)];
                this.columnP842 = base.Columns[global::A.GMD.N(1439673)];
                this.columnP85 = base.Columns[global::A.GMD.N(1439682)];
                this.columnP87 = base.Columns[global::A.GMD.N(1439689)];
                this.columnP74 = base.Columns[global::A.GMD.N(1439696)];
                this.columnP75 = base.Columns[global::A.GMD.N(1439703)];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnClaimIt = new global::System.Data.DataColumn(global::A.GMD.N(30929), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClaimIt);
                this.columnClaimNot = new global::System.Data.DataColumn(global::A.GMD.N(30912), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClaimNot);
                this.columnAdpElg = new global::System.Data.DataColumn(global::A.GMD.N(17193), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdpElg);
                this.columnOver86 = new global::System.Data.DataColumn(global::A.GMD.N(30976), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOver86);
                this.columnLine5 = new global::System.Data.DataColumn(global::A.GMD.N(5339), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5);
                this.columnLine10 = new global::System.Data.DataColumn(global::A.GMD.N(5541), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine10);
                this.columnLine12 = new global::System.Data.DataColumn(global::A.GMD.N(4867), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine12);
                this.columnLine13 = new global::System.Data.DataColumn(global::A.GMD.N(4993), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine13);
                this.columnLine14 = new global::System.Data.DataColumn(global::A.GMD.N(4756), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14);
                this.columnLine15 = new global::System.Data.DataColumn(global::A.GMD.N(3881), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine15);
                this.columnLine18 = new global::System.Data.DataColumn(global::A.GMD.N(4810), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine18);
                this.columnLine22 = new global::System.Data.DataColumn(global::A.GMD.N(7763), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine22);
                this.columnLine29 = new global::System.Data.DataColumn(global::A.GMD.N(5006), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine29);
                this.columnLine30 = new global::System.Data.DataColumn(global::A.GMD.N(13251), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine30);
                this.columnLine32 = new global::System.Data.DataColumn(global::A.GMD.N(5564), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32);
                this.columnLine33 = new global::System.Data.DataColumn(global::A.GMD.N(4020), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33);
                this.columnLine34 = new global::System.Data.DataColumn(global::A.GMD.N(3846), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34);
                this.columnLine35 = new global::System.Data.DataColumn(global::A.GMD.N(14064), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine35);
                this.columnLine38 = new global::System.Data.DataColumn(global::A.GMD.N(13401), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine38);
                this.columnLine42 = new global::System.Data.DataColumn(global::A.GMD.N(6337), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine42);
                this.columnLine49 = new global::System.Data.DataColumn(global::A.GMD.N(5587), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine49);
                this.columnLine50_1 = new global::System.Data.DataColumn(global::A.GMD.N(23835), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine50_1);
                this.columnL50_1 = new global::System.Data.DataColumn(global::A.GMD.N(1417107), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50_1);
                this.columnLine50_2 = new global::System.Data.DataColumn(global::A.GMD.N(23818), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine50_2);
                this.columnLine51 = new global::System.Data.DataColumn(global::A.GMD.N(14595), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine51);
                this.columnLine52 = new global::System.Data.DataColumn(global::A.GMD.N(5623), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine52);
                this.columnLine53 = new global::System.Data.DataColumn(global::A.GMD.N(28927), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine53);
                this.columnLine54 = new global::System.Data.DataColumn(global::A.GMD.N(28940), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine54);
                this.columnLine56 = new global::System.Data.DataColumn(global::A.GMD.N(6411), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine56);
                this.columnLine57 = new global::System.Data.DataColumn(global::A.GMD.N(14655), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine57);
                this.columnLine58 = new global::System.Data.DataColumn(global::A.GMD.N(14642), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine58);
                this.columnLine59 = new global::System.Data.DataColumn(global::A.GMD.N(14668), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine59);
                this.columnLine60 = new global::System.Data.DataColumn(global::A.GMD.N(30830), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine60);
                this.columnLine88 = new global::System.Data.DataColumn(global::A.GMD.N(446510), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine88);
                this.columnLine89 = new global::System.Data.DataColumn(global::A.GMD.N(26262), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine89);
                this.columnLine90 = new global::System.Data.DataColumn(global::A.GMD.N(446523), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine90);
                this.columnP641 = new global::System.Data.DataColumn(global::A.GMD.N(1439493), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP641);
                this.columnP642 = new global::System.Data.DataColumn(global::A.GMD.N(1439502), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP642);
                this.columnP661 = new global::System.Data.DataColumn(global::A.GMD.N(1439511), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP661);
                this.columnP662 = new global::System.Data.DataColumn(global::A.GMD.N(1439520), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP662);
                this.columnP681 = new global::System.Data.DataColumn(global::A.GMD.N(1439529), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP681);
                this.columnP682 = new global::System.Data.DataColumn(global::A.GMD.N(1439538), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP682);
                this.columnP701 = new global::System.Data.DataColumn(global::A.GMD.N(1439547), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP701);
                this.columnP721 = new global::System.Data.DataColumn(global::A.GMD.N(1439556), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP721);
                this.columnP722 = new global::System.Data.DataColumn(global::A.GMD.N(1439565), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP722);
                this.columnP761 = new global::System.Data.DataColumn(global::A.GMD.N(1439574), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP761);
                this.columnP762 = new global::System.Data.DataColumn(global::A.GMD.N(1439583), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP762);
                this.columnP781 = new global::System.Data.DataColumn(global::A.GMD.N(1439592), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP781);
                this.columnP782 = new global::System.Data.DataColumn(global::A.GMD.N(1439601), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP782);
                this.columnP801 = new global::System.Data.DataColumn(global::A.GMD.N(1439610), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP801);
                this.columnP802 = new global::System.Data.DataColumn(global::A.GMD.N(1439619), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP802);
                this.columnP821 = new global::System.Data.DataColumn(global::A.GMD.N(1439628), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP821);
                this.columnP822 = new global::System.Data.DataColumn(global::A.GMD.N(1439637), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP822);
                this.columnP831 = new global::System.Data.DataColumn(global::A.GMD.N(1439646), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP831);
                this.columnP832 = new global::System.Data.DataColumn(global::A.GMD.N(1439655), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP832);
                this.columnP841 = new global::System.Data.DataColumn(global::A.GMD.N(1439664), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP841);
                this.columnP842 = new global::System.Data.DataColumn(global::A.GMD.N(1439673), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP842);
                this.columnP85 = new global::System.Data.DataColumn(global::A.GMD.N(1439682), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP85);
                this.columnP87 = new global::System.Data.DataColumn(global::A.GMD.N(1439689), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP87);
                this.columnP74 = new global::System.Data.DataColumn(global::A.GMD.N(1439696), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP74);
                this.columnP75 = new global::System.Data.DataColumn(global::A.GMD.N(1439703), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP75);
                this.columnClaimIt.MaxLength = 5;
                this.columnClaimNot.MaxLength = 5;
                this.columnAdpElg.MaxLength = 5;
                this.columnOver86.MaxLength = 5;
                this.columnLine5.MaxLength = 5;
                this.columnLine50_1.MaxLength = 64;
                this.columnL50_1.MaxLength = 64;
                this.columnLine50_2.MaxLength = 64;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TP_PRow NewTP_PRow() {
                return ((TP_PRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TP_PRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TP_PRow);
            }
        }
    }
}
