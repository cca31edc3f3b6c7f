#pragma warning disable 1591

namespace ZenleRex.TaxEngine2018 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T691DataTable : TypedTable<T691Row> {
            
            private global::System.Data.DataColumn columnSIN;
            
            private global::System.Data.DataColumn columnL1;
            
            private global::System.Data.DataColumn columnL2;
            
            private global::System.Data.DataColumn columnL3;
            
            private global::System.Data.DataColumn columnL4;
            
            private global::System.Data.DataColumn columnL5;
            
            private global::System.Data.DataColumn columnL6;
            
            private global::System.Data.DataColumn columnL7;
            
            private global::System.Data.DataColumn columnL8;
            
            private global::System.Data.DataColumn columnL9;
            
            private global::System.Data.DataColumn columnL10;
            
            private global::System.Data.DataColumn columnL11;
            
            private global::System.Data.DataColumn columnL12;
            
            private global::System.Data.DataColumn columnL13;
            
            private global::System.Data.DataColumn columnL14A;
            
            private global::System.Data.DataColumn columnL14B;
            
            private global::System.Data.DataColumn columnL14;
            
            private global::System.Data.DataColumn columnL15;
            
            private global::System.Data.DataColumn columnL16;
            
            private global::System.Data.DataColumn columnL17A;
            
            private global::System.Data.DataColumn columnL17;
            
            private global::System.Data.DataColumn columnL18;
            
            private global::System.Data.DataColumn columnL19;
            
            private global::System.Data.DataColumn columnL20;
            
            private global::System.Data.DataColumn columnL21;
            
            private global::System.Data.DataColumn columnL22;
            
            private global::System.Data.DataColumn columnL23;
            
            private global::System.Data.DataColumn columnL24;
            
            private global::System.Data.DataColumn columnLa;
            
            private global::System.Data.DataColumn columnLb;
            
            private global::System.Data.DataColumn columnL25;
            
            private global::System.Data.DataColumn columnL26;
            
            private global::System.Data.DataColumn columnL27;
            
            private global::System.Data.DataColumn columnL28;
            
            private global::System.Data.DataColumn columnL29;
            
            private global::System.Data.DataColumn columnL30;
            
            private global::System.Data.DataColumn columnL31;
            
            private global::System.Data.DataColumn columnL32;
            
            private global::System.Data.DataColumn columnL33;
            
            private global::System.Data.DataColumn columnL34;
            
            private global::System.Data.DataColumn columnL35;
            
            private global::System.Data.DataColumn columnL36;
            
            private global::System.Data.DataColumn columnL37;
            
            private global::System.Data.DataColumn columnL38;
            
            private global::System.Data.DataColumn columnL39;
            
            private global::System.Data.DataColumn columnL40;
            
            private global::System.Data.DataColumn columnL41;
            
            private global::System.Data.DataColumn columnL6790;
            
            private global::System.Data.DataColumn columnL6792c;
            
            private global::System.Data.DataColumn columnL6792e;
            
            private global::System.Data.DataColumn columnL6792f;
            
            private global::System.Data.DataColumn columnL42;
            
            private global::System.Data.DataColumn columnL43;
            
            private global::System.Data.DataColumn columnL44;
            
            private global::System.Data.DataColumn columnL45;
            
            private global::System.Data.DataColumn columnLe_1;

            private global::System.Data.DataColumn columnLe;

            private global::System.Data.DataColumn columnLf;

            private global::System.Data.DataColumn columnLf_1;

            private global::System.Data.DataColumn columnL44_1;

            private global::System.Data.DataColumn columnL45_1;

            private global::System.Data.DataColumn columnL46;

            private global::System.Data.DataColumn columnL47;
            
            private global::System.Data.DataColumn columnL48;
            
            private global::System.Data.DataColumn columnL49;
            
            private global::System.Data.DataColumn columnL50;
            
            private global::System.Data.DataColumn columnL51;

            private global::System.Data.DataColumn columnL53;

            private global::System.Data.DataColumn columnL54;

            private global::System.Data.DataColumn columnL55;

            private global::System.Data.DataColumn columnL57;

            private global::System.Data.DataColumn columnL58;

            private global::System.Data.DataColumn columnL59;
            
            private global::System.Data.DataColumn columnL60;
            
            private global::System.Data.DataColumn columnL61;
            
            private global::System.Data.DataColumn columnL62;
            
            private global::System.Data.DataColumn columnL63;
            
            private global::System.Data.DataColumn columnL64;
            
            private global::System.Data.DataColumn columnL65;
            
            private global::System.Data.DataColumn columnL66;
            
            private global::System.Data.DataColumn columnL67;
            
            private global::System.Data.DataColumn columnL68;
            
            private global::System.Data.DataColumn columnL68_1;
            
            private global::System.Data.DataColumn columnL69;
            
            private global::System.Data.DataColumn columnL70;
            
            private global::System.Data.DataColumn columnL71;
            
            private global::System.Data.DataColumn columnL72;
            
            private global::System.Data.DataColumn columnL73;
            
            private global::System.Data.DataColumn columnL74;
            
            private global::System.Data.DataColumn columnL75;
            
            private global::System.Data.DataColumn columnL76;
            
            private global::System.Data.DataColumn columnL77;
            
            private global::System.Data.DataColumn columnL78;
            
            private global::System.Data.DataColumn columnL79;
            
            private global::System.Data.DataColumn columnL80;
            
            private global::System.Data.DataColumn columnL81;
            
            private global::System.Data.DataColumn columnL83;
            
            private global::System.Data.DataColumn columnL84;
            
            private global::System.Data.DataColumn columnL84_1;
            
            private global::System.Data.DataColumn columnL85;
            
            private global::System.Data.DataColumn columnL86;
            
            private global::System.Data.DataColumn columnL87;
            
            private global::System.Data.DataColumn columnL88;
            
            private global::System.Data.DataColumn columnL89;
            
            private global::System.Data.DataColumn columnL90;
            
            private global::System.Data.DataColumn columnL91;
            
            private global::System.Data.DataColumn columnL92;
            
            private global::System.Data.DataColumn columnL93;
            
            private global::System.Data.DataColumn columnL94;
            
            private global::System.Data.DataColumn columnL95;
            
            private global::System.Data.DataColumn columnL96;
            
            private global::System.Data.DataColumn columnL97;
            
            private global::System.Data.DataColumn columnL98;
            
            private global::System.Data.DataColumn columnL99;
            
            private global::System.Data.DataColumn columnL100;
            
            private global::System.Data.DataColumn columnL101;
            
            private global::System.Data.DataColumn columnL102;
            
            private global::System.Data.DataColumn columnL103;
            
            private global::System.Data.DataColumn columnL104;
            
            private global::System.Data.DataColumn columnL105;
            
            private global::System.Data.DataColumn columnL106;
            
            private global::System.Data.DataColumn columnL107;
            
            private global::System.Data.DataColumn columnL108;
            
            private global::System.Data.DataColumn columnL109;
            
            private global::System.Data.DataColumn columnL110;
            
            private global::System.Data.DataColumn columnL111;
            
            private global::System.Data.DataColumn columnL112;
            
            private global::System.Data.DataColumn columnL113;
            
            private global::System.Data.DataColumn columnL114;
            
            private global::System.Data.DataColumn columnL115;
            
            private global::System.Data.DataColumn columnL115_1;
            
            private global::System.Data.DataColumn columnL116;
            
            private global::System.Data.DataColumn columnL117;
            
            private global::System.Data.DataColumn columnL118;
            
            private global::System.Data.DataColumn columnL119;
            
            private global::System.Data.DataColumn columnL120;
            
            private global::System.Data.DataColumn columnL121;
            
            private global::System.Data.DataColumn columnL122;
            
            private global::System.Data.DataColumn columnL123;
            
            private global::System.Data.DataColumn columnL124;
            
            private global::System.Data.DataColumn columnL125;
            
            private global::System.Data.DataColumn columnL126;
            
            private global::System.Data.DataColumn columnL127;
            
            private global::System.Data.DataColumn columnL128;
            
            private global::System.Data.DataColumn columnL129;
            
            private global::System.Data.DataColumn columnL130;
            
            private global::System.Data.DataColumn columnL131;
            
            private global::System.Data.DataColumn columnL132;
            
            private global::System.Data.DataColumn columnL133;
            
            private global::System.Data.DataColumn columnL134;
            
            private global::System.Data.DataColumn columnL135;
            
            private global::System.Data.DataColumn columnL136;
            
            private global::System.Data.DataColumn columnL137;
            
            private global::System.Data.DataColumn columnL133_1;
            
            private global::System.Data.DataColumn columnL134_1;
            
            private global::System.Data.DataColumn columnL135_1;
            
            private global::System.Data.DataColumn columnL136_1;
            
            private global::System.Data.DataColumn columnL137_1;
            
            private global::System.Data.DataColumn columnL138;
            
            private global::System.Data.DataColumn columnL139;
            
            private global::System.Data.DataColumn columnL140;
            
            private global::System.Data.DataColumn columnL140_1;
            
            private global::System.Data.DataColumn columnL141;
            
            private global::System.Data.DataColumn columnL142;
            
            private global::System.Data.DataColumn columnL143;
            
            private global::System.Data.DataColumn columnL144;
            
            private global::System.Data.DataColumn columnL145;
            
            private global::System.Data.DataColumn columnL141_1;
            
            private global::System.Data.DataColumn columnL142_1;
            
            private global::System.Data.DataColumn columnL143_1;
            
            private global::System.Data.DataColumn columnL144_1;
            
            private global::System.Data.DataColumn columnL145_1;
            
            private global::System.Data.DataColumn columnL146;
            
            private global::System.Data.DataColumn columnL147;
            
            private global::System.Data.DataColumn columnL148;
            
            private global::System.Data.DataColumn columnL149;
            
            private global::System.Data.DataColumn columnL151;
            
            private global::System.Data.DataColumn columnL152;
            
            private global::System.Data.DataColumn columnL153;
            
            private global::System.Data.DataColumn columnL154;
            
            private global::System.Data.DataColumn columnL155;
            
            private global::System.Data.DataColumn columnL156;

            private global::ZenleRex.TaxEngine2018.TaxDataRep.T691RowChangeEventHandler T691RowChanging;
            
            private global::ZenleRex.TaxEngine2018.TaxDataRep.T691RowChangeEventHandler T691RowChanged;
            
            private global::ZenleRex.TaxEngine2018.TaxDataRep.T691RowChangeEventHandler T691RowDeleting;
            
            private global::ZenleRex.TaxEngine2018.TaxDataRep.T691RowChangeEventHandler T691RowDeleted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L151Column {
                get {
                    return this.columnL151;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L152Column {
                get {
                    return this.columnL152;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L153Column {
                get {
                    return this.columnL153;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L154Column {
                get {
                    return this.columnL154;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L155Column {
                get {
                    return this.columnL155;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L156Column {
                get {
                    return this.columnL156;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T691Row this[int index] {
                get {
                    return ((T691Row)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event global::ZenleRex.TaxEngine2018.TaxDataRep.T691RowChangeEventHandler T691RowChangingEvent {
                add {
                    T691RowChangeEventHandler e = T691RowChanging;
                    T691RowChangeEventHandler s;
                    do {
                        s = e;
                        T691RowChangeEventHandler f = ((T691RowChangeEventHandler)(global::System.Delegate.Combine(s, value)));
                        e = global::System.Threading.Interlocked.CompareExchange(ref T691RowChanging, f, s);
                    } while ((object)e != (object)s);
                }
                remove {
                    T691RowChangeEventHandler e = T691RowChanging;
                    T691RowChangeEventHandler s;
                    do {
                        s = e;
                        T691RowChangeEventHandler e2 = ((T691RowChangeEventHandler)(global::System.Delegate.Remove(s, value)));
                        e = global::System.Threading.Interlocked.CompareExchange(ref T691RowChanging, e2, s);
                    } while ((object)e != (object)s);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event global::ZenleRex.TaxEngine2018.TaxDataRep.T691RowChangeEventHandler T691RowChangedEvent {
                add {
                    T691RowChangeEventHandler e = T691RowChanged;
                    T691RowChangeEventHandler s;
                    do {
                        s = e;
                        T691RowChangeEventHandler f = ((T691RowChangeEventHandler)(global::System.Delegate.Combine(s, value)));
                        e = global::System.Threading.Interlocked.CompareExchange(ref T691RowChanged, f, s);
                    } while ((object)e != (object)s);
                }
                remove {
                    T691RowChangeEventHandler e = T691RowChanged;
                    T691RowChangeEventHandler s;
                    do {
                        s = e;
                        T691RowChangeEventHandler e2 = ((T691RowChangeEventHandler)(global::System.Delegate.Remove(s, value)));
                        e = global::System.Threading.Interlocked.CompareExchange(ref T691RowChanged, e2, s);
                    } while ((object)e != (object)s);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event global::ZenleRex.TaxEngine2018.TaxDataRep.T691RowChangeEventHandler T691RowDeletingEvent {
                add {
                    T691RowChangeEventHandler e = T691RowDeleting;
                    T691RowChangeEventHandler s;
                    do {
                        s = e;
                        T691RowChangeEventHandler f = ((T691RowChangeEventHandler)(global::System.Delegate.Combine(s, value)));
                        e = global::System.Threading.Interlocked.CompareExchange(ref T691RowDeleting, f, s);
                    } while ((object)e != (object)s);
                }
                remove {
                    T691RowChangeEventHandler e = T691RowDeleting;
                    T691RowChangeEventHandler s;
                    do {
                        s = e;
                        T691RowChangeEventHandler e2 = ((T691RowChangeEventHandler)(global::System.Delegate.Remove(s, value)));
                        e = global::System.Threading.Interlocked.CompareExchange(ref T691RowDeleting, e2, s);
                    } while ((object)e != (object)s);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event global::ZenleRex.TaxEngine2018.TaxDataRep.T691RowChangeEventHandler T691RowDeletedEvent {
                add {
                    T691RowChangeEventHandler e = T691RowDeleted;
                    T691RowChangeEventHandler s;
                    do {
                        s = e;
                        T691RowChangeEventHandler f = ((T691RowChangeEventHandler)(global::System.Delegate.Combine(s, value)));
                        e = global::System.Threading.Interlocked.CompareExchange(ref T691RowDeleted, f, s);
                    } while ((object)e != (object)s);
                }
                remove {
                    T691RowChangeEventHandler e = T691RowDeleted;
                    T691RowChangeEventHandler s;
                    do {
                        s = e;
                        T691RowChangeEventHandler e2 = ((T691RowChangeEventHandler)(global::System.Delegate.Remove(s, value)));
                        e = global::System.Threading.Interlocked.CompareExchange(ref T691RowDeleted, e2, s);
                    } while ((object)e != (object)s);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT691Row(T691Row C) {
                this.Rows.Add(C);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T691Row AddT691Row(int C, double E, double N, double S, double M, double K, double D, double Z, double R, double T, double A, double W, double O, double P, double B, double L, double U, double Q, double V, double CI, double II, double EI, double NI, double MI, double KI, double DI, double ZI, double RI, double FI, double TI, double AI, double HI, double WI, double OI, double PI, double BI, double JI, double UI, double QI, double VI, double GI, double XI, double YI, double CE, double IE, double EE, double NE, double SE, double ME, double KE, double DE, double ZE, double RE, double FE, double TE, double AE, double HE, double WE, double BE, double JE, double UE, double QE, double VE, double GE, double XE, double YE, double CN, double IN, double EN, double MN, double KN, double DN, double ZN, double RN, double FN, double TN, double AN, double HN, double WN, double PN, double JN, double UN, double QN, double VN, double GN, double XN, double YN, double CS, double IS, double ES, double SS, double MS, double KS, double ZS, double RS, double FS, double TS, double AS, double HS, double WS, double OS, double PS, double BS, double LS, double JS, double QS, double VS, double GS, double XS, double YS, double CM, double IM, double EM, double NM, double SM, double KM, double DM, double ZM, double RM, double FM, double TM, double AM, double HM, double WM, double OM, double PM, double BM, double LM, double JM, double UM, double QM, double VM, double GM, double XM, double YM, double CK, double IK, double EK, double NK, double MK, double KK, double DK, double ZK, double RK, double FK, double TK, double AK, double HK, double WK, double PK, double BK, double JK, double UK, double QK, double VK, double GK, double XK, double YK, double CD, double ED, double ND, double SD, double MD, double KD, double DD, double ZD, double RD, double FD, double TD, double AD, double HD, double WD, double OD, double PD, double BD, double JD, double UD, double QD, double VD, double GD, double XD, double YD) {
                T691Row rowRYM = ((T691Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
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
                        IN,
                        EN,
                        MN,
                        KN,
                        DN,
                        ZN,
                        RN,
                        FN,
                        TN,
                        AN,
                        HN,
                        WN,
                        PN,
                        JN,
                        UN,
                        QN,
                        VN,
                        GN,
                        XN,
                        YN,
                        CS,
                        IS,
                        ES,
                        SS,
                        MS,
                        KS,
                        ZS,
                        RS,
                        FS,
                        TS,
                        AS,
                        HS,
                        WS,
                        OS,
                        PS,
                        BS,
                        LS,
                        JS,
                        QS,
                        VS,
                        GS,
                        XS,
                        YS,
                        CM,
                        IM,
                        EM,
                        NM,
                        SM,
                        KM,
                        DM,
                        ZM,
                        RM,
                        FM,
                        TM,
                        AM,
                        HM,
                        WM,
                        OM,
                        PM,
                        BM,
                        LM,
                        JM,
                        UM,
                        QM,
                        VM,
                        GM,
                        XM,
                        YM,
                        CK,
                        IK,
                        EK,
                        NK,
                        MK,
                        KK,
                        DK,
                        ZK,
                        RK,
                        FK,
                        TK,
                        AK,
                        HK,
                        WK,
                        PK,
                        BK,
                        JK,
                        UK,
                        QK,
                        VK,
                        GK,
                        XK,
                        YK,
                        CD,
                        ED,
                        ND,
                        SD,
                        MD,
                        KD,
                        DD,
                        ZD,
                        RD,
                        FD,
                        TD,
                        AD,
                        HD,
                        WD,
                        OD,
                        PD,
                        BD,
                        JD,
                        UD,
                        QD,
                        VD,
                        GD,
                        XD,
                        YD};
                rowRYM.ItemArray = columnValuesArray;
                this.Rows.Add(rowRYM);
                return rowRYM;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T691Row FindBySIN(int C) {
                return ((T691Row)(this.Rows.Find(new object[] {
                            C})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                T691DataTable cln = ((T691DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T691DataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnL1 = base.Columns[global::A.GMD.N(1907)];
                this.columnL2 = base.Columns[global::A.GMD.N(1912)];
                this.columnL3 = base.Columns[global::A.GMD.N(1917)];
                this.columnL4 = base.Columns[global::A.GMD.N(1922)];
                this.columnL5 = base.Columns[global::A.GMD.N(1930)];
                this.columnL6 = base.Columns[global::A.GMD.N(1938)];
                this.columnL7 = base.Columns[global::A.GMD.N(1946)];
                this.columnL8 = base.Columns[global::A.GMD.N(413644)];
                this.columnL9 = base.Columns[global::A.GMD.N(413649)];
                this.columnL10 = base.Columns[global::A.GMD.N(27872)];
                this.columnL11 = base.Columns[global::A.GMD.N(7828)];
                this.columnL12 = base.Columns[global::A.GMD.N(15473)];
                this.columnL13 = base.Columns[global::A.GMD.N(27879)];
                this.columnL14A = base.Columns[global::A.GMD.N(437104)];
                this.columnL14B = base.Columns[global::A.GMD.N(437113)];
                this.columnL14 = base.Columns[global::A.GMD.N(27886)];
                this.columnL15 = base.Columns[global::A.GMD.N(27893)];
                this.columnL16 = base.Columns[global::A.GMD.N(6370)];
                this.columnL17A = base.Columns[global::A.GMD.N(1428204)];
                this.columnL17 = base.Columns[global::A.GMD.N(27900)];
                this.columnL18 = base.Columns[global::A.GMD.N(387896)];
                this.columnL19 = base.Columns[global::A.GMD.N(7683)];
                this.columnL20 = base.Columns[global::A.GMD.N(386558)];
                this.columnL21 = base.Columns[global::A.GMD.N(388237)];
                this.columnL22 = base.Columns[global::A.GMD.N(7690)];
                this.columnL23 = base.Columns[global::A.GMD.N(418516)];
                this.columnL24 = base.Columns[global::A.GMD.N(418523)];
                this.columnLa = base.Columns[global::A.GMD.N(387552)];
                this.columnLb = base.Columns[global::A.GMD.N(433926)];
                this.columnL25 = base.Columns[global::A.GMD.N(418530)];
                this.columnL26 = base.Columns[global::A.GMD.N(418537)];
                this.columnL27 = base.Columns[global::A.GMD.N(418544)];
                this.columnL28 = base.Columns[global::A.GMD.N(418551)];
                this.columnL29 = base.Columns[global::A.GMD.N(7697)];
                this.columnL30 = base.Columns[global::A.GMD.N(13440)];
                this.columnL31 = base.Columns[global::A.GMD.N(414519)];
                this.columnL32 = base.Columns[global::A.GMD.N(386649)];
                this.columnL33 = base.Columns[global::A.GMD.N(386656)];
                this.columnL34 = base.Columns[global::A.GMD.N(19005)];
                this.columnL35 = base.Columns[global::A.GMD.N(418666)];
                this.columnL36 = base.Columns[global::A.GMD.N(418700)];
                this.columnL37 = base.Columns[global::A.GMD.N(418707)];
                this.columnL38 = base.Columns[global::A.GMD.N(15742)];
                this.columnL39 = base.Columns[global::A.GMD.N(16203)];
                this.columnL40 = base.Columns[global::A.GMD.N(7704)];
                this.columnL41 = base.Columns[global::A.GMD.N(449914)];
                this.columnL6790 = base.Columns[global::A.GMD.N(1428213)];
                this.columnL6792c = base.Columns[global::A.GMD.N(437133)];
                this.columnL6792e = base.Columns[global::A.GMD.N(437146)];
                this.columnL6792f = base.Columns[global::A.GMD.N(437159)];
                this.columnL42 = base.Columns[global::A.GMD.N(431044)];
                this.columnL43 = base.Columns[global::A.GMD.N(449921)];
                this.columnL44 = base.Columns[global::A.GMD.N(449928)];
                this.columnL45 = base.Columns[global::A.GMD.N(418741)];
                this.columnLe_1 = base.Columns[global::A.GMD.N(1428224)];
                this.columnLe = base.Columns[global::A.GMD.N(1428194)];
                this.columnLf = base.Columns[global::A.GMD.N(437053)];
                this.columnLf_1 = base.Columns[global::A.GMD.N(1428233)];
                this.columnL44_1 = base.Columns[global::A.GMD.N(449303)];
                this.columnL45_1 = base.Columns[global::A.GMD.N(418748)];
                this.columnL46 = base.Columns[global::A.GMD.N(1428242)];
                this.columnL47 = base.Columns[global::A.GMD.N(418759)];
                this.columnL48 = base.Columns[global::A.GMD.N(418766)];
                this.columnL49 = base.Columns[global::A.GMD.N(418809)];
                this.columnL50 = base.Columns[global::A.GMD.N(418843)];
                this.columnL51 = base.Columns[global::A.GMD.N(13614)];
                this.columnL53 = base.Columns[global::A.GMD.N(1428249)];
                this.columnL54 = base.Columns[global::A.GMD.N(449581)];
                this.columnL55 = base.Columns[global::A.GMD.N(1428256)];
                this.columnL57 = base.Columns[global::A.GMD.N(449595)];
                this.columnL58 = base.Columns[global::A.GMD.N(449602)];
                this.columnL59 = base.Columns[global::A.GMD.N(15562)];
                this.columnL60 = base.Columns[global::A.GMD.N(1428085)];
                this.columnL61 = base.Columns[global::A.GMD.N(1428092)];
                this.columnL62 = base.Columns[global::A.GMD.N(418938)];
                this.columnL63 = base.Columns[global::A.GMD.N(418945)];
                this.columnL64 = base.Columns[global::A.GMD.N(418952)];
                this.columnL65 = base.Columns[global::A.GMD.N(418959)];
                this.columnL66 = base.Columns[global::A.GMD.N(418966)];
                this.columnL67 = base.Columns[global::A.GMD.N(418973)];
                this.columnL68 = base.Columns[global::A.GMD.N(437172)];
                this.columnL68_1 = base.Columns[global::A.GMD.N(1428263)];
                this.columnL69 = base.Columns[global::A.GMD.N(450401)];
                this.columnL70 = base.Columns[global::A.GMD.N(450408)];
                this.columnL71 = base.Columns[global::A.GMD.N(418980)];
                this.columnL72 = base.Columns[global::A.GMD.N(418987)];
                this.columnL73 = base.Columns[global::A.GMD.N(455662)];
                this.columnL74 = base.Columns[global::A.GMD.N(28582)];
                this.columnL75 = base.Columns[global::A.GMD.N(455669)];
                this.columnL76 = base.Columns[global::A.GMD.N(28589)];
                this.columnL77 = base.Columns[global::A.GMD.N(1428274)];
                this.columnL78 = base.Columns[global::A.GMD.N(28596)];
                this.columnL79 = base.Columns[global::A.GMD.N(1428281)];
                this.columnL80 = base.Columns[global::A.GMD.N(28603)];
                this.columnL81 = base.Columns[global::A.GMD.N(450187)];
                this.columnL83 = base.Columns[global::A.GMD.N(1428288)];
                this.columnL84 = base.Columns[global::A.GMD.N(450256)];
                this.columnL84_1 = base.Columns[global::A.GMD.N(19023)];
                this.columnL85 = base.Columns[global::A.GMD.N(17238)];
                this.columnL86 = base.Columns[global::A.GMD.N(450263)];
                this.columnL87 = base.Columns[global::A.GMD.N(450270)];
                this.columnL88 = base.Columns[global::A.GMD.N(15367)];
                this.columnL89 = base.Columns[global::A.GMD.N(1428295)];
                this.columnL90 = base.Columns[global::A.GMD.N(450277)];
                this.columnL91 = base.Columns[global::A.GMD.N(450284)];
                this.columnL92 = base.Columns[global::A.GMD.N(1428302)];
                this.columnL93 = base.Columns[global::A.GMD.N(1428309)];
                this.columnL94 = base.Columns[global::A.GMD.N(17245)];
                this.columnL95 = base.Columns[global::A.GMD.N(5995)];
                this.columnL96 = base.Columns[global::A.GMD.N(26255)];
                this.columnL97 = base.Columns[global::A.GMD.N(1428316)];
                this.columnL98 = base.Columns[global::A.GMD.N(454429)];
                this.columnL99 = base.Columns[global::A.GMD.N(440112)];
                this.columnL100 = base.Columns[global::A.GMD.N(454436)];
                this.columnL101 = base.Columns[global::A.GMD.N(17271)];
                this.columnL102 = base.Columns[global::A.GMD.N(13356)];
                this.columnL103 = base.Columns[global::A.GMD.N(454445)];
                this.columnL104 = base.Columns[global::A.GMD.N(437179)];
                this.columnL105 = base.Columns[global::A.GMD.N(449677)];
                this.columnL106 = base.Columns[global::A.GMD.N(1428323)];
                this.columnL107 = base.Columns[global::A.GMD.N(454454)];
                this.columnL108 = base.Columns[global::A.GMD.N(385212)];
                this.columnL109 = base.Columns[global::A.GMD.N(1428332)];
                this.columnL110 = base.Columns[global::A.GMD.N(386514)];
                this.columnL111 = base.Columns[global::A.GMD.N(385221)];
                this.columnL112 = base.Columns[global::A.GMD.N(454463)];
                this.columnL113 = base.Columns[global::A.GMD.N(449686)];
                this.columnL114 = base.Columns[global::A.GMD.N(449695)];
                this.columnL115 = base.Columns[global::A.GMD.N(450531)];
                this.columnL115_1 = base.Columns[global::A.GMD.N(437188)];
                this.columnL116 = base.Columns[global::A.GMD.N(20272)];
                this.columnL117 = base.Columns[global::A.GMD.N(385669)];
                this.columnL118 = base.Columns[global::A.GMD.N(437201)];
                this.columnL119 = base.Columns[global::A.GMD.N(1428341)];
                this.columnL120 = base.Columns[global::A.GMD.N(449704)];
                this.columnL121 = base.Columns[global::A.GMD.N(1428350)];
                this.columnL122 = base.Columns[global::A.GMD.N(454472)];
                this.columnL123 = base.Columns[global::A.GMD.N(1428359)];
                this.columnL124 = base.Columns[global::A.GMD.N(12830)];
                this.columnL125 = base.Columns[global::A.GMD.N(1428368)];
                this.columnL126 = base.Columns[global::A.GMD.N(454481)];
                this.columnL127 = base.Columns[global::A.GMD.N(1428377)];
                this.columnL128 = base.Columns[global::A.GMD.N(437210)];
                this.columnL129 = base.Columns[global::A.GMD.N(430784)];
                this.columnL130 = base.Columns[global::A.GMD.N(387575)];
                this.columnL131 = base.Columns[global::A.GMD.N(454490)];
                this.columnL132 = base.Columns[global::A.GMD.N(455819)];
                this.columnL133 = base.Columns[global::A.GMD.N(1428386)];
                this.columnL134 = base.Columns[global::A.GMD.N(455828)];
                this.columnL135 = base.Columns[global::A.GMD.N(454499)];
                this.columnL136 = base.Columns[global::A.GMD.N(437219)];
                this.columnL137 = base.Columns[global::A.GMD.N(454508)];
                this.columnL133_1 = base.Columns[global::A.GMD.N(437228)];
                this.columnL134_1 = base.Columns[global::A.GMD.N(437241)];
                this.columnL135_1 = base.Columns[global::A.GMD.N(437254)];
                this.columnL136_1 = base.Columns[global::A.GMD.N(437267)];
                this.columnL137_1 = base.Columns[global::A.GMD.N(437280)];
                this.columnL138 = base.Columns[global::A.GMD.N(454517)];
                this.columnL139 = base.Columns[global::A.GMD.N(454526)];
                this.columnL140 = base.Columns[global::A.GMD.N(455837)];
                this.columnL140_1 = base.Columns[global::A.GMD.N(437293)];
                this.columnL141 = base.Columns[global::A.GMD.N(1428395)];
                this.columnL142 = base.Columns[global::A.GMD.N(437306)];
                this.columnL143 = base.Columns[global::A.GMD.N(1428404)];
                this.columnL144 = base.Columns[global::A.GMD.N(455846)];
                this.columnL145 = base.Columns[global::A.GMD.N(1428413)];
                this.columnL141_1 = base.Columns[global::A.GMD.N(437315)];
                this.columnL142_1 = base.Columns[global::A.GMD.N(437328)];
                this.columnL143_1 = base.Columns[global::A.GMD.N(437341)];
                this.columnL144_1 = base.Columns[global::A.GMD.N(437354)];
                this.columnL145_1 = base.Columns[global::A.GMD.N(437367)];
                this.columnL146 = base.Columns[global::A.GMD.N(1428422)];
                this.columnL147 = base.Columns[global::A.GMD.N(1428431)];
                this.columnL148 = base.Columns[global::A.GMD.N(1428440)];
                this.columnL149 = base.Columns[global::A.GMD.N(1428449)];
                this.columnL151 = base.Columns[global::A.GMD.N(454544)];
                this.columnL152 = base.Columns[global::A.GMD.N(1428458)];
                this.columnL153 = base.Columns[global::A.GMD.N(454553)];
                this.columnL154 = base.Columns[global::A.GMD.N(454562)];
                this.columnL155 = base.Columns[global::A.GMD.N(454571)];
                this.columnL156 = base.Columns[global::A.GMD.N(454580)];
            }
        }

    }
}

#pragma warning restore 1591
