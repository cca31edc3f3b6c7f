namespace ZenleRex.TaxEngine2018 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        public partial class GST370DataTable : TypedTable<GST370Row> {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn HSTD1Column {
                get {
                    return this.columnHSTD1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn HSTD2Column {
                get {
                    return this.columnHSTD2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn CCA_AColumn {
                get {
                    return this.columnCCA_A;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn CCA_BColumn {
                get {
                    return this.columnCCA_B;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn CCA_CColumn {
                get {
                    return this.columnCCA_C;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn CCA_DColumn {
                get {
                    return this.columnCCA_D;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn CCA_EColumn {
                get {
                    return this.columnCCA_E;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public GST370Row this[int index] {
                get {
                    return ((GST370Row)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event GST370RowChangeEventHandler GST370RowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event GST370RowChangeEventHandler GST370RowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event GST370RowChangeEventHandler GST370RowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event GST370RowChangeEventHandler GST370RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddGST370Row(GST370Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public GST370Row AddGST370Row(int SIN, string Fname, string year, string employer, string bn, double Line1, double Line2, double Line3, double Line4, double Line5, double Line6, double Line7, double Line7_1, double Line7_2, double Line7_3, double Line8, double Line9, double Line10, double Line11, double Line12, double Line13, double Line14, double Line15, double Line16, double A1, double A2, double A3, double B1, double B2, double B3, double C1, double C2, double C3, double D1, double D2, double D3, double E1, double E2, double E3, double F1, double F2, double F3, double G1, double G2, double G3, double L6486, double F5, double F6, double F7, double F8, double F9, double F10, double F11, double F12, double GST1_1, double GST1_2, double GST1_3, double GST1_4, double GST1_5, double GST1_6, double GST1_7, double GST1_8, double GST1_9, double GST1_10, double GST1_11, double GST1_12, double GST1_13, double GST1_14, double GST1_15, double GST1_16, double GST1_17, double GST1_18, double GST1_19, double GST2_1, double GST2_2, double GST2_3, double GST2_4, double GST2_5, double GST2_6, double GST2_7, double GST2_8, double GST2_9, double GST2_10, double GST2_11, double GST2_12, double GST2_13, double GST2_14, double GST2_15, double GST2_16, double GST2_17, double GST2_18, double GST2_19, double GST3_1, double GST3_2, double GST3_3, double GST3_4, double GST3_5, double GST3_6, double GST3_7, double GST3_8, double GST3_9, double GST3_10, double GST3_11, double GST3_12, double GST3_13, double GST3_14, double GST3_15, double GST3_16, double GST3_17, double GST3_18, double GST3_19, double GSTA, double GSTB, double GSTB1, double GSTB2, double HST1_1, double HST1_2, double HST1_3, double HST1_4, double HST1_5, double HST1_6, double HST1_7, double HST1_8, double HST1_9, double HST1_10, double HST1_11, double HST1_12, double HST1_13, double HST1_14, double HST1_15, double HST1_16, double HST1_17, double HST1_18, double HST1_19, double HST1_20, double HST2_1, double HST2_2, double HST2_3, double HST2_4, double HST2_5, double HST2_6, double HST2_7, double HST2_8, double HST2_9, double HST2_10, double HST2_11, double HST2_12, double HST2_13, double HST2_14, double HST2_15, double HST2_16, double HST2_17, double HST2_18, double HST2_19, double HST2_20, double HST3_1, double HST3_2, double HST3_3, double HST3_4, double HST3_5, double HST3_6, double HST3_7, double HST3_8, double HST3_9, double HST3_10, double HST3_11, double HST3_12, double HST3_13, double HST3_14, double HST3_15, double HST3_16, double HST3_17, double HST3_18, double HST3_19, double HST3_20, double HSTC, double HSTB, double HSTD, double HSTE, double HSTD1, double HSTD2, double CCA_A, double CCA_B, double CCA_C, double CCA_D, double CCA_E) {
                GST370Row rowGST370Row = ((GST370Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        Fname,
                        year,
                        employer,
                        bn,
                        Line1,
                        Line2,
                        Line3,
                        Line4,
                        Line5,
                        Line6,
                        Line7,
                        Line7_1,
                        Line7_2,
                        Line7_3,
                        Line8,
                        Line9,
                        Line10,
                        Line11,
                        Line12,
                        Line13,
                        Line14,
                        Line15,
                        Line16,
                        A1,
                        A2,
                        A3,
                        B1,
                        B2,
                        B3,
                        C1,
                        C2,
                        C3,
                        D1,
                        D2,
                        D3,
                        E1,
                        E2,
                        E3,
                        F1,
                        F2,
                        F3,
                        G1,
                        G2,
                        G3,
                        L6486,
                        F5,
                        F6,
                        F7,
                        F8,
                        F9,
                        F10,
                        F11,
                        F12,
                        GST1_1,
                        GST1_2,
                        GST1_3,
                        GST1_4,
                        GST1_5,
                        GST1_6,
                        GST1_7,
                        GST1_8,
                        GST1_9,
                        GST1_10,
                        GST1_11,
                        GST1_12,
                        GST1_13,
                        GST1_14,
                        GST1_15,
                        GST1_16,
                        GST1_17,
                        GST1_18,
                        GST1_19,
                        GST2_1,
                        GST2_2,
                        GST2_3,
                        GST2_4,
                        GST2_5,
                        GST2_6,
                        GST2_7,
                        GST2_8,
                        GST2_9,
                        GST2_10,
                        GST2_11,
                        GST2_12,
                        GST2_13,
                        GST2_14,
                        GST2_15,
                        GST2_16,
                        GST2_17,
                        GST2_18,
                        GST2_19,
                        GST3_1,
                        GST3_2,
                        GST3_3,
                        GST3_4,
                        GST3_5,
                        GST3_6,
                        GST3_7,
                        GST3_8,
                        GST3_9,
                        GST3_10,
                        GST3_11,
                        GST3_12,
                        GST3_13,
                        GST3_14,
                        GST3_15,
                        GST3_16,
                        GST3_17,
                        GST3_18,
                        GST3_19,
                        GSTA,
                        GSTB,
                        GSTB1,
                        GSTB2,
                        HST1_1,
                        HST1_2,
                        HST1_3,
                        HST1_4,
                        HST1_5,
                        HST1_6,
                        HST1_7,
                        HST1_8,
                        HST1_9,
                        HST1_10,
                        HST1_11,
                        HST1_12,
                        HST1_13,
                        HST1_14,
                        HST1_15,
                        HST1_16,
                        HST1_17,
                        HST1_18,
                        HST1_19,
                        HST1_20,
                        HST2_1,
                        HST2_2,
                        HST2_3,
                        HST2_4,
                        HST2_5,
                        HST2_6,
                        HST2_7,
                        HST2_8,
                        HST2_9,
                        HST2_10,
                        HST2_11,
                        HST2_12,
                        HST2_13,
                        HST2_14,
                        HST2_15,
                        HST2_16,
                        HST2_17,
                        HST2_18,
                        HST2_19,
                        HST2_20,
                        HST3_1,
                        HST3_2,
                        HST3_3,
                        HST3_4,
                        HST3_5,
                        HST3_6,
                        HST3_7,
                        HST3_8,
                        HST3_9,
                        HST3_10,
                        HST3_11,
                        HST3_12,
                        HST3_13,
                        HST3_14,
                        HST3_15,
                        HST3_16,
                        HST3_17,
                        HST3_18,
                        HST3_19,
                        HST3_20,
                        HSTC,
                        HSTB,
                        HSTD,
                        HSTE,
                        HSTD1,
                        HSTD2,
                        CCA_A,
                        CCA_B,
                        CCA_C,
                        CCA_D,
                        CCA_E};
                rowGST370Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowGST370Row);
                return rowGST370Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public GST370Row FindBySIN(int SIN) {
                return ((GST370Row)(this.Rows.Find(new object[] {
                            SIN})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                GST370DataTable cln = ((GST370DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GST370DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns["SIN"];
                this.columnFname = base.Columns["Name1"];
                this.columnyear = base.Columns["year"];
                this.columnemployer = base.Columns["Name2"];
                this.columnbn = base.Columns["bn"];
                this.columnLine1 = base.Columns["Line1"];
                this.columnLine2 = base.Columns["Line2"];
                this.columnLine3 = base.Columns["Line3"];
                this.columnLine4 = base.Columns["Line4"];
                this.columnLine5 = base.Columns["Line5"];
                this.columnLine6 = base.Columns["Line6"];
                this.columnLine7 = base.Columns["Line7"];
                this.columnLine7_1 = base.Columns["Line7_1"];
                this.columnLine7_2 = base.Columns["Line7_2"];
                this.columnLine7_3 = base.Columns["Line7_3"];
                this.columnLine8 = base.Columns["Line8"];
                this.columnLine9 = base.Columns["Line9"];
                this.columnLine10 = base.Columns["Line10"];
                this.columnLine11 = base.Columns["Line11"];
                this.columnLine12 = base.Columns["Line12"];
                this.columnLine13 = base.Columns["Line13"];
                this.columnLine14 = base.Columns["Line14"];
                this.columnLine15 = base.Columns["Line15"];
                this.columnLine16 = base.Columns["Line16"];
                this.columnA1 = base.Columns["A1"];
                this.columnA2 = base.Columns["A2"];
                this.columnA3 = base.Columns["A3"];
                this.columnB1 = base.Columns["B1"];
                this.columnB2 = base.Columns["B2"];
                this.columnB3 = base.Columns["B3"];
                this.columnC1 = base.Columns["C1"];
                this.columnC2 = base.Columns["C2"];
                this.columnC3 = base.Columns["C3"];
                this.columnD1 = base.Columns["D1"];
                this.columnD2 = base.Columns["D2"];
                this.columnD3 = base.Columns["D3"];
                this.columnE1 = base.Columns["E1"];
                this.columnE2 = base.Columns["E2"];
                this.columnE3 = base.Columns["E3"];
                this.columnF1 = base.Columns["F1"];
                this.columnF2 = base.Columns["F2"];
                this.columnF3 = base.Columns["F3"];
                this.columnG1 = base.Columns["G1"];
                this.columnG2 = base.Columns["G2"];
                this.columnG3 = base.Columns["G3"];
                this.columnL6486 = base.Columns["L6486"];
                this.columnF5 = base.Columns["F5"];
                this.columnF6 = base.Columns["F6"];
                this.columnF7 = base.Columns["F7"];
                this.columnF8 = base.Columns["F8"];
                this.columnF9 = base.Columns["F9"];
                this.columnF10 = base.Columns["F10"];
                this.columnF11 = base.Columns["F11"];
                this.columnF12 = base.Columns["F12"];
                this.columnGST1_1 = base.Columns["GST1_1"];
                this.columnGST1_2 = base.Columns["GST1_2"];
                this.columnGST1_3 = base.Columns["GST1_3"];
                this.columnGST1_4 = base.Columns["GST1_4"];
                this.columnGST1_5 = base.Columns["GST1_5"];
                this.columnGST1_6 = base.Columns["GST1_6"];
                this.columnGST1_7 = base.Columns["GST1_7"];
                this.columnGST1_8 = base.Columns["GST1_8"];
                this.columnGST1_9 = base.Columns["GST1_9"];
                this.columnGST1_10 = base.Columns["GST1_10"];
                this.columnGST1_11 = base.Columns["GST1_11"];
                this.columnGST1_12 = base.Columns["GST1_12"];
                this.columnGST1_13 = base.Columns["GST1_13"];
                this.columnGST1_14 = base.Columns["GST1_14"];
                this.columnGST1_15 = base.Columns["GST1_15"];
                this.columnGST1_16 = base.Columns["GST1_16"];
                this.columnGST1_17 = base.Columns["GST1_17"];
                this.columnGST1_18 = base.Columns["GST1_18"];
                this.columnGST1_19 = base.Columns["GST1_19"];
                this.columnGST2_1 = base.Columns["GST2_1"];
                this.columnGST2_2 = base.Columns["GST2_2"];
                this.columnGST2_3 = base.Columns["GST2_3"];
                this.columnGST2_4 = base.Columns["GST2_4"];
                this.columnGST2_5 = base.Columns["GST2_5"];
                this.columnGST2_6 = base.Columns["GST2_6"];
                this.columnGST2_7 = base.Columns["GST2_7"];
                this.columnGST2_8 = base.Columns["GST2_8"];
                this.columnGST2_9 = base.Columns["GST2_9"];
                this.columnGST2_10 = base.Columns["GST2_10"];
                this.columnGST2_11 = base.Columns["GST2_11"];
                this.columnGST2_12 = base.Columns["GST2_12"];
                this.columnGST2_13 = base.Columns["GST2_13"];
                this.columnGST2_14 = base.Columns["GST2_14"];
                this.columnGST2_15 = base.Columns["GST2_15"];
                this.columnGST2_16 = base.Columns["GST2_16"];
                this.columnGST2_17 = base.Columns["GST2_17"];
                this.columnGST2_18 = base.Columns["GST2_18"];
                this.columnGST2_19 = base.Columns["GST2_19"];
                this.columnGST3_1 = base.Columns["GST3_1"];
                this.columnGST3_2 = base.Columns["GST3_2"];
                this.columnGST3_3 = base.Columns["GST3_3"];
                this.columnGST3_4 = base.Columns["GST3_4"];
                this.columnGST3_5 = base.Columns["GST3_5"];
                this.columnGST3_6 = base.Columns["GST3_6"];
                this.columnGST3_7 = base.Columns["GST3_7"];
                this.columnGST3_8 = base.Columns["GST3_8"];
                this.columnGST3_9 = base.Columns["GST3_9"];
                this.columnGST3_10 = base.Columns["GST3_10"];
                this.columnGST3_11 = base.Columns["GST3_11"];
                this.columnGST3_12 = base.Columns["GST3_12"];
                this.columnGST3_13 = base.Columns["GST3_13"];
                this.columnGST3_14 = base.Columns["GST3_14"];
                this.columnGST3_15 = base.Columns["GST3_15"];
                this.columnGST3_16 = base.Columns["GST3_16"];
                this.columnGST3_17 = base.Columns["GST3_17"];
                this.columnGST3_18 = base.Columns["GST3_18"];
                this.columnGST3_19 = base.Columns["GST3_19"];
                this.columnGSTA = base.Columns["GSTA"];
                this.columnGSTB = base.Columns["GSTB"];
                this.columnGSTB1 = base.Columns["GSTB1"];
                this.columnGSTB2 = base.Columns["GSTB2"];
                this.columnHST1_1 = base.Columns["HST1_1"];
                this.columnHST1_2 = base.Columns["HST1_2"];
                this.columnHST1_3 = base.Columns["HST1_3"];
                this.columnHST1_4 = base.Columns["HST1_4"];
                this.columnHST1_5 = base.Columns["HST1_5"];
                this.columnHST1_6 = base.Columns["HST1_6"];
                this.columnHST1_7 = base.Columns["HST1_7"];
                this.columnHST1_8 = base.Columns["HST1_8"];
                this.columnHST1_9 = base.Columns["HST1_9"];
                this.columnHST1_10 = base.Columns["HST1_10"];
                this.columnHST1_11 = base.Columns["HST1_11"];
                this.columnHST1_12 = base.Columns["HST1_12"];
                this.columnHST1_13 = base.Columns["HST1_13"];
                this.columnHST1_14 = base.Columns["HST1_14"];
                this.columnHST1_15 = base.Columns["HST1_15"];
                this.columnHST1_16 = base.Columns["HST1_16"];
                this.columnHST1_17 = base.Columns["HST1_17"];
                this.columnHST1_18 = base.Columns["HST1_18"];
                this.columnHST1_19 = base.Columns["HST1_19"];
                this.columnHST1_20 = base.Columns["HST1_20"];
                this.columnHST2_1 = base.Columns["HST2_1"];
                this.columnHST2_2 = base.Columns["HST2_2"];
                this.columnHST2_3 = base.Columns["HST2_3"];
                this.columnHST2_4 = base.Columns["HST2_4"];
                this.columnHST2_5 = base.Columns["HST2_5"];
                this.columnHST2_6 = base.Columns["HST2_6"];
                this.columnHST2_7 = base.Columns["HST2_7"];
                this.columnHST2_8 = base.Columns["HST2_8"];
                this.columnHST2_9 = base.Columns["HST2_9"];
                this.columnHST2_10 = base.Columns["HST2_10"];
                this.columnHST2_11 = base.Columns["HST2_11"];
                this.columnHST2_12 = base.Columns["HST2_12"];
                this.columnHST2_13 = base.Columns["HST2_13"];
                this.columnHST2_14 = base.Columns["HST2_14"];
                this.columnHST2_15 = base.Columns["HST2_15"];
                this.columnHST2_16 = base.Columns["HST2_16"];
                this.columnHST2_17 = base.Columns["HST2_17"];
                this.columnHST2_18 = base.Columns["HST2_18"];
                this.columnHST2_19 = base.Columns["HST2_19"];
                this.columnHST2_20 = base.Columns["HST2_20"];
                this.columnHST3_1 = base.Columns["HST3_1"];
                this.columnHST3_2 = base.Columns["HST3_2"];
                this.columnHST3_3 = base.Columns["HST3_3"];
                this.columnHST3_4 = base.Columns["HST3_4"];
                this.columnHST3_5 = base.Columns["HST3_5"];
                this.columnHST3_6 = base.Columns["HST3_6"];
                this.columnHST3_7 = base.Columns["HST3_7"];
                this.columnHST3_8 = base.Columns["HST3_8"];
                this.columnHST3_9 = base.Columns["HST3_9"];
                this.columnHST3_10 = base.Columns["HST3_10"];
                this.columnHST3_11 = base.Columns["HST3_11"];
                this.columnHST3_12 = base.Columns["HST3_12"];
                this.columnHST3_13 = base.Columns["HST3_13"];
                this.columnHST3_14 = base.Columns["HST3_14"];
                this.columnHST3_15 = base.Columns["HST3_15"];
                this.columnHST3_16 = base.Columns["HST3_16"];
                this.columnHST3_17 = base.Columns["HST3_17"];
                this.columnHST3_18 = base.Columns["HST3_18"];
                this.columnHST3_19 = base.Columns["HST3_19"];
                this.columnHST3_20 = base.Columns["HST3_20"];
                this.columnHSTC = base.Columns["HSTC"];
                this.columnHSTB = base.Columns["HSTB"];
                this.columnHSTD = base.Columns["HSTD"];
                this.columnHSTE = base.Columns["HSTE"];
                this.columnHSTD1 = base.Columns["HSTD1"];
                this.columnHSTD2 = base.Columns["HSTD2"];
                this.columnCCA_A = base.Columns["CCA_A"];
                this.columnCCA_B = base.Columns["CCA_B"];
                this.columnCCA_C = base.Columns["CCA_C"];
                this.columnCCA_D = base.Columns["CCA_D"];
                this.columnCCA_E = base.Columns["CCA_E"];
            }
        }
    }
}
#pragma warning restore 1591
