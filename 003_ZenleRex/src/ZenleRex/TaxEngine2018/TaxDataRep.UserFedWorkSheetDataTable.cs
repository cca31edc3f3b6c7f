namespace ZenleRex.TaxEngine2018 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UserFedWorkSheetDataTable : TypedTable<UserFedWorkSheetRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnLine1 = base.Columns[global::A.GMD.N(5030)];
                this.columnLine2 = base.Columns[global::A.GMD.N(5261)];
                this.columnLine3 = base.Columns[global::A.GMD.N(5350)];
                this.columnLine4 = base.Columns[global::A.GMD.N(5065)];
                this.columnLine5 = base.Columns[global::A.GMD.N(5339)];
                this.columnLine235_1 = base.Columns[global::A.GMD.N(1429537)];
                this.columnLine235_2 = base.Columns[global::A.GMD.N(1429556)];
                this.columnLine235_3 = base.Columns[global::A.GMD.N(1429575)];
                this.columnLine235_4 = base.Columns[global::A.GMD.N(1429594)];
                this.columnLine235_5 = base.Columns[global::A.GMD.N(1429613)];
                this.columnLine235_6 = base.Columns[global::A.GMD.N(1429632)];
                this.columnLine235_7 = base.Columns[global::A.GMD.N(1429651)];
                this.columnLine235_8 = base.Columns[global::A.GMD.N(1429670)];
                this.columnLine235_9 = base.Columns[global::A.GMD.N(1429689)];
                this.columnLine235_10 = base.Columns[global::A.GMD.N(1429708)];
                this.columnLine235_11 = base.Columns[global::A.GMD.N(1429729)];
                this.columnLine235_12 = base.Columns[global::A.GMD.N(1429750)];
                this.columnLine235_13 = base.Columns[global::A.GMD.N(1429771)];
                this.columnLine235_14 = base.Columns[global::A.GMD.N(1429792)];
                this.columnLine235_15 = base.Columns[global::A.GMD.N(1429813)];
                this.columnLine235_16 = base.Columns[global::A.GMD.N(1429834)];
                this.columnLine235_17 = base.Columns[global::A.GMD.N(1429855)];
                this.columnLine235_18 = base.Columns[global::A.GMD.N(1429876)];
                this.columnLine235_19 = base.Columns[global::A.GMD.N(1429897)];
                this.columnLine235_20 = base.Columns[global::A.GMD.N(1429918)];
                this.columnLine235_21 = base.Columns[global::A.GMD.N(13230)];
                this.columnLine235_1_1 = base.Columns[global::A.GMD.N(1429939)];
                this.columnLine235_1_2 = base.Columns[global::A.GMD.N(1429962)];
                this.columnLine235_1_3 = base.Columns[global::A.GMD.N(1429985)];
                this.columnLine235_1_4 = base.Columns[global::A.GMD.N(1430008)];
                this.columnLine301_1 = base.Columns[global::A.GMD.N(1430031)];
                this.columnLine301_2 = base.Columns[global::A.GMD.N(1430050)];
                this.columnLine301_3 = base.Columns[global::A.GMD.N(1430069)];
                this.columnLine301_4 = base.Columns[global::A.GMD.N(1430088)];
                this.columnLine301_5 = base.Columns[global::A.GMD.N(1430107)];
                this.columnLine301_6 = base.Columns[global::A.GMD.N(12929)];
                this.columnLine301_6S = base.Columns[global::A.GMD.N(14406)];
                this.columnLine314_1 = base.Columns[global::A.GMD.N(1430126)];
                this.columnLine314_2 = base.Columns[global::A.GMD.N(1430145)];
                this.columnLine314_3 = base.Columns[global::A.GMD.N(7857)];
                this.columnLine314_4 = base.Columns[global::A.GMD.N(458590)];
                this.columnLine314_5 = base.Columns[global::A.GMD.N(1430164)];
                this.columnLine314_6 = base.Columns[global::A.GMD.N(1430183)];
                this.columnLine314_7 = base.Columns[global::A.GMD.N(1430202)];
                this.columnLine314_8 = base.Columns[global::A.GMD.N(15409)];
                this.columnLine316 = base.Columns[global::A.GMD.N(12888)];
                this.columnLine316_1 = base.Columns[global::A.GMD.N(1430221)];
                this.columnLine316_2 = base.Columns[global::A.GMD.N(458609)];
                this.columnLine316_3 = base.Columns[global::A.GMD.N(1430240)];
                this.columnLine316_4 = base.Columns[global::A.GMD.N(1430259)];
                this.columnLine316_5 = base.Columns[global::A.GMD.N(1430278)];
                this.columnLine316_6 = base.Columns[global::A.GMD.N(13004)];
                this.columnLine318 = base.Columns[global::A.GMD.N(3398)];
                this.columnLine318_FN = base.Columns[global::A.GMD.N(1430297)];
                this.columnLine318_LN = base.Columns[global::A.GMD.N(1430318)];
                this.columnLine318_1 = base.Columns[global::A.GMD.N(3360)];
                this.columnLine318_2 = base.Columns[global::A.GMD.N(1430339)];
                this.columnLine318_3 = base.Columns[global::A.GMD.N(1430358)];
                this.columnLine318_4 = base.Columns[global::A.GMD.N(1430377)];
                this.columnLine318_5 = base.Columns[global::A.GMD.N(1430396)];
                this.columnLine318_6 = base.Columns[global::A.GMD.N(1430415)];
                this.columnLine318_7 = base.Columns[global::A.GMD.N(1430434)];
                this.columnLine318_8 = base.Columns[global::A.GMD.N(1430453)];
                this.columnLine318_9 = base.Columns[global::A.GMD.N(3379)];
                this.columnLine410_1_1 = base.Columns[global::A.GMD.N(1430472)];
                this.columnLine410_1_2 = base.Columns[global::A.GMD.N(1430495)];
                this.columnLine410_1_3 = base.Columns[global::A.GMD.N(1430518)];
                this.columnLine410_1_5 = base.Columns[global::A.GMD.N(1430541)];
                this.columnLine410_1_6 = base.Columns[global::A.GMD.N(1430564)];
                this.columnLine410_1_7 = base.Columns[global::A.GMD.N(1430587)];
                this.columnLine410_2_1 = base.Columns[global::A.GMD.N(1430610)];
                this.columnLine410_2_2 = base.Columns[global::A.GMD.N(1430633)];
                this.columnLine410_2_3 = base.Columns[global::A.GMD.N(1430656)];
                this.columnLine410_2_5 = base.Columns[global::A.GMD.N(1430679)];
                this.columnLine410_2_6 = base.Columns[global::A.GMD.N(1430702)];
                this.columnLine410_2_7 = base.Columns[global::A.GMD.N(1430725)];
                this.columnLine410_3_1 = base.Columns[global::A.GMD.N(1430748)];
                this.columnLine410_3_2 = base.Columns[global::A.GMD.N(1430771)];
                this.columnLine410_3_3 = base.Columns[global::A.GMD.N(1430794)];
                this.columnLine410_3_5 = base.Columns[global::A.GMD.N(1430817)];
                this.columnLine410_3_6 = base.Columns[global::A.GMD.N(1430840)];
                this.columnLine410_3_7 = base.Columns[global::A.GMD.N(1430863)];
                this.columnLine452_1 = base.Columns[global::A.GMD.N(1430886)];
                this.columnLine452_2 = base.Columns[global::A.GMD.N(1430905)];
                this.columnLine452_3 = base.Columns[global::A.GMD.N(1430924)];
                this.columnLine452_4 = base.Columns[global::A.GMD.N(1430943)];
                this.columnLine452_5 = base.Columns[global::A.GMD.N(1430962)];
                this.columnLine452_6 = base.Columns[global::A.GMD.N(1430981)];
                this.columnLine452_7 = base.Columns[global::A.GMD.N(1431000)];
                this.columnLine452_8 = base.Columns[global::A.GMD.N(1431019)];
                this.columnLine452_9 = base.Columns[global::A.GMD.N(1431038)];
                this.columnLine452_10 = base.Columns[global::A.GMD.N(1431057)];
                this.columnLine452_11 = base.Columns[global::A.GMD.N(1431078)];
                this.columnLine452_12 = base.Columns[global::A.GMD.N(1431099)];
                this.columnLine452_13 = base.Columns[global::A.GMD.N(1431120)];
                this.columnLine452_14 = base.Columns[global::A.GMD.N(1431141)];
                this.columnLine452_15 = base.Columns[global::A.GMD.N(1431162)];
                this.columnLine452_16 = base.Columns[global::A.GMD.N(13380)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnLine1 = new global::System.Data.DataColumn(global::A.GMD.N(5030), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine1);
                this.columnLine2 = new global::System.Data.DataColumn(global::A.GMD.N(5261), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine2);
                this.columnLine3 = new global::System.Data.DataColumn(global::A.GMD.N(5350), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine3);
                this.columnLine4 = new global::System.Data.DataColumn(global::A.GMD.N(5065), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine4);
                this.columnLine5 = new global::System.Data.DataColumn(global::A.GMD.N(5339), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine5);
                this.columnLine235_1 = new global::System.Data.DataColumn(global::A.GMD.N(1429537), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_1);
                this.columnLine235_2 = new global::System.Data.DataColumn(global::A.GMD.N(1429556), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_2);
                this.columnLine235_3 = new global::System.Data.DataColumn(global::A.GMD.N(1429575), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_3);
                this.columnLine235_4 = new global::System.Data.DataColumn(global::A.GMD.N(1429594), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_4);
                this.columnLine235_5 = new global::System.Data.DataColumn(global::A.GMD.N(1429613), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_5);
                this.columnLine235_6 = new global::System.Data.DataColumn(global::A.GMD.N(1429632), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_6);
                this.columnLine235_7 = new global::System.Data.DataColumn(global::A.GMD.N(1429651), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_7);
                this.columnLine235_8 = new global::System.Data.DataColumn(global::A.GMD.N(1429670), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_8);
                this.columnLine235_9 = new global::System.Data.DataColumn(global::A.GMD.N(1429689), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_9);
                this.columnLine235_10 = new global::System.Data.DataColumn(global::A.GMD.N(1429708), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_10);
                this.columnLine235_11 = new global::System.Data.DataColumn(global::A.GMD.N(1429729), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_11);
                this.columnLine235_12 = new global::System.Data.DataColumn(global::A.GMD.N(1429750), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_12);
                this.columnLine235_13 = new global::System.Data.DataColumn(global::A.GMD.N(1429771), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_13);
                this.columnLine235_14 = new global::System.Data.DataColumn(global::A.GMD.N(1429792), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_14);
                this.columnLine235_15 = new global::System.Data.DataColumn(global::A.GMD.N(1429813), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_15);
                this.columnLine235_16 = new global::System.Data.DataColumn(global::A.GMD.N(1429834), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_16);
                this.columnLine235_17 = new global::System.Data.DataColumn(global::A.GMD.N(1429855), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_17);
                this.columnLine235_18 = new global::System.Data.DataColumn(global::A.GMD.N(1429876), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_18);
                this.columnLine235_19 = new global::System.Data.DataColumn(global::A.GMD.N(1429897), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_19);
                this.columnLine235_20 = new global::System.Data.DataColumn(global::A.GMD.N(1429918), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_20);
                this.columnLine235_21 = new global::System.Data.DataColumn(global::A.GMD.N(13230), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_21);
                this.columnLine235_1_1 = new global::System.Data.DataColumn(global::A.GMD.N(1429939), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_1_1);
                this.columnLine235_1_2 = new global::System.Data.DataColumn(global::A.GMD.N(1429962), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_1_2);
                this.columnLine235_1_3 = new global::System.Data.DataColumn(global::A.GMD.N(1429985), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_1_3);
                this.columnLine235_1_4 = new global::System.Data.DataColumn(global::A.GMD.N(1430008), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine235_1_4);
                this.columnLine301_1 = new global::System.Data.DataColumn(global::A.GMD.N(1430031), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine301_1);
                this.columnLine301_2 = new global::System.Data.DataColumn(global::A.GMD.N(1430050), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine301_2);
                this.columnLine301_3 = new global::System.Data.DataColumn(global::A.GMD.N(1430069), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine301_3);
                this.columnLine301_4 = new global::System.Data.DataColumn(global::A.GMD.N(1430088), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine301_4);
                this.columnLine301_5 = new global::System.Data.DataColumn(global::A.GMD.N(1430107), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine301_5);
                this.columnLine301_6 = new global::System.Data.DataColumn(global::A.GMD.N(12929), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine301_6);
                this.columnLine301_6S = new global::System.Data.DataColumn(global::A.GMD.N(14406), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine301_6S);
                this.columnLine314_1 = new global::System.Data.DataColumn(global::A.GMD.N(1430126), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine314_1);
                this.columnLine314_2 = new global::System.Data.DataColumn(global::A.GMD.N(1430145), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine314_2);
                this.columnLine314_3 = new global::System.Data.DataColumn(global::A.GMD.N(7857), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine314_3);
                this.columnLine314_4 = new global::System.Data.DataColumn(global::A.GMD.N(458590), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine314_4);
                this.columnLine314_5 = new global::System.Data.DataColumn(global::A.GMD.N(1430164), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine314_5);
                this.columnLine314_6 = new global::System.Data.DataColumn(global::A.GMD.N(1430183), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine314_6);
                this.columnLine314_7 = new global::System.Data.DataColumn(global::A.GMD.N(1430202), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine314_7);
                this.columnLine314_8 = new global::System.Data.DataColumn(global::A.GMD.N(15409), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine314_8);
                this.columnLine316 = new global::System.Data.DataColumn(global::A.GMD.N(12888), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine316);
                this.columnLine316_1 = new global::System.Data.DataColumn(global::A.GMD.N(1430221), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine316_1);
                this.columnLine316_2 = new global::System.Data.DataColumn(global::A.GMD.N(458609), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine316_2);
                this.columnLine316_3 = new global::System.Data.DataColumn(global::A.GMD.N(1430240), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine316_3);
                this.columnLine316_4 = new global::System.Data.DataColumn(global::A.GMD.N(1430259), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine316_4);
                this.columnLine316_5 = new global::System.Data.DataColumn(global::A.GMD.N(1430278), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine316_5);
                this.columnLine316_6 = new global::System.Data.DataColumn(global::A.GMD.N(13004), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine316_6);
                this.columnLine318 = new global::System.Data.DataColumn(global::A.GMD.N(3398), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318);
                this.columnLine318_FN = new global::System.Data.DataColumn(global::A.GMD.N(1430297), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_FN);
                this.columnLine318_LN = new global::System.Data.DataColumn(global::A.GMD.N(1430318), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_LN);
                this.columnLine318_1 = new global::System.Data.DataColumn(global::A.GMD.N(3360), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_1);
                this.columnLine318_2 = new global::System.Data.DataColumn(global::A.GMD.N(1430339), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_2);
                this.columnLine318_3 = new global::System.Data.DataColumn(global::A.GMD.N(1430358), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_3);
                this.columnLine318_4 = new global::System.Data.DataColumn(global::A.GMD.N(1430377), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_4);
                this.columnLine318_5 = new global::System.Data.DataColumn(global::A.GMD.N(1430396), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_5);
                this.columnLine318_6 = new global::System.Data.DataColumn(global::A.GMD.N(1430415), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_6);
                this.columnLine318_7 = new global::System.Data.DataColumn(global::A.GMD.N(1430434), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_7);
                this.columnLine318_8 = new global::System.Data.DataColumn(global::A.GMD.N(1430453), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_8);
                this.columnLine318_9 = new global::System.Data.DataColumn(global::A.GMD.N(3379), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine318_9);
                this.columnLine410_1_1 = new global::System.Data.DataColumn(global::A.GMD.N(1430472), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_1_1);
                this.columnLine410_1_2 = new global::System.Data.DataColumn(global::A.GMD.N(1430495), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_1_2);
                this.columnLine410_1_3 = new global::System.Data.DataColumn(global::A.GMD.N(1430518), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_1_3);
                this.columnLine410_1_5 = new global::System.Data.DataColumn(global::A.GMD.N(1430541), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_1_5);
                this.columnLine410_1_6 = new global::System.Data.DataColumn(global::A.GMD.N(1430564), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_1_6);
                this.columnLine410_1_7 = new global::System.Data.DataColumn(global::A.GMD.N(1430587), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_1_7);
                this.columnLine410_2_1 = new global::System.Data.DataColumn(global::A.GMD.N(1430610), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_2_1);
                this.columnLine410_2_2 = new global::System.Data.DataColumn(global::A.GMD.N(1430633), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_2_2);
                this.columnLine410_2_3 = new global::System.Data.DataColumn(global::A.GMD.N(1430656), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_2_3);
                this.columnLine410_2_5 = new global::System.Data.DataColumn(global::A.GMD.N(1430679), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_2_5);
                this.columnLine410_2_6 = new global::System.Data.DataColumn(global::A.GMD.N(1430702), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_2_6);
                this.columnLine410_2_7 = new global::System.Data.DataColumn(global::A.GMD.N(1430725), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_2_7);
                this.columnLine410_3_1 = new global::System.Data.DataColumn(global::A.GMD.N(1430748), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_3_1);
                this.columnLine410_3_2 = new global::System.Data.DataColumn(global::A.GMD.N(1430771), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_3_2);
                this.columnLine410_3_3 = new global::System.Data.DataColumn(global::A.GMD.N(1430794), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_3_3);
                this.columnLine410_3_5 = new global::System.Data.DataColumn(global::A.GMD.N(1430817), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_3_5);
                this.columnLine410_3_6 = new global::System.Data.DataColumn(global::A.GMD.N(1430840), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_3_6);
                this.columnLine410_3_7 = new global::System.Data.DataColumn(global::A.GMD.N(1430863), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine410_3_7);
                this.columnLine452_1 = new global::System.Data.DataColumn(global::A.GMD.N(1430886), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_1);
                this.columnLine452_2 = new global::System.Data.DataColumn(global::A.GMD.N(1430905), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_2);
                this.columnLine452_3 = new global::System.Data.DataColumn(global::A.GMD.N(1430924), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_3);
                this.columnLine452_4 = new global::System.Data.DataColumn(global::A.GMD.N(1430943), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_4);
                this.columnLine452_5 = new global::System.Data.DataColumn(global::A.GMD.N(1430962), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_5);
                this.columnLine452_6 = new global::System.Data.DataColumn(global::A.GMD.N(1430981), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_6);
                this.columnLine452_7 = new global::System.Data.DataColumn(global::A.GMD.N(1431000), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_7);
                this.columnLine452_8 = new global::System.Data.DataColumn(global::A.GMD.N(1431019), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_8);
                this.columnLine452_9 = new global::System.Data.DataColumn(global::A.GMD.N(1431038), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_9);
                this.columnLine452_10 = new global::System.Data.DataColumn(global::A.GMD.N(1431057), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_10);
                this.columnLine452_11 = new global::System.Data.DataColumn(global::A.GMD.N(1431078), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_11);
                this.columnLine452_12 = new global::System.Data.DataColumn(global::A.GMD.N(1431099), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_12);
                this.columnLine452_13 = new global::System.Data.DataColumn(global::A.GMD.N(1431120), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_13);
                this.columnLine452_14 = new global::System.Data.DataColumn(global::A.GMD.N(1431141), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_14);
                this.columnLine452_15 = new global::System.Data.DataColumn(global::A.GMD.N(1431162), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_15);
                this.columnLine452_16 = new global::System.Data.DataColumn(global::A.GMD.N(13380), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLine452_16);
                this.columnLine316.MaxLength = 2;
                this.columnLine318.MaxLength = 64;
                this.columnLine318_FN.MaxLength = 32;
                this.columnLine318_LN.MaxLength = 32;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public UserFedWorkSheetRow NewUserFedWorkSheetRow() {
                return ((UserFedWorkSheetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserFedWorkSheetRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(UserFedWorkSheetRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UserFedWorkSheetRowChanged != null)) {
                    this.UserFedWorkSheetRowChanged(this, new UserFedWorkSheetRowChangeEvent(((UserFedWorkSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UserFedWorkSheetRowChanging != null)) {
                    this.UserFedWorkSheetRowChanging(this, new UserFedWorkSheetRowChangeEvent(((UserFedWorkSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UserFedWorkSheetRowDeleted != null)) {
                    this.UserFedWorkSheetRowDeleted(this, new UserFedWorkSheetRowChangeEvent(((UserFedWorkSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UserFedWorkSheetRowDeleting != null)) {
                    this.UserFedWorkSheetRowDeleting(this, new UserFedWorkSheetRowChangeEvent(((UserFedWorkSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveUserFedWorkSheetRow(UserFedWorkSheetRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
