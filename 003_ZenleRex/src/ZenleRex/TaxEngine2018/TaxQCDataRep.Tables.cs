using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public partial class TaxQCDataRep
    {
        public TaxQCDataRep()
        {
            DataSetName = "TaxQCDataRep";
            Tables.Add(KEY80 = new KEY80DataTable());
            Tables.Add(LE35 = new LE35DataTable());
            Tables.Add(LM_3_M = new LM_3_MDataTable());
            Tables.Add(LM53 = new LM53DataTable());
            Tables.Add(MR69 = new MR69DataTable());
            Tables.Add(QC_NETFILE = new QC_NETFILEDataTable());
            Tables.Add(QCIS = new QCISDataTable());
            Tables.Add(RL10 = new RL10DataTable());
            Tables.Add(RL15 = new RL15DataTable());
            Tables.Add(RL16 = new RL16DataTable());
            Tables.Add(RL18 = new RL18DataTable());
            Tables.Add(RL19 = new RL19DataTable());
            Tables.Add(RL1O = new RL1ODataTable());
            Tables.Add(RL2 = new RL2DataTable());
            Tables.Add(RL20 = new RL20DataTable());
            Tables.Add(RL22 = new RL22DataTable());
            Tables.Add(RL25 = new RL25DataTable());
            Tables.Add(RL26 = new RL26DataTable());
            Tables.Add(RL3 = new RL3DataTable());
            Tables.Add(RL5 = new RL5DataTable());
            Tables.Add(RL6 = new RL6DataTable());
            Tables.Add(RL7 = new RL7DataTable());
            Tables.Add(RL8 = new RL8DataTable());
            Tables.Add(T1135 = new T1135DataTable());
            Tables.Add(TP_1_R_2 = new TP_1_R_2DataTable());
            Tables.Add(TP_274 = new TP_274DataTable());
            Tables.Add(TP_A = new TP_ADataTable());
            Tables.Add(TP_A_A = new TP_A_ADataTable());
            Tables.Add(TP_A_B = new TP_A_BDataTable());
            Tables.Add(TP_A_C = new TP_A_CDataTable());
            Tables.Add(TP_A_D = new TP_A_DDataTable());
            Tables.Add(TP_B = new TP_BDataTable());
            Tables.Add(TP_C = new TP_CDataTable());
            Tables.Add(TP_D = new TP_DDataTable());
            Tables.Add(TP_D148 = new TP_D148DataTable());
            Tables.Add(TP_D154 = new TP_D154DataTable());
            Tables.Add(TP_D207 = new TP_D207DataTable());
            Tables.Add(TP_D246 = new TP_D246DataTable());
            Tables.Add(TP_D250 = new TP_D250DataTable());
            Tables.Add(TP_D276 = new TP_D276DataTable());
            Tables.Add(TP_D297 = new TP_D297DataTable());
            Tables.Add(TP_D462 = new TP_D462DataTable());
            Tables.Add(TP_E = new TP_EDataTable());
            Tables.Add(TP_F = new TP_FDataTable());
            Tables.Add(TP_G = new TP_GDataTable());
            Tables.Add(TP_GR = new TP_GRDataTable());
            Tables.Add(TP_H = new TP_HDataTable());
            Tables.Add(TP_I = new TP_IDataTable());
            Tables.Add(TP_J = new TP_JDataTable());
            Tables.Add(TP_K = new TP_KDataTable());
            Tables.Add(TP_L = new TP_LDataTable());
            Tables.Add(TP_M = new TP_MDataTable());
            Tables.Add(TP_N = new TP_NDataTable());
            Tables.Add(TP_O = new TP_ODataTable());
            Tables.Add(TP_P = new TP_PDataTable());
            Tables.Add(TP_P1 = new TP_P1DataTable());
            Tables.Add(TP_Q = new TP_QDataTable());
            Tables.Add(TP_R = new TP_RDataTable());
            Tables.Add(TP_S = new TP_SDataTable());
            Tables.Add(TP_SD = new TP_SDDataTable());
            Tables.Add(TP_T = new TP_TDataTable());
            Tables.Add(TP_V = new TP_VDataTable());
            Tables.Add(TP1029_8_66_2 = new TP1029_8_66_2DataTable());
            Tables.Add(TP1029_9 = new TP1029_9DataTable());
            Tables.Add(TP1029_AE = new TP1029_AEDataTable());
            Tables.Add(TP1029_AE1 = new TP1029_AE1DataTable());
            Tables.Add(TP1029_BF = new TP1029_BFDataTable());
            Tables.Add(TP1029_RE = new TP1029_REDataTable());
            Tables.Add(TP1029_RE1 = new TP1029_RE1DataTable());
            Tables.Add(TP1029_RV = new TP1029_RVDataTable());
            Tables.Add(TP1029_RV1 = new TP1029_RV1DataTable());
            Tables.Add(TP1029_SA = new TP1029_SADataTable());
            Tables.Add(TP1029_TM = new TP1029_TMDataTable());
            Tables.Add(TP1086_23_12_p = new TP1086_23_12_pDataTable());
            Tables.Add(TP1086_23_12A_p = new TP1086_23_12A_pDataTable());
            Tables.Add(TP128 = new TP128DataTable());
            Tables.Add(TP232_1 = new TP232_1DataTable());
            Tables.Add(TP348 = new TP348DataTable());
            Tables.Add(TP350_1 = new TP350_1DataTable());
            Tables.Add(TP59 = new TP59DataTable());
            Tables.Add(TP64_3 = new TP64_3DataTable());
            Tables.Add(TP726_7 = new TP726_7DataTable());
            Tables.Add(TP75_2 = new TP75_2DataTable());
            Tables.Add(TP752_0_0_6 = new TP752_0_0_6DataTable());
            Tables.Add(TP752_HA = new TP752_HADataTable());
            Tables.Add(TP772 = new TP772DataTable());
            Tables.Add(TP776_1_ND = new TP776_1_NDDataTable());
            Tables.Add(TP776_42 = new TP776_42DataTable());
            Tables.Add(TP78 = new TP78DataTable());
            Tables.Add(TP78_4 = new TP78_4DataTable());
            Tables.Add(TP80_1 = new TP80_1DataTable());
            Tables.Add(TP80P1 = new TP80P1DataTable());
            Tables.Add(TP80P2 = new TP80P2DataTable());
            Tables.Add(TP80P3 = new TP80P3DataTable());
            Tables.Add(TP80P4 = new TP80P4DataTable());
            Tables.Add(TP965_32 = new TP965_32DataTable());
            Tables.Add(TP965_55 = new TP965_55DataTable());
            Tables.Add(TPZ1029MD5 = new TPZ1029MD5DataTable());
            Tables.Add(VD358 = new VD358DataTable());
        }

        public KEY80DataTable KEY80 { get; private set; }
        public LE35DataTable LE35 { get; private set; }
        public LM_3_MDataTable LM_3_M { get; private set; }
        public LM53DataTable LM53 { get; private set; }
        public MR69DataTable MR69 { get; private set; }
        public QC_NETFILEDataTable QC_NETFILE { get; private set; }
        public QCISDataTable QCIS { get; private set; }
        public RL10DataTable RL10 { get; private set; }
        public RL15DataTable RL15 { get; private set; }
        public RL16DataTable RL16 { get; private set; }
        public RL18DataTable RL18 { get; private set; }
        public RL19DataTable RL19 { get; private set; }
        public RL1ODataTable RL1O { get; private set; }
        public RL2DataTable RL2 { get; private set; }
        public RL20DataTable RL20 { get; private set; }
        public RL22DataTable RL22 { get; private set; }
        public RL25DataTable RL25 { get; private set; }
        public RL26DataTable RL26 { get; private set; }
        public RL3DataTable RL3 { get; private set; }
        public RL5DataTable RL5 { get; private set; }
        public RL6DataTable RL6 { get; private set; }
        public RL7DataTable RL7 { get; private set; }
        public RL8DataTable RL8 { get; private set; }
        public T1135DataTable T1135 { get; private set; }
        public TP_1_R_2DataTable TP_1_R_2 { get; private set; }
        public TP_274DataTable TP_274 { get; private set; }
        public TP_ADataTable TP_A { get; private set; }
        public TP_A_ADataTable TP_A_A { get; private set; }
        public TP_A_BDataTable TP_A_B { get; private set; }
        public TP_A_CDataTable TP_A_C { get; private set; }
        public TP_A_DDataTable TP_A_D { get; private set; }
        public TP_BDataTable TP_B { get; private set; }
        public TP_CDataTable TP_C { get; private set; }
        public TP_DDataTable TP_D { get; private set; }
        public TP_D148DataTable TP_D148 { get; private set; }
        public TP_D154DataTable TP_D154 { get; private set; }
        public TP_D207DataTable TP_D207 { get; private set; }
        public TP_D246DataTable TP_D246 { get; private set; }
        public TP_D250DataTable TP_D250 { get; private set; }
        public TP_D276DataTable TP_D276 { get; private set; }
        public TP_D297DataTable TP_D297 { get; private set; }
        public TP_D462DataTable TP_D462 { get; private set; }
        public TP_EDataTable TP_E { get; private set; }
        public TP_FDataTable TP_F { get; private set; }
        public TP_GDataTable TP_G { get; private set; }
        public TP_GRDataTable TP_GR { get; private set; }
        public TP_HDataTable TP_H { get; private set; }
        public TP_IDataTable TP_I { get; private set; }
        public TP_JDataTable TP_J { get; private set; }
        public TP_KDataTable TP_K { get; private set; }
        public TP_LDataTable TP_L { get; private set; }
        public TP_MDataTable TP_M { get; private set; }
        public TP_NDataTable TP_N { get; private set; }
        public TP_ODataTable TP_O { get; private set; }
        public TP_PDataTable TP_P { get; private set; }
        public TP_P1DataTable TP_P1 { get; private set; }
        public TP_QDataTable TP_Q { get; private set; }
        public TP_RDataTable TP_R { get; private set; }
        public TP_SDataTable TP_S { get; private set; }
        public TP_SDDataTable TP_SD { get; private set; }
        public TP_TDataTable TP_T { get; private set; }
        public TP_VDataTable TP_V { get; private set; }
        public TP1029_8_66_2DataTable TP1029_8_66_2 { get; private set; }
        public TP1029_9DataTable TP1029_9 { get; private set; }
        public TP1029_AEDataTable TP1029_AE { get; private set; }
        public TP1029_AE1DataTable TP1029_AE1 { get; private set; }
        public TP1029_BFDataTable TP1029_BF { get; private set; }
        public TP1029_REDataTable TP1029_RE { get; private set; }
        public TP1029_RE1DataTable TP1029_RE1 { get; private set; }
        public TP1029_RVDataTable TP1029_RV { get; private set; }
        public TP1029_RV1DataTable TP1029_RV1 { get; private set; }
        public TP1029_SADataTable TP1029_SA { get; private set; }
        public TP1029_TMDataTable TP1029_TM { get; private set; }
        public TP1086_23_12_pDataTable TP1086_23_12_p { get; private set; }
        public TP1086_23_12A_pDataTable TP1086_23_12A_p { get; private set; }
        public TP128DataTable TP128 { get; private set; }
        public TP232_1DataTable TP232_1 { get; private set; }
        public TP348DataTable TP348 { get; private set; }
        public TP350_1DataTable TP350_1 { get; private set; }
        public TP59DataTable TP59 { get; private set; }
        public TP64_3DataTable TP64_3 { get; private set; }
        public TP726_7DataTable TP726_7 { get; private set; }
        public TP75_2DataTable TP75_2 { get; private set; }
        public TP752_0_0_6DataTable TP752_0_0_6 { get; private set; }
        public TP752_HADataTable TP752_HA { get; private set; }
        public TP772DataTable TP772 { get; private set; }
        public TP776_1_NDDataTable TP776_1_ND { get; private set; }
        public TP776_42DataTable TP776_42 { get; private set; }
        public TP78DataTable TP78 { get; private set; }
        public TP78_4DataTable TP78_4 { get; private set; }
        public TP80_1DataTable TP80_1 { get; private set; }
        public TP80P1DataTable TP80P1 { get; private set; }
        public TP80P2DataTable TP80P2 { get; private set; }
        public TP80P3DataTable TP80P3 { get; private set; }
        public TP80P4DataTable TP80P4 { get; private set; }
        public TP965_32DataTable TP965_32 { get; private set; }
        public TP965_55DataTable TP965_55 { get; private set; }
        public TPZ1029MD5DataTable TPZ1029MD5 { get; private set; }
        public VD358DataTable VD358 { get; private set; }
        public const string D152_49_Line14_2 = "40032";
        public const string D154_14895_L34 = "34";
        public const string D154_15196_L41 = "55";
        public const string D154_6338_L33 = "33";
        public const string LABEL_14_5 = "40034";
        public static readonly string LQ1_common1 = global::A.GMD.N(23017);
        public static readonly string LQ1_common2 = global::A.GMD.N(23035);
        public static readonly string LQ1_common3 = global::A.GMD.N(23053);
        public static readonly string LQ1_common4 = global::A.GMD.N(23071);
        public static readonly string LQ1_conjoint1 = global::A.GMD.N(23028);
        public static readonly string LQ1_conjoint2 = global::A.GMD.N(23046);
        public static readonly string LQ1_conjoint3 = global::A.GMD.N(23064);
        public static readonly string LQ1_conjoint4 = global::A.GMD.N(23082);
        public static readonly string QPP_Friends_Relative = global::A.GMD.N(23010);
        public const string Sd_6333_Line11 = "0030";

        public partial class KEY80DataTable
        {
            public KEY80DataTable() { TableName = "KEY80"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnL21, columnL6, columnL7, columnL8, columnL14, columnL16_1, columnL16_2, columnL16_3, columnL18, columnL18_1, columnL20, columnL22_1, columnL22_2, columnL24_1, columnL24_2, columnL28, columnL30, columnL32, columnL34, columnL38, columnL65, columnL67, columnL69, columnL71, columnL73, columnL75, columnL801, columnL802, columnL82_11, columnL82_12, columnL82_21, columnL82_22, columnL83_1, columnL83_2, columnL861, columnL862, columnL87, columnL90, columnL90PC, columnL110, columnL113, columnL114, columnL116, columnL118, columnL120, columnL122, columnL124, columnL126, columnL128, columnL128_1, columnL130, columnL132, columnL134, columnL136, columnL138, columnL140, columnL140_1, columnL142, columnL144, columnL146, columnL148, columnL200, columnL202, columnL204, columnL206, columnL208, columnL210, columnL212, columnL214, columnL216, columnL218, columnL220, columnL222, columnL224, columnL226, columnL228, columnL230, columnL232, columnL234, columnL236, columnL238, columnL240, columnL242, columnL246, columnL246_1, columnL248, columnL250, columnL252, columnL253, columnL255, columnL256, columnL258, columnL264, columnL300_1, columnL300_2, columnL301, columnL302, columnL303_1, columnL303_2, columnL303, columnL304, columnL305, columnL306, columnL314, columnL315, columnL316, columnL317_1, columnL317_2, columnL317, columnL318_1, columnL318, columnL319, columnL330, columnL409, columnL401_1, columnL401_2, columnL401_3, columnL401_4, columnL401_9, columnL411_1, columnL411_2, columnL411_3, columnL411_4, columnL411_9, columnL421_1, columnL421_2, columnL421_3, columnL421_4, columnL421_9, columnL431_1, columnL431_2, columnL431_3, columnL431_4, columnL431_9, columnL441_1, columnL441_2, columnL441_3, columnL441_4, columnL441_9, columnL451_1, columnL451_2, columnL451_3, columnL451_4, columnL451_9, columnL457, columnL458, columnL460, columnL470_1, columnL470, columnL471, columnL472_1, columnL472, columnL473, columnL474_1, columnL474, columnL475, columnL476_1, columnL476, columnL477, columnL485_1, columnL485, columnL486_1, columnL486, columnL487_1, columnL487, columnL490, columnL500, columnL501, columnL502, columnL505, columnL506, columnL508, columnL510, columnL512, columnL512_1, columnL514, columnL516, columnL517, columnL518, columnL522, columnL524, columnL526, columnL526_1, columnL526_d, columnL527, columnL528, columnL530, columnL532, columnL534, columnL536, columnL80_1_12, columnL80_1_609, columnL80_1_611, columnL80_1_630, columnL80_1_640, columnL80_1_641, columnL80_1_642;
            private KEY80RowChangeEventHandler KEY80RowDeleted;
        }

        public class KEY80RowChangeEvent : TypedRowChangeEvent<KEY80Row>
        {
            public KEY80RowChangeEvent(KEY80Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void KEY80RowChangeEventHandler(object sender, KEY80RowChangeEvent e);

        public partial class LE35DataTable : TypedTable<LE35Row> { public LE35DataTable() : base("LE35") { } }

        public partial class LM_3_MDataTable : TypedTable<LM_3_MRow> { public LM_3_MDataTable() : base("LM_3_M") { } }

        public partial class LM53DataTable : TypedTable<LM53Row> { public LM53DataTable() : base("LM53") { } }

        public partial class MR69DataTable : TypedTable<MR69Row> { public MR69DataTable() : base("MR69") { } }

        public partial class QC_NETFILEDataTable : TypedTable<QC_NETFILERow> { public QC_NETFILEDataTable() : base("QC_NETFILE") { } }

        public partial class QCISDataTable
        {
            public QCISDataTable() { TableName = "QCIS"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLine1_1, columnLine2_1, columnLine2_1OV, columnLine3_1, columnLine4_1, columnLine1_2, columnLine2_2, columnLine2_2OV, columnLine3_2, columnLine4_2, columnLine10, columnLine12_1, columnLine13_1, columnLine14_1, columnLine15_1, columnLine12_2, columnLine13_2, columnLine14_2, columnLine15_2, columnLine13N, columnLine14N, columnLine13ov, columnLine14ov, columnLine20_1, columnLine21_1, columnLine22_1, columnLine23_1, columnLine24_1, columnLine20_2, columnLine21_2, columnLine22_2, columnLine23_2, columnLine24_2, columnLine20ov, columnLine21ov, columnLine22ov, columnLine23ov, columnLine30_1, columnLine30_2, columnLine31_1, columnLine32_1, columnLine33_1, columnLine331_1, columnLine34_1, columnLine31_2, columnLine32_2, columnLine33_2, columnLine331_2, columnLine34_2, columnLine40_1, columnLine40_2, columnLine50_1, columnLine51_1, columnLine52_1, columnLine53_1, columnLine54_1, columnLine55_1, columnLine50_2, columnLine51_2, columnLine52_2, columnLine53_2, columnLine54_2, columnLine55_2;
            private QCISRowChangeEventHandler QCISRowChanged, QCISRowChanging, QCISRowDeleted, QCISRowDeleting;
        }

        public class QCISRowChangeEvent : TypedRowChangeEvent<QCISRow>
        {
            public QCISRowChangeEvent(QCISRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void QCISRowChangeEventHandler(object sender, QCISRowChangeEvent e);

        public partial class RL10DataTable : TypedTable<RL10Row> { public RL10DataTable() : base("RL10") { } }

        public partial class RL15DataTable : TypedTable<RL15Row> { public RL15DataTable() : base("RL15") { } }

        public partial class RL16DataTable : TypedTable<RL16Row> { public RL16DataTable() : base("RL16") { } }

        public partial class RL18DataTable : TypedTable<RL18Row> { public RL18DataTable() : base("RL18") { } }

        public partial class RL19DataTable : TypedTable<RL19Row> { public RL19DataTable() : base("RL19") { } }

        public partial class RL1ODataTable : TypedTable<RL1ORow> { public RL1ODataTable() : base("RL1O") { } }

        public partial class RL2DataTable : TypedTable<RL2Row> { public RL2DataTable() : base("RL2") { } }

        public partial class RL20DataTable : TypedTable<RL20Row> { public RL20DataTable() : base("RL20") { } }

        public partial class RL22DataTable : TypedTable<RL22Row> { public RL22DataTable() : base("RL22") { } }

        public partial class RL25DataTable : TypedTable<RL25Row> { public RL25DataTable() : base("RL25") { } }

        public partial class RL26DataTable : TypedTable<RL26Row> { public RL26DataTable() : base("RL26") { } }

        public partial class RL3DataTable : TypedTable<RL3Row> { public RL3DataTable() : base("RL3") { } }

        public partial class RL5DataTable : TypedTable<RL5Row> { public RL5DataTable() : base("RL5") { } }

        public partial class RL6DataTable : TypedTable<RL6Row> { public RL6DataTable() : base("RL6") { } }

        public partial class RL7DataTable : TypedTable<RL7Row> { public RL7DataTable() : base("RL7") { Columns.Add(D154_6338_L33, typeof(double)); Columns.Add(D154_14895_L34, typeof(double)); Columns.Add(D154_15196_L41, typeof(double)); } }

        public partial class RL8DataTable : TypedTable<RL8Row> { public RL8DataTable() : base("RL8") { } }

        public partial class T1135DataTable
        {
            public T1135DataTable() { TableName = "T1135"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnc_code, columnLine1, columnamend, columnLine3, columnid_ind, columnLine4, columnid_code, columnLine5, columnfrom, columnLine6, columnLine7, columnto, columnL1_1_1, columnLine8, columnL1_1_2, columnLine9, columnL1_1_3, columnLine9_1, columnL1_1_4, columnLine10, columnL1_2_1, columnLine11, columnL1_2_2, columnLine12, columnL1_2_3, columnLine13, columnL1_2_4, columnLine14, columnL1_3_1, columnLine15, columnL1_3_2, columnLine16, columnL1_3_3, columnLine17, columnL1_3_4, columnL1_4_1, columnL1_4_2, columnL1_4_3, columnL1_4_4, columnL1_4_5, columnL1_5_1, columnL1_5_2, columnL1_5_3, columnL1_5_4, columnL2_1_1, columnL2_1_2, columnL2_1_3, columnL2_1_4, columnL2_2_1, columnL2_2_2, columnL2_2_3, columnL2_2_4, columnL2_3_1, columnL2_3_2, columnL2_3_3, columnL2_3_4, columnL2_4_1, columnL2_4_2, columnL2_4_3, columnL2_4_4, columnL2_5_1, columnL2_5_2, columnL2_5_3, columnL2_5_4, columnL2_6_1, columnL2_6_2, columnL2_6_3, columnL2_6_4, columnL3_1_1, columnL3_1_2, columnL3_1_3, columnL3_1_4, columnL3_2_1, columnL3_2_2, columnL3_2_3, columnL3_2_4, columnL3_3_1, columnL3_3_2, columnL3_3_3, columnL3_3_4, columnL3_4_1, columnL3_4_2, columnL3_4_3, columnL3_4_4, columnL3_5_1, columnL3_5_2, columnL3_5_3, columnL3_5_4, columnL3_6_1, columnL3_6_2, columnL3_6_3, columnL3_6_4, columnL4_1_1, columnL4_1_2, columnL4_1_3, columnL4_1_4, columnL4_2_1, columnL4_2_2, columnL4_2_3, columnL4_2_4, columnL4_3_1, columnL4_3_2, columnL4_3_3, columnL4_3_4, columnL4_4_1, columnL4_4_2, columnL4_4_3, columnL4_4_4, columnL4_5_1, columnL4_5_2, columnL4_5_3, columnL4_5_4, columnL4_6_1, columnL4_6_2, columnL4_6_3, columnL4_6_4, columnL4_7_1, columnL4_7_2, columnL4_7_3, columnL4_7_4, columnL5_1_1, columnL5_1_2, columnL5_1_3, columnL5_1_4, columnL5_2_1, columnL5_2_2, columnL5_2_3, columnL5_2_4, columnL5_3_1, columnL5_3_2, columnL5_3_3, columnL5_3_4, columnL5_4_1, columnL5_4_2, columnL5_4_3, columnL5_4_4, columnL5_5_1, columnL5_5_2, columnL5_5_3, columnL5_5_4, columnL5_6_1, columnL5_6_2, columnL5_6_3, columnL5_6_4, columnL6_1_1, columnL6_1_2, columnL6_1_3, columnL6_1_4, columnL6_2_1, columnL6_2_2, columnL6_2_3, columnL6_2_4, columnL6_3_1, columnL6_3_2, columnL6_3_3, columnL6_3_4, columnL6_4_1, columnL6_4_2, columnL6_4_3, columnL6_4_4, columnL6_5_1, columnL6_5_2, columnL6_5_3, columnL6_5_4, columnL6_6_1, columnL6_6_2, columnL6_6_3, columnL6_6_4, columnL7_1_1, columnL7_1_2, columnL7_1_3, columnL7_1_4, columnL7_2_1, columnL7_2_2, columnL7_2_3, columnL7_2_4, columnL7_3_1, columnL7_3_2, columnL7_3_3, columnL7_3_4, columnL7_4_1, columnL7_4_2, columnL7_4_3, columnL7_4_4, columnL7_5_1, columnL7_5_2, columnL7_5_3, columnL7_5_4, columnL7_6_1, columnL7_6_2, columnL7_6_3, columnL7_6_4, columnc_name, columnc_addr1, columnc_addr2, columnc_pc, columnc_tel;
        }

        public partial class TP_1_R_2DataTable : TypedTable<TP_1_R_2Row> { public TP_1_R_2DataTable() : base("TP_1_R_2") { } }

        public partial class TP_274DataTable : TypedTable<TP_274Row> { public TP_274DataTable() : base("TP_274") { } }

        public partial class TP_ADataTable : TypedTable<TP_ARow> { public TP_ADataTable() : base("TP_A") { } }

        public partial class TP_A_ADataTable : TypedTable<TP_A_ARow> { public TP_A_ADataTable() : base("TP_A_A") { } }

        public partial class TP_A_BDataTable : TypedTable<TP_A_BRow> { public TP_A_BDataTable() : base("TP_A_B") { } }

        public partial class TP_A_CDataTable : TypedTable<TP_A_CRow> { public TP_A_CDataTable() : base("TP_A_C") { } }

        public partial class TP_A_DDataTable : TypedTable<TP_A_DRow> { public TP_A_DDataTable() : base("TP_A_D") { } }

        public partial class TP_BDataTable : TypedTable<TP_BRow> { public TP_BDataTable() : base("TP_B") { } }

        public partial class TP_CDataTable : TypedTable<TP_CRow> { public TP_CDataTable() : base("TP_C") { } }

        public partial class TP_DDataTable : TypedTable<TP_DRow> { public TP_DDataTable() : base("TP_D") { } }

        public partial class TP_D148DataTable : TypedTable<TP_D148Row> { public TP_D148DataTable() : base("TP_D148") { } }

        public partial class TP_D154DataTable : TypedTable<TP_D154Row> { public TP_D154DataTable() : base("TP_D154") { } }

        public partial class TP_D207DataTable : TypedTable<TP_D207Row> { public TP_D207DataTable() : base("TP_D207") { } }

        public partial class TP_D246DataTable : TypedTable<TP_D246Row> { public TP_D246DataTable() : base("TP_D246") { } }

        public partial class TP_D250DataTable : TypedTable<TP_D250Row> { public TP_D250DataTable() : base("TP_D250") { } }

        public partial class TP_D276DataTable : TypedTable<TP_D276Row> { public TP_D276DataTable() : base("TP_D276") { } }

        public partial class TP_D297DataTable : TypedTable<TP_D297Row> { public TP_D297DataTable() : base("TP_D297") { } }

        public partial class TP_D462DataTable : TypedTable<TP_D462Row> { public TP_D462DataTable() : base("TP_D462") { } }

        public partial class TP_EDataTable : TypedTable<TP_ERow> { public TP_EDataTable() : base("TP_E") { } }

        public partial class TP_FDataTable : TypedTable<TP_FRow> { public TP_FDataTable() : base("TP_F") { } }

        public partial class TP_GDataTable : TypedTable<TP_GRow> { public TP_GDataTable() : base("TP_G") { } }

        public partial class TP_GRDataTable
        {
            public TP_GRDataTable() { TableName = "TP_GR"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnL105_1, columnL105_2, columnL105_3, columnL142_1, columnL142_2, columnL142_3, columnL142_4, columnL142_5, columnL201, columnL201_1, columnL201_1_1, columnL201_1_2, columnL201_2, columnL201_3, columnL201_4, columnL201_5, columnL201_6, columnL201_7, columnL201_8, columnL201_9, columnL225_1_1, columnL225_1, columnL225_2, columnL225_3, columnL225_4, columnL225_5, columnL297_1, columnL297_2, columnL297_3, columnL297_4, columnL297_5, columnL297_6, columnL297_7, columnL391_1, columnL3911, columnL3912, columnL3913, columnL3914, columnL3915, columnL391_1_1, columnL391_2, columnL391_3, columnL391_4, columnL391_5, columnL391_6, columnL391_7, columnL391_8, columnL391_10, columnL391_11, columnL391_12, columnL391_13, columnL391_14, columnL391_15, columnL391_16, columnL391_18, columnL391_19, columnL391_20, columnL391_22, columnL391_24, columnL391_25, columnL391_26, columnL391_27, columnL391_28, columnL391_29, columnL391_30, columnL391_35, columnL391_37, columnL391_38_1, columnL391_38, columnL391_39, columnL391_40, columnL395_1, columnL395_1_1, columnL395_2, columnL395_3, columnL395_3_1, columnL395_4, columnL395_5, columnL395_6, columnL395_7, columnL395_8, columnL395_9, columnL395_10, columnL395_11, columnL395_12, columnL401_1, columnL401A_2, columnL401A_3, columnL401A_4, columnL401A_6, columnL401A_7, columnL401A_8, columnL401B_2, columnL401B_3, columnL401B_4, columnL401B_6, columnL401B_7, columnL401B_8, columnL401C_2, columnL401C_3, columnL401C_4, columnL401C_6, columnL401C_7, columnL401C_8, columnL401D_2, columnL401D_3, columnL401D_4, columnL401D_6, columnL401D_7, columnL401D_8, columnL414_1, columnL414_2, columnL414_3, columnL414_4, columnL414_5, columnL414_6, columnL414_10, columnL414_11, columnL414_12, columnL414_13, columnL414_14, columnL432_1, columnL432_2, columnL432_3, columnL432_4, columnL432_5, columnL432_6, columnL432_7, columnL432_8, columnL432_9, columnL432_10, columnL432_11, columnL432_14, columnL432_15, columnL432_16, columnL432_17_1, columnL432_17, columnL432_18, columnL432_19, columnL432_20, columnL432_21, columnL432_24, columnL432_25, columnL432_26, columnL432_27, columnL432_28, columnL432_29, columnL432_30, columnL432_31, columnL432_32, columnL445_1, columnL445_2, columnL445_3, columnL445_4, columnL445_5, columnL445_6, columnL445_7, columnL445_8, columnL445_9, columnL445_10, columnL445_11, columnL445_12, columnL445_13, columnL445_14, columnL445_15, columnL445_16, columnL445_17, columnL445_18, columnL445_19, columnL445_20, columnL445_21, columnL445_37, columnL466_1, columnL466_2, columnL466_2_1, columnL466_3, columnL466_5, columnL466_6, columnL466_7, columnL466_8, columnL466_9, columnL466_10, columnL466_15, columnL466_20, columnL466_21, columnL466_22, columnL466_23, columnL466_24, columnL466_25, columnL466_26, columnL466_27, columnL466_28, columnL466_29, columnL466_30, columnL448_1, columnL448_2A, columnL448_3A, columnL448_4A, columnL448_6A, columnL448_7A, columnL448_8A, columnL448_2B, columnL448_3B, columnL448_4B, columnL448_6B, columnL448_7B, columnL448_8B, columnL448_2C, columnL448_3C, columnL448_4C, columnL448_6C, columnL448_7C, columnL448_8C;
        }

        public partial class TP_HDataTable
        {
            public TP_HDataTable() { TableName = "TP_H"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnLine133_1, columnLine134_1, columnLine136_1, columnLine137_1, columnLine138_1, columnLine139_1, columnLine140_1, columnLine141_1, columnLine142_1, columnL142Ov_1, columnLine131_2, columnLine132_2, columnLine133_2, columnLine134_2, columnLine136_2, columnLine137_2, columnLine138_2, columnLine139_2, columnLine140_2, columnLine141_2, columnLine142_2, columnL142Ov_2, columnLine143, columnSIN, columnL2_1, columnL2_2, columnL2_3, columnL2_4, columnL2_5, columnL64F_1, columnL64T_1, columnL64N_1, columnL64_1, columnL66F_1, columnL66T_1, columnL66N_1, columnL66_1, columnL68F_1, columnL68T_1, columnL68N_1, columnL68_1, columnL74, columnL76, columnL78, columnL80, columnL84, columnLine1, columnAdress, columnPC, columnAdd_1, columnL8_1, columnL10_1, columnL10_1a, columnL10_1b, columnL12_1, columnL12_1a, columnL12_1b, columnL14_1, columnL18_1, columnL24F_1, columnL24T_1, columnL24N_1, columnL24_1, columnL26F_1, columnL26T_1, columnL26N_1, columnL26_1, columnL28F_1, columnL28T_1, columnL28N_1, columnL28_1, columnL8_2, columnL10_2, columnL10_2a, columnL10_2b, columnL12_2, columnL12_2a, columnL12_2b, columnL14_2, columnL18_2, columnL24F_2, columnL24T_2, columnL24N_2, columnL24_2, columnL26F_2, columnL26T_2, columnL26N_2, columnL26_2, columnL28F_2, columnL28T_2, columnL28N_2, columnL28_2, columnL34_1, columnL36_1, columnL38_1, columnL40_1, columnL34_2, columnL36_2, columnL38_2, columnL40_2, columnLine41_1, columnLine42_1, columnLine43_1, columnLine44_1, columnLine46_1, columnLine47_1, columnLine48_1, columnLine49_1, columnLine50_1, columnLine51_1, columnLine52_1, columnL52Ov_1, columnLine41_2, columnLine42_2, columnLine43_2, columnLine44_2, columnLine46_2, columnLine47_2, columnLine48_2, columnLine49_2, columnLine50_2, columnLine51_2, columnLine52_2, columnL52Ov_2, columnLine53, columnLine91, columnL98_1, columnL100_1, columnL100_1a, columnL100_1b, columnL102_1, columnL102_1a, columnL102_1b, columnL104_1, columnL108_1, columnL114F_1, columnL114T_1, columnL114N_1, columnL114_1, columnL116F_1, columnL116T_1, columnL116N_1, columnL116_1, columnL118F_1, columnL118T_1, columnL118N_1, columnL118_1, columnL98_2, columnL100_2, columnL100_2a, columnL100_2b, columnL102_2, columnL102_2a, columnL102_2b, columnL104_2, columnL108_2, columnL114F_2, columnL114T_2, columnL114N_2, columnL114_2, columnL116F_2, columnL116T_2, columnL116N_2, columnL116_2, columnL118F_2, columnL118T_2, columnL118N_2, columnL118_2, columnL124_1, columnL126_1, columnL128_1, columnL130_1, columnL124_2, columnL126_2, columnL128_2, columnL130_2, columnLine131_1, columnLine132_1;
        }

        public class TP_HRowChangeEvent : TypedRowChangeEvent<TP_HRow>
        {
            public TP_HRowChangeEvent(TP_HRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP_HRowChangeEventHandler(object sender, TP_HRowChangeEvent e);

        public partial class TP_IDataTable
        {
            public TP_IDataTable() { TableName = "TP_I"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLine10, columnLine12, columnLine14, columnLine16, columnLine18, columnLine20, columnLine31_1, columnLine31_1a, columnLine31_1b, columnLine32_1, columnLine32_1a, columnLine32_1b, columnLine34_1, columnLine35_1, columnLine36_1, columnLine37_1, columnLine40_1, columnLine41_1, columnLine44_1, columnLine47_1, columnLine31_2, columnLine31_2a, columnLine31_2b, columnLine32_2, columnLine32_2a, columnLine32_2b, columnLine34_2, columnLine35_2, columnLine36_2, columnLine37_2, columnLine40_2, columnLine41_2, columnLine44_2, columnLine47_2, columnLine31_3, columnLine31_3a, columnLine31_3b, columnLine32_3, columnLine32_3a, columnLine32_3b, columnLine34_3, columnLine35_3, columnLine36_3, columnLine37_3, columnLine40_3, columnLine41_3, columnLine44_3, columnLine47_3, columnLine31_4, columnLine31_4a, columnLine31_4b, columnLine32_4, columnLine32_4a, columnLine32_4b, columnLine34_4, columnLine35_4, columnLine36_4, columnLine37_4, columnLine40_4, columnLine41_4, columnLine44_4, columnLine47_4, columnLine50, columnLine80, columnLine81, columnLine82, columnLine83, columnLine84, columnLine85, columnLine90, columnLine92, columnLine94, columnLine86, columnLine95, columnLine100, columnLine87, columnLine102, columnLine88, columnLine103, columnLine105, columnLine107, columnLine108, columnLine112, columnLine31_5, columnLine31_5a, columnLine31_5b, columnLine32_5, columnLine32_5a, columnLine32_5b, columnLine34_5, columnLine35_5, columnLine36_5, columnLine37_5, columnLine40_5, columnLine41_5, columnLine44_5, columnLine47_5, columnLine31_6, columnLine31_6a, columnLine31_6b, columnLine32_6, columnLine32_6a, columnLine32_6b, columnLine34_6, columnLine35_6, columnLine36_6, columnLine37_6, columnLine40_6, columnLine41_6, columnLine44_6, columnLine47_6, columnLine31_7, columnLine31_7a, columnLine31_7b, columnLine32_7, columnLine32_7a, columnLine32_7b, columnLine34_7, columnLine35_7, columnLine36_7, columnLine37_7, columnLine40_7, columnLine41_7, columnLine44_7, columnLine47_7, columnLine31_8, columnLine31_8a, columnLine31_8b, columnLine32_8, columnLine32_8a, columnLine32_8b, columnLine34_8, columnLine35_8, columnLine36_8, columnLine37_8, columnLine40_8, columnLine41_8, columnLine44_8, columnLine47_8;
        }

        public partial class TP_JDataTable : TypedTable<TP_JRow> { public TP_JDataTable() : base("TP_J") { } }

        public partial class TP_KDataTable
        {
            public TP_KDataTable() { TableName = "TP_K"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLine36, columnLine37, columnLine40, columnLine41, columnLine42, columnLine44, columnLine46, columnLine48, columnLine50, columnLine51, columnLine52, columnLine53, columnLine54, columnLine55, columnLine56, columnLine57, columnLine58, columnLine59, columnJan1, columnFev1, columnApr1, columnMar1, columnMai1, columnJun1, columnJul1, columnAug1, columnSep1, columnOct1, columnNov1, columnDec1, columnLine60, columnLine61, columnLine62, columnLine64, columnLine65, columnLine66, columnLine67, columnLine68, columnLine69, columnLine70, columnLine71, columnLine72, columnLine73, columnJan2, columnFev2, columnApr2, columnMar2, columnMai2, columnJun2, columnJul2, columnAug2, columnSep2, columnOct2, columnNov2, columnDec2, columnLine74, columnLine75, columnLine76, columnLine77, columnL771, columnLine78, columnL781, columnLine79, columnL791, columnLine80, columnL801, columnLine81, columnL811, columnLine82, columnL821, columnLine83, columnL831, columnLine77A1, columnLine78A1, columnLine79A1, columnLine81A1, columnLine82A1, columnLine83A1, columnLine77B1, columnLine78B1, columnLine79B1, columnLine81B1, columnLine82B1, columnLine83B1, columnLine77A2, columnLine78A2, columnLine79A2, columnLine81A2, columnLine82A2, columnLine83A2, columnLine77B2, columnLine78B2, columnLine79B2, columnLine81B2, columnLine82B2, columnLine83B2, columnLine84, columnLine85, columnLine86, columnLine87, columnLine87_1, columnLine87_2, columnLine88, columnLine88_1, columnLine88_2, columnLine89, columnLine90, columnSpClm, columnLine91, columnLine92, columnLine93, columnLine94, columnLine94_1, columnLine94_2, columnLine95, columnLine95_1, columnLine95_2, columnLine96, columnLine97, columnLine98;
            private TP_KRowChangeEventHandler TP_KRowChanged, TP_KRowChanging, TP_KRowDeleted, TP_KRowDeleting;
        }

        public class TP_KRowChangeEvent : TypedRowChangeEvent<TP_KRow>
        {
            public TP_KRowChangeEvent(TP_KRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP_KRowChangeEventHandler(object sender, TP_KRowChangeEvent e);

        public partial class TP_LDataTable : TypedTable<TP_LRow> { public TP_LDataTable() : base("TP_L") { } }

        public partial class TP_MDataTable : TypedTable<TP_MRow> { public TP_MDataTable() : base("TP_M") { } }

        public partial class TP_NDataTable : TypedTable<TP_NRow> { public TP_NDataTable() : base("TP_N") { } }

        public partial class TP_ODataTable : TypedTable<TP_ORow> { public TP_ODataTable() : base("TP_O") { } }

        public partial class TP_PDataTable
        {
            public TP_PDataTable() { TableName = "TP_P"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnP682, columnP701, columnP721, columnP722, columnP761, columnP762, columnP781, columnP782, columnP801, columnP802, columnP821, columnP822, columnP831, columnP832, columnP841, columnP842, columnP85, columnP87, columnP74, columnP75, columnSIN, columnClaimIt, columnClaimNot, columnAdpElg, columnOver86, columnLine5, columnLine10, columnLine12, columnLine13, columnLine14, columnLine15, columnLine18, columnLine22, columnLine29, columnLine30, columnLine32, columnLine33, columnLine34, columnLine35, columnLine38, columnLine42, columnLine49, columnLine50_1, columnL50_1, columnLine50_2, columnLine51, columnLine52, columnLine53, columnLine54, columnLine56, columnLine57, columnLine58, columnLine59, columnLine60, columnLine88, columnLine89, columnLine90, columnP641, columnP642, columnP661, columnP662, columnP681;
        }

        public class TP_PRowChangeEvent : TypedRowChangeEvent<TP_PRow>
        {
            public TP_PRowChangeEvent(TP_PRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP_PRowChangeEventHandler(object sender, TP_PRowChangeEvent e);

        public partial class TP_P1DataTable : TypedTable<TP_P1Row> { public TP_P1DataTable() : base("TP_P1") { } }

        public partial class TP_QDataTable : TypedTable<TP_QRow> { public TP_QDataTable() : base("TP_Q") { } }

        public partial class TP_RDataTable : TypedTable<TP_RRow> { public TP_RDataTable() : base("TP_R") { } }

        public partial class TP_SDataTable : TypedTable<TP_SRow> { public TP_SDataTable() : base("TP_S") { } }

        public partial class TP_SDDataTable : TypedTable<TP_SDRow> { public TP_SDDataTable() : base("TP_SD") { Columns.Add(Sd_6333_Line11, typeof(string)); } }

        public partial class TP_TDataTable : TypedTable<TP_TRow> { public TP_TDataTable() : base("TP_T") { } }

        public partial class TP_VDataTable : TypedTable<TP_VRow> { public TP_VDataTable() : base("TP_V") { } }

        public partial class TP1029_8_66_2DataTable : TypedTable<TP1029_8_66_2Row> { public TP1029_8_66_2DataTable() : base("TP1029_8_66_2") { } }

        public partial class TP1029_9DataTable
        {
            public TP1029_9DataTable() { TableName = "TP1029_9"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnL01a, columnL01b, columnL02_1, columnL02_2, columnL02, columnL03_1, columnL03_2, columnL03_3, columnL03_4, columnL03_5, columnL03, columnL04, columnL05a, columnL05b, columnL11, columnL12, columnL20, columnL21, columnL22, columnL23, columnL24, columnL25, columnL27, columnL27a, columnL27b, columnL27c, columnL27d, columnL27e, columnL27f, columnL28, columnL31A1, columnL31A2, columnL31A3, columnL31A4, columnL31A5, columnL31A6, columnL31A7, columnL31A8, columnL31B1, columnL31B2, columnL31B3, columnL31B4, columnL31B5, columnL31B6, columnL31B7, columnL31B8, columnL31C1, columnL31C2, columnL31C3, columnL31C4, columnL31C5, columnL31C6, columnL31C7, columnL31C8, columnL31D1, columnL31D2, columnL31D3, columnL31D4, columnL31D5, columnL31D6, columnL31D7, columnL31D8, columnL31E1, columnL31E2, columnL31E3, columnL31E4, columnL31E5, columnL31E6, columnL31E7, columnL31E8, columnL32_1, columnL32_2, columnL41_1, columnL42_1, columnL43a_1, columnL43b_1, columnL43c_1, columnL44_1, columnL45_1, columnL45A_1, columnL45B_1, columnL45C_1, columnL45D_1, columnL45_2, columnL45E_1, columnL46_1, columnL48_1, columnL41_2, columnL42_2, columnL43a_2, columnL43b_2, columnL43c_2, columnL44_2, columnL45A_2, columnL45B_2, columnL45C_2, columnL45D_2, columnL45E_2, columnL46_2, columnL48_2, columnL50B1, columnL50B2, columnL50B3, columnL50C1, columnL50C2, columnL50C3, columnL50D1, columnL50D2, columnL50D3, columnL50E1, columnL50E2, columnL50E3, columnL51B, columnL51C, columnL51D, columnL51E, columnL52, columnL53, columnL54, columnL55, columnL56, columnL57, columnL58, columnL59, columnL61, columnL62, columnL63, columnL64;
            private TP1029_9RowChangeEventHandler TP1029_9RowChanged, TP1029_9RowChanging, TP1029_9RowDeleted, TP1029_9RowDeleting;
        }

        public class TP1029_9RowChangeEvent : TypedRowChangeEvent<TP1029_9Row>
        {
            public TP1029_9RowChangeEvent(TP1029_9Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP1029_9RowChangeEventHandler(object sender, TP1029_9RowChangeEvent e);

        public partial class TP1029_AEDataTable : TypedTable<TP1029_AERow> { public TP1029_AEDataTable() : base("TP1029_AE") { } }

        public partial class TP1029_AE1DataTable
        {
            public TP1029_AE1DataTable() { TableName = "TP1029_AE1"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnL32_2, columnL33, columnL34, columnL35, columnL36, columnL37_1, columnL37_2, columnL37_3, columnL37_4, columnL37_5, columnL37_6, columnL41, columnL41_1, columnL41_2, columnL42_1, columnL42_2, columnL43, columnL44, columnL45_1, columnL45_2, columnL45_3, columnL45_4, columnL45_5, columnL45_6, columnSIN, columnSeq, columnL22, columnL23, columnL24, columnL30, columnL30_1, columnL30_2, columnL31, columnL32_1;
            private TP1029_AE1RowChangeEventHandler TP1029_AE1RowChanged, TP1029_AE1RowChanging, TP1029_AE1RowDeleted, TP1029_AE1RowDeleting;
        }

        public class TP1029_AE1RowChangeEvent : TypedRowChangeEvent<TP1029_AE1Row>
        {
            public TP1029_AE1RowChangeEvent(TP1029_AE1Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP1029_AE1RowChangeEventHandler(object sender, TP1029_AE1RowChangeEvent e);

        public partial class TP1029_BFDataTable : TypedTable<TP1029_BFRow> { public TP1029_BFDataTable() : base("TP1029_BF") { } }

        public partial class TP1029_REDataTable : TypedTable<TP1029_RERow> { public TP1029_REDataTable() : base("TP1029_RE") { } }

        public partial class TP1029_RE1DataTable : TypedTable<TP1029_RE1Row> { public TP1029_RE1DataTable() : base("TP1029_RE1") { } }

        public partial class TP1029_RVDataTable : TypedTable<TP1029_RVRow> { public TP1029_RVDataTable() : base("TP1029_RV") { } }

        public partial class TP1029_RV1DataTable : TypedTable<TP1029_RV1Row> { public TP1029_RV1DataTable() : base("TP1029_RV1") { } }

        public partial class TP1029_SADataTable : TypedTable<TP1029_SARow> { public TP1029_SADataTable() : base("TP1029_SA") { } }

        public partial class TP1029_TMDataTable : TypedTable<TP1029_TMRow> { public TP1029_TMDataTable() : base("TP1029_TM") { } }

        public partial class TP1086_23_12_pDataTable : TypedTable<TP1086_23_12_pRow> { public TP1086_23_12_pDataTable() : base("TP1086_23_12_p") { } }

        public partial class TP1086_23_12A_pDataTable
        {
            public TP1086_23_12A_pDataTable() { TableName = "TP1086_23_12A_p"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnNm_3, columnAddr_3, columnCity_3, columnProv_3, columnCP_3, columnSin_3, columnTVQ1_3, columnTVQ2_3, columnAmt_3, columnNm_4, columnAddr_4, columnCity_4, columnProv_4, columnCP_4, columnSin_4, columnTVQ1_4, columnTVQ2_4, columnAmt_4, columnNm_5, columnAddr_5, columnCity_5, columnProv_5, columnCP_5, columnSin_5, columnTVQ1_5, columnTVQ2_5, columnAmt_5, columnNm_6, columnAddr_6, columnCity_6, columnProv_6, columnCP_6, columnSin_6, columnTVQ1_6, columnTVQ2_6, columnAmt_6, columnNm_7, columnAddr_7, columnCity_7, columnProv_7, columnCP_7, columnSin_7, columnTVQ1_7, columnTVQ2_7, columnAmt_7, columnTVQ_3, columnTVQ_4, columnTVQ_5, columnTVQ_6, columnTVQ_7;
            private TP1086_23_12A_pRowChangeEventHandler TP1086_23_12A_pRowChanged, TP1086_23_12A_pRowChanging, TP1086_23_12A_pRowDeleted, TP1086_23_12A_pRowDeleting;
        }

        public class TP1086_23_12A_pRowChangeEvent : TypedRowChangeEvent<TP1086_23_12A_pRow>
        {
            public TP1086_23_12A_pRowChangeEvent(TP1086_23_12A_pRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP1086_23_12A_pRowChangeEventHandler(object sender, TP1086_23_12A_pRowChangeEvent e);

        public partial class TP128DataTable
        {
            internal void InitVars()
            {
                columnSIN = Columns["SIN"];
                columnSeq = Columns["Seq"];
                columnL16_1 = Columns["L16_1"];
                columnL16_2 = Columns["L16_2"];
                columnL16_3 = Columns["L16_3"];
                columnL18_1 = Columns["L18_1"];
                columnL18_2 = Columns["L18_2"];
                columnL20 = Columns["L20"];
                columnL32 = Columns["L32"];
                columnL33 = Columns["L33"];
                columnL34 = Columns["L34"];
                columnL36 = Columns["L36"];
                columnL38 = Columns["L38"];
                columnP1FName = Columns["P1FName"];
                columnP1LName = Columns["P1LName"];
                columnP1Sin = Columns["P1Sin"];
                columnP1Addr = Columns["P1Addr"];
                columnP1Perc = Columns["P1Perc"];
                columnP2FName = Columns["P2FName"];
                columnP2LName = Columns["P2LName"];
                columnP2Sin = Columns["P2Sin"];
                columnP2Addr = Columns["P2Addr"];
                columnP2Perc = Columns["P2Perc"];
                columnP3FName = Columns["P3FName"];
                columnP3LName = Columns["P3LName"];
                columnP3Sin = Columns["P3Sin"];
                columnP3Addr = Columns["P3Addr"];
                columnP3Perc = Columns["P3Perc"];
                columnP4FName = Columns["P4FName"];
                columnP4LName = Columns["P4LName"];
                columnP4Sin = Columns["P4Sin"];
                columnP4Addr = Columns["P4Addr"];
                columnP4Perc = Columns["P4Perc"];
                columnL110 = Columns["L110"];
                columnL200 = Columns["L200"];
                columnL210 = Columns["L210"];
                columnL212 = Columns["L212"];
                columnL214 = Columns["L214"];
                columnL216 = Columns["L216"];
                columnL228 = Columns["L228"];
                columnL230 = Columns["L230"];
                columnL234 = Columns["L234"];
                columnL238 = Columns["L238"];
                columnL246_2 = Columns["L246_2"];
                columnL246 = Columns["L246"];
                columnL246_1 = Columns["L246_1"];
                columnL246_T = Columns["L246_T"];
                columnL246_T_1 = Columns["L246_T_1"];
                columnL250 = Columns["L250"];
                columnL300 = Columns["L300"];
                columnL310 = Columns["L310"];
                columnL312 = Columns["L312"];
                columnL314 = Columns["L314"];
                columnL316 = Columns["L316"];
                columnL328 = Columns["L328"];
                columnL330 = Columns["L330"];
                columnL334 = Columns["L334"];
                columnL338 = Columns["L338"];
                columnL346 = Columns["L346"];
                columnL346_1 = Columns["L346_1"];
                columnL346_T = Columns["L346_T"];
                columnL350 = Columns["L350"];
                columnL370 = Columns["L370"];
                columnL371 = Columns["L371"];
                columnL372 = Columns["L372"];
                columnL373 = Columns["L373"];
                columnL373_1 = Columns["L373_1"];
                columnL374 = Columns["L374"];
                columnL375 = Columns["L375"];
                columnL376 = Columns["L376"];
                columnL377 = Columns["L377"];
                columnL378 = Columns["L378"];
                columnL380 = Columns["L380"];
                columnA11 = Columns["A11"];
                columnA12 = Columns["A12"];
                columnA13 = Columns["A13"];
                columnA14 = Columns["A14"];
                columnA15 = Columns["A15"];
                columnA16 = Columns["A16"];
                columnA21 = Columns["A21"];
                columnA22 = Columns["A22"];
                columnA23 = Columns["A23"];
                columnA24 = Columns["A24"];
                columnA25 = Columns["A25"];
                columnA26 = Columns["A26"];
                columnA31 = Columns["A31"];
                columnA32 = Columns["A32"];
                columnA33 = Columns["A33"];
                columnA34 = Columns["A34"];
                columnA35 = Columns["A35"];
                columnA36 = Columns["A36"];
                columnA41 = Columns["A41"];
                columnA42 = Columns["A42"];
                columnA43 = Columns["A43"];
                columnA44 = Columns["A44"];
                columnA45 = Columns["A45"];
                columnA46 = Columns["A46"];
                columnA51 = Columns["A51"];
                columnA52 = Columns["A52"];
                columnA53 = Columns["A53"];
                columnA54 = Columns["A54"];
                columnA55 = Columns["A55"];
                columnA56 = Columns["A56"];
                columnA61 = Columns["A61"];
                columnA62 = Columns["A62"];
                columnA63 = Columns["A63"];
                columnA64 = Columns["A64"];
                columnA65 = Columns["A65"];
                columnA66 = Columns["A66"];
                columnA71 = Columns["A71"];
                columnA72 = Columns["A72"];
                columnA73 = Columns["A73"];
                columnA74 = Columns["A74"];
                columnA75 = Columns["A75"];
                columnA76 = Columns["A76"];
                columnA81 = Columns["A81"];
                columnA82 = Columns["A82"];
                columnA83 = Columns["A83"];
                columnA84 = Columns["A84"];
                columnA85 = Columns["A85"];
                columnA86 = Columns["A86"];
                columnA91 = Columns["A91"];
                columnA92 = Columns["A92"];
                columnA93 = Columns["A93"];
                columnA94 = Columns["A94"];
                columnA95 = Columns["A95"];
                columnA96 = Columns["A96"];
                columnA6_7Ov = Columns["A6_7Ov"];
                columnA9Over = Columns["A9Over"];
                columnA101 = Columns["A101"];
                columnA102 = Columns["A102"];
                columnA103 = Columns["A103"];
                columnA104 = Columns["A104"];
                columnA105 = Columns["A105"];
                columnA106 = Columns["A106"];
                columnL500 = Columns["L500"];
                columnL600 = Columns["L600"];
            }
        }

        public class TP128RowChangeEvent : TypedRowChangeEvent<TP128Row>
        {
            public TP128RowChangeEvent(TP128Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP128RowChangeEventHandler(object sender, TP128RowChangeEvent e);

        public partial class TP232_1DataTable : TypedTable<TP232_1Row> { public TP232_1DataTable() : base("TP232_1") { } }

        public partial class TP348DataTable : TypedTable<TP348Row> { public TP348DataTable() : base("TP348") { } }

        public partial class TP350_1DataTable : TypedTable<TP350_1Row> { public TP350_1DataTable() : base("TP350_1") { Columns.Add(QPP_Friends_Relative, typeof(string)); Columns.Add(LQ1_common1, typeof(string)); Columns.Add(LQ1_conjoint1, typeof(string)); Columns.Add(LQ1_common2, typeof(string)); Columns.Add(LQ1_conjoint2, typeof(string)); Columns.Add(LQ1_common3, typeof(string)); Columns.Add(LQ1_conjoint3, typeof(string)); Columns.Add(LQ1_common4, typeof(string)); Columns.Add(LQ1_conjoint4, typeof(string)); } }

        public partial class TP59DataTable : TypedTable<TP59Row> { public TP59DataTable() : base("TP59") { } }

        public partial class TP64_3DataTable : TypedTable<TP64_3Row> { public TP64_3DataTable() : base("TP64_3") { } }

        public partial class TP726_7DataTable
        {
            public TP726_7DataTable() { TableName = "TP726_7"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLine1, columnLine1_1, columnLine2, columnLine3, columnLine6, columnLine8, columnLine9, columnLine10, columnLine11, columnLine12, columnLine13, columnLine14, columnLine15, columnLine20, columnLine22, columnLine23, columnLine24, columnLine25, columnLine26, columnLine28, columnLine29, columnLine30, columnLine31A, columnLine31B, columnLine31C, columnLine31D, columnLine31E, columnLine31F, columnLine32A, columnLine32B, columnLine32C, columnLine32D, columnLine32E, columnLine32F, columnLine33A, columnLine33B, columnLine33C, columnLine33D, columnLine33E, columnLine33F, columnLine34A, columnLine34B, columnLine34C, columnLine34D, columnLine34E, columnLine34F, columnLine35A, columnLine35B, columnLine35C, columnLine35D, columnLine35E, columnLine35F, columnLine36A1, columnLine36B1, columnLine36C1, columnLine36D1, columnLine36E1, columnLine36F1, columnLine36A, columnLine36B, columnLine36C, columnLine36D, columnLine36E, columnLine36F, columnLine40, columnLine41, columnLine42, columnLine42_1, columnLine43, columnLine43_1, columnLine44, columnLine44_1, columnLine44_2, columnLine45, columnLine46, columnLine46_1, columnLine47, columnLine48, columnLine50, columnLine51, columnLine52, columnLine53, columnLine54, columnLine55, columnLine56, columnLine57, columnLine58, columnLine59, columnLine60, columnLine61, columnLine62, columnLine63, columnLine65, columnLine65_1, columnLine51B1, columnLine51B2, columnLine51B3, columnLine51B4, columnLine51B4_1, columnLine51B4_2, columnLine51B5, columnLine51C1, columnLine51C2, columnLine51C3, columnLine51C4, columnLine51C4_1, columnLine51C4_2, columnLine51C5, columnLine51D1, columnLine51D2, columnLine51D3, columnLine51D4, columnLine51D4_1, columnLine51D4_2, columnLine51D5, columnLine51E1, columnLine51E2, columnLine51E3, columnLine51E4, columnLine51E4_1, columnLine51E4_2, columnLine51E5;
            private TP726_7RowChangeEventHandler TP726_7RowChanged, TP726_7RowChanging, TP726_7RowDeleted, TP726_7RowDeleting;
        }

        public class TP726_7RowChangeEvent : TypedRowChangeEvent<TP726_7Row>
        {
            public TP726_7RowChangeEvent(TP726_7Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP726_7RowChangeEventHandler(object sender, TP726_7RowChangeEvent e);

        public partial class TP75_2DataTable : TypedTable<TP75_2Row> { public TP75_2DataTable() : base("TP75_2") { } }

        public partial class TP752_0_0_6DataTable : TypedTable<TP752_0_0_6Row> { public TP752_0_0_6DataTable() : base("TP752_0_0_6") { } }

        public partial class TP752_HADataTable : TypedTable<TP752_HARow> { public TP752_HADataTable() : base("TP752_HA") { } }

        public partial class TP772DataTable : TypedTable<TP772Row> { public TP772DataTable() : base("TP772") { } }

        public partial class TP776_1_NDDataTable : TypedTable<TP776_1_NDRow> { public TP776_1_NDDataTable() : base("TP776_1_ND") { } }

        public partial class TP776_42DataTable : TypedTable<TP776_42Row> { public TP776_42DataTable() : base("TP776_42") { } }

        public partial class TP78DataTable
        {
            public TP78DataTable() { TableName = "TP78"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnFrom, columnTo, columnLine1, columnLine2, columnLine3, columnLine4, columnLine5, columnLine6, columnLine7, columnLine8, columnLine9, columnLine10, columnLine11, columnLine12, columnLine14, columnLine15, columnLine16, columnLine17, columnLine18, columnLine19, columnLine25, columnLine26, columnLine27, columnLine28, columnLine29, columnLine30, columnLine31, columnLine32, columnLine33, columnLine34, columnLine35, columnLine36, columnLine37_1, columnLine37, columnLine38, columnLine39, columnLine40, columnLine41, columnLine42, columnL34dt1, columnL34dt2, columnL34dt3, columnL34C1, columnL34C2, columnL34C3, columnL34_2_1, columnL34_2_2, columnL34_2_3, columnL34_3_1, columnL34_3_2, columnL34_3_3, columnL34_4_1, columnL34_4_2, columnL34_4_3, columnL34_5_1, columnL34_5_2, columnL34_5_3, columnL34_6_1, columnL34_6_2, columnL34_6_3, columnL34_7_1, columnL34_7_2, columnL34_7_3, columnL34_9, columnL34_9_1, columnL34_9_2, columnL34_9_3, columnL34_10_1, columnL34_10_2, columnL34_10_3, columnEmpN, columnId1, columnId2, columnAdrs, columnAdrs1, columnPC, columnPrs, columnPh, columnQ_1, columnQ_Frm, columnQ_To, columnQ_3, columnQ_4, columnQ_5, columnQ_6, columnQ_7, columnQ_8, columnQ_9, columnQ_9_1, columnQ_10, columnQ_10a, columnQ_10b, columnQ_10c, columnQ_10d, columnQ_10e, columnQ_11, columnQ_11a1, columnQ_11b1, columnQ_11c1, columnQ_11a2, columnQ_11b2, columnQ_11c2, columnQ_11a3, columnQ_11b3, columnQ_11c3, columnQ_11c, columnQ23c, columnQ23;
            private TP78RowChangeEventHandler TP78RowChanged, TP78RowChanging, TP78RowDeleted, TP78RowDeleting;
        }

        public class TP78RowChangeEvent : TypedRowChangeEvent<TP78Row>
        {
            public TP78RowChangeEvent(TP78Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP78RowChangeEventHandler(object sender, TP78RowChangeEvent e);

        public partial class TP78_4DataTable : TypedTable<TP78_4Row> { public TP78_4DataTable() : base("TP78_4") { } }

        public partial class TP80_1DataTable : TypedTable<TP80_1Row> { public TP80_1DataTable() : base("TP80_1") { } }

        public partial class TP80P1DataTable : TypedTable<TP80P1Row> { public TP80P1DataTable() : base("TP80P1") { } }

        public partial class TP80P2DataTable : TypedTable<TP80P2Row> { public TP80P2DataTable() : base("TP80P2") { } }

        public partial class TP80P3DataTable
        {
            public TP80P3DataTable() { TableName = "TP80P3"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnL300_1, columnL300_2, columnL301, columnL302, columnL303_1, columnL303_2, columnL303, columnL304, columnL305, columnL306, columnL314, columnL315, columnL316, columnL317_1, columnL317_2, columnL317, columnL318_1, columnL318, columnL319, columnL330, columnCCA6_7, columnL409, columnL401_1, columnL401_2, columnL401_3, columnL401_4, columnL401_5, columnL401_6, columnL401_7, columnL401_8, columnL401_9, columnL401_10, columnL411_1, columnL411_2, columnL411_3, columnL411_4, columnL411_5, columnL411_6, columnL411_7, columnL411_8, columnL411_9, columnL411_10, columnL421_1, columnL421_2, columnL421_3, columnL421_4, columnL421_5, columnL421_6, columnL421_7, columnL421_8, columnL421_9, columnL421_10, columnL431_1, columnL431_2, columnL431_3, columnL431_4, columnL431_5, columnL431_6, columnL431_7, columnL431_8, columnL431_9, columnL431_10, columnL441_1, columnL441_2, columnL441_3, columnL441_4, columnL441_5, columnL441_6, columnL441_7, columnL441_8, columnL441_9, columnL441_10, columnL451_1, columnL451_2, columnL451_3, columnL451_4, columnL451_5, columnL451_6, columnL451_7, columnL451_8, columnL451_9, columnL451_10, columnL461_1, columnL461_2, columnL461_3, columnL461_4, columnL461_5, columnL461_6, columnL461_7, columnL461_8, columnL461_9, columnL461_10, columnL471_1, columnL471_2, columnL471_3, columnL471_4, columnL471_5, columnL471_6, columnL471_7, columnL471_8, columnL471_9, columnL471_10, columnL481_1, columnL481_2, columnL481_3, columnL481_4, columnL481_5, columnL481_6, columnL481_7, columnL481_8, columnL481_9, columnL481_10, columnL457, columnL458, columnL460, columnL470_1, columnL470, columnL471, columnU46A, columnL472_1, columnL472, columnL473, columnU46B, columnL474_1, columnL474, columnL475, columnU46C, columnL476_1, columnL476, columnL477, columnU46D, columnL485_1, columnL485, columnL486_1, columnL486, columnL487_1, columnL487, columnL490;
            private TP80P3RowChangeEventHandler TP80P3RowChanged, TP80P3RowChanging, TP80P3RowDeleted, TP80P3RowDeleting;
        }

        public class TP80P3RowChangeEvent : TypedRowChangeEvent<TP80P3Row>
        {
            public TP80P3RowChangeEvent(TP80P3Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void TP80P3RowChangeEventHandler(object sender, TP80P3RowChangeEvent e);

        public partial class TP80P4DataTable : TypedTable<TP80P4Row> { public TP80P4DataTable() : base("TP80P4") { } }

        public partial class TP965_32DataTable : TypedTable<TP965_32Row> { public TP965_32DataTable() : base("TP965_32") { } }

        public partial class TP965_55DataTable : TypedTable<TP965_55Row> { public TP965_55DataTable() : base("TP965_55") { } }

        public partial class TPZ1029MD5DataTable : TypedTable<TPZ1029MD5Row> { public TPZ1029MD5DataTable() : base("TPZ1029MD5") { } }

        public partial class VD358DataTable : TypedTable<VD358Row> { public VD358DataTable() : base("VD358") { } }
    }
}
