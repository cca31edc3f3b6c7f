namespace ZenleRex.TaxEngine2018 {
    /// Represents a strongly typed in-memory cache of data.
    public partial class TaxQCDataRep : global::System.Data.DataSet {
        /// Represents the strongly named DataTable class.
        public partial class TP128DataTable : TypedTable<TP128Row> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn("SIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnSeq = new global::System.Data.DataColumn("Seq", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeq);
                this.columnL16_1 = new global::System.Data.DataColumn("L16_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL16_1);
                this.columnL16_2 = new global::System.Data.DataColumn("L16_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL16_2);
                this.columnL16_3 = new global::System.Data.DataColumn("L16_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL16_3);
                this.columnL18_1 = new global::System.Data.DataColumn("L18_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL18_1);
                this.columnL18_2 = new global::System.Data.DataColumn("L18_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL18_2);
                this.columnL20 = new global::System.Data.DataColumn("L20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL20);
                this.columnL32 = new global::System.Data.DataColumn("L32", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL32);
                this.columnL33 = new global::System.Data.DataColumn("L33", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL33);
                this.columnL34 = new global::System.Data.DataColumn("L34", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL34);
                this.columnL36 = new global::System.Data.DataColumn("L36", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL36);
                this.columnL38 = new global::System.Data.DataColumn("L38", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL38);
                this.columnP1FName = new global::System.Data.DataColumn("P1FName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1FName);
                this.columnP1LName = new global::System.Data.DataColumn("P1LName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1LName);
                this.columnP1Sin = new global::System.Data.DataColumn("P1Sin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1Sin);
                this.columnP1Addr = new global::System.Data.DataColumn("P1Addr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1Addr);
                this.columnP1Perc = new global::System.Data.DataColumn("P1Perc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1Perc);
                this.columnP2FName = new global::System.Data.DataColumn("P2FName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2FName);
                this.columnP2LName = new global::System.Data.DataColumn("P2LName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2LName);
                this.columnP2Sin = new global::System.Data.DataColumn("P2Sin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2Sin);
                this.columnP2Addr = new global::System.Data.DataColumn("P2Addr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2Addr);
                this.columnP2Perc = new global::System.Data.DataColumn("P2Perc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2Perc);
                this.columnP3FName = new global::System.Data.DataColumn("P3FName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3FName);
                this.columnP3LName = new global::System.Data.DataColumn("P3LName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3LName);
                this.columnP3Sin = new global::System.Data.DataColumn("P3Sin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3Sin);
                this.columnP3Addr = new global::System.Data.DataColumn("P3Addr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3Addr);
                this.columnP3Perc = new global::System.Data.DataColumn("P3Perc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3Perc);
                this.columnP4FName = new global::System.Data.DataColumn("P4FName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4FName);
                this.columnP4LName = new global::System.Data.DataColumn("P4LName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4LName);
                this.columnP4Sin = new global::System.Data.DataColumn("P4Sin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4Sin);
                this.columnP4Addr = new global::System.Data.DataColumn("P4Addr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4Addr);
                this.columnP4Perc = new global::System.Data.DataColumn("P4Perc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4Perc);
                this.columnL110 = new global::System.Data.DataColumn("L110", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL110);
                this.columnL200 = new global::System.Data.DataColumn("L200", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL200);
                this.columnL210 = new global::System.Data.DataColumn("L210", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL210);
                this.columnL212 = new global::System.Data.DataColumn("L212", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL212);
                this.columnL214 = new global::System.Data.DataColumn("L214", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL214);
                this.columnL216 = new global::System.Data.DataColumn("L216", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL216);
                this.columnL228 = new global::System.Data.DataColumn("L228", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL228);
                this.columnL230 = new global::System.Data.DataColumn("L230", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL230);
                this.columnL234 = new global::System.Data.DataColumn("L234", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL234);
                this.columnL238 = new global::System.Data.DataColumn("L238", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL238);
                this.columnL246_2 = new global::System.Data.DataColumn("L246_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL246_2);
                this.columnL246 = new global::System.Data.DataColumn("L246", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL246);
                this.columnL246_1 = new global::System.Data.DataColumn("L246_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL246_1);
                this.columnL246_T = new global::System.Data.DataColumn("L246_T", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL246_T);
                this.columnL246_T_1 = new global::System.Data.DataColumn("L246_T_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL246_T_1);
                this.columnL250 = new global::System.Data.DataColumn("L250", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL250);
                this.columnL300 = new global::System.Data.DataColumn("L300", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL300);
                this.columnL310 = new global::System.Data.DataColumn("L310", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL310);
                this.columnL312 = new global::System.Data.DataColumn("L312", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL312);
                this.columnL314 = new global::System.Data.DataColumn("L314", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL314);
                this.columnL316 = new global::System.Data.DataColumn("L316", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL316);
                this.columnL328 = new global::System.Data.DataColumn("L328", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL328);
                this.columnL330 = new global::System.Data.DataColumn("L330", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL330);
                this.columnL334 = new global::System.Data.DataColumn("L334", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL334);
                this.columnL338 = new global::System.Data.DataColumn("L338", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL338);
                this.columnL346 = new global::System.Data.DataColumn("L346", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL346);
                this.columnL346_1 = new global::System.Data.DataColumn("L346_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL346_1);
                this.columnL346_T = new global::System.Data.DataColumn("L346_T", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL346_T);
                this.columnL350 = new global::System.Data.DataColumn("L350", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL350);
                this.columnL370 = new global::System.Data.DataColumn("L370", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL370);
                this.columnL371 = new global::System.Data.DataColumn("L371", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL371);
                this.columnL372 = new global::System.Data.DataColumn("L372", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL372);
                this.columnL373 = new global::System.Data.DataColumn("L373", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL373);
                this.columnL373_1 = new global::System.Data.DataColumn("L373_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL373_1);
                this.columnL374 = new global::System.Data.DataColumn("L374", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL374);
                this.columnL375 = new global::System.Data.DataColumn("L375", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL375);
                this.columnL376 = new global::System.Data.DataColumn("L376", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL376);
                this.columnL377 = new global::System.Data.DataColumn("L377", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL377);
                this.columnL378 = new global::System.Data.DataColumn("L378", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL378);
                this.columnL380 = new global::System.Data.DataColumn("L380", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL380);
                this.columnA11 = new global::System.Data.DataColumn("A11", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA11);
                this.columnA12 = new global::System.Data.DataColumn("A12", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA12);
                this.columnA13 = new global::System.Data.DataColumn("A13", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA13);
                this.columnA14 = new global::System.Data.DataColumn("A14", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA14);
                this.columnA15 = new global::System.Data.DataColumn("A15", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA15);
                this.columnA16 = new global::System.Data.DataColumn("A16", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA16);
                this.columnA21 = new global::System.Data.DataColumn("A21", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA21);
                this.columnA22 = new global::System.Data.DataColumn("A22", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA22);
                this.columnA23 = new global::System.Data.DataColumn("A23", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA23);
                this.columnA24 = new global::System.Data.DataColumn("A24", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA24);
                this.columnA25 = new global::System.Data.DataColumn("A25", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA25);
                this.columnA26 = new global::System.Data.DataColumn("A26", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA26);
                this.columnA31 = new global::System.Data.DataColumn("A31", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA31);
                this.columnA32 = new global::System.Data.DataColumn("A32", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA32);
                this.columnA33 = new global::System.Data.DataColumn("A33", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA33);
                this.columnA34 = new global::System.Data.DataColumn("A34", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA34);
                this.columnA35 = new global::System.Data.DataColumn("A35", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA35);
                this.columnA36 = new global::System.Data.DataColumn("A36", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA36);
                this.columnA41 = new global::System.Data.DataColumn("A41", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA41);
                this.columnA42 = new global::System.Data.DataColumn("A42", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA42);
                this.columnA43 = new global::System.Data.DataColumn("A43", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA43);
                this.columnA44 = new global::System.Data.DataColumn("A44", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA44);
                this.columnA45 = new global::System.Data.DataColumn("A45", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA45);
                this.columnA46 = new global::System.Data.DataColumn("A46", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA46);
                this.columnA51 = new global::System.Data.DataColumn("A51", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA51);
                this.columnA52 = new global::System.Data.DataColumn("A52", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA52);
                this.columnA53 = new global::System.Data.DataColumn("A53", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA53);
                this.columnA54 = new global::System.Data.DataColumn("A54", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA54);
                this.columnA55 = new global::System.Data.DataColumn("A55", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA55);
                this.columnA56 = new global::System.Data.DataColumn("A56", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA56);
                this.columnA61 = new global::System.Data.DataColumn("A61", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA61);
                this.columnA62 = new global::System.Data.DataColumn("A62", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA62);
                this.columnA63 = new global::System.Data.DataColumn("A63", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA63);
                this.columnA64 = new global::System.Data.DataColumn("A64", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA64);
                this.columnA65 = new global::System.Data.DataColumn("A65", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA65);
                this.columnA66 = new global::System.Data.DataColumn("A66", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA66);
                this.columnA71 = new global::System.Data.DataColumn("A71", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA71);
                this.columnA72 = new global::System.Data.DataColumn("A72", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA72);
                this.columnA73 = new global::System.Data.DataColumn("A73", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA73);
                this.columnA74 = new global::System.Data.DataColumn("A74", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA74);
                this.columnA75 = new global::System.Data.DataColumn("A75", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA75);
                this.columnA76 = new global::System.Data.DataColumn("A76", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA76);
                this.columnA81 = new global::System.Data.DataColumn("A81", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA81);
                this.columnA82 = new global::System.Data.DataColumn("A82", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA82);
                this.columnA83 = new global::System.Data.DataColumn("A83", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA83);
                this.columnA84 = new global::System.Data.DataColumn("A84", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA84);
                this.columnA85 = new global::System.Data.DataColumn("A85", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA85);
                this.columnA86 = new global::System.Data.DataColumn("A86", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA86);
                this.columnA91 = new global::System.Data.DataColumn("A91", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA91);
                this.columnA92 = new global::System.Data.DataColumn("A92", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA92);
                this.columnA93 = new global::System.Data.DataColumn("A93", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA93);
                this.columnA94 = new global::System.Data.DataColumn("A94", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA94);
                this.columnA95 = new global::System.Data.DataColumn("A95", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA95);
                this.columnA96 = new global::System.Data.DataColumn("A96", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA96);
                this.columnA6_7Ov = new global::System.Data.DataColumn("A6_7Ov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA6_7Ov);
                this.columnA9Over = new global::System.Data.DataColumn("A9Over", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA9Over);
                this.columnA101 = new global::System.Data.DataColumn("A101", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA101);
                this.columnA102 = new global::System.Data.DataColumn("A102", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA102);
                this.columnA103 = new global::System.Data.DataColumn("A103", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA103);
                this.columnA104 = new global::System.Data.DataColumn("A104", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA104);
                this.columnA105 = new global::System.Data.DataColumn("A105", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA105);
                this.columnA106 = new global::System.Data.DataColumn("A106", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA106);
                this.columnL500 = new global::System.Data.DataColumn("L500", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL500);
                this.columnL600 = new global::System.Data.DataColumn("L600", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL600);
                this.columnL16_1.MaxLength = 20;
                this.columnL16_2.MaxLength = 70;
                this.columnL16_3.MaxLength = 10;
                this.columnL18_1.MaxLength = 30;
                this.columnL18_2.MaxLength = 30;
                this.columnL20.MaxLength = 6;
                this.columnL32.MaxLength = 5;
                this.columnL33.MaxLength = 5;
                this.columnP1FName.MaxLength = 50;
                this.columnP1LName.MaxLength = 50;
                this.columnP1Sin.MaxLength = 9;
                this.columnP1Addr.MaxLength = 128;
                this.columnP2FName.MaxLength = 50;
                this.columnP2LName.MaxLength = 50;
                this.columnP2Sin.MaxLength = 9;
                this.columnP2Addr.MaxLength = 128;
                this.columnP3FName.MaxLength = 50;
                this.columnP3LName.MaxLength = 50;
                this.columnP3Sin.MaxLength = 9;
                this.columnP3Addr.MaxLength = 128;
                this.columnP4FName.MaxLength = 50;
                this.columnP4LName.MaxLength = 50;
                this.columnP4Sin.MaxLength = 9;
                this.columnP4Addr.MaxLength = 128;
                this.columnL246_2.MaxLength = 70;
                this.columnL246_T_1.MaxLength = 70;
                this.columnL373_1.MaxLength = 70;
                this.columnA6_7Ov.MaxLength = 5;
                this.columnA9Over.MaxLength = 5;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TP128Row NewTP128Row() {
                return ((TP128Row)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TP128Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TP128Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TP128RowChanged != null)) {
                    this.TP128RowChanged(this, new TP128RowChangeEvent(((TP128Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TP128RowChanging != null)) {
                    this.TP128RowChanging(this, new TP128RowChangeEvent(((TP128Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TP128RowDeleted != null)) {
                    this.TP128RowDeleted(this, new TP128RowChangeEvent(((TP128Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TP128RowDeleting != null)) {
                    this.TP128RowDeleting(this, new TP128RowChangeEvent(((TP128Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveTP128Row(TP128Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}
