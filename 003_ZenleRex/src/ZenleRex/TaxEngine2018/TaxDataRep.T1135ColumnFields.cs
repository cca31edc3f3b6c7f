namespace ZenleRex.TaxEngine2018 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class T1135DataTable : TypedTable<T1135Row> {
            
            private global::System.Data.DataColumn columnSIN;
            
            private global::System.Data.DataColumn columnc_code;
            
            private global::System.Data.DataColumn columnamend;

            private global::System.Data.DataColumn columnid_ind;

            private global::System.Data.DataColumn columnid_code;

            private global::System.Data.DataColumn columnfrom;
            
            private global::System.Data.DataColumn columnto;
            
            private global::System.Data.DataColumn columnAorB;
            
            private global::System.Data.DataColumn columnAorB2;
            
            private global::System.Data.DataColumn columnA1;
            
            private global::System.Data.DataColumn columnA2;
            
            private global::System.Data.DataColumn columnA3;
            
            private global::System.Data.DataColumn columnA4;

            private global::System.Data.DataColumn columnA5;

            private global::System.Data.DataColumn columnA6;

            private global::System.Data.DataColumn columnA7;

            private global::System.Data.DataColumn columnCnt1;
            
            private global::System.Data.DataColumn columnCnt2;
            
            private global::System.Data.DataColumn columnCnt3;
            
            private global::System.Data.DataColumn columnRevenu;
            
            private global::System.Data.DataColumn columnIncNil;
            
            private global::System.Data.DataColumn columnGorP;
            
            private global::System.Data.DataColumn columnGPNil;

            private global::System.Data.DataColumn columnL1_1_1;

            private global::System.Data.DataColumn columnL1_1_2;

            private global::System.Data.DataColumn columnL1_1_3;

            private global::System.Data.DataColumn columnL1_1_4;
            
            private global::System.Data.DataColumn columnL1_2_1;
            
            private global::System.Data.DataColumn columnL1_2_2;
            
            private global::System.Data.DataColumn columnL1_2_3;
            
            private global::System.Data.DataColumn columnL1_2_4;
            
            private global::System.Data.DataColumn columnL1_3_1;
            
            private global::System.Data.DataColumn columnL1_3_2;
            
            private global::System.Data.DataColumn columnL1_3_3;
            
            private global::System.Data.DataColumn columnL1_3_4;
            
            private global::System.Data.DataColumn columnL1_4_1;
            
            private global::System.Data.DataColumn columnL1_4_2;
            
            private global::System.Data.DataColumn columnL1_4_3;
            
            private global::System.Data.DataColumn columnL1_4_4;
            
            private global::System.Data.DataColumn columnL1_4_5;
            
            private global::System.Data.DataColumn columnL1_5_1;
            
            private global::System.Data.DataColumn columnL1_5_2;
            
            private global::System.Data.DataColumn columnL1_5_3;
            
            private global::System.Data.DataColumn columnL1_5_4;

            private global::System.Data.DataColumn columnL1_5_5;

            private global::System.Data.DataColumn columnL1Att;
            
            private global::System.Data.DataColumn columnL2_1_1;
            
            private global::System.Data.DataColumn columnL2_1_2;
            
            private global::System.Data.DataColumn columnL2_1_3;
            
            private global::System.Data.DataColumn columnL2_1_4;
            
            private global::System.Data.DataColumn columnL2_2_1;
            
            private global::System.Data.DataColumn columnL2_2_2;
            
            private global::System.Data.DataColumn columnL2_2_3;
            
            private global::System.Data.DataColumn columnL2_2_4;
            
            private global::System.Data.DataColumn columnL2_3_1;
            
            private global::System.Data.DataColumn columnL2_3_2;
            
            private global::System.Data.DataColumn columnL2_3_3;
            
            private global::System.Data.DataColumn columnL2_3_4;
            
            private global::System.Data.DataColumn columnL2_4_1;
            
            private global::System.Data.DataColumn columnL2_4_2;
            
            private global::System.Data.DataColumn columnL2_4_3;
            
            private global::System.Data.DataColumn columnL2_4_4;
            
            private global::System.Data.DataColumn columnL2_4_5;
            
            private global::System.Data.DataColumn columnL2_5_1;
            
            private global::System.Data.DataColumn columnL2_5_2;
            
            private global::System.Data.DataColumn columnL2_5_3;
            
            private global::System.Data.DataColumn columnL2_5_4;
            
            private global::System.Data.DataColumn columnL2_5_5;
            
            private global::System.Data.DataColumn columnL2_6_1;
            
            private global::System.Data.DataColumn columnL2_6_2;
            
            private global::System.Data.DataColumn columnL2_6_3;
            
            private global::System.Data.DataColumn columnL2_6_4;
            
            private global::System.Data.DataColumn columnL2_6_5;

            private global::System.Data.DataColumn columnL2Att;
            
            private global::System.Data.DataColumn columnL3_1_1;
            
            private global::System.Data.DataColumn columnL3_1_2;
            
            private global::System.Data.DataColumn columnL3_1_3;
            
            private global::System.Data.DataColumn columnL3_1_4;
            
            private global::System.Data.DataColumn columnL3_2_1;
            
            private global::System.Data.DataColumn columnL3_2_2;
            
            private global::System.Data.DataColumn columnL3_2_3;
            
            private global::System.Data.DataColumn columnL3_2_4;
            
            private global::System.Data.DataColumn columnL3_3_1;
            
            private global::System.Data.DataColumn columnL3_3_2;
            
            private global::System.Data.DataColumn columnL3_3_3;
            
            private global::System.Data.DataColumn columnL3_3_4;
            
            private global::System.Data.DataColumn columnL3_4_1;
            
            private global::System.Data.DataColumn columnL3_4_2;
            
            private global::System.Data.DataColumn columnL3_4_3;
            
            private global::System.Data.DataColumn columnL3_4_4;
            
            private global::System.Data.DataColumn columnL3_4_5;
            
            private global::System.Data.DataColumn columnL3_5_1;
            
            private global::System.Data.DataColumn columnL3_5_2;
            
            private global::System.Data.DataColumn columnL3_5_3;
            
            private global::System.Data.DataColumn columnL3_5_4;
            
            private global::System.Data.DataColumn columnL3_5_5;
            
            private global::System.Data.DataColumn columnL3_6_1;
            
            private global::System.Data.DataColumn columnL3_6_2;
            
            private global::System.Data.DataColumn columnL3_6_3;
            
            private global::System.Data.DataColumn columnL3_6_4;
            
            private global::System.Data.DataColumn columnL3_6_5;

            private global::System.Data.DataColumn columnL3Att;
            
            private global::System.Data.DataColumn columnL4_1_1;
            
            private global::System.Data.DataColumn columnL4_1_2;
            
            private global::System.Data.DataColumn columnL4_1_3;
            
            private global::System.Data.DataColumn columnL4_1_4;
            
            private global::System.Data.DataColumn columnL4_2_1;
            
            private global::System.Data.DataColumn columnL4_2_2;
            
            private global::System.Data.DataColumn columnL4_2_3;
            
            private global::System.Data.DataColumn columnL4_2_4;
            
            private global::System.Data.DataColumn columnL4_3_1;
            
            private global::System.Data.DataColumn columnL4_3_2;
            
            private global::System.Data.DataColumn columnL4_3_3;
            
            private global::System.Data.DataColumn columnL4_3_4;
            
            private global::System.Data.DataColumn columnL4_4_1;
            
            private global::System.Data.DataColumn columnL4_4_2;
            
            private global::System.Data.DataColumn columnL4_4_3;
            
            private global::System.Data.DataColumn columnL4_4_4;
            
            private global::System.Data.DataColumn columnL4_4_5;
            
            private global::System.Data.DataColumn columnL4_5_1;
            
            private global::System.Data.DataColumn columnL4_5_2;
            
            private global::System.Data.DataColumn columnL4_5_3;
            
            private global::System.Data.DataColumn columnL4_5_4;
            
            private global::System.Data.DataColumn columnL4_5_5;
            
            private global::System.Data.DataColumn columnL4_6_1;
            
            private global::System.Data.DataColumn columnL4_6_2;
            
            private global::System.Data.DataColumn columnL4_6_3;
            
            private global::System.Data.DataColumn columnL4_6_4;
            
            private global::System.Data.DataColumn columnL4_6_5;
            
            private global::System.Data.DataColumn columnL4_7_1;
            
            private global::System.Data.DataColumn columnL4_7_2;
            
            private global::System.Data.DataColumn columnL4_7_3;
            
            private global::System.Data.DataColumn columnL4_7_4;
            
            private global::System.Data.DataColumn columnL4_7_5;

            private global::System.Data.DataColumn columnL4Att;
            
            private global::System.Data.DataColumn columnL5_1_1;
            
            private global::System.Data.DataColumn columnL5_1_2;
            
            private global::System.Data.DataColumn columnL5_1_3;
            
            private global::System.Data.DataColumn columnL5_1_4;
            
            private global::System.Data.DataColumn columnL5_2_1;
            
            private global::System.Data.DataColumn columnL5_2_2;
            
            private global::System.Data.DataColumn columnL5_2_3;
            
            private global::System.Data.DataColumn columnL5_2_4;
            
            private global::System.Data.DataColumn columnL5_3_1;
            
            private global::System.Data.DataColumn columnL5_3_2;
            
            private global::System.Data.DataColumn columnL5_3_3;
            
            private global::System.Data.DataColumn columnL5_3_4;
            
            private global::System.Data.DataColumn columnL5_4_1;
            
            private global::System.Data.DataColumn columnL5_4_2;
            
            private global::System.Data.DataColumn columnL5_4_3;
            
            private global::System.Data.DataColumn columnL5_4_4;
            
            private global::System.Data.DataColumn columnL5_4_5;
            
            private global::System.Data.DataColumn columnL5_5_1;
            
            private global::System.Data.DataColumn columnL5_5_2;
            
            private global::System.Data.DataColumn columnL5_5_3;
            
            private global::System.Data.DataColumn columnL5_5_4;
            
            private global::System.Data.DataColumn columnL5_5_5;
            
            private global::System.Data.DataColumn columnL5_6_1;
            
            private global::System.Data.DataColumn columnL5_6_2;
            
            private global::System.Data.DataColumn columnL5_6_3;
            
            private global::System.Data.DataColumn columnL5_6_4;
            
            private global::System.Data.DataColumn columnL5_6_5;

            private global::System.Data.DataColumn columnL5Att;
            
            private global::System.Data.DataColumn columnL6_1_1;
            
            private global::System.Data.DataColumn columnL6_1_2;
            
            private global::System.Data.DataColumn columnL6_1_3;
            
            private global::System.Data.DataColumn columnL6_1_4;
            
            private global::System.Data.DataColumn columnL6_2_1;
            
            private global::System.Data.DataColumn columnL6_2_2;
            
            private global::System.Data.DataColumn columnL6_2_3;
            
            private global::System.Data.DataColumn columnL6_2_4;
            
            private global::System.Data.DataColumn columnL6_3_1;
            
            private global::System.Data.DataColumn columnL6_3_2;
            
            private global::System.Data.DataColumn columnL6_3_3;
            
            private global::System.Data.DataColumn columnL6_3_4;
            
            private global::System.Data.DataColumn columnL6_4_1;
            
            private global::System.Data.DataColumn columnL6_4_2;
            
            private global::System.Data.DataColumn columnL6_4_3;
            
            private global::System.Data.DataColumn columnL6_4_4;
            
            private global::System.Data.DataColumn columnL6_4_5;
            
            private global::System.Data.DataColumn columnL6_5_1;
            
            private global::System.Data.DataColumn columnL6_5_2;
            
            private global::System.Data.DataColumn columnL6_5_3;
            
            private global::System.Data.DataColumn columnL6_5_4;
            
            private global::System.Data.DataColumn columnL6_5_5;
            
            private global::System.Data.DataColumn columnL6_6_1;
            
            private global::System.Data.DataColumn columnL6_6_2;
            
            private global::System.Data.DataColumn columnL6_6_3;
            
            private global::System.Data.DataColumn columnL6_6_4;
            
            private global::System.Data.DataColumn columnL6_6_5;

            private global::System.Data.DataColumn columnL6Att;
            
            private global::System.Data.DataColumn columnL7_1_1;
            
            private global::System.Data.DataColumn columnL7_1_2;
            
            private global::System.Data.DataColumn columnL7_1_3;
            
            private global::System.Data.DataColumn columnL7_1_4;
            
            private global::System.Data.DataColumn columnL7_2_1;
            
            private global::System.Data.DataColumn columnL7_2_2;
            
            private global::System.Data.DataColumn columnL7_2_3;
            
            private global::System.Data.DataColumn columnL7_2_4;
            
            private global::System.Data.DataColumn columnL7_3_1;
            
            private global::System.Data.DataColumn columnL7_3_2;
            
            private global::System.Data.DataColumn columnL7_3_3;
            
            private global::System.Data.DataColumn columnL7_3_4;
            
            private global::System.Data.DataColumn columnL7_4_1;
            
            private global::System.Data.DataColumn columnL7_4_2;
            
            private global::System.Data.DataColumn columnL7_4_3;
            
            private global::System.Data.DataColumn columnL7_4_4;
            
            private global::System.Data.DataColumn columnL7_4_5;
            
            private global::System.Data.DataColumn columnL7_5_1;
            
            private global::System.Data.DataColumn columnL7_5_2;
            
            private global::System.Data.DataColumn columnL7_5_3;
            
            private global::System.Data.DataColumn columnL7_5_4;
            
            private global::System.Data.DataColumn columnL7_5_5;
            
            private global::System.Data.DataColumn columnL7_6_1;
            
            private global::System.Data.DataColumn columnL7_6_2;
            
            private global::System.Data.DataColumn columnL7_6_3;
            
            private global::System.Data.DataColumn columnL7_6_4;
            
            private global::System.Data.DataColumn columnL7_6_5;

            private global::System.Data.DataColumn columnL7Att;
            
            private global::System.Data.DataColumn columnc_name;
            
            private global::System.Data.DataColumn columnc_addr1;
            
            private global::System.Data.DataColumn columnc_addr2;
            
            private global::System.Data.DataColumn columnc_pc;
            
            private global::System.Data.DataColumn columnc_tel;
            
            private global::System.Data.DataColumn columnc_pname;
            
            private global::System.Data.DataColumn columnc_pos;
            
            private global::System.Data.DataColumn columnc_tel2;
            
            private global::System.Data.DataColumn columnc_date;

            private global::System.Data.DataColumn columnConfirmation;

            private global::System.Data.DataColumn columnFileTime;
            
            private global::System.Data.DataColumn columnChngTime;

            private global::System.Data.DataColumn columnConfAmend;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnc_code = base.Columns[global::A.GMD.N(424871)];
                this.columnamend = base.Columns[global::A.GMD.N(424884)];
                this.columnid_ind = base.Columns[global::A.GMD.N(17122)];
                this.columnid_code = base.Columns[global::A.GMD.N(424895)];
                this.columnfrom = base.Columns[global::A.GMD.N(17135)];
                this.columnto = base.Columns[global::A.GMD.N(17153)];
                this.columnAorB = base.Columns[global::A.GMD.N(424910)];
                this.columnAorB2 = base.Columns[global::A.GMD.N(424919)];
                this.columnA1 = base.Columns[global::A.GMD.N(22201)];
                this.columnA2 = base.Columns[global::A.GMD.N(22206)];
                this.columnA3 = base.Columns[global::A.GMD.N(22211)];
                this.columnA4 = base.Columns[global::A.GMD.N(22216)];
                this.columnA5 = base.Columns[global::A.GMD.N(386596)];
                this.columnA6 = base.Columns[global::A.GMD.N(386601)];
                this.columnA7 = base.Columns[global::A.GMD.N(386606)];
                this.columnCnt1 = base.Columns[global::A.GMD.N(424930)];
                this.columnCnt2 = base.Columns[global::A.GMD.N(424939)];
                this.columnCnt3 = base.Columns[global::A.GMD.N(424948)];
                this.columnRevenu = base.Columns[global::A.GMD.N(424957)];
                this.columnIncNil = base.Columns[global::A.GMD.N(3715)];
                this.columnGorP = base.Columns[global::A.GMD.N(396211)];
                this.columnGPNil = base.Columns[global::A.GMD.N(424970)];
                this.columnL1_1_1 = base.Columns[global::A.GMD.N(424981)];
                this.columnL1_1_2 = base.Columns[global::A.GMD.N(424994)];
                this.columnL1_1_3 = base.Columns[global::A.GMD.N(425007)];
                this.columnL1_1_4 = base.Columns[global::A.GMD.N(425020)];
                this.columnL1_2_1 = base.Columns[global::A.GMD.N(425033)];
                this.columnL1_2_2 = base.Columns[global::A.GMD.N(425046)];
                this.columnL1_2_3 = base.Columns[global::A.GMD.N(425059)];
                this.columnL1_2_4 = base.Columns[global::A.GMD.N(425072)];
                this.columnL1_3_1 = base.Columns[global::A.GMD.N(425085)];
                this.columnL1_3_2 = base.Columns[global::A.GMD.N(425098)];
                this.columnL1_3_3 = base.Columns[global::A.GMD.N(425111)];
                this.columnL1_3_4 = base.Columns[global::A.GMD.N(425124)];
                this.columnL1_4_1 = base.Columns[global::A.GMD.N(425137)];
                this.columnL1_4_2 = base.Columns[global::A.GMD.N(425150)];
                this.columnL1_4_3 = base.Columns[global::A.GMD.N(425163)];
                this.columnL1_4_4 = base.Columns[global::A.GMD.N(425176)];
                this.columnL1_4_5 = base.Columns[global::A.GMD.N(425189)];
                this.columnL1_5_1 = base.Columns[global::A.GMD.N(425202)];
                this.columnL1_5_2 = base.Columns[global::A.GMD.N(425215)];
                this.columnL1_5_3 = base.Columns[global::A.GMD.N(425228)];
                this.columnL1_5_4 = base.Columns[global::A.GMD.N(425241)];
                this.columnL1_5_5 = base.Columns[global::A.GMD.N(1423308)];
                this.columnL1Att = base.Columns[global::A.GMD.N(1423321)];
                this.columnL2_1_1 = base.Columns[global::A.GMD.N(425254)];
                this.columnL2_1_2 = base.Columns[global::A.GMD.N(425267)];
                this.columnL2_1_3 = base.Columns[global::A.GMD.N(425280)];
                this.columnL2_1_4 = base.Columns[global::A.GMD.N(425293)];
                this.columnL2_2_1 = base.Columns[global::A.GMD.N(425306)];
                this.columnL2_2_2 = base.Columns[global::A.GMD.N(425319)];
                this.columnL2_2_3 = base.Columns[global::A.GMD.N(425332)];
                this.columnL2_2_4 = base.Columns[global::A.GMD.N(425345)];
                this.columnL2_3_1 = base.Columns[global::A.GMD.N(425358)];
                this.columnL2_3_2 = base.Columns[global::A.GMD.N(425371)];
                this.columnL2_3_3 = base.Columns[global::A.GMD.N(425384)];
                this.columnL2_3_4 = base.Columns[global::A.GMD.N(425397)];
                this.columnL2_4_1 = base.Columns[global::A.GMD.N(425410)];
                this.columnL2_4_2 = base.Columns[global::A.GMD.N(425423)];
                this.columnL2_4_3 = base.Columns[global::A.GMD.N(425436)];
                this.columnL2_4_4 = base.Columns[global::A.GMD.N(425449)];
                this.columnL2_4_5 = base.Columns[global::A.GMD.N(1423332)];
                this.columnL2_5_1 = base.Columns[global::A.GMD.N(425462)];
                this.columnL2_5_2 = base.Columns[global::A.GMD.N(425475)];
                this.columnL2_5_3 = base.Columns[global::A.GMD.N(425488)];
                this.columnL2_5_4 = base.Columns[global::A.GMD.N(425501)];
                this.columnL2_5_5 = base.Columns[global::A.GMD.N(1423345)];
                this.columnL2_6_1 = base.Columns[global::A.GMD.N(425514)];
                this.columnL2_6_2 = base.Columns[global::A.GMD.N(425527)];
                this.columnL2_6_3 = base.Columns[global::A.GMD.N(425540)];
                this.columnL2_6_4 = base.Columns[global::A.GMD.N(425553)];
                this.columnL2_6_5 = base.Columns[global::A.GMD.N(1423358)];
                this.columnL2Att = base.Columns[global::A.GMD.N(1423371)];
                this.columnL3_1_1 = base.Columns[global::A.GMD.N(422445)];
                this.columnL3_1_2 = base.Columns[global::A.GMD.N(425566)];
                this.columnL3_1_3 = base.Columns[global::A.GMD.N(425579)];
                this.columnL3_1_4 = base.Columns[global::A.GMD.N(425592)];
                this.columnL3_2_1 = base.Columns[global::A.GMD.N(425605)];
                this.columnL3_2_2 = base.Columns[global::A.GMD.N(425618)];
                this.columnL3_2_3 = base.Columns[global::A.GMD.N(425631)];
                this.columnL3_2_4 = base.Columns[global::A.GMD.N(425644)];
                this.columnL3_3_1 = base.Columns[global::A.GMD.N(425657)];
                this.columnL3_3_2 = base.Columns[global::A.GMD.N(425670)];
                this.columnL3_3_3 = base.Columns[global::A.GMD.N(425683)];
                this.columnL3_3_4 = base.Columns[global::A.GMD.N(425696)];
                this.columnL3_4_1 = base.Columns[global::A.GMD.N(425709)];
                this.columnL3_4_2 = base.Columns[global::A.GMD.N(425722)];
                this.columnL3_4_3 = base.Columns[global::A.GMD.N(425735)];
                this.columnL3_4_4 = base.Columns[global::A.GMD.N(425748)];
                this.columnL3_4_5 = base.Columns[global::A.GMD.N(1423382)];
                this.columnL3_5_1 = base.Columns[global::A.GMD.N(425761)];
                this.columnL3_5_2 = base.Columns[global::A.GMD.N(425774)];
                this.columnL3_5_3 = base.Columns[global::A.GMD.N(425787)];
                this.columnL3_5_4 = base.Columns[global::A.GMD.N(425800)];
                this.columnL3_5_5 = base.Columns[global::A.GMD.N(1423395)];
                this.columnL3_6_1 = base.Columns[global::A.GMD.N(425813)];
                this.columnL3_6_2 = base.Columns[global::A.GMD.N(425826)];
                this.columnL3_6_3 = base.Columns[global::A.GMD.N(425839)];
                this.columnL3_6_4 = base.Columns[global::A.GMD.N(425852)];
                this.columnL3_6_5 = base.Columns[global::A.GMD.N(1423408)];
                this.columnL3Att = base.Columns[global::A.GMD.N(1423421)];
                this.columnL4_1_1 = base.Columns[global::A.GMD.N(425865)];
                this.columnL4_1_2 = base.Columns[global::A.GMD.N(425878)];
                this.columnL4_1_3 = base.Columns[global::A.GMD.N(425891)];
                this.columnL4_1_4 = base.Columns[global::A.GMD.N(425904)];
                this.columnL4_2_1 = base.Columns[global::A.GMD.N(425917)];
                this.columnL4_2_2 = base.Columns[global::A.GMD.N(425930)];
                this.columnL4_2_3 = base.Columns[global::A.GMD.N(425943)];
                this.columnL4_2_4 = base.Columns[global::A.GMD.N(425956)];
                this.columnL4_3_1 = base.Columns[global::A.GMD.N(425969)];
                this.columnL4_3_2 = base.Columns[global::A.GMD.N(425982)];
                this.columnL4_3_3 = base.Columns[global::A.GMD.N(425995)];
                this.columnL4_3_4 = base.Columns[global::A.GMD.N(426008)];
                this.columnL4_4_1 = base.Columns[global::A.GMD.N(426021)];
                this.columnL4_4_2 = base.Columns[global::A.GMD.N(426034)];
                this.columnL4_4_3 = base.Columns[global::A.GMD.N(426047)];
                this.columnL4_4_4 = base.Columns[global::A.GMD.N(426060)];
                this.columnL4_4_5 = base.Columns[global::A.GMD.N(1423432)];
                this.columnL4_5_1 = base.Columns[global::A.GMD.N(426073)];
                this.columnL4_5_2 = base.Columns[global::A.GMD.N(426086)];
                this.columnL4_5_3 = base.Columns[global::A.GMD.N(426099)];
                this.columnL4_5_4 = base.Columns[global::A.GMD.N(426112)];
                this.columnL4_5_5 = base.Columns[global::A.GMD.N(1423445)];
                this.columnL4_6_1 = base.Columns[global::A.GMD.N(426125)];
                this.columnL4_6_2 = base.Columns[global::A.GMD.N(426138)];
                this.columnL4_6_3 = base.Columns[global::A.GMD.N(426151)];
                this.columnL4_6_4 = base.Columns[global::A.GMD.N(426164)];
                this.columnL4_6_5 = base.Columns[global::A.GMD.N(1423458)];
                this.columnL4_7_1 = base.Columns[global::A.GMD.N(426177)];
                this.columnL4_7_2 = base.Columns[global::A.GMD.N(426190)];
                this.columnL4_7_3 = base.Columns[global::A.GMD.N(426203)];
                this.columnL4_7_4 = base.Columns[global::A.GMD.N(426216)];
                this.columnL4_7_5 = base.Columns[global::A.GMD.N(1423471)];
                this.columnL4Att = base.Columns[global::A.GMD.N(1423484)];
                this.columnL5_1_1 = base.Columns[global::A.GMD.N(426229)];
                this.columnL5_1_2 = base.Columns[global::A.GMD.N(426242)];
                this.columnL5_1_3 = base.Columns[global::A.GMD.N(426255)];
                this.columnL5_1_4 = base.Columns[global::A.GMD.N(426268)];
                this.columnL5_2_1 = base.Columns[global::A.GMD.N(426281)];
                this.columnL5_2_2 = base.Columns[global::A.GMD.N(426294)];
                this.columnL5_2_3 = base.Columns[global::A.GMD.N(426307)];
                this.columnL5_2_4 = base.Columns[global::A.GMD.N(426320)];
                this.columnL5_3_1 = base.Columns[global::A.GMD.N(426333)];
                this.columnL5_3_2 = base.Columns[global::A.GMD.N(426346)];
                this.columnL5_3_3 = base.Columns[global::A.GMD.N(426359)];
                this.columnL5_3_4 = base.Columns[global::A.GMD.N(426372)];
                this.columnL5_4_1 = base.Columns[global::A.GMD.N(426385)];
                this.columnL5_4_2 = base.Columns[global::A.GMD.N(426398)];
                this.columnL5_4_3 = base.Columns[global::A.GMD.N(426411)];
                this.columnL5_4_4 = base.Columns[global::A.GMD.N(426424)];
                this.columnL5_4_5 = base.Columns[global::A.GMD.N(1423495)];
                this.columnL5_5_1 = base.Columns[global::A.GMD.N(426437)];
                this.columnL5_5_2 = base.Columns[global::A.GMD.N(426450)];
                this.columnL5_5_3 = base.Columns[global::A.GMD.N(426463)];
                this.columnL5_5_4 = base.Columns[global::A.GMD.N(426476)];
                this.columnL5_5_5 = base.Columns[global::A.GMD.N(1423508)];
                this.columnL5_6_1 = base.Columns[global::A.GMD.N(426489)];
                this.columnL5_6_2 = base.Columns[global::A.GMD.N(426502)];
                this.columnL5_6_3 = base.Columns[global::A.GMD.N(426515)];
                this.columnL5_6_4 = base.Columns[global::A.GMD.N(426528)];
                this.columnL5_6_5 = base.Columns[global::A.GMD.N(1423521)];
                this.columnL5Att = base.Columns[global::A.GMD.N(1423534)];
                this.columnL6_1_1 = base.Columns[global::A.GMD.N(426541)];
                this.columnL6_1_2 = base.Columns[global::A.GMD.N(426554)];
                this.columnL6_1_3 = base.Columns[global::A.GMD.N(426567)];
                this.columnL6_1_4 = base.Columns[global::A.GMD.N(426580)];
                this.columnL6_2_1 = base.Columns[global::A.GMD.N(426593)];
                this.columnL6_2_2 = base.Columns[global::A.GMD.N(426606)];
                this.columnL6_2_3 = base.Columns[global::A.GMD.N(426619)];
                this.columnL6_2_4 = base.Columns[global::A.GMD.N(426632)];
                this.columnL6_3_1 = base.Columns[global::A.GMD.N(426645)];
                this.columnL6_3_2 = base.Columns[global::A.GMD.N(426658)];
                this.columnL6_3_3 = base.Columns[global::A.GMD.N(426671)];
                this.columnL6_3_4 = base.Columns[global::A.GMD.N(426684)];
                this.columnL6_4_1 = base.Columns[global::A.GMD.N(426697)];
                this.columnL6_4_2 = base.Columns[global::A.GMD.N(426710)];
                this.columnL6_4_3 = base.Columns[global::A.GMD.N(426723)];
                this.columnL6_4_4 = base.Columns[global::A.GMD.N(426736)];
                this.columnL6_4_5 = base.Columns[global::A.GMD.N(1423545)];
                this.columnL6_5_1 = base.Columns[global::A.GMD.N(426749)];
                this.columnL6_5_2 = base.Columns[global::A.GMD.N(426762)];
                this.columnL6_5_3 = base.Columns[global::A.GMD.N(426775)];
                this.columnL6_5_4 = base.Columns[global::A.GMD.N(426788)];
                this.columnL6_5_5 = base.Columns[global::A.GMD.N(1423558)];
                this.columnL6_6_1 = base.Columns[global::A.GMD.N(426801)];
                this.columnL6_6_2 = base.Columns[global::A.GMD.N(426814)];
                this.columnL6_6_3 = base.Columns[global::A.GMD.N(426827)];
                this.columnL6_6_4 = base.Columns[global::A.GMD.N(426840)];
                this.columnL6_6_5 = base.Columns[global::A.GMD.N(1423571)];
                this.columnL6Att = base.Columns[global::A.GMD.N(1423584)];
                this.columnL7_1_1 = base.Columns[global::A.GMD.N(426853)];
                this.columnL7_1_2 = base.Columns[global::A.GMD.N(426866)];
                this.columnL7_1_3 = base.Columns[global::A.GMD.N(426879)];
                this.columnL7_1_4 = base.Columns[global::A.GMD.N(426892)];
                this.columnL7_2_1 = base.Columns[global::A.GMD.N(426905)];
                this.columnL7_2_2 = base.Columns[global::A.GMD.N(426918)];
                this.columnL7_2_3 = base.Columns[global::A.GMD.N(426931)];
                this.columnL7_2_4 = base.Columns[global::A.GMD.N(426944)];
                this.columnL7_3_1 = base.Columns[global::A.GMD.N(426957)];
                this.columnL7_3_2 = base.Columns[global::A.GMD.N(426970)];
                this.columnL7_3_3 = base.Columns[global::A.GMD.N(426983)];
                this.columnL7_3_4 = base.Columns[global::A.GMD.N(426996)];
                this.columnL7_4_1 = base.Columns[global::A.GMD.N(427009)];
                this.columnL7_4_2 = base.Columns[global::A.GMD.N(427022)];
                this.columnL7_4_3 = base.Columns[global::A.GMD.N(427035)];
                this.columnL7_4_4 = base.Columns[global::A.GMD.N(427048)];
                this.columnL7_4_5 = base.Columns[global::A.GMD.N(1423595)];
                this.columnL7_5_1 = base.Columns[global::A.GMD.N(427061)];
                this.columnL7_5_2 = base.Columns[global::A.GMD.N(427074)];
                this.columnL7_5_3 = base.Columns[global::A.GMD.N(427087)];
                this.columnL7_5_4 = base.Columns[global::A.GMD.N(427100)];
                this.columnL7_5_5 = base.Columns[global::A.GMD.N(1423608)];
                this.columnL7_6_1 = base.Columns[global::A.GMD.N(427113)];
                this.columnL7_6_2 = base.Columns[global::A.GMD.N(427126)];
                this.columnL7_6_3 = base.Columns[global::A.GMD.N(427139)];
                this.columnL7_6_4 = base.Columns[global::A.GMD.N(427152)];
                this.columnL7_6_5 = base.Columns[global::A.GMD.N(1423621)];
                this.columnL7Att = base.Columns[global::A.GMD.N(1423634)];
                this.columnc_name = base.Columns[global::A.GMD.N(427165)];
                this.columnc_addr1 = base.Columns[global::A.GMD.N(427178)];
                this.columnc_addr2 = base.Columns[global::A.GMD.N(427193)];
                this.columnc_pc = base.Columns[global::A.GMD.N(427208)];
                this.columnc_tel = base.Columns[global::A.GMD.N(427217)];
                this.columnc_pname = base.Columns[global::A.GMD.N(427228)];
                this.columnc_pos = base.Columns[global::A.GMD.N(427243)];
                this.columnc_tel2 = base.Columns[global::A.GMD.N(427254)];
                this.columnc_date = base.Columns[global::A.GMD.N(427267)];
                this.columnConfirmation = base.Columns[global::A.GMD.N(6386)];
                this.columnFileTime = base.Columns[global::A.GMD.N(16346)];
                this.columnChngTime = base.Columns[global::A.GMD.N(427280)];
                this.columnConfAmend = base.Columns[global::A.GMD.N(16363)];
            }
        }
    }
}
#pragma warning restore 1591
