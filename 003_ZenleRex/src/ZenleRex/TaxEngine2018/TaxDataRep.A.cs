using System;

namespace ZenleRex.TaxEngine2018
{
    // The row members that the calculation classes of namespace A read and write and that the
    // rows built for the readable engine lack: columns of the designer tables under their own
    // names, the other columns under the names namespace A gives them.
    public partial class TaxDataRep
    {
        public partial class BusLossRow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class CCBRow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class CPT20Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class DependExpRow
        {
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public bool IsKNull() => Null("K");
            public bool IsSNull() => Null("S");
            public bool IsWNull() => Null("W");
        }

        public partial class DependantRow
        {
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public string D { get => Get<string>(); set => Set(value); }
            public string EE { get => Get<string>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public string IE { get => Get<string>(); set => Set(value); }
            public string II { get => Get<string>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public string NE { get => Get<string>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public string O { get => Get<string>(); set => Set(value); }
            public string OI { get => Get<string>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public string V { get => Get<string>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
            public bool IsCINull() => Null("CI");
            public bool IsDNull() => Null("D");
            public bool IsEINull() => Null("EI");
            public bool IsIENull() => Null("IE");
            public bool IsIINull() => Null("II");
            public bool IsNENull() => Null("NE");
            public bool IsNINull() => Null("NI");
            public bool IsOINull() => Null("OI");
            public bool IsONull() => Null("O");
            public bool IsQNull() => Null("Q");
            public bool IsVNull() => Null("V");
            public bool IsZNull() => Null("Z");
        }

        public partial class FS10Row
        {
            public double EI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class FS13Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
        }

        public partial class FS5ListRow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public string D { get => Get<string>(); set => Set(value); }
            public string K { get => Get<string>(); set => Set(value); }
            public string M { get => Get<string>(); set => Set(value); }
            public string R { get => Get<string>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public string T { get => Get<string>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public string Z { get => Get<string>(); set => Set(value); }
            public bool IsMNull() => Null("M");
            public bool IsSNull() => Null("S");
        }

        public partial class FS5Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public string II { get => Get<string>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public string KI { get => Get<string>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public string MI { get => Get<string>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public string NI { get => Get<string>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public string Q { get => Get<string>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public string V { get => Get<string>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class FS6Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AE { get => Get<double>(); set => Set(value); }
            public string AI { get => Get<string>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EE { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public string FI { get => Get<string>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public string TI { get => Get<string>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
            public bool IsFINull() => Null("FI");
            public bool IsNNull() => Null("N");
            public bool IsSNull() => Null("S");
            public bool IsTINull() => Null("TI");
        }

        public partial class FS8QRow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public int N { get => Get<int>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class FS8Row
        {
            public double AI { get => Get<double>(); set => Set(value); }
            public string B { get => Get<string>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EE { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public int NI { get => Get<int>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
            public bool IsBNull() => Null("B");
        }

        public partial class GST370Row
        {
            public double A1 { get => Get<double>(); set => Set(value); }
            public double A2 { get => Get<double>(); set => Set(value); }
            public double A3 { get => Get<double>(); set => Set(value); }
            public double B1 { get => Get<double>(); set => Set(value); }
            public double B2 { get => Get<double>(); set => Set(value); }
            public double B3 { get => Get<double>(); set => Set(value); }
            public double C1 { get => Get<double>(); set => Set(value); }
            public double C2 { get => Get<double>(); set => Set(value); }
            public double C3 { get => Get<double>(); set => Set(value); }
            public double CCA_B { get => Get<double>(); set => Set(value); }
            public double CCA_C { get => Get<double>(); set => Set(value); }
            public double CCA_D { get => Get<double>(); set => Set(value); }
            public double CCA_E { get => Get<double>(); set => Set(value); }
            public double D1 { get => Get<double>(); set => Set(value); }
            public double D2 { get => Get<double>(); set => Set(value); }
            public double D3 { get => Get<double>(); set => Set(value); }
            public double E1 { get => Get<double>(); set => Set(value); }
            public double E2 { get => Get<double>(); set => Set(value); }
            public double E3 { get => Get<double>(); set => Set(value); }
            public double F1 { get => Get<double>(); set => Set(value); }
            public double F10 { get => Get<double>(); set => Set(value); }
            public double F11 { get => Get<double>(); set => Set(value); }
            public double F12 { get => Get<double>(); set => Set(value); }
            public double F2 { get => Get<double>(); set => Set(value); }
            public double F3 { get => Get<double>(); set => Set(value); }
            public double F5 { get => Get<double>(); set => Set(value); }
            public double F6 { get => Get<double>(); set => Set(value); }
            public double F7 { get => Get<double>(); set => Set(value); }
            public double F8 { get => Get<double>(); set => Set(value); }
            public double F9 { get => Get<double>(); set => Set(value); }
            public string Fname { get => Get<string>(); set => Set(value); }
            public double G1 { get => Get<double>(); set => Set(value); }
            public double G2 { get => Get<double>(); set => Set(value); }
            public double G3 { get => Get<double>(); set => Set(value); }
            public double GSTA { get => Get<double>(); set => Set(value); }
            public double GSTB { get => Get<double>(); set => Set(value); }
            public double GSTB1 { get => Get<double>(); set => Set(value); }
            public double GSTB2 { get => Get<double>(); set => Set(value); }
            public double HSTB { get => Get<double>(); set => Set(value); }
            public double HSTC { get => Get<double>(); set => Set(value); }
            public double HSTD { get => Get<double>(); set => Set(value); }
            public double HSTD1 { get => Get<double>(); set => Set(value); }
            public double HSTD2 { get => Get<double>(); set => Set(value); }
            public double HSTE { get => Get<double>(); set => Set(value); }
            public double L6486 { get => Get<double>(); set => Set(value); }
            public double Line1 { get => Get<double>(); set => Set(value); }
            public double Line10 { get => Get<double>(); set => Set(value); }
            public double Line11 { get => Get<double>(); set => Set(value); }
            public double Line12 { get => Get<double>(); set => Set(value); }
            public double Line13 { get => Get<double>(); set => Set(value); }
            public double Line14 { get => Get<double>(); set => Set(value); }
            public double Line15 { get => Get<double>(); set => Set(value); }
            public double Line2 { get => Get<double>(); set => Set(value); }
            public double Line3 { get => Get<double>(); set => Set(value); }
            public double Line4 { get => Get<double>(); set => Set(value); }
            public double Line7 { get => Get<double>(); set => Set(value); }
            public double Line7_1 { get => Get<double>(); set => Set(value); }
            public double Line7_2 { get => Get<double>(); set => Set(value); }
            public double Line7_3 { get => Get<double>(); set => Set(value); }
            public double Line8 { get => Get<double>(); set => Set(value); }
            public double Line9 { get => Get<double>(); set => Set(value); }
            public string year { get => Get<string>(); set => Set(value); }
        }

        public partial class GSTC1Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class GSTC2Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class GSTC3Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class HST370_13Row
        {
            public double GE { get => Get<double>(); set => Set(value); }
            public double VE { get => Get<double>(); set => Set(value); }
        }

        public partial class HST370_14Row
        {
            public double GE { get => Get<double>(); set => Set(value); }
            public double VE { get => Get<double>(); set => Set(value); }
        }

        public partial class MB428ARow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class MB479ARow
        {
            public double B { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class MBT1241Row
        {
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class MBT1256Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class MBT1256_1Row
        {
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class MBT1256_2Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class NETFILERow
        {
            public string L121S { get => Get<string>(); set => Set(value); }
            public double L399 { get => Get<double>(); set => Set(value); }
            public double L5026 { get => Get<double>(); set => Set(value); }
            public double L5027 { get => Get<double>(); set => Set(value); }
            public double L5028 { get => Get<double>(); set => Set(value); }
            public double L5029 { get => Get<double>(); set => Set(value); }
            public double L5230_1 { get => Get<double>(); set => Set(value); }
            public double L5230_2 { get => Get<double>(); set => Set(value); }
            public double L5230_3 { get => Get<double>(); set => Set(value); }
            public double L5461 { get => Get<double>(); set => Set(value); }
            public string L5527_1 { get => Get<string>(); set => Set(value); }
            public double L5532_1 { get => Get<double>(); set => Set(value); }
            public double L5555 { get => Get<double>(); set => Set(value); }
            public double L9909_1 { get => Get<double>(); set => Set(value); }
            public double L9909_2 { get => Get<double>(); set => Set(value); }
            public double L9919 { get => Get<double>(); set => Set(value); }
            public double L9971 { get => Get<double>(); set => Set(value); }
            public double L9972 { get => Get<double>(); set => Set(value); }
            public double Line312 { get => Get<double>(); set => Set(value); }
            public double Old121 { get => Get<double>(); set => Set(value); }
            public string RL90P { get => Get<string>(); set => Set(value); }
            public string SpIncar { get => Get<string>(); set => Set(value); }
            public bool IsL5527_1Null() => Null("L5527_1");
            public bool IsSpIncarNull() => Null("SpIncar");
        }

        public partial class P428Row
        {
            public double AD { get => Get<double>(); set => Set(value); }
            public double AK { get => Get<double>(); set => Set(value); }
            public double AM { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double BK { get => Get<double>(); set => Set(value); }
            public double BM { get => Get<double>(); set => Set(value); }
            public double BS { get => Get<double>(); set => Set(value); }
            public double CD { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double CK { get => Get<double>(); set => Set(value); }
            public string CN { get => Get<string>(); set => Set(value); }
            public double CS { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DD { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double DK { get => Get<double>(); set => Set(value); }
            public double DM { get => Get<double>(); set => Set(value); }
            public double ED { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double EK { get => Get<double>(); set => Set(value); }
            public double EM { get => Get<double>(); set => Set(value); }
            public string EN { get => Get<string>(); set => Set(value); }
            public double ES { get => Get<double>(); set => Set(value); }
            public double FD { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double FK { get => Get<double>(); set => Set(value); }
            public double FM { get => Get<double>(); set => Set(value); }
            public double FN { get => Get<double>(); set => Set(value); }
            public double FS { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double GK { get => Get<double>(); set => Set(value); }
            public double GM { get => Get<double>(); set => Set(value); }
            public double GN { get => Get<double>(); set => Set(value); }
            public double GS { get => Get<double>(); set => Set(value); }
            public double HD { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double HS { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public string IK { get => Get<string>(); set => Set(value); }
            public double IM { get => Get<double>(); set => Set(value); }
            public double IN { get => Get<double>(); set => Set(value); }
            public double IS { get => Get<double>(); set => Set(value); }
            public double JE { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double JM { get => Get<double>(); set => Set(value); }
            public double JN { get => Get<double>(); set => Set(value); }
            public double JS { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KD { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double KK { get => Get<double>(); set => Set(value); }
            public double KM { get => Get<double>(); set => Set(value); }
            public string KN { get => Get<string>(); set => Set(value); }
            public double KS { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double LM { get => Get<double>(); set => Set(value); }
            public double LS { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MD { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double MK { get => Get<double>(); set => Set(value); }
            public double MN { get => Get<double>(); set => Set(value); }
            public double MS { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double ND { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double NM { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double OM { get => Get<double>(); set => Set(value); }
            public double OS { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PD { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double PK { get => Get<double>(); set => Set(value); }
            public double PM { get => Get<double>(); set => Set(value); }
            public double PN { get => Get<double>(); set => Set(value); }
            public double PS { get => Get<double>(); set => Set(value); }
            public string QE { get => Get<string>(); set => Set(value); }
            public double QM { get => Get<double>(); set => Set(value); }
            public double QN { get => Get<double>(); set => Set(value); }
            public double QS { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RD { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double RM { get => Get<double>(); set => Set(value); }
            public double RS { get => Get<double>(); set => Set(value); }
            public double SD { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TD { get => Get<double>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double TK { get => Get<double>(); set => Set(value); }
            public double TM { get => Get<double>(); set => Set(value); }
            public double TN { get => Get<double>(); set => Set(value); }
            public double TS { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public string UE { get => Get<string>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double UK { get => Get<double>(); set => Set(value); }
            public double UM { get => Get<double>(); set => Set(value); }
            public double UN { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public string VE { get => Get<string>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double VK { get => Get<double>(); set => Set(value); }
            public double VM { get => Get<double>(); set => Set(value); }
            public double VN { get => Get<double>(); set => Set(value); }
            public double VS { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WD { get => Get<double>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double WK { get => Get<double>(); set => Set(value); }
            public double WM { get => Get<double>(); set => Set(value); }
            public double WN { get => Get<double>(); set => Set(value); }
            public double XK { get => Get<double>(); set => Set(value); }
            public double XN { get => Get<double>(); set => Set(value); }
            public double XS { get => Get<double>(); set => Set(value); }
            public double YE { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double YK { get => Get<double>(); set => Set(value); }
            public double YM { get => Get<double>(); set => Set(value); }
            public double YN { get => Get<double>(); set => Set(value); }
            public double YS { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZD { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
            public double ZK { get => Get<double>(); set => Set(value); }
            public double ZM { get => Get<double>(); set => Set(value); }
            public double ZS { get => Get<double>(); set => Set(value); }
            public bool IsENNull() => Null("EN");
            public bool IsIKNull() => Null("IK");
            public bool IsKNNull() => Null("KN");
        }

        public partial class P479Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double AN { get => Get<double>(); set => Set(value); }
            public double AS { get => Get<double>(); set => Set(value); }
            public string B { get => Get<string>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public string CI { get => Get<string>(); set => Set(value); }
            public double CS { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double DN { get => Get<double>(); set => Set(value); }
            public string EI { get => Get<string>(); set => Set(value); }
            public double EN { get => Get<double>(); set => Set(value); }
            public double ES { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double FK { get => Get<double>(); set => Set(value); }
            public double FN { get => Get<double>(); set => Set(value); }
            public double FS { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double GN { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double HN { get => Get<double>(); set => Set(value); }
            public double HS { get => Get<double>(); set => Set(value); }
            public string II { get => Get<string>(); set => Set(value); }
            public double IN { get => Get<double>(); set => Set(value); }
            public double IS { get => Get<double>(); set => Set(value); }
            public double JE { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public string JN { get => Get<string>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double KN { get => Get<double>(); set => Set(value); }
            public double KS { get => Get<double>(); set => Set(value); }
            public string L { get => Get<string>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double MN { get => Get<double>(); set => Set(value); }
            public double MS { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public string NI { get => Get<string>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public string P { get => Get<string>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double PN { get => Get<double>(); set => Set(value); }
            public string Q { get => Get<string>(); set => Set(value); }
            public double QE { get => Get<double>(); set => Set(value); }
            public double QN { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double RN { get => Get<double>(); set => Set(value); }
            public double RS { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double SS { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double TN { get => Get<double>(); set => Set(value); }
            public double TS { get => Get<double>(); set => Set(value); }
            public string U { get => Get<string>(); set => Set(value); }
            public double UE { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public string V { get => Get<string>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double VN { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XE { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double XN { get => Get<double>(); set => Set(value); }
            public double YE { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double YN { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
            public double ZN { get => Get<double>(); set => Set(value); }
            public double ZS { get => Get<double>(); set => Set(value); }
            public bool IsBNull() => Null("B");
            public bool IsNINull() => Null("NI");
            public bool IsPNull() => Null("P");
        }

        public partial class PS11Row
        {
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class PS12AttRow
        {
            public double N { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class PS12Row
        {
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class PS14Row
        {
            public string A { get => Get<string>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public string D { get => Get<string>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public string P { get => Get<string>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public string Z { get => Get<string>(); set => Set(value); }
            public bool IsANull() => Null("A");
            public bool IsDNull() => Null("D");
            public bool IsNNull() => Null("N");
            public bool IsPNull() => Null("P");
            public bool IsSNull() => Null("S");
            public bool IsZNull() => Null("Z");
        }

        public partial class PS2Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class PWSRow
        {
            public double Line20 { get => Get<double>(); set => Set(value); }
            public double Line20_1_1 { get => Get<double>(); set => Set(value); }
            public double Line20_1_2 { get => Get<double>(); set => Set(value); }
            public double Line20_1_3 { get => Get<double>(); set => Set(value); }
            public double Line20_1_4 { get => Get<double>(); set => Set(value); }
            public double Line20_1_5 { get => Get<double>(); set => Set(value); }
            public double Line20_1_6 { get => Get<double>(); set => Set(value); }
            public double Line20_2_1 { get => Get<double>(); set => Set(value); }
            public double Line20_2_2 { get => Get<double>(); set => Set(value); }
            public double Line20_2_3 { get => Get<double>(); set => Set(value); }
            public double Line20_2_4 { get => Get<double>(); set => Set(value); }
            public double Line20_2_5 { get => Get<double>(); set => Set(value); }
            public double Line20_2_6 { get => Get<double>(); set => Set(value); }
            public double Line20_3_1 { get => Get<double>(); set => Set(value); }
            public double Line20_3_2 { get => Get<double>(); set => Set(value); }
            public double Line20_3_3 { get => Get<double>(); set => Set(value); }
            public double Line20_3_4 { get => Get<double>(); set => Set(value); }
            public double Line20_3_5 { get => Get<double>(); set => Set(value); }
            public double Line20_3_6 { get => Get<double>(); set => Set(value); }
            public double Line5808_1 { get => Get<double>(); set => Set(value); }
            public double Line5808_2 { get => Get<double>(); set => Set(value); }
            public double Line5808_3 { get => Get<double>(); set => Set(value); }
            public double Line5808_4 { get => Get<double>(); set => Set(value); }
            public double Line5808_5 { get => Get<double>(); set => Set(value); }
            public double Line5808_6 { get => Get<double>(); set => Set(value); }
            public double Line5808_7 { get => Get<double>(); set => Set(value); }
            public double Line5816_1 { get => Get<double>(); set => Set(value); }
            public double Line5816_2 { get => Get<double>(); set => Set(value); }
            public double Line5820_1 { get => Get<double>(); set => Set(value); }
            public double Line5820_2 { get => Get<double>(); set => Set(value); }
            public double Line5820_3 { get => Get<double>(); set => Set(value); }
            public double Line5820_4 { get => Get<double>(); set => Set(value); }
            public double Line5820_5 { get => Get<double>(); set => Set(value); }
            public double Line5840_1 { get => Get<double>(); set => Set(value); }
            public double Line5840_2 { get => Get<double>(); set => Set(value); }
            public double Line5840_3 { get => Get<double>(); set => Set(value); }
            public double Line5840_4 { get => Get<double>(); set => Set(value); }
            public double Line5840_5 { get => Get<double>(); set => Set(value); }
            public double Line5844_1 { get => Get<double>(); set => Set(value); }
            public double Line5844_2 { get => Get<double>(); set => Set(value); }
            public double Line5844_3 { get => Get<double>(); set => Set(value); }
            public double Line5844_4 { get => Get<double>(); set => Set(value); }
            public double Line5844_5 { get => Get<double>(); set => Set(value); }
            public double Line5844_M1 { get => Get<double>(); set => Set(value); }
            public double Line5844_M2 { get => Get<double>(); set => Set(value); }
            public double Line5848_1 { get => Get<double>(); set => Set(value); }
            public double Line5848_2 { get => Get<double>(); set => Set(value); }
            public double Line5848_3 { get => Get<double>(); set => Set(value); }
            public double Line5848_4 { get => Get<double>(); set => Set(value); }
            public double Line5848_5 { get => Get<double>(); set => Set(value); }
            public double Line5848_6 { get => Get<double>(); set => Set(value); }
            public double Line5848_7 { get => Get<double>(); set => Set(value); }
            public double Line5848_8 { get => Get<double>(); set => Set(value); }
            public double Line5848_9 { get => Get<double>(); set => Set(value); }
            public double Line5872_1 { get => Get<double>(); set => Set(value); }
            public double Line5872_2 { get => Get<double>(); set => Set(value); }
            public double Line5872_2M { get => Get<double>(); set => Set(value); }
            public double Line5872_3 { get => Get<double>(); set => Set(value); }
            public double Line5872_3_1 { get => Get<double>(); set => Set(value); }
            public double Line6152_1 { get => Get<double>(); set => Set(value); }
            public double Line6152_2 { get => Get<double>(); set => Set(value); }
            public double Line6152_3 { get => Get<double>(); set => Set(value); }
            public double Line6152_4 { get => Get<double>(); set => Set(value); }
            public double Line6152_5 { get => Get<double>(); set => Set(value); }
        }

        public partial class ProfileIncY1Row
        {
            public double AI { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class RC381Row
        {
            public double D { get => Get<double>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QN { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class RC71Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public string D { get => Get<string>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public string K { get => Get<string>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
        }

        public partial class RC72Row
        {
            public double K { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
        }

        public partial class RL1Row
        {
            public double P { get => Get<double>(); set => Set(value); }
        }

        public partial class RRSPLimitRow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class SK479ARow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public int D { get => Get<int>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public int S { get => Get<int>(); set => Set(value); }
            public int T { get => Get<int>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class SummeryRow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public string K { get => Get<string>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class T1032Row
        {
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double EE { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public string K { get => Get<string>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public string M { get => Get<string>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class T1135Row
        {
            public string ConfAmend { get => Get<string>(); set => Set(value); }
            public string Confirmation { get => Get<string>(); set => Set(value); }
            public double L1_4_1 { get => Get<double>(); set => Set(value); }
            public double L1_4_2 { get => Get<double>(); set => Set(value); }
            public double L1_4_3 { get => Get<double>(); set => Set(value); }
            public double L1_4_4 { get => Get<double>(); set => Set(value); }
            public double L1_5_1 { get => Get<double>(); set => Set(value); }
            public double L1_5_2 { get => Get<double>(); set => Set(value); }
            public double L1_5_3 { get => Get<double>(); set => Set(value); }
            public double L1_5_4 { get => Get<double>(); set => Set(value); }
            public double L2_4_1 { get => Get<double>(); set => Set(value); }
            public double L2_4_2 { get => Get<double>(); set => Set(value); }
            public double L2_4_3 { get => Get<double>(); set => Set(value); }
            public double L2_4_4 { get => Get<double>(); set => Set(value); }
            public double L2_5_1 { get => Get<double>(); set => Set(value); }
            public double L2_5_2 { get => Get<double>(); set => Set(value); }
            public double L2_5_3 { get => Get<double>(); set => Set(value); }
            public double L2_5_4 { get => Get<double>(); set => Set(value); }
            public double L2_6_1 { get => Get<double>(); set => Set(value); }
            public double L2_6_2 { get => Get<double>(); set => Set(value); }
            public double L2_6_3 { get => Get<double>(); set => Set(value); }
            public double L2_6_4 { get => Get<double>(); set => Set(value); }
            public double L3_4_1 { get => Get<double>(); set => Set(value); }
            public double L3_4_2 { get => Get<double>(); set => Set(value); }
            public double L3_4_3 { get => Get<double>(); set => Set(value); }
            public double L3_4_4 { get => Get<double>(); set => Set(value); }
            public double L3_5_1 { get => Get<double>(); set => Set(value); }
            public double L3_5_2 { get => Get<double>(); set => Set(value); }
            public double L3_5_3 { get => Get<double>(); set => Set(value); }
            public double L3_5_4 { get => Get<double>(); set => Set(value); }
            public double L3_6_1 { get => Get<double>(); set => Set(value); }
            public double L3_6_2 { get => Get<double>(); set => Set(value); }
            public double L3_6_3 { get => Get<double>(); set => Set(value); }
            public double L3_6_4 { get => Get<double>(); set => Set(value); }
            public double L4_4_1 { get => Get<double>(); set => Set(value); }
            public double L4_4_2 { get => Get<double>(); set => Set(value); }
            public double L4_4_3 { get => Get<double>(); set => Set(value); }
            public double L4_4_4 { get => Get<double>(); set => Set(value); }
            public double L4_5_1 { get => Get<double>(); set => Set(value); }
            public double L4_5_2 { get => Get<double>(); set => Set(value); }
            public double L4_5_3 { get => Get<double>(); set => Set(value); }
            public double L4_5_4 { get => Get<double>(); set => Set(value); }
            public double L4_6_1 { get => Get<double>(); set => Set(value); }
            public double L4_6_2 { get => Get<double>(); set => Set(value); }
            public double L4_6_3 { get => Get<double>(); set => Set(value); }
            public double L4_6_4 { get => Get<double>(); set => Set(value); }
            public double L4_7_1 { get => Get<double>(); set => Set(value); }
            public double L4_7_2 { get => Get<double>(); set => Set(value); }
            public double L4_7_3 { get => Get<double>(); set => Set(value); }
            public double L4_7_4 { get => Get<double>(); set => Set(value); }
            public double L5_4_1 { get => Get<double>(); set => Set(value); }
            public double L5_4_2 { get => Get<double>(); set => Set(value); }
            public double L5_4_3 { get => Get<double>(); set => Set(value); }
            public double L5_4_4 { get => Get<double>(); set => Set(value); }
            public double L5_5_1 { get => Get<double>(); set => Set(value); }
            public double L5_5_2 { get => Get<double>(); set => Set(value); }
            public double L5_5_3 { get => Get<double>(); set => Set(value); }
            public double L5_5_4 { get => Get<double>(); set => Set(value); }
            public double L5_6_1 { get => Get<double>(); set => Set(value); }
            public double L5_6_2 { get => Get<double>(); set => Set(value); }
            public double L5_6_3 { get => Get<double>(); set => Set(value); }
            public double L5_6_4 { get => Get<double>(); set => Set(value); }
            public double L6_4_1 { get => Get<double>(); set => Set(value); }
            public double L6_4_2 { get => Get<double>(); set => Set(value); }
            public double L6_4_3 { get => Get<double>(); set => Set(value); }
            public double L6_4_4 { get => Get<double>(); set => Set(value); }
            public double L6_5_1 { get => Get<double>(); set => Set(value); }
            public double L6_5_2 { get => Get<double>(); set => Set(value); }
            public double L6_5_3 { get => Get<double>(); set => Set(value); }
            public double L6_5_4 { get => Get<double>(); set => Set(value); }
            public double L6_6_1 { get => Get<double>(); set => Set(value); }
            public double L6_6_2 { get => Get<double>(); set => Set(value); }
            public double L6_6_3 { get => Get<double>(); set => Set(value); }
            public double L6_6_4 { get => Get<double>(); set => Set(value); }
            public double L7_4_1 { get => Get<double>(); set => Set(value); }
            public double L7_4_2 { get => Get<double>(); set => Set(value); }
            public double L7_4_3 { get => Get<double>(); set => Set(value); }
            public double L7_4_4 { get => Get<double>(); set => Set(value); }
            public double L7_5_1 { get => Get<double>(); set => Set(value); }
            public double L7_5_2 { get => Get<double>(); set => Set(value); }
            public double L7_5_3 { get => Get<double>(); set => Set(value); }
            public double L7_5_4 { get => Get<double>(); set => Set(value); }
            public double L7_6_1 { get => Get<double>(); set => Set(value); }
            public double L7_6_2 { get => Get<double>(); set => Set(value); }
            public double L7_6_3 { get => Get<double>(); set => Set(value); }
            public double L7_6_4 { get => Get<double>(); set => Set(value); }
            public bool IsConfirmationNull() => Null("Confirmation");
        }

        public partial class T1206Row
        {
            public double AE { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double CN { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double EN { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double GE { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double IN { get => Get<double>(); set => Set(value); }
            public double JE { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double MN { get => Get<double>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QE { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UE { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double VE { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XE { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double YE { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class T1212Row
        {
            public double D { get => Get<double>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class T1223Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class T1237Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class T183Row
        {
            public string CI { get => Get<string>(); set => Set(value); }
            public string EI { get => Get<string>(); set => Set(value); }
            public string II { get => Get<string>(); set => Set(value); }
            public string NI { get => Get<string>(); set => Set(value); }
            public string V { get => Get<string>(); set => Set(value); }
            public string W { get => Get<string>(); set => Set(value); }
            public bool IsIINull() => Null("II");
            public bool IsWNull() => Null("W");
        }

        public partial class T1ADJRow
        {
            public string M { get => Get<string>(); set => Set(value); }
        }

        public partial class T1ADJ_CRow
        {
            public string D { get => Get<string>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public bool IsDNull() => Null("D");
        }

        public partial class T1ARow
        {
            public double AE { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
        }

        public partial class T1MRow
        {
            public double AE { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public string M { get => Get<string>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
        }

        public partial class T2017Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class T2091Row
        {
            public double AE { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double CN { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EE { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double EN { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double GE { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public string HI { get => Get<string>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double IN { get => Get<double>(); set => Set(value); }
            public double JE { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double KN { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double MN { get => Get<double>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QE { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UE { get => Get<double>(); set => Set(value); }
            public string UI { get => Get<string>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double VE { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XE { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double YE { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
            public bool IsHINull() => Null("HI");
            public bool IsUINull() => Null("UI");
        }

        public partial class T2124P1Row
        {
            public double JE { get => Get<double>(); set => Set(value); }
        }

        public partial class T2222AttRow
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
        }

        public partial class T2222Row
        {
            public string A { get => Get<string>(); set => Set(value); }
            public double AE { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double CN { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double EN { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double GE { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double IN { get => Get<double>(); set => Set(value); }
            public double JE { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double KN { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double MN { get => Get<double>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QE { get => Get<double>(); set => Set(value); }
            public string R { get => Get<string>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public string S { get => Get<string>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public string T { get => Get<string>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UE { get => Get<double>(); set => Set(value); }
            public double VE { get => Get<double>(); set => Set(value); }
            public string W { get => Get<string>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double XE { get => Get<double>(); set => Set(value); }
            public double YE { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
            public bool IsANull() => Null("A");
            public bool IsTNull() => Null("T");
            public bool IsWNull() => Null("W");
        }

        public partial class T4Row
        {
            public double NE { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public bool IsNENull() => Null("NE");
            public bool IsZNull() => Null("Z");
        }

        public partial class T5004Row
        {
            public double BI { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public string N { get => Get<string>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
        }

        public partial class T5013Row
        {
            public double AI { get => Get<double>(); set => Set(value); }
            public string B { get => Get<string>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public string D { get => Get<string>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double JE { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public string K { get => Get<string>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public string M { get => Get<string>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public string O { get => Get<string>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public string P { get => Get<string>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double QE { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public string T { get => Get<string>(); set => Set(value); }
            public double UE { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XE { get => Get<double>(); set => Set(value); }
            public bool IsBENull() => Null("BE");
            public bool IsBNull() => Null("B");
            public bool IsDNull() => Null("D");
            public bool IsEINull() => Null("EI");
            public bool IsJENull() => Null("JE");
            public bool IsKNull() => Null("K");
            public bool IsMNull() => Null("M");
            public bool IsONull() => Null("O");
            public bool IsPNull() => Null("P");
            public bool IsUENull() => Null("UE");
            public bool IsWINull() => Null("WI");
            public bool IsXENull() => Null("XE");
        }

        public partial class T657P1Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public string CE { get => Get<string>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public string GI { get => Get<string>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public string IE { get => Get<string>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public string NE { get => Get<string>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public string QI { get => Get<string>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public string VI { get => Get<string>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public string XI { get => Get<string>(); set => Set(value); }
            public string YI { get => Get<string>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
            public bool IsCENull() => Null("CE");
            public bool IsGINull() => Null("GI");
            public bool IsIENull() => Null("IE");
            public bool IsNENull() => Null("NE");
            public bool IsQINull() => Null("QI");
            public bool IsVINull() => Null("VI");
            public bool IsXINull() => Null("XI");
            public bool IsYINull() => Null("YI");
        }

        public partial class T657P2Row
        {
            public double AE { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double AN { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double CN { get => Get<double>(); set => Set(value); }
            public double CS { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double DN { get => Get<double>(); set => Set(value); }
            public double EE { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double ES { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double FN { get => Get<double>(); set => Set(value); }
            public double GE { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double GN { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double HN { get => Get<double>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double IS { get => Get<double>(); set => Set(value); }
            public double JE { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double KN { get => Get<double>(); set => Set(value); }
            public double KS { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double MN { get => Get<double>(); set => Set(value); }
            public double MS { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double PN { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QE { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double QN { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double RN { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double SS { get => Get<double>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double TN { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UE { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double UN { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double VE { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double VN { get => Get<double>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double WN { get => Get<double>(); set => Set(value); }
            public double XE { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double XN { get => Get<double>(); set => Set(value); }
            public double YE { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double YN { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
            public double ZN { get => Get<double>(); set => Set(value); }
            public double ZS { get => Get<double>(); set => Set(value); }
        }

        public partial class T657P2_1Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class T657P3Row
        {
            public double C1 { get => Get<double>(); set => Set(value); }
            public double C2 { get => Get<double>(); set => Set(value); }
            public double D1 { get => Get<double>(); set => Set(value); }
            public double D2 { get => Get<double>(); set => Set(value); }
            public double F8 { get => Get<double>(); set => Set(value); }
            public double F9 { get => Get<double>(); set => Set(value); }
            public double La { get => Get<double>(); set => Set(value); }
            public double Lb { get => Get<double>(); set => Set(value); }
            public double Lc { get => Get<double>(); set => Set(value); }
            public double Ld { get => Get<double>(); set => Set(value); }
            public double Le { get => Get<double>(); set => Set(value); }
            public double Lf { get => Get<double>(); set => Set(value); }
            public double Lg { get => Get<double>(); set => Set(value); }
            public double Lh { get => Get<double>(); set => Set(value); }
            public double Li { get => Get<double>(); set => Set(value); }
            public double Lj { get => Get<double>(); set => Set(value); }
            public double Lk { get => Get<double>(); set => Set(value); }
        }

        public partial class T691Row
        {
            public double L1 { get => Get<double>(); set => Set(value); }
            public double L10 { get => Get<double>(); set => Set(value); }
            public double L100 { get => Get<double>(); set => Set(value); }
            public double L101 { get => Get<double>(); set => Set(value); }
            public double L102 { get => Get<double>(); set => Set(value); }
            public double L103 { get => Get<double>(); set => Set(value); }
            public double L104 { get => Get<double>(); set => Set(value); }
            public double L105 { get => Get<double>(); set => Set(value); }
            public double L106 { get => Get<double>(); set => Set(value); }
            public double L108 { get => Get<double>(); set => Set(value); }
            public double L109 { get => Get<double>(); set => Set(value); }
            public double L110 { get => Get<double>(); set => Set(value); }
            public double L111 { get => Get<double>(); set => Set(value); }
            public double L112 { get => Get<double>(); set => Set(value); }
            public double L113 { get => Get<double>(); set => Set(value); }
            public double L114 { get => Get<double>(); set => Set(value); }
            public double L115 { get => Get<double>(); set => Set(value); }
            public double L115_1 { get => Get<double>(); set => Set(value); }
            public double L116 { get => Get<double>(); set => Set(value); }
            public double L117 { get => Get<double>(); set => Set(value); }
            public double L118 { get => Get<double>(); set => Set(value); }
            public double L119 { get => Get<double>(); set => Set(value); }
            public double L12 { get => Get<double>(); set => Set(value); }
            public double L120 { get => Get<double>(); set => Set(value); }
            public double L121 { get => Get<double>(); set => Set(value); }
            public double L122 { get => Get<double>(); set => Set(value); }
            public double L123 { get => Get<double>(); set => Set(value); }
            public double L124 { get => Get<double>(); set => Set(value); }
            public double L125 { get => Get<double>(); set => Set(value); }
            public double L126 { get => Get<double>(); set => Set(value); }
            public double L127 { get => Get<double>(); set => Set(value); }
            public double L128 { get => Get<double>(); set => Set(value); }
            public double L129 { get => Get<double>(); set => Set(value); }
            public double L13 { get => Get<double>(); set => Set(value); }
            public double L130 { get => Get<double>(); set => Set(value); }
            public double L131 { get => Get<double>(); set => Set(value); }
            public double L132 { get => Get<double>(); set => Set(value); }
            public double L133 { get => Get<double>(); set => Set(value); }
            public double L133_1 { get => Get<double>(); set => Set(value); }
            public double L134 { get => Get<double>(); set => Set(value); }
            public double L134_1 { get => Get<double>(); set => Set(value); }
            public double L135 { get => Get<double>(); set => Set(value); }
            public double L135_1 { get => Get<double>(); set => Set(value); }
            public double L136 { get => Get<double>(); set => Set(value); }
            public double L137 { get => Get<double>(); set => Set(value); }
            public double L137_1 { get => Get<double>(); set => Set(value); }
            public double L138 { get => Get<double>(); set => Set(value); }
            public double L139 { get => Get<double>(); set => Set(value); }
            public double L140 { get => Get<double>(); set => Set(value); }
            public double L140_1 { get => Get<double>(); set => Set(value); }
            public double L141 { get => Get<double>(); set => Set(value); }
            public double L141_1 { get => Get<double>(); set => Set(value); }
            public double L143 { get => Get<double>(); set => Set(value); }
            public double L143_1 { get => Get<double>(); set => Set(value); }
            public double L144 { get => Get<double>(); set => Set(value); }
            public double L144_1 { get => Get<double>(); set => Set(value); }
            public double L145 { get => Get<double>(); set => Set(value); }
            public double L145_1 { get => Get<double>(); set => Set(value); }
            public double L146 { get => Get<double>(); set => Set(value); }
            public double L147 { get => Get<double>(); set => Set(value); }
            public double L148 { get => Get<double>(); set => Set(value); }
            public double L149 { get => Get<double>(); set => Set(value); }
            public double L14A { get => Get<double>(); set => Set(value); }
            public double L14B { get => Get<double>(); set => Set(value); }
            public double L15 { get => Get<double>(); set => Set(value); }
            public double L151 { get => Get<double>(); set => Set(value); }
            public double L152 { get => Get<double>(); set => Set(value); }
            public double L153 { get => Get<double>(); set => Set(value); }
            public double L154 { get => Get<double>(); set => Set(value); }
            public double L155 { get => Get<double>(); set => Set(value); }
            public double L156 { get => Get<double>(); set => Set(value); }
            public double L17 { get => Get<double>(); set => Set(value); }
            public double L17A { get => Get<double>(); set => Set(value); }
            public double L18 { get => Get<double>(); set => Set(value); }
            public double L2 { get => Get<double>(); set => Set(value); }
            public double L23 { get => Get<double>(); set => Set(value); }
            public double L24 { get => Get<double>(); set => Set(value); }
            public double L25 { get => Get<double>(); set => Set(value); }
            public double L26 { get => Get<double>(); set => Set(value); }
            public double L3 { get => Get<double>(); set => Set(value); }
            public double L31 { get => Get<double>(); set => Set(value); }
            public double L32 { get => Get<double>(); set => Set(value); }
            public double L33 { get => Get<double>(); set => Set(value); }
            public double L34 { get => Get<double>(); set => Set(value); }
            public double L35 { get => Get<double>(); set => Set(value); }
            public double L36 { get => Get<double>(); set => Set(value); }
            public double L37 { get => Get<double>(); set => Set(value); }
            public double L38 { get => Get<double>(); set => Set(value); }
            public double L39 { get => Get<double>(); set => Set(value); }
            public double L41 { get => Get<double>(); set => Set(value); }
            public double L42 { get => Get<double>(); set => Set(value); }
            public double L43 { get => Get<double>(); set => Set(value); }
            public double L44 { get => Get<double>(); set => Set(value); }
            public double L44_1 { get => Get<double>(); set => Set(value); }
            public double L45 { get => Get<double>(); set => Set(value); }
            public double L45_1 { get => Get<double>(); set => Set(value); }
            public double L46 { get => Get<double>(); set => Set(value); }
            public double L47 { get => Get<double>(); set => Set(value); }
            public double L48 { get => Get<double>(); set => Set(value); }
            public double L49 { get => Get<double>(); set => Set(value); }
            public double L5 { get => Get<double>(); set => Set(value); }
            public double L50 { get => Get<double>(); set => Set(value); }
            public double L51 { get => Get<double>(); set => Set(value); }
            public double L53 { get => Get<double>(); set => Set(value); }
            public double L54 { get => Get<double>(); set => Set(value); }
            public double L55 { get => Get<double>(); set => Set(value); }
            public double L57 { get => Get<double>(); set => Set(value); }
            public double L58 { get => Get<double>(); set => Set(value); }
            public double L59 { get => Get<double>(); set => Set(value); }
            public double L6 { get => Get<double>(); set => Set(value); }
            public double L60 { get => Get<double>(); set => Set(value); }
            public double L61 { get => Get<double>(); set => Set(value); }
            public double L62 { get => Get<double>(); set => Set(value); }
            public double L63 { get => Get<double>(); set => Set(value); }
            public double L64 { get => Get<double>(); set => Set(value); }
            public double L65 { get => Get<double>(); set => Set(value); }
            public double L66 { get => Get<double>(); set => Set(value); }
            public double L67 { get => Get<double>(); set => Set(value); }
            public double L6792e { get => Get<double>(); set => Set(value); }
            public double L6792f { get => Get<double>(); set => Set(value); }
            public double L68 { get => Get<double>(); set => Set(value); }
            public double L68_1 { get => Get<double>(); set => Set(value); }
            public double L69 { get => Get<double>(); set => Set(value); }
            public double L70 { get => Get<double>(); set => Set(value); }
            public double L71 { get => Get<double>(); set => Set(value); }
            public double L72 { get => Get<double>(); set => Set(value); }
            public double L73 { get => Get<double>(); set => Set(value); }
            public double L74 { get => Get<double>(); set => Set(value); }
            public double L75 { get => Get<double>(); set => Set(value); }
            public double L76 { get => Get<double>(); set => Set(value); }
            public double L77 { get => Get<double>(); set => Set(value); }
            public double L78 { get => Get<double>(); set => Set(value); }
            public double L79 { get => Get<double>(); set => Set(value); }
            public double L8 { get => Get<double>(); set => Set(value); }
            public double L80 { get => Get<double>(); set => Set(value); }
            public double L81 { get => Get<double>(); set => Set(value); }
            public double L83 { get => Get<double>(); set => Set(value); }
            public double L84 { get => Get<double>(); set => Set(value); }
            public double L84_1 { get => Get<double>(); set => Set(value); }
            public double L85 { get => Get<double>(); set => Set(value); }
            public double L86 { get => Get<double>(); set => Set(value); }
            public double L87 { get => Get<double>(); set => Set(value); }
            public double L88 { get => Get<double>(); set => Set(value); }
            public double L89 { get => Get<double>(); set => Set(value); }
            public double L9 { get => Get<double>(); set => Set(value); }
            public double L90 { get => Get<double>(); set => Set(value); }
            public double L91 { get => Get<double>(); set => Set(value); }
            public double L92 { get => Get<double>(); set => Set(value); }
            public double L93 { get => Get<double>(); set => Set(value); }
            public double L94 { get => Get<double>(); set => Set(value); }
            public double L95 { get => Get<double>(); set => Set(value); }
            public double L96 { get => Get<double>(); set => Set(value); }
            public double L97 { get => Get<double>(); set => Set(value); }
            public double L98 { get => Get<double>(); set => Set(value); }
            public double L99 { get => Get<double>(); set => Set(value); }
            public double La { get => Get<double>(); set => Set(value); }
            public double Lb { get => Get<double>(); set => Set(value); }
            public double Le { get => Get<double>(); set => Set(value); }
            public double Le_1 { get => Get<double>(); set => Set(value); }
            public double Lf { get => Get<double>(); set => Set(value); }
            public double Lf_1 { get => Get<double>(); set => Set(value); }
        }

        public partial class UserCapitalGainRow
        {
            public double AE { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double QE { get => Get<double>(); set => Set(value); }
            public double RN { get => Get<double>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double XE { get => Get<double>(); set => Set(value); }
            public double ZN { get => Get<double>(); set => Set(value); }
        }

        public partial class UserFederalTaxRow
        {
            public double CN { get => Get<double>(); set => Set(value); }
            public double DN { get => Get<double>(); set => Set(value); }
            public double EN { get => Get<double>(); set => Set(value); }
            public double KS { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double OS { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double RS { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
        }

        public partial class UserIncomeRow
        {
            public double BE { get => Get<double>(); set => Set(value); }
            public double CN { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double EN { get => Get<double>(); set => Set(value); }
            public double FN { get => Get<double>(); set => Set(value); }
            public double GE { get => Get<double>(); set => Set(value); }
            public double GN { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double HN { get => Get<double>(); set => Set(value); }
            public double IN { get => Get<double>(); set => Set(value); }
            public double KN { get => Get<double>(); set => Set(value); }
            public double MN { get => Get<double>(); set => Set(value); }
            public double RN { get => Get<double>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double UE { get => Get<double>(); set => Set(value); }
            public double VE { get => Get<double>(); set => Set(value); }
            public double VN { get => Get<double>(); set => Set(value); }
            public double WN { get => Get<double>(); set => Set(value); }
            public double XE { get => Get<double>(); set => Set(value); }
            public double XN { get => Get<double>(); set => Set(value); }
            public double YE { get => Get<double>(); set => Set(value); }
            public double YN { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
            public double ZN { get => Get<double>(); set => Set(value); }
        }

        public partial class UserInfoRow
        {
            public string DE { get => Get<string>(); set => Set(value); }
            public string FE { get => Get<string>(); set => Set(value); }
            public string GI { get => Get<string>(); set => Set(value); }
            public string JE { get => Get<string>(); set => Set(value); }
            public string KE { get => Get<string>(); set => Set(value); }
            public string L { get => Get<string>(); set => Set(value); }
            public string M { get => Get<string>(); set => Set(value); }
            public string O { get => Get<string>(); set => Set(value); }
            public string UE { get => Get<string>(); set => Set(value); }
            public string ZE { get => Get<string>(); set => Set(value); }
            public bool IsFENull() => Null("FE");
            public bool IsFirstNameNull() => Null("FirstName");
            public bool IsGINull() => Null("GI");
            public bool IsKENull() => Null("KE");
            public bool IsLNull() => Null("L");
            public bool IsLastNameNull() => Null("LastName");
            public bool IsONull() => Null("O");
            public bool IsZENull() => Null("ZE");
        }

        public partial class UserNetFederalTaxRow
        {
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class UserNetIncomeRow
        {
            public double CI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
        }

        public partial class UserSchedule11Row
        {
            public double S { get => Get<double>(); set => Set(value); }
            public string VI { get => Get<string>(); set => Set(value); }
            public bool IsVINull() => Null("VI");
        }

        public partial class UserSchedule3Row
        {
            public double AE { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double AK { get => Get<double>(); set => Set(value); }
            public double AM { get => Get<double>(); set => Set(value); }
            public double AN { get => Get<double>(); set => Set(value); }
            public double AS { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BE { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double BK { get => Get<double>(); set => Set(value); }
            public double BM { get => Get<double>(); set => Set(value); }
            public double BS { get => Get<double>(); set => Set(value); }
            public double CD { get => Get<double>(); set => Set(value); }
            public double CK { get => Get<double>(); set => Set(value); }
            public double CS { get => Get<double>(); set => Set(value); }
            public double DK { get => Get<double>(); set => Set(value); }
            public double DM { get => Get<double>(); set => Set(value); }
            public double DN { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double FK { get => Get<double>(); set => Set(value); }
            public double FM { get => Get<double>(); set => Set(value); }
            public double GK { get => Get<double>(); set => Set(value); }
            public double GM { get => Get<double>(); set => Set(value); }
            public double GN { get => Get<double>(); set => Set(value); }
            public double GS { get => Get<double>(); set => Set(value); }
            public double HE { get => Get<double>(); set => Set(value); }
            public double HK { get => Get<double>(); set => Set(value); }
            public double HM { get => Get<double>(); set => Set(value); }
            public double HN { get => Get<double>(); set => Set(value); }
            public double HS { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double JK { get => Get<double>(); set => Set(value); }
            public double JN { get => Get<double>(); set => Set(value); }
            public double JS { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double KK { get => Get<double>(); set => Set(value); }
            public double KM { get => Get<double>(); set => Set(value); }
            public double KN { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double LS { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double MK { get => Get<double>(); set => Set(value); }
            public double MN { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double OM { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double PN { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QN { get => Get<double>(); set => Set(value); }
            public double QS { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double RK { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double TK { get => Get<double>(); set => Set(value); }
            public double TM { get => Get<double>(); set => Set(value); }
            public double TN { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UE { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double UK { get => Get<double>(); set => Set(value); }
            public double UN { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double VK { get => Get<double>(); set => Set(value); }
            public double VM { get => Get<double>(); set => Set(value); }
            public double VN { get => Get<double>(); set => Set(value); }
            public double VS { get => Get<double>(); set => Set(value); }
            public double WE { get => Get<double>(); set => Set(value); }
            public double WM { get => Get<double>(); set => Set(value); }
            public double WN { get => Get<double>(); set => Set(value); }
            public double WS { get => Get<double>(); set => Set(value); }
            public double XK { get => Get<double>(); set => Set(value); }
            public double XM { get => Get<double>(); set => Set(value); }
            public double XN { get => Get<double>(); set => Set(value); }
            public double YK { get => Get<double>(); set => Set(value); }
            public double YM { get => Get<double>(); set => Set(value); }
            public double YN { get => Get<double>(); set => Set(value); }
            public double YS { get => Get<double>(); set => Set(value); }
            public double ZK { get => Get<double>(); set => Set(value); }
            public double ZN { get => Get<double>(); set => Set(value); }
        }

        public partial class UserSchedule4Row
        {
            public double D { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class UserSchedule7Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AI { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class UserSchedule9Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double AE { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double EE { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double TE { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double VI { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class UserT2204Row
        {
            public double CI { get => Get<double>(); set => Set(value); }
            public double DI { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FI { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double KI { get => Get<double>(); set => Set(value); }
            public double MI { get => Get<double>(); set => Set(value); }
            public double NI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double RI { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double ZI { get => Get<double>(); set => Set(value); }
        }

        public partial class UserT3Row
        {
            public double B { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public bool IsBNull() => Null("B");
            public bool IsDNull() => Null("D");
            public bool IsIINull() => Null("II");
            public bool IsKNull() => Null("K");
            public bool IsLNull() => Null("L");
        }

        public partial class UserT778Row
        {
            public double A { get => Get<double>(); set => Set(value); }
            public double B { get => Get<double>(); set => Set(value); }
            public double BI { get => Get<double>(); set => Set(value); }
            public double CE { get => Get<double>(); set => Set(value); }
            public double CI { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double DE { get => Get<double>(); set => Set(value); }
            public double EE { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public double FE { get => Get<double>(); set => Set(value); }
            public double GI { get => Get<double>(); set => Set(value); }
            public double HI { get => Get<double>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double JI { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double KE { get => Get<double>(); set => Set(value); }
            public double L { get => Get<double>(); set => Set(value); }
            public double M { get => Get<double>(); set => Set(value); }
            public double ME { get => Get<double>(); set => Set(value); }
            public double NE { get => Get<double>(); set => Set(value); }
            public double O { get => Get<double>(); set => Set(value); }
            public double OI { get => Get<double>(); set => Set(value); }
            public double P { get => Get<double>(); set => Set(value); }
            public double PI { get => Get<double>(); set => Set(value); }
            public double Q { get => Get<double>(); set => Set(value); }
            public double QI { get => Get<double>(); set => Set(value); }
            public double R { get => Get<double>(); set => Set(value); }
            public double RE { get => Get<double>(); set => Set(value); }
            public double SE { get => Get<double>(); set => Set(value); }
            public double T { get => Get<double>(); set => Set(value); }
            public double U { get => Get<double>(); set => Set(value); }
            public double UI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
            public double W { get => Get<double>(); set => Set(value); }
            public double WI { get => Get<double>(); set => Set(value); }
            public double XI { get => Get<double>(); set => Set(value); }
            public double YI { get => Get<double>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
            public double ZE { get => Get<double>(); set => Set(value); }
        }

        public partial class UserTaxResultRow
        {
            public double CE { get => Get<double>(); set => Set(value); }
            public double D { get => Get<double>(); set => Set(value); }
            public double EI { get => Get<double>(); set => Set(value); }
            public string GI { get => Get<string>(); set => Set(value); }
            public double IE { get => Get<double>(); set => Set(value); }
            public double II { get => Get<double>(); set => Set(value); }
            public double K { get => Get<double>(); set => Set(value); }
            public double N { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public string XI { get => Get<string>(); set => Set(value); }
            public string YI { get => Get<string>(); set => Set(value); }
            public double Z { get => Get<double>(); set => Set(value); }
        }

        public partial class UserTaxableIncomeRow
        {
            public double CI { get => Get<double>(); set => Set(value); }
            public double S { get => Get<double>(); set => Set(value); }
            public double TI { get => Get<double>(); set => Set(value); }
            public double V { get => Get<double>(); set => Set(value); }
        }
    }
}
