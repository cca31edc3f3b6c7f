using System;


namespace ZenleRex.TaxEngine2018 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxQCDataRep : global::System.Data.DataSet
    {
        public partial class TP1029_9DataTable : TypedTable<TP1029_9Row> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn("SIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnSeq = new global::System.Data.DataColumn("Seq", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeq);
                this.columnL01a = new global::System.Data.DataColumn("L01a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL01a);
                this.columnL01b = new global::System.Data.DataColumn("L01b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL01b);
                this.columnL02_1 = new global::System.Data.DataColumn("L02_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL02_1);
                this.columnL02_2 = new global::System.Data.DataColumn("L02_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL02_2);
                this.columnL02 = new global::System.Data.DataColumn("L02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL02);
                this.columnL03_1 = new global::System.Data.DataColumn("L03_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL03_1);
                this.columnL03_2 = new global::System.Data.DataColumn("L03_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL03_2);
                this.columnL03_3 = new global::System.Data.DataColumn("L03_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL03_3);
                this.columnL03_4 = new global::System.Data.DataColumn("L03_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL03_4);
                this.columnL03_5 = new global::System.Data.DataColumn("L03_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL03_5);
                this.columnL03 = new global::System.Data.DataColumn("L03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL03);
                this.columnL04 = new global::System.Data.DataColumn("L04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL04);
                this.columnL05a = new global::System.Data.DataColumn("L05a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL05a);
                this.columnL05b = new global::System.Data.DataColumn("L05b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL05b);
                this.columnL11 = new global::System.Data.DataColumn("L11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL11);
                this.columnL12 = new global::System.Data.DataColumn("L12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL12);
                this.columnL20 = new global::System.Data.DataColumn("L20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL20);
                this.columnL21 = new global::System.Data.DataColumn("L21", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL21);
                this.columnL22 = new global::System.Data.DataColumn("L22", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL22);
                this.columnL23 = new global::System.Data.DataColumn("L23", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL23);
                this.columnL24 = new global::System.Data.DataColumn("L24", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL24);
                this.columnL25 = new global::System.Data.DataColumn("L25", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL25);
                this.columnL27 = new global::System.Data.DataColumn("L27", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL27);
                this.columnL27a = new global::System.Data.DataColumn("L27a", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL27a);
                this.columnL27b = new global::System.Data.DataColumn("L27b", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL27b);
                this.columnL27c = new global::System.Data.DataColumn("L27c", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL27c);
                this.columnL27d = new global::System.Data.DataColumn("L27d", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL27d);
                this.columnL27e = new global::System.Data.DataColumn("L27e", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL27e);
                this.columnL27f = new global::System.Data.DataColumn("L27f", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL27f);
                this.columnL28 = new global::System.Data.DataColumn("L28", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL28);
                this.columnL31A1 = new global::System.Data.DataColumn("L31A1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31A1);
                this.columnL31A2 = new global::System.Data.DataColumn("L31A2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31A2);
                this.columnL31A3 = new global::System.Data.DataColumn("L31A3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31A3);
                this.columnL31A4 = new global::System.Data.DataColumn("L31A4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31A4);
                this.columnL31A5 = new global::System.Data.DataColumn("L31A5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31A5);
                this.columnL31A6 = new global::System.Data.DataColumn("L31A6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31A6);
                this.columnL31A7 = new global::System.Data.DataColumn("L31A7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31A7);
                this.columnL31A8 = new global::System.Data.DataColumn("L31A8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31A8);
                this.columnL31B1 = new global::System.Data.DataColumn("L31B1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31B1);
                this.columnL31B2 = new global::System.Data.DataColumn("L31B2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31B2);
                this.columnL31B3 = new global::System.Data.DataColumn("L31B3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31B3);
                this.columnL31B4 = new global::System.Data.DataColumn("L31B4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31B4);
                this.columnL31B5 = new global::System.Data.DataColumn("L31B5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31B5);
                this.columnL31B6 = new global::System.Data.DataColumn("L31B6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31B6);
                this.columnL31B7 = new global::System.Data.DataColumn("L31B7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31B7);
                this.columnL31B8 = new global::System.Data.DataColumn("L31B8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31B8);
                this.columnL31C1 = new global::System.Data.DataColumn("L31C1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31C1);
                this.columnL31C2 = new global::System.Data.DataColumn("L31C2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31C2);
                this.columnL31C3 = new global::System.Data.DataColumn("L31C3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31C3);
                this.columnL31C4 = new global::System.Data.DataColumn("L31C4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31C4);
                this.columnL31C5 = new global::System.Data.DataColumn("L31C5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31C5);
                this.columnL31C6 = new global::System.Data.DataColumn("L31C6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31C6);
                this.columnL31C7 = new global::System.Data.DataColumn("L31C7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31C7);
                this.columnL31C8 = new global::System.Data.DataColumn("L31C8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31C8);
                this.columnL31D1 = new global::System.Data.DataColumn("L31D1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31D1);
                this.columnL31D2 = new global::System.Data.DataColumn("L31D2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31D2);
                this.columnL31D3 = new global::System.Data.DataColumn("L31D3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31D3);
                this.columnL31D4 = new global::System.Data.DataColumn("L31D4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31D4);
                this.columnL31D5 = new global::System.Data.DataColumn("L31D5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31D5);
                this.columnL31D6 = new global::System.Data.DataColumn("L31D6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31D6);
                this.columnL31D7 = new global::System.Data.DataColumn("L31D7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31D7);
                this.columnL31D8 = new global::System.Data.DataColumn("L31D8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31D8);
                this.columnL31E1 = new global::System.Data.DataColumn("L31E1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31E1);
                this.columnL31E2 = new global::System.Data.DataColumn("L31E2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31E2);
                this.columnL31E3 = new global::System.Data.DataColumn("L31E3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31E3);
                this.columnL31E4 = new global::System.Data.DataColumn("L31E4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31E4);
                this.columnL31E5 = new global::System.Data.DataColumn("L31E5", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31E5);
                this.columnL31E6 = new global::System.Data.DataColumn("L31E6", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31E6);
                this.columnL31E7 = new global::System.Data.DataColumn("L31E7", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31E7);
                this.columnL31E8 = new global::System.Data.DataColumn("L31E8", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL31E8);
                this.columnL32_1 = new global::System.Data.DataColumn("L32_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL32_1);
                this.columnL32_2 = new global::System.Data.DataColumn("L32_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL32_2);
                this.columnL41_1 = new global::System.Data.DataColumn("L41_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL41_1);
                this.columnL42_1 = new global::System.Data.DataColumn("L42_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL42_1);
                this.columnL43a_1 = new global::System.Data.DataColumn("L43a_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL43a_1);
                this.columnL43b_1 = new global::System.Data.DataColumn("L43b_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL43b_1);
                this.columnL43c_1 = new global::System.Data.DataColumn("L43c_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL43c_1);
                this.columnL44_1 = new global::System.Data.DataColumn("L44_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL44_1);
                this.columnL45_1 = new global::System.Data.DataColumn("L45_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45_1);
                this.columnL45A_1 = new global::System.Data.DataColumn("L45A_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45A_1);
                this.columnL45B_1 = new global::System.Data.DataColumn("L45B_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45B_1);
                this.columnL45C_1 = new global::System.Data.DataColumn("L45C_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45C_1);
                this.columnL45D_1 = new global::System.Data.DataColumn("L45D_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45D_1);
                this.columnL45_2 = new global::System.Data.DataColumn("L45_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45_2);
                this.columnL45E_1 = new global::System.Data.DataColumn("L45E_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45E_1);
                this.columnL46_1 = new global::System.Data.DataColumn("L46_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL46_1);
                this.columnL48_1 = new global::System.Data.DataColumn("L48_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL48_1);
                this.columnL41_2 = new global::System.Data.DataColumn("L41_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL41_2);
                this.columnL42_2 = new global::System.Data.DataColumn("L42_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL42_2);
                this.columnL43a_2 = new global::System.Data.DataColumn("L43a_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL43a_2);
                this.columnL43b_2 = new global::System.Data.DataColumn("L43b_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL43b_2);
                this.columnL43c_2 = new global::System.Data.DataColumn("L43c_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL43c_2);
                this.columnL44_2 = new global::System.Data.DataColumn("L44_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL44_2);
                this.columnL45A_2 = new global::System.Data.DataColumn("L45A_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45A_2);
                this.columnL45B_2 = new global::System.Data.DataColumn("L45B_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45B_2);
                this.columnL45C_2 = new global::System.Data.DataColumn("L45C_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45C_2);
                this.columnL45D_2 = new global::System.Data.DataColumn("L45D_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45D_2);
                this.columnL45E_2 = new global::System.Data.DataColumn("L45E_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL45E_2);
                this.columnL46_2 = new global::System.Data.DataColumn("L46_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL46_2);
                this.columnL48_2 = new global::System.Data.DataColumn("L48_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL48_2);
                this.columnL50B1 = new global::System.Data.DataColumn("L50B1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50B1);
                this.columnL50B2 = new global::System.Data.DataColumn("L50B2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50B2);
                this.columnL50B3 = new global::System.Data.DataColumn("L50B3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50B3);
                this.columnL50C1 = new global::System.Data.DataColumn("L50C1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50C1);
                this.columnL50C2 = new global::System.Data.DataColumn("L50C2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50C2);
                this.columnL50C3 = new global::System.Data.DataColumn("L50C3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50C3);
                this.columnL50D1 = new global::System.Data.DataColumn("L50D1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50D1);
                this.columnL50D2 = new global::System.Data.DataColumn("L50D2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50D2);
                this.columnL50D3 = new global::System.Data.DataColumn("L50D3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50D3);
                this.columnL50E1 = new global::System.Data.DataColumn("L50E1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50E1);
                this.columnL50E2 = new global::System.Data.DataColumn("L50E2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50E2);
                this.columnL50E3 = new global::System.Data.DataColumn("L50E3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL50E3);
                this.columnL51B = new global::System.Data.DataColumn("L51B", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL51B);
                this.columnL51C = new global::System.Data.DataColumn("L51C", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL51C);
                this.columnL51D = new global::System.Data.DataColumn("L51D", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL51D);
                this.columnL51E = new global::System.Data.DataColumn("L51E", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL51E);
                this.columnL52 = new global::System.Data.DataColumn("L52", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL52);
                this.columnL53 = new global::System.Data.DataColumn("L53", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL53);
                this.columnL54 = new global::System.Data.DataColumn("L54", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL54);
                this.columnL55 = new global::System.Data.DataColumn("L55", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL55);
                this.columnL56 = new global::System.Data.DataColumn("L56", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL56);
                this.columnL57 = new global::System.Data.DataColumn("L57", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL57);
                this.columnL58 = new global::System.Data.DataColumn("L58", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL58);
                this.columnL59 = new global::System.Data.DataColumn("L59", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL59);
                this.columnL61 = new global::System.Data.DataColumn("L61", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL61);
                this.columnL62 = new global::System.Data.DataColumn("L62", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL62);
                this.columnL63 = new global::System.Data.DataColumn("L63", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL63);
                this.columnL64 = new global::System.Data.DataColumn("L64", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL64);
                this.columnL01a.MaxLength = 9;
                this.columnL01b.MaxLength = 12;
                this.columnL02_1.MaxLength = 32;
                this.columnL02_2.MaxLength = 32;
                this.columnL02.MaxLength = 64;
                this.columnL03_1.MaxLength = 12;
                this.columnL03_2.MaxLength = 12;
                this.columnL03_3.MaxLength = 32;
                this.columnL03_4.MaxLength = 32;
                this.columnL03_5.MaxLength = 2;
                this.columnL03.MaxLength = 128;
                this.columnL04.MaxLength = 6;
                this.columnL05a.MaxLength = 255;
                this.columnL05b.MaxLength = 8;
                this.columnL11.MaxLength = 5;
                this.columnL12.MaxLength = 5;
                this.columnL20.MaxLength = 15;
                this.columnL31A1.MaxLength = 32;
                this.columnL31A2.MaxLength = 32;
                this.columnL31A3.MaxLength = 32;
                this.columnL31A4.MaxLength = 32;
                this.columnL31A5.MaxLength = 32;
                this.columnL31A6.MaxLength = 32;
                this.columnL31A7.MaxLength = 32;
                this.columnL31A8.MaxLength = 32;
                this.columnL31B1.MaxLength = 32;
                this.columnL31B2.MaxLength = 32;
                this.columnL31B3.MaxLength = 32;
                this.columnL31B4.MaxLength = 32;
                this.columnL31B5.MaxLength = 32;
                this.columnL31B6.MaxLength = 32;
                this.columnL31B7.MaxLength = 32;
                this.columnL31B8.MaxLength = 32;
                this.columnL31C1.MaxLength = 32;
                this.columnL31C2.MaxLength = 32;
                this.columnL31C3.MaxLength = 32;
                this.columnL31C4.MaxLength = 32;
                this.columnL31C5.MaxLength = 32;
                this.columnL31C6.MaxLength = 32;
                this.columnL31C7.MaxLength = 32;
                this.columnL31C8.MaxLength = 32;
                this.columnL31D1.MaxLength = 32;
                this.columnL31D2.MaxLength = 32;
                this.columnL31D3.MaxLength = 32;
                this.columnL31D4.MaxLength = 32;
                this.columnL31D5.MaxLength = 32;
                this.columnL31D6.MaxLength = 32;
                this.columnL31D7.MaxLength = 32;
                this.columnL31D8.MaxLength = 32;
                this.columnL32_1.MaxLength = 32;
                this.columnL32_2.MaxLength = 12;
                this.columnL41_1.MaxLength = 9;
                this.columnL42_1.MaxLength = 10;
                this.columnL43a_1.MaxLength = 32;
                this.columnL43b_1.MaxLength = 32;
                this.columnL43c_1.MaxLength = 32;
                this.columnL44_1.MaxLength = 15;
                this.columnL45_1.MaxLength = 45;
                this.columnL45A_1.MaxLength = 6;
                this.columnL45B_1.MaxLength = 10;
                this.columnL45C_1.MaxLength = 32;
                this.columnL45D_1.MaxLength = 32;
                this.columnL45_2.MaxLength = 32;
                this.columnL45E_1.MaxLength = 3;
                this.columnL46_1.MaxLength = 6;
                this.columnL48_1.MaxLength = 8;
                this.columnL41_2.MaxLength = 9;
                this.columnL42_2.MaxLength = 10;
                this.columnL43a_2.MaxLength = 32;
                this.columnL43b_2.MaxLength = 32;
                this.columnL43c_2.MaxLength = 32;
                this.columnL44_2.MaxLength = 15;
                this.columnL45A_2.MaxLength = 6;
                this.columnL45B_2.MaxLength = 10;
                this.columnL45C_2.MaxLength = 32;
                this.columnL45D_2.MaxLength = 32;
                this.columnL45E_2.MaxLength = 3;
                this.columnL46_2.MaxLength = 6;
                this.columnL48_2.MaxLength = 8;
                this.columnL50B1.MaxLength = 10;
                this.columnL50B2.MaxLength = 10;
                this.columnL50B3.MaxLength = 10;
                this.columnL50C1.MaxLength = 10;
                this.columnL50C2.MaxLength = 10;
                this.columnL50C3.MaxLength = 10;
                this.columnL50D1.MaxLength = 8;
                this.columnL50D2.MaxLength = 8;
                this.columnL50D3.MaxLength = 8;
                this.columnL51B.MaxLength = 10;
                this.columnL51C.MaxLength = 10;
                this.columnL51D.MaxLength = 8;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TP1029_9Row NewTP1029_9Row() {
                return ((TP1029_9Row)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TP1029_9Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(TP1029_9Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TP1029_9RowChanged != null)) {
                    this.TP1029_9RowChanged(this, new TP1029_9RowChangeEvent(((TP1029_9Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TP1029_9RowChanging != null)) {
                    this.TP1029_9RowChanging(this, new TP1029_9RowChangeEvent(((TP1029_9Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TP1029_9RowDeleted != null)) {
                    this.TP1029_9RowDeleted(this, new TP1029_9RowChangeEvent(((TP1029_9Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TP1029_9RowDeleting != null)) {
                    this.TP1029_9RowDeleting(this, new TP1029_9RowChangeEvent(((TP1029_9Row)(e.Row)), e.Action));
                }
            }
        }
    }
}
