namespace ZenleRex.TaxEngine2018
{
    public partial class TaxQCDataRep : global::System.Data.DataSet
    {
        public partial class KEY80DataTable : TypedTable<KEY80Row>
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event KEY80RowChangeEventHandler KEY80RowDeletedEvent
            {
                add
                {
                    KEY80RowChangeEventHandler current = this.KEY80RowDeleted;
                    KEY80RowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        KEY80RowChangeEventHandler combined = (KEY80RowChangeEventHandler)global::System.Delegate.Combine(previous, value);
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.KEY80RowDeleted, combined, previous);
                    }
                    while (!global::System.Object.ReferenceEquals(current, previous));
                }
                remove
                {
                    KEY80RowChangeEventHandler current = this.KEY80RowDeleted;
                    KEY80RowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        KEY80RowChangeEventHandler reduced = (KEY80RowChangeEventHandler)global::System.Delegate.Remove(previous, value);
                        current = global::System.Threading.Interlocked.CompareExchange(ref this.KEY80RowDeleted, reduced, previous);
                    }
                    while (!global::System.Object.ReferenceEquals(current, previous));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddKEY80Row(KEY80Row row)
            {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public KEY80Row AddKEY80Row(int PARM1, int PARM2, int PARM3, string PARM4, string PARM5, string PARM6, string PARM7, string PARM8, string PARM9, string PARM10, string PARM11, string PARM12, string PARM13, string PARM14, string PARM15, string PARM16, string PARM17, string PARM18, string PARM19, string PARM20, string PARM21, double PARM22, double PARM23, double PARM24, double PARM25, double PARM26, double PARM27, double PARM28, string PARM29, string PARM30, string PARM31, string PARM32, string PARM33, string PARM34, double PARM35, double PARM36, string PARM37, string PARM38, double PARM39, string PARM40, string PARM41, double PARM42, double PARM43, double PARM44, double PARM45, double PARM46, double PARM47, double PARM48, double PARM49, double PARM50, double PARM51, string PARM52, double PARM53, double PARM54, double PARM55, double PARM56, double PARM57, double PARM58, string PARM59, double PARM60, double PARM61, double PARM62, double PARM63, double PARM64, double PARM65, double PARM66, double PARM67, double PARM68, double PARM69, double PARM70, double PARM71, double PARM72, double PARM73, double PARM74, double PARM75, double PARM76, double PARM77, double PARM78, double PARM79, double PARM80, double PARM81, double PARM82, double PARM83, double PARM84, double PARM85, double PARM86, string PARM87, double PARM88, double PARM89, double PARM90, double PARM91, double PARM92, double PARM93, double PARM94, double PARM95, int PARM96, int PARM97, double PARM98, double PARM99, int PARM100, double PARM101, double PARM102, double PARM103, double PARM104, double PARM105, double PARM106, double PARM107, double PARM108, double PARM109, double PARM110, double PARM111, double PARM112, double PARM113, double PARM114, double PARM115, string PARM116, double PARM117, double PARM118, double PARM119, double PARM120, double PARM121, double PARM122, double PARM123, double PARM124, double PARM125, double PARM126, double PARM127, double PARM128, double PARM129, double PARM130, double PARM131, double PARM132, double PARM133, double PARM134, double PARM135, double PARM136, double PARM137, double PARM138, double PARM139, double PARM140, double PARM141, double PARM142, double PARM143, double PARM144, double PARM145, double PARM146, double PARM147, double PARM148, double PARM149, string PARM150, double PARM151, double PARM152, string PARM153, double PARM154, double PARM155, string PARM156, double PARM157, double PARM158, string PARM159, double PARM160, double PARM161, string PARM162, double PARM163, string PARM164, double PARM165, string PARM166, double PARM167, double PARM168, double PARM169, double PARM170, double PARM171, double PARM172, double PARM173, double PARM174, double PARM175, double PARM176, string PARM177, double PARM178, double PARM179, string PARM180, double PARM181, double PARM182, double PARM183, double PARM184, double PARM185, string PARM186, double PARM187, double PARM188, double PARM189, double PARM190, double PARM191, double PARM192, int PARM193, double PARM194, double PARM195, double PARM196, string PARM197, string PARM198, string PARM199)
            {
                KEY80Row rowKEY80Row = ((KEY80Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PARM1,
                        PARM2,
                        PARM3,
                        PARM4,
                        PARM5,
                        PARM6,
                        PARM7,
                        PARM8,
                        PARM9,
                        PARM10,
                        PARM11,
                        PARM12,
                        PARM13,
                        PARM14,
                        PARM15,
                        PARM16,
                        PARM17,
                        PARM18,
                        PARM19,
                        PARM20,
                        PARM21,
                        PARM22,
                        PARM23,
                        PARM24,
                        PARM25,
                        PARM26,
                        PARM27,
                        PARM28,
                        PARM29,
                        PARM30,
                        PARM31,
                        PARM32,
                        PARM33,
                        PARM34,
                        PARM35,
                        PARM36,
                        PARM37,
                        PARM38,
                        PARM39,
                        PARM40,
                        PARM41,
                        PARM42,
                        PARM43,
                        PARM44,
                        PARM45,
                        PARM46,
                        PARM47,
                        PARM48,
                        PARM49,
                        PARM50,
                        PARM51,
                        PARM52,
                        PARM53,
                        PARM54,
                        PARM55,
                        PARM56,
                        PARM57,
                        PARM58,
                        PARM59,
                        PARM60,
                        PARM61,
                        PARM62,
                        PARM63,
                        PARM64,
                        PARM65,
                        PARM66,
                        PARM67,
                        PARM68,
                        PARM69,
                        PARM70,
                        PARM71,
                        PARM72,
                        PARM73,
                        PARM74,
                        PARM75,
                        PARM76,
                        PARM77,
                        PARM78,
                        PARM79,
                        PARM80,
                        PARM81,
                        PARM82,
                        PARM83,
                        PARM84,
                        PARM85,
                        PARM86,
                        PARM87,
                        PARM88,
                        PARM89,
                        PARM90,
                        PARM91,
                        PARM92,
                        PARM93,
                        PARM94,
                        PARM95,
                        PARM96,
                        PARM97,
                        PARM98,
                        PARM99,
                        PARM100,
                        PARM101,
                        PARM102,
                        PARM103,
                        PARM104,
                        PARM105,
                        PARM106,
                        PARM107,
                        PARM108,
                        PARM109,
                        PARM110,
                        PARM111,
                        PARM112,
                        PARM113,
                        PARM114,
                        PARM115,
                        PARM116,
                        PARM117,
                        PARM118,
                        PARM119,
                        PARM120,
                        PARM121,
                        PARM122,
                        PARM123,
                        PARM124,
                        PARM125,
                        PARM126,
                        PARM127,
                        PARM128,
                        PARM129,
                        PARM130,
                        PARM131,
                        PARM132,
                        PARM133,
                        PARM134,
                        PARM135,
                        PARM136,
                        PARM137,
                        PARM138,
                        PARM139,
                        PARM140,
                        PARM141,
                        PARM142,
                        PARM143,
                        PARM144,
                        PARM145,
                        PARM146,
                        PARM147,
                        PARM148,
                        PARM149,
                        PARM150,
                        PARM151,
                        PARM152,
                        PARM153,
                        PARM154,
                        PARM155,
                        PARM156,
                        PARM157,
                        PARM158,
                        PARM159,
                        PARM160,
                        PARM161,
                        PARM162,
                        PARM163,
                        PARM164,
                        PARM165,
                        PARM166,
                        PARM167,
                        PARM168,
                        PARM169,
                        PARM170,
                        PARM171,
                        PARM172,
                        PARM173,
                        PARM174,
                        PARM175,
                        PARM176,
                        PARM177,
                        PARM178,
                        PARM179,
                        PARM180,
                        PARM181,
                        PARM182,
                        PARM183,
                        PARM184,
                        PARM185,
                        PARM186,
                        PARM187,
                        PARM188,
                        PARM189,
                        PARM190,
                        PARM191,
                        PARM192,
                        PARM193,
                        PARM194,
                        PARM195,
                        PARM196,
                        PARM197,
                        PARM198,
                        PARM199};
                rowKEY80Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowKEY80Row);
                return rowKEY80Row;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override global::System.Data.DataTable Clone()
            {
                KEY80DataTable cln = ((KEY80DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new KEY80DataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars()
            {
                this.columnSIN = base.Columns["SIN"];
                this.columnSeq = base.Columns["Seq"];
                this.columnL21 = base.Columns["L21"];
                this.columnL6 = base.Columns["L6"];
                this.columnL7 = base.Columns["L7"];
                this.columnL8 = base.Columns["L8"];
                this.columnL14 = base.Columns["L14"];
                this.columnL16_1 = base.Columns["L16_1"];
                this.columnL16_2 = base.Columns["L16_2"];
                this.columnL16_3 = base.Columns["L16_3"];
                this.columnL18 = base.Columns["L18"];
                this.columnL18_1 = base.Columns["L18_1"];
                this.columnL20 = base.Columns["L20"];
                this.columnL22_1 = base.Columns["L22_1"];
                this.columnL22_2 = base.Columns["L22_2"];
                this.columnL24_1 = base.Columns["L24_1"];
                this.columnL24_2 = base.Columns["L24_2"];
                this.columnL28 = base.Columns["L28"];
                this.columnL30 = base.Columns["L30"];
                this.columnL32 = base.Columns["L32"];
                this.columnL34 = base.Columns["L34"];
                this.columnL38 = base.Columns["L38"];
                this.columnL65 = base.Columns["L65"];
                this.columnL67 = base.Columns["L67"];
                this.columnL69 = base.Columns["L69"];
                this.columnL71 = base.Columns["L71"];
                this.columnL73 = base.Columns["L73"];
                this.columnL75 = base.Columns["L75"];
                this.columnL801 = base.Columns["L801"];
                this.columnL802 = base.Columns["L802"];
                this.columnL82_11 = base.Columns["L82_11"];
                this.columnL82_12 = base.Columns["L82_12"];
                this.columnL82_21 = base.Columns["L82_21"];
                this.columnL82_22 = base.Columns["L82_22"];
                this.columnL83_1 = base.Columns["L83_1"];
                this.columnL83_2 = base.Columns["L83_2"];
                this.columnL861 = base.Columns["L861"];
                this.columnL862 = base.Columns["L862"];
                this.columnL87 = base.Columns["L87"];
                this.columnL90 = base.Columns["L90"];
                this.columnL90PC = base.Columns["L90PC"];
                this.columnL110 = base.Columns["L110"];
                this.columnL113 = base.Columns["L113"];
                this.columnL114 = base.Columns["L114"];
                this.columnL116 = base.Columns["L116"];
                this.columnL118 = base.Columns["L118"];
                this.columnL120 = base.Columns["L120"];
                this.columnL122 = base.Columns["L122"];
                this.columnL124 = base.Columns["L124"];
                this.columnL126 = base.Columns["L126"];
                this.columnL128 = base.Columns["L128"];
                this.columnL128_1 = base.Columns["L128_1"];
                this.columnL130 = base.Columns["L130"];
                this.columnL132 = base.Columns["L132"];
                this.columnL134 = base.Columns["L134"];
                this.columnL136 = base.Columns["L136"];
                this.columnL138 = base.Columns["L138"];
                this.columnL140 = base.Columns["L140"];
                this.columnL140_1 = base.Columns["L140_1"];
                this.columnL142 = base.Columns["L142"];
                this.columnL144 = base.Columns["L144"];
                this.columnL146 = base.Columns["L146"];
                this.columnL148 = base.Columns["L148"];
                this.columnL200 = base.Columns["L200"];
                this.columnL202 = base.Columns["L202"];
                this.columnL204 = base.Columns["L204"];
                this.columnL206 = base.Columns["L206"];
                this.columnL208 = base.Columns["L208"];
                this.columnL210 = base.Columns["L210"];
                this.columnL212 = base.Columns["L212"];
                this.columnL214 = base.Columns["L214"];
                this.columnL216 = base.Columns["L216"];
                this.columnL218 = base.Columns["L218"];
                this.columnL220 = base.Columns["L220"];
                this.columnL222 = base.Columns["L222"];
                this.columnL224 = base.Columns["L224"];
                this.columnL226 = base.Columns["L226"];
                this.columnL228 = base.Columns["L228"];
                this.columnL230 = base.Columns["L230"];
                this.columnL232 = base.Columns["L232"];
                this.columnL234 = base.Columns["L234"];
                this.columnL236 = base.Columns["L236"];
                this.columnL238 = base.Columns["L238"];
                this.columnL240 = base.Columns["L240"];
                this.columnL242 = base.Columns["L242"];
                this.columnL246 = base.Columns["L246"];
                this.columnL246_1 = base.Columns["L246_1"];
                this.columnL248 = base.Columns["L248"];
                this.columnL250 = base.Columns["L250"];
                this.columnL252 = base.Columns["L252"];
                this.columnL253 = base.Columns["L253"];
                this.columnL255 = base.Columns["L255"];
                this.columnL256 = base.Columns["L256"];
                this.columnL258 = base.Columns["L258"];
                this.columnL264 = base.Columns["L264"];
                this.columnL300_1 = base.Columns["L300_1"];
                this.columnL300_2 = base.Columns["L300_2"];
                this.columnL301 = base.Columns["L301"];
                this.columnL302 = base.Columns["L302"];
                this.columnL303_1 = base.Columns["L303_1"];
                this.columnL303_2 = base.Columns["L303_2"];
                this.columnL303 = base.Columns["L303"];
                this.columnL304 = base.Columns["L304"];
                this.columnL305 = base.Columns["L305"];
                this.columnL306 = base.Columns["L306"];
                this.columnL314 = base.Columns["L314"];
                this.columnL315 = base.Columns["L315"];
                this.columnL316 = base.Columns["L316"];
                this.columnL317_1 = base.Columns["L317_1"];
                this.columnL317_2 = base.Columns["L317_2"];
                this.columnL317 = base.Columns["L317"];
                this.columnL318_1 = base.Columns["L318_1"];
                this.columnL318 = base.Columns["L318"];
                this.columnL319 = base.Columns["L319"];
                this.columnL330 = base.Columns["L330"];
                this.columnL409 = base.Columns["L409"];
                this.columnL401_1 = base.Columns["L401_1"];
                this.columnL401_2 = base.Columns["L401_2"];
                this.columnL401_3 = base.Columns["L401_3"];
                this.columnL401_4 = base.Columns["L401_4"];
                this.columnL401_9 = base.Columns["L401_9"];
                this.columnL411_1 = base.Columns["L411_1"];
                this.columnL411_2 = base.Columns["L411_2"];
                this.columnL411_3 = base.Columns["L411_3"];
                this.columnL411_4 = base.Columns["L411_4"];
                this.columnL411_9 = base.Columns["L411_9"];
                this.columnL421_1 = base.Columns["L421_1"];
                this.columnL421_2 = base.Columns["L421_2"];
                this.columnL421_3 = base.Columns["L421_3"];
                this.columnL421_4 = base.Columns["L421_4"];
                this.columnL421_9 = base.Columns["L421_9"];
                this.columnL431_1 = base.Columns["L431_1"];
                this.columnL431_2 = base.Columns["L431_2"];
                this.columnL431_3 = base.Columns["L431_3"];
                this.columnL431_4 = base.Columns["L431_4"];
                this.columnL431_9 = base.Columns["L431_9"];
                this.columnL441_1 = base.Columns["L441_1"];
                this.columnL441_2 = base.Columns["L441_2"];
                this.columnL441_3 = base.Columns["L441_3"];
                this.columnL441_4 = base.Columns["L441_4"];
                this.columnL441_9 = base.Columns["L441_9"];
                this.columnL451_1 = base.Columns["L451_1"];
                this.columnL451_2 = base.Columns["L451_2"];
                this.columnL451_3 = base.Columns["L451_3"];
                this.columnL451_4 = base.Columns["L451_4"];
                this.columnL451_9 = base.Columns["L451_9"];
                this.columnL457 = base.Columns["L457"];
                this.columnL458 = base.Columns["L458"];
                this.columnL460 = base.Columns["L460"];
                this.columnL470_1 = base.Columns["L470_1"];
                this.columnL470 = base.Columns["L470"];
                this.columnL471 = base.Columns["L471"];
                this.columnL472_1 = base.Columns["L472_1"];
                this.columnL472 = base.Columns["L472"];
                this.columnL473 = base.Columns["L473"];
                this.columnL474_1 = base.Columns["L474_1"];
                this.columnL474 = base.Columns["L474"];
                this.columnL475 = base.Columns["L475"];
                this.columnL476_1 = base.Columns["L476_1"];
                this.columnL476 = base.Columns["L476"];
                this.columnL477 = base.Columns["L477"];
                this.columnL485_1 = base.Columns["L485_1"];
                this.columnL485 = base.Columns["L485"];
                this.columnL486_1 = base.Columns["L486_1"];
                this.columnL486 = base.Columns["L486"];
                this.columnL487_1 = base.Columns["L487_1"];
                this.columnL487 = base.Columns["L487"];
                this.columnL490 = base.Columns["L490"];
                this.columnL500 = base.Columns["L500"];
                this.columnL501 = base.Columns["L501"];
                this.columnL502 = base.Columns["L502"];
                this.columnL505 = base.Columns["L505"];
                this.columnL506 = base.Columns["L506"];
                this.columnL508 = base.Columns["L508"];
                this.columnL510 = base.Columns["L510"];
                this.columnL512 = base.Columns["L512"];
                this.columnL512_1 = base.Columns["L512_1"];
                this.columnL514 = base.Columns["L514"];
                this.columnL516 = base.Columns["L516"];
                this.columnL517 = base.Columns["L517"];
                this.columnL518 = base.Columns["L518"];
                this.columnL522 = base.Columns["L522"];
                this.columnL524 = base.Columns["L524"];
                this.columnL526 = base.Columns["L526"];
                this.columnL526_1 = base.Columns["L526_1"];
                this.columnL526_d = base.Columns["L526_d"];
                this.columnL527 = base.Columns["L527"];
                this.columnL528 = base.Columns["L528"];
                this.columnL530 = base.Columns["L530"];
                this.columnL532 = base.Columns["L532"];
                this.columnL534 = base.Columns["L534"];
                this.columnL536 = base.Columns["L536"];
                this.columnL80_1_12 = base.Columns["L80_1_12"];
                this.columnL80_1_609 = base.Columns["L80_1_609"];
                this.columnL80_1_611 = base.Columns["L80_1_611"];
                this.columnL80_1_630 = base.Columns["L80_1_630"];
                this.columnL80_1_640 = base.Columns["L80_1_640"];
                this.columnL80_1_641 = base.Columns["L80_1_641"];
                this.columnL80_1_642 = base.Columns["L80_1_642"];
            }
        }
    }
}
#pragma warning restore 1591
