namespace ZenleRex.TaxEngine2018 {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxQCDataRep : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TP80P3DataTable : TypedTable<TP80P3Row> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnSIN);
this.columnSeq = new global::System.Data.DataColumn(global::A.GMD.N(5650), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnSeq);
this.columnL300_1 = new global::System.Data.DataColumn(global::A.GMD.N(455976), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL300_1);
this.columnL300_2 = new global::System.Data.DataColumn(global::A.GMD.N(455989), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL300_2);
this.columnL301 = new global::System.Data.DataColumn(global::A.GMD.N(456002), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL301);
this.columnL302 = new global::System.Data.DataColumn(global::A.GMD.N(449771), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL302);
this.columnL303_1 = new global::System.Data.DataColumn(global::A.GMD.N(456011), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL303_1);
this.columnL303_2 = new global::System.Data.DataColumn(global::A.GMD.N(456024), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL303_2);
this.columnL303 = new global::System.Data.DataColumn(global::A.GMD.N(456037), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL303);
this.columnL304 = new global::System.Data.DataColumn(global::A.GMD.N(456046), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL304);
this.columnL305 = new global::System.Data.DataColumn(global::A.GMD.N(14814), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL305);
this.columnL306 = new global::System.Data.DataColumn(global::A.GMD.N(456055), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL306);
this.columnL314 = new global::System.Data.DataColumn(global::A.GMD.N(387387), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL314);
this.columnL315 = new global::System.Data.DataColumn(global::A.GMD.N(387414), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL315);
this.columnL316 = new global::System.Data.DataColumn(global::A.GMD.N(452083), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL316);
this.columnL317_1 = new global::System.Data.DataColumn(global::A.GMD.N(387459), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL317_1);
this.columnL317_2 = new global::System.Data.DataColumn(global::A.GMD.N(387490), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL317_2);
this.columnL317 = new global::System.Data.DataColumn(global::A.GMD.N(456064), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL317);
this.columnL318_1 = new global::System.Data.DataColumn(global::A.GMD.N(456073), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL318_1);
this.columnL318 = new global::System.Data.DataColumn(global::A.GMD.N(456086), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL318);
this.columnL319 = new global::System.Data.DataColumn(global::A.GMD.N(387521), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL319);
this.columnL330 = new global::System.Data.DataColumn(global::A.GMD.N(452101), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL330);
this.columnCCA6_7 = new global::System.Data.DataColumn(global::A.GMD.N(456095), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnCCA6_7);
this.columnL409 = new global::System.Data.DataColumn(global::A.GMD.N(456108), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL409);
this.columnL401_1 = new global::System.Data.DataColumn(global::A.GMD.N(443700), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_1);
this.columnL401_2 = new global::System.Data.DataColumn(global::A.GMD.N(456117), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_2);
this.columnL401_3 = new global::System.Data.DataColumn(global::A.GMD.N(456130), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_3);
this.columnL401_4 = new global::System.Data.DataColumn(global::A.GMD.N(456143), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_4);
this.columnL401_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443610), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_5);
this.columnL401_6 = new global::System.Data.DataColumn(global::A.GMD.N(456156), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_6);
this.columnL401_7 = new global::System.Data.DataColumn(global::A.GMD.N(456169), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_7);
this.columnL401_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443623), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_8);
this.columnL401_9 = new global::System.Data.DataColumn(global::A.GMD.N(456182), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_9);
this.columnL401_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443636), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL401_10);
this.columnL411_1 = new global::System.Data.DataColumn(global::A.GMD.N(456195), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_1);
this.columnL411_2 = new global::System.Data.DataColumn(global::A.GMD.N(456208), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_2);
this.columnL411_3 = new global::System.Data.DataColumn(global::A.GMD.N(456221), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_3);
this.columnL411_4 = new global::System.Data.DataColumn(global::A.GMD.N(456234), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_4);
this.columnL411_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443651), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_5);
this.columnL411_6 = new global::System.Data.DataColumn(global::A.GMD.N(456247), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_6);
this.columnL411_7 = new global::System.Data.DataColumn(global::A.GMD.N(456260), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_7);
this.columnL411_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443664), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_8);
this.columnL411_9 = new global::System.Data.DataColumn(global::A.GMD.N(456273), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_9);
this.columnL411_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443677), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL411_10);
this.columnL421_1 = new global::System.Data.DataColumn(global::A.GMD.N(456286), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_1);
this.columnL421_2 = new global::System.Data.DataColumn(global::A.GMD.N(456299), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_2);
this.columnL421_3 = new global::System.Data.DataColumn(global::A.GMD.N(456312), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_3);
this.columnL421_4 = new global::System.Data.DataColumn(global::A.GMD.N(456325), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_4);
this.columnL421_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443692), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_5);
this.columnL421_6 = new global::System.Data.DataColumn(global::A.GMD.N(456338), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_6);
this.columnL421_7 = new global::System.Data.DataColumn(global::A.GMD.N(456351), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_7);
this.columnL421_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443705), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_8);
this.columnL421_9 = new global::System.Data.DataColumn(global::A.GMD.N(456364), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_9);
this.columnL421_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443718), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL421_10);
this.columnL431_1 = new global::System.Data.DataColumn(global::A.GMD.N(456377), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_1);
this.columnL431_2 = new global::System.Data.DataColumn(global::A.GMD.N(456390), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_2);
this.columnL431_3 = new global::System.Data.DataColumn(global::A.GMD.N(456403), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_3);
this.columnL431_4 = new global::System.Data.DataColumn(global::A.GMD.N(456416), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_4);
this.columnL431_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443733), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_5);
this.columnL431_6 = new global::System.Data.DataColumn(global::A.GMD.N(456429), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_6);
this.columnL431_7 = new global::System.Data.DataColumn(global::A.GMD.N(456442), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_7);
this.columnL431_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443746), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_8);
this.columnL431_9 = new global::System.Data.DataColumn(global::A.GMD.N(456455), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_9);
this.columnL431_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443759), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL431_10);
this.columnL441_1 = new global::System.Data.DataColumn(global::A.GMD.N(456468), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_1);
this.columnL441_2 = new global::System.Data.DataColumn(global::A.GMD.N(456481), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_2);
this.columnL441_3 = new global::System.Data.DataColumn(global::A.GMD.N(456494), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_3);
this.columnL441_4 = new global::System.Data.DataColumn(global::A.GMD.N(456507), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_4);
this.columnL441_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443774), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_5);
this.columnL441_6 = new global::System.Data.DataColumn(global::A.GMD.N(456520), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_6);
this.columnL441_7 = new global::System.Data.DataColumn(global::A.GMD.N(456533), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_7);
this.columnL441_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443787), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_8);
this.columnL441_9 = new global::System.Data.DataColumn(global::A.GMD.N(456546), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_9);
this.columnL441_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443800), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL441_10);
this.columnL451_1 = new global::System.Data.DataColumn(global::A.GMD.N(456559), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_1);
this.columnL451_2 = new global::System.Data.DataColumn(global::A.GMD.N(456572), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_2);
this.columnL451_3 = new global::System.Data.DataColumn(global::A.GMD.N(456585), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_3);
this.columnL451_4 = new global::System.Data.DataColumn(global::A.GMD.N(456598), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_4);
this.columnL451_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443815), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_5);
this.columnL451_6 = new global::System.Data.DataColumn(global::A.GMD.N(456611), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_6);
this.columnL451_7 = new global::System.Data.DataColumn(global::A.GMD.N(456624), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_7);
this.columnL451_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443828), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_8);
this.columnL451_9 = new global::System.Data.DataColumn(global::A.GMD.N(456637), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_9);
this.columnL451_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443841), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL451_10);
this.columnL461_1 = new global::System.Data.DataColumn(global::A.GMD.N(456650), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_1);
this.columnL461_2 = new global::System.Data.DataColumn(global::A.GMD.N(456663), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_2);
this.columnL461_3 = new global::System.Data.DataColumn(global::A.GMD.N(456676), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_3);
this.columnL461_4 = new global::System.Data.DataColumn(global::A.GMD.N(456689), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_4);
this.columnL461_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443856), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_5);
this.columnL461_6 = new global::System.Data.DataColumn(global::A.GMD.N(456702), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_6);
this.columnL461_7 = new global::System.Data.DataColumn(global::A.GMD.N(456715), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_7);
this.columnL461_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443869), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_8);
this.columnL461_9 = new global::System.Data.DataColumn(global::A.GMD.N(456728), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_9);
this.columnL461_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443882), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL461_10);
this.columnL471_1 = new global::System.Data.DataColumn(global::A.GMD.N(456741), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_1);
this.columnL471_2 = new global::System.Data.DataColumn(global::A.GMD.N(456754), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_2);
this.columnL471_3 = new global::System.Data.DataColumn(global::A.GMD.N(456767), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_3);
this.columnL471_4 = new global::System.Data.DataColumn(global::A.GMD.N(456780), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_4);
this.columnL471_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443897), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_5);
this.columnL471_6 = new global::System.Data.DataColumn(global::A.GMD.N(456793), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_6);
this.columnL471_7 = new global::System.Data.DataColumn(global::A.GMD.N(456806), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_7);
this.columnL471_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443910), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_8);
this.columnL471_9 = new global::System.Data.DataColumn(global::A.GMD.N(456819), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_9);
this.columnL471_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443923), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471_10);
this.columnL481_1 = new global::System.Data.DataColumn(global::A.GMD.N(456832), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_1);
this.columnL481_2 = new global::System.Data.DataColumn(global::A.GMD.N(456845), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_2);
this.columnL481_3 = new global::System.Data.DataColumn(global::A.GMD.N(456858), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_3);
this.columnL481_4 = new global::System.Data.DataColumn(global::A.GMD.N(456871), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_4);
this.columnL481_5 = new global::System.Data.DataColumn(global::A.GMD.N(1443938), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_5);
this.columnL481_6 = new global::System.Data.DataColumn(global::A.GMD.N(456884), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_6);
this.columnL481_7 = new global::System.Data.DataColumn(global::A.GMD.N(456897), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_7);
this.columnL481_8 = new global::System.Data.DataColumn(global::A.GMD.N(1443951), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_8);
this.columnL481_9 = new global::System.Data.DataColumn(global::A.GMD.N(456910), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_9);
this.columnL481_10 = new global::System.Data.DataColumn(global::A.GMD.N(1443964), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL481_10);
this.columnL457 = new global::System.Data.DataColumn(global::A.GMD.N(1433917), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL457);
this.columnL458 = new global::System.Data.DataColumn(global::A.GMD.N(456923), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL458);
this.columnL460 = new global::System.Data.DataColumn(global::A.GMD.N(1433926), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL460);
this.columnL470_1 = new global::System.Data.DataColumn(global::A.GMD.N(456932), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL470_1);
this.columnL470 = new global::System.Data.DataColumn(global::A.GMD.N(1433935), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL470);
this.columnL471 = new global::System.Data.DataColumn(global::A.GMD.N(456945), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL471);
this.columnU46A = new global::System.Data.DataColumn(global::A.GMD.N(456954), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnU46A);
this.columnL472_1 = new global::System.Data.DataColumn(global::A.GMD.N(456963), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL472_1);
this.columnL472 = new global::System.Data.DataColumn(global::A.GMD.N(1433944), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL472);
this.columnL473 = new global::System.Data.DataColumn(global::A.GMD.N(456976), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL473);
this.columnU46B = new global::System.Data.DataColumn(global::A.GMD.N(456985), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnU46B);
this.columnL474_1 = new global::System.Data.DataColumn(global::A.GMD.N(456994), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL474_1);
this.columnL474 = new global::System.Data.DataColumn(global::A.GMD.N(1433953), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL474);
this.columnL475 = new global::System.Data.DataColumn(global::A.GMD.N(457007), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL475);
this.columnU46C = new global::System.Data.DataColumn(global::A.GMD.N(457016), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnU46C);
this.columnL476_1 = new global::System.Data.DataColumn(global::A.GMD.N(457025), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL476_1);
this.columnL476 = new global::System.Data.DataColumn(global::A.GMD.N(1433962), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL476);
this.columnL477 = new global::System.Data.DataColumn(global::A.GMD.N(457038), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL477);
this.columnU46D = new global::System.Data.DataColumn(global::A.GMD.N(457047), typeof(int), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnU46D);
this.columnL485_1 = new global::System.Data.DataColumn(global::A.GMD.N(457056), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL485_1);
this.columnL485 = new global::System.Data.DataColumn(global::A.GMD.N(457069), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL485);
this.columnL486_1 = new global::System.Data.DataColumn(global::A.GMD.N(457078), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL486_1);
this.columnL486 = new global::System.Data.DataColumn(global::A.GMD.N(457091), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL486);
this.columnL487_1 = new global::System.Data.DataColumn(global::A.GMD.N(457100), typeof(string), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL487_1);
this.columnL487 = new global::System.Data.DataColumn(global::A.GMD.N(1076), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL487);
this.columnL490 = new global::System.Data.DataColumn(global::A.GMD.N(419387), typeof(double), null, global::System.Data.MappingType.Element);
base.Columns.Add(this.columnL490);
this.columnCCA6_7.MaxLength = 5;
this.columnL409.MaxLength = 5;
this.columnL470_1.MaxLength = 128;
this.columnL472_1.MaxLength = 128;
this.columnL474_1.MaxLength = 128;
this.columnL476_1.MaxLength = 128;
this.columnL485_1.MaxLength = 128;
this.columnL486_1.MaxLength = 128;
this.columnL487_1.MaxLength = 128;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TP80P3Row NewTP80P3Row() {
                return ((TP80P3Row)(this.NewRow()));
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TP80P3Row(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TP80P3Row);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TP80P3RowChanged != null)) {
                    this.TP80P3RowChanged(this, new TP80P3RowChangeEvent(((TP80P3Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TP80P3RowChanging != null)) {
                    this.TP80P3RowChanging(this, new TP80P3RowChangeEvent(((TP80P3Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TP80P3RowDeleted != null)) {
                    this.TP80P3RowDeleted(this, new TP80P3RowChangeEvent(((TP80P3Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TP80P3RowDeleting != null)) {
                    this.TP80P3RowDeleting(this, new TP80P3RowChangeEvent(((TP80P3Row)(e.Row)), e.Action));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTP80P3Row(TP80P3Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
