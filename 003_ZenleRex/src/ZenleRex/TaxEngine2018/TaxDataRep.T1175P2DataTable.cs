#pragma warning disable 1591

namespace ZenleRex.TaxEngine2018 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T1175P2DataTable : TypedTable<T1175P2Row> {

            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T1175P2RowChangeEventHandler T1175P2RowDeletingEvent {
                add {
                    this.T1175P2RowDeleting += value;
                }
                remove {
                    this.T1175P2RowDeleting -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T1175P2RowChangeEventHandler T1175P2RowDeletedEvent {
                add {
                    this.T1175P2RowDeleted += value;
                }
                remove {
                    this.T1175P2RowDeleted -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnA11 = base.Columns[global::A.GMD.N(15519)];
                this.columnA12 = base.Columns[global::A.GMD.N(15526)];
                this.columnA13 = base.Columns[global::A.GMD.N(15533)];
                this.columnA14 = base.Columns[global::A.GMD.N(15540)];
                this.columnA21 = base.Columns[global::A.GMD.N(24399)];
                this.columnA22 = base.Columns[global::A.GMD.N(430031)];
                this.columnA23 = base.Columns[global::A.GMD.N(430038)];
                this.columnA24 = base.Columns[global::A.GMD.N(430045)];
                this.columnA31 = base.Columns[global::A.GMD.N(430052)];
                this.columnA32 = base.Columns[global::A.GMD.N(430059)];
                this.columnA33 = base.Columns[global::A.GMD.N(430066)];
                this.columnA34 = base.Columns[global::A.GMD.N(430073)];
                this.columnA41 = base.Columns[global::A.GMD.N(430080)];
                this.columnA42 = base.Columns[global::A.GMD.N(430087)];
                this.columnA43 = base.Columns[global::A.GMD.N(430094)];
                this.columnA44 = base.Columns[global::A.GMD.N(430101)];
                this.columnA51 = base.Columns[global::A.GMD.N(1424589)];
                this.columnA52 = base.Columns[global::A.GMD.N(1424596)];
                this.columnA53 = base.Columns[global::A.GMD.N(1424603)];
                this.columnA54 = base.Columns[global::A.GMD.N(1424610)];
                this.columnAelg1 = base.Columns[global::A.GMD.N(430108)];
                this.columnAelg2 = base.Columns[global::A.GMD.N(430119)];
                this.columnAelg3 = base.Columns[global::A.GMD.N(430130)];
                this.columnAelg4 = base.Columns[global::A.GMD.N(430141)];
                this.columnL9925 = base.Columns[global::A.GMD.N(402194)];
                this.columnB11 = base.Columns[global::A.GMD.N(430152)];
                this.columnB12 = base.Columns[global::A.GMD.N(430159)];
                this.columnB21 = base.Columns[global::A.GMD.N(430166)];
                this.columnB22 = base.Columns[global::A.GMD.N(430173)];
                this.columnB31 = base.Columns[global::A.GMD.N(430180)];
                this.columnB32 = base.Columns[global::A.GMD.N(430187)];
                this.columnB41 = base.Columns[global::A.GMD.N(430194)];
                this.columnB42 = base.Columns[global::A.GMD.N(430201)];
                this.columnB51 = base.Columns[global::A.GMD.N(1424617)];
                this.columnB52 = base.Columns[global::A.GMD.N(1424624)];
                this.columnBelg1 = base.Columns[global::A.GMD.N(430208)];
                this.columnBelg2 = base.Columns[global::A.GMD.N(430219)];
                this.columnL9927 = base.Columns[global::A.GMD.N(402214)];
                this.columnC11 = base.Columns[global::A.GMD.N(25419)];
                this.columnC12 = base.Columns[global::A.GMD.N(25412)];
                this.columnC21 = base.Columns[global::A.GMD.N(398682)];
                this.columnC22 = base.Columns[global::A.GMD.N(398696)];
                this.columnC31 = base.Columns[global::A.GMD.N(398689)];
                this.columnC32 = base.Columns[global::A.GMD.N(398703)];
                this.columnC41 = base.Columns[global::A.GMD.N(430230)];
                this.columnC42 = base.Columns[global::A.GMD.N(430237)];
                this.columnC51 = base.Columns[global::A.GMD.N(439164)];
                this.columnC52 = base.Columns[global::A.GMD.N(1424631)];
                this.columnL9926 = base.Columns[global::A.GMD.N(402234)];
                this.columnD11 = base.Columns[global::A.GMD.N(430244)];
                this.columnD12 = base.Columns[global::A.GMD.N(430251)];
                this.columnD21 = base.Columns[global::A.GMD.N(430258)];
                this.columnD22 = base.Columns[global::A.GMD.N(430265)];
                this.columnD31 = base.Columns[global::A.GMD.N(430272)];
                this.columnD32 = base.Columns[global::A.GMD.N(430279)];
                this.columnD41 = base.Columns[global::A.GMD.N(430286)];
                this.columnD42 = base.Columns[global::A.GMD.N(430293)];
                this.columnD51 = base.Columns[global::A.GMD.N(438848)];
                this.columnD52 = base.Columns[global::A.GMD.N(1424638)];
                this.columnL9928 = base.Columns[global::A.GMD.N(402254)];
                this.columnL9923 = base.Columns[global::A.GMD.N(400963)];
                this.columnL9924 = base.Columns[global::A.GMD.N(400983)];
                this.columnL9929 = base.Columns[global::A.GMD.N(401003)];
                this.columnL9930 = base.Columns[global::A.GMD.N(401023)];
                this.columnL9931 = base.Columns[global::A.GMD.N(401043)];
                this.columnL9932 = base.Columns[global::A.GMD.N(401063)];
                this.columnL9933 = base.Columns[global::A.GMD.N(401083)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnA11 = new global::System.Data.DataColumn(global::A.GMD.N(15519), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA11);
                this.columnA12 = new global::System.Data.DataColumn(global::A.GMD.N(15526), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA12);
                this.columnA13 = new global::System.Data.DataColumn(global::A.GMD.N(15533), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA13);
                this.columnA14 = new global::System.Data.DataColumn(global::A.GMD.N(15540), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA14);
                this.columnA21 = new global::System.Data.DataColumn(global::A.GMD.N(24399), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA21);
                this.columnA22 = new global::System.Data.DataColumn(global::A.GMD.N(430031), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA22);
                this.columnA23 = new global::System.Data.DataColumn(global::A.GMD.N(430038), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA23);
                this.columnA24 = new global::System.Data.DataColumn(global::A.GMD.N(430045), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA24);
                this.columnA31 = new global::System.Data.DataColumn(global::A.GMD.N(430052), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA31);
                this.columnA32 = new global::System.Data.DataColumn(global::A.GMD.N(430059), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA32);
                this.columnA33 = new global::System.Data.DataColumn(global::A.GMD.N(430066), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA33);
                this.columnA34 = new global::System.Data.DataColumn(global::A.GMD.N(430073), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA34);
                this.columnA41 = new global::System.Data.DataColumn(global::A.GMD.N(430080), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA41);
                this.columnA42 = new global::System.Data.DataColumn(global::A.GMD.N(430087), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA42);
                this.columnA43 = new global::System.Data.DataColumn(global::A.GMD.N(430094), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA43);
                this.columnA44 = new global::System.Data.DataColumn(global::A.GMD.N(430101), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA44);
                this.columnA51 = new global::System.Data.DataColumn(global::A.GMD.N(1424589), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA51);
                this.columnA52 = new global::System.Data.DataColumn(global::A.GMD.N(1424596), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA52);
                this.columnA53 = new global::System.Data.DataColumn(global::A.GMD.N(1424603), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA53);
                this.columnA54 = new global::System.Data.DataColumn(global::A.GMD.N(1424610), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA54);
                this.columnAelg1 = new global::System.Data.DataColumn(global::A.GMD.N(430108), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAelg1);
                this.columnAelg2 = new global::System.Data.DataColumn(global::A.GMD.N(430119), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAelg2);
                this.columnAelg3 = new global::System.Data.DataColumn(global::A.GMD.N(430130), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAelg3);
                this.columnAelg4 = new global::System.Data.DataColumn(global::A.GMD.N(430141), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAelg4);
                this.columnL9925 = new global::System.Data.DataColumn(global::A.GMD.N(402194), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9925);
                this.columnB11 = new global::System.Data.DataColumn(global::A.GMD.N(430152), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB11);
                this.columnB12 = new global::System.Data.DataColumn(global::A.GMD.N(430159), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB12);
                this.columnB21 = new global::System.Data.DataColumn(global::A.GMD.N(430166), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB21);
                this.columnB22 = new global::System.Data.DataColumn(global::A.GMD.N(430173), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB22);
                this.columnB31 = new global::System.Data.DataColumn(global::A.GMD.N(430180), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB31);
                this.columnB32 = new global::System.Data.DataColumn(global::A.GMD.N(430187), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB32);
                this.columnB41 = new global::System.Data.DataColumn(global::A.GMD.N(430194), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB41);
                this.columnB42 = new global::System.Data.DataColumn(global::A.GMD.N(430201), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB42);
                this.columnB51 = new global::System.Data.DataColumn(global::A.GMD.N(1424617), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB51);
                this.columnB52 = new global::System.Data.DataColumn(global::A.GMD.N(1424624), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB52);
                this.columnBelg1 = new global::System.Data.DataColumn(global::A.GMD.N(430208), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBelg1);
                this.columnBelg2 = new global::System.Data.DataColumn(global::A.GMD.N(430219), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBelg2);
                this.columnL9927 = new global::System.Data.DataColumn(global::A.GMD.N(402214), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9927);
                this.columnC11 = new global::System.Data.DataColumn(global::A.GMD.N(25419), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC11);
                this.columnC12 = new global::System.Data.DataColumn(global::A.GMD.N(25412), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC12);
                this.columnC21 = new global::System.Data.DataColumn(global::A.GMD.N(398682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC21);
                this.columnC22 = new global::System.Data.DataColumn(global::A.GMD.N(398696), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC22);
                this.columnC31 = new global::System.Data.DataColumn(global::A.GMD.N(398689), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC31);
                this.columnC32 = new global::System.Data.DataColumn(global::A.GMD.N(398703), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC32);
                this.columnC41 = new global::System.Data.DataColumn(global::A.GMD.N(430230), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC41);
                this.columnC42 = new global::System.Data.DataColumn(global::A.GMD.N(430237), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC42);
                this.columnC51 = new global::System.Data.DataColumn(global::A.GMD.N(439164), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC51);
                this.columnC52 = new global::System.Data.DataColumn(global::A.GMD.N(1424631), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC52);
                this.columnL9926 = new global::System.Data.DataColumn(global::A.GMD.N(402234), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9926);
                this.columnD11 = new global::System.Data.DataColumn(global::A.GMD.N(430244), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD11);
                this.columnD12 = new global::System.Data.DataColumn(global::A.GMD.N(430251), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD12);
                this.columnD21 = new global::System.Data.DataColumn(global::A.GMD.N(430258), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD21);
                this.columnD22 = new global::System.Data.DataColumn(global::A.GMD.N(430265), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD22);
                this.columnD31 = new global::System.Data.DataColumn(global::A.GMD.N(430272), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD31);
                this.columnD32 = new global::System.Data.DataColumn(global::A.GMD.N(430279), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD32);
                this.columnD41 = new global::System.Data.DataColumn(global::A.GMD.N(430286), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD41);
                this.columnD42 = new global::System.Data.DataColumn(global::A.GMD.N(430293), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD42);
                this.columnD51 = new global::System.Data.DataColumn(global::A.GMD.N(438848), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD51);
                this.columnD52 = new global::System.Data.DataColumn(global::A.GMD.N(1424638), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD52);
                this.columnL9928 = new global::System.Data.DataColumn(global::A.GMD.N(402254), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9928);
                this.columnL9923 = new global::System.Data.DataColumn(global::A.GMD.N(400963), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9923);
                this.columnL9924 = new global::System.Data.DataColumn(global::A.GMD.N(400983), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9924);
                this.columnL9929 = new global::System.Data.DataColumn(global::A.GMD.N(401003), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9929);
                this.columnL9930 = new global::System.Data.DataColumn(global::A.GMD.N(401023), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9930);
                this.columnL9931 = new global::System.Data.DataColumn(global::A.GMD.N(401043), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9931);
                this.columnL9932 = new global::System.Data.DataColumn(global::A.GMD.N(401063), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9932);
                this.columnL9933 = new global::System.Data.DataColumn(global::A.GMD.N(401083), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9933);
                this.columnA21.MaxLength = 128;
                this.columnA22.MaxLength = 128;
                this.columnA23.MaxLength = 128;
                this.columnA24.MaxLength = 128;
                this.columnAelg1.MaxLength = 5;
                this.columnAelg2.MaxLength = 5;
                this.columnAelg3.MaxLength = 5;
                this.columnAelg4.MaxLength = 5;
                this.columnB21.MaxLength = 128;
                this.columnB22.MaxLength = 128;
                this.columnBelg1.MaxLength = 5;
                this.columnBelg2.MaxLength = 5;
                this.columnC21.MaxLength = 128;
                this.columnC22.MaxLength = 128;
                this.columnD21.MaxLength = 128;
                this.columnD22.MaxLength = 128;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T1175P2Row NewT1175P2Row() {
                return ((T1175P2Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T1175P2Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T1175P2Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T1175P2RowChanged != null)) {
                    this.T1175P2RowChanged(this, new T1175P2RowChangeEvent(((T1175P2Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T1175P2RowChanging != null)) {
                    this.T1175P2RowChanging(this, new T1175P2RowChangeEvent(((T1175P2Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T1175P2RowDeleted != null)) {
                    this.T1175P2RowDeleted(this, new T1175P2RowChangeEvent(((T1175P2Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T1175P2RowDeleting != null)) {
                    this.T1175P2RowDeleting(this, new T1175P2RowChangeEvent(((T1175P2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveT1175P2Row(T1175P2Row C) {
                this.Rows.Remove(C);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet C) {
                global::System.Xml.Schema.XmlSchemaComplexType e = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence s = new global::System.Xml.Schema.XmlSchemaSequence();
                TaxDataRep t = new TaxDataRep();
                global::System.Xml.Schema.XmlSchemaAny u = new global::System.Xml.Schema.XmlSchemaAny();
                u.Namespace = global::A.GMD.N(412940);
                u.MinOccurs = new decimal(0);
                u.MaxOccurs = decimal.MaxValue;
                u.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                s.Items.Add(u);
                global::System.Xml.Schema.XmlSchemaAny v = new global::System.Xml.Schema.XmlSchemaAny();
                v.Namespace = global::A.GMD.N(413005);
                v.MinOccurs = new decimal(1);
                v.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                s.Items.Add(v);
                global::System.Xml.Schema.XmlSchemaAttribute w = new global::System.Xml.Schema.XmlSchemaAttribute();
                w.Name = global::A.GMD.N(413088);
                w.FixedValue = t.Namespace;
                e.Attributes.Add(w);
                global::System.Xml.Schema.XmlSchemaAttribute x = new global::System.Xml.Schema.XmlSchemaAttribute();
                x.Name = global::A.GMD.N(413107);
                x.FixedValue = global::A.GMD.N(430300);
                e.Attributes.Add(x);
                e.Particle = s;
                global::System.Xml.Schema.XmlSchema y = t.GetSchemaSerializable();
                if (C.Contains(y.TargetNamespace)) {
                    global::System.IO.MemoryStream z = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream aa = new global::System.IO.MemoryStream();
                    try {
                        y.Write(z);
                        global::System.Collections.IEnumerator ab = C.Schemas(y.TargetNamespace).GetEnumerator();
                        while (ab.MoveNext()) {
                            global::System.Xml.Schema.XmlSchema ba = ((global::System.Xml.Schema.XmlSchema)(ab.Current));
                            aa.SetLength(0);
                            ba.Write(aa);
                            if ((z.Length == aa.Length)) {
                                z.Position = 0;
                                aa.Position = 0;
                                for (; ((z.Position != z.Length) 
                                            && (z.ReadByte() == aa.ReadByte())); ) {
                                    ;
                                }
                                if ((z.Position == z.Length)) {
                                    return e;
                                }
                            }
                        }
                    }
                    finally {
                        if ((z != null)) {
                            z.Close();
                        }
                        if ((aa != null)) {
                            aa.Close();
                        }
                    }
                }
                C.Add(y);
                return e;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddT1175P2Row(T1175P2Row C) {
                this.Rows.Add(C);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T1175P2Row AddT1175P2Row(
                        int C, 
                        double E, 
                        double N, 
                        double S, 
                        double M, 
                        string K, 
                        string D, 
                        string Z, 
                        string R, 
                        double T, 
                        double A, 
                        double W, 
                        double O, 
                        double P, 
                        double B, 
                        double L, 
                        double U, 
                        double Q, 
                        double V, 
                        double CI, 
                        double II, 
                        string EI, 
                        string NI, 
                        string MI, 
                        string KI, 
                        double DI, 
                        double ZI, 
                        double RI, 
                        string FI, 
                        string TI, 
                        double AI, 
                        double HI, 
                        double WI, 
                        double OI, 
                        double PI, 
                        double BI, 
                        string JI, 
                        string UI, 
                        double QI, 
                        double VI, 
                        double GI, 
                        string XI, 
                        string YI, 
                        double CE, 
                        double IE, 
                        double EE, 
                        double NE, 
                        double SE, 
                        double ME, 
                        double KE, 
                        double DE, 
                        double ZE, 
                        string RE, 
                        string FE, 
                        double TE, 
                        double AE, 
                        double HE, 
                        double WE, 
                        double BE, 
                        double JE, 
                        double UE, 
                        double QE, 
                        double VE, 
                        double GE, 
                        double XE, 
                        double YE, 
                        double CN, 
                        double IN) {
                T1175P2Row e = ((T1175P2Row)(this.NewRow()));
                object[] s = new object[] {
                        C,
                        E,
                        N,
                        S,
                        M,
                        K,
                        D,
                        Z,
                        R,
                        T,
                        A,
                        W,
                        O,
                        P,
                        B,
                        L,
                        U,
                        Q,
                        V,
                        CI,
                        II,
                        EI,
                        NI,
                        MI,
                        KI,
                        DI,
                        ZI,
                        RI,
                        FI,
                        TI,
                        AI,
                        HI,
                        WI,
                        OI,
                        PI,
                        BI,
                        JI,
                        UI,
                        QI,
                        VI,
                        GI,
                        XI,
                        YI,
                        CE,
                        IE,
                        EE,
                        NE,
                        SE,
                        ME,
                        KE,
                        DE,
                        ZE,
                        RE,
                        FE,
                        TE,
                        AE,
                        HE,
                        WE,
                        BE,
                        JE,
                        UE,
                        QE,
                        VE,
                        GE,
                        XE,
                        YE,
                        CN,
                        IN};
                e.ItemArray = s;
                this.Rows.Add(e);
                return e;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                T1175P2DataTable s = ((T1175P2DataTable)(base.Clone()));
                s.InitVars();
                return s;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T1175P2DataTable();
            }
        }
    }
}

#pragma warning restore 1591
