using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    // The tables and columns that 005's services (NETFILE transmission, dependants, new return)
    // and the Mac wizard pages read and write by name. Numbered columns are made by their numbers.
    public partial class TaxDataRep
    {
        public CalfinalDataTable calfinal { get; private set; }
        public CSPDataTable CSP { get; private set; }
        public DebugDataTable Debug { get; private set; }
        public DependantsDataTable Dependants { get; private set; }
        public DoCaMmDataTable DoCaMm { get; private set; }
        public GarderieEcoleCampEteDataTable GarderieEcoleCampEte { get; private set; }
        public HandicapedInfoDataTable HandicapedInfo { get; private set; }
        public NetfileSubmitDataTable NetfileSubmit { get; private set; }
        public Netfile_submitDataTable netfile_submit { get; private set; }
        public ReportButtonDataTable ReportButton { get; private set; }
        public ReturnDataTable Return { get; private set; }
        public SlipDataTable Slip { get; private set; }
        public SpouseInfoDataTable SpouseInfo { get; private set; }
        public T1DataTable T1 { get; private set; }
        public T1228Input1DataTable T1228Input1 { get; private set; }

        static void AddColumns(DataTable table, Type type, string names)
        {
            foreach (string name in names.Split(' '))
                table.Columns.Add(name, type);
        }

        public partial class CalfinalDataTable : TypedTable<CalfinalRow> { public CalfinalDataTable() : base("calfinal") { } }

        public partial class CSPDataTable : TypedTable<CSPRow> { public CSPDataTable() : base("CSP") { } }

        public partial class DebugDataTable : TypedTable<DebugRow>
        {
            public DebugDataTable() : base("Debug")
            {
                Columns.Add("Number Of Dependants = {0}", typeof(int));
                Columns.Add("Number Of Expense = {0}", typeof(int));
            }
        }

        public partial class DependantsDataTable : TypedTable<DependantsRow>
        {
            public DependantsDataTable() : base("Dependants")
            {
                AddColumns(this, typeof(string), "001 002 015 029 031 033 046 050 051 052 054 061 062 068 072 073 074 075 076 077 078 080 081");
                AddColumns(this, typeof(double), "030 034 036 038 042 044 045 047 048 049 058 059 060 063 064 065 066 067 069 070 071 312");
            }
        }

        public partial class DoCaMmDataTable : TypedTable<DoCaMmRow> { public DoCaMmDataTable() : base("do-ca-mm") { } }

        public partial class GarderieEcoleCampEteDataTable : TypedTable<GarderieEcoleCampEteRow>
        {
            public GarderieEcoleCampEteDataTable() : base("GarderieEcoleCampEte")
            {
                AddColumns(this, typeof(string), "001 002 011 015");
                AddColumns(this, typeof(double), "007 009 010 018");
                AddColumns(this, typeof(int), "012");
            }
        }

        public partial class HandicapedInfoDataTable : TypedTable<HandicapedInfoRow> { public HandicapedInfoDataTable() : base("HandicapedInfo") { AddColumns(this, typeof(string), "002 003"); } }

        public partial class NetfileSubmitDataTable : TypedTable<NetfileSubmitRow> { public NetfileSubmitDataTable() : base("NetfileSubmit") { } }

        public partial class Netfile_submitDataTable : TypedTable<Netfile_submitRow> { public Netfile_submitDataTable() : base("netfile_submit") { } }

        public partial class ReportButtonDataTable : TypedTable<ReportButtonRow> { public ReportButtonDataTable() : base("ReportButton") { } }

        public partial class ReturnDataTable : TypedTable<ReturnRow> { public ReturnDataTable() : base("Return") { } }

        public partial class SlipDataTable : TypedTable<SlipRow> { public SlipDataTable() : base("Slip") { } }

        public partial class SpouseInfoDataTable : TypedTable<SpouseInfoRow> { public SpouseInfoDataTable() : base("SpouseInfo") { AddColumns(this, typeof(string), "003 004"); } }

        public partial class T1DataTable : TypedTable<T1Row> { public T1DataTable() : base("T1") { } }

        public partial class T1228Input1DataTable : TypedTable<T1228Input1Row> { public T1228Input1DataTable() : base("T1228Input1") { } }

        public partial class CalfinalRow : TypedRow
        {
            internal CalfinalRow(DataRowBuilder builder) : base(builder) { }
            public double BalOwingDb { get => Get<double>(); set => Set(value); }
            public double RefundCr { get => Get<double>(); set => Set(value); }
        }

        public partial class CSPRow : TypedRow
        {
            internal CSPRow(DataRowBuilder builder) : base(builder) { }
            public string STR_8_SPOUSENONRES { get => Get<string>(); set => Set(value); }
        }

        public partial class DebugRow : TypedRow { internal DebugRow(DataRowBuilder builder) : base(builder) { } }

        public partial class DependantsRow : TypedRow { internal DependantsRow(DataRowBuilder builder) : base(builder) { } }

        public partial class DoCaMmRow : TypedRow
        {
            internal DoCaMmRow(DataRowBuilder builder) : base(builder) { }
            public string @do { get => Get<string>(); set => Set(value); }
        }

        public partial class GarderieEcoleCampEteRow : TypedRow { internal GarderieEcoleCampEteRow(DataRowBuilder builder) : base(builder) { } }

        public partial class HandicapedInfoRow : TypedRow { internal HandicapedInfoRow(DataRowBuilder builder) : base(builder) { } }

        public partial class NetfileSubmitRow : TypedRow
        {
            internal NetfileSubmitRow(DataRowBuilder builder) : base(builder) { }
            public int NetFileId { get => Get<int>(); set => Set(value); }
            public string SocialInsuranceNumber { get => Get<string>(); set => Set(value); }
            public string result { get => Get<string>(); set => Set(value); }
        }

        public partial class Netfile_submitRow : TypedRow
        {
            internal Netfile_submitRow(DataRowBuilder builder) : base(builder) { }
            public string Confirmation_Number { get => Get<string>(); set => Set(value); }
            public string cra_message_date { get => Get<string>(); set => Set(value); }
        }

        public partial class ReportButtonRow : TypedRow
        {
            internal ReportButtonRow(DataRowBuilder builder) : base(builder) { }
            public string InformationReportCreationDateToday { get => Get<string>(); set => Set(value); }
        }

        public partial class ReturnRow : TypedRow
        {
            internal ReturnRow(DataRowBuilder builder) : base(builder) { }
            public string DateBecameBankrupt { get => Get<string>(); set => Set(value); }
            public string DepartureDate { get => Get<string>(); set => Set(value); }
            public string EntryDate { get => Get<string>(); set => Set(value); }
            public double PostBankruptcyInc { get => Get<double>(); set => Set(value); }
            public string TestamentDate { get => Get<string>(); set => Set(value); }
            public int UserOptions { get => Get<int>(); set => Set(value); }
        }

        public partial class SlipRow : TypedRow
        {
            internal SlipRow(DataRowBuilder builder) : base(builder) { }
            public string Employment_Income_Entry_Date { get => Get<string>(); set => Set(value); }
            public string I_1100 { get => Get<string>(); set => Set(value); }
            public string I_2400 { get => Get<string>(); set => Set(value); }
            public double W_2100_S0 { get => Get<double>(); set => Set(value); }
            public double W_2110 { get => Get<double>(); set => Set(value); }
            public double W_2120 { get => Get<double>(); set => Set(value); }
            public double W_2130 { get => Get<double>(); set => Set(value); }
            public double W_2140 { get => Get<double>(); set => Set(value); }
        }

        public partial class SpouseInfoRow : TypedRow { internal SpouseInfoRow(DataRowBuilder builder) : base(builder) { } }

        public partial class T1Row : TypedRow
        {
            internal T1Row(DataRowBuilder builder) : base(builder) { }
            public double CapitalGainsLosses { get => Get<double>(); set => Set(value); }
            public string CapitalGainsLossesNil { get => Get<string>(); set => Set(value); }
            public double CapitalGainsLossesSpouse { get => Get<double>(); set => Set(value); }
            public string CapitalGainsLossesSpouseNil { get => Get<string>(); set => Set(value); }
            public double PensionIncAfterEntry { get => Get<double>(); set => Set(value); }
            public string PensionIncAfterEntryNil { get => Get<string>(); set => Set(value); }
            public double T91_AMTNWNM { get => Get<double>(); set => Set(value); }
            public double W5SpouseIncAfterEntry { get => Get<double>(); set => Set(value); }
            public string W5SpouseIncAfterEntryNil { get => Get<string>(); set => Set(value); }
        }

        public partial class T1228Input1Row : TypedRow
        {
            internal T1228Input1Row(DataRowBuilder builder) : base(builder) { }
            public string ExemptionDivChargedAbilityToPayTax { get => Get<string>(); set => Set(value); }
            public string IsFinalRetNotSufficientFund { get => Get<string>(); set => Set(value); }
            public string IsFinalRetObtainProbate { get => Get<string>(); set => Set(value); }
            public string IsFinalReturnInPeriod { get => Get<string>(); set => Set(value); }
        }

        public partial class T1135Row
        {
            public string Confirmation_Number { get => Get<string>(); set => Set(value); }
            public string FinancialStatement_date { get => Get<string>(); set => Set(value); }
            public string ReferenceNumber { get => Get<string>(); set => Set(value); }
        }
    }
}
