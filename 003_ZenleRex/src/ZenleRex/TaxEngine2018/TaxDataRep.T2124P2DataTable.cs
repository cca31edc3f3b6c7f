namespace ZenleRex.TaxEngine2018 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        
        public partial class T2124P2DataTable : TypedTable<T2124P2Row> {

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T2124P2RowChangeEventHandler T2124P2RowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event T2124P2RowChangeEventHandler T2124P2RowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddT2124P2Row(T2124P2Row row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T2124P2Row AddT2124P2Row(int SIN, int Seq, double Lg, double Lh, double Lh1, double L9974, double L9943, double Lj, double L9945, double L9946, double L9946N, string Li1_1, string Li2_1, string Li3_1, string Li4_1, string Li5_1, double Li1, double Li2, double Li3, double Li4, double Li5, double LiT, double Heat, double Elec, double Ins, double Maint, double Morg, double Prop, double Other, string OtherD, double Sub1, double Pers, double Sub2, double Capit, double Carried, double Sub3, double Ninc, double BusUse, double Total, string P1name, string P1Lname, string P1Addr, string P1Prov, string P1PC, double P1shr, double P1per, string P2name, string P2Lname, string P2Addr, string P2Prov, string P2PC, double P2shr, double P2per, string P3name, string P3Lname, string P3Addr, string P3Prov, string P3PC, double P3shr, double P3per, string P4name, string P4Lname, string P4Addr, string P4Prov, string P4PC, double P4shr, double P4per, string P5name, string P5Lname, string P5Addr, string P5Prov, string P5PC, double P5shr, double P5per, double L9931, double L9932, double L9933) {
                T2124P2Row row = (T2124P2Row)this.NewRow();
                object[] columnValuesArray = new object[] {
                        SIN,
                        Seq,
                        Lg,
                        Lh,
                        Lh1,
                        L9974,
                        L9943,
                        Lj,
                        L9945,
                        L9946,
                        L9946N,
                        Li1_1,
                        Li2_1,
                        Li3_1,
                        Li4_1,
                        Li5_1,
                        Li1,
                        Li2,
                        Li3,
                        Li4,
                        Li5,
                        LiT,
                        Heat,
                        Elec,
                        Ins,
                        Maint,
                        Morg,
                        Prop,
                        Other,
                        OtherD,
                        Sub1,
                        Pers,
                        Sub2,
                        Capit,
                        Carried,
                        Sub3,
                        Ninc,
                        BusUse,
                        Total,
                        P1name,
                        P1Lname,
                        P1Addr,
                        P1Prov,
                        P1PC,
                        P1shr,
                        P1per,
                        P2name,
                        P2Lname,
                        P2Addr,
                        P2Prov,
                        P2PC,
                        P2shr,
                        P2per,
                        P3name,
                        P3Lname,
                        P3Addr,
                        P3Prov,
                        P3PC,
                        P3shr,
                        P3per,
                        P4name,
                        P4Lname,
                        P4Addr,
                        P4Prov,
                        P4PC,
                        P4shr,
                        P4per,
                        P5name,
                        P5Lname,
                        P5Addr,
                        P5Prov,
                        P5PC,
                        P5shr,
                        P5per,
                        L9931,
                        L9932,
                        L9933};
                row.ItemArray = columnValuesArray;
                this.Rows.Add(row);
                return row;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                T2124P2DataTable cln = ((T2124P2DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T2124P2DataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnSeq = base.Columns[global::A.GMD.N(5650)];
                this.columnLg = base.Columns[global::A.GMD.N(431954)];
                this.columnLh = base.Columns[global::A.GMD.N(437058)];
                this.columnLh1 = base.Columns[global::A.GMD.N(1426527)];
                this.columnL9974 = base.Columns[global::A.GMD.N(400930)];
                this.columnL9943 = base.Columns[global::A.GMD.N(386523)];
                this.columnLj = base.Columns[global::A.GMD.N(437068)];
                this.columnL9945 = base.Columns[global::A.GMD.N(386479)];
                this.columnL9946 = base.Columns[global::A.GMD.N(14258)];
                this.columnL9946N = base.Columns[global::A.GMD.N(400941)];
                this.columnLi1_1 = base.Columns[global::A.GMD.N(434276)];
                this.columnLi2_1 = base.Columns[global::A.GMD.N(434287)];
                this.columnLi3_1 = base.Columns[global::A.GMD.N(434298)];
                this.columnLi4_1 = base.Columns[global::A.GMD.N(434309)];
                this.columnLi5_1 = base.Columns[global::A.GMD.N(434320)];
                this.columnLi1 = base.Columns[global::A.GMD.N(434331)];
                this.columnLi2 = base.Columns[global::A.GMD.N(434338)];
                this.columnLi3 = base.Columns[global::A.GMD.N(434345)];
                this.columnLi4 = base.Columns[global::A.GMD.N(434352)];
                this.columnLi5 = base.Columns[global::A.GMD.N(434359)];
                this.columnLiT = base.Columns[global::A.GMD.N(1426534)];
                this.columnHeat = base.Columns[global::A.GMD.N(433269)];
                this.columnElec = base.Columns[global::A.GMD.N(427949)];
                this.columnIns = base.Columns[global::A.GMD.N(434366)];
                this.columnMaint = base.Columns[global::A.GMD.N(433287)];
                this.columnMorg = base.Columns[global::A.GMD.N(434373)];
                this.columnProp = base.Columns[global::A.GMD.N(434382)];
                this.columnOther = base.Columns[global::A.GMD.N(434391)];
                this.columnOtherD = base.Columns[global::A.GMD.N(434402)];
                this.columnSub1 = base.Columns[global::A.GMD.N(1426081)];
                this.columnPers = base.Columns[global::A.GMD.N(433344)];
                this.columnSub2 = base.Columns[global::A.GMD.N(1426090)];
                this.columnCapit = base.Columns[global::A.GMD.N(433353)];
                this.columnCarried = base.Columns[global::A.GMD.N(434415)];
                this.columnSub3 = base.Columns[global::A.GMD.N(394760)];
                this.columnNinc = base.Columns[global::A.GMD.N(1426541)];
                this.columnBusUse = base.Columns[global::A.GMD.N(1426550)];
                this.columnTotal = base.Columns[global::A.GMD.N(1423778)];
                this.columnP1name = base.Columns[global::A.GMD.N(434430)];
                this.columnP1Lname = base.Columns[global::A.GMD.N(417170)];
                this.columnP1Addr = base.Columns[global::A.GMD.N(417514)];
                this.columnP1Prov = base.Columns[global::A.GMD.N(434443)];
                this.columnP1PC = base.Columns[global::A.GMD.N(417230)];
                this.columnP1shr = base.Columns[global::A.GMD.N(1426563)];
                this.columnP1per = base.Columns[global::A.GMD.N(434456)];
                this.columnP2name = base.Columns[global::A.GMD.N(434467)];
                this.columnP2Lname = base.Columns[global::A.GMD.N(424091)];
                this.columnP2Addr = base.Columns[global::A.GMD.N(417527)];
                this.columnP2Prov = base.Columns[global::A.GMD.N(434480)];
                this.columnP2PC = base.Columns[global::A.GMD.N(420134)];
                this.columnP2shr = base.Columns[global::A.GMD.N(1426574)];
                this.columnP2per = base.Columns[global::A.GMD.N(434493)];
                this.columnP3name = base.Columns[global::A.GMD.N(434504)];
                this.columnP3Lname = base.Columns[global::A.GMD.N(424170)];
                this.columnP3Addr = base.Columns[global::A.GMD.N(417636)];
                this.columnP3Prov = base.Columns[global::A.GMD.N(434517)];
                this.columnP3PC = base.Columns[global::A.GMD.N(420143)];
                this.columnP3shr = base.Columns[global::A.GMD.N(1426585)];
                this.columnP3per = base.Columns[global::A.GMD.N(434530)];
                this.columnP4name = base.Columns[global::A.GMD.N(434541)];
                this.columnP4Lname = base.Columns[global::A.GMD.N(434554)];
                this.columnP4Addr = base.Columns[global::A.GMD.N(417649)];
                this.columnP4Prov = base.Columns[global::A.GMD.N(434569)];
                this.columnP4PC = base.Columns[global::A.GMD.N(420152)];
                this.columnP4shr = base.Columns[global::A.GMD.N(1426596)];
                this.columnP4per = base.Columns[global::A.GMD.N(434582)];
                this.columnP5name = base.Columns[global::A.GMD.N(434593)];
                this.columnP5Lname = base.Columns[global::A.GMD.N(424499)];
                this.columnP5Addr = base.Columns[global::A.GMD.N(434606)];
                this.columnP5Prov = base.Columns[global::A.GMD.N(434619)];
                this.columnP5PC = base.Columns[global::A.GMD.N(434632)];
                this.columnP5shr = base.Columns[global::A.GMD.N(1426607)];
                this.columnP5per = base.Columns[global::A.GMD.N(434641)];
                this.columnL9931 = base.Columns[global::A.GMD.N(401043)];
                this.columnL9932 = base.Columns[global::A.GMD.N(401063)];
                this.columnL9933 = base.Columns[global::A.GMD.N(401083)];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnSeq = new global::System.Data.DataColumn(global::A.GMD.N(5650), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeq);
                this.columnLg = new global::System.Data.DataColumn(global::A.GMD.N(431954), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLg);
                this.columnLh = new global::System.Data.DataColumn(global::A.GMD.N(437058), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLh);
                this.columnLh1 = new global::System.Data.DataColumn(global::A.GMD.N(1426527), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLh1);
                this.columnL9974 = new global::System.Data.DataColumn(global::A.GMD.N(400930), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9974);
                this.columnL9943 = new global::System.Data.DataColumn(global::A.GMD.N(386523), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9943);
                this.columnLj = new global::System.Data.DataColumn(global::A.GMD.N(437068), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLj);
                this.columnL9945 = new global::System.Data.DataColumn(global::A.GMD.N(386479), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9945);
                this.columnL9946 = new global::System.Data.DataColumn(global::A.GMD.N(14258), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9946);
                this.columnL9946N = new global::System.Data.DataColumn(global::A.GMD.N(400941), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9946N);
                this.columnLi1_1 = new global::System.Data.DataColumn(global::A.GMD.N(434276), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi1_1);
                this.columnLi2_1 = new global::System.Data.DataColumn(global::A.GMD.N(434287), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi2_1);
                this.columnLi3_1 = new global::System.Data.DataColumn(global::A.GMD.N(434298), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi3_1);
                this.columnLi4_1 = new global::System.Data.DataColumn(global::A.GMD.N(434309), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi4_1);
                this.columnLi5_1 = new global::System.Data.DataColumn(global::A.GMD.N(434320), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi5_1);
                this.columnLi1 = new global::System.Data.DataColumn(global::A.GMD.N(434331), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi1);
                this.columnLi2 = new global::System.Data.DataColumn(global::A.GMD.N(434338), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi2);
                this.columnLi3 = new global::System.Data.DataColumn(global::A.GMD.N(434345), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi3);
                this.columnLi4 = new global::System.Data.DataColumn(global::A.GMD.N(434352), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi4);
                this.columnLi5 = new global::System.Data.DataColumn(global::A.GMD.N(434359), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLi5);
                this.columnLiT = new global::System.Data.DataColumn(global::A.GMD.N(1426534), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiT);
                this.columnHeat = new global::System.Data.DataColumn(global::A.GMD.N(433269), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeat);
                this.columnElec = new global::System.Data.DataColumn(global::A.GMD.N(427949), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElec);
                this.columnIns = new global::System.Data.DataColumn(global::A.GMD.N(434366), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIns);
                this.columnMaint = new global::System.Data.DataColumn(global::A.GMD.N(433287), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaint);
                this.columnMorg = new global::System.Data.DataColumn(global::A.GMD.N(434373), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMorg);
                this.columnProp = new global::System.Data.DataColumn(global::A.GMD.N(434382), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProp);
                this.columnOther = new global::System.Data.DataColumn(global::A.GMD.N(434391), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther);
                this.columnOtherD = new global::System.Data.DataColumn(global::A.GMD.N(434402), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherD);
                this.columnSub1 = new global::System.Data.DataColumn(global::A.GMD.N(1426081), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSub1);
                this.columnPers = new global::System.Data.DataColumn(global::A.GMD.N(433344), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPers);
                this.columnSub2 = new global::System.Data.DataColumn(global::A.GMD.N(1426090), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSub2);
                this.columnCapit = new global::System.Data.DataColumn(global::A.GMD.N(433353), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapit);
                this.columnCarried = new global::System.Data.DataColumn(global::A.GMD.N(434415), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarried);
                this.columnSub3 = new global::System.Data.DataColumn(global::A.GMD.N(394760), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSub3);
                this.columnNinc = new global::System.Data.DataColumn(global::A.GMD.N(1426541), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNinc);
                this.columnBusUse = new global::System.Data.DataColumn(global::A.GMD.N(1426550), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusUse);
                this.columnTotal = new global::System.Data.DataColumn(global::A.GMD.N(1423778), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnP1name = new global::System.Data.DataColumn(global::A.GMD.N(434430), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1name);
                this.columnP1Lname = new global::System.Data.DataColumn(global::A.GMD.N(417170), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1Lname);
                this.columnP1Addr = new global::System.Data.DataColumn(global::A.GMD.N(417514), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1Addr);
                this.columnP1Prov = new global::System.Data.DataColumn(global::A.GMD.N(434443), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1Prov);
                this.columnP1PC = new global::System.Data.DataColumn(global::A.GMD.N(417230), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1PC);
                this.columnP1shr = new global::System.Data.DataColumn(global::A.GMD.N(1426563), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1shr);
                this.columnP1per = new global::System.Data.DataColumn(global::A.GMD.N(434456), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1per);
                this.columnP2name = new global::System.Data.DataColumn(global::A.GMD.N(434467), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2name);
                this.columnP2Lname = new global::System.Data.DataColumn(global::A.GMD.N(424091), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2Lname);
                this.columnP2Addr = new global::System.Data.DataColumn(global::A.GMD.N(417527), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2Addr);
                this.columnP2Prov = new global::System.Data.DataColumn(global::A.GMD.N(434480), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2Prov);
                this.columnP2PC = new global::System.Data.DataColumn(global::A.GMD.N(420134), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2PC);
                this.columnP2shr = new global::System.Data.DataColumn(global::A.GMD.N(1426574), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2shr);
                this.columnP2per = new global::System.Data.DataColumn(global::A.GMD.N(434493), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2per);
                this.columnP3name = new global::System.Data.DataColumn(global::A.GMD.N(434504), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3name);
                this.columnP3Lname = new global::System.Data.DataColumn(global::A.GMD.N(424170), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3Lname);
                this.columnP3Addr = new global::System.Data.DataColumn(global::A.GMD.N(417636), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3Addr);
                this.columnP3Prov = new global::System.Data.DataColumn(global::A.GMD.N(434517), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3Prov);
                this.columnP3PC = new global::System.Data.DataColumn(global::A.GMD.N(420143), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3PC);
                this.columnP3shr = new global::System.Data.DataColumn(global::A.GMD.N(1426585), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3shr);
                this.columnP3per = new global::System.Data.DataColumn(global::A.GMD.N(434530), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP3per);
                this.columnP4name = new global::System.Data.DataColumn(global::A.GMD.N(434541), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4name);
                this.columnP4Lname = new global::System.Data.DataColumn(global::A.GMD.N(434554), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4Lname);
                this.columnP4Addr = new global::System.Data.DataColumn(global::A.GMD.N(417649), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4Addr);
                this.columnP4Prov = new global::System.Data.DataColumn(global::A.GMD.N(434569), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4Prov);
                this.columnP4PC = new global::System.Data.DataColumn(global::A.GMD.N(420152), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4PC);
                this.columnP4shr = new global::System.Data.DataColumn(global::A.GMD.N(1426596), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4shr);
                this.columnP4per = new global::System.Data.DataColumn(global::A.GMD.N(434582), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP4per);
                this.columnP5name = new global::System.Data.DataColumn(global::A.GMD.N(434593), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP5name);
                this.columnP5Lname = new global::System.Data.DataColumn(global::A.GMD.N(424499), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP5Lname);
                this.columnP5Addr = new global::System.Data.DataColumn(global::A.GMD.N(434606), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP5Addr);
                this.columnP5Prov = new global::System.Data.DataColumn(global::A.GMD.N(434619), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP5Prov);
                this.columnP5PC = new global::System.Data.DataColumn(global::A.GMD.N(434632), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP5PC);
                this.columnP5shr = new global::System.Data.DataColumn(global::A.GMD.N(1426607), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP5shr);
                this.columnP5per = new global::System.Data.DataColumn(global::A.GMD.N(434641), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP5per);
                this.columnL9931 = new global::System.Data.DataColumn(global::A.GMD.N(401043), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9931);
                this.columnL9932 = new global::System.Data.DataColumn(global::A.GMD.N(401063), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9932);
                this.columnL9933 = new global::System.Data.DataColumn(global::A.GMD.N(401083), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL9933);
                this.columnLi1_1.MaxLength = 128;
                this.columnLi2_1.MaxLength = 128;
                this.columnLi3_1.MaxLength = 128;
                this.columnLi4_1.MaxLength = 128;
                this.columnLi5_1.MaxLength = 128;
                this.columnOtherD.MaxLength = 64;
                this.columnP1name.MaxLength = 128;
                this.columnP1Lname.MaxLength = 128;
                this.columnP1Addr.MaxLength = 128;
                this.columnP1Prov.MaxLength = 3;
                this.columnP1PC.MaxLength = 7;
                this.columnP2name.MaxLength = 128;
                this.columnP2Lname.MaxLength = 128;
                this.columnP2Addr.MaxLength = 128;
                this.columnP2Prov.MaxLength = 3;
                this.columnP2PC.MaxLength = 7;
                this.columnP3name.MaxLength = 128;
                this.columnP3Lname.MaxLength = 128;
                this.columnP3Addr.MaxLength = 128;
                this.columnP3Prov.MaxLength = 3;
                this.columnP3PC.MaxLength = 7;
                this.columnP4name.MaxLength = 128;
                this.columnP4Lname.MaxLength = 128;
                this.columnP4Addr.MaxLength = 128;
                this.columnP4Prov.MaxLength = 3;
                this.columnP4PC.MaxLength = 7;
                this.columnP5name.MaxLength = 128;
                this.columnP5Lname.MaxLength = 128;
                this.columnP5Addr.MaxLength = 128;
                this.columnP5Prov.MaxLength = 3;
                this.columnP5PC.MaxLength = 7;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T2124P2Row NewT2124P2Row() {
                return ((T2124P2Row)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T2124P2Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T2124P2Row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T2124P2RowChanged != null)) {
                    this.T2124P2RowChanged(this, new T2124P2RowChangeEvent(((T2124P2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T2124P2RowChanging != null)) {
                    this.T2124P2RowChanging(this, new T2124P2RowChangeEvent(((T2124P2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T2124P2RowDeleted != null)) {
                    this.T2124P2RowDeleted(this, new T2124P2RowChangeEvent(((T2124P2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T2124P2RowDeleting != null)) {
                    this.T2124P2RowDeleting(this, new T2124P2RowChangeEvent(((T2124P2Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveT2124P2Row(T2124P2Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}
