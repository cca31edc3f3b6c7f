namespace ZenleRex.TaxEngine2018 {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class NETFILEDataTable : TypedTable<NETFILERow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnL9903 = base.Columns[global::A.GMD.N(7971)];
                this.columnL9905 = base.Columns[global::A.GMD.N(1120)];
                this.columnL9906 = base.Columns[global::A.GMD.N(1096)];
                this.columnL9907 = base.Columns[global::A.GMD.N(419156)];
                this.columnL121S = base.Columns[global::A.GMD.N(1416558)];
                this.columnOld121 = base.Columns[global::A.GMD.N(1416569)];
                this.columnL9909_1 = base.Columns[global::A.GMD.N(1416582)];
                this.columnL9909_2 = base.Columns[global::A.GMD.N(419167)];
                this.columnL9909 = base.Columns[global::A.GMD.N(1416597)];
                this.columnL9910 = base.Columns[global::A.GMD.N(419182)];
                this.columnL9911 = base.Columns[global::A.GMD.N(1416608)];
                this.columnL9912 = base.Columns[global::A.GMD.N(419193)];
                this.columnL9913 = base.Columns[global::A.GMD.N(419204)];
                this.columnL9914 = base.Columns[global::A.GMD.N(419215)];
                this.columnL9917 = base.Columns[global::A.GMD.N(5916)];
                this.columnL9919 = base.Columns[global::A.GMD.N(1416619)];
                this.columnL9922 = base.Columns[global::A.GMD.N(419226)];
                this.columnL9971 = base.Columns[global::A.GMD.N(8016)];
                this.columnL9972 = base.Columns[global::A.GMD.N(8027)];
                this.columnL8001 = base.Columns[global::A.GMD.N(1416630)];
                this.columnL5507 = base.Columns[global::A.GMD.N(419237)];
                this.columnL5522 = base.Columns[global::A.GMD.N(419248)];
                this.columnL5522_1 = base.Columns[global::A.GMD.N(1157)];
                this.columnL5522_2 = base.Columns[global::A.GMD.N(484)];
                this.columnL5522_3 = base.Columns[global::A.GMD.N(14380)];
                this.columnL5522_4 = base.Columns[global::A.GMD.N(419259)];
                this.columnL5522_5 = base.Columns[global::A.GMD.N(7711)];
                this.columnL5522_b = base.Columns[global::A.GMD.N(7582)];
                this.columnL5529 = base.Columns[global::A.GMD.N(419274)];
                this.columnL5529_1 = base.Columns[global::A.GMD.N(4133)];
                this.columnL5912 = base.Columns[global::A.GMD.N(419285)];
                this.columnL5527 = base.Columns[global::A.GMD.N(419296)];
                this.columnL5527_1 = base.Columns[global::A.GMD.N(15037)];
                this.columnL5548 = base.Columns[global::A.GMD.N(1416641)];
                this.columnL5549 = base.Columns[global::A.GMD.N(1416652)];
                this.columnL6089 = base.Columns[global::A.GMD.N(1416663)];
                this.columnL6326 = base.Columns[global::A.GMD.N(8143)];
                this.columnL6327 = base.Columns[global::A.GMD.N(8165)];
                this.columnL308 = base.Columns[global::A.GMD.N(1416674)];
                this.columnL5031 = base.Columns[global::A.GMD.N(1416683)];
                this.columnL5554 = base.Columns[global::A.GMD.N(1416694)];
                this.columnL5565 = base.Columns[global::A.GMD.N(1416705)];
                this.columnL310 = base.Columns[global::A.GMD.N(452065)];
                this.columnL5032 = base.Columns[global::A.GMD.N(1416716)];
                this.columnL371 = base.Columns[global::A.GMD.N(1415432)];
                this.columnL373 = base.Columns[global::A.GMD.N(386470)];
                this.columnL399 = base.Columns[global::A.GMD.N(415049)];
                this.columnL5030 = base.Columns[global::A.GMD.N(419307)];
                this.columnL5030_1 = base.Columns[global::A.GMD.N(16210)];
                this.columnL5478 = base.Columns[global::A.GMD.N(1414597)];
                this.columnL5344 = base.Columns[global::A.GMD.N(1416727)];
                this.columnL5345_1 = base.Columns[global::A.GMD.N(1416738)];
                this.columnL5345_2 = base.Columns[global::A.GMD.N(419333)];
                this.columnL5345 = base.Columns[global::A.GMD.N(1416753)];
                this.columnL5363 = base.Columns[global::A.GMD.N(1416764)];
                this.columnL5363_1 = base.Columns[global::A.GMD.N(1416775)];
                this.columnL5363_2 = base.Columns[global::A.GMD.N(419363)];
                this.columnL5347 = base.Columns[global::A.GMD.N(1416790)];
                this.columnL5347_1 = base.Columns[global::A.GMD.N(1416801)];
                this.columnL5347_2 = base.Columns[global::A.GMD.N(419348)];
                this.columnL5230 = base.Columns[global::A.GMD.N(1416816)];
                this.columnL5230_1 = base.Columns[global::A.GMD.N(397407)];
                this.columnL5230_2 = base.Columns[global::A.GMD.N(396757)];
                this.columnL5230_3 = base.Columns[global::A.GMD.N(396772)];
                this.columnL5351 = base.Columns[global::A.GMD.N(1416827)];
                this.columnSpIncar = base.Columns[global::A.GMD.N(385729)];
                this.columnTPIncar = base.Columns[global::A.GMD.N(15022)];
                this.columnL487 = base.Columns[global::A.GMD.N(1076)];
                this.columnL488 = base.Columns[global::A.GMD.N(4103)];
                this.columnLine312 = base.Columns[global::A.GMD.N(15504)];
                this.columnL5026 = base.Columns[global::A.GMD.N(1416838)];
                this.columnL5027 = base.Columns[global::A.GMD.N(1416849)];
                this.columnL5028 = base.Columns[global::A.GMD.N(1416860)];
                this.columnL5029 = base.Columns[global::A.GMD.N(1416871)];
                this.columnL5349 = base.Columns[global::A.GMD.N(1416882)];
                this.columnL5350 = base.Columns[global::A.GMD.N(1416893)];
                this.columnL260TOSI = base.Columns[global::A.GMD.N(13646)];
                this.columnL5368 = base.Columns[global::A.GMD.N(13635)];
                this.columnL5368N = base.Columns[global::A.GMD.N(1416904)];
                this.columnL5378 = base.Columns[global::A.GMD.N(1416917)];
                this.columnL5378_1 = base.Columns[global::A.GMD.N(1416928)];
                this.columnL5378_2 = base.Columns[global::A.GMD.N(419396)];
                this.columnL5330 = base.Columns[global::A.GMD.N(1416943)];
                this.columnL5532 = base.Columns[global::A.GMD.N(1416954)];
                this.columnL5532_1 = base.Columns[global::A.GMD.N(419318)];
                this.columnYung = base.Columns[global::A.GMD.N(419378)];
                this.columnL5033 = base.Columns[global::A.GMD.N(1416965)];
                this.columnL5034 = base.Columns[global::A.GMD.N(1416976)];
                this.columnL5033P = base.Columns[global::A.GMD.N(1416987)];
                this.columnL5034P = base.Columns[global::A.GMD.N(1417000)];
                this.columnL5123 = base.Columns[global::A.GMD.N(1417013)];
                this.columnL5122 = base.Columns[global::A.GMD.N(422245)];
                this.columnL5555 = base.Columns[global::A.GMD.N(1417024)];
                this.columnL5540 = base.Columns[global::A.GMD.N(1417035)];
                this.columnL5479 = base.Columns[global::A.GMD.N(1417046)];
                this.columnL490 = base.Columns[global::A.GMD.N(419387)];
                this.columnForPrt = base.Columns[global::A.GMD.N(1417057)];
                this.columnForPrt2 = base.Columns[global::A.GMD.N(1417070)];
                this.columnRL90P = base.Columns[global::A.GMD.N(419411)];
                this.columnL5773 = base.Columns[global::A.GMD.N(1417085)];
                this.columnMYtax = base.Columns[global::A.GMD.N(419422)];
                this.columnDTchg = base.Columns[global::A.GMD.N(419433)];
                this.columnL5461 = base.Columns[global::A.GMD.N(1417096)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnL9903 = new global::System.Data.DataColumn(global::A.GMD.N(7971), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9903);
                this.columnL9905 = new global::System.Data.DataColumn(global::A.GMD.N(1120), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9905);
                this.columnL9906 = new global::System.Data.DataColumn(global::A.GMD.N(1096), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9906);
                this.columnL9907 = new global::System.Data.DataColumn(global::A.GMD.N(419156), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9907);
                this.columnL121S = new global::System.Data.DataColumn(global::A.GMD.N(1416558), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL121S);
                this.columnOld121 = new global::System.Data.DataColumn(global::A.GMD.N(1416569), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOld121);
                this.columnL9909_1 = new global::System.Data.DataColumn(global::A.GMD.N(1416582), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9909_1);
                this.columnL9909_2 = new global::System.Data.DataColumn(global::A.GMD.N(419167), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9909_2);
                this.columnL9909 = new global::System.Data.DataColumn(global::A.GMD.N(1416597), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9909);
                this.columnL9910 = new global::System.Data.DataColumn(global::A.GMD.N(419182), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9910);
                this.columnL9911 = new global::System.Data.DataColumn(global::A.GMD.N(1416608), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9911);
                this.columnL9912 = new global::System.Data.DataColumn(global::A.GMD.N(419193), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9912);
                this.columnL9913 = new global::System.Data.DataColumn(global::A.GMD.N(419204), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9913);
                this.columnL9914 = new global::System.Data.DataColumn(global::A.GMD.N(419215), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9914);
                this.columnL9917 = new global::System.Data.DataColumn(global::A.GMD.N(5916), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9917);
                this.columnL9919 = new global::System.Data.DataColumn(global::A.GMD.N(1416619), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9919);
                this.columnL9922 = new global::System.Data.DataColumn(global::A.GMD.N(419226), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9922);
                this.columnL9971 = new global::System.Data.DataColumn(global::A.GMD.N(8016), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9971);
                this.columnL9972 = new global::System.Data.DataColumn(global::A.GMD.N(8027), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9972);
                this.columnL8001 = new global::System.Data.DataColumn(global::A.GMD.N(1416630), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL8001);
                this.columnL5507 = new global::System.Data.DataColumn(global::A.GMD.N(419237), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5507);
                this.columnL5522 = new global::System.Data.DataColumn(global::A.GMD.N(419248), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5522);
                this.columnL5522_1 = new global::System.Data.DataColumn(global::A.GMD.N(1157), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5522_1);
                this.columnL5522_2 = new global::System.Data.DataColumn(global::A.GMD.N(484), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5522_2);
                this.columnL5522_3 = new global::System.Data.DataColumn(global::A.GMD.N(14380), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5522_3);
                this.columnL5522_4 = new global::System.Data.DataColumn(global::A.GMD.N(419259), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5522_4);
                this.columnL5522_5 = new global::System.Data.DataColumn(global::A.GMD.N(7711), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5522_5);
                this.columnL5522_b = new global::System.Data.DataColumn(global::A.GMD.N(7582), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5522_b);
                this.columnL5529 = new global::System.Data.DataColumn(global::A.GMD.N(419274), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5529);
                this.columnL5529_1 = new global::System.Data.DataColumn(global::A.GMD.N(4133), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5529_1);
                this.columnL5912 = new global::System.Data.DataColumn(global::A.GMD.N(419285), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5912);
                this.columnL5527 = new global::System.Data.DataColumn(global::A.GMD.N(419296), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5527);
                this.columnL5527_1 = new global::System.Data.DataColumn(global::A.GMD.N(15037), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5527_1);
                this.columnL5548 = new global::System.Data.DataColumn(global::A.GMD.N(1416641), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5548);
                this.columnL5549 = new global::System.Data.DataColumn(global::A.GMD.N(1416652), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5549);
                this.columnL6089 = new global::System.Data.DataColumn(global::A.GMD.N(1416663), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL6089);
                this.columnL6326 = new global::System.Data.DataColumn(global::A.GMD.N(8143), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL6326);
                this.columnL6327 = new global::System.Data.DataColumn(global::A.GMD.N(8165), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL6327);
                this.columnL308 = new global::System.Data.DataColumn(global::A.GMD.N(1416674), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL308);
                this.columnL5031 = new global::System.Data.DataColumn(global::A.GMD.N(1416683), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5031);
                this.columnL5554 = new global::System.Data.DataColumn(global::A.GMD.N(1416694), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5554);
                this.columnL5565 = new global::System.Data.DataColumn(global::A.GMD.N(1416705), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5565);
                this.columnL310 = new global::System.Data.DataColumn(global::A.GMD.N(452065), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL310);
                this.columnL5032 = new global::System.Data.DataColumn(global::A.GMD.N(1416716), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5032);
                this.columnL371 = new global::System.Data.DataColumn(global::A.GMD.N(1415432), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL371);
                this.columnL373 = new global::System.Data.DataColumn(global::A.GMD.N(386470), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL373);
                this.columnL399 = new global::System.Data.DataColumn(global::A.GMD.N(415049), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL399);
                this.columnL5030 = new global::System.Data.DataColumn(global::A.GMD.N(419307), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5030);
                this.columnL5030_1 = new global::System.Data.DataColumn(global::A.GMD.N(16210), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5030_1);
                this.columnL5478 = new global::System.Data.DataColumn(global::A.GMD.N(1414597), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5478);
                this.columnL5344 = new global::System.Data.DataColumn(global::A.GMD.N(1416727), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5344);
                this.columnL5345_1 = new global::System.Data.DataColumn(global::A.GMD.N(1416738), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5345_1);
                this.columnL5345_2 = new global::System.Data.DataColumn(global::A.GMD.N(419333), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5345_2);
                this.columnL5345 = new global::System.Data.DataColumn(global::A.GMD.N(1416753), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5345);
                this.columnL5363 = new global::System.Data.DataColumn(global::A.GMD.N(1416764), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5363);
                this.columnL5363_1 = new global::System.Data.DataColumn(global::A.GMD.N(1416775), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5363_1);
                this.columnL5363_2 = new global::System.Data.DataColumn(global::A.GMD.N(419363), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5363_2);
                this.columnL5347 = new global::System.Data.DataColumn(global::A.GMD.N(1416790), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5347);
                this.columnL5347_1 = new global::System.Data.DataColumn(global::A.GMD.N(1416801), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5347_1);
                this.columnL5347_2 = new global::System.Data.DataColumn(global::A.GMD.N(419348), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5347_2);
                this.columnL5230 = new global::System.Data.DataColumn(global::A.GMD.N(1416816), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5230);
                this.columnL5230_1 = new global::System.Data.DataColumn(global::A.GMD.N(397407), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5230_1);
                this.columnL5230_2 = new global::System.Data.DataColumn(global::A.GMD.N(396757), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5230_2);
                this.columnL5230_3 = new global::System.Data.DataColumn(global::A.GMD.N(396772), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5230_3);
                this.columnL5351 = new global::System.Data.DataColumn(global::A.GMD.N(1416827), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5351);
                this.columnSpIncar = new global::System.Data.DataColumn(global::A.GMD.N(385729), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpIncar);
                this.columnTPIncar = new global::System.Data.DataColumn(global::A.GMD.N(15022), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTPIncar);
                this.columnL487 = new global::System.Data.DataColumn(global::A.GMD.N(1076), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL487);
                this.columnL488 = new global::System.Data.DataColumn(global::A.GMD.N(4103), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL488);
                this.columnLine312 = new global::System.Data.DataColumn(global::A.GMD.N(15504), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine312);
                this.columnL5026 = new global::System.Data.DataColumn(global::A.GMD.N(1416838), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5026);
                this.columnL5027 = new global::System.Data.DataColumn(global::A.GMD.N(1416849), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5027);
                this.columnL5028 = new global::System.Data.DataColumn(global::A.GMD.N(1416860), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5028);
                this.columnL5029 = new global::System.Data.DataColumn(global::A.GMD.N(1416871), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5029);
                this.columnL5349 = new global::System.Data.DataColumn(global::A.GMD.N(1416882), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5349);
                this.columnL5350 = new global::System.Data.DataColumn(global::A.GMD.N(1416893), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5350);
                this.columnL260TOSI = new global::System.Data.DataColumn(global::A.GMD.N(13646), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL260TOSI);
                this.columnL5368 = new global::System.Data.DataColumn(global::A.GMD.N(13635), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5368);
                this.columnL5368N = new global::System.Data.DataColumn(global::A.GMD.N(1416904), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5368N);
                this.columnL5378 = new global::System.Data.DataColumn(global::A.GMD.N(1416917), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5378);
                this.columnL5378_1 = new global::System.Data.DataColumn(global::A.GMD.N(1416928), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5378_1);
                this.columnL5378_2 = new global::System.Data.DataColumn(global::A.GMD.N(419396), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5378_2);
                this.columnL5330 = new global::System.Data.DataColumn(global::A.GMD.N(1416943), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5330);
                this.columnL5532 = new global::System.Data.DataColumn(global::A.GMD.N(1416954), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5532);
                this.columnL5532_1 = new global::System.Data.DataColumn(global::A.GMD.N(419318), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5532_1);
                this.columnYung = new global::System.Data.DataColumn(global::A.GMD.N(419378), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYung);
                this.columnL5033 = new global::System.Data.DataColumn(global::A.GMD.N(1416965), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5033);
                this.columnL5034 = new global::System.Data.DataColumn(global::A.GMD.N(1416976), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5034);
                this.columnL5033P = new global::System.Data.DataColumn(global::A.GMD.N(1416987), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5033P);
                this.columnL5034P = new global::System.Data.DataColumn(global::A.GMD.N(1417000), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5034P);
                this.columnL5123 = new global::System.Data.DataColumn(global::A.GMD.N(1417013), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5123);
                this.columnL5122 = new global::System.Data.DataColumn(global::A.GMD.N(422245), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5122);
                this.columnL5555 = new global::System.Data.DataColumn(global::A.GMD.N(1417024), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5555);
                this.columnL5540 = new global::System.Data.DataColumn(global::A.GMD.N(1417035), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5540);
                this.columnL5479 = new global::System.Data.DataColumn(global::A.GMD.N(1417046), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5479);
                this.columnL490 = new global::System.Data.DataColumn(global::A.GMD.N(419387), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL490);
                this.columnForPrt = new global::System.Data.DataColumn(global::A.GMD.N(1417057), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForPrt);
                this.columnForPrt2 = new global::System.Data.DataColumn(global::A.GMD.N(1417070), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForPrt2);
                this.columnRL90P = new global::System.Data.DataColumn(global::A.GMD.N(419411), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRL90P);
                this.columnL5773 = new global::System.Data.DataColumn(global::A.GMD.N(1417085), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5773);
                this.columnMYtax = new global::System.Data.DataColumn(global::A.GMD.N(419422), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMYtax);
                this.columnDTchg = new global::System.Data.DataColumn(global::A.GMD.N(419433), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTchg);
                this.columnL5461 = new global::System.Data.DataColumn(global::A.GMD.N(1417096), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL5461);
                this.columnL9905.MaxLength = 5;
                this.columnL9906.MaxLength = 5;
                this.columnL121S.MaxLength = 5;
                this.columnL5522_1.MaxLength = 5;
                this.columnL5522_2.MaxLength = 5;
                this.columnL5522_3.MaxLength = 5;
                this.columnL5522_4.MaxLength = 5;
                this.columnL5522_5.MaxLength = 5;
                this.columnL5522_b.MaxLength = 5;
                this.columnL5529_1.MaxLength = 5;
                this.columnL5527_1.MaxLength = 5;
                this.columnL6327.MaxLength = 10;
                this.columnL5030_1.MaxLength = 5;
                this.columnSpIncar.MaxLength = 5;
                this.columnTPIncar.MaxLength = 5;
                this.columnL487.MaxLength = 5;
                this.columnL488.MaxLength = 5;
                this.columnYung.MaxLength = 5;
                this.columnL490.MaxLength = 5;
                this.columnForPrt.MaxLength = 3;
                this.columnForPrt2.MaxLength = 3;
                this.columnRL90P.MaxLength = 3;
                this.columnMYtax.MaxLength = 5;
                this.columnDTchg.MaxLength = 32;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public NETFILERow NewNETFILERow() {
                return ((NETFILERow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NETFILERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(NETFILERow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NETFILERowChanged != null)) {
                    this.NETFILERowChanged(this, new NETFILERowChangeEvent(((NETFILERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NETFILERowChanging != null)) {
                    this.NETFILERowChanging(this, new NETFILERowChangeEvent(((NETFILERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NETFILERowDeleted != null)) {
                    this.NETFILERowDeleted(this, new NETFILERowChangeEvent(((NETFILERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NETFILERowDeleting != null)) {
                    this.NETFILERowDeleting(this, new NETFILERowChangeEvent(((NETFILERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveNETFILERow(NETFILERow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
#pragma warning restore 1591
