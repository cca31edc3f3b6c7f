namespace ZenleRex.TaxEngine2018 {
    using ZenleRex;
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;


    public partial class TaxQCDataRep : DataSet {
        public partial class TP78DataTable : TypedTable<TP78Row> {
            [DebuggerNonUserCodeAttribute()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new System.Data.DataColumn(A.GMD.N(7575), typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnFrom = new System.Data.DataColumn(A.GMD.N(450797), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrom);
                this.columnTo = new System.Data.DataColumn(A.GMD.N(450806), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTo);
                this.columnLine1 = new System.Data.DataColumn(A.GMD.N(5030), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine1);
                this.columnLine2 = new System.Data.DataColumn(A.GMD.N(5261), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine2);
                this.columnLine3 = new System.Data.DataColumn(A.GMD.N(5350), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine3);
                this.columnLine4 = new System.Data.DataColumn(A.GMD.N(5065), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine4);
                this.columnLine5 = new System.Data.DataColumn(A.GMD.N(5339), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5);
                this.columnLine6 = new System.Data.DataColumn(A.GMD.N(4856), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine6);
                this.columnLine7 = new System.Data.DataColumn(A.GMD.N(4982), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine7);
                this.columnLine8 = new System.Data.DataColumn(A.GMD.N(4971), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine8);
                this.columnLine9 = new System.Data.DataColumn(A.GMD.N(7726), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine9);
                this.columnLine10 = new System.Data.DataColumn(A.GMD.N(5541), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine10);
                this.columnLine11 = new System.Data.DataColumn(A.GMD.N(4316), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine11);
                this.columnLine12 = new System.Data.DataColumn(A.GMD.N(4867), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine12);
                this.columnLine14 = new System.Data.DataColumn(A.GMD.N(4756), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine14);
                this.columnLine15 = new System.Data.DataColumn(A.GMD.N(3881), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine15);
                this.columnLine16 = new System.Data.DataColumn(A.GMD.N(3894), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine16);
                this.columnLine17 = new System.Data.DataColumn(A.GMD.N(4797), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine17);
                this.columnLine18 = new System.Data.DataColumn(A.GMD.N(4810), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine18);
                this.columnLine19 = new System.Data.DataColumn(A.GMD.N(4823), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine19);
                this.columnLine25 = new System.Data.DataColumn(A.GMD.N(3833), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine25);
                this.columnLine26 = new System.Data.DataColumn(A.GMD.N(6424), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine26);
                this.columnLine27 = new System.Data.DataColumn(A.GMD.N(13813), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine27);
                this.columnLine28 = new System.Data.DataColumn(A.GMD.N(7737), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine28);
                this.columnLine29 = new System.Data.DataColumn(A.GMD.N(5006), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine29);
                this.columnLine30 = new System.Data.DataColumn(A.GMD.N(13251), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine30);
                this.columnLine31 = new System.Data.DataColumn(A.GMD.N(13974), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine31);
                this.columnLine32 = new System.Data.DataColumn(A.GMD.N(5564), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine32);
                this.columnLine33 = new System.Data.DataColumn(A.GMD.N(4020), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine33);
                this.columnLine34 = new System.Data.DataColumn(A.GMD.N(3846), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine34);
                this.columnLine35 = new System.Data.DataColumn(A.GMD.N(14064), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine35);
                this.columnLine36 = new System.Data.DataColumn(A.GMD.N(13577), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine36);
                this.columnLine37_1 = new System.Data.DataColumn(A.GMD.N(444614), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine37_1);
                this.columnLine37 = new System.Data.DataColumn(A.GMD.N(3912), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine37);
                this.columnLine38 = new System.Data.DataColumn(A.GMD.N(13401), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine38);
                this.columnLine39 = new System.Data.DataColumn(A.GMD.N(3925), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine39);
                this.columnLine40 = new System.Data.DataColumn(A.GMD.N(5041), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine40);
                this.columnLine41 = new System.Data.DataColumn(A.GMD.N(13427), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine41);
                this.columnLine42 = new System.Data.DataColumn(A.GMD.N(6337), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine42);
                this.columnL34dt1 = new System.Data.DataColumn(A.GMD.N(454914), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34dt1);
                this.columnL34dt2 = new System.Data.DataColumn(A.GMD.N(454927), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34dt2);
                this.columnL34dt3 = new System.Data.DataColumn(A.GMD.N(454940), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34dt3);
                this.columnL34C1 = new System.Data.DataColumn(A.GMD.N(454953), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34C1);
                this.columnL34C2 = new System.Data.DataColumn(A.GMD.N(454964), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34C2);
                this.columnL34C3 = new System.Data.DataColumn(A.GMD.N(454975), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34C3);
                this.columnL34_2_1 = new System.Data.DataColumn(A.GMD.N(452683), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_2_1);
                this.columnL34_2_2 = new System.Data.DataColumn(A.GMD.N(452698), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_2_2);
                this.columnL34_2_3 = new System.Data.DataColumn(A.GMD.N(452713), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_2_3);
                this.columnL34_3_1 = new System.Data.DataColumn(A.GMD.N(452728), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_3_1);
                this.columnL34_3_2 = new System.Data.DataColumn(A.GMD.N(452743), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_3_2);
                this.columnL34_3_3 = new System.Data.DataColumn(A.GMD.N(452758), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_3_3);
                this.columnL34_4_1 = new System.Data.DataColumn(A.GMD.N(452773), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_4_1);
                this.columnL34_4_2 = new System.Data.DataColumn(A.GMD.N(452788), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_4_2);
                this.columnL34_4_3 = new System.Data.DataColumn(A.GMD.N(452803), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_4_3);
                this.columnL34_5_1 = new System.Data.DataColumn(A.GMD.N(1442429), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_5_1);
                this.columnL34_5_2 = new System.Data.DataColumn(A.GMD.N(1442444), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_5_2);
                this.columnL34_5_3 = new System.Data.DataColumn(A.GMD.N(1442459), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_5_3);
                this.columnL34_6_1 = new System.Data.DataColumn(A.GMD.N(1442474), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_6_1);
                this.columnL34_6_2 = new System.Data.DataColumn(A.GMD.N(1442489), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_6_2);
                this.columnL34_6_3 = new System.Data.DataColumn(A.GMD.N(1442504), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_6_3);
                this.columnL34_7_1 = new System.Data.DataColumn(A.GMD.N(1442519), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_7_1);
                this.columnL34_7_2 = new System.Data.DataColumn(A.GMD.N(1442534), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_7_2);
                this.columnL34_7_3 = new System.Data.DataColumn(A.GMD.N(1442549), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_7_3);
                this.columnL34_9 = new System.Data.DataColumn(A.GMD.N(22911), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_9);
                this.columnL34_9_1 = new System.Data.DataColumn(A.GMD.N(452818), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_9_1);
                this.columnL34_9_2 = new System.Data.DataColumn(A.GMD.N(452833), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_9_2);
                this.columnL34_9_3 = new System.Data.DataColumn(A.GMD.N(452848), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_9_3);
                this.columnL34_10_1 = new System.Data.DataColumn(A.GMD.N(1442564), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_10_1);
                this.columnL34_10_2 = new System.Data.DataColumn(A.GMD.N(1442581), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_10_2);
                this.columnL34_10_3 = new System.Data.DataColumn(A.GMD.N(1442598), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34_10_3);
                this.columnEmpN = new System.Data.DataColumn(A.GMD.N(452890), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpN);
                this.columnId1 = new System.Data.DataColumn(A.GMD.N(453968), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnId1);
                this.columnId2 = new System.Data.DataColumn(A.GMD.N(453975), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnId2);
                this.columnAdrs = new System.Data.DataColumn(A.GMD.N(424671), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdrs);
                this.columnAdrs1 = new System.Data.DataColumn(A.GMD.N(1443275), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdrs1);
                this.columnPC = new System.Data.DataColumn(A.GMD.N(394650), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPC);
                this.columnPrs = new System.Data.DataColumn(A.GMD.N(454986), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrs);
                this.columnPh = new System.Data.DataColumn(A.GMD.N(430480), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPh);
                this.columnQ_1 = new System.Data.DataColumn(A.GMD.N(453987), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_1);
                this.columnQ_Frm = new System.Data.DataColumn(A.GMD.N(454993), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_Frm);
                this.columnQ_To = new System.Data.DataColumn(A.GMD.N(455004), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_To);
                this.columnQ_3 = new System.Data.DataColumn(A.GMD.N(453994), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_3);
                this.columnQ_4 = new System.Data.DataColumn(A.GMD.N(454001), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_4);
                this.columnQ_5 = new System.Data.DataColumn(A.GMD.N(455013), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_5);
                this.columnQ_6 = new System.Data.DataColumn(A.GMD.N(455020), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_6);
                this.columnQ_7 = new System.Data.DataColumn(A.GMD.N(455027), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_7);
                this.columnQ_8 = new System.Data.DataColumn(A.GMD.N(455034), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_8);
                this.columnQ_9 = new System.Data.DataColumn(A.GMD.N(455041), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_9);
                this.columnQ_9_1 = new System.Data.DataColumn(A.GMD.N(455048), typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_9_1);
                this.columnQ_10 = new System.Data.DataColumn(A.GMD.N(455059), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_10);
                this.columnQ_10a = new System.Data.DataColumn(A.GMD.N(455068), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_10a);
                this.columnQ_10b = new System.Data.DataColumn(A.GMD.N(455079), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_10b);
                this.columnQ_10c = new System.Data.DataColumn(A.GMD.N(455090), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_10c);
                this.columnQ_10d = new System.Data.DataColumn(A.GMD.N(455101), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_10d);
                this.columnQ_10e = new System.Data.DataColumn(A.GMD.N(455112), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_10e);
                this.columnQ_11 = new System.Data.DataColumn(A.GMD.N(455123), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11);
                this.columnQ_11a1 = new System.Data.DataColumn(A.GMD.N(455132), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11a1);
                this.columnQ_11b1 = new System.Data.DataColumn(A.GMD.N(455145), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11b1);
                this.columnQ_11c1 = new System.Data.DataColumn(A.GMD.N(455158), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11c1);
                this.columnQ_11a2 = new System.Data.DataColumn(A.GMD.N(455171), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11a2);
                this.columnQ_11b2 = new System.Data.DataColumn(A.GMD.N(455184), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11b2);
                this.columnQ_11c2 = new System.Data.DataColumn(A.GMD.N(455197), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11c2);
                this.columnQ_11a3 = new System.Data.DataColumn(A.GMD.N(455210), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11a3);
                this.columnQ_11b3 = new System.Data.DataColumn(A.GMD.N(455223), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11b3);
                this.columnQ_11c3 = new System.Data.DataColumn(A.GMD.N(455236), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11c3);
                this.columnQ_11c = new System.Data.DataColumn(A.GMD.N(455249), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ_11c);
                this.columnQ23c = new System.Data.DataColumn(A.GMD.N(454037), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ23c);
                this.columnQ23 = new System.Data.DataColumn(A.GMD.N(1443228), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ23);
                this.columnFrom.MaxLength = 8;
                this.columnTo.MaxLength = 8;
                this.columnLine25.MaxLength = 30;
                this.columnLine26.MaxLength = 4;
                this.columnLine37_1.MaxLength = 70;
                this.columnL34dt1.MaxLength = 4;
                this.columnL34dt2.MaxLength = 4;
                this.columnL34dt3.MaxLength = 4;
                this.columnL34_9.MaxLength = 5;
                this.columnEmpN.MaxLength = 70;
                this.columnId1.MaxLength = 10;
                this.columnId2.MaxLength = 4;
                this.columnAdrs.MaxLength = 70;
                this.columnAdrs1.MaxLength = 70;
                this.columnPC.MaxLength = 6;
                this.columnPrs.MaxLength = 70;
                this.columnPh.MaxLength = 10;
                this.columnQ_1.MaxLength = 5;
                this.columnQ_Frm.MaxLength = 8;
                this.columnQ_To.MaxLength = 8;
                this.columnQ_3.MaxLength = 5;
                this.columnQ_4.MaxLength = 5;
                this.columnQ_5.MaxLength = 5;
                this.columnQ_6.MaxLength = 5;
                this.columnQ_7.MaxLength = 5;
                this.columnQ_8.MaxLength = 5;
                this.columnQ_9.MaxLength = 5;
                this.columnQ_10.MaxLength = 5;
                this.columnQ_10e.MaxLength = 30;
                this.columnQ_11.MaxLength = 5;
                this.columnQ_11c.MaxLength = 32;
                this.columnQ23c.MaxLength = 32;
                this.columnQ23.MaxLength = 5;
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCodeAttribute()]
            public TaxQCDataRep.TP78Row NewTP78Row() {
                return ((TaxQCDataRep.TP78Row)(this.NewRow()));
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TaxQCDataRep.TP78Row(builder);
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TaxQCDataRep.TP78Row);
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TP78RowChanged != null)) {
                    this.TP78RowChanged(this, new TaxQCDataRep.TP78RowChangeEvent(((TaxQCDataRep.TP78Row)(e.Row)), e.Action));
                }
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TP78RowChanging != null)) {
                    this.TP78RowChanging(this, new TaxQCDataRep.TP78RowChangeEvent(((TaxQCDataRep.TP78Row)(e.Row)), e.Action));
                }
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TP78RowDeleted != null)) {
                    this.TP78RowDeleted(this, new TaxQCDataRep.TP78RowChangeEvent(((TaxQCDataRep.TP78Row)(e.Row)), e.Action));
                }
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TP78RowDeleting != null)) {
                    this.TP78RowDeleting(this, new TaxQCDataRep.TP78RowChangeEvent(((TaxQCDataRep.TP78Row)(e.Row)), e.Action));
                }
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCodeAttribute()]
            public void RemoveTP78Row(TaxQCDataRep.TP78Row row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCodeAttribute()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                TaxQCDataRep ds = new TaxQCDataRep();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = A.GMD.N(412940);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = A.GMD.N(413005);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = A.GMD.N(413088);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = A.GMD.N(413107);
                attribute2.FixedValue = A.GMD.N(455260);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if ((xs.Contains(dsSchema.TargetNamespace) == true)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        for (
                        ; schemas.MoveNext(); 
                        ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (
                                ; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); 
                                ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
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
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
