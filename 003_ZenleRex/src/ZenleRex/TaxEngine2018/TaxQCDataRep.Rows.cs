using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public partial class TaxQCDataRep
    {
        public partial class KEY80Row : TypedRow
        {
            internal KEY80Row(DataRowBuilder builder) : base(builder) { }
            public int L21 { get => Get<int>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
        }

        public partial class LE35Row : TypedRow
        {
            internal LE35Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line22_1 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line47 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line58 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line61 { get => Get<double>(); set => Set(value); }
            public double Line62 { get => Get<double>(); set => Set(value); }
            public double Line63 { get => Get<double>(); set => Set(value); }
            public double Line64 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
        }

        public partial class LM_3_MRow : TypedRow
        {
            internal LM_3_MRow(DataRowBuilder builder) : base(builder) { }
            public string L515 { get => Get<string>(); set => Set(value); }
            public string L516 { get => Get<string>(); set => Set(value); }
            public string L517 { get => Get<string>(); set => Set(value); }
            public bool IsL515Null() => Null("L515");
            public bool IsL516Null() => Null("L516");
            public bool IsL517Null() => Null("L517");
        }

        public partial class LM53Row : TypedRow
        {
            internal LM53Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
        }

        public partial class MR69Row : TypedRow
        {
            internal MR69Row(DataRowBuilder builder) : base(builder) { }
            public string Auth { get => Get<string>(); set => Set(value); }
        }

        public partial class QC_NETFILERow : TypedRow
        {
            internal QC_NETFILERow(DataRowBuilder builder) : base(builder) { }
            public double L390_2 { get => Get<double>(); set => Set(value); }
            public double L390_3 { get => Get<double>(); set => Set(value); }
            public string L981E { get => Get<string>(); set => Set(value); }
            public double Line241_3 { get => Get<double>(); set => Set(value); }
            public string RefDesc { get => Get<string>(); set => Set(value); }
        }

        public partial class QCISRow : TypedRow
        {
            internal QCISRow(DataRowBuilder builder) : base(builder) { }
            public double Line1_1 { get => Get<double>(); set => Set(value); }
            public double Line1_2 { get => Get<double>(); set => Set(value); }
            public string Line10 { get => Get<string>(); set => Set(value); }
            public double Line12_1 { get => Get<double>(); set => Set(value); }
            public double Line12_2 { get => Get<double>(); set => Set(value); }
            public double Line13_1 { get => Get<double>(); set => Set(value); }
            public double Line13_2 { get => Get<double>(); set => Set(value); }
            public int Line13N { get => Get<int>(); set => Set(value); }
            public string Line13ov { get => Get<string>(); set => Set(value); }
            public double Line14_1 { get => Get<double>(); set => Set(value); }
            public double Line14_2 { get => Get<double>(); set => Set(value); }
            public int Line14N { get => Get<int>(); set => Set(value); }
            public string Line14ov { get => Get<string>(); set => Set(value); }
            public double Line15_1 { get => Get<double>(); set => Set(value); }
            public double Line15_2 { get => Get<double>(); set => Set(value); }
            public double Line2_1 { get => Get<double>(); set => Set(value); }
            public string Line2_1OV { get => Get<string>(); set => Set(value); }
            public double Line2_2 { get => Get<double>(); set => Set(value); }
            public string Line2_2OV { get => Get<string>(); set => Set(value); }
            public double Line20_1 { get => Get<double>(); set => Set(value); }
            public double Line20_2 { get => Get<double>(); set => Set(value); }
            public string Line20ov { get => Get<string>(); set => Set(value); }
            public double Line21_1 { get => Get<double>(); set => Set(value); }
            public double Line21_2 { get => Get<double>(); set => Set(value); }
            public string Line21ov { get => Get<string>(); set => Set(value); }
            public double Line22_1 { get => Get<double>(); set => Set(value); }
            public double Line22_2 { get => Get<double>(); set => Set(value); }
            public string Line22ov { get => Get<string>(); set => Set(value); }
            public double Line23_1 { get => Get<double>(); set => Set(value); }
            public double Line23_2 { get => Get<double>(); set => Set(value); }
            public string Line23ov { get => Get<string>(); set => Set(value); }
            public double Line24_1 { get => Get<double>(); set => Set(value); }
            public double Line24_2 { get => Get<double>(); set => Set(value); }
            public double Line3_1 { get => Get<double>(); set => Set(value); }
            public double Line3_2 { get => Get<double>(); set => Set(value); }
            public double Line30_1 { get => Get<double>(); set => Set(value); }
            public double Line30_2 { get => Get<double>(); set => Set(value); }
            public double Line31_1 { get => Get<double>(); set => Set(value); }
            public double Line31_2 { get => Get<double>(); set => Set(value); }
            public double Line32_1 { get => Get<double>(); set => Set(value); }
            public double Line32_2 { get => Get<double>(); set => Set(value); }
            public double Line33_1 { get => Get<double>(); set => Set(value); }
            public double Line33_2 { get => Get<double>(); set => Set(value); }
            public int Line331_1 { get => Get<int>(); set => Set(value); }
            public int Line331_2 { get => Get<int>(); set => Set(value); }
            public double Line34_1 { get => Get<double>(); set => Set(value); }
            public double Line34_2 { get => Get<double>(); set => Set(value); }
            public double Line4_1 { get => Get<double>(); set => Set(value); }
            public double Line4_2 { get => Get<double>(); set => Set(value); }
            public double Line40_1 { get => Get<double>(); set => Set(value); }
            public double Line40_2 { get => Get<double>(); set => Set(value); }
            public double Line50_1 { get => Get<double>(); set => Set(value); }
            public double Line50_2 { get => Get<double>(); set => Set(value); }
            public double Line51_1 { get => Get<double>(); set => Set(value); }
            public double Line51_2 { get => Get<double>(); set => Set(value); }
            public double Line52_1 { get => Get<double>(); set => Set(value); }
            public double Line52_2 { get => Get<double>(); set => Set(value); }
            public double Line53_1 { get => Get<double>(); set => Set(value); }
            public double Line53_2 { get => Get<double>(); set => Set(value); }
            public double Line54_1 { get => Get<double>(); set => Set(value); }
            public double Line54_2 { get => Get<double>(); set => Set(value); }
            public double Line55_1 { get => Get<double>(); set => Set(value); }
            public double Line55_2 { get => Get<double>(); set => Set(value); }
            public bool IsLine13ovNull() => Null("Line13ov");
            public bool IsLine14ovNull() => Null("Line14ov");
            public bool IsLine2_1OVNull() => Null("Line2_1OV");
            public bool IsLine2_2OVNull() => Null("Line2_2OV");
            public bool IsLine20ovNull() => Null("Line20ov");
            public bool IsLine21ovNull() => Null("Line21ov");
            public bool IsLine22ovNull() => Null("Line22ov");
            public bool IsLine23ovNull() => Null("Line23ov");
        }

        public partial class RL10Row : TypedRow
        {
            internal RL10Row(DataRowBuilder builder) : base(builder) { }
            public double LineA1 { get => Get<double>(); set => Set(value); }
            public double LineA2 { get => Get<double>(); set => Set(value); }
            public double LineG { get => Get<double>(); set => Set(value); }
            public double LineG1 { get => Get<double>(); set => Set(value); }
            public bool IsLineA1Null() => Null("LineA1");
            public bool IsLineA2Null() => Null("LineA2");
            public bool IsLineGNull() => Null("LineG");
            public bool IsLineG1Null() => Null("LineG1");
        }

        public partial class RL15Row : TypedRow { internal RL15Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL16Row : TypedRow { internal RL16Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL18Row : TypedRow { internal RL18Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL19Row : TypedRow { internal RL19Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL1ORow : TypedRow { internal RL1ORow(DataRowBuilder builder) : base(builder) { } }

        public partial class RL2Row : TypedRow
        {
            internal RL2Row(DataRowBuilder builder) : base(builder) { }
            public double LineA { get => Get<double>(); set => Set(value); }
            public double LineB1 { get => Get<double>(); set => Set(value); }
            public double LineB2 { get => Get<double>(); set => Set(value); }
            public double LineJ { get => Get<double>(); set => Set(value); }
            public double LineK1 { get => Get<double>(); set => Set(value); }
            public bool IsLineANull() => Null("LineA");
            public bool IsLineB1Null() => Null("LineB1");
            public bool IsLineB2Null() => Null("LineB2");
            public bool IsLineK1Null() => Null("LineK1");
        }

        public partial class RL20Row : TypedRow { internal RL20Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL22Row : TypedRow { internal RL22Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL25Row : TypedRow { internal RL25Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL26Row : TypedRow { internal RL26Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL3Row : TypedRow { internal RL3Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL5Row : TypedRow { internal RL5Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL6Row : TypedRow { internal RL6Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL7Row : TypedRow { internal RL7Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL8Row : TypedRow { internal RL8Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T1135Row : TypedRow { internal T1135Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP_1_R_2Row : TypedRow
        {
            internal TP_1_R_2Row(DataRowBuilder builder) : base(builder) { }
            public string AddMinus { get => Get<string>(); set => Set(value); }
            public double Delta { get => Get<double>(); set => Set(value); }
            public double OldAmt { get => Get<double>(); set => Set(value); }
            public double Total { get => Get<double>(); set => Set(value); }
            public bool IsAddMinusNull() => Null("AddMinus");
        }

        public partial class TP_274Row : TypedRow
        {
            internal TP_274Row(DataRowBuilder builder) : base(builder) { }
            public string IND1 { get => Get<string>(); set => Set(value); }
            public string IND2 { get => Get<string>(); set => Set(value); }
            public string IND3 { get => Get<string>(); set => Set(value); }
            public string IND4 { get => Get<string>(); set => Set(value); }
            public string L10 { get => Get<string>(); set => Set(value); }
            public string L9 { get => Get<string>(); set => Set(value); }
            public string L9_1 { get => Get<string>(); set => Set(value); }
            public bool IsIND1Null() => Null("IND1");
            public bool IsIND2Null() => Null("IND2");
            public bool IsIND3Null() => Null("IND3");
            public bool IsIND4Null() => Null("IND4");
        }

        public partial class TP_ARow : TypedRow
        {
            internal TP_ARow(DataRowBuilder builder) : base(builder) { }
            public double L367_22 { get => Get<double>(); set => Set(value); }
            public double L367_29 { get => Get<double>(); set => Set(value); }
            public double L367_56 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_A_ARow : TypedRow
        {
            internal TP_A_ARow(DataRowBuilder builder) : base(builder) { }
            public double Csin { get => Get<double>(); set => Set(value); }
            public string Dob { get => Get<string>(); set => Set(value); }
            public string Fname { get => Get<string>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public string Lname { get => Get<string>(); set => Set(value); }
            public string Rel { get => Get<string>(); set => Set(value); }
            public bool IsDobNull() => Null("Dob");
            public bool IsFnameNull() => Null("Fname");
            public bool IsLnameNull() => Null("Lname");
        }

        public partial class TP_A_BRow : TypedRow
        {
            internal TP_A_BRow(DataRowBuilder builder) : base(builder) { }
            public string Dob { get => Get<string>(); set => Set(value); }
            public string Fname { get => Get<string>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public string Lname { get => Get<string>(); set => Set(value); }
            public bool IsDobNull() => Null("Dob");
            public bool IsFnameNull() => Null("Fname");
            public bool IsLnameNull() => Null("Lname");
        }

        public partial class TP_A_CRow : TypedRow
        {
            internal TP_A_CRow(DataRowBuilder builder) : base(builder) { }
            public double Csin { get => Get<double>(); set => Set(value); }
            public string Dob { get => Get<string>(); set => Set(value); }
            public string Fname { get => Get<string>(); set => Set(value); }
            public string L31_1 { get => Get<string>(); set => Set(value); }
            public string L31_2 { get => Get<string>(); set => Set(value); }
            public string L32_1 { get => Get<string>(); set => Set(value); }
            public string L32_2 { get => Get<string>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public string Lname { get => Get<string>(); set => Set(value); }
            public string Rel { get => Get<string>(); set => Set(value); }
            public bool IsDobNull() => Null("Dob");
            public bool IsFnameNull() => Null("Fname");
            public bool IsLnameNull() => Null("Lname");
        }

        public partial class TP_A_DRow : TypedRow
        {
            internal TP_A_DRow(DataRowBuilder builder) : base(builder) { }
            public double Csin { get => Get<double>(); set => Set(value); }
            public string Dob { get => Get<string>(); set => Set(value); }
            public string Fname { get => Get<string>(); set => Set(value); }
            public double Line65 { get => Get<double>(); set => Set(value); }
            public string Lname { get => Get<string>(); set => Set(value); }
            public string Rel { get => Get<string>(); set => Set(value); }
            public bool IsCsinNull() => Null("Csin");
            public bool IsDobNull() => Null("Dob");
            public bool IsFnameNull() => Null("Fname");
            public bool IsLnameNull() => Null("Lname");
            public bool IsRelNull() => Null("Rel");
        }

        public partial class TP_BRow : TypedRow
        {
            internal TP_BRow(DataRowBuilder builder) : base(builder) { }
            public string L33_1 { get => Get<string>(); set => Set(value); }
            public double L36_1 { get => Get<double>(); set => Set(value); }
            public double L36_2 { get => Get<double>(); set => Set(value); }
            public double L36_3 { get => Get<double>(); set => Set(value); }
            public double L36_4 { get => Get<double>(); set => Set(value); }
            public double Line1_1 { get => Get<double>(); set => Set(value); }
            public double Line1_2 { get => Get<double>(); set => Set(value); }
            public double Line1_3 { get => Get<double>(); set => Set(value); }
            public double Line1_4 { get => Get<double>(); set => Set(value); }
            public double Line1_5 { get => Get<double>(); set => Set(value); }
            public double Line1_6 { get => Get<double>(); set => Set(value); }
            public double Line1_7 { get => Get<double>(); set => Set(value); }
            public double Line1_8 { get => Get<double>(); set => Set(value); }
            public double Line1_9 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line2_1 { get => Get<double>(); set => Set(value); }
            public double Line2_2 { get => Get<double>(); set => Set(value); }
            public double Line2_3 { get => Get<double>(); set => Set(value); }
            public double Line2_4 { get => Get<double>(); set => Set(value); }
            public double Line2_5 { get => Get<double>(); set => Set(value); }
            public double Line2_6 { get => Get<double>(); set => Set(value); }
            public double Line2_7 { get => Get<double>(); set => Set(value); }
            public double Line2_8 { get => Get<double>(); set => Set(value); }
            public double Line2_9 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line21_1 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line36N { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line39 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line41N { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line42N { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line45 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line47 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line62 { get => Get<double>(); set => Set(value); }
            public double Line64 { get => Get<double>(); set => Set(value); }
            public double Line66 { get => Get<double>(); set => Set(value); }
            public double Line67 { get => Get<double>(); set => Set(value); }
            public double Line69 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_CRow : TypedRow
        {
            internal TP_CRow(DataRowBuilder builder) : base(builder) { }
            public double L39 { get => Get<double>(); set => Set(value); }
            public double L40 { get => Get<double>(); set => Set(value); }
            public double L41 { get => Get<double>(); set => Set(value); }
            public int L42 { get => Get<int>(); set => Set(value); }
            public double L43 { get => Get<double>(); set => Set(value); }
            public int L44 { get => Get<int>(); set => Set(value); }
            public double L45 { get => Get<double>(); set => Set(value); }
            public int L46 { get => Get<int>(); set => Set(value); }
            public double L47 { get => Get<double>(); set => Set(value); }
            public double L50 { get => Get<double>(); set => Set(value); }
            public double L76 { get => Get<double>(); set => Set(value); }
            public double L78 { get => Get<double>(); set => Set(value); }
            public double L80 { get => Get<double>(); set => Set(value); }
            public double L85 { get => Get<double>(); set => Set(value); }
            public int L92 { get => Get<int>(); set => Set(value); }
            public double L94 { get => Get<double>(); set => Set(value); }
            public double L96 { get => Get<double>(); set => Set(value); }
            public double L96_1 { get => Get<double>(); set => Set(value); }
            public double L98 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_DRow : TypedRow
        {
            internal TP_DRow(DataRowBuilder builder) : base(builder) { }
            public string AuthNum { get => Get<string>(); set => Set(value); }
            public string email { get => Get<string>(); set => Set(value); }
            public double L397_1 { get => Get<double>(); set => Set(value); }
            public string L397_D { get => Get<string>(); set => Set(value); }
            public string L401A { get => Get<string>(); set => Set(value); }
            public double L4811 { get => Get<double>(); set => Set(value); }
            public double L4813 { get => Get<double>(); set => Set(value); }
            public string L511 { get => Get<string>(); set => Set(value); }
            public string L550 { get => Get<string>(); set => Set(value); }
            public string L551 { get => Get<string>(); set => Set(value); }
            public string Lg { get => Get<string>(); set => Set(value); }
            public double Line100 { get => Get<double>(); set => Set(value); }
            public double Line101 { get => Get<double>(); set => Set(value); }
            public double Line101_1 { get => Get<double>(); set => Set(value); }
            public double Line101_2 { get => Get<double>(); set => Set(value); }
            public double Line102 { get => Get<double>(); set => Set(value); }
            public double Line102_1 { get => Get<double>(); set => Set(value); }
            public double Line102_2 { get => Get<double>(); set => Set(value); }
            public double Line105 { get => Get<double>(); set => Set(value); }
            public int Line106 { get => Get<int>(); set => Set(value); }
            public double Line107 { get => Get<double>(); set => Set(value); }
            public double Line107_1 { get => Get<double>(); set => Set(value); }
            public double Line107_2 { get => Get<double>(); set => Set(value); }
            public double Line107_3 { get => Get<double>(); set => Set(value); }
            public double Line107_4 { get => Get<double>(); set => Set(value); }
            public double Line107_6 { get => Get<double>(); set => Set(value); }
            public string Line1071 { get => Get<string>(); set => Set(value); }
            public double Line110 { get => Get<double>(); set => Set(value); }
            public double Line111 { get => Get<double>(); set => Set(value); }
            public double Line114 { get => Get<double>(); set => Set(value); }
            public double Line119 { get => Get<double>(); set => Set(value); }
            public double Line122 { get => Get<double>(); set => Set(value); }
            public double Line123 { get => Get<double>(); set => Set(value); }
            public double Line128 { get => Get<double>(); set => Set(value); }
            public double Line128_1 { get => Get<double>(); set => Set(value); }
            public double Line128_1_1 { get => Get<double>(); set => Set(value); }
            public double Line128_2 { get => Get<double>(); set => Set(value); }
            public double Line128_2_1 { get => Get<double>(); set => Set(value); }
            public double Line1286a1 { get => Get<double>(); set => Set(value); }
            public double Line1286a2 { get => Get<double>(); set => Set(value); }
            public double Line1286b1 { get => Get<double>(); set => Set(value); }
            public double Line1286b2 { get => Get<double>(); set => Set(value); }
            public string Line13 { get => Get<string>(); set => Set(value); }
            public double Line130 { get => Get<double>(); set => Set(value); }
            public double Line130_1 { get => Get<double>(); set => Set(value); }
            public double Line130_2 { get => Get<double>(); set => Set(value); }
            public double Line130_3 { get => Get<double>(); set => Set(value); }
            public double Line136 { get => Get<double>(); set => Set(value); }
            public double Line139 { get => Get<double>(); set => Set(value); }
            public double Line142 { get => Get<double>(); set => Set(value); }
            public double Line147 { get => Get<double>(); set => Set(value); }
            public double Line148 { get => Get<double>(); set => Set(value); }
            public int Line149 { get => Get<int>(); set => Set(value); }
            public int Line153 { get => Get<int>(); set => Set(value); }
            public double Line154 { get => Get<double>(); set => Set(value); }
            public double Line164 { get => Get<double>(); set => Set(value); }
            public double Line166 { get => Get<double>(); set => Set(value); }
            public double Line167 { get => Get<double>(); set => Set(value); }
            public string Line18 { get => Get<string>(); set => Set(value); }
            public string Line18_1 { get => Get<string>(); set => Set(value); }
            public string Line18_2 { get => Get<string>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line199 { get => Get<double>(); set => Set(value); }
            public double Line201 { get => Get<double>(); set => Set(value); }
            public double Line205 { get => Get<double>(); set => Set(value); }
            public double Line205_1 { get => Get<double>(); set => Set(value); }
            public double Line205_2 { get => Get<double>(); set => Set(value); }
            public int Line206 { get => Get<int>(); set => Set(value); }
            public double Line207 { get => Get<double>(); set => Set(value); }
            public double Line212 { get => Get<double>(); set => Set(value); }
            public double Line214 { get => Get<double>(); set => Set(value); }
            public int Line224 { get => Get<int>(); set => Set(value); }
            public double Line225 { get => Get<double>(); set => Set(value); }
            public double Line228 { get => Get<double>(); set => Set(value); }
            public double Line231 { get => Get<double>(); set => Set(value); }
            public double Line231_1 { get => Get<double>(); set => Set(value); }
            public double Line231_2 { get => Get<double>(); set => Set(value); }
            public double Line231_3 { get => Get<double>(); set => Set(value); }
            public double Line233 { get => Get<double>(); set => Set(value); }
            public double Line234 { get => Get<double>(); set => Set(value); }
            public double Line236 { get => Get<double>(); set => Set(value); }
            public double Line241 { get => Get<double>(); set => Set(value); }
            public double Line241_1 { get => Get<double>(); set => Set(value); }
            public double Line241_2 { get => Get<double>(); set => Set(value); }
            public double Line245 { get => Get<double>(); set => Set(value); }
            public double Line246 { get => Get<double>(); set => Set(value); }
            public double Line248 { get => Get<double>(); set => Set(value); }
            public double Line249 { get => Get<double>(); set => Set(value); }
            public double Line250 { get => Get<double>(); set => Set(value); }
            public double Line252 { get => Get<double>(); set => Set(value); }
            public double Line254 { get => Get<double>(); set => Set(value); }
            public double Line256 { get => Get<double>(); set => Set(value); }
            public double Line260 { get => Get<double>(); set => Set(value); }
            public double Line275 { get => Get<double>(); set => Set(value); }
            public double Line276 { get => Get<double>(); set => Set(value); }
            public int Line277 { get => Get<int>(); set => Set(value); }
            public double Line278 { get => Get<double>(); set => Set(value); }
            public double Line279 { get => Get<double>(); set => Set(value); }
            public int Line286 { get => Get<int>(); set => Set(value); }
            public double Line287 { get => Get<double>(); set => Set(value); }
            public double Line287_1 { get => Get<double>(); set => Set(value); }
            public double Line287_2 { get => Get<double>(); set => Set(value); }
            public double Line287_3 { get => Get<double>(); set => Set(value); }
            public double Line289 { get => Get<double>(); set => Set(value); }
            public double Line289_1 { get => Get<double>(); set => Set(value); }
            public double Line289T { get => Get<double>(); set => Set(value); }
            public double Line290 { get => Get<double>(); set => Set(value); }
            public double Line292 { get => Get<double>(); set => Set(value); }
            public double Line293 { get => Get<double>(); set => Set(value); }
            public double Line295 { get => Get<double>(); set => Set(value); }
            public double Line295_1 { get => Get<double>(); set => Set(value); }
            public double Line295_2 { get => Get<double>(); set => Set(value); }
            public double Line295_3 { get => Get<double>(); set => Set(value); }
            public double Line295_4 { get => Get<double>(); set => Set(value); }
            public double Line295_5 { get => Get<double>(); set => Set(value); }
            public int Line296 { get => Get<int>(); set => Set(value); }
            public double Line297 { get => Get<double>(); set => Set(value); }
            public double Line298 { get => Get<double>(); set => Set(value); }
            public double Line299 { get => Get<double>(); set => Set(value); }
            public string Line31 { get => Get<string>(); set => Set(value); }
            public double Line350 { get => Get<double>(); set => Set(value); }
            public double Line358 { get => Get<double>(); set => Set(value); }
            public double Line359 { get => Get<double>(); set => Set(value); }
            public double Line361 { get => Get<double>(); set => Set(value); }
            public double Line367 { get => Get<double>(); set => Set(value); }
            public string Line37 { get => Get<string>(); set => Set(value); }
            public double Line376 { get => Get<double>(); set => Set(value); }
            public double Line377 { get => Get<double>(); set => Set(value); }
            public double Line377_1 { get => Get<double>(); set => Set(value); }
            public double Line378 { get => Get<double>(); set => Set(value); }
            public double Line381 { get => Get<double>(); set => Set(value); }
            public double Line385 { get => Get<double>(); set => Set(value); }
            public double Line388 { get => Get<double>(); set => Set(value); }
            public double Line389 { get => Get<double>(); set => Set(value); }
            public double Line390 { get => Get<double>(); set => Set(value); }
            public string Line3901 { get => Get<string>(); set => Set(value); }
            public double Line391 { get => Get<double>(); set => Set(value); }
            public double Line392 { get => Get<double>(); set => Set(value); }
            public double Line393 { get => Get<double>(); set => Set(value); }
            public double Line393_1 { get => Get<double>(); set => Set(value); }
            public double Line395 { get => Get<double>(); set => Set(value); }
            public double Line396 { get => Get<double>(); set => Set(value); }
            public double Line397 { get => Get<double>(); set => Set(value); }
            public double Line397_1 { get => Get<double>(); set => Set(value); }
            public double Line398 { get => Get<double>(); set => Set(value); }
            public double Line398_1 { get => Get<double>(); set => Set(value); }
            public double Line399 { get => Get<double>(); set => Set(value); }
            public double Line401 { get => Get<double>(); set => Set(value); }
            public double Line406 { get => Get<double>(); set => Set(value); }
            public double Line413 { get => Get<double>(); set => Set(value); }
            public double Line414 { get => Get<double>(); set => Set(value); }
            public double Line415 { get => Get<double>(); set => Set(value); }
            public double Line422 { get => Get<double>(); set => Set(value); }
            public double Line424 { get => Get<double>(); set => Set(value); }
            public double Line425 { get => Get<double>(); set => Set(value); }
            public double Line430 { get => Get<double>(); set => Set(value); }
            public double Line431 { get => Get<double>(); set => Set(value); }
            public double Line432 { get => Get<double>(); set => Set(value); }
            public double Line434 { get => Get<double>(); set => Set(value); }
            public string Line437 { get => Get<string>(); set => Set(value); }
            public string Line437_1 { get => Get<string>(); set => Set(value); }
            public double Line438 { get => Get<double>(); set => Set(value); }
            public double Line439 { get => Get<double>(); set => Set(value); }
            public double Line441 { get => Get<double>(); set => Set(value); }
            public double Line442 { get => Get<double>(); set => Set(value); }
            public double Line443 { get => Get<double>(); set => Set(value); }
            public double Line443_1 { get => Get<double>(); set => Set(value); }
            public double Line443_2 { get => Get<double>(); set => Set(value); }
            public double Line443_3 { get => Get<double>(); set => Set(value); }
            public double Line443_4 { get => Get<double>(); set => Set(value); }
            public double Line443_5 { get => Get<double>(); set => Set(value); }
            public double Line443_6 { get => Get<double>(); set => Set(value); }
            public string Line444 { get => Get<string>(); set => Set(value); }
            public double Line445 { get => Get<double>(); set => Set(value); }
            public double Line446 { get => Get<double>(); set => Set(value); }
            public double Line447 { get => Get<double>(); set => Set(value); }
            public int Line449 { get => Get<int>(); set => Set(value); }
            public int Line449N { get => Get<int>(); set => Set(value); }
            public double Line450 { get => Get<double>(); set => Set(value); }
            public double Line451 { get => Get<double>(); set => Set(value); }
            public double Line451_1 { get => Get<double>(); set => Set(value); }
            public double Line451_2 { get => Get<double>(); set => Set(value); }
            public double Line451_3 { get => Get<double>(); set => Set(value); }
            public double Line452 { get => Get<double>(); set => Set(value); }
            public double Line453 { get => Get<double>(); set => Set(value); }
            public double Line454 { get => Get<double>(); set => Set(value); }
            public double Line455 { get => Get<double>(); set => Set(value); }
            public double Line456 { get => Get<double>(); set => Set(value); }
            public double Line457 { get => Get<double>(); set => Set(value); }
            public double Line458 { get => Get<double>(); set => Set(value); }
            public double Line459 { get => Get<double>(); set => Set(value); }
            public double Line460 { get => Get<double>(); set => Set(value); }
            public int Line461 { get => Get<int>(); set => Set(value); }
            public double Line462 { get => Get<double>(); set => Set(value); }
            public double Line465 { get => Get<double>(); set => Set(value); }
            public double Line466 { get => Get<double>(); set => Set(value); }
            public double Line468 { get => Get<double>(); set => Set(value); }
            public double Line470 { get => Get<double>(); set => Set(value); }
            public double Line474 { get => Get<double>(); set => Set(value); }
            public double Line475 { get => Get<double>(); set => Set(value); }
            public double Line476 { get => Get<double>(); set => Set(value); }
            public double Line477 { get => Get<double>(); set => Set(value); }
            public double Line478 { get => Get<double>(); set => Set(value); }
            public double Line479 { get => Get<double>(); set => Set(value); }
            public double Line480 { get => Get<double>(); set => Set(value); }
            public double Line481 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public string Line52 { get => Get<string>(); set => Set(value); }
            public string Line52N { get => Get<string>(); set => Set(value); }
            public string Line94 { get => Get<string>(); set => Set(value); }
            public string Line95 { get => Get<string>(); set => Set(value); }
            public double Line96 { get => Get<double>(); set => Set(value); }
            public double Line96_1 { get => Get<double>(); set => Set(value); }
            public double Line97 { get => Get<double>(); set => Set(value); }
            public double Line98 { get => Get<double>(); set => Set(value); }
            public double Line98_1 { get => Get<double>(); set => Set(value); }
            public string Sex { get => Get<string>(); set => Set(value); }
            public int SIN { get => Get<int>(); set => Set(value); }
            public string SN { get => Get<string>(); set => Set(value); }
            public string SP { get => Get<string>(); set => Set(value); }
            public string StCpRR { get => Get<string>(); set => Set(value); }
            public bool IsemailNull() => Null("email");
            public bool IsL397_DNull() => Null("L397_D");
            public bool IsL550Null() => Null("L550");
            public bool IsL551Null() => Null("L551");
            public bool IsLine1071Null() => Null("Line1071");
            public bool IsLine13Null() => Null("Line13");
            public bool IsLine18Null() => Null("Line18");
            public bool IsLine18_1Null() => Null("Line18_1");
            public bool IsLine18_2Null() => Null("Line18_2");
            public bool IsLine19Null() => Null("Line19");
            public bool IsLine37Null() => Null("Line37");
            public bool IsLine437Null() => Null("Line437");
            public bool IsLine52Null() => Null("Line52");
            public bool IsSexNull() => Null("Sex");
            public bool IsStCpRRNull() => Null("StCpRR");
        }

        public partial class TP_D148Row : TypedRow
        {
            internal TP_D148Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_D154Row : TypedRow
        {
            internal TP_D154Row(DataRowBuilder builder) : base(builder) { }
            public string L1541 { get => Get<string>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line3_1 { get => Get<double>(); set => Set(value); }
            public double Line3_2 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public bool IsL1541Null() => Null("L1541");
        }

        public partial class TP_D207Row : TypedRow
        {
            internal TP_D207Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line6_1 { get => Get<double>(); set => Set(value); }
            public double Line6_2 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_D246Row : TypedRow
        {
            internal TP_D246Row(DataRowBuilder builder) : base(builder) { }
            public double L011 { get => Get<double>(); set => Set(value); }
            public double L0110 { get => Get<double>(); set => Set(value); }
            public double L0111 { get => Get<double>(); set => Set(value); }
            public double L0112 { get => Get<double>(); set => Set(value); }
            public double L0113 { get => Get<double>(); set => Set(value); }
            public double L0114 { get => Get<double>(); set => Set(value); }
            public double L0115 { get => Get<double>(); set => Set(value); }
            public double L0116 { get => Get<double>(); set => Set(value); }
            public double L012 { get => Get<double>(); set => Set(value); }
            public double L013 { get => Get<double>(); set => Set(value); }
            public double L014 { get => Get<double>(); set => Set(value); }
            public double L015 { get => Get<double>(); set => Set(value); }
            public double L016 { get => Get<double>(); set => Set(value); }
            public double L017 { get => Get<double>(); set => Set(value); }
            public double L018 { get => Get<double>(); set => Set(value); }
            public double L019 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_D250Row : TypedRow
        {
            internal TP_D250Row(DataRowBuilder builder) : base(builder) { }
            public double L03 { get => Get<double>(); set => Set(value); }
            public double L04 { get => Get<double>(); set => Set(value); }
            public double L05 { get => Get<double>(); set => Set(value); }
            public double L06 { get => Get<double>(); set => Set(value); }
            public double L07 { get => Get<double>(); set => Set(value); }
            public double L08 { get => Get<double>(); set => Set(value); }
            public double L081 { get => Get<double>(); set => Set(value); }
            public double L082 { get => Get<double>(); set => Set(value); }
            public double L083 { get => Get<double>(); set => Set(value); }
            public double L084 { get => Get<double>(); set => Set(value); }
            public double L09 { get => Get<double>(); set => Set(value); }
            public double L10 { get => Get<double>(); set => Set(value); }
            public double L11 { get => Get<double>(); set => Set(value); }
            public double L12 { get => Get<double>(); set => Set(value); }
            public double L12_1 { get => Get<double>(); set => Set(value); }
            public double L14 { get => Get<double>(); set => Set(value); }
            public double L15 { get => Get<double>(); set => Set(value); }
            public double L16 { get => Get<double>(); set => Set(value); }
            public double L16_1 { get => Get<double>(); set => Set(value); }
            public double L161 { get => Get<double>(); set => Set(value); }
            public double L162 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_D276Row : TypedRow
        {
            internal TP_D276Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_D297Row : TypedRow
        {
            internal TP_D297Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line2_1 { get => Get<double>(); set => Set(value); }
            public double Line2_2 { get => Get<double>(); set => Set(value); }
            public double Line2_3 { get => Get<double>(); set => Set(value); }
            public double Line2_4 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public double Other { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_D462Row : TypedRow
        {
            internal TP_D462Row(DataRowBuilder builder) : base(builder) { }
            public double L_AE { get => Get<double>(); set => Set(value); }
            public double L_RE { get => Get<double>(); set => Set(value); }
            public double L_RV { get => Get<double>(); set => Set(value); }
            public double L01 { get => Get<double>(); set => Set(value); }
            public double L02 { get => Get<double>(); set => Set(value); }
            public double L03 { get => Get<double>(); set => Set(value); }
            public double L04 { get => Get<double>(); set => Set(value); }
            public double L05 { get => Get<double>(); set => Set(value); }
            public double L06 { get => Get<double>(); set => Set(value); }
            public double L06A { get => Get<double>(); set => Set(value); }
            public double L07 { get => Get<double>(); set => Set(value); }
            public double L08 { get => Get<double>(); set => Set(value); }
            public double L09 { get => Get<double>(); set => Set(value); }
            public double L10 { get => Get<double>(); set => Set(value); }
            public double L11 { get => Get<double>(); set => Set(value); }
            public double L15 { get => Get<double>(); set => Set(value); }
            public double L18 { get => Get<double>(); set => Set(value); }
            public double L19 { get => Get<double>(); set => Set(value); }
            public double L20 { get => Get<double>(); set => Set(value); }
            public double L21 { get => Get<double>(); set => Set(value); }
            public double L24 { get => Get<double>(); set => Set(value); }
            public double L25 { get => Get<double>(); set => Set(value); }
            public double L28 { get => Get<double>(); set => Set(value); }
            public double L28_1 { get => Get<double>(); set => Set(value); }
            public double L28_1N { get => Get<double>(); set => Set(value); }
            public double L28_2 { get => Get<double>(); set => Set(value); }
            public double L28_2N { get => Get<double>(); set => Set(value); }
            public double L29 { get => Get<double>(); set => Set(value); }
            public double L30 { get => Get<double>(); set => Set(value); }
            public double L31 { get => Get<double>(); set => Set(value); }
            public double L32 { get => Get<double>(); set => Set(value); }
            public double L35 { get => Get<double>(); set => Set(value); }
            public double LO { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_ERow : TypedRow
        {
            internal TP_ERow(DataRowBuilder builder) : base(builder) { }
            public string E4092 { get => Get<string>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line18_1 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line21_1 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line22_1 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line23_1 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line24_1 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line25_1 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line26_1 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line27_1 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line28_1 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line29_1 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line30_1 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line31_1 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line401 { get => Get<double>(); set => Set(value); }
            public double Line402 { get => Get<double>(); set => Set(value); }
            public double Line405 { get => Get<double>(); set => Set(value); }
            public double Line406 { get => Get<double>(); set => Set(value); }
            public double Line409 { get => Get<double>(); set => Set(value); }
            public double Line411 { get => Get<double>(); set => Set(value); }
            public double Line412 { get => Get<double>(); set => Set(value); }
            public double Line413 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_FRow : TypedRow
        {
            internal TP_FRow(DataRowBuilder builder) : base(builder) { }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line45 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line58 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line62 { get => Get<double>(); set => Set(value); }
            public double Line68 { get => Get<double>(); set => Set(value); }
            public double Line70 { get => Get<double>(); set => Set(value); }
            public double Line76A { get => Get<double>(); set => Set(value); }
            public double Line76B { get => Get<double>(); set => Set(value); }
            public double Line77A { get => Get<double>(); set => Set(value); }
            public double Line77B { get => Get<double>(); set => Set(value); }
            public double Line78A { get => Get<double>(); set => Set(value); }
            public double Line78B { get => Get<double>(); set => Set(value); }
            public double Line80A { get => Get<double>(); set => Set(value); }
            public double Line80B { get => Get<double>(); set => Set(value); }
            public double Line81A { get => Get<double>(); set => Set(value); }
            public double Line81B { get => Get<double>(); set => Set(value); }
            public double Line82A { get => Get<double>(); set => Set(value); }
            public double Line82B { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_GRow : TypedRow
        {
            internal TP_GRow(DataRowBuilder builder) : base(builder) { }
            public double GC01 { get => Get<double>(); set => Set(value); }
            public double GC02 { get => Get<double>(); set => Set(value); }
            public double GC03 { get => Get<double>(); set => Set(value); }
            public double GC04 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line46A { get => Get<double>(); set => Set(value); }
            public double Line46B { get => Get<double>(); set => Set(value); }
            public double Line46C { get => Get<double>(); set => Set(value); }
            public double Line47 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public string Line51 { get => Get<string>(); set => Set(value); }
            public string Line53 { get => Get<string>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line54_1 { get => Get<double>(); set => Set(value); }
            public double Line55_1 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line58 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line63 { get => Get<double>(); set => Set(value); }
            public double Line68 { get => Get<double>(); set => Set(value); }
            public double Line74 { get => Get<double>(); set => Set(value); }
            public double Line77 { get => Get<double>(); set => Set(value); }
            public double Line80 { get => Get<double>(); set => Set(value); }
            public double Line84 { get => Get<double>(); set => Set(value); }
            public double Line88 { get => Get<double>(); set => Set(value); }
            public double Line94 { get => Get<double>(); set => Set(value); }
            public double Line96 { get => Get<double>(); set => Set(value); }
            public double Line96_1 { get => Get<double>(); set => Set(value); }
            public double Line96_2 { get => Get<double>(); set => Set(value); }
            public double Line98 { get => Get<double>(); set => Set(value); }
            public bool IsLine51Null() => Null("Line51");
            public bool IsLine53Null() => Null("Line53");
        }

        public partial class TP_GRRow : TypedRow
        {
            internal TP_GRRow(DataRowBuilder builder) : base(builder) { }
            public double L105_1 { get => Get<double>(); set => Set(value); }
            public double L105_2 { get => Get<double>(); set => Set(value); }
            public double L105_3 { get => Get<double>(); set => Set(value); }
            public double L142_1 { get => Get<double>(); set => Set(value); }
            public double L142_2 { get => Get<double>(); set => Set(value); }
            public double L142_3 { get => Get<double>(); set => Set(value); }
            public double L142_4 { get => Get<double>(); set => Set(value); }
            public double L142_5 { get => Get<double>(); set => Set(value); }
            public double L201_1 { get => Get<double>(); set => Set(value); }
            public double L201_1_1 { get => Get<double>(); set => Set(value); }
            public double L201_1_2 { get => Get<double>(); set => Set(value); }
            public double L201_2 { get => Get<double>(); set => Set(value); }
            public double L201_3 { get => Get<double>(); set => Set(value); }
            public double L201_4 { get => Get<double>(); set => Set(value); }
            public double L201_5 { get => Get<double>(); set => Set(value); }
            public double L201_6 { get => Get<double>(); set => Set(value); }
            public double L201_7 { get => Get<double>(); set => Set(value); }
            public double L201_8 { get => Get<double>(); set => Set(value); }
            public double L201_9 { get => Get<double>(); set => Set(value); }
            public double L225_1 { get => Get<double>(); set => Set(value); }
            public double L225_2 { get => Get<double>(); set => Set(value); }
            public double L225_3 { get => Get<double>(); set => Set(value); }
            public double L225_4 { get => Get<double>(); set => Set(value); }
            public double L225_5 { get => Get<double>(); set => Set(value); }
            public double L297_1 { get => Get<double>(); set => Set(value); }
            public double L297_2 { get => Get<double>(); set => Set(value); }
            public double L297_3 { get => Get<double>(); set => Set(value); }
            public double L297_4 { get => Get<double>(); set => Set(value); }
            public double L297_5 { get => Get<double>(); set => Set(value); }
            public double L297_6 { get => Get<double>(); set => Set(value); }
            public double L297_7 { get => Get<double>(); set => Set(value); }
            public double L391_1 { get => Get<double>(); set => Set(value); }
            public double L391_10 { get => Get<double>(); set => Set(value); }
            public double L391_11 { get => Get<double>(); set => Set(value); }
            public double L391_12 { get => Get<double>(); set => Set(value); }
            public double L391_13 { get => Get<double>(); set => Set(value); }
            public double L391_14 { get => Get<double>(); set => Set(value); }
            public double L391_15 { get => Get<double>(); set => Set(value); }
            public double L391_16 { get => Get<double>(); set => Set(value); }
            public double L391_18 { get => Get<double>(); set => Set(value); }
            public double L391_19 { get => Get<double>(); set => Set(value); }
            public double L391_2 { get => Get<double>(); set => Set(value); }
            public double L391_20 { get => Get<double>(); set => Set(value); }
            public double L391_22 { get => Get<double>(); set => Set(value); }
            public double L391_24 { get => Get<double>(); set => Set(value); }
            public double L391_25 { get => Get<double>(); set => Set(value); }
            public double L391_26 { get => Get<double>(); set => Set(value); }
            public double L391_27 { get => Get<double>(); set => Set(value); }
            public double L391_28 { get => Get<double>(); set => Set(value); }
            public double L391_29 { get => Get<double>(); set => Set(value); }
            public double L391_3 { get => Get<double>(); set => Set(value); }
            public double L391_30 { get => Get<double>(); set => Set(value); }
            public double L391_35 { get => Get<double>(); set => Set(value); }
            public double L391_37 { get => Get<double>(); set => Set(value); }
            public double L391_38 { get => Get<double>(); set => Set(value); }
            public double L391_38_1 { get => Get<double>(); set => Set(value); }
            public double L391_39 { get => Get<double>(); set => Set(value); }
            public double L391_4 { get => Get<double>(); set => Set(value); }
            public double L391_40 { get => Get<double>(); set => Set(value); }
            public double L391_5 { get => Get<double>(); set => Set(value); }
            public double L391_6 { get => Get<double>(); set => Set(value); }
            public double L391_7 { get => Get<double>(); set => Set(value); }
            public double L3911 { get => Get<double>(); set => Set(value); }
            public double L3912 { get => Get<double>(); set => Set(value); }
            public double L3913 { get => Get<double>(); set => Set(value); }
            public double L3914 { get => Get<double>(); set => Set(value); }
            public double L3915 { get => Get<double>(); set => Set(value); }
            public double L395_1 { get => Get<double>(); set => Set(value); }
            public double L395_1_1 { get => Get<double>(); set => Set(value); }
            public double L395_10 { get => Get<double>(); set => Set(value); }
            public double L395_11 { get => Get<double>(); set => Set(value); }
            public double L395_12 { get => Get<double>(); set => Set(value); }
            public double L395_2 { get => Get<double>(); set => Set(value); }
            public double L395_3 { get => Get<double>(); set => Set(value); }
            public double L395_3_1 { get => Get<double>(); set => Set(value); }
            public double L395_4 { get => Get<double>(); set => Set(value); }
            public double L395_5 { get => Get<double>(); set => Set(value); }
            public double L395_6 { get => Get<double>(); set => Set(value); }
            public double L395_7 { get => Get<double>(); set => Set(value); }
            public double L395_8 { get => Get<double>(); set => Set(value); }
            public double L395_9 { get => Get<double>(); set => Set(value); }
            public double L401_1 { get => Get<double>(); set => Set(value); }
            public double L401A_2 { get => Get<double>(); set => Set(value); }
            public double L401A_3 { get => Get<double>(); set => Set(value); }
            public double L401A_4 { get => Get<double>(); set => Set(value); }
            public double L401A_6 { get => Get<double>(); set => Set(value); }
            public double L401A_7 { get => Get<double>(); set => Set(value); }
            public double L401A_8 { get => Get<double>(); set => Set(value); }
            public double L401B_2 { get => Get<double>(); set => Set(value); }
            public double L401B_3 { get => Get<double>(); set => Set(value); }
            public double L401B_4 { get => Get<double>(); set => Set(value); }
            public double L401B_6 { get => Get<double>(); set => Set(value); }
            public double L401B_7 { get => Get<double>(); set => Set(value); }
            public double L401B_8 { get => Get<double>(); set => Set(value); }
            public double L401C_2 { get => Get<double>(); set => Set(value); }
            public double L401C_3 { get => Get<double>(); set => Set(value); }
            public double L401C_4 { get => Get<double>(); set => Set(value); }
            public double L401C_6 { get => Get<double>(); set => Set(value); }
            public double L401C_7 { get => Get<double>(); set => Set(value); }
            public double L401C_8 { get => Get<double>(); set => Set(value); }
            public double L401D_2 { get => Get<double>(); set => Set(value); }
            public double L401D_3 { get => Get<double>(); set => Set(value); }
            public double L401D_4 { get => Get<double>(); set => Set(value); }
            public double L401D_6 { get => Get<double>(); set => Set(value); }
            public double L401D_7 { get => Get<double>(); set => Set(value); }
            public double L401D_8 { get => Get<double>(); set => Set(value); }
            public double L414_1 { get => Get<double>(); set => Set(value); }
            public double L414_10 { get => Get<double>(); set => Set(value); }
            public double L414_11 { get => Get<double>(); set => Set(value); }
            public double L414_14 { get => Get<double>(); set => Set(value); }
            public double L414_2 { get => Get<double>(); set => Set(value); }
            public double L414_3 { get => Get<double>(); set => Set(value); }
            public double L432_1 { get => Get<double>(); set => Set(value); }
            public double L432_10 { get => Get<double>(); set => Set(value); }
            public double L432_11 { get => Get<double>(); set => Set(value); }
            public double L432_14 { get => Get<double>(); set => Set(value); }
            public double L432_15 { get => Get<double>(); set => Set(value); }
            public double L432_16 { get => Get<double>(); set => Set(value); }
            public double L432_17 { get => Get<double>(); set => Set(value); }
            public double L432_18 { get => Get<double>(); set => Set(value); }
            public double L432_19 { get => Get<double>(); set => Set(value); }
            public double L432_2 { get => Get<double>(); set => Set(value); }
            public double L432_20 { get => Get<double>(); set => Set(value); }
            public double L432_21 { get => Get<double>(); set => Set(value); }
            public double L432_24 { get => Get<double>(); set => Set(value); }
            public double L432_25 { get => Get<double>(); set => Set(value); }
            public double L432_26 { get => Get<double>(); set => Set(value); }
            public double L432_27 { get => Get<double>(); set => Set(value); }
            public double L432_28 { get => Get<double>(); set => Set(value); }
            public double L432_29 { get => Get<double>(); set => Set(value); }
            public double L432_30 { get => Get<double>(); set => Set(value); }
            public double L432_31 { get => Get<double>(); set => Set(value); }
            public double L432_32 { get => Get<double>(); set => Set(value); }
            public double L432_4 { get => Get<double>(); set => Set(value); }
            public double L432_5 { get => Get<double>(); set => Set(value); }
            public double L432_6 { get => Get<double>(); set => Set(value); }
            public double L432_7 { get => Get<double>(); set => Set(value); }
            public double L432_8 { get => Get<double>(); set => Set(value); }
            public double L432_9 { get => Get<double>(); set => Set(value); }
            public double L445_1 { get => Get<double>(); set => Set(value); }
            public double L445_15 { get => Get<double>(); set => Set(value); }
            public double L445_16 { get => Get<double>(); set => Set(value); }
            public double L445_17 { get => Get<double>(); set => Set(value); }
            public double L445_18 { get => Get<double>(); set => Set(value); }
            public double L445_19 { get => Get<double>(); set => Set(value); }
            public double L445_2 { get => Get<double>(); set => Set(value); }
            public double L445_20 { get => Get<double>(); set => Set(value); }
            public double L445_21 { get => Get<double>(); set => Set(value); }
            public double L445_3 { get => Get<double>(); set => Set(value); }
            public double L445_37 { get => Get<double>(); set => Set(value); }
            public double L445_4 { get => Get<double>(); set => Set(value); }
            public double L445_5 { get => Get<double>(); set => Set(value); }
            public double L445_6 { get => Get<double>(); set => Set(value); }
            public double L445_7 { get => Get<double>(); set => Set(value); }
            public double L445_8 { get => Get<double>(); set => Set(value); }
            public double L466_1 { get => Get<double>(); set => Set(value); }
            public double L466_10 { get => Get<double>(); set => Set(value); }
            public double L466_15 { get => Get<double>(); set => Set(value); }
            public double L466_2 { get => Get<double>(); set => Set(value); }
            public double L466_2_1 { get => Get<double>(); set => Set(value); }
            public double L466_20 { get => Get<double>(); set => Set(value); }
            public double L466_21 { get => Get<double>(); set => Set(value); }
            public double L466_22 { get => Get<double>(); set => Set(value); }
            public double L466_23 { get => Get<double>(); set => Set(value); }
            public double L466_24 { get => Get<double>(); set => Set(value); }
            public double L466_25 { get => Get<double>(); set => Set(value); }
            public double L466_26 { get => Get<double>(); set => Set(value); }
            public double L466_27 { get => Get<double>(); set => Set(value); }
            public double L466_28 { get => Get<double>(); set => Set(value); }
            public double L466_29 { get => Get<double>(); set => Set(value); }
            public double L466_3 { get => Get<double>(); set => Set(value); }
            public double L466_30 { get => Get<double>(); set => Set(value); }
            public double L466_5 { get => Get<double>(); set => Set(value); }
            public double L466_6 { get => Get<double>(); set => Set(value); }
            public double L466_7 { get => Get<double>(); set => Set(value); }
            public double L466_8 { get => Get<double>(); set => Set(value); }
            public double L466_9 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_HRow : TypedRow
        {
            internal TP_HRow(DataRowBuilder builder) : base(builder) { }
            public string Adress { get => Get<string>(); set => Set(value); }
            public string L10_1 { get => Get<string>(); set => Set(value); }
            public string L10_1a { get => Get<string>(); set => Set(value); }
            public string L10_1b { get => Get<string>(); set => Set(value); }
            public string L10_2 { get => Get<string>(); set => Set(value); }
            public string L10_2a { get => Get<string>(); set => Set(value); }
            public string L10_2b { get => Get<string>(); set => Set(value); }
            public string L100_1 { get => Get<string>(); set => Set(value); }
            public string L100_1a { get => Get<string>(); set => Set(value); }
            public string L100_1b { get => Get<string>(); set => Set(value); }
            public string L100_2 { get => Get<string>(); set => Set(value); }
            public string L100_2a { get => Get<string>(); set => Set(value); }
            public string L100_2b { get => Get<string>(); set => Set(value); }
            public string L102_1 { get => Get<string>(); set => Set(value); }
            public string L102_1a { get => Get<string>(); set => Set(value); }
            public string L102_1b { get => Get<string>(); set => Set(value); }
            public string L102_2 { get => Get<string>(); set => Set(value); }
            public string L102_2a { get => Get<string>(); set => Set(value); }
            public string L102_2b { get => Get<string>(); set => Set(value); }
            public int L104_1 { get => Get<int>(); set => Set(value); }
            public int L104_2 { get => Get<int>(); set => Set(value); }
            public string L108_1 { get => Get<string>(); set => Set(value); }
            public string L108_2 { get => Get<string>(); set => Set(value); }
            public int L114_1 { get => Get<int>(); set => Set(value); }
            public int L114_2 { get => Get<int>(); set => Set(value); }
            public int L114N_1 { get => Get<int>(); set => Set(value); }
            public int L114N_2 { get => Get<int>(); set => Set(value); }
            public string L114T_1 { get => Get<string>(); set => Set(value); }
            public string L114T_2 { get => Get<string>(); set => Set(value); }
            public int L116_1 { get => Get<int>(); set => Set(value); }
            public int L116_2 { get => Get<int>(); set => Set(value); }
            public string L116F_1 { get => Get<string>(); set => Set(value); }
            public string L116F_2 { get => Get<string>(); set => Set(value); }
            public int L116N_1 { get => Get<int>(); set => Set(value); }
            public int L116N_2 { get => Get<int>(); set => Set(value); }
            public string L116T_1 { get => Get<string>(); set => Set(value); }
            public string L116T_2 { get => Get<string>(); set => Set(value); }
            public int L118_1 { get => Get<int>(); set => Set(value); }
            public int L118_2 { get => Get<int>(); set => Set(value); }
            public string L118F_1 { get => Get<string>(); set => Set(value); }
            public string L118F_2 { get => Get<string>(); set => Set(value); }
            public int L118N_1 { get => Get<int>(); set => Set(value); }
            public int L118N_2 { get => Get<int>(); set => Set(value); }
            public string L12_1 { get => Get<string>(); set => Set(value); }
            public string L12_1a { get => Get<string>(); set => Set(value); }
            public string L12_1b { get => Get<string>(); set => Set(value); }
            public string L12_2 { get => Get<string>(); set => Set(value); }
            public string L12_2a { get => Get<string>(); set => Set(value); }
            public string L12_2b { get => Get<string>(); set => Set(value); }
            public string L124_1 { get => Get<string>(); set => Set(value); }
            public string L124_2 { get => Get<string>(); set => Set(value); }
            public string L126_1 { get => Get<string>(); set => Set(value); }
            public string L126_2 { get => Get<string>(); set => Set(value); }
            public string L128_1 { get => Get<string>(); set => Set(value); }
            public string L128_2 { get => Get<string>(); set => Set(value); }
            public int L14_1 { get => Get<int>(); set => Set(value); }
            public int L14_2 { get => Get<int>(); set => Set(value); }
            public string L142Ov_1 { get => Get<string>(); set => Set(value); }
            public string L142Ov_2 { get => Get<string>(); set => Set(value); }
            public string L18_1 { get => Get<string>(); set => Set(value); }
            public string L18_2 { get => Get<string>(); set => Set(value); }
            public string L2_2 { get => Get<string>(); set => Set(value); }
            public int L24_1 { get => Get<int>(); set => Set(value); }
            public int L24_2 { get => Get<int>(); set => Set(value); }
            public int L24N_1 { get => Get<int>(); set => Set(value); }
            public int L24N_2 { get => Get<int>(); set => Set(value); }
            public string L24T_1 { get => Get<string>(); set => Set(value); }
            public string L24T_2 { get => Get<string>(); set => Set(value); }
            public int L26_1 { get => Get<int>(); set => Set(value); }
            public int L26_2 { get => Get<int>(); set => Set(value); }
            public string L26F_1 { get => Get<string>(); set => Set(value); }
            public string L26F_2 { get => Get<string>(); set => Set(value); }
            public int L26N_1 { get => Get<int>(); set => Set(value); }
            public int L26N_2 { get => Get<int>(); set => Set(value); }
            public string L26T_1 { get => Get<string>(); set => Set(value); }
            public string L26T_2 { get => Get<string>(); set => Set(value); }
            public int L28_1 { get => Get<int>(); set => Set(value); }
            public int L28_2 { get => Get<int>(); set => Set(value); }
            public string L28F_1 { get => Get<string>(); set => Set(value); }
            public string L28F_2 { get => Get<string>(); set => Set(value); }
            public int L28N_1 { get => Get<int>(); set => Set(value); }
            public int L28N_2 { get => Get<int>(); set => Set(value); }
            public string L34_1 { get => Get<string>(); set => Set(value); }
            public string L34_2 { get => Get<string>(); set => Set(value); }
            public string L36_1 { get => Get<string>(); set => Set(value); }
            public string L36_2 { get => Get<string>(); set => Set(value); }
            public string L38_1 { get => Get<string>(); set => Set(value); }
            public string L38_2 { get => Get<string>(); set => Set(value); }
            public string L52Ov_1 { get => Get<string>(); set => Set(value); }
            public string L52Ov_2 { get => Get<string>(); set => Set(value); }
            public int L64_1 { get => Get<int>(); set => Set(value); }
            public string L64F_1 { get => Get<string>(); set => Set(value); }
            public int L64N_1 { get => Get<int>(); set => Set(value); }
            public string L64T_1 { get => Get<string>(); set => Set(value); }
            public int L66_1 { get => Get<int>(); set => Set(value); }
            public string L66F_1 { get => Get<string>(); set => Set(value); }
            public int L66N_1 { get => Get<int>(); set => Set(value); }
            public string L66T_1 { get => Get<string>(); set => Set(value); }
            public int L68_1 { get => Get<int>(); set => Set(value); }
            public string L68F_1 { get => Get<string>(); set => Set(value); }
            public int L68N_1 { get => Get<int>(); set => Set(value); }
            public string L68T_1 { get => Get<string>(); set => Set(value); }
            public string L74 { get => Get<string>(); set => Set(value); }
            public string L76 { get => Get<string>(); set => Set(value); }
            public string L78 { get => Get<string>(); set => Set(value); }
            public string L8_1 { get => Get<string>(); set => Set(value); }
            public string L8_2 { get => Get<string>(); set => Set(value); }
            public string L80 { get => Get<string>(); set => Set(value); }
            public double L84 { get => Get<double>(); set => Set(value); }
            public string L98_1 { get => Get<string>(); set => Set(value); }
            public string L98_2 { get => Get<string>(); set => Set(value); }
            public double Line131_1 { get => Get<double>(); set => Set(value); }
            public double Line131_2 { get => Get<double>(); set => Set(value); }
            public double Line132_1 { get => Get<double>(); set => Set(value); }
            public double Line132_2 { get => Get<double>(); set => Set(value); }
            public double Line133_1 { get => Get<double>(); set => Set(value); }
            public double Line133_2 { get => Get<double>(); set => Set(value); }
            public double Line134_1 { get => Get<double>(); set => Set(value); }
            public double Line134_2 { get => Get<double>(); set => Set(value); }
            public double Line136_1 { get => Get<double>(); set => Set(value); }
            public double Line136_2 { get => Get<double>(); set => Set(value); }
            public double Line137_1 { get => Get<double>(); set => Set(value); }
            public double Line137_2 { get => Get<double>(); set => Set(value); }
            public double Line138_1 { get => Get<double>(); set => Set(value); }
            public double Line138_2 { get => Get<double>(); set => Set(value); }
            public double Line139_1 { get => Get<double>(); set => Set(value); }
            public double Line139_2 { get => Get<double>(); set => Set(value); }
            public double Line140_1 { get => Get<double>(); set => Set(value); }
            public double Line140_2 { get => Get<double>(); set => Set(value); }
            public double Line141_1 { get => Get<double>(); set => Set(value); }
            public double Line141_2 { get => Get<double>(); set => Set(value); }
            public double Line142_1 { get => Get<double>(); set => Set(value); }
            public double Line142_2 { get => Get<double>(); set => Set(value); }
            public double Line143 { get => Get<double>(); set => Set(value); }
            public double Line41_1 { get => Get<double>(); set => Set(value); }
            public double Line41_2 { get => Get<double>(); set => Set(value); }
            public double Line42_1 { get => Get<double>(); set => Set(value); }
            public double Line42_2 { get => Get<double>(); set => Set(value); }
            public double Line43_1 { get => Get<double>(); set => Set(value); }
            public double Line43_2 { get => Get<double>(); set => Set(value); }
            public double Line44_1 { get => Get<double>(); set => Set(value); }
            public double Line44_2 { get => Get<double>(); set => Set(value); }
            public double Line46_1 { get => Get<double>(); set => Set(value); }
            public double Line46_2 { get => Get<double>(); set => Set(value); }
            public double Line47_1 { get => Get<double>(); set => Set(value); }
            public double Line47_2 { get => Get<double>(); set => Set(value); }
            public double Line48_1 { get => Get<double>(); set => Set(value); }
            public double Line48_2 { get => Get<double>(); set => Set(value); }
            public double Line49_1 { get => Get<double>(); set => Set(value); }
            public double Line49_2 { get => Get<double>(); set => Set(value); }
            public double Line50_1 { get => Get<double>(); set => Set(value); }
            public double Line50_2 { get => Get<double>(); set => Set(value); }
            public double Line51_1 { get => Get<double>(); set => Set(value); }
            public double Line51_2 { get => Get<double>(); set => Set(value); }
            public double Line52_1 { get => Get<double>(); set => Set(value); }
            public double Line52_2 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
            public string PC { get => Get<string>(); set => Set(value); }
            public bool IsL10_1Null() => Null("L10_1");
            public bool IsL10_2Null() => Null("L10_2");
            public bool IsL100_1Null() => Null("L100_1");
            public bool IsL100_2Null() => Null("L100_2");
            public bool IsL102_1Null() => Null("L102_1");
            public bool IsL102_2Null() => Null("L102_2");
            public bool IsL108_1Null() => Null("L108_1");
            public bool IsL108_2Null() => Null("L108_2");
            public bool IsL114T_1Null() => Null("L114T_1");
            public bool IsL114T_2Null() => Null("L114T_2");
            public bool IsL116F_1Null() => Null("L116F_1");
            public bool IsL116F_2Null() => Null("L116F_2");
            public bool IsL116T_1Null() => Null("L116T_1");
            public bool IsL116T_2Null() => Null("L116T_2");
            public bool IsL118F_1Null() => Null("L118F_1");
            public bool IsL118F_2Null() => Null("L118F_2");
            public bool IsL12_1Null() => Null("L12_1");
            public bool IsL12_2Null() => Null("L12_2");
            public bool IsL142Ov_1Null() => Null("L142Ov_1");
            public bool IsL142Ov_2Null() => Null("L142Ov_2");
            public bool IsL18_1Null() => Null("L18_1");
            public bool IsL18_2Null() => Null("L18_2");
            public bool IsL24T_1Null() => Null("L24T_1");
            public bool IsL24T_2Null() => Null("L24T_2");
            public bool IsL26F_1Null() => Null("L26F_1");
            public bool IsL26F_2Null() => Null("L26F_2");
            public bool IsL26T_1Null() => Null("L26T_1");
            public bool IsL26T_2Null() => Null("L26T_2");
            public bool IsL28F_1Null() => Null("L28F_1");
            public bool IsL28F_2Null() => Null("L28F_2");
            public bool IsL52Ov_1Null() => Null("L52Ov_1");
            public bool IsL52Ov_2Null() => Null("L52Ov_2");
            public bool IsL64F_1Null() => Null("L64F_1");
            public bool IsL64T_1Null() => Null("L64T_1");
            public bool IsL66F_1Null() => Null("L66F_1");
            public bool IsL66T_1Null() => Null("L66T_1");
            public bool IsL68F_1Null() => Null("L68F_1");
            public bool IsL68T_1Null() => Null("L68T_1");
            public bool IsL74Null() => Null("L74");
            public bool IsL76Null() => Null("L76");
            public bool IsL78Null() => Null("L78");
            public bool IsL8_1Null() => Null("L8_1");
            public bool IsL8_2Null() => Null("L8_2");
            public bool IsL80Null() => Null("L80");
            public bool IsL98_1Null() => Null("L98_1");
            public bool IsL98_2Null() => Null("L98_2");
        }

        public partial class TP_IRow : TypedRow
        {
            internal TP_IRow(DataRowBuilder builder) : base(builder) { }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line100 { get => Get<double>(); set => Set(value); }
            public int Line102 { get => Get<int>(); set => Set(value); }
            public double Line103 { get => Get<double>(); set => Set(value); }
            public double Line105 { get => Get<double>(); set => Set(value); }
            public int Line107 { get => Get<int>(); set => Set(value); }
            public double Line108 { get => Get<double>(); set => Set(value); }
            public double Line112 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public string Line31_1 { get => Get<string>(); set => Set(value); }
            public string Line31_1a { get => Get<string>(); set => Set(value); }
            public string Line31_1b { get => Get<string>(); set => Set(value); }
            public string Line31_2 { get => Get<string>(); set => Set(value); }
            public string Line31_2a { get => Get<string>(); set => Set(value); }
            public string Line31_2b { get => Get<string>(); set => Set(value); }
            public string Line31_3 { get => Get<string>(); set => Set(value); }
            public string Line31_3a { get => Get<string>(); set => Set(value); }
            public string Line31_3b { get => Get<string>(); set => Set(value); }
            public string Line31_4 { get => Get<string>(); set => Set(value); }
            public string Line31_4a { get => Get<string>(); set => Set(value); }
            public string Line31_4b { get => Get<string>(); set => Set(value); }
            public string Line31_5 { get => Get<string>(); set => Set(value); }
            public string Line31_6 { get => Get<string>(); set => Set(value); }
            public string Line31_7 { get => Get<string>(); set => Set(value); }
            public string Line31_8 { get => Get<string>(); set => Set(value); }
            public string Line32_1 { get => Get<string>(); set => Set(value); }
            public string Line32_1a { get => Get<string>(); set => Set(value); }
            public string Line32_1b { get => Get<string>(); set => Set(value); }
            public string Line32_2 { get => Get<string>(); set => Set(value); }
            public string Line32_2a { get => Get<string>(); set => Set(value); }
            public string Line32_2b { get => Get<string>(); set => Set(value); }
            public string Line32_3 { get => Get<string>(); set => Set(value); }
            public string Line32_3a { get => Get<string>(); set => Set(value); }
            public string Line32_3b { get => Get<string>(); set => Set(value); }
            public string Line32_4 { get => Get<string>(); set => Set(value); }
            public string Line32_4a { get => Get<string>(); set => Set(value); }
            public string Line32_4b { get => Get<string>(); set => Set(value); }
            public string Line32_5 { get => Get<string>(); set => Set(value); }
            public string Line32_6 { get => Get<string>(); set => Set(value); }
            public string Line32_7 { get => Get<string>(); set => Set(value); }
            public string Line32_8 { get => Get<string>(); set => Set(value); }
            public string Line34_1 { get => Get<string>(); set => Set(value); }
            public string Line34_2 { get => Get<string>(); set => Set(value); }
            public string Line34_3 { get => Get<string>(); set => Set(value); }
            public string Line34_4 { get => Get<string>(); set => Set(value); }
            public string Line34_5 { get => Get<string>(); set => Set(value); }
            public string Line34_6 { get => Get<string>(); set => Set(value); }
            public string Line34_7 { get => Get<string>(); set => Set(value); }
            public string Line34_8 { get => Get<string>(); set => Set(value); }
            public string Line35_1 { get => Get<string>(); set => Set(value); }
            public string Line35_2 { get => Get<string>(); set => Set(value); }
            public string Line35_3 { get => Get<string>(); set => Set(value); }
            public string Line35_4 { get => Get<string>(); set => Set(value); }
            public string Line35_5 { get => Get<string>(); set => Set(value); }
            public string Line35_6 { get => Get<string>(); set => Set(value); }
            public string Line35_7 { get => Get<string>(); set => Set(value); }
            public string Line35_8 { get => Get<string>(); set => Set(value); }
            public string Line36_1 { get => Get<string>(); set => Set(value); }
            public string Line36_2 { get => Get<string>(); set => Set(value); }
            public string Line36_3 { get => Get<string>(); set => Set(value); }
            public string Line36_4 { get => Get<string>(); set => Set(value); }
            public string Line36_5 { get => Get<string>(); set => Set(value); }
            public string Line36_6 { get => Get<string>(); set => Set(value); }
            public string Line36_7 { get => Get<string>(); set => Set(value); }
            public string Line36_8 { get => Get<string>(); set => Set(value); }
            public string Line37_1 { get => Get<string>(); set => Set(value); }
            public string Line37_2 { get => Get<string>(); set => Set(value); }
            public string Line37_3 { get => Get<string>(); set => Set(value); }
            public string Line37_4 { get => Get<string>(); set => Set(value); }
            public string Line37_5 { get => Get<string>(); set => Set(value); }
            public string Line37_6 { get => Get<string>(); set => Set(value); }
            public string Line37_7 { get => Get<string>(); set => Set(value); }
            public string Line37_8 { get => Get<string>(); set => Set(value); }
            public int Line40_1 { get => Get<int>(); set => Set(value); }
            public int Line40_2 { get => Get<int>(); set => Set(value); }
            public int Line40_3 { get => Get<int>(); set => Set(value); }
            public int Line40_4 { get => Get<int>(); set => Set(value); }
            public int Line40_5 { get => Get<int>(); set => Set(value); }
            public int Line40_6 { get => Get<int>(); set => Set(value); }
            public int Line40_7 { get => Get<int>(); set => Set(value); }
            public int Line40_8 { get => Get<int>(); set => Set(value); }
            public int Line41_1 { get => Get<int>(); set => Set(value); }
            public int Line41_2 { get => Get<int>(); set => Set(value); }
            public int Line41_3 { get => Get<int>(); set => Set(value); }
            public int Line41_4 { get => Get<int>(); set => Set(value); }
            public int Line41_5 { get => Get<int>(); set => Set(value); }
            public int Line41_6 { get => Get<int>(); set => Set(value); }
            public int Line41_7 { get => Get<int>(); set => Set(value); }
            public int Line41_8 { get => Get<int>(); set => Set(value); }
            public int Line44_1 { get => Get<int>(); set => Set(value); }
            public int Line44_2 { get => Get<int>(); set => Set(value); }
            public int Line44_3 { get => Get<int>(); set => Set(value); }
            public int Line44_4 { get => Get<int>(); set => Set(value); }
            public int Line44_5 { get => Get<int>(); set => Set(value); }
            public int Line44_6 { get => Get<int>(); set => Set(value); }
            public int Line44_7 { get => Get<int>(); set => Set(value); }
            public int Line44_8 { get => Get<int>(); set => Set(value); }
            public string Line47_1 { get => Get<string>(); set => Set(value); }
            public string Line47_2 { get => Get<string>(); set => Set(value); }
            public string Line47_3 { get => Get<string>(); set => Set(value); }
            public string Line47_4 { get => Get<string>(); set => Set(value); }
            public string Line47_5 { get => Get<string>(); set => Set(value); }
            public string Line47_6 { get => Get<string>(); set => Set(value); }
            public string Line47_7 { get => Get<string>(); set => Set(value); }
            public string Line47_8 { get => Get<string>(); set => Set(value); }
            public double Line80 { get => Get<double>(); set => Set(value); }
            public double Line81 { get => Get<double>(); set => Set(value); }
            public double Line82 { get => Get<double>(); set => Set(value); }
            public double Line83 { get => Get<double>(); set => Set(value); }
            public double Line84 { get => Get<double>(); set => Set(value); }
            public double Line85 { get => Get<double>(); set => Set(value); }
            public double Line86 { get => Get<double>(); set => Set(value); }
            public int Line87 { get => Get<int>(); set => Set(value); }
            public double Line88 { get => Get<double>(); set => Set(value); }
            public double Line90 { get => Get<double>(); set => Set(value); }
            public double Line92 { get => Get<double>(); set => Set(value); }
            public double Line95 { get => Get<double>(); set => Set(value); }
            public bool IsLine31_1Null() => Null("Line31_1");
            public bool IsLine31_2Null() => Null("Line31_2");
            public bool IsLine31_3Null() => Null("Line31_3");
            public bool IsLine31_4Null() => Null("Line31_4");
            public bool IsLine31_5Null() => Null("Line31_5");
            public bool IsLine31_6Null() => Null("Line31_6");
            public bool IsLine31_7Null() => Null("Line31_7");
            public bool IsLine31_8Null() => Null("Line31_8");
            public bool IsLine32_1Null() => Null("Line32_1");
            public bool IsLine32_2Null() => Null("Line32_2");
            public bool IsLine32_3Null() => Null("Line32_3");
            public bool IsLine32_4Null() => Null("Line32_4");
            public bool IsLine32_5Null() => Null("Line32_5");
            public bool IsLine32_6Null() => Null("Line32_6");
            public bool IsLine32_7Null() => Null("Line32_7");
            public bool IsLine32_8Null() => Null("Line32_8");
            public bool IsLine34_1Null() => Null("Line34_1");
            public bool IsLine34_2Null() => Null("Line34_2");
            public bool IsLine34_3Null() => Null("Line34_3");
            public bool IsLine34_4Null() => Null("Line34_4");
            public bool IsLine34_5Null() => Null("Line34_5");
            public bool IsLine34_6Null() => Null("Line34_6");
            public bool IsLine34_7Null() => Null("Line34_7");
            public bool IsLine34_8Null() => Null("Line34_8");
            public bool IsLine35_1Null() => Null("Line35_1");
            public bool IsLine35_2Null() => Null("Line35_2");
            public bool IsLine35_3Null() => Null("Line35_3");
            public bool IsLine35_4Null() => Null("Line35_4");
            public bool IsLine35_5Null() => Null("Line35_5");
            public bool IsLine35_6Null() => Null("Line35_6");
            public bool IsLine35_7Null() => Null("Line35_7");
            public bool IsLine35_8Null() => Null("Line35_8");
            public bool IsLine36_1Null() => Null("Line36_1");
            public bool IsLine36_2Null() => Null("Line36_2");
            public bool IsLine36_3Null() => Null("Line36_3");
            public bool IsLine36_4Null() => Null("Line36_4");
            public bool IsLine36_5Null() => Null("Line36_5");
            public bool IsLine36_6Null() => Null("Line36_6");
            public bool IsLine36_7Null() => Null("Line36_7");
            public bool IsLine36_8Null() => Null("Line36_8");
            public bool IsLine37_1Null() => Null("Line37_1");
            public bool IsLine37_2Null() => Null("Line37_2");
            public bool IsLine37_3Null() => Null("Line37_3");
            public bool IsLine37_4Null() => Null("Line37_4");
            public bool IsLine37_5Null() => Null("Line37_5");
            public bool IsLine37_6Null() => Null("Line37_6");
            public bool IsLine37_7Null() => Null("Line37_7");
            public bool IsLine37_8Null() => Null("Line37_8");
            public bool IsLine47_1Null() => Null("Line47_1");
            public bool IsLine47_2Null() => Null("Line47_2");
            public bool IsLine47_3Null() => Null("Line47_3");
            public bool IsLine47_4Null() => Null("Line47_4");
            public bool IsLine47_5Null() => Null("Line47_5");
            public bool IsLine47_6Null() => Null("Line47_6");
            public bool IsLine47_7Null() => Null("Line47_7");
            public bool IsLine47_8Null() => Null("Line47_8");
        }

        public partial class TP_JRow : TypedRow
        {
            internal TP_JRow(DataRowBuilder builder) : base(builder) { }
            public string AdCity { get => Get<string>(); set => Set(value); }
            public string AdNum { get => Get<string>(); set => Set(value); }
            public string AdStr { get => Get<string>(); set => Set(value); }
            public string AdStr1 { get => Get<string>(); set => Set(value); }
            public string AdStr2 { get => Get<string>(); set => Set(value); }
            public double Apr1 { get => Get<double>(); set => Set(value); }
            public double Apr2 { get => Get<double>(); set => Set(value); }
            public double Apr3 { get => Get<double>(); set => Set(value); }
            public double Apr4 { get => Get<double>(); set => Set(value); }
            public double Apr5 { get => Get<double>(); set => Set(value); }
            public double Apr6 { get => Get<double>(); set => Set(value); }
            public double Apr7 { get => Get<double>(); set => Set(value); }
            public double Aug1 { get => Get<double>(); set => Set(value); }
            public double Aug2 { get => Get<double>(); set => Set(value); }
            public double Aug3 { get => Get<double>(); set => Set(value); }
            public double Aug4 { get => Get<double>(); set => Set(value); }
            public double Aug5 { get => Get<double>(); set => Set(value); }
            public double Aug6 { get => Get<double>(); set => Set(value); }
            public double Aug7 { get => Get<double>(); set => Set(value); }
            public string ck1 { get => Get<string>(); set => Set(value); }
            public string ck2 { get => Get<string>(); set => Set(value); }
            public string ck3 { get => Get<string>(); set => Set(value); }
            public string ck4 { get => Get<string>(); set => Set(value); }
            public string ck5 { get => Get<string>(); set => Set(value); }
            public string ck6 { get => Get<string>(); set => Set(value); }
            public double Dec1 { get => Get<double>(); set => Set(value); }
            public double Dec2 { get => Get<double>(); set => Set(value); }
            public double Dec3 { get => Get<double>(); set => Set(value); }
            public double Dec4 { get => Get<double>(); set => Set(value); }
            public double Dec5 { get => Get<double>(); set => Set(value); }
            public double Dec6 { get => Get<double>(); set => Set(value); }
            public double Dec7 { get => Get<double>(); set => Set(value); }
            public double Feb1 { get => Get<double>(); set => Set(value); }
            public double Feb2 { get => Get<double>(); set => Set(value); }
            public double Feb3 { get => Get<double>(); set => Set(value); }
            public double Feb4 { get => Get<double>(); set => Set(value); }
            public double Feb5 { get => Get<double>(); set => Set(value); }
            public double Feb6 { get => Get<double>(); set => Set(value); }
            public double Feb7 { get => Get<double>(); set => Set(value); }
            public double Jan1 { get => Get<double>(); set => Set(value); }
            public double Jan2 { get => Get<double>(); set => Set(value); }
            public double Jan3 { get => Get<double>(); set => Set(value); }
            public double Jan4 { get => Get<double>(); set => Set(value); }
            public double Jan5 { get => Get<double>(); set => Set(value); }
            public double Jan6 { get => Get<double>(); set => Set(value); }
            public double Jan7 { get => Get<double>(); set => Set(value); }
            public double Jul1 { get => Get<double>(); set => Set(value); }
            public double Jul2 { get => Get<double>(); set => Set(value); }
            public double Jul3 { get => Get<double>(); set => Set(value); }
            public double Jul4 { get => Get<double>(); set => Set(value); }
            public double Jul5 { get => Get<double>(); set => Set(value); }
            public double Jul6 { get => Get<double>(); set => Set(value); }
            public double Jul7 { get => Get<double>(); set => Set(value); }
            public double Jun1 { get => Get<double>(); set => Set(value); }
            public double Jun2 { get => Get<double>(); set => Set(value); }
            public double Jun3 { get => Get<double>(); set => Set(value); }
            public double Jun4 { get => Get<double>(); set => Set(value); }
            public double Jun5 { get => Get<double>(); set => Set(value); }
            public double Jun6 { get => Get<double>(); set => Set(value); }
            public double Jun7 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line22_2 { get => Get<double>(); set => Set(value); }
            public double Line22_3 { get => Get<double>(); set => Set(value); }
            public double Line22_4 { get => Get<double>(); set => Set(value); }
            public double Line22_5 { get => Get<double>(); set => Set(value); }
            public double Line22_6 { get => Get<double>(); set => Set(value); }
            public double Line22_7 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line30_1 { get => Get<double>(); set => Set(value); }
            public double Line30_2 { get => Get<double>(); set => Set(value); }
            public double Line31_1 { get => Get<double>(); set => Set(value); }
            public double Line31_2 { get => Get<double>(); set => Set(value); }
            public double Line32_1 { get => Get<double>(); set => Set(value); }
            public double Line32_2 { get => Get<double>(); set => Set(value); }
            public double Line33_1 { get => Get<double>(); set => Set(value); }
            public double Line33_2 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line74 { get => Get<double>(); set => Set(value); }
            public double Line75 { get => Get<double>(); set => Set(value); }
            public double Line80 { get => Get<double>(); set => Set(value); }
            public double Line81 { get => Get<double>(); set => Set(value); }
            public double Line82 { get => Get<double>(); set => Set(value); }
            public double Line83 { get => Get<double>(); set => Set(value); }
            public double Line84 { get => Get<double>(); set => Set(value); }
            public double Line87 { get => Get<double>(); set => Set(value); }
            public double Line88 { get => Get<double>(); set => Set(value); }
            public double Line89 { get => Get<double>(); set => Set(value); }
            public double Line89_1 { get => Get<double>(); set => Set(value); }
            public double Line90 { get => Get<double>(); set => Set(value); }
            public double Mar1 { get => Get<double>(); set => Set(value); }
            public double Mar2 { get => Get<double>(); set => Set(value); }
            public double Mar3 { get => Get<double>(); set => Set(value); }
            public double Mar4 { get => Get<double>(); set => Set(value); }
            public double Mar5 { get => Get<double>(); set => Set(value); }
            public double Mar6 { get => Get<double>(); set => Set(value); }
            public double Mar7 { get => Get<double>(); set => Set(value); }
            public double May1 { get => Get<double>(); set => Set(value); }
            public double May2 { get => Get<double>(); set => Set(value); }
            public double May3 { get => Get<double>(); set => Set(value); }
            public double May4 { get => Get<double>(); set => Set(value); }
            public double May5 { get => Get<double>(); set => Set(value); }
            public double May6 { get => Get<double>(); set => Set(value); }
            public double May7 { get => Get<double>(); set => Set(value); }
            public double Nov1 { get => Get<double>(); set => Set(value); }
            public double Nov2 { get => Get<double>(); set => Set(value); }
            public double Nov3 { get => Get<double>(); set => Set(value); }
            public double Nov4 { get => Get<double>(); set => Set(value); }
            public double Nov5 { get => Get<double>(); set => Set(value); }
            public double Nov6 { get => Get<double>(); set => Set(value); }
            public double Nov7 { get => Get<double>(); set => Set(value); }
            public double Oct1 { get => Get<double>(); set => Set(value); }
            public double Oct2 { get => Get<double>(); set => Set(value); }
            public double Oct3 { get => Get<double>(); set => Set(value); }
            public double Oct4 { get => Get<double>(); set => Set(value); }
            public double Oct5 { get => Get<double>(); set => Set(value); }
            public double Oct6 { get => Get<double>(); set => Set(value); }
            public double Oct7 { get => Get<double>(); set => Set(value); }
            public string PC { get => Get<string>(); set => Set(value); }
            public string Phone { get => Get<string>(); set => Set(value); }
            public double Sep1 { get => Get<double>(); set => Set(value); }
            public double Sep2 { get => Get<double>(); set => Set(value); }
            public double Sep3 { get => Get<double>(); set => Set(value); }
            public double Sep4 { get => Get<double>(); set => Set(value); }
            public double Sep5 { get => Get<double>(); set => Set(value); }
            public double Sep6 { get => Get<double>(); set => Set(value); }
            public double Sep7 { get => Get<double>(); set => Set(value); }
            public bool IsAdCityNull() => Null("AdCity");
            public bool IsAdNumNull() => Null("AdNum");
            public bool IsAdStrNull() => Null("AdStr");
            public bool Isck1Null() => Null("ck1");
            public bool Isck2Null() => Null("ck2");
            public bool Isck3Null() => Null("ck3");
            public bool Isck4Null() => Null("ck4");
            public bool Isck5Null() => Null("ck5");
            public bool Isck6Null() => Null("ck6");
            public bool IsPCNull() => Null("PC");
            public bool IsPhoneNull() => Null("Phone");
        }

        public partial class TP_KRow : TypedRow
        {
            internal TP_KRow(DataRowBuilder builder) : base(builder) { }
            public double L771 { get => Get<double>(); set => Set(value); }
            public double L781 { get => Get<double>(); set => Set(value); }
            public double L791 { get => Get<double>(); set => Set(value); }
            public double L801 { get => Get<double>(); set => Set(value); }
            public double L811 { get => Get<double>(); set => Set(value); }
            public double L821 { get => Get<double>(); set => Set(value); }
            public double L831 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public int Line60 { get => Get<int>(); set => Set(value); }
            public int Line61 { get => Get<int>(); set => Set(value); }
            public int Line62 { get => Get<int>(); set => Set(value); }
            public int Line74 { get => Get<int>(); set => Set(value); }
            public int Line75 { get => Get<int>(); set => Set(value); }
            public int Line76 { get => Get<int>(); set => Set(value); }
            public double Line77 { get => Get<double>(); set => Set(value); }
            public double Line77A1 { get => Get<double>(); set => Set(value); }
            public double Line77A2 { get => Get<double>(); set => Set(value); }
            public double Line77B1 { get => Get<double>(); set => Set(value); }
            public double Line77B2 { get => Get<double>(); set => Set(value); }
            public double Line78 { get => Get<double>(); set => Set(value); }
            public double Line78A1 { get => Get<double>(); set => Set(value); }
            public double Line78A2 { get => Get<double>(); set => Set(value); }
            public double Line78B1 { get => Get<double>(); set => Set(value); }
            public double Line78B2 { get => Get<double>(); set => Set(value); }
            public double Line79 { get => Get<double>(); set => Set(value); }
            public double Line79A1 { get => Get<double>(); set => Set(value); }
            public double Line79A2 { get => Get<double>(); set => Set(value); }
            public double Line79B1 { get => Get<double>(); set => Set(value); }
            public double Line79B2 { get => Get<double>(); set => Set(value); }
            public double Line80 { get => Get<double>(); set => Set(value); }
            public double Line81 { get => Get<double>(); set => Set(value); }
            public double Line81A1 { get => Get<double>(); set => Set(value); }
            public double Line81A2 { get => Get<double>(); set => Set(value); }
            public double Line81B1 { get => Get<double>(); set => Set(value); }
            public double Line81B2 { get => Get<double>(); set => Set(value); }
            public double Line82 { get => Get<double>(); set => Set(value); }
            public double Line82B1 { get => Get<double>(); set => Set(value); }
            public double Line82B2 { get => Get<double>(); set => Set(value); }
            public double Line83 { get => Get<double>(); set => Set(value); }
            public double Line83A1 { get => Get<double>(); set => Set(value); }
            public double Line83A2 { get => Get<double>(); set => Set(value); }
            public double Line83B1 { get => Get<double>(); set => Set(value); }
            public double Line83B2 { get => Get<double>(); set => Set(value); }
            public double Line84 { get => Get<double>(); set => Set(value); }
            public double Line85 { get => Get<double>(); set => Set(value); }
            public double Line86 { get => Get<double>(); set => Set(value); }
            public double Line87 { get => Get<double>(); set => Set(value); }
            public double Line88 { get => Get<double>(); set => Set(value); }
            public double Line88_1 { get => Get<double>(); set => Set(value); }
            public double Line88_2 { get => Get<double>(); set => Set(value); }
            public double Line89 { get => Get<double>(); set => Set(value); }
            public double Line90 { get => Get<double>(); set => Set(value); }
            public double Line91 { get => Get<double>(); set => Set(value); }
            public double Line92 { get => Get<double>(); set => Set(value); }
            public double Line93 { get => Get<double>(); set => Set(value); }
            public double Line94 { get => Get<double>(); set => Set(value); }
            public double Line95 { get => Get<double>(); set => Set(value); }
            public double Line95_1 { get => Get<double>(); set => Set(value); }
            public double Line95_2 { get => Get<double>(); set => Set(value); }
            public double Line96 { get => Get<double>(); set => Set(value); }
            public double Line97 { get => Get<double>(); set => Set(value); }
            public double Line98 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_LRow : TypedRow
        {
            internal TP_LRow(DataRowBuilder builder) : base(builder) { }
            public string L1006 { get => Get<string>(); set => Set(value); }
            public string L221 { get => Get<string>(); set => Set(value); }
            public string L251 { get => Get<string>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line12_1 { get => Get<double>(); set => Set(value); }
            public double Line12_2 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line15_1 { get => Get<double>(); set => Set(value); }
            public double Line15_2 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line22_1 { get => Get<double>(); set => Set(value); }
            public double Line22_2 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line25_1 { get => Get<double>(); set => Set(value); }
            public double Line25_2 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line29_2 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public bool IsL221Null() => Null("L221");
            public bool IsL251Null() => Null("L251");
        }

        public partial class TP_MRow : TypedRow
        {
            internal TP_MRow(DataRowBuilder builder) : base(builder) { }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line62 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_NRow : TypedRow
        {
            internal TP_NRow(DataRowBuilder builder) : base(builder) { }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line58 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line64 { get => Get<double>(); set => Set(value); }
            public double Line70 { get => Get<double>(); set => Set(value); }
            public double Line72 { get => Get<double>(); set => Set(value); }
            public double Line74 { get => Get<double>(); set => Set(value); }
            public double Line76 { get => Get<double>(); set => Set(value); }
            public double Line78 { get => Get<double>(); set => Set(value); }
            public double Line80 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_ORow : TypedRow
        {
            internal TP_ORow(DataRowBuilder builder) : base(builder) { }
            public string Line10 { get => Get<string>(); set => Set(value); }
            public string Line10_1 { get => Get<string>(); set => Set(value); }
            public string Line10_2 { get => Get<string>(); set => Set(value); }
            public string Line10_3 { get => Get<string>(); set => Set(value); }
            public string Line12 { get => Get<string>(); set => Set(value); }
            public string Line12_1 { get => Get<string>(); set => Set(value); }
            public string Line12_2 { get => Get<string>(); set => Set(value); }
            public string Line12_3 { get => Get<string>(); set => Set(value); }
            public string Line12a { get => Get<string>(); set => Set(value); }
            public string Line12b { get => Get<string>(); set => Set(value); }
            public string Line14 { get => Get<string>(); set => Set(value); }
            public string Line14_1 { get => Get<string>(); set => Set(value); }
            public string Line14_2 { get => Get<string>(); set => Set(value); }
            public string Line14_3 { get => Get<string>(); set => Set(value); }
            public string Line14a { get => Get<string>(); set => Set(value); }
            public string Line14b { get => Get<string>(); set => Set(value); }
            public int Line16 { get => Get<int>(); set => Set(value); }
            public double Line16_1 { get => Get<double>(); set => Set(value); }
            public double Line16_2 { get => Get<double>(); set => Set(value); }
            public double Line16_3 { get => Get<double>(); set => Set(value); }
            public string Line18 { get => Get<string>(); set => Set(value); }
            public string Line18_1 { get => Get<string>(); set => Set(value); }
            public string Line18_2 { get => Get<string>(); set => Set(value); }
            public string Line18_3 { get => Get<string>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public bool IsLine10Null() => Null("Line10");
            public bool IsLine10_1Null() => Null("Line10_1");
            public bool IsLine10_2Null() => Null("Line10_2");
            public bool IsLine10_3Null() => Null("Line10_3");
            public bool IsLine12Null() => Null("Line12");
            public bool IsLine12_1Null() => Null("Line12_1");
            public bool IsLine12_2Null() => Null("Line12_2");
            public bool IsLine12_3Null() => Null("Line12_3");
            public bool IsLine14Null() => Null("Line14");
            public bool IsLine14_1Null() => Null("Line14_1");
            public bool IsLine14_2Null() => Null("Line14_2");
            public bool IsLine14_3Null() => Null("Line14_3");
            public bool IsLine18Null() => Null("Line18");
            public bool IsLine18_1Null() => Null("Line18_1");
            public bool IsLine18_2Null() => Null("Line18_2");
            public bool IsLine18_3Null() => Null("Line18_3");
        }

        public partial class TP_PRow : TypedRow
        {
            internal TP_PRow(DataRowBuilder builder) : base(builder) { }
            public string ClaimIt { get => Get<string>(); set => Set(value); }
            public string ClaimNot { get => Get<string>(); set => Set(value); }
            public string L50_1 { get => Get<string>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line49 { get => Get<double>(); set => Set(value); }
            public string Line5 { get => Get<string>(); set => Set(value); }
            public string Line50_1 { get => Get<string>(); set => Set(value); }
            public string Line50_2 { get => Get<string>(); set => Set(value); }
            public int Line51 { get => Get<int>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public int Line57 { get => Get<int>(); set => Set(value); }
            public int Line58 { get => Get<int>(); set => Set(value); }
            public double Line59 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line88 { get => Get<double>(); set => Set(value); }
            public double Line89 { get => Get<double>(); set => Set(value); }
            public double Line90 { get => Get<double>(); set => Set(value); }
            public string Over86 { get => Get<string>(); set => Set(value); }
            public double P641 { get => Get<double>(); set => Set(value); }
            public double P642 { get => Get<double>(); set => Set(value); }
            public double P661 { get => Get<double>(); set => Set(value); }
            public double P662 { get => Get<double>(); set => Set(value); }
            public double P681 { get => Get<double>(); set => Set(value); }
            public double P682 { get => Get<double>(); set => Set(value); }
            public double P701 { get => Get<double>(); set => Set(value); }
            public double P721 { get => Get<double>(); set => Set(value); }
            public double P722 { get => Get<double>(); set => Set(value); }
            public double P74 { get => Get<double>(); set => Set(value); }
            public double P75 { get => Get<double>(); set => Set(value); }
            public double P761 { get => Get<double>(); set => Set(value); }
            public double P762 { get => Get<double>(); set => Set(value); }
            public double P781 { get => Get<double>(); set => Set(value); }
            public double P782 { get => Get<double>(); set => Set(value); }
            public double P801 { get => Get<double>(); set => Set(value); }
            public double P802 { get => Get<double>(); set => Set(value); }
            public double P821 { get => Get<double>(); set => Set(value); }
            public double P822 { get => Get<double>(); set => Set(value); }
            public double P831 { get => Get<double>(); set => Set(value); }
            public double P832 { get => Get<double>(); set => Set(value); }
            public double P841 { get => Get<double>(); set => Set(value); }
            public double P842 { get => Get<double>(); set => Set(value); }
            public double P85 { get => Get<double>(); set => Set(value); }
            public double P87 { get => Get<double>(); set => Set(value); }
            public bool IsClaimItNull() => Null("ClaimIt");
            public bool IsClaimNotNull() => Null("ClaimNot");
            public bool IsLine5Null() => Null("Line5");
            public bool IsLine50_1Null() => Null("Line50_1");
            public bool IsLine50_2Null() => Null("Line50_2");
            public bool IsLine51Null() => Null("Line51");
            public bool IsLine57Null() => Null("Line57");
            public bool IsLine58Null() => Null("Line58");
            public bool IsOver86Null() => Null("Over86");
        }

        public partial class TP_P1Row : TypedRow
        {
            internal TP_P1Row(DataRowBuilder builder) : base(builder) { }
            public double Line64_1_1 { get => Get<double>(); set => Set(value); }
            public double Line64_1_2 { get => Get<double>(); set => Set(value); }
            public double Line64_2_1 { get => Get<double>(); set => Set(value); }
            public double Line64_2_2 { get => Get<double>(); set => Set(value); }
            public double Line66_1_1 { get => Get<double>(); set => Set(value); }
            public double Line66_1_2 { get => Get<double>(); set => Set(value); }
            public double Line66_2_1 { get => Get<double>(); set => Set(value); }
            public double Line66_2_2 { get => Get<double>(); set => Set(value); }
            public double Line68_1_1 { get => Get<double>(); set => Set(value); }
            public double Line68_1_2 { get => Get<double>(); set => Set(value); }
            public double Line68_2_1 { get => Get<double>(); set => Set(value); }
            public double Line68_2_2 { get => Get<double>(); set => Set(value); }
            public double Line70_1_1 { get => Get<double>(); set => Set(value); }
            public double Line70_1_2 { get => Get<double>(); set => Set(value); }
            public double Line70_2_1 { get => Get<double>(); set => Set(value); }
            public double Line70_2_2 { get => Get<double>(); set => Set(value); }
            public double Line72_1_1 { get => Get<double>(); set => Set(value); }
            public double Line72_1_2 { get => Get<double>(); set => Set(value); }
            public double Line72_2_1 { get => Get<double>(); set => Set(value); }
            public double Line72_2_2 { get => Get<double>(); set => Set(value); }
            public string Line74_1_1 { get => Get<string>(); set => Set(value); }
            public string Line74_2_1 { get => Get<string>(); set => Set(value); }
            public string Line75_1_2 { get => Get<string>(); set => Set(value); }
            public string Line75_2_2 { get => Get<string>(); set => Set(value); }
            public double Line76_1_1 { get => Get<double>(); set => Set(value); }
            public double Line76_1_2 { get => Get<double>(); set => Set(value); }
            public double Line76_2_1 { get => Get<double>(); set => Set(value); }
            public double Line76_2_2 { get => Get<double>(); set => Set(value); }
            public double Line78_1_1 { get => Get<double>(); set => Set(value); }
            public double Line78_1_2 { get => Get<double>(); set => Set(value); }
            public double Line78_2_1 { get => Get<double>(); set => Set(value); }
            public double Line78_2_2 { get => Get<double>(); set => Set(value); }
            public double Line80_1_1 { get => Get<double>(); set => Set(value); }
            public double Line80_1_2 { get => Get<double>(); set => Set(value); }
            public double Line80_2_1 { get => Get<double>(); set => Set(value); }
            public double Line80_2_2 { get => Get<double>(); set => Set(value); }
            public double Line82_1_1 { get => Get<double>(); set => Set(value); }
            public double Line82_1_2 { get => Get<double>(); set => Set(value); }
            public double Line82_2_1 { get => Get<double>(); set => Set(value); }
            public double Line82_2_2 { get => Get<double>(); set => Set(value); }
            public double Line83_1_1 { get => Get<double>(); set => Set(value); }
            public double Line83_1_2 { get => Get<double>(); set => Set(value); }
            public double Line83_2_1 { get => Get<double>(); set => Set(value); }
            public double Line83_2_2 { get => Get<double>(); set => Set(value); }
            public double Line84_1_1 { get => Get<double>(); set => Set(value); }
            public double Line84_1_2 { get => Get<double>(); set => Set(value); }
            public double Line84_2_1 { get => Get<double>(); set => Set(value); }
            public double Line84_2_2 { get => Get<double>(); set => Set(value); }
            public double Line85_1_2 { get => Get<double>(); set => Set(value); }
            public double Line86_1_2 { get => Get<double>(); set => Set(value); }
            public double Line87_1_2 { get => Get<double>(); set => Set(value); }
            public double Line87_2_2 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_QRow : TypedRow
        {
            internal TP_QRow(DataRowBuilder builder) : base(builder) { }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line10_1 { get => Get<double>(); set => Set(value); }
            public double Line10_2 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public int Line4 { get => Get<int>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line50_1 { get => Get<double>(); set => Set(value); }
            public double Line50_2 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
            public double Line58 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_RRow : TypedRow
        {
            internal TP_RRow(DataRowBuilder builder) : base(builder) { }
            public string L4391 { get => Get<string>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line14d { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line34P { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP_SRow : TypedRow
        {
            internal TP_SRow(DataRowBuilder builder) : base(builder) { }
            public string Fname1 { get => Get<string>(); set => Set(value); }
            public string Fname2 { get => Get<string>(); set => Set(value); }
            public string Fname3 { get => Get<string>(); set => Set(value); }
            public string Fname4 { get => Get<string>(); set => Set(value); }
            public double Line1_1 { get => Get<double>(); set => Set(value); }
            public string Line1_2 { get => Get<string>(); set => Set(value); }
            public double Line1_3 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line10_1 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line20_1 { get => Get<double>(); set => Set(value); }
            public double Line20_2 { get => Get<double>(); set => Set(value); }
            public double Line20_3 { get => Get<double>(); set => Set(value); }
            public double Line20_4 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public string Lname1 { get => Get<string>(); set => Set(value); }
            public string Lname2 { get => Get<string>(); set => Set(value); }
            public string Lname3 { get => Get<string>(); set => Set(value); }
            public string Lname4 { get => Get<string>(); set => Set(value); }
            public string Rel1 { get => Get<string>(); set => Set(value); }
            public string Rel2 { get => Get<string>(); set => Set(value); }
            public string Rel3 { get => Get<string>(); set => Set(value); }
            public string Rel4 { get => Get<string>(); set => Set(value); }
            public bool IsFname1Null() => Null("Fname1");
            public bool IsFname2Null() => Null("Fname2");
            public bool IsFname3Null() => Null("Fname3");
            public bool IsFname4Null() => Null("Fname4");
            public bool IsLname1Null() => Null("Lname1");
            public bool IsLname2Null() => Null("Lname2");
            public bool IsLname3Null() => Null("Lname3");
            public bool IsLname4Null() => Null("Lname4");
            public bool IsRel1Null() => Null("Rel1");
            public bool IsRel2Null() => Null("Rel2");
            public bool IsRel3Null() => Null("Rel3");
            public bool IsRel4Null() => Null("Rel4");
        }

        public partial class TP_SDRow : TypedRow
        {
            internal TP_SDRow(DataRowBuilder builder) : base(builder) { }
            public string Line1 { get => Get<string>(); set => Set(value); }
            public int Line11 { get => Get<int>(); set => Set(value); }
            public string Line12 { get => Get<string>(); set => Set(value); }
            public string Line13 { get => Get<string>(); set => Set(value); }
            public string Line14_1 { get => Get<string>(); set => Set(value); }
            public string Line14_2 { get => Get<string>(); set => Set(value); }
            public string Line14_3 { get => Get<string>(); set => Set(value); }
            public string Line15 { get => Get<string>(); set => Set(value); }
            public string Line15_1 { get => Get<string>(); set => Set(value); }
            public string Line16 { get => Get<string>(); set => Set(value); }
            public string Line2 { get => Get<string>(); set => Set(value); }
            public string Line32 { get => Get<string>(); set => Set(value); }
            public string Line32_1 { get => Get<string>(); set => Set(value); }
            public string Line32_2 { get => Get<string>(); set => Set(value); }
            public string Line32_3 { get => Get<string>(); set => Set(value); }
            public string Line33 { get => Get<string>(); set => Set(value); }
            public string Line35 { get => Get<string>(); set => Set(value); }
            public string Line36 { get => Get<string>(); set => Set(value); }
            public string Line40 { get => Get<string>(); set => Set(value); }
            public string Line44 { get => Get<string>(); set => Set(value); }
            public string Line44_1 { get => Get<string>(); set => Set(value); }
            public string Line44_2 { get => Get<string>(); set => Set(value); }
            public string Line44_3 { get => Get<string>(); set => Set(value); }
            public string Line46 { get => Get<string>(); set => Set(value); }
            public string Line50 { get => Get<string>(); set => Set(value); }
            public string Line52 { get => Get<string>(); set => Set(value); }
            public string Line6 { get => Get<string>(); set => Set(value); }
            public bool IsLine1Null() => Null("Line1");
            public bool IsLine12Null() => Null("Line12");
            public bool IsLine13Null() => Null("Line13");
            public bool IsLine14_2Null() => Null("Line14_2");
            public bool IsLine14_3Null() => Null("Line14_3");
            public bool IsLine15Null() => Null("Line15");
            public bool IsLine15_1Null() => Null("Line15_1");
            public bool IsLine16Null() => Null("Line16");
            public bool IsLine32_1Null() => Null("Line32_1");
            public bool IsLine32_2Null() => Null("Line32_2");
            public bool IsLine32_3Null() => Null("Line32_3");
            public bool IsLine33Null() => Null("Line33");
            public bool IsLine35Null() => Null("Line35");
            public bool IsLine36Null() => Null("Line36");
            public bool IsLine40Null() => Null("Line40");
            public bool IsLine44_1Null() => Null("Line44_1");
            public bool IsLine44_2Null() => Null("Line44_2");
            public bool IsLine44_3Null() => Null("Line44_3");
            public bool IsLine46Null() => Null("Line46");
            public bool IsLine50Null() => Null("Line50");
            public bool IsLine52Null() => Null("Line52");
        }

        public partial class TP_TRow : TypedRow
        {
            internal TP_TRow(DataRowBuilder builder) : base(builder) { }
            public string Fname { get => Get<string>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line39 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line44_1 { get => Get<double>(); set => Set(value); }
            public double Line45 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line47 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line52_1 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line58 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line62 { get => Get<double>(); set => Set(value); }
            public double Line66 { get => Get<double>(); set => Set(value); }
            public double Line68 { get => Get<double>(); set => Set(value); }
            public string Lname { get => Get<string>(); set => Set(value); }
            public string Rel { get => Get<string>(); set => Set(value); }
            public double T51 { get => Get<double>(); set => Set(value); }
            public double T54 { get => Get<double>(); set => Set(value); }
            public double T58 { get => Get<double>(); set => Set(value); }
            public double T66 { get => Get<double>(); set => Set(value); }
            public bool IsFnameNull() => Null("Fname");
            public bool IsLnameNull() => Null("Lname");
            public bool IsRelNull() => Null("Rel");
        }

        public partial class TP_VRow : TypedRow
        {
            internal TP_VRow(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line35_1 { get => Get<double>(); set => Set(value); }
            public double Line35_1_1 { get => Get<double>(); set => Set(value); }
            public double Line35_2 { get => Get<double>(); set => Set(value); }
            public double Line35_2_1 { get => Get<double>(); set => Set(value); }
            public double Line35_3 { get => Get<double>(); set => Set(value); }
            public double Line35_4 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line37_1 { get => Get<double>(); set => Set(value); }
            public double Line37_2 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line39 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line45 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line46_1 { get => Get<double>(); set => Set(value); }
            public double Line47 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line49 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
            public double Line53_1 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line55 { get => Get<double>(); set => Set(value); }
            public double Line57 { get => Get<double>(); set => Set(value); }
            public double Line59 { get => Get<double>(); set => Set(value); }
            public double Line5a { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line61 { get => Get<double>(); set => Set(value); }
            public double Line62 { get => Get<double>(); set => Set(value); }
            public double Line63 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line80 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP1029_8_66_2Row : TypedRow
        {
            internal TP1029_8_66_2Row(DataRowBuilder builder) : base(builder) { }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public int Line15 { get => Get<int>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public string Line19_1 { get => Get<string>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4_B { get => Get<double>(); set => Set(value); }
            public double Line5_B { get => Get<double>(); set => Set(value); }
            public double Line6_B { get => Get<double>(); set => Set(value); }
            public double Line7_B { get => Get<double>(); set => Set(value); }
            public double Line8_B { get => Get<double>(); set => Set(value); }
            public double Line9_A { get => Get<double>(); set => Set(value); }
            public double Line9_B { get => Get<double>(); set => Set(value); }
            public bool IsLine19_1Null() => Null("Line19_1");
        }

        public partial class TP1029_9Row : TypedRow
        {
            internal TP1029_9Row(DataRowBuilder builder) : base(builder) { }
            public string L11 { get => Get<string>(); set => Set(value); }
            public string L12 { get => Get<string>(); set => Set(value); }
            public double L21 { get => Get<double>(); set => Set(value); }
            public double L22 { get => Get<double>(); set => Set(value); }
            public double L23 { get => Get<double>(); set => Set(value); }
            public double L24 { get => Get<double>(); set => Set(value); }
            public double L25 { get => Get<double>(); set => Set(value); }
            public double L27 { get => Get<double>(); set => Set(value); }
            public double L27a { get => Get<double>(); set => Set(value); }
            public double L27b { get => Get<double>(); set => Set(value); }
            public double L27c { get => Get<double>(); set => Set(value); }
            public double L27d { get => Get<double>(); set => Set(value); }
            public double L27f { get => Get<double>(); set => Set(value); }
            public double L28 { get => Get<double>(); set => Set(value); }
            public double L50E1 { get => Get<double>(); set => Set(value); }
            public double L50E2 { get => Get<double>(); set => Set(value); }
            public double L50E3 { get => Get<double>(); set => Set(value); }
            public double L51E { get => Get<double>(); set => Set(value); }
            public double L52 { get => Get<double>(); set => Set(value); }
            public double L53 { get => Get<double>(); set => Set(value); }
            public int L54 { get => Get<int>(); set => Set(value); }
            public double L55 { get => Get<double>(); set => Set(value); }
            public double L56 { get => Get<double>(); set => Set(value); }
            public double L57 { get => Get<double>(); set => Set(value); }
            public double L58 { get => Get<double>(); set => Set(value); }
            public double L59 { get => Get<double>(); set => Set(value); }
            public double L61 { get => Get<double>(); set => Set(value); }
            public double L62 { get => Get<double>(); set => Set(value); }
            public double L63 { get => Get<double>(); set => Set(value); }
            public double L64 { get => Get<double>(); set => Set(value); }
            public bool IsL11Null() => Null("L11");
            public bool IsL12Null() => Null("L12");
        }

        public partial class TP1029_AERow : TypedRow
        {
            internal TP1029_AERow(DataRowBuilder builder) : base(builder) { }
            public string L10 { get => Get<string>(); set => Set(value); }
            public double L101 { get => Get<double>(); set => Set(value); }
            public double L102 { get => Get<double>(); set => Set(value); }
            public double L102N { get => Get<double>(); set => Set(value); }
            public double L103 { get => Get<double>(); set => Set(value); }
            public double L104 { get => Get<double>(); set => Set(value); }
            public double L105 { get => Get<double>(); set => Set(value); }
            public double L105N { get => Get<double>(); set => Set(value); }
            public double L106 { get => Get<double>(); set => Set(value); }
            public string L11_2 { get => Get<string>(); set => Set(value); }
            public string L11_3 { get => Get<string>(); set => Set(value); }
            public double L110 { get => Get<double>(); set => Set(value); }
            public double L111 { get => Get<double>(); set => Set(value); }
            public double L112 { get => Get<double>(); set => Set(value); }
            public double L113 { get => Get<double>(); set => Set(value); }
            public double L113N { get => Get<double>(); set => Set(value); }
            public double L114 { get => Get<double>(); set => Set(value); }
            public double L114N { get => Get<double>(); set => Set(value); }
            public double L115 { get => Get<double>(); set => Set(value); }
            public double L116 { get => Get<double>(); set => Set(value); }
            public double L117 { get => Get<double>(); set => Set(value); }
            public string L12 { get => Get<string>(); set => Set(value); }
            public string L12_1 { get => Get<string>(); set => Set(value); }
            public double L120 { get => Get<double>(); set => Set(value); }
            public double L120N { get => Get<double>(); set => Set(value); }
            public double L121 { get => Get<double>(); set => Set(value); }
            public string L13 { get => Get<string>(); set => Set(value); }
            public string L14 { get => Get<string>(); set => Set(value); }
            public double L201 { get => Get<double>(); set => Set(value); }
            public double L202 { get => Get<double>(); set => Set(value); }
            public double L202N { get => Get<double>(); set => Set(value); }
            public double L203 { get => Get<double>(); set => Set(value); }
            public double L204 { get => Get<double>(); set => Set(value); }
            public double L204_1 { get => Get<double>(); set => Set(value); }
            public double L204_1N { get => Get<double>(); set => Set(value); }
            public double L205 { get => Get<double>(); set => Set(value); }
            public double L205N { get => Get<double>(); set => Set(value); }
            public double L206 { get => Get<double>(); set => Set(value); }
            public string L21_1 { get => Get<string>(); set => Set(value); }
            public string L21_2 { get => Get<string>(); set => Set(value); }
            public double L210 { get => Get<double>(); set => Set(value); }
            public double L211 { get => Get<double>(); set => Set(value); }
            public double L211_1 { get => Get<double>(); set => Set(value); }
            public double L211_2 { get => Get<double>(); set => Set(value); }
            public double L212 { get => Get<double>(); set => Set(value); }
            public double L213 { get => Get<double>(); set => Set(value); }
            public double L213N { get => Get<double>(); set => Set(value); }
            public double L214 { get => Get<double>(); set => Set(value); }
            public double L214N { get => Get<double>(); set => Set(value); }
            public double L215 { get => Get<double>(); set => Set(value); }
            public double L216 { get => Get<double>(); set => Set(value); }
            public double L217 { get => Get<double>(); set => Set(value); }
            public string L22_1 { get => Get<string>(); set => Set(value); }
            public string L22_2 { get => Get<string>(); set => Set(value); }
            public double L220 { get => Get<double>(); set => Set(value); }
            public double L220N { get => Get<double>(); set => Set(value); }
            public double L221 { get => Get<double>(); set => Set(value); }
            public double L23_1 { get => Get<double>(); set => Set(value); }
            public double L23_2 { get => Get<double>(); set => Set(value); }
            public double L301 { get => Get<double>(); set => Set(value); }
            public double L302 { get => Get<double>(); set => Set(value); }
            public double L302N { get => Get<double>(); set => Set(value); }
            public double L303 { get => Get<double>(); set => Set(value); }
            public double L304 { get => Get<double>(); set => Set(value); }
            public double L304_1 { get => Get<double>(); set => Set(value); }
            public double L304_1N { get => Get<double>(); set => Set(value); }
            public double L305 { get => Get<double>(); set => Set(value); }
            public double L305N { get => Get<double>(); set => Set(value); }
            public double L306 { get => Get<double>(); set => Set(value); }
            public double L310 { get => Get<double>(); set => Set(value); }
            public double L311 { get => Get<double>(); set => Set(value); }
            public double L311_1 { get => Get<double>(); set => Set(value); }
            public double L311_2 { get => Get<double>(); set => Set(value); }
            public double L312 { get => Get<double>(); set => Set(value); }
            public double L313 { get => Get<double>(); set => Set(value); }
            public double L313N { get => Get<double>(); set => Set(value); }
            public double L314 { get => Get<double>(); set => Set(value); }
            public double L314N { get => Get<double>(); set => Set(value); }
            public double L315 { get => Get<double>(); set => Set(value); }
            public double L316 { get => Get<double>(); set => Set(value); }
            public double L317 { get => Get<double>(); set => Set(value); }
            public double L320 { get => Get<double>(); set => Set(value); }
            public double L320N { get => Get<double>(); set => Set(value); }
            public double L321 { get => Get<double>(); set => Set(value); }
            public double L52 { get => Get<double>(); set => Set(value); }
            public string RType1 { get => Get<string>(); set => Set(value); }
            public string RType2 { get => Get<string>(); set => Set(value); }
            public string RType3 { get => Get<string>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsL10Null() => Null("L10");
            public bool IsL11_2Null() => Null("L11_2");
            public bool IsL11_3Null() => Null("L11_3");
            public bool IsL12Null() => Null("L12");
            public bool IsL13Null() => Null("L13");
            public bool IsL14Null() => Null("L14");
            public bool IsL21_1Null() => Null("L21_1");
            public bool IsL21_2Null() => Null("L21_2");
            public bool IsL22_1Null() => Null("L22_1");
            public bool IsL22_2Null() => Null("L22_2");
            public bool IsL23_1Null() => Null("L23_1");
            public bool IsL23_2Null() => Null("L23_2");
            public bool IsRType1Null() => Null("RType1");
            public bool IsRType2Null() => Null("RType2");
            public bool IsRType3Null() => Null("RType3");
        }

        public partial class TP1029_AE1Row : TypedRow
        {
            internal TP1029_AE1Row(DataRowBuilder builder) : base(builder) { }
            public string L22 { get => Get<string>(); set => Set(value); }
            public string L23 { get => Get<string>(); set => Set(value); }
            public int L24 { get => Get<int>(); set => Set(value); }
            public string L30 { get => Get<string>(); set => Set(value); }
            public string L30_1 { get => Get<string>(); set => Set(value); }
            public string L30_2 { get => Get<string>(); set => Set(value); }
            public string L31 { get => Get<string>(); set => Set(value); }
            public string L32_1 { get => Get<string>(); set => Set(value); }
            public string L32_2 { get => Get<string>(); set => Set(value); }
            public string L33 { get => Get<string>(); set => Set(value); }
            public string L34 { get => Get<string>(); set => Set(value); }
            public double L35 { get => Get<double>(); set => Set(value); }
            public double L36 { get => Get<double>(); set => Set(value); }
            public string L41 { get => Get<string>(); set => Set(value); }
            public string L41_1 { get => Get<string>(); set => Set(value); }
            public string L41_2 { get => Get<string>(); set => Set(value); }
            public string L42_1 { get => Get<string>(); set => Set(value); }
            public string L42_2 { get => Get<string>(); set => Set(value); }
            public double L43 { get => Get<double>(); set => Set(value); }
            public double L44 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsL22Null() => Null("L22");
            public bool IsL23Null() => Null("L23");
            public bool IsL24Null() => Null("L24");
            public bool IsL30Null() => Null("L30");
            public bool IsL31Null() => Null("L31");
            public bool IsL32_1Null() => Null("L32_1");
            public bool IsL32_2Null() => Null("L32_2");
            public bool IsL33Null() => Null("L33");
            public bool IsL34Null() => Null("L34");
            public bool IsL35Null() => Null("L35");
            public bool IsL36Null() => Null("L36");
            public bool IsL41Null() => Null("L41");
            public bool IsL42_1Null() => Null("L42_1");
            public bool IsL42_2Null() => Null("L42_2");
        }

        public partial class TP1029_BFRow : TypedRow
        {
            internal TP1029_BFRow(DataRowBuilder builder) : base(builder) { }
            public double L71_1_1 { get => Get<double>(); set => Set(value); }
            public double L71_1_2 { get => Get<double>(); set => Set(value); }
            public double L72_1 { get => Get<double>(); set => Set(value); }
            public double L72_2 { get => Get<double>(); set => Set(value); }
            public double L73_1_1 { get => Get<double>(); set => Set(value); }
            public double L73_1_2 { get => Get<double>(); set => Set(value); }
            public double L74_1_1 { get => Get<double>(); set => Set(value); }
            public double L74_1_2 { get => Get<double>(); set => Set(value); }
            public double L75_1_1 { get => Get<double>(); set => Set(value); }
            public double L75_1_2 { get => Get<double>(); set => Set(value); }
            public double L77_1_1 { get => Get<double>(); set => Set(value); }
            public double L77_1_2 { get => Get<double>(); set => Set(value); }
            public double L78 { get => Get<double>(); set => Set(value); }
            public string L80Ove { get => Get<string>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line49 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
            public double Line55 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line57 { get => Get<double>(); set => Set(value); }
            public double Line59 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line65 { get => Get<double>(); set => Set(value); }
            public double Line66 { get => Get<double>(); set => Set(value); }
            public double Line67 { get => Get<double>(); set => Set(value); }
            public double Line68 { get => Get<double>(); set => Set(value); }
            public double Line69 { get => Get<double>(); set => Set(value); }
            public double Line70 { get => Get<double>(); set => Set(value); }
            public double Line71_1_1 { get => Get<double>(); set => Set(value); }
            public double Line71_1_2 { get => Get<double>(); set => Set(value); }
            public double Line71_2_1 { get => Get<double>(); set => Set(value); }
            public double Line71_2_2 { get => Get<double>(); set => Set(value); }
            public double Line73_1_1 { get => Get<double>(); set => Set(value); }
            public double Line73_1_2 { get => Get<double>(); set => Set(value); }
            public double Line73_2_1 { get => Get<double>(); set => Set(value); }
            public double Line73_2_2 { get => Get<double>(); set => Set(value); }
            public double Line74_1_1 { get => Get<double>(); set => Set(value); }
            public double Line74_1_2 { get => Get<double>(); set => Set(value); }
            public double Line74_2_1 { get => Get<double>(); set => Set(value); }
            public double Line74_2_2 { get => Get<double>(); set => Set(value); }
            public double Line75_1_1 { get => Get<double>(); set => Set(value); }
            public double Line75_1_2 { get => Get<double>(); set => Set(value); }
            public double Line75_2_1 { get => Get<double>(); set => Set(value); }
            public double Line75_2_2 { get => Get<double>(); set => Set(value); }
            public double Line77_1_1 { get => Get<double>(); set => Set(value); }
            public double Line77_1_2 { get => Get<double>(); set => Set(value); }
            public double Line77_2_1 { get => Get<double>(); set => Set(value); }
            public double Line77_2_2 { get => Get<double>(); set => Set(value); }
            public double Line78_1 { get => Get<double>(); set => Set(value); }
            public double Line78_2 { get => Get<double>(); set => Set(value); }
            public double Line79 { get => Get<double>(); set => Set(value); }
            public double Line80 { get => Get<double>(); set => Set(value); }
            public double Line81 { get => Get<double>(); set => Set(value); }
            public double Line82 { get => Get<double>(); set => Set(value); }
            public double Line83 { get => Get<double>(); set => Set(value); }
            public double Line84 { get => Get<double>(); set => Set(value); }
            public double Line85 { get => Get<double>(); set => Set(value); }
            public double Line90 { get => Get<double>(); set => Set(value); }
            public double Line96 { get => Get<double>(); set => Set(value); }
            public double Line98 { get => Get<double>(); set => Set(value); }
            public string Line98_1 { get => Get<string>(); set => Set(value); }
            public string NoClm { get => Get<string>(); set => Set(value); }
            public bool IsL80OveNull() => Null("L80Ove");
            public bool IsLine23Null() => Null("Line23");
            public bool IsLine98_1Null() => Null("Line98_1");
            public bool IsNoClmNull() => Null("NoClm");
        }

        public partial class TP1029_RERow : TypedRow
        {
            internal TP1029_RERow(DataRowBuilder builder) : base(builder) { }
            public double L201 { get => Get<double>(); set => Set(value); }
            public double L202 { get => Get<double>(); set => Set(value); }
            public double L203 { get => Get<double>(); set => Set(value); }
            public double L204 { get => Get<double>(); set => Set(value); }
            public double L205 { get => Get<double>(); set => Set(value); }
            public double L207 { get => Get<double>(); set => Set(value); }
            public double L215 { get => Get<double>(); set => Set(value); }
            public double L216 { get => Get<double>(); set => Set(value); }
            public double L217 { get => Get<double>(); set => Set(value); }
            public double L218 { get => Get<double>(); set => Set(value); }
            public double L219 { get => Get<double>(); set => Set(value); }
            public double L220 { get => Get<double>(); set => Set(value); }
            public double L221 { get => Get<double>(); set => Set(value); }
            public double L222 { get => Get<double>(); set => Set(value); }
            public string L25_2 { get => Get<string>(); set => Set(value); }
            public string L25_3 { get => Get<string>(); set => Set(value); }
            public string L26 { get => Get<string>(); set => Set(value); }
            public string L27 { get => Get<string>(); set => Set(value); }
            public string L80 { get => Get<string>(); set => Set(value); }
            public string L81 { get => Get<string>(); set => Set(value); }
            public string L82_1 { get => Get<string>(); set => Set(value); }
            public string L82_2 { get => Get<string>(); set => Set(value); }
            public string L83_1 { get => Get<string>(); set => Set(value); }
            public string L83_2 { get => Get<string>(); set => Set(value); }
            public string L83_3 { get => Get<string>(); set => Set(value); }
            public string L84 { get => Get<string>(); set => Set(value); }
            public string L85 { get => Get<string>(); set => Set(value); }
            public double L86 { get => Get<double>(); set => Set(value); }
            public double L87 { get => Get<double>(); set => Set(value); }
            public double L91 { get => Get<double>(); set => Set(value); }
            public double L95 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsL25_2Null() => Null("L25_2");
            public bool IsL25_3Null() => Null("L25_3");
            public bool IsL26Null() => Null("L26");
            public bool IsL27Null() => Null("L27");
            public bool IsL80Null() => Null("L80");
            public bool IsL81Null() => Null("L81");
            public bool IsL82_1Null() => Null("L82_1");
            public bool IsL82_2Null() => Null("L82_2");
            public bool IsL83_1Null() => Null("L83_1");
            public bool IsL83_2Null() => Null("L83_2");
            public bool IsL83_3Null() => Null("L83_3");
            public bool IsL84Null() => Null("L84");
            public bool IsL85Null() => Null("L85");
        }

        public partial class TP1029_RE1Row : TypedRow
        {
            internal TP1029_RE1Row(DataRowBuilder builder) : base(builder) { }
            public string L30 { get => Get<string>(); set => Set(value); }
            public string L31 { get => Get<string>(); set => Set(value); }
            public double L32 { get => Get<double>(); set => Set(value); }
            public string L33 { get => Get<string>(); set => Set(value); }
            public string L65 { get => Get<string>(); set => Set(value); }
            public string L65_1 { get => Get<string>(); set => Set(value); }
            public string L65_2 { get => Get<string>(); set => Set(value); }
            public string L66 { get => Get<string>(); set => Set(value); }
            public string L67_1 { get => Get<string>(); set => Set(value); }
            public string L67_a { get => Get<string>(); set => Set(value); }
            public string L67_b { get => Get<string>(); set => Set(value); }
            public string L68 { get => Get<string>(); set => Set(value); }
            public string L69 { get => Get<string>(); set => Set(value); }
            public double L70 { get => Get<double>(); set => Set(value); }
            public double L71 { get => Get<double>(); set => Set(value); }
            public double L72 { get => Get<double>(); set => Set(value); }
            public string L73_1 { get => Get<string>(); set => Set(value); }
            public string L73_2 { get => Get<string>(); set => Set(value); }
            public string L73_3 { get => Get<string>(); set => Set(value); }
            public string L73_4 { get => Get<string>(); set => Set(value); }
            public string L73_5 { get => Get<string>(); set => Set(value); }
            public string L73_6 { get => Get<string>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsL30Null() => Null("L30");
            public bool IsL31Null() => Null("L31");
            public bool IsL32Null() => Null("L32");
            public bool IsL33Null() => Null("L33");
            public bool IsL65Null() => Null("L65");
            public bool IsL66Null() => Null("L66");
            public bool IsL67_1Null() => Null("L67_1");
            public bool IsL67_aNull() => Null("L67_a");
            public bool IsL67_bNull() => Null("L67_b");
            public bool IsL68Null() => Null("L68");
            public bool IsL69Null() => Null("L69");
            public bool IsL73_1Null() => Null("L73_1");
            public bool IsL73_2Null() => Null("L73_2");
            public bool IsL73_3Null() => Null("L73_3");
            public bool IsL73_4Null() => Null("L73_4");
            public bool IsL73_5Null() => Null("L73_5");
            public bool IsL73_6Null() => Null("L73_6");
        }

        public partial class TP1029_RVRow : TypedRow
        {
            internal TP1029_RVRow(DataRowBuilder builder) : base(builder) { }
            public string L10 { get => Get<string>(); set => Set(value); }
            public double L101 { get => Get<double>(); set => Set(value); }
            public double L102 { get => Get<double>(); set => Set(value); }
            public double L103 { get => Get<double>(); set => Set(value); }
            public double L104 { get => Get<double>(); set => Set(value); }
            public double L105 { get => Get<double>(); set => Set(value); }
            public double L106 { get => Get<double>(); set => Set(value); }
            public double L107 { get => Get<double>(); set => Set(value); }
            public double L108 { get => Get<double>(); set => Set(value); }
            public double L109 { get => Get<double>(); set => Set(value); }
            public string L11_1 { get => Get<string>(); set => Set(value); }
            public string L11_2 { get => Get<string>(); set => Set(value); }
            public string L11_3 { get => Get<string>(); set => Set(value); }
            public double L110 { get => Get<double>(); set => Set(value); }
            public double L111 { get => Get<double>(); set => Set(value); }
            public double L112 { get => Get<double>(); set => Set(value); }
            public double L113 { get => Get<double>(); set => Set(value); }
            public double L114 { get => Get<double>(); set => Set(value); }
            public double L115 { get => Get<double>(); set => Set(value); }
            public double L116 { get => Get<double>(); set => Set(value); }
            public string L12 { get => Get<string>(); set => Set(value); }
            public string L12_1 { get => Get<string>(); set => Set(value); }
            public string L13 { get => Get<string>(); set => Set(value); }
            public string L14 { get => Get<string>(); set => Set(value); }
            public string L15 { get => Get<string>(); set => Set(value); }
            public string L16 { get => Get<string>(); set => Set(value); }
            public string L17 { get => Get<string>(); set => Set(value); }
            public string L18 { get => Get<string>(); set => Set(value); }
            public string L19 { get => Get<string>(); set => Set(value); }
            public string L21_1 { get => Get<string>(); set => Set(value); }
            public string L21_2 { get => Get<string>(); set => Set(value); }
            public string L22_1 { get => Get<string>(); set => Set(value); }
            public string L22_2 { get => Get<string>(); set => Set(value); }
            public double L23_1 { get => Get<double>(); set => Set(value); }
            public double L23_2 { get => Get<double>(); set => Set(value); }
            public double L52 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsL10Null() => Null("L10");
            public bool IsL11_2Null() => Null("L11_2");
            public bool IsL11_3Null() => Null("L11_3");
            public bool IsL12Null() => Null("L12");
            public bool IsL13Null() => Null("L13");
            public bool IsL14Null() => Null("L14");
            public bool IsL15Null() => Null("L15");
            public bool IsL16Null() => Null("L16");
            public bool IsL17Null() => Null("L17");
            public bool IsL18Null() => Null("L18");
            public bool IsL19Null() => Null("L19");
            public bool IsL21_1Null() => Null("L21_1");
            public bool IsL21_2Null() => Null("L21_2");
            public bool IsL22_1Null() => Null("L22_1");
            public bool IsL22_2Null() => Null("L22_2");
            public bool IsL23_1Null() => Null("L23_1");
            public bool IsL23_2Null() => Null("L23_2");
        }

        public partial class TP1029_RV1Row : TypedRow
        {
            internal TP1029_RV1Row(DataRowBuilder builder) : base(builder) { }
            public string L22 { get => Get<string>(); set => Set(value); }
            public string L23 { get => Get<string>(); set => Set(value); }
            public double L24 { get => Get<double>(); set => Set(value); }
            public string L30 { get => Get<string>(); set => Set(value); }
            public string L30_1 { get => Get<string>(); set => Set(value); }
            public string L30_2 { get => Get<string>(); set => Set(value); }
            public string L31 { get => Get<string>(); set => Set(value); }
            public string L32_1 { get => Get<string>(); set => Set(value); }
            public string L32_2 { get => Get<string>(); set => Set(value); }
            public string L33 { get => Get<string>(); set => Set(value); }
            public string L34 { get => Get<string>(); set => Set(value); }
            public double L35 { get => Get<double>(); set => Set(value); }
            public double L36 { get => Get<double>(); set => Set(value); }
            public string L37_1 { get => Get<string>(); set => Set(value); }
            public string L37_2 { get => Get<string>(); set => Set(value); }
            public string L37_3 { get => Get<string>(); set => Set(value); }
            public string L37_4 { get => Get<string>(); set => Set(value); }
            public string L37_5 { get => Get<string>(); set => Set(value); }
            public string L37_6 { get => Get<string>(); set => Set(value); }
            public string L41 { get => Get<string>(); set => Set(value); }
            public string L41_1 { get => Get<string>(); set => Set(value); }
            public string L41_2 { get => Get<string>(); set => Set(value); }
            public string L42_1 { get => Get<string>(); set => Set(value); }
            public string L42_2 { get => Get<string>(); set => Set(value); }
            public double L43 { get => Get<double>(); set => Set(value); }
            public double L44 { get => Get<double>(); set => Set(value); }
            public string L45_1 { get => Get<string>(); set => Set(value); }
            public string L45_2 { get => Get<string>(); set => Set(value); }
            public string L45_3 { get => Get<string>(); set => Set(value); }
            public string L45_4 { get => Get<string>(); set => Set(value); }
            public string L45_5 { get => Get<string>(); set => Set(value); }
            public string L45_6 { get => Get<string>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsL22Null() => Null("L22");
            public bool IsL23Null() => Null("L23");
            public bool IsL24Null() => Null("L24");
            public bool IsL30Null() => Null("L30");
            public bool IsL31Null() => Null("L31");
            public bool IsL32_1Null() => Null("L32_1");
            public bool IsL32_2Null() => Null("L32_2");
            public bool IsL33Null() => Null("L33");
            public bool IsL34Null() => Null("L34");
            public bool IsL35Null() => Null("L35");
            public bool IsL36Null() => Null("L36");
            public bool IsL37_1Null() => Null("L37_1");
            public bool IsL37_2Null() => Null("L37_2");
            public bool IsL37_3Null() => Null("L37_3");
            public bool IsL37_4Null() => Null("L37_4");
            public bool IsL37_5Null() => Null("L37_5");
            public bool IsL37_6Null() => Null("L37_6");
            public bool IsL41Null() => Null("L41");
            public bool IsL42_1Null() => Null("L42_1");
            public bool IsL42_2Null() => Null("L42_2");
            public bool IsL45_1Null() => Null("L45_1");
            public bool IsL45_2Null() => Null("L45_2");
            public bool IsL45_3Null() => Null("L45_3");
            public bool IsL45_4Null() => Null("L45_4");
            public bool IsL45_5Null() => Null("L45_5");
            public bool IsL45_6Null() => Null("L45_6");
        }

        public partial class TP1029_SARow : TypedRow
        {
            internal TP1029_SARow(DataRowBuilder builder) : base(builder) { }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line58 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public string NoClm { get => Get<string>(); set => Set(value); }
            public string SpNoClm { get => Get<string>(); set => Set(value); }
            public bool IsNoClmNull() => Null("NoClm");
            public bool IsSpNoClmNull() => Null("SpNoClm");
        }

        public partial class TP1029_TMRow : TypedRow
        {
            internal TP1029_TMRow(DataRowBuilder builder) : base(builder) { }
            public string Line20_1 { get => Get<string>(); set => Set(value); }
            public string Line20_2 { get => Get<string>(); set => Set(value); }
            public string Line20_3 { get => Get<string>(); set => Set(value); }
            public string Line21 { get => Get<string>(); set => Set(value); }
            public string Line22 { get => Get<string>(); set => Set(value); }
            public string Line26_1 { get => Get<string>(); set => Set(value); }
            public string Line26_2 { get => Get<string>(); set => Set(value); }
            public string Line27 { get => Get<string>(); set => Set(value); }
            public string Line40_1 { get => Get<string>(); set => Set(value); }
            public string Line40_2 { get => Get<string>(); set => Set(value); }
            public string Line40_3 { get => Get<string>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line45 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public bool IsLine26_1Null() => Null("Line26_1");
            public bool IsLine26_2Null() => Null("Line26_2");
            public bool IsLine27Null() => Null("Line27");
            public bool IsLine40_1Null() => Null("Line40_1");
            public bool IsLine40_2Null() => Null("Line40_2");
            public bool IsLine40_3Null() => Null("Line40_3");
        }

        public partial class TP1086_23_12_pRow : TypedRow
        {
            internal TP1086_23_12_pRow(DataRowBuilder builder) : base(builder) { }
            public double Amt_1 { get => Get<double>(); set => Set(value); }
            public double Amt_2 { get => Get<double>(); set => Set(value); }
            public double Amt_3 { get => Get<double>(); set => Set(value); }
            public double Amt_4 { get => Get<double>(); set => Set(value); }
            public double Amt_5 { get => Get<double>(); set => Set(value); }
            public double Amt_6 { get => Get<double>(); set => Set(value); }
            public double Amt_7 { get => Get<double>(); set => Set(value); }
            public double Amt_8 { get => Get<double>(); set => Set(value); }
            public double Amt_T { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public string TVQ_1 { get => Get<string>(); set => Set(value); }
            public string TVQ_2 { get => Get<string>(); set => Set(value); }
            public string TVQ_3 { get => Get<string>(); set => Set(value); }
            public string TVQ_4 { get => Get<string>(); set => Set(value); }
            public string TVQ_5 { get => Get<string>(); set => Set(value); }
            public string TVQ_6 { get => Get<string>(); set => Set(value); }
            public string TVQ_7 { get => Get<string>(); set => Set(value); }
            public string TVQ_8 { get => Get<string>(); set => Set(value); }
            public string TVQ1_1 { get => Get<string>(); set => Set(value); }
            public string TVQ1_2 { get => Get<string>(); set => Set(value); }
            public string TVQ1_3 { get => Get<string>(); set => Set(value); }
            public string TVQ1_4 { get => Get<string>(); set => Set(value); }
            public string TVQ1_5 { get => Get<string>(); set => Set(value); }
            public string TVQ1_6 { get => Get<string>(); set => Set(value); }
            public string TVQ1_7 { get => Get<string>(); set => Set(value); }
            public string TVQ1_8 { get => Get<string>(); set => Set(value); }
            public string TVQ2_1 { get => Get<string>(); set => Set(value); }
            public string TVQ2_2 { get => Get<string>(); set => Set(value); }
            public string TVQ2_3 { get => Get<string>(); set => Set(value); }
            public string TVQ2_4 { get => Get<string>(); set => Set(value); }
            public string TVQ2_5 { get => Get<string>(); set => Set(value); }
            public string TVQ2_6 { get => Get<string>(); set => Set(value); }
            public string TVQ2_7 { get => Get<string>(); set => Set(value); }
            public string TVQ2_8 { get => Get<string>(); set => Set(value); }
            public double V900 { get => Get<double>(); set => Set(value); }
            public bool IsTVQ1_1Null() => Null("TVQ1_1");
            public bool IsTVQ1_2Null() => Null("TVQ1_2");
            public bool IsTVQ1_3Null() => Null("TVQ1_3");
            public bool IsTVQ1_4Null() => Null("TVQ1_4");
            public bool IsTVQ1_5Null() => Null("TVQ1_5");
            public bool IsTVQ1_6Null() => Null("TVQ1_6");
            public bool IsTVQ1_7Null() => Null("TVQ1_7");
            public bool IsTVQ1_8Null() => Null("TVQ1_8");
            public bool IsTVQ2_1Null() => Null("TVQ2_1");
            public bool IsTVQ2_2Null() => Null("TVQ2_2");
            public bool IsTVQ2_3Null() => Null("TVQ2_3");
            public bool IsTVQ2_4Null() => Null("TVQ2_4");
            public bool IsTVQ2_5Null() => Null("TVQ2_5");
            public bool IsTVQ2_6Null() => Null("TVQ2_6");
            public bool IsTVQ2_7Null() => Null("TVQ2_7");
            public bool IsTVQ2_8Null() => Null("TVQ2_8");
        }

        public partial class TP1086_23_12A_pRow : TypedRow
        {
            internal TP1086_23_12A_pRow(DataRowBuilder builder) : base(builder) { }
            public double Amt_3 { get => Get<double>(); set => Set(value); }
            public double Amt_4 { get => Get<double>(); set => Set(value); }
            public double Amt_5 { get => Get<double>(); set => Set(value); }
            public double Amt_6 { get => Get<double>(); set => Set(value); }
            public double Amt_7 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public string TVQ_3 { get => Get<string>(); set => Set(value); }
            public string TVQ_4 { get => Get<string>(); set => Set(value); }
            public string TVQ_5 { get => Get<string>(); set => Set(value); }
            public string TVQ_6 { get => Get<string>(); set => Set(value); }
            public string TVQ_7 { get => Get<string>(); set => Set(value); }
            public string TVQ1_3 { get => Get<string>(); set => Set(value); }
            public string TVQ1_4 { get => Get<string>(); set => Set(value); }
            public string TVQ1_5 { get => Get<string>(); set => Set(value); }
            public string TVQ1_6 { get => Get<string>(); set => Set(value); }
            public string TVQ1_7 { get => Get<string>(); set => Set(value); }
            public string TVQ2_3 { get => Get<string>(); set => Set(value); }
            public string TVQ2_4 { get => Get<string>(); set => Set(value); }
            public string TVQ2_5 { get => Get<string>(); set => Set(value); }
            public string TVQ2_6 { get => Get<string>(); set => Set(value); }
            public string TVQ2_7 { get => Get<string>(); set => Set(value); }
            public bool IsTVQ1_3Null() => Null("TVQ1_3");
            public bool IsTVQ1_4Null() => Null("TVQ1_4");
            public bool IsTVQ1_5Null() => Null("TVQ1_5");
            public bool IsTVQ1_6Null() => Null("TVQ1_6");
            public bool IsTVQ1_7Null() => Null("TVQ1_7");
            public bool IsTVQ2_3Null() => Null("TVQ2_3");
            public bool IsTVQ2_4Null() => Null("TVQ2_4");
            public bool IsTVQ2_5Null() => Null("TVQ2_5");
            public bool IsTVQ2_6Null() => Null("TVQ2_6");
            public bool IsTVQ2_7Null() => Null("TVQ2_7");
        }

        public partial class TP128Row : TypedRow { internal TP128Row(DataRowBuilder builder) : base(builder) { } }

        public partial class TP232_1Row : TypedRow
        {
            internal TP232_1Row(DataRowBuilder builder) : base(builder) { }
            public double A1 { get => Get<double>(); set => Set(value); }
            public double A2 { get => Get<double>(); set => Set(value); }
            public double A3 { get => Get<double>(); set => Set(value); }
            public double A4 { get => Get<double>(); set => Set(value); }
            public double AT { get => Get<double>(); set => Set(value); }
            public double B1 { get => Get<double>(); set => Set(value); }
            public double B2 { get => Get<double>(); set => Set(value); }
            public double B3 { get => Get<double>(); set => Set(value); }
            public double B4 { get => Get<double>(); set => Set(value); }
            public double BT { get => Get<double>(); set => Set(value); }
            public double C1 { get => Get<double>(); set => Set(value); }
            public double C2 { get => Get<double>(); set => Set(value); }
            public double C3 { get => Get<double>(); set => Set(value); }
            public double C4 { get => Get<double>(); set => Set(value); }
            public double CT { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line30_1 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line31_1 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line32_1 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line33_1 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line34_1 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line35_1 { get => Get<double>(); set => Set(value); }
            public double Line35_2 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line36_1 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line39 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP348Row : TypedRow
        {
            internal TP348Row(DataRowBuilder builder) : base(builder) { }
            public string L23Ov { get => Get<string>(); set => Set(value); }
            public double LD { get => Get<double>(); set => Set(value); }
            public double LE { get => Get<double>(); set => Set(value); }
            public double LG { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public bool IsL23OvNull() => Null("L23Ov");
        }

        public partial class TP350_1Row : TypedRow
        {
            internal TP350_1Row(DataRowBuilder builder) : base(builder) { }
            public string Fed { get => Get<string>(); set => Set(value); }
            public string From { get => Get<string>(); set => Set(value); }
            public double L18F { get => Get<double>(); set => Set(value); }
            public double L18G { get => Get<double>(); set => Set(value); }
            public double L2362 { get => Get<double>(); set => Set(value); }
            public string LB1 { get => Get<string>(); set => Set(value); }
            public string LB2 { get => Get<string>(); set => Set(value); }
            public string LB3 { get => Get<string>(); set => Set(value); }
            public string LB4 { get => Get<string>(); set => Set(value); }
            public double LC1 { get => Get<double>(); set => Set(value); }
            public double LC2 { get => Get<double>(); set => Set(value); }
            public double LC3 { get => Get<double>(); set => Set(value); }
            public double LC4 { get => Get<double>(); set => Set(value); }
            public double LD1 { get => Get<double>(); set => Set(value); }
            public double LD2 { get => Get<double>(); set => Set(value); }
            public double LD3 { get => Get<double>(); set => Set(value); }
            public double LD4 { get => Get<double>(); set => Set(value); }
            public double LE1 { get => Get<double>(); set => Set(value); }
            public double LE2 { get => Get<double>(); set => Set(value); }
            public double LE3 { get => Get<double>(); set => Set(value); }
            public double LE4 { get => Get<double>(); set => Set(value); }
            public double LF1 { get => Get<double>(); set => Set(value); }
            public double LF2 { get => Get<double>(); set => Set(value); }
            public double LF3 { get => Get<double>(); set => Set(value); }
            public double LF4 { get => Get<double>(); set => Set(value); }
            public double LG1 { get => Get<double>(); set => Set(value); }
            public string LG1_1 { get => Get<string>(); set => Set(value); }
            public double LG2 { get => Get<double>(); set => Set(value); }
            public string LG2_1 { get => Get<string>(); set => Set(value); }
            public double LG3 { get => Get<double>(); set => Set(value); }
            public string LG3_1 { get => Get<string>(); set => Set(value); }
            public double LG4 { get => Get<double>(); set => Set(value); }
            public string LG4_1 { get => Get<string>(); set => Set(value); }
            public int Line1 { get => Get<int>(); set => Set(value); }
            public int Line1_1 { get => Get<int>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line2_1 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line6_1 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line7_1 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public string To { get => Get<string>(); set => Set(value); }
            public bool IsFromNull() => Null("From");
            public bool IsToNull() => Null("To");
        }

        public partial class TP59Row : TypedRow
        {
            internal TP59Row(DataRowBuilder builder) : base(builder) { }
            public double L34_10_1 { get => Get<double>(); set => Set(value); }
            public double L34_10_2 { get => Get<double>(); set => Set(value); }
            public double L34_10_3 { get => Get<double>(); set => Set(value); }
            public double L34_2_1 { get => Get<double>(); set => Set(value); }
            public double L34_2_2 { get => Get<double>(); set => Set(value); }
            public double L34_2_3 { get => Get<double>(); set => Set(value); }
            public double L34_3_1 { get => Get<double>(); set => Set(value); }
            public double L34_3_2 { get => Get<double>(); set => Set(value); }
            public double L34_3_3 { get => Get<double>(); set => Set(value); }
            public double L34_4_1 { get => Get<double>(); set => Set(value); }
            public double L34_4_2 { get => Get<double>(); set => Set(value); }
            public double L34_4_3 { get => Get<double>(); set => Set(value); }
            public double L34_5_1 { get => Get<double>(); set => Set(value); }
            public double L34_5_2 { get => Get<double>(); set => Set(value); }
            public double L34_5_3 { get => Get<double>(); set => Set(value); }
            public double L34_6_1 { get => Get<double>(); set => Set(value); }
            public double L34_6_2 { get => Get<double>(); set => Set(value); }
            public double L34_6_3 { get => Get<double>(); set => Set(value); }
            public double L34_7_1 { get => Get<double>(); set => Set(value); }
            public double L34_7_2 { get => Get<double>(); set => Set(value); }
            public double L34_7_3 { get => Get<double>(); set => Set(value); }
            public double L34_9_1 { get => Get<double>(); set => Set(value); }
            public double L34_9_2 { get => Get<double>(); set => Set(value); }
            public double L34_9_3 { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line39 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line4_1 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line55 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line57 { get => Get<double>(); set => Set(value); }
            public double Line58 { get => Get<double>(); set => Set(value); }
            public double Line59 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line6_1 { get => Get<double>(); set => Set(value); }
            public double Line64 { get => Get<double>(); set => Set(value); }
            public double Line65 { get => Get<double>(); set => Set(value); }
            public double Line66 { get => Get<double>(); set => Set(value); }
            public double Line67 { get => Get<double>(); set => Set(value); }
            public double Line68 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line74 { get => Get<double>(); set => Set(value); }
            public double Line75 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP64_3Row : TypedRow
        {
            internal TP64_3Row(DataRowBuilder builder) : base(builder) { }
            public string Addr { get => Get<string>(); set => Set(value); }
            public string EmpA { get => Get<string>(); set => Set(value); }
            public string EmpN { get => Get<string>(); set => Set(value); }
            public string Gst { get => Get<string>(); set => Set(value); }
            public string Gst1 { get => Get<string>(); set => Set(value); }
            public string Gst2 { get => Get<string>(); set => Set(value); }
            public string PC { get => Get<string>(); set => Set(value); }
            public bool IsEmpANull() => Null("EmpA");
            public bool IsEmpNNull() => Null("EmpN");
            public bool IsGst1Null() => Null("Gst1");
            public bool IsGst2Null() => Null("Gst2");
            public bool IsPCNull() => Null("PC");
        }

        public partial class TP726_7Row : TypedRow
        {
            internal TP726_7Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line1_1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31A { get => Get<double>(); set => Set(value); }
            public double Line31B { get => Get<double>(); set => Set(value); }
            public double Line31C { get => Get<double>(); set => Set(value); }
            public double Line31D { get => Get<double>(); set => Set(value); }
            public double Line31E { get => Get<double>(); set => Set(value); }
            public double Line31F { get => Get<double>(); set => Set(value); }
            public double Line32A { get => Get<double>(); set => Set(value); }
            public double Line32B { get => Get<double>(); set => Set(value); }
            public double Line32C { get => Get<double>(); set => Set(value); }
            public double Line32D { get => Get<double>(); set => Set(value); }
            public double Line32E { get => Get<double>(); set => Set(value); }
            public double Line32F { get => Get<double>(); set => Set(value); }
            public double Line33A { get => Get<double>(); set => Set(value); }
            public double Line33B { get => Get<double>(); set => Set(value); }
            public double Line33C { get => Get<double>(); set => Set(value); }
            public double Line33D { get => Get<double>(); set => Set(value); }
            public double Line33E { get => Get<double>(); set => Set(value); }
            public double Line33F { get => Get<double>(); set => Set(value); }
            public double Line34A { get => Get<double>(); set => Set(value); }
            public double Line34B { get => Get<double>(); set => Set(value); }
            public double Line34C { get => Get<double>(); set => Set(value); }
            public double Line34D { get => Get<double>(); set => Set(value); }
            public double Line34E { get => Get<double>(); set => Set(value); }
            public double Line34F { get => Get<double>(); set => Set(value); }
            public double Line35A { get => Get<double>(); set => Set(value); }
            public double Line35B { get => Get<double>(); set => Set(value); }
            public double Line35C { get => Get<double>(); set => Set(value); }
            public double Line35D { get => Get<double>(); set => Set(value); }
            public double Line35E { get => Get<double>(); set => Set(value); }
            public double Line35F { get => Get<double>(); set => Set(value); }
            public double Line36A { get => Get<double>(); set => Set(value); }
            public double Line36A1 { get => Get<double>(); set => Set(value); }
            public double Line36B { get => Get<double>(); set => Set(value); }
            public double Line36B1 { get => Get<double>(); set => Set(value); }
            public double Line36C { get => Get<double>(); set => Set(value); }
            public double Line36C1 { get => Get<double>(); set => Set(value); }
            public double Line36D { get => Get<double>(); set => Set(value); }
            public double Line36D1 { get => Get<double>(); set => Set(value); }
            public double Line36E { get => Get<double>(); set => Set(value); }
            public double Line36E1 { get => Get<double>(); set => Set(value); }
            public double Line36F { get => Get<double>(); set => Set(value); }
            public double Line36F1 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line42_1 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line43_1 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line44_1 { get => Get<double>(); set => Set(value); }
            public double Line44_2 { get => Get<double>(); set => Set(value); }
            public double Line45 { get => Get<double>(); set => Set(value); }
            public double Line46 { get => Get<double>(); set => Set(value); }
            public double Line46_1 { get => Get<double>(); set => Set(value); }
            public double Line47 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public double Line51B1 { get => Get<double>(); set => Set(value); }
            public double Line51B2 { get => Get<double>(); set => Set(value); }
            public double Line51B3 { get => Get<double>(); set => Set(value); }
            public double Line51B4 { get => Get<double>(); set => Set(value); }
            public double Line51B4_1 { get => Get<double>(); set => Set(value); }
            public double Line51B4_2 { get => Get<double>(); set => Set(value); }
            public double Line51B5 { get => Get<double>(); set => Set(value); }
            public double Line51C1 { get => Get<double>(); set => Set(value); }
            public double Line51C2 { get => Get<double>(); set => Set(value); }
            public double Line51C3 { get => Get<double>(); set => Set(value); }
            public double Line51C4 { get => Get<double>(); set => Set(value); }
            public double Line51C4_1 { get => Get<double>(); set => Set(value); }
            public double Line51C4_2 { get => Get<double>(); set => Set(value); }
            public double Line51C5 { get => Get<double>(); set => Set(value); }
            public double Line51D1 { get => Get<double>(); set => Set(value); }
            public double Line51D2 { get => Get<double>(); set => Set(value); }
            public double Line51D3 { get => Get<double>(); set => Set(value); }
            public double Line51D4 { get => Get<double>(); set => Set(value); }
            public double Line51D4_1 { get => Get<double>(); set => Set(value); }
            public double Line51D4_2 { get => Get<double>(); set => Set(value); }
            public double Line51D5 { get => Get<double>(); set => Set(value); }
            public double Line51E1 { get => Get<double>(); set => Set(value); }
            public double Line51E2 { get => Get<double>(); set => Set(value); }
            public double Line51E3 { get => Get<double>(); set => Set(value); }
            public double Line51E4 { get => Get<double>(); set => Set(value); }
            public double Line51E4_1 { get => Get<double>(); set => Set(value); }
            public double Line51E4_2 { get => Get<double>(); set => Set(value); }
            public double Line51E5 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
            public double Line54 { get => Get<double>(); set => Set(value); }
            public double Line55 { get => Get<double>(); set => Set(value); }
            public double Line56 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line65 { get => Get<double>(); set => Set(value); }
            public string Line65_1 { get => Get<string>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public bool IsLine65_1Null() => Null("Line65_1");
        }

        public partial class TP75_2Row : TypedRow
        {
            internal TP75_2Row(DataRowBuilder builder) : base(builder) { }
            public string Addr { get => Get<string>(); set => Set(value); }
            public string Addr1 { get => Get<string>(); set => Set(value); }
            public string DFrom { get => Get<string>(); set => Set(value); }
            public string Dt { get => Get<string>(); set => Set(value); }
            public string DTo { get => Get<string>(); set => Set(value); }
            public string Id1 { get => Get<string>(); set => Set(value); }
            public string Id2 { get => Get<string>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line20_1 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line29_1 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line52_1 { get => Get<double>(); set => Set(value); }
            public double Line52_2 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public string Pc { get => Get<string>(); set => Set(value); }
            public string Q23 { get => Get<string>(); set => Set(value); }
            public string Q23c { get => Get<string>(); set => Set(value); }
            public string TQS { get => Get<string>(); set => Set(value); }
            public bool IsAddrNull() => Null("Addr");
            public bool IsDFromNull() => Null("DFrom");
            public bool IsDtNull() => Null("Dt");
            public bool IsDToNull() => Null("DTo");
            public bool IsId1Null() => Null("Id1");
            public bool IsId2Null() => Null("Id2");
            public bool IsPcNull() => Null("Pc");
            public bool IsQ23cNull() => Null("Q23c");
        }

        public partial class TP752_0_0_6Row : TypedRow
        {
            internal TP752_0_0_6Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP752_HARow : TypedRow
        {
            internal TP752_HARow(DataRowBuilder builder) : base(builder) { }
            public string Claim { get => Get<string>(); set => Set(value); }
            public string IsHome { get => Get<string>(); set => Set(value); }
            public string L4_1 { get => Get<string>(); set => Set(value); }
            public string L4_2 { get => Get<string>(); set => Set(value); }
            public string L4_3 { get => Get<string>(); set => Set(value); }
            public string L5 { get => Get<string>(); set => Set(value); }
            public string L5A { get => Get<string>(); set => Set(value); }
            public string L6 { get => Get<string>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public bool IsClaimNull() => Null("Claim");
            public bool IsIsHomeNull() => Null("IsHome");
        }

        public partial class TP772Row : TypedRow
        {
            internal TP772Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line44 { get => Get<double>(); set => Set(value); }
            public double Line45 { get => Get<double>(); set => Set(value); }
            public double Line49 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line60 { get => Get<double>(); set => Set(value); }
            public double Line61 { get => Get<double>(); set => Set(value); }
            public double Line62 { get => Get<double>(); set => Set(value); }
            public double Line63 { get => Get<double>(); set => Set(value); }
            public double Line64 { get => Get<double>(); set => Set(value); }
            public double Line65 { get => Get<double>(); set => Set(value); }
            public double Line66 { get => Get<double>(); set => Set(value); }
            public double Line68 { get => Get<double>(); set => Set(value); }
            public double Line69 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line70 { get => Get<double>(); set => Set(value); }
            public double Line71 { get => Get<double>(); set => Set(value); }
            public double Line72 { get => Get<double>(); set => Set(value); }
            public double Line73 { get => Get<double>(); set => Set(value); }
            public double Line74 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line80 { get => Get<double>(); set => Set(value); }
            public double Line81 { get => Get<double>(); set => Set(value); }
            public double Line82 { get => Get<double>(); set => Set(value); }
            public double Line84 { get => Get<double>(); set => Set(value); }
            public double Line87 { get => Get<double>(); set => Set(value); }
            public double Line88 { get => Get<double>(); set => Set(value); }
            public double Line90 { get => Get<double>(); set => Set(value); }
            public double Line95 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP776_1_NDRow : TypedRow
        {
            internal TP776_1_NDRow(DataRowBuilder builder) : base(builder) { }
            public string L22Ov { get => Get<string>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line2_1 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public bool IsL22OvNull() => Null("L22Ov");
        }

        public partial class TP776_42Row : TypedRow
        {
            internal TP776_42Row(DataRowBuilder builder) : base(builder) { }
            public double L1 { get => Get<double>(); set => Set(value); }
            public double L10 { get => Get<double>(); set => Set(value); }
            public double L100 { get => Get<double>(); set => Set(value); }
            public double L101 { get => Get<double>(); set => Set(value); }
            public double L102 { get => Get<double>(); set => Set(value); }
            public double L103 { get => Get<double>(); set => Set(value); }
            public double L104 { get => Get<double>(); set => Set(value); }
            public double L107 { get => Get<double>(); set => Set(value); }
            public double L108 { get => Get<double>(); set => Set(value); }
            public double L109 { get => Get<double>(); set => Set(value); }
            public double L112 { get => Get<double>(); set => Set(value); }
            public double L113 { get => Get<double>(); set => Set(value); }
            public double L116 { get => Get<double>(); set => Set(value); }
            public double L117 { get => Get<double>(); set => Set(value); }
            public double L118 { get => Get<double>(); set => Set(value); }
            public double L119 { get => Get<double>(); set => Set(value); }
            public double L122 { get => Get<double>(); set => Set(value); }
            public double L126 { get => Get<double>(); set => Set(value); }
            public double L127 { get => Get<double>(); set => Set(value); }
            public double L128 { get => Get<double>(); set => Set(value); }
            public double L129 { get => Get<double>(); set => Set(value); }
            public double L130 { get => Get<double>(); set => Set(value); }
            public double L131 { get => Get<double>(); set => Set(value); }
            public double L135 { get => Get<double>(); set => Set(value); }
            public double L136 { get => Get<double>(); set => Set(value); }
            public double L137 { get => Get<double>(); set => Set(value); }
            public double L138 { get => Get<double>(); set => Set(value); }
            public double L139 { get => Get<double>(); set => Set(value); }
            public double L150 { get => Get<double>(); set => Set(value); }
            public double L151 { get => Get<double>(); set => Set(value); }
            public double L153 { get => Get<double>(); set => Set(value); }
            public double L154 { get => Get<double>(); set => Set(value); }
            public double L155 { get => Get<double>(); set => Set(value); }
            public double L158 { get => Get<double>(); set => Set(value); }
            public double L158_1 { get => Get<double>(); set => Set(value); }
            public double L16 { get => Get<double>(); set => Set(value); }
            public double L160 { get => Get<double>(); set => Set(value); }
            public double L162 { get => Get<double>(); set => Set(value); }
            public double L163_1 { get => Get<double>(); set => Set(value); }
            public double L163_2 { get => Get<double>(); set => Set(value); }
            public double L166 { get => Get<double>(); set => Set(value); }
            public double L168 { get => Get<double>(); set => Set(value); }
            public double L170 { get => Get<double>(); set => Set(value); }
            public double L171 { get => Get<double>(); set => Set(value); }
            public double L172 { get => Get<double>(); set => Set(value); }
            public double L18 { get => Get<double>(); set => Set(value); }
            public double L182 { get => Get<double>(); set => Set(value); }
            public double L189 { get => Get<double>(); set => Set(value); }
            public double L192 { get => Get<double>(); set => Set(value); }
            public double L194 { get => Get<double>(); set => Set(value); }
            public double L198 { get => Get<double>(); set => Set(value); }
            public double L199 { get => Get<double>(); set => Set(value); }
            public double L200 { get => Get<double>(); set => Set(value); }
            public double L201 { get => Get<double>(); set => Set(value); }
            public double L209 { get => Get<double>(); set => Set(value); }
            public double L21 { get => Get<double>(); set => Set(value); }
            public double L210 { get => Get<double>(); set => Set(value); }
            public double L211 { get => Get<double>(); set => Set(value); }
            public double L213 { get => Get<double>(); set => Set(value); }
            public double L215 { get => Get<double>(); set => Set(value); }
            public double L22 { get => Get<double>(); set => Set(value); }
            public double L222 { get => Get<double>(); set => Set(value); }
            public double L224 { get => Get<double>(); set => Set(value); }
            public double L23 { get => Get<double>(); set => Set(value); }
            public double L233 { get => Get<double>(); set => Set(value); }
            public double L234 { get => Get<double>(); set => Set(value); }
            public double L235 { get => Get<double>(); set => Set(value); }
            public double L24 { get => Get<double>(); set => Set(value); }
            public double L244 { get => Get<double>(); set => Set(value); }
            public double L26 { get => Get<double>(); set => Set(value); }
            public double L26_2 { get => Get<double>(); set => Set(value); }
            public double L27 { get => Get<double>(); set => Set(value); }
            public double L30 { get => Get<double>(); set => Set(value); }
            public double L31 { get => Get<double>(); set => Set(value); }
            public double L32 { get => Get<double>(); set => Set(value); }
            public double L34 { get => Get<double>(); set => Set(value); }
            public double L40 { get => Get<double>(); set => Set(value); }
            public double L42 { get => Get<double>(); set => Set(value); }
            public double L43 { get => Get<double>(); set => Set(value); }
            public double L47 { get => Get<double>(); set => Set(value); }
            public double L47_1 { get => Get<double>(); set => Set(value); }
            public double L48 { get => Get<double>(); set => Set(value); }
            public double L49 { get => Get<double>(); set => Set(value); }
            public double L50 { get => Get<double>(); set => Set(value); }
            public double L51 { get => Get<double>(); set => Set(value); }
            public double L56 { get => Get<double>(); set => Set(value); }
            public double L58 { get => Get<double>(); set => Set(value); }
            public double L59 { get => Get<double>(); set => Set(value); }
            public double L60 { get => Get<double>(); set => Set(value); }
            public double L61 { get => Get<double>(); set => Set(value); }
            public double L62 { get => Get<double>(); set => Set(value); }
            public double L63 { get => Get<double>(); set => Set(value); }
            public double L8 { get => Get<double>(); set => Set(value); }
            public double L85 { get => Get<double>(); set => Set(value); }
            public double L86 { get => Get<double>(); set => Set(value); }
            public double L87 { get => Get<double>(); set => Set(value); }
            public double L88 { get => Get<double>(); set => Set(value); }
            public double L95 { get => Get<double>(); set => Set(value); }
            public double L96 { get => Get<double>(); set => Set(value); }
            public double L97 { get => Get<double>(); set => Set(value); }
            public double L98 { get => Get<double>(); set => Set(value); }
            public double L99 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP78Row : TypedRow
        {
            internal TP78Row(DataRowBuilder builder) : base(builder) { }
            public string Adrs { get => Get<string>(); set => Set(value); }
            public string Adrs1 { get => Get<string>(); set => Set(value); }
            public double L34_10_1 { get => Get<double>(); set => Set(value); }
            public double L34_10_2 { get => Get<double>(); set => Set(value); }
            public double L34_10_3 { get => Get<double>(); set => Set(value); }
            public double L34_2_1 { get => Get<double>(); set => Set(value); }
            public double L34_2_2 { get => Get<double>(); set => Set(value); }
            public double L34_2_3 { get => Get<double>(); set => Set(value); }
            public double L34_3_1 { get => Get<double>(); set => Set(value); }
            public double L34_3_2 { get => Get<double>(); set => Set(value); }
            public double L34_3_3 { get => Get<double>(); set => Set(value); }
            public double L34_4_1 { get => Get<double>(); set => Set(value); }
            public double L34_4_2 { get => Get<double>(); set => Set(value); }
            public double L34_4_3 { get => Get<double>(); set => Set(value); }
            public double L34_5_1 { get => Get<double>(); set => Set(value); }
            public double L34_5_2 { get => Get<double>(); set => Set(value); }
            public double L34_5_3 { get => Get<double>(); set => Set(value); }
            public double L34_6_1 { get => Get<double>(); set => Set(value); }
            public double L34_6_2 { get => Get<double>(); set => Set(value); }
            public double L34_6_3 { get => Get<double>(); set => Set(value); }
            public double L34_7_1 { get => Get<double>(); set => Set(value); }
            public double L34_7_2 { get => Get<double>(); set => Set(value); }
            public double L34_7_3 { get => Get<double>(); set => Set(value); }
            public double L34_9_1 { get => Get<double>(); set => Set(value); }
            public double L34_9_2 { get => Get<double>(); set => Set(value); }
            public double L34_9_3 { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line32 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line38 { get => Get<double>(); set => Set(value); }
            public double Line39 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line40 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public string PC { get => Get<string>(); set => Set(value); }
            public string Q23 { get => Get<string>(); set => Set(value); }
            public string Q23c { get => Get<string>(); set => Set(value); }
            public bool IsAdrsNull() => Null("Adrs");
            public bool IsPCNull() => Null("PC");
            public bool IsQ23cNull() => Null("Q23c");
        }

        public partial class TP78_4Row : TypedRow
        {
            internal TP78_4Row(DataRowBuilder builder) : base(builder) { }
            public double L8_1_10 { get => Get<double>(); set => Set(value); }
            public double L8_1_2 { get => Get<double>(); set => Set(value); }
            public double L8_1_3 { get => Get<double>(); set => Set(value); }
            public double L8_1_4 { get => Get<double>(); set => Set(value); }
            public double L8_1_5 { get => Get<double>(); set => Set(value); }
            public double L8_1_6 { get => Get<double>(); set => Set(value); }
            public double L8_1_7 { get => Get<double>(); set => Set(value); }
            public double L8_1_9 { get => Get<double>(); set => Set(value); }
            public double L8_2_10 { get => Get<double>(); set => Set(value); }
            public double L8_2_2 { get => Get<double>(); set => Set(value); }
            public double L8_2_3 { get => Get<double>(); set => Set(value); }
            public double L8_2_4 { get => Get<double>(); set => Set(value); }
            public double L8_2_5 { get => Get<double>(); set => Set(value); }
            public double L8_2_6 { get => Get<double>(); set => Set(value); }
            public double L8_2_7 { get => Get<double>(); set => Set(value); }
            public double L8_2_9 { get => Get<double>(); set => Set(value); }
            public double L8_3_10 { get => Get<double>(); set => Set(value); }
            public double L8_3_2 { get => Get<double>(); set => Set(value); }
            public double L8_3_3 { get => Get<double>(); set => Set(value); }
            public double L8_3_4 { get => Get<double>(); set => Set(value); }
            public double L8_3_5 { get => Get<double>(); set => Set(value); }
            public double L8_3_6 { get => Get<double>(); set => Set(value); }
            public double L8_3_7 { get => Get<double>(); set => Set(value); }
            public double L8_3_9 { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
        }

        public partial class TP80_1Row : TypedRow
        {
            internal TP80_1Row(DataRowBuilder builder) : base(builder) { }
            public double L620 { get => Get<double>(); set => Set(value); }
            public double L622 { get => Get<double>(); set => Set(value); }
            public double L623 { get => Get<double>(); set => Set(value); }
            public double L624 { get => Get<double>(); set => Set(value); }
            public double L625 { get => Get<double>(); set => Set(value); }
            public double L626 { get => Get<double>(); set => Set(value); }
            public double L627 { get => Get<double>(); set => Set(value); }
            public double L628 { get => Get<double>(); set => Set(value); }
            public double L629 { get => Get<double>(); set => Set(value); }
            public double L630 { get => Get<double>(); set => Set(value); }
            public string L630ov { get => Get<string>(); set => Set(value); }
            public double L635 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public int SIN { get => Get<int>(); set => Set(value); }
            public bool IsL630ovNull() => Null("L630ov");
        }

        public partial class TP80P1Row : TypedRow
        {
            internal TP80P1Row(DataRowBuilder builder) : base(builder) { }
            public string Abri { get => Get<string>(); set => Set(value); }
            public double L110 { get => Get<double>(); set => Set(value); }
            public double L113 { get => Get<double>(); set => Set(value); }
            public double L114 { get => Get<double>(); set => Set(value); }
            public double L116 { get => Get<double>(); set => Set(value); }
            public double L118 { get => Get<double>(); set => Set(value); }
            public double L120 { get => Get<double>(); set => Set(value); }
            public string L20 { get => Get<string>(); set => Set(value); }
            public string L22_1 { get => Get<string>(); set => Set(value); }
            public string L22_2 { get => Get<string>(); set => Set(value); }
            public string L24_1 { get => Get<string>(); set => Set(value); }
            public string L24_2 { get => Get<string>(); set => Set(value); }
            public string L28 { get => Get<string>(); set => Set(value); }
            public string L30 { get => Get<string>(); set => Set(value); }
            public string L34 { get => Get<string>(); set => Set(value); }
            public double L38 { get => Get<double>(); set => Set(value); }
            public string L6 { get => Get<string>(); set => Set(value); }
            public string L7 { get => Get<string>(); set => Set(value); }
            public string L8 { get => Get<string>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public int SIN { get => Get<int>(); set => Set(value); }
            public bool IsAbriNull() => Null("Abri");
            public bool IsL22_1Null() => Null("L22_1");
            public bool IsL22_2Null() => Null("L22_2");
            public bool IsL24_1Null() => Null("L24_1");
            public bool IsL24_2Null() => Null("L24_2");
            public bool IsL6Null() => Null("L6");
            public bool IsL7Null() => Null("L7");
            public bool IsL8Null() => Null("L8");
        }

        public partial class TP80P2Row : TypedRow
        {
            internal TP80P2Row(DataRowBuilder builder) : base(builder) { }
            public double L122 { get => Get<double>(); set => Set(value); }
            public double L124 { get => Get<double>(); set => Set(value); }
            public double L126 { get => Get<double>(); set => Set(value); }
            public double L128 { get => Get<double>(); set => Set(value); }
            public double L130 { get => Get<double>(); set => Set(value); }
            public double L132 { get => Get<double>(); set => Set(value); }
            public double L134 { get => Get<double>(); set => Set(value); }
            public double L136 { get => Get<double>(); set => Set(value); }
            public double L138 { get => Get<double>(); set => Set(value); }
            public double L140 { get => Get<double>(); set => Set(value); }
            public double L142 { get => Get<double>(); set => Set(value); }
            public double L144 { get => Get<double>(); set => Set(value); }
            public double L146 { get => Get<double>(); set => Set(value); }
            public double L148 { get => Get<double>(); set => Set(value); }
            public double L200 { get => Get<double>(); set => Set(value); }
            public double L202 { get => Get<double>(); set => Set(value); }
            public double L204 { get => Get<double>(); set => Set(value); }
            public double L206 { get => Get<double>(); set => Set(value); }
            public double L208 { get => Get<double>(); set => Set(value); }
            public double L210 { get => Get<double>(); set => Set(value); }
            public double L212 { get => Get<double>(); set => Set(value); }
            public double L214 { get => Get<double>(); set => Set(value); }
            public double L216 { get => Get<double>(); set => Set(value); }
            public double L218 { get => Get<double>(); set => Set(value); }
            public double L220 { get => Get<double>(); set => Set(value); }
            public double L222 { get => Get<double>(); set => Set(value); }
            public double L224 { get => Get<double>(); set => Set(value); }
            public double L226 { get => Get<double>(); set => Set(value); }
            public double L228 { get => Get<double>(); set => Set(value); }
            public double L230 { get => Get<double>(); set => Set(value); }
            public double L232 { get => Get<double>(); set => Set(value); }
            public double L234 { get => Get<double>(); set => Set(value); }
            public double L236 { get => Get<double>(); set => Set(value); }
            public double L238 { get => Get<double>(); set => Set(value); }
            public double L240 { get => Get<double>(); set => Set(value); }
            public double L242 { get => Get<double>(); set => Set(value); }
            public double L246 { get => Get<double>(); set => Set(value); }
            public double L248 { get => Get<double>(); set => Set(value); }
            public double L250 { get => Get<double>(); set => Set(value); }
            public double L252 { get => Get<double>(); set => Set(value); }
            public double L253 { get => Get<double>(); set => Set(value); }
            public double L254 { get => Get<double>(); set => Set(value); }
            public double L255 { get => Get<double>(); set => Set(value); }
            public double L256 { get => Get<double>(); set => Set(value); }
            public double L258 { get => Get<double>(); set => Set(value); }
            public double L264 { get => Get<double>(); set => Set(value); }
            public double L264_1 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
        }

        public partial class TP80P3Row : TypedRow
        {
            internal TP80P3Row(DataRowBuilder builder) : base(builder) { }
            public string CCA6_7 { get => Get<string>(); set => Set(value); }
            public int L300_1 { get => Get<int>(); set => Set(value); }
            public int L300_2 { get => Get<int>(); set => Set(value); }
            public double L301 { get => Get<double>(); set => Set(value); }
            public double L302 { get => Get<double>(); set => Set(value); }
            public double L303 { get => Get<double>(); set => Set(value); }
            public int L303_1 { get => Get<int>(); set => Set(value); }
            public double L303_2 { get => Get<double>(); set => Set(value); }
            public double L304 { get => Get<double>(); set => Set(value); }
            public double L305 { get => Get<double>(); set => Set(value); }
            public double L306 { get => Get<double>(); set => Set(value); }
            public double L314 { get => Get<double>(); set => Set(value); }
            public double L315 { get => Get<double>(); set => Set(value); }
            public double L316 { get => Get<double>(); set => Set(value); }
            public double L317 { get => Get<double>(); set => Set(value); }
            public double L317_1 { get => Get<double>(); set => Set(value); }
            public double L317_2 { get => Get<double>(); set => Set(value); }
            public double L318 { get => Get<double>(); set => Set(value); }
            public double L318_1 { get => Get<double>(); set => Set(value); }
            public double L319 { get => Get<double>(); set => Set(value); }
            public double L330 { get => Get<double>(); set => Set(value); }
            public double L401_9 { get => Get<double>(); set => Set(value); }
            public string L409 { get => Get<string>(); set => Set(value); }
            public double L411_9 { get => Get<double>(); set => Set(value); }
            public double L421_9 { get => Get<double>(); set => Set(value); }
            public double L431_9 { get => Get<double>(); set => Set(value); }
            public double L441_9 { get => Get<double>(); set => Set(value); }
            public double L451_9 { get => Get<double>(); set => Set(value); }
            public double L457 { get => Get<double>(); set => Set(value); }
            public double L458 { get => Get<double>(); set => Set(value); }
            public double L460 { get => Get<double>(); set => Set(value); }
            public double L461_9 { get => Get<double>(); set => Set(value); }
            public double L470 { get => Get<double>(); set => Set(value); }
            public double L471 { get => Get<double>(); set => Set(value); }
            public double L471_9 { get => Get<double>(); set => Set(value); }
            public double L472 { get => Get<double>(); set => Set(value); }
            public double L473 { get => Get<double>(); set => Set(value); }
            public double L474 { get => Get<double>(); set => Set(value); }
            public double L475 { get => Get<double>(); set => Set(value); }
            public double L476 { get => Get<double>(); set => Set(value); }
            public double L477 { get => Get<double>(); set => Set(value); }
            public double L481_9 { get => Get<double>(); set => Set(value); }
            public double L485 { get => Get<double>(); set => Set(value); }
            public double L486 { get => Get<double>(); set => Set(value); }
            public double L487 { get => Get<double>(); set => Set(value); }
            public double L490 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public int U46A { get => Get<int>(); set => Set(value); }
            public int U46B { get => Get<int>(); set => Set(value); }
            public int U46C { get => Get<int>(); set => Set(value); }
            public int U46D { get => Get<int>(); set => Set(value); }
            public bool IsCCA6_7Null() => Null("CCA6_7");
            public bool IsL409Null() => Null("L409");
            public bool IsU46ANull() => Null("U46A");
            public bool IsU46BNull() => Null("U46B");
            public bool IsU46CNull() => Null("U46C");
            public bool IsU46DNull() => Null("U46D");
        }

        public partial class TP80P4Row : TypedRow
        {
            internal TP80P4Row(DataRowBuilder builder) : base(builder) { }
            public double L500 { get => Get<double>(); set => Set(value); }
            public double L501 { get => Get<double>(); set => Set(value); }
            public double L502 { get => Get<double>(); set => Set(value); }
            public double L505 { get => Get<double>(); set => Set(value); }
            public double L506 { get => Get<double>(); set => Set(value); }
            public double L508 { get => Get<double>(); set => Set(value); }
            public double L510 { get => Get<double>(); set => Set(value); }
            public double L512 { get => Get<double>(); set => Set(value); }
            public double L514 { get => Get<double>(); set => Set(value); }
            public double L516 { get => Get<double>(); set => Set(value); }
            public double L518 { get => Get<double>(); set => Set(value); }
            public double L522 { get => Get<double>(); set => Set(value); }
            public double L524 { get => Get<double>(); set => Set(value); }
            public double L526 { get => Get<double>(); set => Set(value); }
            public double L526_1 { get => Get<double>(); set => Set(value); }
            public double L527 { get => Get<double>(); set => Set(value); }
            public double L528 { get => Get<double>(); set => Set(value); }
            public double L530 { get => Get<double>(); set => Set(value); }
            public double L532 { get => Get<double>(); set => Set(value); }
            public double L534 { get => Get<double>(); set => Set(value); }
            public double L536 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
        }

        public partial class TP965_32Row : TypedRow
        {
            internal TP965_32Row(DataRowBuilder builder) : base(builder) { }
            public double L30B { get => Get<double>(); set => Set(value); }
            public double L31B { get => Get<double>(); set => Set(value); }
            public double L31C { get => Get<double>(); set => Set(value); }
            public double L32B { get => Get<double>(); set => Set(value); }
            public double L32C { get => Get<double>(); set => Set(value); }
            public double L33B { get => Get<double>(); set => Set(value); }
            public double L33C { get => Get<double>(); set => Set(value); }
            public double L34B { get => Get<double>(); set => Set(value); }
            public double L34C { get => Get<double>(); set => Set(value); }
            public double L35B { get => Get<double>(); set => Set(value); }
            public double L35C { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line23 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line25 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double LTB { get => Get<double>(); set => Set(value); }
        }

        public partial class TP965_55Row : TypedRow
        {
            internal TP965_55Row(DataRowBuilder builder) : base(builder) { }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public double Line27 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
            public double Line33 { get => Get<double>(); set => Set(value); }
            public double Line34 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
        }

        public partial class TPZ1029MD5Row : TypedRow
        {
            internal TPZ1029MD5Row(DataRowBuilder builder) : base(builder) { }
            public string L8 { get => Get<string>(); set => Set(value); }
            public string L8_1 { get => Get<string>(); set => Set(value); }
            public string L8_2 { get => Get<string>(); set => Set(value); }
            public string L8_3 { get => Get<string>(); set => Set(value); }
            public string L9 { get => Get<string>(); set => Set(value); }
            public string L9_1 { get => Get<string>(); set => Set(value); }
            public string L9_2 { get => Get<string>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public bool IsL8_1Null() => Null("L8_1");
            public bool IsL8_2Null() => Null("L8_2");
            public bool IsL8_3Null() => Null("L8_3");
            public bool IsL9_1Null() => Null("L9_1");
            public bool IsL9_2Null() => Null("L9_2");
        }

        public partial class VD358Row : TypedRow
        {
            internal VD358Row(DataRowBuilder builder) : base(builder) { }
            public string Addr { get => Get<string>(); set => Set(value); }
            public string EmpA { get => Get<string>(); set => Set(value); }
            public string Gst { get => Get<string>(); set => Set(value); }
            public string Gst1 { get => Get<string>(); set => Set(value); }
            public string Gst2 { get => Get<string>(); set => Set(value); }
            public double L10_A { get => Get<double>(); set => Set(value); }
            public double L10_B { get => Get<double>(); set => Set(value); }
            public double L10_C { get => Get<double>(); set => Set(value); }
            public double L11_A { get => Get<double>(); set => Set(value); }
            public double L11_B { get => Get<double>(); set => Set(value); }
            public double L11_C { get => Get<double>(); set => Set(value); }
            public double L12_A { get => Get<double>(); set => Set(value); }
            public double L12_B { get => Get<double>(); set => Set(value); }
            public double L12_C { get => Get<double>(); set => Set(value); }
            public double L13_A { get => Get<double>(); set => Set(value); }
            public double L13_B { get => Get<double>(); set => Set(value); }
            public double L13_C { get => Get<double>(); set => Set(value); }
            public double L14_A { get => Get<double>(); set => Set(value); }
            public double L14_B { get => Get<double>(); set => Set(value); }
            public double L14_C { get => Get<double>(); set => Set(value); }
            public double L15_A { get => Get<double>(); set => Set(value); }
            public double L15_B { get => Get<double>(); set => Set(value); }
            public double L15_C { get => Get<double>(); set => Set(value); }
            public double L16_A { get => Get<double>(); set => Set(value); }
            public double L16_B { get => Get<double>(); set => Set(value); }
            public double L16_C { get => Get<double>(); set => Set(value); }
            public double L17_A { get => Get<double>(); set => Set(value); }
            public double L17_B { get => Get<double>(); set => Set(value); }
            public double L17_C { get => Get<double>(); set => Set(value); }
            public double L18_A { get => Get<double>(); set => Set(value); }
            public double L18_B { get => Get<double>(); set => Set(value); }
            public double L18_C { get => Get<double>(); set => Set(value); }
            public double L19_A { get => Get<double>(); set => Set(value); }
            public double L19_B { get => Get<double>(); set => Set(value); }
            public double L19_C { get => Get<double>(); set => Set(value); }
            public double L20_A { get => Get<double>(); set => Set(value); }
            public double L20_B { get => Get<double>(); set => Set(value); }
            public double L20_C { get => Get<double>(); set => Set(value); }
            public double L21_A { get => Get<double>(); set => Set(value); }
            public double L21_B { get => Get<double>(); set => Set(value); }
            public double L21_C { get => Get<double>(); set => Set(value); }
            public double L23_A { get => Get<double>(); set => Set(value); }
            public double L23_B { get => Get<double>(); set => Set(value); }
            public double L23_C { get => Get<double>(); set => Set(value); }
            public double L24_A { get => Get<double>(); set => Set(value); }
            public double L24_B { get => Get<double>(); set => Set(value); }
            public double L24_C { get => Get<double>(); set => Set(value); }
            public double L26_A { get => Get<double>(); set => Set(value); }
            public double L26_B { get => Get<double>(); set => Set(value); }
            public double L26_C { get => Get<double>(); set => Set(value); }
            public double L27_A { get => Get<double>(); set => Set(value); }
            public double L27_B { get => Get<double>(); set => Set(value); }
            public double L27_C { get => Get<double>(); set => Set(value); }
            public double L30_A { get => Get<double>(); set => Set(value); }
            public double L30_B { get => Get<double>(); set => Set(value); }
            public double L30_C { get => Get<double>(); set => Set(value); }
            public double L32 { get => Get<double>(); set => Set(value); }
            public double L33_A { get => Get<double>(); set => Set(value); }
            public double L33_B { get => Get<double>(); set => Set(value); }
            public double L33_C { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public string PC { get => Get<string>(); set => Set(value); }
            public bool IsEmpANull() => Null("EmpA");
            public bool IsGstNull() => Null("Gst");
            public bool IsGst1Null() => Null("Gst1");
            public bool IsGst2Null() => Null("Gst2");
            public bool IsPCNull() => Null("PC");
        }
    }
}
