namespace ZenleRex.TaxEngine2018 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxQCDataRep : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TP1029_9DataTable : TypedTable<TP1029_9Row>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns["SIN"];
                this.columnSeq = base.Columns["Seq"];
                this.columnL01a = base.Columns["L01a"];
                this.columnL01b = base.Columns["L01b"];
                this.columnL02_1 = base.Columns["L02_1"];
                this.columnL02_2 = base.Columns["L02_2"];
                this.columnL02 = base.Columns["L02"];
                this.columnL03_1 = base.Columns["L03_1"];
                this.columnL03_2 = base.Columns["L03_2"];
                this.columnL03_3 = base.Columns["L03_3"];
                this.columnL03_4 = base.Columns["L03_4"];
                this.columnL03_5 = base.Columns["L03_5"];
                this.columnL03 = base.Columns["L03"];
                this.columnL04 = base.Columns["L04"];
                this.columnL05a = base.Columns["L05a"];
                this.columnL05b = base.Columns["L05b"];
                this.columnL11 = base.Columns["L11"];
                this.columnL12 = base.Columns["L12"];
                this.columnL20 = base.Columns["L20"];
                this.columnL21 = base.Columns["L21"];
                this.columnL22 = base.Columns["L22"];
                this.columnL23 = base.Columns["L23"];
                this.columnL24 = base.Columns["L24"];
                this.columnL25 = base.Columns["L25"];
                this.columnL27 = base.Columns["L27"];
                this.columnL27a = base.Columns["L27a"];
                this.columnL27b = base.Columns["L27b"];
                this.columnL27c = base.Columns["L27c"];
                this.columnL27d = base.Columns["L27d"];
                this.columnL27e = base.Columns["L27e"];
                this.columnL27f = base.Columns["L27f"];
                this.columnL28 = base.Columns["L28"];
                this.columnL31A1 = base.Columns["L31A1"];
                this.columnL31A2 = base.Columns["L31A2"];
                this.columnL31A3 = base.Columns["L31A3"];
                this.columnL31A4 = base.Columns["L31A4"];
                this.columnL31A5 = base.Columns["L31A5"];
                this.columnL31A6 = base.Columns["L31A6"];
                this.columnL31A7 = base.Columns["L31A7"];
                this.columnL31A8 = base.Columns["L31A8"];
                this.columnL31B1 = base.Columns["L31B1"];
                this.columnL31B2 = base.Columns["L31B2"];
                this.columnL31B3 = base.Columns["L31B3"];
                this.columnL31B4 = base.Columns["L31B4"];
                this.columnL31B5 = base.Columns["L31B5"];
                this.columnL31B6 = base.Columns["L31B6"];
                this.columnL31B7 = base.Columns["L31B7"];
                this.columnL31B8 = base.Columns["L31B8"];
                this.columnL31C1 = base.Columns["L31C1"];
                this.columnL31C2 = base.Columns["L31C2"];
                this.columnL31C3 = base.Columns["L31C3"];
                this.columnL31C4 = base.Columns["L31C4"];
                this.columnL31C5 = base.Columns["L31C5"];
                this.columnL31C6 = base.Columns["L31C6"];
                this.columnL31C7 = base.Columns["L31C7"];
                this.columnL31C8 = base.Columns["L31C8"];
                this.columnL31D1 = base.Columns["L31D1"];
                this.columnL31D2 = base.Columns["L31D2"];
                this.columnL31D3 = base.Columns["L31D3"];
                this.columnL31D4 = base.Columns["L31D4"];
                this.columnL31D5 = base.Columns["L31D5"];
                this.columnL31D6 = base.Columns["L31D6"];
                this.columnL31D7 = base.Columns["L31D7"];
                this.columnL31D8 = base.Columns["L31D8"];
                this.columnL31E1 = base.Columns["L31E1"];
                this.columnL31E2 = base.Columns["L31E2"];
                this.columnL31E3 = base.Columns["L31E3"];
                this.columnL31E4 = base.Columns["L31E4"];
                this.columnL31E5 = base.Columns["L31E5"];
                this.columnL31E6 = base.Columns["L31E6"];
                this.columnL31E7 = base.Columns["L31E7"];
                this.columnL31E8 = base.Columns["L31E8"];
                this.columnL32_1 = base.Columns["L32_1"];
                this.columnL32_2 = base.Columns["L32_2"];
                this.columnL41_1 = base.Columns["L41_1"];
                this.columnL42_1 = base.Columns["L42_1"];
                this.columnL43a_1 = base.Columns["L43a_1"];
                this.columnL43b_1 = base.Columns["L43b_1"];
                this.columnL43c_1 = base.Columns["L43c_1"];
                this.columnL44_1 = base.Columns["L44_1"];
                this.columnL45_1 = base.Columns["L45_1"];
                this.columnL45A_1 = base.Columns["L45A_1"];
                this.columnL45B_1 = base.Columns["L45B_1"];
                this.columnL45C_1 = base.Columns["L45C_1"];
                this.columnL45D_1 = base.Columns["L45D_1"];
                this.columnL45_2 = base.Columns["L45_2"];
                this.columnL45E_1 = base.Columns["L45E_1"];
                this.columnL46_1 = base.Columns["L46_1"];
                this.columnL48_1 = base.Columns["L48_1"];
                this.columnL41_2 = base.Columns["L41_2"];
                this.columnL42_2 = base.Columns["L42_2"];
                this.columnL43a_2 = base.Columns["L43a_2"];
                this.columnL43b_2 = base.Columns["L43b_2"];
                this.columnL43c_2 = base.Columns["L43c_2"];
                this.columnL44_2 = base.Columns["L44_2"];
                this.columnL45A_2 = base.Columns["L45A_2"];
                this.columnL45B_2 = base.Columns["L45B_2"];
                this.columnL45C_2 = base.Columns["L45C_2"];
                this.columnL45D_2 = base.Columns["L45D_2"];
                this.columnL45E_2 = base.Columns["L45E_2"];
                this.columnL46_2 = base.Columns["L46_2"];
                this.columnL48_2 = base.Columns["L48_2"];
                this.columnL50B1 = base.Columns["L50B1"];
                this.columnL50B2 = base.Columns["L50B2"];
                this.columnL50B3 = base.Columns["L50B3"];
                this.columnL50C1 = base.Columns["L50C1"];
                this.columnL50C2 = base.Columns["L50C2"];
                this.columnL50C3 = base.Columns["L50C3"];
                this.columnL50D1 = base.Columns["L50D1"];
                this.columnL50D2 = base.Columns["L50D2"];
                this.columnL50D3 = base.Columns["L50D3"];
                this.columnL50E1 = base.Columns["L50E1"];
                this.columnL50E2 = base.Columns["L50E2"];
                this.columnL50E3 = base.Columns["L50E3"];
                this.columnL51B = base.Columns["L51B"];
                this.columnL51C = base.Columns["L51C"];
                this.columnL51D = base.Columns["L51D"];
                this.columnL51E = base.Columns["L51E"];
                this.columnL52 = base.Columns["L52"];
                this.columnL53 = base.Columns["L53"];
                this.columnL54 = base.Columns["L54"];
                this.columnL55 = base.Columns["L55"];
                this.columnL56 = base.Columns["L56"];
                this.columnL57 = base.Columns["L57"];
                this.columnL58 = base.Columns["L58"];
                this.columnL59 = base.Columns["L59"];
                this.columnL61 = base.Columns["L61"];
                this.columnL62 = base.Columns["L62"];
                this.columnL63 = base.Columns["L63"];
                this.columnL64 = base.Columns["L64"];
            }
        }
    }
}
