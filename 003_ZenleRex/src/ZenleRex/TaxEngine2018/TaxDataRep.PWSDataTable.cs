namespace ZenleRex.TaxEngine2018 {
    public partial class TaxDataRep : global::System.Data.DataSet {
        public partial class PWSDataTable : TypedTable<PWSRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnLine5808_1 = base.Columns[global::A.GMD.N(1419364)];
                this.columnLine5808_2 = base.Columns[global::A.GMD.N(1419385)];
                this.columnLine5808_3 = base.Columns[global::A.GMD.N(1419406)];
                this.columnLine5808_4 = base.Columns[global::A.GMD.N(1419427)];
                this.columnLine5808_5 = base.Columns[global::A.GMD.N(1419448)];
                this.columnLine5808_6 = base.Columns[global::A.GMD.N(1419469)];
                this.columnLine5808_7 = base.Columns[global::A.GMD.N(1419490)];
                this.columnLine5816 = base.Columns[global::A.GMD.N(1419511)];
                this.columnLine5816_1 = base.Columns[global::A.GMD.N(1419528)];
                this.columnLine5816_2 = base.Columns[global::A.GMD.N(1419549)];
                this.columnLine5816_3 = base.Columns[global::A.GMD.N(1419570)];
                this.columnLine5820 = base.Columns[global::A.GMD.N(1419591)];
                this.columnLine5820_1 = base.Columns[global::A.GMD.N(1419608)];
                this.columnLine5820_2 = base.Columns[global::A.GMD.N(1419629)];
                this.columnLine5820_3 = base.Columns[global::A.GMD.N(1419650)];
                this.columnLine5820_4 = base.Columns[global::A.GMD.N(1419671)];
                this.columnLine5820_5 = base.Columns[global::A.GMD.N(1419692)];
                this.columnLine5836_1 = base.Columns[global::A.GMD.N(1419713)];
                this.columnLine5836_2 = base.Columns[global::A.GMD.N(1419734)];
                this.columnLine5836_3 = base.Columns[global::A.GMD.N(1419755)];
                this.columnLine5836_4 = base.Columns[global::A.GMD.N(1419776)];
                this.columnLine5836_5 = base.Columns[global::A.GMD.N(1419797)];
                this.columnLine5836_6 = base.Columns[global::A.GMD.N(1419818)];
                this.columnLine5836_7 = base.Columns[global::A.GMD.N(1419839)];
                this.columnLine5840 = base.Columns[global::A.GMD.N(1419860)];
                this.columnLine5840_1 = base.Columns[global::A.GMD.N(1419877)];
                this.columnLine5840_2 = base.Columns[global::A.GMD.N(1419898)];
                this.columnLine5840_3 = base.Columns[global::A.GMD.N(1419919)];
                this.columnLine5840_4 = base.Columns[global::A.GMD.N(1419940)];
                this.columnLine5840_5 = base.Columns[global::A.GMD.N(1419961)];
                this.columnLine5844 = base.Columns[global::A.GMD.N(1419982)];
                this.columnLine5844_1 = base.Columns[global::A.GMD.N(1419999)];
                this.columnLine5844_2 = base.Columns[global::A.GMD.N(1420020)];
                this.columnLine5844_3 = base.Columns[global::A.GMD.N(1420041)];
                this.columnLine5844_4 = base.Columns[global::A.GMD.N(1420062)];
                this.columnLine5844_5 = base.Columns[global::A.GMD.N(385132)];
                this.columnLine5844_M1 = base.Columns[global::A.GMD.N(1420083)];
                this.columnLine5844_M2 = base.Columns[global::A.GMD.N(1420106)];
                this.columnLine5848_FN = base.Columns[global::A.GMD.N(1420129)];
                this.columnLine5848_LN = base.Columns[global::A.GMD.N(1420152)];
                this.columnLine5848_1 = base.Columns[global::A.GMD.N(1420175)];
                this.columnLine5848_2 = base.Columns[global::A.GMD.N(1420196)];
                this.columnLine5848_3 = base.Columns[global::A.GMD.N(1420217)];
                this.columnLine5848_4 = base.Columns[global::A.GMD.N(1420238)];
                this.columnLine5848_5 = base.Columns[global::A.GMD.N(1420259)];
                this.columnLine5848_6 = base.Columns[global::A.GMD.N(1420280)];
                this.columnLine5848_7 = base.Columns[global::A.GMD.N(1420301)];
                this.columnLine5848_8 = base.Columns[global::A.GMD.N(1420322)];
                this.columnLine5848_9 = base.Columns[global::A.GMD.N(1420343)];
                this.columnLine5872_1 = base.Columns[global::A.GMD.N(1420364)];
                this.columnLine5872_2 = base.Columns[global::A.GMD.N(1420385)];
                this.columnLine5872_3_1 = base.Columns[global::A.GMD.N(1420406)];
                this.columnLine5872_3 = base.Columns[global::A.GMD.N(385172)];
                this.columnLine5872_2M = base.Columns[global::A.GMD.N(1420431)];
                this.columnLine5872_3M = base.Columns[global::A.GMD.N(1420454)];
                this.columnLine5872_5 = base.Columns[global::A.GMD.N(1420477)];
                this.columnLine20 = base.Columns[global::A.GMD.N(4268)];
                this.columnLine20_1_1 = base.Columns[global::A.GMD.N(1420498)];
                this.columnLine20_1_2 = base.Columns[global::A.GMD.N(1420519)];
                this.columnLine20_1_3 = base.Columns[global::A.GMD.N(1420540)];
                this.columnLine20_1_4 = base.Columns[global::A.GMD.N(1420561)];
                this.columnLine20_1_5 = base.Columns[global::A.GMD.N(1420582)];
                this.columnLine20_1_6 = base.Columns[global::A.GMD.N(1420603)];
                this.columnLine20_2_1 = base.Columns[global::A.GMD.N(1420624)];
                this.columnLine20_2_2 = base.Columns[global::A.GMD.N(1420645)];
                this.columnLine20_2_3 = base.Columns[global::A.GMD.N(1420666)];
                this.columnLine20_2_4 = base.Columns[global::A.GMD.N(1420687)];
                this.columnLine20_2_5 = base.Columns[global::A.GMD.N(1420708)];
                this.columnLine20_2_6 = base.Columns[global::A.GMD.N(1420729)];
                this.columnLine20_3_1 = base.Columns[global::A.GMD.N(1420750)];
                this.columnLine20_3_2 = base.Columns[global::A.GMD.N(1420771)];
                this.columnLine20_3_3 = base.Columns[global::A.GMD.N(1420792)];
                this.columnLine20_3_4 = base.Columns[global::A.GMD.N(1420813)];
                this.columnLine20_3_5 = base.Columns[global::A.GMD.N(1420834)];
                this.columnLine20_3_6 = base.Columns[global::A.GMD.N(1420855)];
                this.columnLine20_4_1 = base.Columns[global::A.GMD.N(1420876)];
                this.columnLine20_4_2 = base.Columns[global::A.GMD.N(1420897)];
                this.columnLine20_4_3 = base.Columns[global::A.GMD.N(1420918)];
                this.columnLine20_4_4 = base.Columns[global::A.GMD.N(1420939)];
                this.columnLine20_4_5 = base.Columns[global::A.GMD.N(1420960)];
                this.columnLine20_4_6 = base.Columns[global::A.GMD.N(1420981)];
                this.columnLine20_5_1 = base.Columns[global::A.GMD.N(1421002)];
                this.columnLine20_5_2 = base.Columns[global::A.GMD.N(1421023)];
                this.columnLine20_5_3 = base.Columns[global::A.GMD.N(1421044)];
                this.columnLine20_5_4 = base.Columns[global::A.GMD.N(1421065)];
                this.columnLine20_5_5 = base.Columns[global::A.GMD.N(1421086)];
                this.columnLine20_5_6 = base.Columns[global::A.GMD.N(1421107)];
                this.columnLine6152_1 = base.Columns[global::A.GMD.N(1421128)];
                this.columnLine6152_2 = base.Columns[global::A.GMD.N(1421149)];
                this.columnLine6152_3 = base.Columns[global::A.GMD.N(1421170)];
                this.columnLine6152_4 = base.Columns[global::A.GMD.N(1421191)];
                this.columnLine6152_5 = base.Columns[global::A.GMD.N(1421212)];
                this.columnLinePad0 = base.Columns[global::A.GMD.N(1421233)];
                this.columnLinePad1 = base.Columns[global::A.GMD.N(1421250)];
                this.columnLinePad2 = base.Columns[global::A.GMD.N(1421267)];
                this.columnLinePad3 = base.Columns[global::A.GMD.N(1421284)];
                this.columnLinePad4 = base.Columns[global::A.GMD.N(1421301)];
                this.columnLinePad5 = base.Columns[global::A.GMD.N(1421318)];
                this.columnLinePad6 = base.Columns[global::A.GMD.N(1421335)];
                this.columnLinePad7 = base.Columns[global::A.GMD.N(1421352)];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnLine5808_1 = new global::System.Data.DataColumn(global::A.GMD.N(1419364), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5808_1);
                this.columnLine5808_2 = new global::System.Data.DataColumn(global::A.GMD.N(1419385), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5808_2);
                this.columnLine5808_3 = new global::System.Data.DataColumn(global::A.GMD.N(1419406), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5808_3);
                this.columnLine5808_4 = new global::System.Data.DataColumn(global::A.GMD.N(1419427), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5808_4);
                this.columnLine5808_5 = new global::System.Data.DataColumn(global::A.GMD.N(1419448), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5808_5);
                this.columnLine5808_6 = new global::System.Data.DataColumn(global::A.GMD.N(1419469), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5808_6);
                this.columnLine5808_7 = new global::System.Data.DataColumn(global::A.GMD.N(1419490), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5808_7);
                this.columnLine5816 = new global::System.Data.DataColumn(global::A.GMD.N(1419511), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5816);
                this.columnLine5816_1 = new global::System.Data.DataColumn(global::A.GMD.N(1419528), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5816_1);
                this.columnLine5816_2 = new global::System.Data.DataColumn(global::A.GMD.N(1419549), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5816_2);
                this.columnLine5816_3 = new global::System.Data.DataColumn(global::A.GMD.N(1419570), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5816_3);
                this.columnLine5820 = new global::System.Data.DataColumn(global::A.GMD.N(1419591), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5820);
                this.columnLine5820_1 = new global::System.Data.DataColumn(global::A.GMD.N(1419608), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5820_1);
                this.columnLine5820_2 = new global::System.Data.DataColumn(global::A.GMD.N(1419629), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5820_2);
                this.columnLine5820_3 = new global::System.Data.DataColumn(global::A.GMD.N(1419650), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5820_3);
                this.columnLine5820_4 = new global::System.Data.DataColumn(global::A.GMD.N(1419671), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5820_4);
                this.columnLine5820_5 = new global::System.Data.DataColumn(global::A.GMD.N(1419692), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5820_5);
                this.columnLine5836_1 = new global::System.Data.DataColumn(global::A.GMD.N(1419713), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5836_1);
                this.columnLine5836_2 = new global::System.Data.DataColumn(global::A.GMD.N(1419734), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5836_2);
                this.columnLine5836_3 = new global::System.Data.DataColumn(global::A.GMD.N(1419755), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5836_3);
                this.columnLine5836_4 = new global::System.Data.DataColumn(global::A.GMD.N(1419776), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5836_4);
                this.columnLine5836_5 = new global::System.Data.DataColumn(global::A.GMD.N(1419797), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5836_5);
                this.columnLine5836_6 = new global::System.Data.DataColumn(global::A.GMD.N(1419818), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5836_6);
                this.columnLine5836_7 = new global::System.Data.DataColumn(global::A.GMD.N(1419839), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5836_7);
                this.columnLine5840 = new global::System.Data.DataColumn(global::A.GMD.N(1419860), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5840);
                this.columnLine5840_1 = new global::System.Data.DataColumn(global::A.GMD.N(1419877), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5840_1);
                this.columnLine5840_2 = new global::System.Data.DataColumn(global::A.GMD.N(1419898), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5840_2);
                this.columnLine5840_3 = new global::System.Data.DataColumn(global::A.GMD.N(1419919), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5840_3);
                this.columnLine5840_4 = new global::System.Data.DataColumn(global::A.GMD.N(1419940), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5840_4);
                this.columnLine5840_5 = new global::System.Data.DataColumn(global::A.GMD.N(1419961), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5840_5);
                this.columnLine5844 = new global::System.Data.DataColumn(global::A.GMD.N(1419982), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5844);
                this.columnLine5844_1 = new global::System.Data.DataColumn(global::A.GMD.N(1419999), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5844_1);
                this.columnLine5844_2 = new global::System.Data.DataColumn(global::A.GMD.N(1420020), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5844_2);
                this.columnLine5844_3 = new global::System.Data.DataColumn(global::A.GMD.N(1420041), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5844_3);
                this.columnLine5844_4 = new global::System.Data.DataColumn(global::A.GMD.N(1420062), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5844_4);
                this.columnLine5844_5 = new global::System.Data.DataColumn(global::A.GMD.N(385132), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5844_5);
                this.columnLine5844_M1 = new global::System.Data.DataColumn(global::A.GMD.N(1420083), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5844_M1);
                this.columnLine5844_M2 = new global::System.Data.DataColumn(global::A.GMD.N(1420106), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5844_M2);
                this.columnLine5848_FN = new global::System.Data.DataColumn(global::A.GMD.N(1420129), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_FN);
                this.columnLine5848_LN = new global::System.Data.DataColumn(global::A.GMD.N(1420152), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_LN);
                this.columnLine5848_1 = new global::System.Data.DataColumn(global::A.GMD.N(1420175), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_1);
                this.columnLine5848_2 = new global::System.Data.DataColumn(global::A.GMD.N(1420196), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_2);
                this.columnLine5848_3 = new global::System.Data.DataColumn(global::A.GMD.N(1420217), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_3);
                this.columnLine5848_4 = new global::System.Data.DataColumn(global::A.GMD.N(1420238), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_4);
                this.columnLine5848_5 = new global::System.Data.DataColumn(global::A.GMD.N(1420259), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_5);
                this.columnLine5848_6 = new global::System.Data.DataColumn(global::A.GMD.N(1420280), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_6);
                this.columnLine5848_7 = new global::System.Data.DataColumn(global::A.GMD.N(1420301), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_7);
                this.columnLine5848_8 = new global::System.Data.DataColumn(global::A.GMD.N(1420322), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_8);
                this.columnLine5848_9 = new global::System.Data.DataColumn(global::A.GMD.N(1420343), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5848_9);
                this.columnLine5872_1 = new global::System.Data.DataColumn(global::A.GMD.N(1420364), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5872_1);
                this.columnLine5872_2 = new global::System.Data.DataColumn(global::A.GMD.N(1420385), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5872_2);
                this.columnLine5872_3_1 = new global::System.Data.DataColumn(global::A.GMD.N(1420406), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5872_3_1);
                this.columnLine5872_3 = new global::System.Data.DataColumn(global::A.GMD.N(385172), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5872_3);
                this.columnLine5872_2M = new global::System.Data.DataColumn(global::A.GMD.N(1420431), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5872_2M);
                this.columnLine5872_3M = new global::System.Data.DataColumn(global::A.GMD.N(1420454), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5872_3M);
                this.columnLine5872_5 = new global::System.Data.DataColumn(global::A.GMD.N(1420477), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5872_5);
                this.columnLine20 = new global::System.Data.DataColumn(global::A.GMD.N(4268), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20);
                this.columnLine20_1_1 = new global::System.Data.DataColumn(global::A.GMD.N(1420498), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_1_1);
                this.columnLine20_1_2 = new global::System.Data.DataColumn(global::A.GMD.N(1420519), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_1_2);
                this.columnLine20_1_3 = new global::System.Data.DataColumn(global::A.GMD.N(1420540), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_1_3);
                this.columnLine20_1_4 = new global::System.Data.DataColumn(global::A.GMD.N(1420561), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_1_4);
                this.columnLine20_1_5 = new global::System.Data.DataColumn(global::A.GMD.N(1420582), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_1_5);
                this.columnLine20_1_6 = new global::System.Data.DataColumn(global::A.GMD.N(1420603), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_1_6);
                this.columnLine20_2_1 = new global::System.Data.DataColumn(global::A.GMD.N(1420624), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_2_1);
                this.columnLine20_2_2 = new global::System.Data.DataColumn(global::A.GMD.N(1420645), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_2_2);
                this.columnLine20_2_3 = new global::System.Data.DataColumn(global::A.GMD.N(1420666), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_2_3);
                this.columnLine20_2_4 = new global::System.Data.DataColumn(global::A.GMD.N(1420687), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_2_4);
                this.columnLine20_2_5 = new global::System.Data.DataColumn(global::A.GMD.N(1420708), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_2_5);
                this.columnLine20_2_6 = new global::System.Data.DataColumn(global::A.GMD.N(1420729), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_2_6);
                this.columnLine20_3_1 = new global::System.Data.DataColumn(global::A.GMD.N(1420750), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_3_1);
                this.columnLine20_3_2 = new global::System.Data.DataColumn(global::A.GMD.N(1420771), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_3_2);
                this.columnLine20_3_3 = new global::System.Data.DataColumn(global::A.GMD.N(1420792), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_3_3);
                this.columnLine20_3_4 = new global::System.Data.DataColumn(global::A.GMD.N(1420813), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_3_4);
                this.columnLine20_3_5 = new global::System.Data.DataColumn(global::A.GMD.N(1420834), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_3_5);
                this.columnLine20_3_6 = new global::System.Data.DataColumn(global::A.GMD.N(1420855), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_3_6);
                this.columnLine20_4_1 = new global::System.Data.DataColumn(global::A.GMD.N(1420876), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_4_1);
                this.columnLine20_4_2 = new global::System.Data.DataColumn(global::A.GMD.N(1420897), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_4_2);
                this.columnLine20_4_3 = new global::System.Data.DataColumn(global::A.GMD.N(1420918), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_4_3);
                this.columnLine20_4_4 = new global::System.Data.DataColumn(global::A.GMD.N(1420939), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_4_4);
                this.columnLine20_4_5 = new global::System.Data.DataColumn(global::A.GMD.N(1420960), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_4_5);
                this.columnLine20_4_6 = new global::System.Data.DataColumn(global::A.GMD.N(1420981), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_4_6);
                this.columnLine20_5_1 = new global::System.Data.DataColumn(global::A.GMD.N(1421002), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_5_1);
                this.columnLine20_5_2 = new global::System.Data.DataColumn(global::A.GMD.N(1421023), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_5_2);
                this.columnLine20_5_3 = new global::System.Data.DataColumn(global::A.GMD.N(1421044), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_5_3);
                this.columnLine20_5_4 = new global::System.Data.DataColumn(global::A.GMD.N(1421065), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_5_4);
                this.columnLine20_5_5 = new global::System.Data.DataColumn(global::A.GMD.N(1421086), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_5_5);
                this.columnLine20_5_6 = new global::System.Data.DataColumn(global::A.GMD.N(1421107), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine20_5_6);
                this.columnLine6152_1 = new global::System.Data.DataColumn(global::A.GMD.N(1421128), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine6152_1);
                this.columnLine6152_2 = new global::System.Data.DataColumn(global::A.GMD.N(1421149), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine6152_2);
                this.columnLine6152_3 = new global::System.Data.DataColumn(global::A.GMD.N(1421170), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine6152_3);
                this.columnLine6152_4 = new global::System.Data.DataColumn(global::A.GMD.N(1421191), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine6152_4);
                this.columnLine6152_5 = new global::System.Data.DataColumn(global::A.GMD.N(1421212), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine6152_5);
                this.columnLinePad0 = new global::System.Data.DataColumn(global::A.GMD.N(1421233), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePad0);
                this.columnLinePad1 = new global::System.Data.DataColumn(global::A.GMD.N(1421250), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePad1);
                this.columnLinePad2 = new global::System.Data.DataColumn(global::A.GMD.N(1421267), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePad2);
                this.columnLinePad3 = new global::System.Data.DataColumn(global::A.GMD.N(1421284), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePad3);
                this.columnLinePad4 = new global::System.Data.DataColumn(global::A.GMD.N(1421301), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePad4);
                this.columnLinePad5 = new global::System.Data.DataColumn(global::A.GMD.N(1421318), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePad5);
                this.columnLinePad6 = new global::System.Data.DataColumn(global::A.GMD.N(1421335), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePad6);
                this.columnLinePad7 = new global::System.Data.DataColumn(global::A.GMD.N(1421352), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinePad7);
                this.columnLine5816.MaxLength = 2;
                this.columnLine5820.MaxLength = 2;
                this.columnLine5840.MaxLength = 2;
                this.columnLine5844.MaxLength = 2;
                this.columnLine5848_FN.MaxLength = 32;
                this.columnLine5848_LN.MaxLength = 32;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public PWSRow NewPWSRow() {
                return ((PWSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PWSRow(builder);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PWSRow);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PWSRowChanged != null)) {
                    this.PWSRowChanged(this, new PWSRowChangeEvent(((PWSRow)(e.Row)), e.Action));
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PWSRowChanging != null)) {
                    this.PWSRowChanging(this, new PWSRowChangeEvent(((PWSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PWSRowDeleted != null)) {
                    this.PWSRowDeleted(this, new PWSRowChangeEvent(((PWSRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
