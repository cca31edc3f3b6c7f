using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public partial class TaxDataRep
    {
        public partial class AlimonyRow : TypedRow { internal AlimonyRow(DataRowBuilder builder) : base(builder) { } }

        public partial class BusLossRow : TypedRow { internal BusLossRow(DataRowBuilder builder) : base(builder) { } }

        public partial class CCBRow : TypedRow { internal CCBRow(DataRowBuilder builder) : base(builder) { } }

        public partial class CPT20Row : TypedRow { internal CPT20Row(DataRowBuilder builder) : base(builder) { } }

        public partial class DependantRow : TypedRow
        {
            internal DependantRow(DataRowBuilder builder) : base(builder) { }
            public const string DependantDTName = "Dependant";
            public string addr { get => Get<string>(); set => Set(value); }
            public double Adp { get => Get<double>(); set => Set(value); }
            public double Adp_p { get => Get<double>(); set => Set(value); }
            public double Art { get => Get<double>(); set => Set(value); }
            public string child { get => Get<string>(); set => Set(value); }
            public string claim { get => Get<string>(); set => Set(value); }
            public string dob { get => Get<string>(); set => Set(value); }
            public double Fitn { get => Get<double>(); set => Set(value); }
            public string fname { get => Get<string>(); set => Set(value); }
            public double FWS_2 { get => Get<double>(); set => Set(value); }
            public double FWS_4 { get => Get<double>(); set => Set(value); }
            public double FWS_6 { get => Get<double>(); set => Set(value); }
            public string infirm { get => Get<string>(); set => Set(value); }
            public double L6836 { get => Get<double>(); set => Set(value); }
            public string lname { get => Get<string>(); set => Set(value); }
            public string MedClm { get => Get<string>(); set => Set(value); }
            public string relat { get => Get<string>(); set => Set(value); }
            public string sin_d { get => Get<string>(); set => Set(value); }
            public double TuiTr { get => Get<double>(); set => Set(value); }
            public double TuiTr_p { get => Get<double>(); set => Set(value); }
            public bool IsaddrNull() => Null("addr");
            public bool IsAdpNull() => Null("Adp");
            public bool IsAdp_pNull() => Null("Adp_p");
            public bool IsArtNull() => Null("Art");
            public bool IschildNull() => Null("child");
            public bool IsclaimNull() => Null("claim");
            public bool IsdobNull() => Null("dob");
            public bool IsFitnNull() => Null("Fitn");
            public bool IsfnameNull() => Null("fname");
            public bool IsinfirmNull() => Null("infirm");
            public bool IslnameNull() => Null("lname");
            public bool IsMedClmNull() => Null("MedClm");
            public bool IsrelatNull() => Null("relat");
            public bool Issin_dNull() => Null("sin_d");
            public bool IsTuiTrNull() => Null("TuiTr");
            public bool IsTuiTr_pNull() => Null("TuiTr_p");
        }

        public partial class DependExpRow : TypedRow
        {
            internal DependExpRow(DataRowBuilder builder) : base(builder) { }
            public double board { get => Get<double>(); set => Set(value); }
            public double exp { get => Get<double>(); set => Set(value); }
            public bool IsboardNull() => Null("board");
            public bool IsexpNull() => Null("exp");
        }

        public partial class EfileInfoRow : TypedRow
        {
            internal EfileInfoRow(DataRowBuilder builder) : base(builder) { }
            public string DCN { get => Get<string>(); set => Set(value); }
            public string PCM { get => Get<string>(); set => Set(value); }
            public string POM { get => Get<string>(); set => Set(value); }
            public double T183E1 { get => Get<double>(); set => Set(value); }
            public bool IsDCNNull() => Null("DCN");
            public bool IsPCMNull() => Null("PCM");
            public bool IsPOMNull() => Null("POM");
            public bool IsT183E1Null() => Null("T183E1");
        }

        public partial class FCCA1972Row : TypedRow
        {
            internal FCCA1972Row(DataRowBuilder builder) : base(builder) { }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public double Line52 { get => Get<double>(); set => Set(value); }
            public double Line61 { get => Get<double>(); set => Set(value); }
            public double Line62 { get => Get<double>(); set => Set(value); }
            public double Line6T { get => Get<double>(); set => Set(value); }
            public double Line71 { get => Get<double>(); set => Set(value); }
            public double Line72 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
        }

        public partial class FedRetStatusRow : TypedRow
        {
            internal FedRetStatusRow(DataRowBuilder builder) : base(builder) { }
            public double L6150 { get => Get<double>(); set => Set(value); }
            public double Line150 { get => Get<double>(); set => Set(value); }
            public double Line236 { get => Get<double>(); set => Set(value); }
            public double Line260 { get => Get<double>(); set => Set(value); }
            public double Line350 { get => Get<double>(); set => Set(value); }
            public double Line435 { get => Get<double>(); set => Set(value); }
            public double Line437 { get => Get<double>(); set => Set(value); }
            public double Line484 { get => Get<double>(); set => Set(value); }
            public double Line485 { get => Get<double>(); set => Set(value); }
        }

        public partial class FileHistoryRow : TypedRow { internal FileHistoryRow(DataRowBuilder builder) : base(builder) { } }

        public partial class FilingsTabRow : TypedRow
        {
            internal FilingsTabRow(DataRowBuilder builder) : base(builder) { }
            public int Idx { get => Get<int>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public string Tname { get => Get<string>(); set => Set(value); }
        }

        public partial class FilingsValuesRow : TypedRow
        {
            internal FilingsValuesRow(DataRowBuilder builder) : base(builder) { }
            public int Flid { get => Get<int>(); set => Set(value); }
            public int Fn { get => Get<int>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public int Tid { get => Get<int>(); set => Set(value); }
            public double Tv { get => Get<double>(); set => Set(value); }
        }

        public partial class FS10Row : TypedRow { internal FS10Row(DataRowBuilder builder) : base(builder) { } }

        public partial class FS12Row : TypedRow
        {
            internal FS12Row(DataRowBuilder builder) : base(builder) { }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
        }

        public partial class FS12AttRow : TypedRow
        {
            internal FS12AttRow(DataRowBuilder builder) : base(builder) { }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsSeqNull() => Null("Seq");
        }

        public partial class FS13Row : TypedRow
        {
            internal FS13Row(DataRowBuilder builder) : base(builder) { }
            public double L5478 { get => Get<double>(); set => Set(value); }
            public double L5493 { get => Get<double>(); set => Set(value); }
            public double L5494 { get => Get<double>(); set => Set(value); }
            public double Line1_2 { get => Get<double>(); set => Set(value); }
        }

        public partial class FS5Row : TypedRow
        {
            internal FS5Row(DataRowBuilder builder) : base(builder) { }
            public string L305FN { get => Get<string>(); set => Set(value); }
            public string L305LN { get => Get<string>(); set => Set(value); }
            public bool IsL305FNNull() => Null("L305FN");
            public bool IsL305LNNull() => Null("L305LN");
        }

        public partial class FS5ListRow : TypedRow { internal FS5ListRow(DataRowBuilder builder) : base(builder) { } }

        public partial class FS6Row : TypedRow
        {
            internal FS6Row(DataRowBuilder builder) : base(builder) { }
            public double L1_11 { get => Get<double>(); set => Set(value); }
            public double L1_12 { get => Get<double>(); set => Set(value); }
            public double L1_13 { get => Get<double>(); set => Set(value); }
            public double L1_14 { get => Get<double>(); set => Set(value); }
            public double L1_3 { get => Get<double>(); set => Set(value); }
            public double L1_5 { get => Get<double>(); set => Set(value); }
            public double L1_7 { get => Get<double>(); set => Set(value); }
            public double L1_9 { get => Get<double>(); set => Set(value); }
            public double L15 { get => Get<double>(); set => Set(value); }
            public double L16 { get => Get<double>(); set => Set(value); }
            public double L17 { get => Get<double>(); set => Set(value); }
            public double L18 { get => Get<double>(); set => Set(value); }
            public double L19 { get => Get<double>(); set => Set(value); }
            public double L2_11 { get => Get<double>(); set => Set(value); }
            public double L2_12 { get => Get<double>(); set => Set(value); }
            public double L2_13 { get => Get<double>(); set => Set(value); }
            public double L2_3 { get => Get<double>(); set => Set(value); }
            public double L2_5 { get => Get<double>(); set => Set(value); }
            public double L2_9 { get => Get<double>(); set => Set(value); }
            public double L20 { get => Get<double>(); set => Set(value); }
            public double L21 { get => Get<double>(); set => Set(value); }
            public double L22 { get => Get<double>(); set => Set(value); }
            public double L23 { get => Get<double>(); set => Set(value); }
            public double L24 { get => Get<double>(); set => Set(value); }
            public double L25 { get => Get<double>(); set => Set(value); }
            public double L26 { get => Get<double>(); set => Set(value); }
            public double L27 { get => Get<double>(); set => Set(value); }
            public double L28 { get => Get<double>(); set => Set(value); }
            public double L29 { get => Get<double>(); set => Set(value); }
            public double L30 { get => Get<double>(); set => Set(value); }
            public double L31 { get => Get<double>(); set => Set(value); }
            public double L32 { get => Get<double>(); set => Set(value); }
            public double L33 { get => Get<double>(); set => Set(value); }
            public double L34 { get => Get<double>(); set => Set(value); }
            public double L35 { get => Get<double>(); set => Set(value); }
            public double L36 { get => Get<double>(); set => Set(value); }
            public double L37 { get => Get<double>(); set => Set(value); }
            public double L38 { get => Get<double>(); set => Set(value); }
            public string L381 { get => Get<string>(); set => Set(value); }
            public string L382 { get => Get<string>(); set => Set(value); }
            public double L383 { get => Get<double>(); set => Set(value); }
            public double L384 { get => Get<double>(); set => Set(value); }
            public double L385 { get => Get<double>(); set => Set(value); }
            public double L386 { get => Get<double>(); set => Set(value); }
            public double L387 { get => Get<double>(); set => Set(value); }
            public double L388 { get => Get<double>(); set => Set(value); }
            public double L389 { get => Get<double>(); set => Set(value); }
            public double L39 { get => Get<double>(); set => Set(value); }
            public double L390 { get => Get<double>(); set => Set(value); }
            public string L391 { get => Get<string>(); set => Set(value); }
            public string L392 { get => Get<string>(); set => Set(value); }
            public string L394 { get => Get<string>(); set => Set(value); }
            public double L40 { get => Get<double>(); set => Set(value); }
            public double L41 { get => Get<double>(); set => Set(value); }
            public double L42 { get => Get<double>(); set => Set(value); }
            public double L8 { get => Get<double>(); set => Set(value); }
            public bool IsL381Null() => Null("L381");
            public bool IsL382Null() => Null("L382");
            public bool IsL391Null() => Null("L391");
            public bool IsL392Null() => Null("L392");
        }

        public partial class FS8Row : TypedRow
        {
            internal FS8Row(DataRowBuilder builder) : base(builder) { }
            public string CPT30dt1 { get => Get<string>(); set => Set(value); }
            public string CPT30dt2 { get => Get<string>(); set => Set(value); }
            public double L372 { get => Get<double>(); set => Set(value); }
            public double L373 { get => Get<double>(); set => Set(value); }
            public double L374 { get => Get<double>(); set => Set(value); }
            public double L399 { get => Get<double>(); set => Set(value); }
            public double Line3_2 { get => Get<double>(); set => Set(value); }
            public bool IsCPT30dt1Null() => Null("CPT30dt1");
            public bool IsCPT30dt2Null() => Null("CPT30dt2");
        }

        public partial class FS8QRow : TypedRow
        {
            internal FS8QRow(DataRowBuilder builder) : base(builder) { }
            public double L371 { get => Get<double>(); set => Set(value); }
            public double L373 { get => Get<double>(); set => Set(value); }
            public double Line2_1 { get => Get<double>(); set => Set(value); }
            public double Line2_2 { get => Get<double>(); set => Set(value); }
            public double Line2_3 { get => Get<double>(); set => Set(value); }
            public double Line2_4 { get => Get<double>(); set => Set(value); }
            public double Line2_5 { get => Get<double>(); set => Set(value); }
            public double Line2_6 { get => Get<double>(); set => Set(value); }
            public double Line2_7 { get => Get<double>(); set => Set(value); }
            public double Line2_8 { get => Get<double>(); set => Set(value); }
            public double Line3_3 { get => Get<double>(); set => Set(value); }
            public double Line3_4 { get => Get<double>(); set => Set(value); }
            public double Line3_5 { get => Get<double>(); set => Set(value); }
            public double Line3_7 { get => Get<double>(); set => Set(value); }
            public double Line3_8 { get => Get<double>(); set => Set(value); }
            public double Line4_12 { get => Get<double>(); set => Set(value); }
            public double Line4_13 { get => Get<double>(); set => Set(value); }
            public double Line4_14 { get => Get<double>(); set => Set(value); }
            public double Line4_15 { get => Get<double>(); set => Set(value); }
            public double Line4_16 { get => Get<double>(); set => Set(value); }
            public double Line4_17 { get => Get<double>(); set => Set(value); }
            public double Line4_18 { get => Get<double>(); set => Set(value); }
            public double Line4_19 { get => Get<double>(); set => Set(value); }
            public double Line4_20 { get => Get<double>(); set => Set(value); }
            public double Line4_21 { get => Get<double>(); set => Set(value); }
            public double Line4_22 { get => Get<double>(); set => Set(value); }
            public double Line4_23 { get => Get<double>(); set => Set(value); }
            public double Line4_3 { get => Get<double>(); set => Set(value); }
            public double Line4_4 { get => Get<double>(); set => Set(value); }
            public double Line4_7 { get => Get<double>(); set => Set(value); }
            public double Line4_8 { get => Get<double>(); set => Set(value); }
            public double Line4_9 { get => Get<double>(); set => Set(value); }
            public int LineA { get => Get<int>(); set => Set(value); }
        }

        public partial class GST370Row : TypedRow { internal GST370Row(DataRowBuilder builder) : base(builder) { } }

        public partial class GSTC1Row : TypedRow { internal GSTC1Row(DataRowBuilder builder) : base(builder) { } }

        public partial class GSTC2Row : TypedRow { internal GSTC2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class GSTC3Row : TypedRow { internal GSTC3Row(DataRowBuilder builder) : base(builder) { } }

        public partial class HistoryRow : TypedRow { internal HistoryRow(DataRowBuilder builder) : base(builder) { } }

        public partial class HistoryTabsRow : TypedRow
        {
            internal HistoryTabsRow(DataRowBuilder builder) : base(builder) { }
            public int Idx { get => Get<int>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public string Tname { get => Get<string>(); set => Set(value); }
            public bool IsTnameNull() => Null("Tname");
        }

        public partial class HistoryValuesRow : TypedRow { internal HistoryValuesRow(DataRowBuilder builder) : base(builder) { } }

        public partial class HST370_12Row : TypedRow { internal HST370_12Row(DataRowBuilder builder) : base(builder) { } }

        public partial class HST370_13Row : TypedRow { internal HST370_13Row(DataRowBuilder builder) : base(builder) { } }

        public partial class HST370_14Row : TypedRow { internal HST370_14Row(DataRowBuilder builder) : base(builder) { } }

        public partial class L104DetailsRow : TypedRow { internal L104DetailsRow(DataRowBuilder builder) : base(builder) { } }

        public partial class L130DetailsRow : TypedRow { internal L130DetailsRow(DataRowBuilder builder) : base(builder) { } }

        public partial class L221_2DetailsRow : TypedRow { internal L221_2DetailsRow(DataRowBuilder builder) : base(builder) { } }

        public partial class MB428ARow : TypedRow { internal MB428ARow(DataRowBuilder builder) : base(builder) { } }

        public partial class MB479ARow : TypedRow { internal MB479ARow(DataRowBuilder builder) : base(builder) { } }

        public partial class MBDepRow : TypedRow { internal MBDepRow(DataRowBuilder builder) : base(builder) { } }

        public partial class MBT1241Row : TypedRow { internal MBT1241Row(DataRowBuilder builder) : base(builder) { } }

        public partial class MBT1256Row : TypedRow { internal MBT1256Row(DataRowBuilder builder) : base(builder) { } }

        public partial class MBT1256_1Row : TypedRow { internal MBT1256_1Row(DataRowBuilder builder) : base(builder) { } }

        public partial class MBT1256_2Row : TypedRow { internal MBT1256_2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class NETFILERow : TypedRow
        {
            internal NETFILERow(DataRowBuilder builder) : base(builder) { }
            public string ForPrt { get => Get<string>(); set => Set(value); }
            public string ForPrt2 { get => Get<string>(); set => Set(value); }
            public double L308 { get => Get<double>(); set => Set(value); }
            public double L310 { get => Get<double>(); set => Set(value); }
            public double L371 { get => Get<double>(); set => Set(value); }
            public double L373 { get => Get<double>(); set => Set(value); }
            public string L490 { get => Get<string>(); set => Set(value); }
            public int L5030 { get => Get<int>(); set => Set(value); }
            public double L5031 { get => Get<double>(); set => Set(value); }
            public double L5032 { get => Get<double>(); set => Set(value); }
            public double L5033 { get => Get<double>(); set => Set(value); }
            public double L5033P { get => Get<double>(); set => Set(value); }
            public double L5034 { get => Get<double>(); set => Set(value); }
            public double L5034P { get => Get<double>(); set => Set(value); }
            public double L5230 { get => Get<double>(); set => Set(value); }
            public int L5330 { get => Get<int>(); set => Set(value); }
            public double L5344 { get => Get<double>(); set => Set(value); }
            public double L5345 { get => Get<double>(); set => Set(value); }
            public double L5345_1 { get => Get<double>(); set => Set(value); }
            public double L5345_2 { get => Get<double>(); set => Set(value); }
            public double L5347 { get => Get<double>(); set => Set(value); }
            public double L5347_1 { get => Get<double>(); set => Set(value); }
            public double L5347_2 { get => Get<double>(); set => Set(value); }
            public double L5349 { get => Get<double>(); set => Set(value); }
            public double L5350 { get => Get<double>(); set => Set(value); }
            public double L5351 { get => Get<double>(); set => Set(value); }
            public double L5363 { get => Get<double>(); set => Set(value); }
            public double L5363_1 { get => Get<double>(); set => Set(value); }
            public double L5363_2 { get => Get<double>(); set => Set(value); }
            public double L5368 { get => Get<double>(); set => Set(value); }
            public double L5368N { get => Get<double>(); set => Set(value); }
            public double L5378 { get => Get<double>(); set => Set(value); }
            public double L5478 { get => Get<double>(); set => Set(value); }
            public double L5507 { get => Get<double>(); set => Set(value); }
            public int L5522 { get => Get<int>(); set => Set(value); }
            public int L5527 { get => Get<int>(); set => Set(value); }
            public int L5529 { get => Get<int>(); set => Set(value); }
            public double L5532 { get => Get<double>(); set => Set(value); }
            public int L5540 { get => Get<int>(); set => Set(value); }
            public double L5548 { get => Get<double>(); set => Set(value); }
            public double L5549 { get => Get<double>(); set => Set(value); }
            public double L5554 { get => Get<double>(); set => Set(value); }
            public int L5565 { get => Get<int>(); set => Set(value); }
            public int L5773 { get => Get<int>(); set => Set(value); }
            public int L6089 { get => Get<int>(); set => Set(value); }
            public int L6326 { get => Get<int>(); set => Set(value); }
            public string L6327 { get => Get<string>(); set => Set(value); }
            public int L8001 { get => Get<int>(); set => Set(value); }
            public double L9903 { get => Get<double>(); set => Set(value); }
            public string L9905 { get => Get<string>(); set => Set(value); }
            public double L9907 { get => Get<double>(); set => Set(value); }
            public double L9909 { get => Get<double>(); set => Set(value); }
            public double L9910 { get => Get<double>(); set => Set(value); }
            public double L9911 { get => Get<double>(); set => Set(value); }
            public double L9912 { get => Get<double>(); set => Set(value); }
            public double L9913 { get => Get<double>(); set => Set(value); }
            public int L9914 { get => Get<int>(); set => Set(value); }
            public int L9917 { get => Get<int>(); set => Set(value); }
            public int L9922 { get => Get<int>(); set => Set(value); }
            public string MYtax { get => Get<string>(); set => Set(value); }
            public bool IsL490Null() => Null("L490");
            public bool IsL9905Null() => Null("L9905");
            public bool IsMYtaxNull() => Null("MYtax");
        }

        public partial class NL428ARow : TypedRow { internal NL428ARow(DataRowBuilder builder) : base(builder) { } }

        public partial class OnBenRow : TypedRow { internal OnBenRow(DataRowBuilder builder) : base(builder) { } }

        public partial class ONTRRow : TypedRow { internal ONTRRow(DataRowBuilder builder) : base(builder) { } }

        public partial class P428Row : TypedRow
        {
            internal P428Row(DataRowBuilder builder) : base(builder) { }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line36 { get => Get<double>(); set => Set(value); }
            public double Line51 { get => Get<double>(); set => Set(value); }
            public double Line53 { get => Get<double>(); set => Set(value); }
        }

        public partial class P479Row : TypedRow
        {
            internal P479Row(DataRowBuilder builder) : base(builder) { }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line29 { get => Get<double>(); set => Set(value); }
            public double Line30_1 { get => Get<double>(); set => Set(value); }
            public double Line42 { get => Get<double>(); set => Set(value); }
            public double Line50 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
        }

        public partial class ProfileIncY1Row : TypedRow { internal ProfileIncY1Row(DataRowBuilder builder) : base(builder) { } }

        public partial class PS11Row : TypedRow { internal PS11Row(DataRowBuilder builder) : base(builder) { } }

        public partial class PS12Row : TypedRow
        {
            internal PS12Row(DataRowBuilder builder) : base(builder) { }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
        }

        public partial class PS12AttRow : TypedRow
        {
            internal PS12AttRow(DataRowBuilder builder) : base(builder) { }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsSeqNull() => Null("Seq");
        }

        public partial class PS14Row : TypedRow { internal PS14Row(DataRowBuilder builder) : base(builder) { } }

        public partial class PS2Row : TypedRow
        {
            internal PS2Row(DataRowBuilder builder) : base(builder) { }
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

        public partial class PWSRow : TypedRow
        {
            internal PWSRow(DataRowBuilder builder) : base(builder) { }
            public double Line5816_3 { get => Get<double>(); set => Set(value); }
            public double Line5872_3M { get => Get<double>(); set => Set(value); }
        }

        public partial class RC267Row : TypedRow
        {
            internal RC267Row(DataRowBuilder builder) : base(builder) { }
            public double L5122 { get => Get<double>(); set => Set(value); }
            public double L5123 { get => Get<double>(); set => Set(value); }
            public double L5124 { get => Get<double>(); set => Set(value); }
        }

        public partial class RC268Row : TypedRow
        {
            internal RC268Row(DataRowBuilder builder) : base(builder) { }
            public double L5123 { get => Get<double>(); set => Set(value); }
            public double L5125 { get => Get<double>(); set => Set(value); }
        }

        public partial class RC269Row : TypedRow
        {
            internal RC269Row(DataRowBuilder builder) : base(builder) { }
            public double L5118 { get => Get<double>(); set => Set(value); }
            public double L5119 { get => Get<double>(); set => Set(value); }
            public double L5120 { get => Get<double>(); set => Set(value); }
            public double L5121 { get => Get<double>(); set => Set(value); }
            public double L5122 { get => Get<double>(); set => Set(value); }
            public double L5123 { get => Get<double>(); set => Set(value); }
        }

        public partial class RC310Row : TypedRow { internal RC310Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RC381Row : TypedRow
        {
            internal RC381Row(DataRowBuilder builder) : base(builder) { }
            public double Line1_1 { get => Get<double>(); set => Set(value); }
            public double Line1_14 { get => Get<double>(); set => Set(value); }
            public double Line1_2 { get => Get<double>(); set => Set(value); }
            public double Line1_23 { get => Get<double>(); set => Set(value); }
            public double Line1_3 { get => Get<double>(); set => Set(value); }
            public double Line1_4 { get => Get<double>(); set => Set(value); }
            public double Line3_4 { get => Get<double>(); set => Set(value); }
            public double Line4_3 { get => Get<double>(); set => Set(value); }
            public double LineB { get => Get<double>(); set => Set(value); }
        }

        public partial class RC383Row : TypedRow { internal RC383Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RC62Row : TypedRow { internal RC62Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RC71Row : TypedRow { internal RC71Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RC72Row : TypedRow { internal RC72Row(DataRowBuilder builder) : base(builder) { } }

        public partial class RL1Row : TypedRow
        {
            internal RL1Row(DataRowBuilder builder) : base(builder) { }
            public double L2366 { get => Get<double>(); set => Set(value); }
            public double L2367 { get => Get<double>(); set => Set(value); }
            public double LineA { get => Get<double>(); set => Set(value); }
            public double LineB { get => Get<double>(); set => Set(value); }
            public double LineG { get => Get<double>(); set => Set(value); }
            public string LineG_1 { get => Get<string>(); set => Set(value); }
            public double LineG1 { get => Get<double>(); set => Set(value); }
            public string LineI_1 { get => Get<string>(); set => Set(value); }
            public double LineJ { get => Get<double>(); set => Set(value); }
            public double LineK { get => Get<double>(); set => Set(value); }
            public double LineL { get => Get<double>(); set => Set(value); }
            public double LineP { get => Get<double>(); set => Set(value); }
            public double LineR { get => Get<double>(); set => Set(value); }
            public double LineR1 { get => Get<double>(); set => Set(value); }
            public double LineR2 { get => Get<double>(); set => Set(value); }
            public double LineV { get => Get<double>(); set => Set(value); }
            public double LineW { get => Get<double>(); set => Set(value); }
            public bool IsLineGNull() => Null("LineG");
            public bool IsLineG_1Null() => Null("LineG_1");
            public bool IsLineI_1Null() => Null("LineI_1");
            public bool IsLineR1Null() => Null("LineR1");
            public bool IsLineR2Null() => Null("LineR2");
        }

        public partial class RRSP1DetailsRow : TypedRow { internal RRSP1DetailsRow(DataRowBuilder builder) : base(builder) { } }

        public partial class RRSP2DetailsRow : TypedRow { internal RRSP2DetailsRow(DataRowBuilder builder) : base(builder) { } }

        public partial class RRSPLimitRow : TypedRow
        {
            internal RRSPLimitRow(DataRowBuilder builder) : base(builder) { }
            public double L3 { get => Get<double>(); set => Set(value); }
            public double L4 { get => Get<double>(); set => Set(value); }
            public double L5 { get => Get<double>(); set => Set(value); }
        }

        public partial class S9DetailsRow : TypedRow { internal S9DetailsRow(DataRowBuilder builder) : base(builder) { } }

        public partial class SequenceNumbRow : TypedRow
        {
            internal SequenceNumbRow(DataRowBuilder builder) : base(builder) { }
            public int Fillings { get => Get<int>(); set => Set(value); }
            public int FillingsHistory { get => Get<int>(); set => Set(value); }
            public int FillingsTab { get => Get<int>(); set => Set(value); }
            public int FillingsVal { get => Get<int>(); set => Set(value); }
        }

        public partial class SK479ARow : TypedRow { internal SK479ARow(DataRowBuilder builder) : base(builder) { } }

        public partial class SummeryRow : TypedRow { internal SummeryRow(DataRowBuilder builder) : base(builder) { } }

        public partial class T1013Row : TypedRow { internal T1013Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T1032Row : TypedRow
        {
            internal T1032Row(DataRowBuilder builder) : base(builder) { }
            public double L6803 { get => Get<double>(); set => Set(value); }
        }

        public partial class T1135Row : TypedRow
        {
            internal T1135Row(DataRowBuilder builder) : base(builder) { }
            public string A1 { get => Get<string>(); set => Set(value); }
            public string A2 { get => Get<string>(); set => Set(value); }
            public string A3 { get => Get<string>(); set => Set(value); }
            public string A4 { get => Get<string>(); set => Set(value); }
            public string A5 { get => Get<string>(); set => Set(value); }
            public string A6 { get => Get<string>(); set => Set(value); }
            public string A7 { get => Get<string>(); set => Set(value); }
            public string amend { get => Get<string>(); set => Set(value); }
            public string AorB { get => Get<string>(); set => Set(value); }
            public string AorB2 { get => Get<string>(); set => Set(value); }
            public string c_addr1 { get => Get<string>(); set => Set(value); }
            public string c_addr2 { get => Get<string>(); set => Set(value); }
            public string c_date { get => Get<string>(); set => Set(value); }
            public string c_name { get => Get<string>(); set => Set(value); }
            public string c_pc { get => Get<string>(); set => Set(value); }
            public string c_pname { get => Get<string>(); set => Set(value); }
            public string c_tel { get => Get<string>(); set => Set(value); }
            public string c_tel2 { get => Get<string>(); set => Set(value); }
            public string Cnt1 { get => Get<string>(); set => Set(value); }
            public string Cnt2 { get => Get<string>(); set => Set(value); }
            public string Cnt3 { get => Get<string>(); set => Set(value); }
            public double GorP { get => Get<double>(); set => Set(value); }
            public string GPNil { get => Get<string>(); set => Set(value); }
            public string IncNil { get => Get<string>(); set => Set(value); }
            public double L1_3_1 { get => Get<double>(); set => Set(value); }
            public double L1_3_2 { get => Get<double>(); set => Set(value); }
            public double L1_3_3 { get => Get<double>(); set => Set(value); }
            public double L1_3_4 { get => Get<double>(); set => Set(value); }
            public double L1_4_5 { get => Get<double>(); set => Set(value); }
            public double L1_5_5 { get => Get<double>(); set => Set(value); }
            public int L1Att { get => Get<int>(); set => Set(value); }
            public double L2_3_1 { get => Get<double>(); set => Set(value); }
            public double L2_3_2 { get => Get<double>(); set => Set(value); }
            public double L2_3_3 { get => Get<double>(); set => Set(value); }
            public double L2_3_4 { get => Get<double>(); set => Set(value); }
            public double L2_4_5 { get => Get<double>(); set => Set(value); }
            public double L2_5_5 { get => Get<double>(); set => Set(value); }
            public double L2_6_5 { get => Get<double>(); set => Set(value); }
            public int L2Att { get => Get<int>(); set => Set(value); }
            public double L3_3_1 { get => Get<double>(); set => Set(value); }
            public double L3_3_2 { get => Get<double>(); set => Set(value); }
            public double L3_3_3 { get => Get<double>(); set => Set(value); }
            public double L3_3_4 { get => Get<double>(); set => Set(value); }
            public double L3_4_5 { get => Get<double>(); set => Set(value); }
            public double L3_5_5 { get => Get<double>(); set => Set(value); }
            public double L3_6_5 { get => Get<double>(); set => Set(value); }
            public int L3Att { get => Get<int>(); set => Set(value); }
            public double L4_3_1 { get => Get<double>(); set => Set(value); }
            public double L4_3_2 { get => Get<double>(); set => Set(value); }
            public double L4_3_3 { get => Get<double>(); set => Set(value); }
            public double L4_3_4 { get => Get<double>(); set => Set(value); }
            public double L4_4_5 { get => Get<double>(); set => Set(value); }
            public double L4_5_5 { get => Get<double>(); set => Set(value); }
            public double L4_6_5 { get => Get<double>(); set => Set(value); }
            public double L4_7_5 { get => Get<double>(); set => Set(value); }
            public int L4Att { get => Get<int>(); set => Set(value); }
            public double L5_3_1 { get => Get<double>(); set => Set(value); }
            public double L5_3_2 { get => Get<double>(); set => Set(value); }
            public double L5_3_3 { get => Get<double>(); set => Set(value); }
            public double L5_3_4 { get => Get<double>(); set => Set(value); }
            public double L5_4_5 { get => Get<double>(); set => Set(value); }
            public double L5_5_5 { get => Get<double>(); set => Set(value); }
            public double L5_6_5 { get => Get<double>(); set => Set(value); }
            public int L5Att { get => Get<int>(); set => Set(value); }
            public double L6_3_1 { get => Get<double>(); set => Set(value); }
            public double L6_3_2 { get => Get<double>(); set => Set(value); }
            public double L6_3_3 { get => Get<double>(); set => Set(value); }
            public double L6_3_4 { get => Get<double>(); set => Set(value); }
            public double L6_4_5 { get => Get<double>(); set => Set(value); }
            public double L6_5_5 { get => Get<double>(); set => Set(value); }
            public double L6_6_5 { get => Get<double>(); set => Set(value); }
            public int L6Att { get => Get<int>(); set => Set(value); }
            public double L7_3_1 { get => Get<double>(); set => Set(value); }
            public double L7_3_2 { get => Get<double>(); set => Set(value); }
            public double L7_3_3 { get => Get<double>(); set => Set(value); }
            public double L7_3_4 { get => Get<double>(); set => Set(value); }
            public double L7_4_5 { get => Get<double>(); set => Set(value); }
            public double L7_5_5 { get => Get<double>(); set => Set(value); }
            public double L7_6_5 { get => Get<double>(); set => Set(value); }
            public int L7Att { get => Get<int>(); set => Set(value); }
            public double Revenu { get => Get<double>(); set => Set(value); }
            public bool IsA1Null() => Null("A1");
            public bool IsA2Null() => Null("A2");
            public bool IsA3Null() => Null("A3");
            public bool IsA4Null() => Null("A4");
            public bool IsA5Null() => Null("A5");
            public bool IsA6Null() => Null("A6");
            public bool IsA7Null() => Null("A7");
            public bool IsamendNull() => Null("amend");
            public bool IsAorBNull() => Null("AorB");
            public bool IsAorB2Null() => Null("AorB2");
            public bool Isc_addr1Null() => Null("c_addr1");
            public bool Isc_addr2Null() => Null("c_addr2");
            public bool Isc_dateNull() => Null("c_date");
            public bool Isc_nameNull() => Null("c_name");
            public bool Isc_pcNull() => Null("c_pc");
            public bool Isc_pnameNull() => Null("c_pname");
            public bool Isc_telNull() => Null("c_tel");
            public bool Isc_tel2Null() => Null("c_tel2");
            public bool IsCnt1Null() => Null("Cnt1");
            public bool IsCnt2Null() => Null("Cnt2");
            public bool IsCnt3Null() => Null("Cnt3");
            public bool IsGorPNull() => Null("GorP");
            public bool IsGPNilNull() => Null("GPNil");
            public bool IsIncNilNull() => Null("IncNil");
            public bool IsRevenuNull() => Null("Revenu");
        }

        public partial class T1135_AT1Row : TypedRow
        {
            internal T1135_AT1Row(DataRowBuilder builder) : base(builder) { }
            public string Code { get => Get<string>(); set => Set(value); }
            public double Col1 { get => Get<double>(); set => Set(value); }
            public int Col2 { get => Get<int>(); set => Set(value); }
            public int Col3 { get => Get<int>(); set => Set(value); }
            public string Desc { get => Get<string>(); set => Set(value); }
            public bool IsCodeNull() => Null("Code");
            public bool IsCol1Null() => Null("Col1");
            public bool IsCol2Null() => Null("Col2");
            public bool IsCol3Null() => Null("Col3");
            public bool IsDescNull() => Null("Desc");
        }

        public partial class T1135_AT2Row : TypedRow
        {
            internal T1135_AT2Row(DataRowBuilder builder) : base(builder) { }
            public string Code { get => Get<string>(); set => Set(value); }
            public double Col1 { get => Get<double>(); set => Set(value); }
            public int Col2 { get => Get<int>(); set => Set(value); }
            public int Col3 { get => Get<int>(); set => Set(value); }
            public int Col4 { get => Get<int>(); set => Set(value); }
            public string Desc { get => Get<string>(); set => Set(value); }
            public bool IsCodeNull() => Null("Code");
            public bool IsCol1Null() => Null("Col1");
            public bool IsCol2Null() => Null("Col2");
            public bool IsCol3Null() => Null("Col3");
            public bool IsCol4Null() => Null("Col4");
            public bool IsDescNull() => Null("Desc");
        }

        public partial class T1135_AT3Row : TypedRow
        {
            internal T1135_AT3Row(DataRowBuilder builder) : base(builder) { }
            public string Code { get => Get<string>(); set => Set(value); }
            public double Col1 { get => Get<double>(); set => Set(value); }
            public int Col2 { get => Get<int>(); set => Set(value); }
            public int Col3 { get => Get<int>(); set => Set(value); }
            public int Col4 { get => Get<int>(); set => Set(value); }
            public string Desc { get => Get<string>(); set => Set(value); }
            public bool IsCodeNull() => Null("Code");
            public bool IsCol1Null() => Null("Col1");
            public bool IsCol2Null() => Null("Col2");
            public bool IsCol3Null() => Null("Col3");
            public bool IsCol4Null() => Null("Col4");
            public bool IsDescNull() => Null("Desc");
        }

        public partial class T1135_AT4Row : TypedRow
        {
            internal T1135_AT4Row(DataRowBuilder builder) : base(builder) { }
            public string Code { get => Get<string>(); set => Set(value); }
            public double Col1 { get => Get<double>(); set => Set(value); }
            public int Col2 { get => Get<int>(); set => Set(value); }
            public int Col3 { get => Get<int>(); set => Set(value); }
            public int Col4 { get => Get<int>(); set => Set(value); }
            public int Col5 { get => Get<int>(); set => Set(value); }
            public string Desc { get => Get<string>(); set => Set(value); }
            public bool IsCodeNull() => Null("Code");
            public bool IsCol1Null() => Null("Col1");
            public bool IsCol2Null() => Null("Col2");
            public bool IsCol3Null() => Null("Col3");
            public bool IsCol4Null() => Null("Col4");
            public bool IsCol5Null() => Null("Col5");
            public bool IsDescNull() => Null("Desc");
        }

        public partial class T1135_AT5Row : TypedRow
        {
            internal T1135_AT5Row(DataRowBuilder builder) : base(builder) { }
            public string Code { get => Get<string>(); set => Set(value); }
            public double Col1 { get => Get<double>(); set => Set(value); }
            public int Col2 { get => Get<int>(); set => Set(value); }
            public int Col3 { get => Get<int>(); set => Set(value); }
            public int Col4 { get => Get<int>(); set => Set(value); }
            public string Desc { get => Get<string>(); set => Set(value); }
            public bool IsCodeNull() => Null("Code");
            public bool IsCol1Null() => Null("Col1");
            public bool IsCol2Null() => Null("Col2");
            public bool IsCol3Null() => Null("Col3");
            public bool IsCol4Null() => Null("Col4");
            public bool IsDescNull() => Null("Desc");
        }

        public partial class T1135_AT6Row : TypedRow
        {
            internal T1135_AT6Row(DataRowBuilder builder) : base(builder) { }
            public string Code { get => Get<string>(); set => Set(value); }
            public double Col1 { get => Get<double>(); set => Set(value); }
            public int Col2 { get => Get<int>(); set => Set(value); }
            public int Col3 { get => Get<int>(); set => Set(value); }
            public int Col4 { get => Get<int>(); set => Set(value); }
            public string Desc { get => Get<string>(); set => Set(value); }
            public bool IsCodeNull() => Null("Code");
            public bool IsCol1Null() => Null("Col1");
            public bool IsCol2Null() => Null("Col2");
            public bool IsCol3Null() => Null("Col3");
            public bool IsCol4Null() => Null("Col4");
            public bool IsDescNull() => Null("Desc");
        }

        public partial class T1135_AT7Row : TypedRow
        {
            internal T1135_AT7Row(DataRowBuilder builder) : base(builder) { }
            public string Code { get => Get<string>(); set => Set(value); }
            public double Col1 { get => Get<double>(); set => Set(value); }
            public int Col2 { get => Get<int>(); set => Set(value); }
            public int Col3 { get => Get<int>(); set => Set(value); }
            public int Col4 { get => Get<int>(); set => Set(value); }
            public string Desc { get => Get<string>(); set => Set(value); }
            public bool IsCodeNull() => Null("Code");
            public bool IsCol1Null() => Null("Col1");
            public bool IsCol2Null() => Null("Col2");
            public bool IsCol3Null() => Null("Col3");
            public bool IsCol4Null() => Null("Col4");
            public bool IsDescNull() => Null("Desc");
        }

        public partial class T1163P1Row : TypedRow
        {
            internal T1163P1Row(DataRowBuilder builder) : base(builder) { }
            public string BN1 { get => Get<string>(); set => Set(value); }
            public string BN2 { get => Get<string>(); set => Set(value); }
            public string BN3 { get => Get<string>(); set => Set(value); }
            public string CpPrd { get => Get<string>(); set => Set(value); }
            public string CtAdr { get => Get<string>(); set => Set(value); }
            public string Ctcity { get => Get<string>(); set => Set(value); }
            public double CtFax { get => Get<double>(); set => Set(value); }
            public double CtFax_1 { get => Get<double>(); set => Set(value); }
            public string CtPC { get => Get<string>(); set => Set(value); }
            public double CtPh { get => Get<double>(); set => Set(value); }
            public double CtPh_1 { get => Get<double>(); set => Set(value); }
            public string CtPr { get => Get<string>(); set => Set(value); }
            public string Dsstr { get => Get<string>(); set => Set(value); }
            public string FarmCity { get => Get<string>(); set => Set(value); }
            public string FarmProv { get => Get<string>(); set => Set(value); }
            public string FrmDay { get => Get<string>(); set => Set(value); }
            public string FrmMon { get => Get<string>(); set => Set(value); }
            public double L9934 { get => Get<double>(); set => Set(value); }
            public double L9940 { get => Get<double>(); set => Set(value); }
            public double L9940_sub { get => Get<double>(); set => Set(value); }
            public double L9941 { get => Get<double>(); set => Set(value); }
            public double L9942 { get => Get<double>(); set => Set(value); }
            public double L9942_tot { get => Get<double>(); set => Set(value); }
            public double L9944 { get => Get<double>(); set => Set(value); }
            public double L9946 { get => Get<double>(); set => Set(value); }
            public int L9946_1 { get => Get<int>(); set => Set(value); }
            public double L9946_2 { get => Get<double>(); set => Set(value); }
            public double L9946N { get => Get<double>(); set => Set(value); }
            public double L9959 { get => Get<double>(); set => Set(value); }
            public double L9959N { get => Get<double>(); set => Set(value); }
            public int L9968 { get => Get<int>(); set => Set(value); }
            public double L9969 { get => Get<double>(); set => Set(value); }
            public double L9969_sub { get => Get<double>(); set => Set(value); }
            public double L9969N { get => Get<double>(); set => Set(value); }
            public double L9974 { get => Get<double>(); set => Set(value); }
            public double L99Tot { get => Get<double>(); set => Set(value); }
            public double La { get => Get<double>(); set => Set(value); }
            public int Lb { get => Get<int>(); set => Set(value); }
            public string MyName { get => Get<string>(); set => Set(value); }
            public string Nisa { get => Get<string>(); set => Set(value); }
            public string PartId { get => Get<string>(); set => Set(value); }
            public string ToDay { get => Get<string>(); set => Set(value); }
            public string ToMon { get => Get<string>(); set => Set(value); }
            public string YearN { get => Get<string>(); set => Set(value); }
            public double YourPer { get => Get<double>(); set => Set(value); }
            public bool IsBN1Null() => Null("BN1");
            public bool IsBN2Null() => Null("BN2");
            public bool IsBN3Null() => Null("BN3");
            public bool IsCpPrdNull() => Null("CpPrd");
            public bool IsFarmCityNull() => Null("FarmCity");
            public bool IsFarmProvNull() => Null("FarmProv");
            public bool IsNisaNull() => Null("Nisa");
            public bool IsPartIdNull() => Null("PartId");
            public bool IsYearNNull() => Null("YearN");
            public bool IsYourPerNull() => Null("YourPer");
        }

        public partial class T1163P2Row : TypedRow
        {
            internal T1163P2Row(DataRowBuilder builder) : base(builder) { }
            public int Gross { get => Get<int>(); set => Set(value); }
            public int L9540 { get => Get<int>(); set => Set(value); }
            public int L9544 { get => Get<int>(); set => Set(value); }
            public int L9574 { get => Get<int>(); set => Set(value); }
            public int L9575 { get => Get<int>(); set => Set(value); }
            public int L9600 { get => Get<int>(); set => Set(value); }
            public int L9601 { get => Get<int>(); set => Set(value); }
            public int L9605 { get => Get<int>(); set => Set(value); }
            public int L9607 { get => Get<int>(); set => Set(value); }
            public int L9610 { get => Get<int>(); set => Set(value); }
            public int L9611 { get => Get<int>(); set => Set(value); }
            public int L9612 { get => Get<int>(); set => Set(value); }
            public int L9613 { get => Get<int>(); set => Set(value); }
            public int L9614 { get => Get<int>(); set => Set(value); }
            public int L9950 { get => Get<int>(); set => Set(value); }
            public int LB { get => Get<int>(); set => Set(value); }
            public int or32 { get => Get<int>(); set => Set(value); }
            public int or33 { get => Get<int>(); set => Set(value); }
        }

        public partial class T1163P3Row : TypedRow
        {
            internal T1163P3Row(DataRowBuilder builder) : base(builder) { }
            public string BN { get => Get<string>(); set => Set(value); }
            public int C21 { get => Get<int>(); set => Set(value); }
            public int L9661 { get => Get<int>(); set => Set(value); }
            public int L9662 { get => Get<int>(); set => Set(value); }
            public int L9663 { get => Get<int>(); set => Set(value); }
            public int L9665 { get => Get<int>(); set => Set(value); }
            public int L9713 { get => Get<int>(); set => Set(value); }
            public int L9714 { get => Get<int>(); set => Set(value); }
            public int L9760 { get => Get<int>(); set => Set(value); }
            public int L9764 { get => Get<int>(); set => Set(value); }
            public int L9765 { get => Get<int>(); set => Set(value); }
            public int L9792 { get => Get<int>(); set => Set(value); }
            public int L9795 { get => Get<int>(); set => Set(value); }
            public int L9796 { get => Get<int>(); set => Set(value); }
            public int L9798 { get => Get<int>(); set => Set(value); }
            public int L9799 { get => Get<int>(); set => Set(value); }
            public int L9801 { get => Get<int>(); set => Set(value); }
            public int L9802 { get => Get<int>(); set => Set(value); }
            public int L9804 { get => Get<int>(); set => Set(value); }
            public int L9805 { get => Get<int>(); set => Set(value); }
            public int L9807 { get => Get<int>(); set => Set(value); }
            public int L9808 { get => Get<int>(); set => Set(value); }
            public int L9809 { get => Get<int>(); set => Set(value); }
            public int L9810 { get => Get<int>(); set => Set(value); }
            public int L9811 { get => Get<int>(); set => Set(value); }
            public int L9815 { get => Get<int>(); set => Set(value); }
            public int L9816 { get => Get<int>(); set => Set(value); }
            public int L9819 { get => Get<int>(); set => Set(value); }
            public int L9820 { get => Get<int>(); set => Set(value); }
            public int L9821 { get => Get<int>(); set => Set(value); }
            public int L9822 { get => Get<int>(); set => Set(value); }
            public int L9823 { get => Get<int>(); set => Set(value); }
            public int L9824 { get => Get<int>(); set => Set(value); }
            public int L9825 { get => Get<int>(); set => Set(value); }
            public int L9826 { get => Get<int>(); set => Set(value); }
            public int L9827 { get => Get<int>(); set => Set(value); }
            public int L9829 { get => Get<int>(); set => Set(value); }
            public int L9836 { get => Get<int>(); set => Set(value); }
            public int L9896 { get => Get<int>(); set => Set(value); }
            public int L9896_1 { get => Get<int>(); set => Set(value); }
            public int L9896_2 { get => Get<int>(); set => Set(value); }
            public int L9936 { get => Get<int>(); set => Set(value); }
            public int L9937 { get => Get<int>(); set => Set(value); }
            public int L9938 { get => Get<int>(); set => Set(value); }
            public int L9953 { get => Get<int>(); set => Set(value); }
            public int L9960 { get => Get<int>(); set => Set(value); }
            public double LineA { get => Get<double>(); set => Set(value); }
            public double LineB { get => Get<double>(); set => Set(value); }
            public double LineC { get => Get<double>(); set => Set(value); }
            public double LineD { get => Get<double>(); set => Set(value); }
            public double LineE { get => Get<double>(); set => Set(value); }
            public double LineF { get => Get<double>(); set => Set(value); }
            public double LineG { get => Get<double>(); set => Set(value); }
            public double LineH { get => Get<double>(); set => Set(value); }
            public double LineI { get => Get<double>(); set => Set(value); }
            public double LineJ { get => Get<double>(); set => Set(value); }
            public double Result { get => Get<double>(); set => Set(value); }
            public int Total { get => Get<int>(); set => Set(value); }
            public int TotalD { get => Get<int>(); set => Set(value); }
            public int TotalE { get => Get<int>(); set => Set(value); }
        }

        public partial class T1170Row : TypedRow
        {
            internal T1170Row(DataRowBuilder builder) : base(builder) { }
            public double L6822 { get => Get<double>(); set => Set(value); }
            public double L6823 { get => Get<double>(); set => Set(value); }
            public double L6824 { get => Get<double>(); set => Set(value); }
            public double L6825 { get => Get<double>(); set => Set(value); }
        }

        public partial class T1175P1Row : TypedRow
        {
            internal T1175P1Row(DataRowBuilder builder) : base(builder) { }
            public double B_Bu { get => Get<double>(); set => Set(value); }
            public double B_C { get => Get<double>(); set => Set(value); }
            public double B_E { get => Get<double>(); set => Set(value); }
            public double B_H { get => Get<double>(); set => Set(value); }
            public double B_I { get => Get<double>(); set => Set(value); }
            public double B_M { get => Get<double>(); set => Set(value); }
            public double B_Mr { get => Get<double>(); set => Set(value); }
            public double B_O { get => Get<double>(); set => Set(value); }
            public double B_P { get => Get<double>(); set => Set(value); }
            public double B_St { get => Get<double>(); set => Set(value); }
            public double B_T { get => Get<double>(); set => Set(value); }
            public double E9i { get => Get<double>(); set => Set(value); }
            public double P41 { get => Get<double>(); set => Set(value); }
            public double P42 { get => Get<double>(); set => Set(value); }
            public double P51 { get => Get<double>(); set => Set(value); }
            public double P52 { get => Get<double>(); set => Set(value); }
            public double P61 { get => Get<double>(); set => Set(value); }
            public double P62 { get => Get<double>(); set => Set(value); }
            public double Pii { get => Get<double>(); set => Set(value); }
        }

        public partial class T1175P2Row : TypedRow
        {
            internal T1175P2Row(DataRowBuilder builder) : base(builder) { }
            public double A11 { get => Get<double>(); set => Set(value); }
            public double A12 { get => Get<double>(); set => Set(value); }
            public double A13 { get => Get<double>(); set => Set(value); }
            public double A14 { get => Get<double>(); set => Set(value); }
            public double A31 { get => Get<double>(); set => Set(value); }
            public double A32 { get => Get<double>(); set => Set(value); }
            public double A33 { get => Get<double>(); set => Set(value); }
            public double A34 { get => Get<double>(); set => Set(value); }
            public double A41 { get => Get<double>(); set => Set(value); }
            public double A42 { get => Get<double>(); set => Set(value); }
            public double A43 { get => Get<double>(); set => Set(value); }
            public double A44 { get => Get<double>(); set => Set(value); }
            public double A51 { get => Get<double>(); set => Set(value); }
            public double A52 { get => Get<double>(); set => Set(value); }
            public double A53 { get => Get<double>(); set => Set(value); }
            public double A54 { get => Get<double>(); set => Set(value); }
            public string Aelg1 { get => Get<string>(); set => Set(value); }
            public string Aelg2 { get => Get<string>(); set => Set(value); }
            public string Aelg3 { get => Get<string>(); set => Set(value); }
            public string Aelg4 { get => Get<string>(); set => Set(value); }
            public double B11 { get => Get<double>(); set => Set(value); }
            public double B12 { get => Get<double>(); set => Set(value); }
            public double B31 { get => Get<double>(); set => Set(value); }
            public double B32 { get => Get<double>(); set => Set(value); }
            public double B41 { get => Get<double>(); set => Set(value); }
            public double B42 { get => Get<double>(); set => Set(value); }
            public double B51 { get => Get<double>(); set => Set(value); }
            public double B52 { get => Get<double>(); set => Set(value); }
            public string Belg1 { get => Get<string>(); set => Set(value); }
            public string Belg2 { get => Get<string>(); set => Set(value); }
            public double C11 { get => Get<double>(); set => Set(value); }
            public double C12 { get => Get<double>(); set => Set(value); }
            public double C31 { get => Get<double>(); set => Set(value); }
            public double C32 { get => Get<double>(); set => Set(value); }
            public double C41 { get => Get<double>(); set => Set(value); }
            public double C42 { get => Get<double>(); set => Set(value); }
            public double C51 { get => Get<double>(); set => Set(value); }
            public double C52 { get => Get<double>(); set => Set(value); }
            public double D11 { get => Get<double>(); set => Set(value); }
            public double D12 { get => Get<double>(); set => Set(value); }
            public double D31 { get => Get<double>(); set => Set(value); }
            public double D32 { get => Get<double>(); set => Set(value); }
            public double D41 { get => Get<double>(); set => Set(value); }
            public double D42 { get => Get<double>(); set => Set(value); }
            public double D51 { get => Get<double>(); set => Set(value); }
            public double D52 { get => Get<double>(); set => Set(value); }
            public double L9925 { get => Get<double>(); set => Set(value); }
            public double L9926 { get => Get<double>(); set => Set(value); }
            public double L9927 { get => Get<double>(); set => Set(value); }
            public double L9928 { get => Get<double>(); set => Set(value); }
            public bool IsAelg1Null() => Null("Aelg1");
            public bool IsAelg2Null() => Null("Aelg2");
            public bool IsAelg3Null() => Null("Aelg3");
            public bool IsAelg4Null() => Null("Aelg4");
            public bool IsBelg1Null() => Null("Belg1");
            public bool IsBelg2Null() => Null("Belg2");
        }

        public partial class T1206Row : TypedRow
        {
            internal T1206Row(DataRowBuilder builder) : base(builder) { }
            public double L6834 { get => Get<double>(); set => Set(value); }
            public double L6836 { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
        }

        public partial class T1212Row : TypedRow { internal T1212Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T1223Row : TypedRow { internal T1223Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T1229Row : TypedRow { internal T1229Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T1237Row : TypedRow { internal T1237Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T183Row : TypedRow
        {
            internal T183Row(DataRowBuilder builder) : base(builder) { }
            public string NOA { get => Get<string>(); set => Set(value); }
            public bool IsNOANull() => Null("NOA");
        }

        public partial class T1ARow : TypedRow { internal T1ARow(DataRowBuilder builder) : base(builder) { } }

        public partial class T1ADJRow : TypedRow { internal T1ADJRow(DataRowBuilder builder) : base(builder) { } }

        public partial class T1ADJ_CRow : TypedRow { internal T1ADJ_CRow(DataRowBuilder builder) : base(builder) { } }

        public partial class T1MRow : TypedRow
        {
            internal T1MRow(DataRowBuilder builder) : base(builder) { }
            public double Dst1 { get => Get<double>(); set => Set(value); }
            public double Dst2 { get => Get<double>(); set => Set(value); }
            public double Dst3 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line19 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
        }

        public partial class T2017Row : TypedRow
        {
            internal T2017Row(DataRowBuilder builder) : base(builder) { }
            public double L6684 { get => Get<double>(); set => Set(value); }
            public double L6685 { get => Get<double>(); set => Set(value); }
            public double L6691 { get => Get<double>(); set => Set(value); }
            public double L6692 { get => Get<double>(); set => Set(value); }
            public double L6694 { get => Get<double>(); set => Set(value); }
            public double L6695 { get => Get<double>(); set => Set(value); }
            public double L6696 { get => Get<double>(); set => Set(value); }
            public double L6699 { get => Get<double>(); set => Set(value); }
            public double L6702 { get => Get<double>(); set => Set(value); }
            public double L6708 { get => Get<double>(); set => Set(value); }
            public double L6709 { get => Get<double>(); set => Set(value); }
        }

        public partial class T2042P1Row : TypedRow { internal T2042P1Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T2042P2Row : TypedRow { internal T2042P2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T2042P5Row : TypedRow { internal T2042P5Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T2091Row : TypedRow
        {
            internal T2091Row(DataRowBuilder builder) : base(builder) { }
            public string City { get => Get<string>(); set => Set(value); }
            public string Cntry { get => Get<string>(); set => Set(value); }
            public double L9954 { get => Get<double>(); set => Set(value); }
            public string L9955 { get => Get<string>(); set => Set(value); }
            public double L9956 { get => Get<double>(); set => Set(value); }
            public string PC { get => Get<string>(); set => Set(value); }
            public string Prov { get => Get<string>(); set => Set(value); }
            public string Street { get => Get<string>(); set => Set(value); }
            public bool IsCityNull() => Null("City");
            public bool IsCntryNull() => Null("Cntry");
            public bool IsL9955Null() => Null("L9955");
            public bool IsPCNull() => Null("PC");
            public bool IsProvNull() => Null("Prov");
            public bool IsStreetNull() => Null("Street");
        }

        public partial class T2124P1Row : TypedRow
        {
            internal T2124P1Row(DataRowBuilder builder) : base(builder) { }
            public string AccMethod { get => Get<string>(); set => Set(value); }
            public string Baddr { get => Get<string>(); set => Set(value); }
            public string bn1 { get => Get<string>(); set => Set(value); }
            public string bn2 { get => Get<string>(); set => Set(value); }
            public string bn3 { get => Get<string>(); set => Set(value); }
            public string Bname { get => Get<string>(); set => Set(value); }
            public string cityProv { get => Get<string>(); set => Set(value); }
            public double Comp { get => Get<double>(); set => Set(value); }
            public string Fdate { get => Get<string>(); set => Set(value); }
            public double FishPr { get => Get<double>(); set => Set(value); }
            public double Grant { get => Get<double>(); set => Set(value); }
            public string IC { get => Get<string>(); set => Set(value); }
            public double L8000 { get => Get<double>(); set => Set(value); }
            public double L8000B { get => Get<double>(); set => Set(value); }
            public double L8000P { get => Get<double>(); set => Set(value); }
            public double L8230 { get => Get<double>(); set => Set(value); }
            public double L8230_1 { get => Get<double>(); set => Set(value); }
            public double L8230_2 { get => Get<double>(); set => Set(value); }
            public double L8290 { get => Get<double>(); set => Set(value); }
            public double L8299 { get => Get<double>(); set => Set(value); }
            public double L8299I { get => Get<double>(); set => Set(value); }
            public double L8299K { get => Get<double>(); set => Set(value); }
            public double L8299N { get => Get<double>(); set => Set(value); }
            public double L8300 { get => Get<double>(); set => Set(value); }
            public double L8320 { get => Get<double>(); set => Set(value); }
            public double L8340 { get => Get<double>(); set => Set(value); }
            public double L8360 { get => Get<double>(); set => Set(value); }
            public double L8450 { get => Get<double>(); set => Set(value); }
            public double L8450T { get => Get<double>(); set => Set(value); }
            public double L8500 { get => Get<double>(); set => Set(value); }
            public double L8518 { get => Get<double>(); set => Set(value); }
            public double L8519 { get => Get<double>(); set => Set(value); }
            public double L8521 { get => Get<double>(); set => Set(value); }
            public double L8523 { get => Get<double>(); set => Set(value); }
            public double L8590 { get => Get<double>(); set => Set(value); }
            public double L8690 { get => Get<double>(); set => Set(value); }
            public double L8710 { get => Get<double>(); set => Set(value); }
            public double L8760 { get => Get<double>(); set => Set(value); }
            public double L8810 { get => Get<double>(); set => Set(value); }
            public double L8811 { get => Get<double>(); set => Set(value); }
            public double L8860 { get => Get<double>(); set => Set(value); }
            public double L8871 { get => Get<double>(); set => Set(value); }
            public double L8910 { get => Get<double>(); set => Set(value); }
            public double L8960 { get => Get<double>(); set => Set(value); }
            public double L8963 { get => Get<double>(); set => Set(value); }
            public double L9060 { get => Get<double>(); set => Set(value); }
            public double L9062 { get => Get<double>(); set => Set(value); }
            public double L9136 { get => Get<double>(); set => Set(value); }
            public double L9137 { get => Get<double>(); set => Set(value); }
            public double L9138 { get => Get<double>(); set => Set(value); }
            public double L9180 { get => Get<double>(); set => Set(value); }
            public double L9200 { get => Get<double>(); set => Set(value); }
            public double L9220 { get => Get<double>(); set => Set(value); }
            public double L9224 { get => Get<double>(); set => Set(value); }
            public double L9270 { get => Get<double>(); set => Set(value); }
            public double L9270T { get => Get<double>(); set => Set(value); }
            public double L9275 { get => Get<double>(); set => Set(value); }
            public double L9281 { get => Get<double>(); set => Set(value); }
            public double L9368 { get => Get<double>(); set => Set(value); }
            public double L9369 { get => Get<double>(); set => Set(value); }
            public double L9369N { get => Get<double>(); set => Set(value); }
            public double L9936 { get => Get<double>(); set => Set(value); }
            public double La { get => Get<double>(); set => Set(value); }
            public string Last { get => Get<string>(); set => Set(value); }
            public double Lb { get => Get<double>(); set => Set(value); }
            public double Lc1 { get => Get<double>(); set => Set(value); }
            public double Lcii { get => Get<double>(); set => Set(value); }
            public double Lciii { get => Get<double>(); set => Set(value); }
            public double Lciv { get => Get<double>(); set => Set(value); }
            public double LD { get => Get<double>(); set => Set(value); }
            public double Ldii { get => Get<double>(); set => Set(value); }
            public double Ldiii { get => Get<double>(); set => Set(value); }
            public double Ldiv { get => Get<double>(); set => Set(value); }
            public double LE { get => Get<double>(); set => Set(value); }
            public double LF { get => Get<double>(); set => Set(value); }
            public double LF1 { get => Get<double>(); set => Set(value); }
            public double LF2 { get => Get<double>(); set => Set(value); }
            public double LH { get => Get<double>(); set => Set(value); }
            public string name { get => Get<string>(); set => Set(value); }
            public double OInc { get => Get<double>(); set => Set(value); }
            public double OInc1 { get => Get<double>(); set => Set(value); }
            public double OInc2 { get => Get<double>(); set => Set(value); }
            public double OIncP1 { get => Get<double>(); set => Set(value); }
            public double OIncP2 { get => Get<double>(); set => Set(value); }
            public double OMarPr { get => Get<double>(); set => Set(value); }
            public string Part1 { get => Get<string>(); set => Set(value); }
            public string Part2 { get => Get<string>(); set => Set(value); }
            public double perc { get => Get<double>(); set => Set(value); }
            public double Rboat { get => Get<double>(); set => Set(value); }
            public double RElec { get => Get<double>(); set => Set(value); }
            public double REng { get => Get<double>(); set => Set(value); }
            public double RIns { get => Get<double>(); set => Set(value); }
            public double RTot { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public double Sharinc1 { get => Get<double>(); set => Set(value); }
            public double Sharinc2 { get => Get<double>(); set => Set(value); }
            public int SIN { get => Get<int>(); set => Set(value); }
            public double Subs { get => Get<double>(); set => Set(value); }
            public string Tdate { get => Get<string>(); set => Set(value); }
            public string WbC { get => Get<string>(); set => Set(value); }
            public string WbPerc { get => Get<string>(); set => Set(value); }
            public string WbSt1 { get => Get<string>(); set => Set(value); }
            public string WbSt2 { get => Get<string>(); set => Set(value); }
            public string WbSt3 { get => Get<string>(); set => Set(value); }
            public string WbSt4 { get => Get<string>(); set => Set(value); }
            public string WbSt5 { get => Get<string>(); set => Set(value); }
            public bool IsAccMethodNull() => Null("AccMethod");
            public bool IsBaddrNull() => Null("Baddr");
            public bool Isbn1Null() => Null("bn1");
            public bool Isbn2Null() => Null("bn2");
            public bool Isbn3Null() => Null("bn3");
            public bool IsBnameNull() => Null("Bname");
            public bool IscityProvNull() => Null("cityProv");
            public bool IsFdateNull() => Null("Fdate");
            public bool IsICNull() => Null("IC");
            public bool IsLastNull() => Null("Last");
            public bool IsnameNull() => Null("name");
            public bool IspercNull() => Null("perc");
            public bool IsTdateNull() => Null("Tdate");
            public bool IsWbCNull() => Null("WbC");
            public bool IsWbPercNull() => Null("WbPerc");
            public bool IsWbSt1Null() => Null("WbSt1");
            public bool IsWbSt2Null() => Null("WbSt2");
            public bool IsWbSt3Null() => Null("WbSt3");
            public bool IsWbSt4Null() => Null("WbSt4");
            public bool IsWbSt5Null() => Null("WbSt5");
        }

        public partial class T2124P2Row : TypedRow
        {
            internal T2124P2Row(DataRowBuilder builder) : base(builder) { }
            public double BusUse { get => Get<double>(); set => Set(value); }
            public double Capit { get => Get<double>(); set => Set(value); }
            public double Carried { get => Get<double>(); set => Set(value); }
            public double Elec { get => Get<double>(); set => Set(value); }
            public double Heat { get => Get<double>(); set => Set(value); }
            public double Ins { get => Get<double>(); set => Set(value); }
            public double L9943 { get => Get<double>(); set => Set(value); }
            public double L9945 { get => Get<double>(); set => Set(value); }
            public double L9946 { get => Get<double>(); set => Set(value); }
            public double L9946N { get => Get<double>(); set => Set(value); }
            public double L9974 { get => Get<double>(); set => Set(value); }
            public double Lg { get => Get<double>(); set => Set(value); }
            public double Lh { get => Get<double>(); set => Set(value); }
            public double Lh1 { get => Get<double>(); set => Set(value); }
            public double Li1 { get => Get<double>(); set => Set(value); }
            public double Li2 { get => Get<double>(); set => Set(value); }
            public double Li3 { get => Get<double>(); set => Set(value); }
            public double Li4 { get => Get<double>(); set => Set(value); }
            public double Li5 { get => Get<double>(); set => Set(value); }
            public double LiT { get => Get<double>(); set => Set(value); }
            public double Lj { get => Get<double>(); set => Set(value); }
            public double Maint { get => Get<double>(); set => Set(value); }
            public double Morg { get => Get<double>(); set => Set(value); }
            public double Ninc { get => Get<double>(); set => Set(value); }
            public double Other { get => Get<double>(); set => Set(value); }
            public string P1name { get => Get<string>(); set => Set(value); }
            public double P1per { get => Get<double>(); set => Set(value); }
            public double P1shr { get => Get<double>(); set => Set(value); }
            public string P2name { get => Get<string>(); set => Set(value); }
            public double P2per { get => Get<double>(); set => Set(value); }
            public double P2shr { get => Get<double>(); set => Set(value); }
            public string P3name { get => Get<string>(); set => Set(value); }
            public double P3per { get => Get<double>(); set => Set(value); }
            public double P3shr { get => Get<double>(); set => Set(value); }
            public double P4per { get => Get<double>(); set => Set(value); }
            public double P4shr { get => Get<double>(); set => Set(value); }
            public double P5per { get => Get<double>(); set => Set(value); }
            public double P5shr { get => Get<double>(); set => Set(value); }
            public double Pers { get => Get<double>(); set => Set(value); }
            public double Prop { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public double Sub1 { get => Get<double>(); set => Set(value); }
            public double Sub2 { get => Get<double>(); set => Set(value); }
            public double Sub3 { get => Get<double>(); set => Set(value); }
            public double Total { get => Get<double>(); set => Set(value); }
            public bool IsP1nameNull() => Null("P1name");
            public bool IsP2nameNull() => Null("P2name");
            public bool IsP3nameNull() => Null("P3name");
        }

        public partial class T2124P3Row : TypedRow
        {
            internal T2124P3Row(DataRowBuilder builder) : base(builder) { }
            public double A95 { get => Get<double>(); set => Set(value); }
            public double A9T { get => Get<double>(); set => Set(value); }
            public double B11 { get => Get<double>(); set => Set(value); }
            public double B12 { get => Get<double>(); set => Set(value); }
            public double B13 { get => Get<double>(); set => Set(value); }
            public double B14 { get => Get<double>(); set => Set(value); }
            public double B15 { get => Get<double>(); set => Set(value); }
            public double B16 { get => Get<double>(); set => Set(value); }
            public double B31 { get => Get<double>(); set => Set(value); }
            public double B32 { get => Get<double>(); set => Set(value); }
            public double B33 { get => Get<double>(); set => Set(value); }
            public double B34 { get => Get<double>(); set => Set(value); }
            public double B35 { get => Get<double>(); set => Set(value); }
            public double B36 { get => Get<double>(); set => Set(value); }
            public double B41 { get => Get<double>(); set => Set(value); }
            public double B42 { get => Get<double>(); set => Set(value); }
            public double B43 { get => Get<double>(); set => Set(value); }
            public double B44 { get => Get<double>(); set => Set(value); }
            public double B45 { get => Get<double>(); set => Set(value); }
            public double B46 { get => Get<double>(); set => Set(value); }
            public double B51 { get => Get<double>(); set => Set(value); }
            public double B52 { get => Get<double>(); set => Set(value); }
            public double B53 { get => Get<double>(); set => Set(value); }
            public double B54 { get => Get<double>(); set => Set(value); }
            public double B55 { get => Get<double>(); set => Set(value); }
            public double B56 { get => Get<double>(); set => Set(value); }
            public string Belg1 { get => Get<string>(); set => Set(value); }
            public string Belg2 { get => Get<string>(); set => Set(value); }
            public string Belg3 { get => Get<string>(); set => Set(value); }
            public string Belg4 { get => Get<string>(); set => Set(value); }
            public string Belg5 { get => Get<string>(); set => Set(value); }
            public string Belg6 { get => Get<string>(); set => Set(value); }
            public double C11 { get => Get<double>(); set => Set(value); }
            public double C12 { get => Get<double>(); set => Set(value); }
            public double C13 { get => Get<double>(); set => Set(value); }
            public double C14 { get => Get<double>(); set => Set(value); }
            public double C31 { get => Get<double>(); set => Set(value); }
            public double C32 { get => Get<double>(); set => Set(value); }
            public double C33 { get => Get<double>(); set => Set(value); }
            public double C34 { get => Get<double>(); set => Set(value); }
            public double C41 { get => Get<double>(); set => Set(value); }
            public double C42 { get => Get<double>(); set => Set(value); }
            public double C43 { get => Get<double>(); set => Set(value); }
            public double C44 { get => Get<double>(); set => Set(value); }
            public double C51 { get => Get<double>(); set => Set(value); }
            public double C52 { get => Get<double>(); set => Set(value); }
            public double C53 { get => Get<double>(); set => Set(value); }
            public double C54 { get => Get<double>(); set => Set(value); }
            public string Celg1 { get => Get<string>(); set => Set(value); }
            public string Celg2 { get => Get<string>(); set => Set(value); }
            public string Celg3 { get => Get<string>(); set => Set(value); }
            public string Celg4 { get => Get<string>(); set => Set(value); }
            public double D11 { get => Get<double>(); set => Set(value); }
            public double D12 { get => Get<double>(); set => Set(value); }
            public double D13 { get => Get<double>(); set => Set(value); }
            public double D31 { get => Get<double>(); set => Set(value); }
            public double D32 { get => Get<double>(); set => Set(value); }
            public double D33 { get => Get<double>(); set => Set(value); }
            public double D41 { get => Get<double>(); set => Set(value); }
            public double D42 { get => Get<double>(); set => Set(value); }
            public double D43 { get => Get<double>(); set => Set(value); }
            public double D51 { get => Get<double>(); set => Set(value); }
            public double D52 { get => Get<double>(); set => Set(value); }
            public double D53 { get => Get<double>(); set => Set(value); }
            public int E11 { get => Get<int>(); set => Set(value); }
            public int E12 { get => Get<int>(); set => Set(value); }
            public int E13 { get => Get<int>(); set => Set(value); }
            public double E31 { get => Get<double>(); set => Set(value); }
            public double E32 { get => Get<double>(); set => Set(value); }
            public double E33 { get => Get<double>(); set => Set(value); }
            public double E41 { get => Get<double>(); set => Set(value); }
            public double E42 { get => Get<double>(); set => Set(value); }
            public double E43 { get => Get<double>(); set => Set(value); }
            public double E51 { get => Get<double>(); set => Set(value); }
            public double E52 { get => Get<double>(); set => Set(value); }
            public double E53 { get => Get<double>(); set => Set(value); }
            public double L9925 { get => Get<double>(); set => Set(value); }
            public double L9926 { get => Get<double>(); set => Set(value); }
            public double L9927 { get => Get<double>(); set => Set(value); }
            public double L9928 { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
            public bool IsBelg1Null() => Null("Belg1");
            public bool IsBelg2Null() => Null("Belg2");
            public bool IsBelg3Null() => Null("Belg3");
            public bool IsBelg4Null() => Null("Belg4");
            public bool IsBelg5Null() => Null("Belg5");
            public bool IsBelg6Null() => Null("Belg6");
            public bool IsCelg1Null() => Null("Celg1");
            public bool IsCelg2Null() => Null("Celg2");
            public bool IsCelg3Null() => Null("Celg3");
            public bool IsCelg4Null() => Null("Celg4");
        }

        public partial class T2124P4Row : TypedRow
        {
            internal T2124P4Row(DataRowBuilder builder) : base(builder) { }
            public string BN { get => Get<string>(); set => Set(value); }
            public int DayY1 { get => Get<int>(); set => Set(value); }
            public int DayY2 { get => Get<int>(); set => Set(value); }
            public int La11 { get => Get<int>(); set => Set(value); }
            public double La111 { get => Get<double>(); set => Set(value); }
            public double La112 { get => Get<double>(); set => Set(value); }
            public int La12 { get => Get<int>(); set => Set(value); }
            public double La121 { get => Get<double>(); set => Set(value); }
            public double La122 { get => Get<double>(); set => Set(value); }
            public double La131 { get => Get<double>(); set => Set(value); }
            public double La132 { get => Get<double>(); set => Set(value); }
            public double La141 { get => Get<double>(); set => Set(value); }
            public double La142 { get => Get<double>(); set => Set(value); }
            public double La151 { get => Get<double>(); set => Set(value); }
            public double La152 { get => Get<double>(); set => Set(value); }
            public int La21 { get => Get<int>(); set => Set(value); }
            public double La22 { get => Get<double>(); set => Set(value); }
            public double La41 { get => Get<double>(); set => Set(value); }
            public double La42 { get => Get<double>(); set => Set(value); }
            public double La81 { get => Get<double>(); set => Set(value); }
            public double La82 { get => Get<double>(); set => Set(value); }
            public double LaT { get => Get<double>(); set => Set(value); }
            public double Lba1 { get => Get<double>(); set => Set(value); }
            public double Lba2 { get => Get<double>(); set => Set(value); }
            public double Lbb1 { get => Get<double>(); set => Set(value); }
            public double Lbb2 { get => Get<double>(); set => Set(value); }
            public int Lbii1 { get => Get<int>(); set => Set(value); }
            public int Lbii2 { get => Get<int>(); set => Set(value); }
            public double LbT1 { get => Get<double>(); set => Set(value); }
            public double LbT2 { get => Get<double>(); set => Set(value); }
            public double Lc21 { get => Get<double>(); set => Set(value); }
            public double Lc22 { get => Get<double>(); set => Set(value); }
            public double Lc51 { get => Get<double>(); set => Set(value); }
            public double Lc52 { get => Get<double>(); set => Set(value); }
            public double Lc61 { get => Get<double>(); set => Set(value); }
            public double Lc62 { get => Get<double>(); set => Set(value); }
            public double Lc71 { get => Get<double>(); set => Set(value); }
            public double Lc72 { get => Get<double>(); set => Set(value); }
            public double Lci1 { get => Get<double>(); set => Set(value); }
            public double Lci2 { get => Get<double>(); set => Set(value); }
            public double Lcii1 { get => Get<double>(); set => Set(value); }
            public double Lcii2 { get => Get<double>(); set => Set(value); }
            public double LcT1 { get => Get<double>(); set => Set(value); }
            public double LcT2 { get => Get<double>(); set => Set(value); }
            public double LineA { get => Get<double>(); set => Set(value); }
            public double LineB { get => Get<double>(); set => Set(value); }
            public double LineC { get => Get<double>(); set => Set(value); }
            public double LineD { get => Get<double>(); set => Set(value); }
            public double LineE { get => Get<double>(); set => Set(value); }
            public double LineF { get => Get<double>(); set => Set(value); }
            public double LineG { get => Get<double>(); set => Set(value); }
            public double LineH { get => Get<double>(); set => Set(value); }
            public double LineI { get => Get<double>(); set => Set(value); }
            public double LineJ { get => Get<double>(); set => Set(value); }
            public double Result { get => Get<double>(); set => Set(value); }
            public int Seq { get => Get<int>(); set => Set(value); }
        }

        public partial class T2209Row : TypedRow
        {
            internal T2209Row(DataRowBuilder builder) : base(builder) { }
            public double ForBIcn1 { get => Get<double>(); set => Set(value); }
            public double ForBIcn1N { get => Get<double>(); set => Set(value); }
            public double ForBIcn2 { get => Get<double>(); set => Set(value); }
            public double ForBIcn2N { get => Get<double>(); set => Set(value); }
            public double ForBIcn3 { get => Get<double>(); set => Set(value); }
            public double ForBIcn3N { get => Get<double>(); set => Set(value); }
            public double ForBTcn1 { get => Get<double>(); set => Set(value); }
            public double ForBTcn1N { get => Get<double>(); set => Set(value); }
            public double ForBTcn2 { get => Get<double>(); set => Set(value); }
            public double ForBTcn2N { get => Get<double>(); set => Set(value); }
            public double ForBTcn3 { get => Get<double>(); set => Set(value); }
            public double ForBTcn3N { get => Get<double>(); set => Set(value); }
            public double ForIcn1 { get => Get<double>(); set => Set(value); }
            public double ForIcn1N { get => Get<double>(); set => Set(value); }
            public double ForIcn2 { get => Get<double>(); set => Set(value); }
            public double ForIcn2N { get => Get<double>(); set => Set(value); }
            public double ForIcn3 { get => Get<double>(); set => Set(value); }
            public double ForIcn3N { get => Get<double>(); set => Set(value); }
            public double ForTcn1 { get => Get<double>(); set => Set(value); }
            public double ForTcn1N { get => Get<double>(); set => Set(value); }
            public double ForTcn2 { get => Get<double>(); set => Set(value); }
            public double ForTcn2N { get => Get<double>(); set => Set(value); }
            public double ForTcn3 { get => Get<double>(); set => Set(value); }
            public double ForTcn3N { get => Get<double>(); set => Set(value); }
            public double L431 { get => Get<double>(); set => Set(value); }
            public double L433 { get => Get<double>(); set => Set(value); }
            public double L434 { get => Get<double>(); set => Set(value); }
            public int L439 { get => Get<int>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2_1 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
        }

        public partial class T2222Row : TypedRow
        {
            internal T2222Row(DataRowBuilder builder) : base(builder) { }
            public string FDate1 { get => Get<string>(); set => Set(value); }
            public double Line10_1 { get => Get<double>(); set => Set(value); }
            public double Line11_1 { get => Get<double>(); set => Set(value); }
            public int Line5_1 { get => Get<int>(); set => Set(value); }
            public double Line6_1 { get => Get<double>(); set => Set(value); }
            public string TDate1 { get => Get<string>(); set => Set(value); }
            public bool IsFDate1Null() => Null("FDate1");
            public bool IsTDate1Null() => Null("TDate1");
        }

        public partial class T2222AttRow : TypedRow
        {
            internal T2222AttRow(DataRowBuilder builder) : base(builder) { }
            public double Col3 { get => Get<double>(); set => Set(value); }
            public double Col4 { get => Get<double>(); set => Set(value); }
            public double Col5 { get => Get<double>(); set => Set(value); }
            public double Col6 { get => Get<double>(); set => Set(value); }
            public double Col7 { get => Get<double>(); set => Set(value); }
            public string Zone { get => Get<string>(); set => Set(value); }
            public bool IsZoneNull() => Null("Zone");
        }

        public partial class T4Row : TypedRow
        {
            internal T4Row(DataRowBuilder builder) : base(builder) { }
            public string Line10 { get => Get<string>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line26 { get => Get<double>(); set => Set(value); }
            public string Line28_1 { get => Get<string>(); set => Set(value); }
            public string Line28_3 { get => Get<string>(); set => Set(value); }
            public double Line55 { get => Get<double>(); set => Set(value); }
            public double Line81 { get => Get<double>(); set => Set(value); }
            public bool IsLine10Null() => Null("Line10");
            public bool IsLine14Null() => Null("Line14");
            public bool IsLine16Null() => Null("Line16");
            public bool IsLine17Null() => Null("Line17");
            public bool IsLine24Null() => Null("Line24");
            public bool IsLine26Null() => Null("Line26");
            public bool IsLine28_1Null() => Null("Line28_1");
            public bool IsLine28_3Null() => Null("Line28_3");
        }

        public partial class T4ARCARow : TypedRow
        {
            internal T4ARCARow(DataRowBuilder builder) : base(builder) { }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
        }

        public partial class T5Row : TypedRow { internal T5Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T5004Row : TypedRow { internal T5004Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T5013Row : TypedRow
        {
            internal T5013Row(DataRowBuilder builder) : base(builder) { }
            public double Line156 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line20_1 { get => Get<double>(); set => Set(value); }
            public double Line21 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public string Line3 { get => Get<string>(); set => Set(value); }
            public double Line35 { get => Get<double>(); set => Set(value); }
            public double Line37 { get => Get<double>(); set => Set(value); }
            public double Line41 { get => Get<double>(); set => Set(value); }
            public double Line43 { get => Get<double>(); set => Set(value); }
            public double Line70 { get => Get<double>(); set => Set(value); }
            public bool IsLine3Null() => Null("Line3");
        }

        public partial class T657P1Row : TypedRow
        {
            internal T657P1Row(DataRowBuilder builder) : base(builder) { }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line31 { get => Get<double>(); set => Set(value); }
        }

        public partial class T657P2Row : TypedRow
        {
            internal T657P2Row(DataRowBuilder builder) : base(builder) { }
            public double Line49 { get => Get<double>(); set => Set(value); }
            public double Line81 { get => Get<double>(); set => Set(value); }
        }

        public partial class T657P2_1Row : TypedRow { internal T657P2_1Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T657P3Row : TypedRow { internal T657P3Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T691Row : TypedRow
        {
            internal T691Row(DataRowBuilder builder) : base(builder) { }
            public double L107 { get => Get<double>(); set => Set(value); }
            public double L11 { get => Get<double>(); set => Set(value); }
            public double L16 { get => Get<double>(); set => Set(value); }
            public double L19 { get => Get<double>(); set => Set(value); }
            public double L21 { get => Get<double>(); set => Set(value); }
            public double L22 { get => Get<double>(); set => Set(value); }
            public double L29 { get => Get<double>(); set => Set(value); }
            public double L30 { get => Get<double>(); set => Set(value); }
            public double L4 { get => Get<double>(); set => Set(value); }
            public double L40 { get => Get<double>(); set => Set(value); }
            public double L6790 { get => Get<double>(); set => Set(value); }
            public double L7 { get => Get<double>(); set => Set(value); }
        }

        public partial class T776P1Row : TypedRow { internal T776P1Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T776P2Row : TypedRow { internal T776P2Row(DataRowBuilder builder) : base(builder) { } }

        public partial class T778ListRow : TypedRow { internal T778ListRow(DataRowBuilder builder) : base(builder) { } }

        public partial class T936Row : TypedRow
        {
            internal T936Row(DataRowBuilder builder) : base(builder) { }
            public double L5334 { get => Get<double>(); set => Set(value); }
            public double L5365 { get => Get<double>(); set => Set(value); }
            public int L6813 { get => Get<int>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
        }

        public partial class TL2Row : TypedRow
        {
            internal TL2Row(DataRowBuilder builder) : base(builder) { }
            public double L8523 { get => Get<double>(); set => Set(value); }
            public double L8528 { get => Get<double>(); set => Set(value); }
            public double L9200 { get => Get<double>(); set => Set(value); }
        }

        public static class USER_INCOMERow
        {
            public static readonly string Line113 = global::A.GMD.N(3894);
            public static readonly string Line116 = global::A.GMD.N(4797);
            public static readonly string Line122 = global::A.GMD.N(4268);
        }

        public static class USER_T1032Row
        {
            public static readonly string Line225 = global::A.GMD.N(1907);
        }

        public partial class UserCapitalGainRow : TypedRow
        {
            internal UserCapitalGainRow(DataRowBuilder builder) : base(builder) { }
            public double Line132 { get => Get<double>(); set => Set(value); }
        }

        public partial class UserFederalTaxRow : TypedRow
        {
            internal UserFederalTaxRow(DataRowBuilder builder) : base(builder) { }
            public string L316_lstYer { get => Get<string>(); set => Set(value); }
            public double Line3_2 { get => Get<double>(); set => Set(value); }
            public double Line300 { get => Get<double>(); set => Set(value); }
            public double Line303 { get => Get<double>(); set => Set(value); }
            public double Line305 { get => Get<double>(); set => Set(value); }
            public double Line308 { get => Get<double>(); set => Set(value); }
            public double Line310 { get => Get<double>(); set => Set(value); }
            public double Line312 { get => Get<double>(); set => Set(value); }
            public double Line313 { get => Get<double>(); set => Set(value); }
            public double Line314 { get => Get<double>(); set => Set(value); }
            public double Line316 { get => Get<double>(); set => Set(value); }
            public double Line317 { get => Get<double>(); set => Set(value); }
            public double Line318 { get => Get<double>(); set => Set(value); }
            public double Line319 { get => Get<double>(); set => Set(value); }
            public double Line324 { get => Get<double>(); set => Set(value); }
            public double Line326 { get => Get<double>(); set => Set(value); }
            public double Line330 { get => Get<double>(); set => Set(value); }
            public double Line330_A { get => Get<double>(); set => Set(value); }
            public double Line330_A2 { get => Get<double>(); set => Set(value); }
            public double Line330_DP { get => Get<double>(); set => Set(value); }
            public double Line330_FS { get => Get<double>(); set => Set(value); }
            public double Line330_M { get => Get<double>(); set => Set(value); }
            public double Line330_M2 { get => Get<double>(); set => Set(value); }
            public double Line330_O { get => Get<double>(); set => Set(value); }
            public double Line330_PS { get => Get<double>(); set => Set(value); }
            public double Line330_TF { get => Get<double>(); set => Set(value); }
            public double Line330_TP { get => Get<double>(); set => Set(value); }
            public double Line330_V { get => Get<double>(); set => Set(value); }
            public double Line330_V2 { get => Get<double>(); set => Set(value); }
            public double Line331 { get => Get<double>(); set => Set(value); }
            public double Line332 { get => Get<double>(); set => Set(value); }
            public double Line350 { get => Get<double>(); set => Set(value); }
            public double Line352 { get => Get<double>(); set => Set(value); }
            public double Line362 { get => Get<double>(); set => Set(value); }
            public double Line363 { get => Get<double>(); set => Set(value); }
            public double Line367 { get => Get<double>(); set => Set(value); }
            public double Line369 { get => Get<double>(); set => Set(value); }
            public double Line375 { get => Get<double>(); set => Set(value); }
            public double Line376 { get => Get<double>(); set => Set(value); }
            public double Line378 { get => Get<double>(); set => Set(value); }
            public double Line395 { get => Get<double>(); set => Set(value); }
            public double Line398 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public bool IsL316_lstYerNull() => Null("L316_lstYer");
        }

        public partial class UserFedWorkSheetRow : TypedRow
        {
            internal UserFedWorkSheetRow(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line235_1 { get => Get<double>(); set => Set(value); }
            public double Line235_1_1 { get => Get<double>(); set => Set(value); }
            public double Line235_1_2 { get => Get<double>(); set => Set(value); }
            public double Line235_1_3 { get => Get<double>(); set => Set(value); }
            public double Line235_1_4 { get => Get<double>(); set => Set(value); }
            public double Line235_10 { get => Get<double>(); set => Set(value); }
            public double Line235_11 { get => Get<double>(); set => Set(value); }
            public double Line235_12 { get => Get<double>(); set => Set(value); }
            public double Line235_13 { get => Get<double>(); set => Set(value); }
            public double Line235_14 { get => Get<double>(); set => Set(value); }
            public double Line235_15 { get => Get<double>(); set => Set(value); }
            public double Line235_16 { get => Get<double>(); set => Set(value); }
            public double Line235_17 { get => Get<double>(); set => Set(value); }
            public double Line235_18 { get => Get<double>(); set => Set(value); }
            public double Line235_19 { get => Get<double>(); set => Set(value); }
            public double Line235_2 { get => Get<double>(); set => Set(value); }
            public double Line235_20 { get => Get<double>(); set => Set(value); }
            public double Line235_21 { get => Get<double>(); set => Set(value); }
            public double Line235_3 { get => Get<double>(); set => Set(value); }
            public double Line235_4 { get => Get<double>(); set => Set(value); }
            public double Line235_5 { get => Get<double>(); set => Set(value); }
            public double Line235_6 { get => Get<double>(); set => Set(value); }
            public double Line235_7 { get => Get<double>(); set => Set(value); }
            public double Line235_8 { get => Get<double>(); set => Set(value); }
            public double Line235_9 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line301_1 { get => Get<double>(); set => Set(value); }
            public double Line301_2 { get => Get<double>(); set => Set(value); }
            public double Line301_3 { get => Get<double>(); set => Set(value); }
            public double Line301_4 { get => Get<double>(); set => Set(value); }
            public double Line301_5 { get => Get<double>(); set => Set(value); }
            public double Line301_6 { get => Get<double>(); set => Set(value); }
            public double Line301_6S { get => Get<double>(); set => Set(value); }
            public double Line314_1 { get => Get<double>(); set => Set(value); }
            public double Line314_2 { get => Get<double>(); set => Set(value); }
            public double Line314_3 { get => Get<double>(); set => Set(value); }
            public double Line314_4 { get => Get<double>(); set => Set(value); }
            public double Line314_5 { get => Get<double>(); set => Set(value); }
            public double Line314_6 { get => Get<double>(); set => Set(value); }
            public double Line314_7 { get => Get<double>(); set => Set(value); }
            public double Line314_8 { get => Get<double>(); set => Set(value); }
            public string Line316 { get => Get<string>(); set => Set(value); }
            public double Line316_1 { get => Get<double>(); set => Set(value); }
            public double Line316_2 { get => Get<double>(); set => Set(value); }
            public double Line316_3 { get => Get<double>(); set => Set(value); }
            public double Line316_4 { get => Get<double>(); set => Set(value); }
            public double Line316_5 { get => Get<double>(); set => Set(value); }
            public double Line316_6 { get => Get<double>(); set => Set(value); }
            public double Line318_1 { get => Get<double>(); set => Set(value); }
            public double Line318_2 { get => Get<double>(); set => Set(value); }
            public double Line318_3 { get => Get<double>(); set => Set(value); }
            public double Line318_4 { get => Get<double>(); set => Set(value); }
            public double Line318_5 { get => Get<double>(); set => Set(value); }
            public double Line318_6 { get => Get<double>(); set => Set(value); }
            public double Line318_7 { get => Get<double>(); set => Set(value); }
            public double Line318_8 { get => Get<double>(); set => Set(value); }
            public double Line318_9 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line410_1_1 { get => Get<double>(); set => Set(value); }
            public double Line410_1_3 { get => Get<double>(); set => Set(value); }
            public double Line410_1_5 { get => Get<double>(); set => Set(value); }
            public double Line410_1_7 { get => Get<double>(); set => Set(value); }
            public double Line410_2_1 { get => Get<double>(); set => Set(value); }
            public double Line410_2_2 { get => Get<double>(); set => Set(value); }
            public double Line410_2_3 { get => Get<double>(); set => Set(value); }
            public double Line410_2_5 { get => Get<double>(); set => Set(value); }
            public double Line410_2_6 { get => Get<double>(); set => Set(value); }
            public double Line410_2_7 { get => Get<double>(); set => Set(value); }
            public double Line410_3_1 { get => Get<double>(); set => Set(value); }
            public double Line410_3_2 { get => Get<double>(); set => Set(value); }
            public double Line410_3_3 { get => Get<double>(); set => Set(value); }
            public double Line410_3_5 { get => Get<double>(); set => Set(value); }
            public double Line410_3_6 { get => Get<double>(); set => Set(value); }
            public double Line410_3_7 { get => Get<double>(); set => Set(value); }
            public double Line452_1 { get => Get<double>(); set => Set(value); }
            public double Line452_10 { get => Get<double>(); set => Set(value); }
            public double Line452_11 { get => Get<double>(); set => Set(value); }
            public double Line452_12 { get => Get<double>(); set => Set(value); }
            public double Line452_13 { get => Get<double>(); set => Set(value); }
            public double Line452_14 { get => Get<double>(); set => Set(value); }
            public double Line452_15 { get => Get<double>(); set => Set(value); }
            public double Line452_16 { get => Get<double>(); set => Set(value); }
            public double Line452_2 { get => Get<double>(); set => Set(value); }
            public double Line452_3 { get => Get<double>(); set => Set(value); }
            public double Line452_4 { get => Get<double>(); set => Set(value); }
            public double Line452_5 { get => Get<double>(); set => Set(value); }
            public double Line452_6 { get => Get<double>(); set => Set(value); }
            public double Line452_7 { get => Get<double>(); set => Set(value); }
            public double Line452_8 { get => Get<double>(); set => Set(value); }
            public double Line452_9 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public bool IsLine316Null() => Null("Line316");
        }

        public partial class UserIncomeRow : TypedRow
        {
            internal UserIncomeRow(DataRowBuilder builder) : base(builder) { }
            public string ForeignProperty { get => Get<string>(); set => Set(value); }
            public double L126N { get => Get<double>(); set => Set(value); }
            public double L5263 { get => Get<double>(); set => Set(value); }
            public double L5267 { get => Get<double>(); set => Set(value); }
            public double Line101 { get => Get<double>(); set => Set(value); }
            public double Line102 { get => Get<double>(); set => Set(value); }
            public double Line103 { get => Get<double>(); set => Set(value); }
            public double Line104 { get => Get<double>(); set => Set(value); }
            public double Line113 { get => Get<double>(); set => Set(value); }
            public double Line114 { get => Get<double>(); set => Set(value); }
            public double Line115 { get => Get<double>(); set => Set(value); }
            public double Line116 { get => Get<double>(); set => Set(value); }
            public double Line117 { get => Get<double>(); set => Set(value); }
            public double Line117_1 { get => Get<double>(); set => Set(value); }
            public double Line119 { get => Get<double>(); set => Set(value); }
            public double Line120 { get => Get<double>(); set => Set(value); }
            public double Line121 { get => Get<double>(); set => Set(value); }
            public double Line122 { get => Get<double>(); set => Set(value); }
            public double Line125 { get => Get<double>(); set => Set(value); }
            public double Line126 { get => Get<double>(); set => Set(value); }
            public double Line127 { get => Get<double>(); set => Set(value); }
            public double Line128 { get => Get<double>(); set => Set(value); }
            public double Line129 { get => Get<double>(); set => Set(value); }
            public double Line129_1 { get => Get<double>(); set => Set(value); }
            public double Line129_2 { get => Get<double>(); set => Set(value); }
            public double Line129_3 { get => Get<double>(); set => Set(value); }
            public double Line129_4 { get => Get<double>(); set => Set(value); }
            public double Line130 { get => Get<double>(); set => Set(value); }
            public double Line135 { get => Get<double>(); set => Set(value); }
            public double Line135N { get => Get<double>(); set => Set(value); }
            public double Line137 { get => Get<double>(); set => Set(value); }
            public double Line137N { get => Get<double>(); set => Set(value); }
            public double Line139 { get => Get<double>(); set => Set(value); }
            public double Line139N { get => Get<double>(); set => Set(value); }
            public double Line141 { get => Get<double>(); set => Set(value); }
            public double Line141_1 { get => Get<double>(); set => Set(value); }
            public double Line141N { get => Get<double>(); set => Set(value); }
            public double Line143 { get => Get<double>(); set => Set(value); }
            public double Line143N { get => Get<double>(); set => Set(value); }
            public double Line144 { get => Get<double>(); set => Set(value); }
            public double Line145 { get => Get<double>(); set => Set(value); }
            public double Line146 { get => Get<double>(); set => Set(value); }
            public double Line147 { get => Get<double>(); set => Set(value); }
            public double Line150 { get => Get<double>(); set => Set(value); }
            public double Line152 { get => Get<double>(); set => Set(value); }
            public double Line160 { get => Get<double>(); set => Set(value); }
            public double Line162 { get => Get<double>(); set => Set(value); }
            public double Line164 { get => Get<double>(); set => Set(value); }
            public double Line166 { get => Get<double>(); set => Set(value); }
            public double Line168 { get => Get<double>(); set => Set(value); }
            public double Line168N { get => Get<double>(); set => Set(value); }
            public double Line170 { get => Get<double>(); set => Set(value); }
            public double Line180 { get => Get<double>(); set => Set(value); }
            public double Line185 { get => Get<double>(); set => Set(value); }
            public double LineSE { get => Get<double>(); set => Set(value); }
            public string PrevYF266 { get => Get<string>(); set => Set(value); }
            public double T5013FN { get => Get<double>(); set => Set(value); }
            public bool IsForeignPropertyNull() => Null("ForeignProperty");
            public bool IsPrevYF266Null() => Null("PrevYF266");
        }

        public partial class UserInfoRow : TypedRow
        {
            internal UserInfoRow(DataRowBuilder builder) : base(builder) { }
            public static readonly string tableName = global::A.GMD.N(913);
            public static readonly string UserInfoRowIdColumnName = global::A.GMD.N(7575);
            public string AdrCh { get => Get<string>(); set => Set(value); }
            public string AptNumb { get => Get<string>(); set => Set(value); }
            public string CareOf { get => Get<string>(); set => Set(value); }
            // City and PostalCode read as null when not set (the netfile checks test them with IsNullOrEmpty)
            public string City { get => Null("City") ? null : Get<string>(); set => Set(value); }
            public string DateOfBirth { get => Get<string>(); set => Set(value); }
            public string DateOfDeath { get => Get<string>(); set => Set(value); }
            public string DepartureDate { get => Get<string>(); set => Set(value); }
            public string Email { get => Get<string>(); set => Set(value); }
            public string EntryDate { get => Get<string>(); set => Set(value); }
            public string FirstName { get => Get<string>(); set => Set(value); }
            public string FullAddress { get => Get<string>(); set => Set(value); }
            public string Initial { get => Get<string>(); set => Set(value); }
            public string Language { get => Get<string>(); set => Set(value); }
            public string LastName { get => Get<string>(); set => Set(value); }
            public string MaritalStatus { get => Get<string>(); set => Set(value); }
            public string MovDt { get => Get<string>(); set => Set(value); }
            public string PhExt { get => Get<string>(); set => Set(value); }
            public string PhoneHome { get => Get<string>(); set => Set(value); }
            public string PhoneWork { get => Get<string>(); set => Set(value); }
            public string PoBox { get => Get<string>(); set => Set(value); }
            public string PostalCode { get => Null("PostalCode") ? null : Get<string>(); set => Set(value); }
            public double PostBankruptInc { get => Get<double>(); set => Set(value); }
            public string ProvTerr { get => Get<string>(); set => Set(value); }
            public string ResDec31 { get => Get<string>(); set => Set(value); }
            public string RR { get => Get<string>(); set => Set(value); }
            public int SIN { get => Get<int>(); set => Set(value); }
            public double SpouceNetIncome { get => Get<double>(); set => Set(value); }
            public double SpouceRDSPI { get => Get<double>(); set => Set(value); }
            public double SpouceRDSPR { get => Get<double>(); set => Set(value); }
            public double SpouceUCCB { get => Get<double>(); set => Set(value); }
            public double SpouceUCCR { get => Get<double>(); set => Set(value); }
            public string SpouseDOB { get => Get<string>(); set => Set(value); }
            public string SpouseDOD { get => Get<string>(); set => Set(value); }
            public string SpouseFirstName { get => Get<string>(); set => Set(value); }
            public string SpouseLastName { get => Get<string>(); set => Set(value); }
            public string SpouseSelfEmployed { get => Get<string>(); set => Set(value); }
            public int SpouseSIN { get => Get<int>(); set => Set(value); }
            public string StreetName { get => Get<string>(); set => Set(value); }
            public string StreetNumb { get => Get<string>(); set => Set(value); }
            public int TaxYear { get => Get<int>(); set => Set(value); }
            public string Tlicho2 { get => Get<string>(); set => Set(value); }
            public bool IsAdrChNull() => Null("AdrCh");
            public bool IsAptNumbNull() => Null("AptNumb");
            public bool IsCareOfNull() => Null("CareOf");
            public bool IsCityNull() => Null("City");
            public bool IsDateOfBirthNull() => Null("DateOfBirth");
            public bool IsDateOfDeathNull() => Null("DateOfDeath");
            public bool IsDepartureDateNull() => Null("DepartureDate");
            public bool IsEmailNull() => Null("Email");
            public bool IsEntryDateNull() => Null("EntryDate");
            public bool IsFullAddressNull() => Null("FullAddress");
            public bool IsInitialNull() => Null("Initial");
            public bool IsLanguageNull() => Null("Language");
            public bool IsMaritalStatusNull() => Null("MaritalStatus");
            public bool IsMovDtNull() => Null("MovDt");
            public bool IsPhExtNull() => Null("PhExt");
            public bool IsPhoneHomeNull() => Null("PhoneHome");
            public bool IsPhoneWorkNull() => Null("PhoneWork");
            public bool IsPoBoxNull() => Null("PoBox");
            public bool IsPostalCodeNull() => Null("PostalCode");
            public bool IsProvTerrNull() => Null("ProvTerr");
            public bool IsRRNull() => Null("RR");
            public bool IsSpouseDOBNull() => Null("SpouseDOB");
            public bool IsSpouseDODNull() => Null("SpouseDOD");
            public bool IsSpouseFirstNameNull() => Null("SpouseFirstName");
            public bool IsSpouseLastNameNull() => Null("SpouseLastName");
            public bool IsSpouseSelfEmployedNull() => Null("SpouseSelfEmployed");
            public bool IsSpouseSINNull() => Null("SpouseSIN");
            public bool IsStreetNameNull() => Null("StreetName");
            public bool IsStreetNumbNull() => Null("StreetNumb");
            public bool IsTlicho2Null() => Null("Tlicho2");
        }

        public partial class UserNetFederalTaxRow : TypedRow
        {
            internal UserNetFederalTaxRow(DataRowBuilder builder) : base(builder) { }
            public double Line406 { get => Get<double>(); set => Set(value); }
            public double Line409 { get => Get<double>(); set => Set(value); }
            public double Line410 { get => Get<double>(); set => Set(value); }
            public double Line413 { get => Get<double>(); set => Set(value); }
            public double Line420 { get => Get<double>(); set => Set(value); }
            public double Line429 { get => Get<double>(); set => Set(value); }
        }

        public partial class UserNetIncomeRow : TypedRow
        {
            internal UserNetIncomeRow(DataRowBuilder builder) : base(builder) { }
            public double Line205 { get => Get<double>(); set => Set(value); }
            public double Line206 { get => Get<double>(); set => Set(value); }
            public double Line207 { get => Get<double>(); set => Set(value); }
            public double Line208 { get => Get<double>(); set => Set(value); }
            public double Line210 { get => Get<double>(); set => Set(value); }
            public double Line212 { get => Get<double>(); set => Set(value); }
            public double Line212_2 { get => Get<double>(); set => Set(value); }
            public double Line213 { get => Get<double>(); set => Set(value); }
            public double Line214 { get => Get<double>(); set => Set(value); }
            public double Line215 { get => Get<double>(); set => Set(value); }
            public double Line220 { get => Get<double>(); set => Set(value); }
            public double Line221 { get => Get<double>(); set => Set(value); }
            public double Line222 { get => Get<double>(); set => Set(value); }
            public double Line224 { get => Get<double>(); set => Set(value); }
            public double Line229 { get => Get<double>(); set => Set(value); }
            public double Line230 { get => Get<double>(); set => Set(value); }
            public double Line231 { get => Get<double>(); set => Set(value); }
            public double Line232 { get => Get<double>(); set => Set(value); }
            public double Line232_1 { get => Get<double>(); set => Set(value); }
            public double Line232_10 { get => Get<double>(); set => Set(value); }
            public double Line232_11 { get => Get<double>(); set => Set(value); }
            public double Line232_2 { get => Get<double>(); set => Set(value); }
            public double Line232_2_1 { get => Get<double>(); set => Set(value); }
            public double Line232_3 { get => Get<double>(); set => Set(value); }
            public double Line232_4 { get => Get<double>(); set => Set(value); }
            public int Line232_5 { get => Get<int>(); set => Set(value); }
            public double Line232_7 { get => Get<double>(); set => Set(value); }
            public double Line232_8 { get => Get<double>(); set => Set(value); }
            public double Line232_9 { get => Get<double>(); set => Set(value); }
            public double Line234 { get => Get<double>(); set => Set(value); }
            public double Line235 { get => Get<double>(); set => Set(value); }
            public double Line236 { get => Get<double>(); set => Set(value); }
            public double Line236TOSI { get => Get<double>(); set => Set(value); }
        }

        public partial class UserSchedule11Row : TypedRow
        {
            internal UserSchedule11Row(DataRowBuilder builder) : base(builder) { }
            public int Line3_1 { get => Get<int>(); set => Set(value); }
            public int Line6_1 { get => Get<int>(); set => Set(value); }
        }

        public partial class UserSchedule2Row : TypedRow
        {
            internal UserSchedule2Row(DataRowBuilder builder) : base(builder) { }
            public double L361 { get => Get<double>(); set => Set(value); }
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

        public partial class UserSchedule3Row : TypedRow
        {
            internal UserSchedule3Row(DataRowBuilder builder) : base(builder) { }
            public double Line106 { get => Get<double>(); set => Set(value); }
            public double Line106P { get => Get<double>(); set => Set(value); }
            public double Line107 { get => Get<double>(); set => Set(value); }
            public double Line107_1 { get => Get<double>(); set => Set(value); }
            public double Line107_2 { get => Get<double>(); set => Set(value); }
            public double Line107P { get => Get<double>(); set => Set(value); }
            public double Line109 { get => Get<double>(); set => Set(value); }
            public double Line109_1 { get => Get<double>(); set => Set(value); }
            public double Line109_2 { get => Get<double>(); set => Set(value); }
            public double Line109P { get => Get<double>(); set => Set(value); }
            public double Line110 { get => Get<double>(); set => Set(value); }
            public double Line110_1 { get => Get<double>(); set => Set(value); }
            public double Line110_2 { get => Get<double>(); set => Set(value); }
            public double Line110P { get => Get<double>(); set => Set(value); }
            public double Line123 { get => Get<double>(); set => Set(value); }
            public double Line123P { get => Get<double>(); set => Set(value); }
            public double Line124 { get => Get<double>(); set => Set(value); }
            public double Line124P { get => Get<double>(); set => Set(value); }
            public double Line136 { get => Get<double>(); set => Set(value); }
            public double Line136P { get => Get<double>(); set => Set(value); }
            public double Line138 { get => Get<double>(); set => Set(value); }
            public double Line138P { get => Get<double>(); set => Set(value); }
            public double Line151 { get => Get<double>(); set => Set(value); }
            public double Line151P { get => Get<double>(); set => Set(value); }
            public double Line153 { get => Get<double>(); set => Set(value); }
            public double Line153_3 { get => Get<double>(); set => Set(value); }
            public double Line153P { get => Get<double>(); set => Set(value); }
            public double Line154 { get => Get<double>(); set => Set(value); }
            public double Line154P { get => Get<double>(); set => Set(value); }
            public double Line155 { get => Get<double>(); set => Set(value); }
            public double Line155P { get => Get<double>(); set => Set(value); }
            public double Line158 { get => Get<double>(); set => Set(value); }
            public double Line158Pd { get => Get<double>(); set => Set(value); }
            public double Line159 { get => Get<double>(); set => Set(value); }
            public double Line159Pd { get => Get<double>(); set => Set(value); }
            public double Line161 { get => Get<double>(); set => Set(value); }
            public string Line179 { get => Get<string>(); set => Set(value); }
            public bool IsLine179Null() => Null("Line179");
        }

        public partial class UserSchedule4Row : TypedRow
        {
            internal UserSchedule4Row(DataRowBuilder builder) : base(builder) { }
            public double Line121_2 { get => Get<double>(); set => Set(value); }
            public double Line121_3 { get => Get<double>(); set => Set(value); }
            public double Line121_4 { get => Get<double>(); set => Set(value); }
            public double Line121_5 { get => Get<double>(); set => Set(value); }
        }

        public partial class UserSchedule7Row : TypedRow
        {
            internal UserSchedule7Row(DataRowBuilder builder) : base(builder) { }
            public double HBPmin { get => Get<double>(); set => Set(value); }
            public double Limit { get => Get<double>(); set => Set(value); }
            public double LimitT { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line17 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line3_1 { get => Get<double>(); set => Set(value); }
            public double Line3_2 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line5 { get => Get<double>(); set => Set(value); }
            public double Line5_1 { get => Get<double>(); set => Set(value); }
            public double Line6 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public double LLPmin { get => Get<double>(); set => Set(value); }
        }

        public partial class UserSchedule9Row : TypedRow
        {
            internal UserSchedule9Row(DataRowBuilder builder) : base(builder) { }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line333 { get => Get<double>(); set => Set(value); }
            public double Line334 { get => Get<double>(); set => Set(value); }
            public double NonElig { get => Get<double>(); set => Set(value); }
        }

        public partial class UserT1Line104Row : TypedRow
        {
            internal UserT1Line104Row(DataRowBuilder builder) : base(builder) { }
            public double Foreign { get => Get<double>(); set => Set(value); }
            public double Line03 { get => Get<double>(); set => Set(value); }
            public double Line04 { get => Get<double>(); set => Set(value); }
            public double Line05 { get => Get<double>(); set => Set(value); }
            public double Line06 { get => Get<double>(); set => Set(value); }
        }

        public partial class UserT1Line115Row : TypedRow { internal UserT1Line115Row(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT1Line130Row : TypedRow
        {
            internal UserT1Line130Row(DataRowBuilder builder) : base(builder) { }
            public double L105 { get => Get<double>(); set => Set(value); }
            public double L105_1 { get => Get<double>(); set => Set(value); }
            public double L105_2 { get => Get<double>(); set => Set(value); }
            public double L105_T { get => Get<double>(); set => Set(value); }
        }

        public partial class UserT2204Row : TypedRow { internal UserT2204Row(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT3Row : TypedRow { internal UserT3Row(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT4ARow : TypedRow
        {
            internal UserT4ARow(DataRowBuilder builder) : base(builder) { }
            public double Line104 { get => Get<double>(); set => Set(value); }
            public double Line107 { get => Get<double>(); set => Set(value); }
            public double Line118 { get => Get<double>(); set => Set(value); }
            public double Line119 { get => Get<double>(); set => Set(value); }
            public double Line127 { get => Get<double>(); set => Set(value); }
            public double Line132 { get => Get<double>(); set => Set(value); }
            public double Line133 { get => Get<double>(); set => Set(value); }
            public double Line152 { get => Get<double>(); set => Set(value); }
            public double Line156 { get => Get<double>(); set => Set(value); }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line18 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line24 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
            public double Line28_1 { get => Get<double>(); set => Set(value); }
            public double Line48 { get => Get<double>(); set => Set(value); }
            public double Line48P { get => Get<double>(); set => Set(value); }
        }

        public partial class UserT4AOASRow : TypedRow { internal UserT4AOASRow(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT4APRow : TypedRow { internal UserT4APRow(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT4ERow : TypedRow { internal UserT4ERow(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT4PSRow : TypedRow { internal UserT4PSRow(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT4RIFRow : TypedRow
        {
            internal UserT4RIFRow(DataRowBuilder builder) : base(builder) { }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line22 { get => Get<double>(); set => Set(value); }
            public double Line28 { get => Get<double>(); set => Set(value); }
        }

        public partial class UserT4RSPRow : TypedRow
        {
            internal UserT4RSPRow(DataRowBuilder builder) : base(builder) { }
            public double Line16 { get => Get<double>(); set => Set(value); }
            public double Line30 { get => Get<double>(); set => Set(value); }
        }

        public partial class UserT5006Row : TypedRow { internal UserT5006Row(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT5007Row : TypedRow { internal UserT5007Row(DataRowBuilder builder) : base(builder) { } }

        public partial class UserT778Row : TypedRow { internal UserT778Row(DataRowBuilder builder) : base(builder) { } }

        public partial class UserTaxableIncomeRow : TypedRow
        {
            internal UserTaxableIncomeRow(DataRowBuilder builder) : base(builder) { }
            public double L6792 { get => Get<double>(); set => Set(value); }
            public double Line244 { get => Get<double>(); set => Set(value); }
            public double Line249 { get => Get<double>(); set => Set(value); }
            public double Line251 { get => Get<double>(); set => Set(value); }
            public double Line253 { get => Get<double>(); set => Set(value); }
            public double Line255 { get => Get<double>(); set => Set(value); }
            public double Line256_2 { get => Get<double>(); set => Set(value); }
            public double Line256_5 { get => Get<double>(); set => Set(value); }
            public double Line256_7 { get => Get<double>(); set => Set(value); }
            public double Line260 { get => Get<double>(); set => Set(value); }
            public double Line260TOSI { get => Get<double>(); set => Set(value); }
            public double Line5496 { get => Get<double>(); set => Set(value); }
        }

        public partial class UserTaxResultRow : TypedRow
        {
            internal UserTaxResultRow(DataRowBuilder builder) : base(builder) { }
            public double Line421 { get => Get<double>(); set => Set(value); }
            public double Line428 { get => Get<double>(); set => Set(value); }
            public double Line435 { get => Get<double>(); set => Set(value); }
            public double Line437 { get => Get<double>(); set => Set(value); }
            public double Line438 { get => Get<double>(); set => Set(value); }
            public double Line440 { get => Get<double>(); set => Set(value); }
            public double Line448 { get => Get<double>(); set => Set(value); }
            public double Line449 { get => Get<double>(); set => Set(value); }
            public double Line450 { get => Get<double>(); set => Set(value); }
            public double Line450_2 { get => Get<double>(); set => Set(value); }
            public double Line451 { get => Get<double>(); set => Set(value); }
            public double Line453 { get => Get<double>(); set => Set(value); }
            public double Line457 { get => Get<double>(); set => Set(value); }
            public double Line465 { get => Get<double>(); set => Set(value); }
            public double Line466 { get => Get<double>(); set => Set(value); }
            public double Line476 { get => Get<double>(); set => Set(value); }
            public double Line479 { get => Get<double>(); set => Set(value); }
            public double Line482 { get => Get<double>(); set => Set(value); }
            public double Line484 { get => Get<double>(); set => Set(value); }
            public double Line485 { get => Get<double>(); set => Set(value); }
        }
    }
}
