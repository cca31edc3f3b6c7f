using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public partial class TaxDataRep
    {
        public TaxDataRep()
        {
            DataSetName = "TaxDataRep";
            Tables.Add(Alimony = new AlimonyDataTable());
            Tables.Add(BusLoss = new BusLossDataTable());
            Tables.Add(calfinal = new CalfinalDataTable());
            Tables.Add(CCB = new CCBDataTable());
            Tables.Add(CPT20 = new CPT20DataTable());
            Tables.Add(CSP = new CSPDataTable());
            Tables.Add(Debug = new DebugDataTable());
            Tables.Add(Dependant = new DependantDataTable());
            Tables.Add(Dependants = new DependantsDataTable());
            Tables.Add(DependExp = new DependExpDataTable());
            Tables.Add(DoCaMm = new DoCaMmDataTable());
            Tables.Add(EfileInfo = new EfileInfoDataTable());
            Tables.Add(FCCA1972 = new FCCA1972DataTable());
            Tables.Add(FedRetStatus = new FedRetStatusDataTable());
            Tables.Add(FileHistory = new FileHistoryDataTable());
            Tables.Add(FilingsTab = new FilingsTabDataTable());
            Tables.Add(FilingsValues = new FilingsValuesDataTable());
            Tables.Add(FS10 = new FS10DataTable());
            Tables.Add(FS12 = new FS12DataTable());
            Tables.Add(FS12Att = new FS12AttDataTable());
            Tables.Add(FS13 = new FS13DataTable());
            Tables.Add(FS5 = new FS5DataTable());
            Tables.Add(FS5List = new FS5ListDataTable());
            Tables.Add(FS6 = new FS6DataTable());
            Tables.Add(FS8 = new FS8DataTable());
            Tables.Add(FS8Q = new FS8QDataTable());
            Tables.Add(GarderieEcoleCampEte = new GarderieEcoleCampEteDataTable());
            Tables.Add(GST370 = new GST370DataTable());
            Tables.Add(GSTC1 = new GSTC1DataTable());
            Tables.Add(GSTC2 = new GSTC2DataTable());
            Tables.Add(GSTC3 = new GSTC3DataTable());
            Tables.Add(HandicapedInfo = new HandicapedInfoDataTable());
            Tables.Add(History = new HistoryDataTable());
            Tables.Add(HistoryTabs = new HistoryTabsDataTable());
            Tables.Add(HistoryValues = new HistoryValuesDataTable());
            Tables.Add(HST370_12 = new HST370_12DataTable());
            Tables.Add(HST370_13 = new HST370_13DataTable());
            Tables.Add(HST370_14 = new HST370_14DataTable());
            Tables.Add(L104Details = new L104DetailsDataTable());
            Tables.Add(L130Details = new L130DetailsDataTable());
            Tables.Add(L221_2Details = new L221_2DetailsDataTable());
            Tables.Add(letter_to_client = new Letter_to_clientDataTable());
            Tables.Add(MassForm = new MassFormDataTable());
            Tables.Add(MB428A = new MB428ADataTable());
            Tables.Add(MB479A = new MB479ADataTable());
            Tables.Add(MBDep = new MBDepDataTable());
            Tables.Add(MBT1241 = new MBT1241DataTable());
            Tables.Add(MBT1256 = new MBT1256DataTable());
            Tables.Add(MBT1256_1 = new MBT1256_1DataTable());
            Tables.Add(MBT1256_2 = new MBT1256_2DataTable());
            Tables.Add(NETFILE = new NETFILEDataTable());
            Tables.Add(NetfileSubmit = new NetfileSubmitDataTable());
            Tables.Add(netfile_submit = new Netfile_submitDataTable());
            Tables.Add(NL428A = new NL428ADataTable());
            Tables.Add(OnBen = new OnBenDataTable());
            Tables.Add(ONTR = new ONTRDataTable());
            Tables.Add(P428 = new P428DataTable());
            Tables.Add(P479 = new P479DataTable());
            Tables.Add(ProfileIncY1 = new ProfileIncY1DataTable());
            Tables.Add(PS11 = new PS11DataTable());
            Tables.Add(PS12 = new PS12DataTable());
            Tables.Add(PS12Att = new PS12AttDataTable());
            Tables.Add(PS14 = new PS14DataTable());
            Tables.Add(PS2 = new PS2DataTable());
            Tables.Add(PWS = new PWSDataTable());
            Tables.Add(RC267 = new RC267DataTable());
            Tables.Add(RC268 = new RC268DataTable());
            Tables.Add(RC269 = new RC269DataTable());
            Tables.Add(RC310 = new RC310DataTable());
            Tables.Add(RC381 = new RC381DataTable());
            Tables.Add(RC383 = new RC383DataTable());
            Tables.Add(RC62 = new RC62DataTable());
            Tables.Add(RC71 = new RC71DataTable());
            Tables.Add(RC72 = new RC72DataTable());
            Tables.Add(ReportButton = new ReportButtonDataTable());
            Tables.Add(Return = new ReturnDataTable());
            Tables.Add(RL1 = new RL1DataTable());
            Tables.Add(RRSP1Details = new RRSP1DetailsDataTable());
            Tables.Add(RRSP2Details = new RRSP2DetailsDataTable());
            Tables.Add(RRSPLimit = new RRSPLimitDataTable());
            Tables.Add(S9Details = new S9DetailsDataTable());
            Tables.Add(SequenceNumb = new SequenceNumbDataTable());
            Tables.Add(Settings = new SettingsDataTable());
            Tables.Add(SK479A = new SK479ADataTable());
            Tables.Add(Slip = new SlipDataTable());
            Tables.Add(SpouseInfo = new SpouseInfoDataTable());
            Tables.Add(Summery = new SummeryDataTable());
            Tables.Add(T1 = new T1DataTable());
            Tables.Add(T1013 = new T1013DataTable());
            Tables.Add(T1032 = new T1032DataTable());
            Tables.Add(T1135 = new T1135DataTable());
            Tables.Add(T1135_AT1 = new T1135_AT1DataTable());
            Tables.Add(T1135_AT2 = new T1135_AT2DataTable());
            Tables.Add(T1135_AT3 = new T1135_AT3DataTable());
            Tables.Add(T1135_AT4 = new T1135_AT4DataTable());
            Tables.Add(T1135_AT5 = new T1135_AT5DataTable());
            Tables.Add(T1135_AT6 = new T1135_AT6DataTable());
            Tables.Add(T1135_AT7 = new T1135_AT7DataTable());
            Tables.Add(T1163P1 = new T1163P1DataTable());
            Tables.Add(T1163P2 = new T1163P2DataTable());
            Tables.Add(T1163P3 = new T1163P3DataTable());
            Tables.Add(T1170 = new T1170DataTable());
            Tables.Add(T1175P1 = new T1175P1DataTable());
            Tables.Add(T1175P2 = new T1175P2DataTable());
            Tables.Add(T1206 = new T1206DataTable());
            Tables.Add(T1212 = new T1212DataTable());
            Tables.Add(T1223 = new T1223DataTable());
            Tables.Add(T1228Input1 = new T1228Input1DataTable());
            Tables.Add(T1229 = new T1229DataTable());
            Tables.Add(T1237 = new T1237DataTable());
            Tables.Add(T183 = new T183DataTable());
            Tables.Add(T1A = new T1ADataTable());
            Tables.Add(T1ADJ = new T1ADJDataTable());
            Tables.Add(T1ADJ_C = new T1ADJ_CDataTable());
            Tables.Add(T1M = new T1MDataTable());
            Tables.Add(T2017 = new T2017DataTable());
            Tables.Add(T2042P1 = new T2042P1DataTable());
            Tables.Add(T2042P2 = new T2042P2DataTable());
            Tables.Add(T2042P5 = new T2042P5DataTable());
            Tables.Add(T2091 = new T2091DataTable());
            Tables.Add(T2124P1 = new T2124P1DataTable());
            Tables.Add(T2124P2 = new T2124P2DataTable());
            Tables.Add(T2124P3 = new T2124P3DataTable());
            Tables.Add(T2124P4 = new T2124P4DataTable());
            Tables.Add(T2209 = new T2209DataTable());
            Tables.Add(T2222 = new T2222DataTable());
            Tables.Add(T2222Att = new T2222AttDataTable());
            Tables.Add(T4 = new T4DataTable());
            Tables.Add(T4ARCA = new T4ARCADataTable());
            Tables.Add(T5 = new T5DataTable());
            Tables.Add(T5004 = new T5004DataTable());
            Tables.Add(T5013 = new T5013DataTable());
            Tables.Add(T657P1 = new T657P1DataTable());
            Tables.Add(T657P2 = new T657P2DataTable());
            Tables.Add(T657P2_1 = new T657P2_1DataTable());
            Tables.Add(T657P3 = new T657P3DataTable());
            Tables.Add(T691 = new T691DataTable());
            Tables.Add(T776P1 = new T776P1DataTable());
            Tables.Add(T776P2 = new T776P2DataTable());
            Tables.Add(T778List = new T778ListDataTable());
            Tables.Add(T936 = new T936DataTable());
            Tables.Add(TL2 = new TL2DataTable());
            Tables.Add(Upload = new UploadDataTable());
            Tables.Add(UserCapitalGain = new UserCapitalGainDataTable());
            Tables.Add(UserFederalTax = new UserFederalTaxDataTable());
            Tables.Add(UserFedWorkSheet = new UserFedWorkSheetDataTable());
            Tables.Add(UserIncome = new UserIncomeDataTable());
            Tables.Add(UserInfo = new UserInfoDataTable());
            Tables.Add(UserNetFederalTax = new UserNetFederalTaxDataTable());
            Tables.Add(UserNetIncome = new UserNetIncomeDataTable());
            Tables.Add(UserSchedule11 = new UserSchedule11DataTable());
            Tables.Add(UserSchedule2 = new UserSchedule2DataTable());
            Tables.Add(UserSchedule3 = new UserSchedule3DataTable());
            Tables.Add(UserSchedule4 = new UserSchedule4DataTable());
            Tables.Add(UserSchedule7 = new UserSchedule7DataTable());
            Tables.Add(UserSchedule9 = new UserSchedule9DataTable());
            Tables.Add(UserT1Line104 = new UserT1Line104DataTable());
            Tables.Add(UserT1Line115 = new UserT1Line115DataTable());
            Tables.Add(UserT1Line130 = new UserT1Line130DataTable());
            Tables.Add(UserT2204 = new UserT2204DataTable());
            Tables.Add(UserT3 = new UserT3DataTable());
            Tables.Add(UserT4A = new UserT4ADataTable());
            Tables.Add(UserT4AOAS = new UserT4AOASDataTable());
            Tables.Add(UserT4AP = new UserT4APDataTable());
            Tables.Add(UserT4E = new UserT4EDataTable());
            Tables.Add(UserT4PS = new UserT4PSDataTable());
            Tables.Add(UserT4RIF = new UserT4RIFDataTable());
            Tables.Add(UserT4RSP = new UserT4RSPDataTable());
            Tables.Add(UserT5006 = new UserT5006DataTable());
            Tables.Add(UserT5007 = new UserT5007DataTable());
            Tables.Add(UserT778 = new UserT778DataTable());
            Tables.Add(UserTaxableIncome = new UserTaxableIncomeDataTable());
            Tables.Add(UserTaxResult = new UserTaxResultDataTable());
            AddT1ChainTables();
        }

        partial void AddT1ChainTables();

        public AlimonyDataTable Alimony { get; private set; }
        public BusLossDataTable BusLoss { get; private set; }
        public CCBDataTable CCB { get; private set; }
        public CPT20DataTable CPT20 { get; private set; }
        public DependantDataTable Dependant { get; private set; }
        public DependExpDataTable DependExp { get; private set; }
        public EfileInfoDataTable EfileInfo { get; private set; }
        public FCCA1972DataTable FCCA1972 { get; private set; }
        public FedRetStatusDataTable FedRetStatus { get; private set; }
        public FileHistoryDataTable FileHistory { get; private set; }
        public FilingsTabDataTable FilingsTab { get; private set; }
        public FilingsValuesDataTable FilingsValues { get; private set; }
        public FS10DataTable FS10 { get; private set; }
        public FS12DataTable FS12 { get; private set; }
        public FS12AttDataTable FS12Att { get; private set; }
        public FS13DataTable FS13 { get; private set; }
        public FS5DataTable FS5 { get; private set; }
        public FS5ListDataTable FS5List { get; private set; }
        public FS6DataTable FS6 { get; private set; }
        public FS8DataTable FS8 { get; private set; }
        public FS8QDataTable FS8Q { get; private set; }
        public GST370DataTable GST370 { get; private set; }
        public GSTC1DataTable GSTC1 { get; private set; }
        public GSTC2DataTable GSTC2 { get; private set; }
        public GSTC3DataTable GSTC3 { get; private set; }
        public HistoryDataTable History { get; private set; }
        public HistoryTabsDataTable HistoryTabs { get; private set; }
        public HistoryValuesDataTable HistoryValues { get; private set; }
        public HST370_12DataTable HST370_12 { get; private set; }
        public HST370_13DataTable HST370_13 { get; private set; }
        public HST370_14DataTable HST370_14 { get; private set; }
        public L104DetailsDataTable L104Details { get; private set; }
        public L130DetailsDataTable L130Details { get; private set; }
        public L221_2DetailsDataTable L221_2Details { get; private set; }
        public MB428ADataTable MB428A { get; private set; }
        public MB479ADataTable MB479A { get; private set; }
        public MBDepDataTable MBDep { get; private set; }
        public MBT1241DataTable MBT1241 { get; private set; }
        public MBT1256DataTable MBT1256 { get; private set; }
        public MBT1256_1DataTable MBT1256_1 { get; private set; }
        public MBT1256_2DataTable MBT1256_2 { get; private set; }
        public NETFILEDataTable NETFILE { get; private set; }
        public NL428ADataTable NL428A { get; private set; }
        public OnBenDataTable OnBen { get; private set; }
        public ONTRDataTable ONTR { get; private set; }
        public P428DataTable P428 { get; private set; }
        public P479DataTable P479 { get; private set; }
        public ProfileIncY1DataTable ProfileIncY1 { get; private set; }
        public PS11DataTable PS11 { get; private set; }
        public PS12DataTable PS12 { get; private set; }
        public PS12AttDataTable PS12Att { get; private set; }
        public PS14DataTable PS14 { get; private set; }
        public PS2DataTable PS2 { get; private set; }
        public PWSDataTable PWS { get; private set; }
        public RC267DataTable RC267 { get; private set; }
        public RC268DataTable RC268 { get; private set; }
        public RC269DataTable RC269 { get; private set; }
        public RC310DataTable RC310 { get; private set; }
        public RC381DataTable RC381 { get; private set; }
        public RC383DataTable RC383 { get; private set; }
        public RC62DataTable RC62 { get; private set; }
        public RC71DataTable RC71 { get; private set; }
        public RC72DataTable RC72 { get; private set; }
        public RL1DataTable RL1 { get; private set; }
        public RRSP1DetailsDataTable RRSP1Details { get; private set; }
        public RRSP2DetailsDataTable RRSP2Details { get; private set; }
        public RRSPLimitDataTable RRSPLimit { get; private set; }
        public S9DetailsDataTable S9Details { get; private set; }
        public SequenceNumbDataTable SequenceNumb { get; private set; }
        public SK479ADataTable SK479A { get; private set; }
        public SummeryDataTable Summery { get; private set; }
        public T1013DataTable T1013 { get; private set; }
        public T1032DataTable T1032 { get; private set; }
        public T1135DataTable T1135 { get; private set; }
        public T1135_AT1DataTable T1135_AT1 { get; private set; }
        public T1135_AT2DataTable T1135_AT2 { get; private set; }
        public T1135_AT3DataTable T1135_AT3 { get; private set; }
        public T1135_AT4DataTable T1135_AT4 { get; private set; }
        public T1135_AT5DataTable T1135_AT5 { get; private set; }
        public T1135_AT6DataTable T1135_AT6 { get; private set; }
        public T1135_AT7DataTable T1135_AT7 { get; private set; }
        public T1163P1DataTable T1163P1 { get; private set; }
        public T1163P2DataTable T1163P2 { get; private set; }
        public T1163P3DataTable T1163P3 { get; private set; }
        public T1170DataTable T1170 { get; private set; }
        public T1175P1DataTable T1175P1 { get; private set; }
        public T1175P2DataTable T1175P2 { get; private set; }
        public T1206DataTable T1206 { get; private set; }
        public T1212DataTable T1212 { get; private set; }
        public T1223DataTable T1223 { get; private set; }
        public T1229DataTable T1229 { get; private set; }
        public T1237DataTable T1237 { get; private set; }
        public T183DataTable T183 { get; private set; }
        public T1ADataTable T1A { get; private set; }
        public T1ADJDataTable T1ADJ { get; private set; }
        public T1ADJ_CDataTable T1ADJ_C { get; private set; }
        public T1MDataTable T1M { get; private set; }
        public T2017DataTable T2017 { get; private set; }
        public T2042P1DataTable T2042P1 { get; private set; }
        public T2042P2DataTable T2042P2 { get; private set; }
        public T2042P5DataTable T2042P5 { get; private set; }
        public T2091DataTable T2091 { get; private set; }
        public T2124P1DataTable T2124P1 { get; private set; }
        public T2124P2DataTable T2124P2 { get; private set; }
        public T2124P3DataTable T2124P3 { get; private set; }
        public T2124P4DataTable T2124P4 { get; private set; }
        public T2209DataTable T2209 { get; private set; }
        public T2222DataTable T2222 { get; private set; }
        public T2222AttDataTable T2222Att { get; private set; }
        public T4DataTable T4 { get; private set; }
        public T4ARCADataTable T4ARCA { get; private set; }
        public T5DataTable T5 { get; private set; }
        public T5004DataTable T5004 { get; private set; }
        public T5013DataTable T5013 { get; private set; }
        public T657P1DataTable T657P1 { get; private set; }
        public T657P2DataTable T657P2 { get; private set; }
        public T657P2_1DataTable T657P2_1 { get; private set; }
        public T657P3DataTable T657P3 { get; private set; }
        public T691DataTable T691 { get; private set; }
        public T776P1DataTable T776P1 { get; private set; }
        public T776P2DataTable T776P2 { get; private set; }
        public T778ListDataTable T778List { get; private set; }
        public T936DataTable T936 { get; private set; }
        public TL2DataTable TL2 { get; private set; }
        public UserCapitalGainDataTable UserCapitalGain { get; private set; }
        public UserFederalTaxDataTable UserFederalTax { get; private set; }
        public UserFedWorkSheetDataTable UserFedWorkSheet { get; private set; }
        public UserIncomeDataTable UserIncome { get; private set; }
        public UserInfoDataTable UserInfo { get; private set; }
        public UserNetFederalTaxDataTable UserNetFederalTax { get; private set; }
        public UserNetIncomeDataTable UserNetIncome { get; private set; }
        public UserSchedule11DataTable UserSchedule11 { get; private set; }
        public UserSchedule2DataTable UserSchedule2 { get; private set; }
        public UserSchedule3DataTable UserSchedule3 { get; private set; }
        public UserSchedule4DataTable UserSchedule4 { get; private set; }
        public UserSchedule7DataTable UserSchedule7 { get; private set; }
        public UserSchedule9DataTable UserSchedule9 { get; private set; }
        public UserT1Line104DataTable UserT1Line104 { get; private set; }
        public UserT1Line115DataTable UserT1Line115 { get; private set; }
        public UserT1Line130DataTable UserT1Line130 { get; private set; }
        public UserT2204DataTable UserT2204 { get; private set; }
        public UserT3DataTable UserT3 { get; private set; }
        public UserT4ADataTable UserT4A { get; private set; }
        public UserT4AOASDataTable UserT4AOAS { get; private set; }
        public UserT4APDataTable UserT4AP { get; private set; }
        public UserT4EDataTable UserT4E { get; private set; }
        public UserT4PSDataTable UserT4PS { get; private set; }
        public UserT4RIFDataTable UserT4RIF { get; private set; }
        public UserT4RSPDataTable UserT4RSP { get; private set; }
        public UserT5006DataTable UserT5006 { get; private set; }
        public UserT5007DataTable UserT5007 { get; private set; }
        public UserT778DataTable UserT778 { get; private set; }
        public UserTaxableIncomeDataTable UserTaxableIncome { get; private set; }
        public UserTaxResultDataTable UserTaxResult { get; private set; }

        public partial class AlimonyDataTable : TypedTable<AlimonyRow> { public AlimonyDataTable() : base("Alimony") { } }

        public partial class BusLossDataTable : TypedTable<BusLossRow> { public BusLossDataTable() : base("BusLoss") { } }

        public partial class CCBDataTable : TypedTable<CCBRow> { public CCBDataTable() : base("CCB") { } }

        public partial class CPT20DataTable : TypedTable<CPT20Row> { public CPT20DataTable() : base("CPT20") { } }

        public partial class DependantDataTable : TypedTable<DependantRow> { public DependantDataTable() : base("Dependant") { } }

        public partial class DependExpDataTable : TypedTable<DependExpRow> { public DependExpDataTable() : base("DependExp") { } }

        public partial class EfileInfoDataTable : TypedTable<EfileInfoRow> { public EfileInfoDataTable() : base("EfileInfo") { } }

        public partial class FCCA1972DataTable : TypedTable<FCCA1972Row> { public FCCA1972DataTable() : base("FCCA1972") { } }

        public partial class FedRetStatusDataTable : TypedTable<FedRetStatusRow> { public FedRetStatusDataTable() : base("FedRetStatus") { } }

        public partial class FileHistoryDataTable : TypedTable<FileHistoryRow> { public FileHistoryDataTable() : base("FileHistory") { } }

        public partial class FilingsTabDataTable : TypedTable<FilingsTabRow>
        {
            public FilingsTabDataTable() : base("FilingsTab") { }
            public FilingsTabRow NewFilingsTabRow() => (FilingsTabRow)NewRow();
        }

        public partial class FilingsValuesDataTable : TypedTable<FilingsValuesRow>
        {
            public FilingsValuesDataTable() : base("FilingsValues") { }
            public FilingsValuesRow NewFilingsValuesRow() => (FilingsValuesRow)NewRow();
        }

        public partial class FS10DataTable : TypedTable<FS10Row> { public FS10DataTable() : base("FS10") { } }

        public partial class FS12DataTable : TypedTable<FS12Row> { public FS12DataTable() : base("FS12") { } }

        public partial class FS12AttDataTable : TypedTable<FS12AttRow> { public FS12AttDataTable() : base("FS12Att") { } }

        public partial class FS13DataTable : TypedTable<FS13Row> { public FS13DataTable() : base("FS13") { } }

        public partial class FS5DataTable : TypedTable<FS5Row> { public FS5DataTable() : base("FS5") { } }

        public partial class FS5ListDataTable : TypedTable<FS5ListRow> { public FS5ListDataTable() : base("FS5List") { } }

        public partial class FS6DataTable : TypedTable<FS6Row> { public FS6DataTable() : base("FS6") { } }

        public partial class FS8DataTable : TypedTable<FS8Row> { public FS8DataTable() : base("FS8") { } }

        public partial class FS8QDataTable
        {
            public FS8QDataTable() { TableName = "FS8Q"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLineA, columnL371, columnL373, columnLine2_1, columnLine2_2, columnLine2_3, columnLine2_4, columnLine2_5, columnLine2_6, columnLine2_7, columnLine2_8, columnLine3_3, columnLine3_4, columnLine3_5, columnLine3_7, columnLine3_8, columnLine4_3, columnLine4_4, columnLine4_7, columnLine4_8, columnLine4_9, columnLine4_12, columnLine4_13, columnLine4_14, columnLine4_15, columnLine4_16, columnLine4_17, columnLine4_18, columnLine4_19, columnLine4_20, columnLine4_21, columnLine4_22, columnLine4_23;
            private FS8QRowChangeEventHandler FS8QRowChanged, FS8QRowChanging, FS8QRowDeleted, FS8QRowDeleting;
        }

        public class FS8QRowChangeEvent : TypedRowChangeEvent<FS8QRow>
        {
            public FS8QRowChangeEvent(FS8QRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void FS8QRowChangeEventHandler(object sender, FS8QRowChangeEvent e);

        public partial class GST370DataTable
        {
            public GST370DataTable() { TableName = "GST370"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnFname, columnyear, columnemployer, columnbn, columnLine1, columnLine2, columnLine3, columnLine4, columnLine5, columnLine6, columnLine7, columnLine7_1, columnLine7_2, columnLine7_3, columnLine8, columnLine9, columnLine10, columnLine11, columnLine12, columnLine13, columnLine14, columnLine15, columnLine16, columnA1, columnA2, columnA3, columnB1, columnB2, columnB3, columnC1, columnC2, columnC3, columnD1, columnD2, columnD3, columnE1, columnE2, columnE3, columnF1, columnF2, columnF3, columnG1, columnG2, columnG3, columnL6486, columnF5, columnF6, columnF7, columnF8, columnF9, columnF10, columnF11, columnF12, columnGST1_1, columnGST1_2, columnGST1_3, columnGST1_4, columnGST1_5, columnGST1_6, columnGST1_7, columnGST1_8, columnGST1_9, columnGST1_10, columnGST1_11, columnGST1_12, columnGST1_13, columnGST1_14, columnGST1_15, columnGST1_16, columnGST1_17, columnGST1_18, columnGST1_19, columnGST2_1, columnGST2_2, columnGST2_3, columnGST2_4, columnGST2_5, columnGST2_6, columnGST2_7, columnGST2_8, columnGST2_9, columnGST2_10, columnGST2_11, columnGST2_12, columnGST2_13, columnGST2_14, columnGST2_15, columnGST2_16, columnGST2_17, columnGST2_18, columnGST2_19, columnGST3_1, columnGST3_2, columnGST3_3, columnGST3_4, columnGST3_5, columnGST3_6, columnGST3_7, columnGST3_8, columnGST3_9, columnGST3_10, columnGST3_11, columnGST3_12, columnGST3_13, columnGST3_14, columnGST3_15, columnGST3_16, columnGST3_17, columnGST3_18, columnGST3_19, columnGSTA, columnGSTB, columnGSTB1, columnGSTB2, columnHST1_1, columnHST1_2, columnHST1_3, columnHST1_4, columnHST1_5, columnHST1_6, columnHST1_7, columnHST1_8, columnHST1_9, columnHST1_10, columnHST1_11, columnHST1_12, columnHST1_13, columnHST1_14, columnHST1_15, columnHST1_16, columnHST1_17, columnHST1_18, columnHST1_19, columnHST1_20, columnHST2_1, columnHST2_2, columnHST2_3, columnHST2_4, columnHST2_5, columnHST2_6, columnHST2_7, columnHST2_8, columnHST2_9, columnHST2_10, columnHST2_11, columnHST2_12, columnHST2_13, columnHST2_14, columnHST2_15, columnHST2_16, columnHST2_17, columnHST2_18, columnHST2_19, columnHST2_20, columnHST3_1, columnHST3_2, columnHST3_3, columnHST3_4, columnHST3_5, columnHST3_6, columnHST3_7, columnHST3_8, columnHST3_9, columnHST3_10, columnHST3_11, columnHST3_12, columnHST3_13, columnHST3_14, columnHST3_15, columnHST3_16, columnHST3_17, columnHST3_18, columnHST3_19, columnHST3_20, columnHSTC, columnHSTB, columnHSTD, columnHSTE, columnHSTD1, columnHSTD2, columnCCA_A, columnCCA_B, columnCCA_C, columnCCA_D, columnCCA_E;
        }

        public class GST370RowChangeEvent : TypedRowChangeEvent<GST370Row>
        {
            public GST370RowChangeEvent(GST370Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void GST370RowChangeEventHandler(object sender, GST370RowChangeEvent e);

        public partial class GSTC1DataTable : TypedTable<GSTC1Row> { public GSTC1DataTable() : base("GSTC1") { } }

        public partial class GSTC2DataTable : TypedTable<GSTC2Row> { public GSTC2DataTable() : base("GSTC2") { } }

        public partial class GSTC3DataTable : TypedTable<GSTC3Row> { public GSTC3DataTable() : base("GSTC3") { } }

        public partial class HistoryDataTable : TypedTable<HistoryRow> { public HistoryDataTable() : base("History") { } }

        public partial class HistoryTabsDataTable : TypedTable<HistoryTabsRow> { public HistoryTabsDataTable() : base("HistoryTabs") { } }

        public partial class HistoryValuesDataTable : TypedTable<HistoryValuesRow> { public HistoryValuesDataTable() : base("HistoryValues") { } }

        public partial class HST370_12DataTable : TypedTable<HST370_12Row> { public HST370_12DataTable() : base("HST370_12") { } }

        public partial class HST370_13DataTable : TypedTable<HST370_13Row> { public HST370_13DataTable() : base("HST370_13") { } }

        public partial class HST370_14DataTable : TypedTable<HST370_14Row> { public HST370_14DataTable() : base("HST370_14") { } }

        public partial class L104DetailsDataTable : TypedTable<L104DetailsRow> { public L104DetailsDataTable() : base("L104Details") { } }

        public partial class L130DetailsDataTable : TypedTable<L130DetailsRow> { public L130DetailsDataTable() : base("L130Details") { } }

        public partial class L221_2DetailsDataTable : TypedTable<L221_2DetailsRow> { public L221_2DetailsDataTable() : base("L221_2Details") { } }

        public partial class MB428ADataTable : TypedTable<MB428ARow> { public MB428ADataTable() : base("MB428A") { } }

        public partial class MB479ADataTable : TypedTable<MB479ARow> { public MB479ADataTable() : base("MB479A") { } }

        public partial class MBDepDataTable : TypedTable<MBDepRow> { public MBDepDataTable() : base("MBDep") { } }

        public partial class MBT1241DataTable : TypedTable<MBT1241Row> { public MBT1241DataTable() : base("MBT1241") { } }

        public partial class MBT1256DataTable : TypedTable<MBT1256Row> { public MBT1256DataTable() : base("MBT1256") { } }

        public partial class MBT1256_1DataTable : TypedTable<MBT1256_1Row> { public MBT1256_1DataTable() : base("MBT1256_1") { } }

        public partial class MBT1256_2DataTable : TypedTable<MBT1256_2Row> { public MBT1256_2DataTable() : base("MBT1256_2") { } }

        public partial class NETFILEDataTable
        {
            public NETFILEDataTable() { TableName = "NETFILE"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnL9903, columnL9905, columnL9906, columnL9907, columnL121S, columnOld121, columnL9909_1, columnL9909_2, columnL9909, columnL9910, columnL9911, columnL9912, columnL9913, columnL9914, columnL9917, columnL9919, columnL9922, columnL9971, columnL9972, columnL8001, columnL5507, columnL5522, columnL5522_1, columnL5522_2, columnL5522_3, columnL5522_4, columnL5522_5, columnL5522_b, columnL5529, columnL5529_1, columnL5912, columnL5527, columnL5527_1, columnL5548, columnL5549, columnL6089, columnL6326, columnL6327, columnL308, columnL5031, columnL5554, columnL5565, columnL310, columnL5032, columnL371, columnL373, columnL399, columnL5030, columnL5030_1, columnL5478, columnL5344, columnL5345_1, columnL5345_2, columnL5345, columnL5363, columnL5363_1, columnL5363_2, columnL5347, columnL5347_1, columnL5347_2, columnL5230, columnL5230_1, columnL5230_2, columnL5230_3, columnL5351, columnSpIncar, columnTPIncar, columnL487, columnL488, columnLine312, columnL5026, columnL5027, columnL5028, columnL5029, columnL5349, columnL5350, columnL260TOSI, columnL5368, columnL5368N, columnL5378, columnL5378_1, columnL5378_2, columnL5330, columnL5532, columnL5532_1, columnYung, columnL5033, columnL5034, columnL5033P, columnL5034P, columnL5123, columnL5122, columnL5555, columnL5540, columnL5479, columnL490, columnForPrt, columnForPrt2, columnRL90P, columnL5773, columnMYtax, columnDTchg, columnL5461;
            private NETFILERowChangeEventHandler NETFILERowChanged, NETFILERowChanging, NETFILERowDeleted, NETFILERowDeleting;
        }

        public class NETFILERowChangeEvent : TypedRowChangeEvent<NETFILERow>
        {
            public NETFILERowChangeEvent(NETFILERow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void NETFILERowChangeEventHandler(object sender, NETFILERowChangeEvent e);

        public partial class NL428ADataTable
        {
            public NL428ADataTable() { TableName = "NL428A"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLine89, columnLine91, columnLine92, columnL50_1, columnL50_2, columnL50_3, columnL55_1, columnL55_2, columnL55_3, columnL55_4, columnL60_1, columnL60_2, columnL60_3, columnL60_4, columnL65_1, columnL65_2, columnL65_3, columnL65_4, columnL70_1, columnL70_2, columnL70_3, columnL70_4, columnL75_1, columnL75_2, columnL75_3, columnL75_4, columnL80_1, columnL80_2, columnL80_3, columnL80_4, columnL100_1, columnL100_2, columnL100_3, columnL100_4, columnL125_1, columnL125_2, columnL125_3, columnL125_4, columnL175_1, columnL175_2, columnL175_3, columnL175_4, columnL250_1, columnL250_2, columnL250_3, columnL250_4, columnL300_1, columnL300_2, columnL300_3, columnL300_4, columnL350_1, columnL350_2, columnL350_3, columnL350_4, columnL400_1, columnL400_2, columnL400_3, columnL400_4, columnL450_1, columnL450_2, columnL450_3, columnL450_4, columnL500_1, columnL500_2, columnL500_3, columnL500_4, columnL550_1, columnL550_2, columnL550_3, columnL550_4, columnL600_1, columnL600_2, columnL600_3, columnL600_4;
        }

        public class NL428ARowChangeEvent : TypedRowChangeEvent<NL428ARow>
        {
            public NL428ARowChangeEvent(NL428ARow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void NL428ARowChangeEventHandler(object sender, NL428ARowChangeEvent e);

        public partial class OnBenDataTable : TypedTable<OnBenRow> { public OnBenDataTable() : base("OnBen") { } }

        public partial class ONTRDataTable
        {
            public ONTRDataTable() { TableName = "ONTR"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnLine26, columnLine27, columnLine28, columnLine29, columnLine30, columnLine31, columnLine32, columnLine33, columnLine34, columnLine35, columnLine36, columnLine37, columnLine38, columnLine39, columnLine40, columnLine41, columnLine42, columnLine43, columnLine44, columnSIN, columnL1_1, columnL1_2, columnL1_3, columnL1_4, columnL1_5, columnL2_1, columnL2_2, columnL2_3, columnL2_4, columnL2_5, columninc, columnLine2, columnLine4, columnLine5, columnLine6, columnLine8, columnLine9, columnLine11, columnLine12, columnLine13, columnLine13_1, columnLine14, columnLine15, columnLine16_1, columnLine16_2, columnLine16, columnLine17_1, columnLine17, columnLine18, columnLine19, columnLine20, columnLine21, columnLine22, columnpst, columnLine23, columnLine24, columnLine25;
            private ONTRRowChangeEventHandler ONTRRowChanged, ONTRRowChanging, ONTRRowDeleted, ONTRRowDeleting;
        }

        public class ONTRRowChangeEvent : TypedRowChangeEvent<ONTRRow>
        {
            public ONTRRowChangeEvent(ONTRRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void ONTRRowChangeEventHandler(object sender, ONTRRowChangeEvent e);

        public partial class P428DataTable : TypedTable<P428Row> { public P428DataTable() : base("P428") { } }

        public partial class P479DataTable : TypedTable<P479Row> { public P479DataTable() : base("P479") { } }

        public partial class ProfileIncY1DataTable : TypedTable<ProfileIncY1Row> { public ProfileIncY1DataTable() : base("ProfileIncY1") { } }

        public partial class PS11DataTable : TypedTable<PS11Row> { public PS11DataTable() : base("PS11") { } }

        public partial class PS12DataTable : TypedTable<PS12Row> { public PS12DataTable() : base("PS12") { } }

        public partial class PS12AttDataTable : TypedTable<PS12AttRow> { public PS12AttDataTable() : base("PS12Att") { } }

        public partial class PS14DataTable : TypedTable<PS14Row> { public PS14DataTable() : base("PS14") { } }

        public partial class PS2DataTable : TypedTable<PS2Row> { public PS2DataTable() : base("PS2") { } }

        public partial class PWSDataTable
        {
            public PWSDataTable() { TableName = "PWS"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLine5808_1, columnLine5808_2, columnLine5808_3, columnLine5808_4, columnLine5808_5, columnLine5808_6, columnLine5808_7, columnLine5816, columnLine5816_1, columnLine5816_2, columnLine5816_3, columnLine5820, columnLine5820_1, columnLine5820_2, columnLine5820_3, columnLine5820_4, columnLine5820_5, columnLine5836_1, columnLine5836_2, columnLine5836_3, columnLine5836_4, columnLine5836_5, columnLine5836_6, columnLine5836_7, columnLine5840, columnLine5840_1, columnLine5840_2, columnLine5840_3, columnLine5840_4, columnLine5840_5, columnLine5844, columnLine5844_1, columnLine5844_2, columnLine5844_3, columnLine5844_4, columnLine5844_5, columnLine5844_M1, columnLine5844_M2, columnLine5848_FN, columnLine5848_LN, columnLine5848_1, columnLine5848_2, columnLine5848_3, columnLine5848_4, columnLine5848_5, columnLine5848_6, columnLine5848_7, columnLine5848_8, columnLine5848_9, columnLine5872_1, columnLine5872_2, columnLine5872_3_1, columnLine5872_3, columnLine5872_2M, columnLine5872_3M, columnLine5872_5, columnLine20, columnLine20_1_1, columnLine20_1_2, columnLine20_1_3, columnLine20_1_4, columnLine20_1_5, columnLine20_1_6, columnLine20_2_1, columnLine20_2_2, columnLine20_2_3, columnLine20_2_4, columnLine20_2_5, columnLine20_2_6, columnLine20_3_1, columnLine20_3_2, columnLine20_3_3, columnLine20_3_4, columnLine20_3_5, columnLine20_3_6, columnLine20_4_1, columnLine20_4_2, columnLine20_4_3, columnLine20_4_4, columnLine20_4_5, columnLine20_4_6, columnLine20_5_1, columnLine20_5_2, columnLine20_5_3, columnLine20_5_4, columnLine20_5_5, columnLine20_5_6, columnLine6152_1, columnLine6152_2, columnLine6152_3, columnLine6152_4, columnLine6152_5, columnLinePad0, columnLinePad1, columnLinePad2, columnLinePad3, columnLinePad4, columnLinePad5, columnLinePad6, columnLinePad7;
            private PWSRowChangeEventHandler PWSRowChanged, PWSRowChanging, PWSRowDeleted;
        }

        public class PWSRowChangeEvent : TypedRowChangeEvent<PWSRow>
        {
            public PWSRowChangeEvent(PWSRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void PWSRowChangeEventHandler(object sender, PWSRowChangeEvent e);

        public partial class RC267DataTable : TypedTable<RC267Row> { public RC267DataTable() : base("RC267") { } }

        public partial class RC268DataTable : TypedTable<RC268Row> { public RC268DataTable() : base("RC268") { } }

        public partial class RC269DataTable : TypedTable<RC269Row> { public RC269DataTable() : base("RC269") { } }

        public partial class RC310DataTable : TypedTable<RC310Row> { public RC310DataTable() : base("RC310") { } }

        public partial class RC381DataTable : TypedTable<RC381Row> { public RC381DataTable() : base("RC381") { } }

        public partial class RC383DataTable : TypedTable<RC383Row> { public RC383DataTable() : base("RC383") { } }

        public partial class RC62DataTable : TypedTable<RC62Row> { public RC62DataTable() : base("RC62") { } }

        public partial class RC71DataTable : TypedTable<RC71Row> { public RC71DataTable() : base("RC71") { } }

        public partial class RC72DataTable : TypedTable<RC72Row> { public RC72DataTable() : base("RC72") { } }

        public partial class RL1DataTable : TypedTable<RL1Row> { public RL1DataTable() : base("RL1") { } }

        public partial class RRSP1DetailsDataTable : TypedTable<RRSP1DetailsRow> { public RRSP1DetailsDataTable() : base("RRSP1Details") { } }

        public partial class RRSP2DetailsDataTable : TypedTable<RRSP2DetailsRow> { public RRSP2DetailsDataTable() : base("RRSP2Details") { } }

        public partial class RRSPLimitDataTable : TypedTable<RRSPLimitRow> { public RRSPLimitDataTable() : base("RRSPLimit") { } }

        public partial class S9DetailsDataTable : TypedTable<S9DetailsRow> { public S9DetailsDataTable() : base("S9Details") { } }

        public partial class SequenceNumbDataTable : TypedTable<SequenceNumbRow> { public SequenceNumbDataTable() : base("SequenceNumb") { } }

        public partial class SK479ADataTable : TypedTable<SK479ARow> { public SK479ADataTable() : base("SK479A") { } }

        public partial class SummeryDataTable : TypedTable<SummeryRow> { public SummeryDataTable() : base("Summery") { } }

        public partial class T1013DataTable : TypedTable<T1013Row> { public T1013DataTable() : base("T1013") { } }

        public partial class T1032DataTable : TypedTable<T1032Row> { public T1032DataTable() : base("T1032") { } }

        public partial class T1135DataTable { public T1135DataTable() { TableName = "T1135"; BeginInit(); InitClass(); EndInit(); } }

        public partial class T1135_AT1DataTable : TypedTable<T1135_AT1Row> { public T1135_AT1DataTable() : base("T1135_AT1") { } }

        public partial class T1135_AT2DataTable : TypedTable<T1135_AT2Row> { public T1135_AT2DataTable() : base("T1135_AT2") { } }

        public partial class T1135_AT3DataTable : TypedTable<T1135_AT3Row> { public T1135_AT3DataTable() : base("T1135_AT3") { } }

        public partial class T1135_AT4DataTable : TypedTable<T1135_AT4Row> { public T1135_AT4DataTable() : base("T1135_AT4") { } }

        public partial class T1135_AT5DataTable : TypedTable<T1135_AT5Row> { public T1135_AT5DataTable() : base("T1135_AT5") { } }

        public partial class T1135_AT6DataTable : TypedTable<T1135_AT6Row> { public T1135_AT6DataTable() : base("T1135_AT6") { } }

        public partial class T1135_AT7DataTable : TypedTable<T1135_AT7Row> { public T1135_AT7DataTable() : base("T1135_AT7") { } }

        public partial class T1163P1DataTable : TypedTable<T1163P1Row> { public T1163P1DataTable() : base("T1163P1") { } }

        public partial class T1163P2DataTable
        {
            public T1163P2DataTable() { TableName = "T1163P2"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnC11, columnC12, columnC13, columnC14, columnC15, columnC16, columnC17, columnC18, columnC19, columnC110, columnC111, columnC112, columnC113, columnC114, columnC115, columnC116, columnC117, columnC118, columnC119, columnC120, columnC121, columnC122, columnC123, columnC124, columnC125, columnC126, columnC127, columnC128, columnC21, columnC22, columnC23, columnC24, columnC25, columnC26, columnC27, columnC28, columnC29, columnC210, columnC211, columnC212, columnC213, columnC214, columnC215, columnC216, columnC217, columnC218, columnC219, columnC220, columnC221, columnC222, columnC223, columnC224, columnC225, columnC226, columnC227, columnC228, columnC31, columnC32, columnC33, columnC34, columnC35, columnC36, columnC37, columnC38, columnC39, columnC310, columnC311, columnC312, columnC313, columnC314, columnC315, columnC316, columnC317, columnC318, columnC319, columnC320, columnC321, columnC322, columnC323, columnC324, columnC325, columnC326, columnC327, columnC328, columnL9950, columnL9540, columnL9544, columnL9574, columnL9575, columnL9601, columnL9605, columnL9607, columnL9610, columnL9611, columnL9612, columnL9613, columnL9614, columnL9600, columnL9600_1, columnor12, columnor13, columnor22, columnor23, columnor32, columnor33, columnLB, columnGross;
            private T1163P2RowChangeEventHandler T1163P2RowChanged, T1163P2RowChanging, T1163P2RowDeleted, T1163P2RowDeleting;
        }

        public class T1163P2RowChangeEvent : TypedRowChangeEvent<T1163P2Row>
        {
            public T1163P2RowChangeEvent(T1163P2Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T1163P2RowChangeEventHandler(object sender, T1163P2RowChangeEvent e);

        public partial class T1163P3DataTable
        {
            public T1163P3DataTable() { TableName = "T1163P3"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnC11, columnC12, columnC13, columnC14, columnC15, columnC16, columnC17, columnC18, columnC19, columnC110, columnC111, columnC112, columnC113, columnC114, columnC21, columnC22, columnC23, columnC24, columnC25, columnC26, columnC27, columnC28, columnC29, columnC210, columnC211, columnC212, columnC213, columnC214, columnC31, columnC32, columnC33, columnC34, columnC35, columnC36, columnC37, columnC38, columnC39, columnC310, columnC311, columnC312, columnC313, columnC314, columnL9960, columnL9661, columnL9662, columnL9663, columnL9665, columnL9713, columnL9764, columnL9714, columnL9799, columnL9801, columnL9802, columnL9815, columnL9822, columnL9836, columnL9953, columnex12, columnex13, columnex14, columnex15, columnex16, columnex17, columnex18, columnex19, columnex110, columnex111, columnex112, columnex113, columnex114, columnex115, columnex116, columnex117, columnex118, columnex22, columnex23, columnex24, columnex25, columnex26, columnex27, columnex28, columnex29, columnex210, columnex211, columnex212, columnex213, columnex214, columnex215, columnex216, columnex217, columnex218, columnex32, columnex33, columnex34, columnex35, columnex36, columnex37, columnex38, columnex39, columnex310, columnex311, columnex312, columnex313, columnex314, columnex315, columnex316, columnex317, columnex318, columnL9760, columnL9765, columnL9792, columnL9795, columnL9796, columnL9798, columnL9804, columnL9805, columnL9807, columnL9808, columnL9809, columnL9810, columnL9811, columnL9816, columnL9819, columnL9820, columnL9821, columnL9823, columnL9824, columnL9825, columnL9826, columnL9827, columnL9829, columnL9936, columnL9937, columnL9938, columnL9896, columnL9896_1, columnL9896_2, columnL9896_t, columnNex11, columnNex12, columnNex13, columnNex14, columnNex15, columnNex16, columnNex17, columnNex18, columnNex21, columnNex22, columnNex23, columnNex24, columnNex25, columnNex26, columnNex27, columnNex28, columnNex31, columnNex32, columnNex33, columnNex34, columnNex35, columnNex36, columnNex37, columnNex38, columnTotal, columnBN, columnResult, columnTotalC, columnTotalD, columnTotalE, columnLineA, columnLineB, columnLineC, columnLineD, columnLineE, columnLineF, columnLineG, columnLineH, columnLineI, columnLineJ, columnElec1, columnElec2;
            private T1163P3RowChangeEventHandler T1163P3RowChanged, T1163P3RowChanging, T1163P3RowDeleted, T1163P3RowDeleting;
        }

        public class T1163P3RowChangeEvent : TypedRowChangeEvent<T1163P3Row>
        {
            public T1163P3RowChangeEvent(T1163P3Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T1163P3RowChangeEventHandler(object sender, T1163P3RowChangeEvent e);

        public partial class T1170DataTable : TypedTable<T1170Row> { public T1170DataTable() : base("T1170") { } }

        public partial class T1175P1DataTable : TypedTable<T1175P1Row> { public T1175P1DataTable() : base("T1175P1") { AddStatementColumns(); } }

        public partial class T1175P2DataTable
        {
            public T1175P2DataTable() { TableName = "T1175P2"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnA11, columnA12, columnA13, columnA14, columnA21, columnA22, columnA23, columnA24, columnA31, columnA32, columnA33, columnA34, columnA41, columnA42, columnA43, columnA44, columnA51, columnA52, columnA53, columnA54, columnAelg1, columnAelg2, columnAelg3, columnAelg4, columnL9925, columnB11, columnB12, columnB21, columnB22, columnB31, columnB32, columnB41, columnB42, columnB51, columnB52, columnBelg1, columnBelg2, columnL9927, columnC11, columnC12, columnC21, columnC22, columnC31, columnC32, columnC41, columnC42, columnC51, columnC52, columnL9926, columnD11, columnD12, columnD21, columnD22, columnD31, columnD32, columnD41, columnD42, columnD51, columnD52, columnL9928, columnL9923, columnL9924, columnL9929, columnL9930, columnL9931, columnL9932, columnL9933;
            private T1175P2RowChangeEventHandler T1175P2RowChanged, T1175P2RowChanging, T1175P2RowDeleted, T1175P2RowDeleting;
        }

        public class T1175P2RowChangeEvent : TypedRowChangeEvent<T1175P2Row>
        {
            public T1175P2RowChangeEvent(T1175P2Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T1175P2RowChangeEventHandler(object sender, T1175P2RowChangeEvent e);

        public partial class T1206DataTable : TypedTable<T1206Row> { public T1206DataTable() : base("T1206") { } }

        public partial class T1212DataTable : TypedTable<T1212Row> { public T1212DataTable() : base("T1212") { } }

        public partial class T1223DataTable : TypedTable<T1223Row> { public T1223DataTable() : base("T1223") { } }

        public partial class T1229DataTable
        {
            public T1229DataTable() { TableName = "T1229"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnid1, columnid2, columnid3, columncce11, columncce12, columncce13, columncce1t, columncce21, columncce22, columncce23, columncce2t, columncce31, columncce32, columncce33, columncce3t, columncde11, columncde12, columncde13, columncde1t, columncde21, columncde22, columncde23, columncde2t, columncde31, columncde32, columncde33, columncde3t, columnitc11, columnitc12, columnitc13, columnitc1t, columnL130, columnL129, columnce11, columnce21, columnce22, columnce23, columnce2T, columnce31, columnce32, columnce33, columnce34, columnce35, columnce36, columnce3T, columnceA, columnce41, columnceB, columnceT, columncd11, columncd21, columncd22, columncd23, columncd2T, columncd31, columncd32, columncd35, columncd36, columncd3T, columncdA, columncd41, columncdB, columncdT, columncc11, columncc22, columncc23, columncc2T, columncc35, columncc36, columncc3T, columnccA, columncc41, columnccB, columnccT, columnOT1, columnOT2, columnLC11, columnLC12, columnLC13, columnLC22, columnLC23, columnLD11, columnLD12, columnLD13, columnLD21, columnLD22, columnLD23, columnLE11, columnLE12, columnLE13, columnLE21, columnLE22, columnLE23, columnLF11, columnLF21, columnLG11, columnLG21, columnLG11_1, columnLG21_1, columnLH11, columnLH21, columnLK11, columnLK21, columnLK31, columnL31, columnL32, columnL34, columnL35, columnL41, columnL42, columnL43, columnL51, columnL51_1;
            private T1229RowChangeEventHandler T1229RowChanged, T1229RowChanging;
        }

        public class T1229RowChangeEvent : TypedRowChangeEvent<T1229Row>
        {
            public T1229RowChangeEvent(T1229Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T1229RowChangeEventHandler(object sender, T1229RowChangeEvent e);

        public partial class T1237DataTable : TypedTable<T1237Row> { public T1237DataTable() : base("T1237") { } }

        public partial class T183DataTable : TypedTable<T183Row> { public T183DataTable() : base("T183") { } }

        public partial class T1ADataTable : TypedTable<T1ARow> { public T1ADataTable() : base("T1A") { } }

        public partial class T1ADJDataTable : TypedTable<T1ADJRow> { public T1ADJDataTable() : base("T1ADJ") { } }

        public partial class T1ADJ_CDataTable : TypedTable<T1ADJ_CRow> { public T1ADJ_CDataTable() : base("T1ADJ_C") { } }

        public partial class T1MDataTable : TypedTable<T1MRow> { public T1MDataTable() : base("T1M") { } }

        public partial class T2017DataTable : TypedTable<T2017Row> { public T2017DataTable() : base("T2017") { } }

        public partial class T2042P1DataTable : TypedTable<T2042P1Row> { public T2042P1DataTable() : base("T2042P1") { } }

        public partial class T2042P2DataTable : TypedTable<T2042P2Row> { public T2042P2DataTable() : base("T2042P2") { } }

        public partial class T2042P5DataTable
        {
            public T2042P5DataTable() { TableName = "T2042P5"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnLa11, columnLa21, columnLa31, columnLa41, columnLa51, columnLa61, columnLa71, columnLa81, columnLa91, columnLa9_1, columnLa101, columnLa10_1, columnLa111, columnLa121, columnLa131, columnLa141, columnLa151, columnLa12, columnLa22, columnLa32, columnLa42, columnLa52, columnLa62, columnLa72, columnLa82, columnLa92, columnLa102, columnLa112, columnLa122, columnLa132, columnLa142, columnLa152, columnLaT, columnLba1, columnLbb1, columnLbi1, columnLbii1, columnLbT1, columnLba2, columnLbb2, columnLbi2, columnLbii2, columnLbT2, columnLc11, columnLc21, columnLc31, columnLc41, columnLc51, columnLci1, columnLc61, columnLcii1, columnLc71, columnLcT1, columnLc12, columnLc22, columnLc32, columnLc42, columnLc52, columnLci2, columnLc62, columnLcii2, columnLc72, columnLcT2;
            private T2042P5RowChangeEventHandler T2042P5RowChanged, T2042P5RowChanging, T2042P5RowDeleted, T2042P5RowDeleting;
        }

        public class T2042P5RowChangeEvent : TypedRowChangeEvent<T2042P5Row>
        {
            public T2042P5RowChangeEvent(T2042P5Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T2042P5RowChangeEventHandler(object sender, T2042P5RowChangeEvent e);

        public partial class T2091DataTable
        {
            private void InitClass()
            {
                Columns.Add(columnSIN = new DataColumn("SIN", typeof(int)));
                Columns.Add(columnSeq = new DataColumn("Seq", typeof(int)));
                Columns.Add(columnReqd = new DataColumn("Reqd", typeof(double)));
                Columns.Add(columnStreet = new DataColumn("Street", typeof(string)));
                Columns.Add(columnProv = new DataColumn("Prov", typeof(string)));
                Columns.Add(columnPC = new DataColumn("PC", typeof(string)));
                Columns.Add(columnCity = new DataColumn("City", typeof(string)));
                Columns.Add(columnCntry = new DataColumn("Cntry", typeof(string)));
                Columns.Add(columnL9955 = new DataColumn("L9955", typeof(string)));
                Columns.Add(columnL9954 = new DataColumn("L9954", typeof(double)));
                Columns.Add(columnLine1 = new DataColumn("Line1", typeof(double)));
                Columns.Add(columnLine2 = new DataColumn("Line2", typeof(double)));
                Columns.Add(columnLine3 = new DataColumn("Line3", typeof(double)));
                Columns.Add(columnL9956 = new DataColumn("L9956", typeof(double)));
                Columns.Add(columnLine4 = new DataColumn("Line4", typeof(double)));
                Columns.Add(columnLine5 = new DataColumn("Line5", typeof(double)));
                Columns.Add(columnLine6 = new DataColumn("Line6", typeof(double)));
                Columns.Add(columnLine7 = new DataColumn("Line7", typeof(double)));
                Columns.Add(columnLine8 = new DataColumn("Line8", typeof(double)));
                Columns.Add(columnLine9 = new DataColumn("Line9", typeof(double)));
                Columns.Add(columnLine10 = new DataColumn("Line10", typeof(double)));
                Columns.Add(columnLine11 = new DataColumn("Line11", typeof(double)));
                Columns.Add(columnLine12 = new DataColumn("Line12", typeof(double)));
                Columns.Add(columnLine13 = new DataColumn("Line13", typeof(double)));
                Columns.Add(columnLine14 = new DataColumn("Line14", typeof(double)));
                Columns.Add(columnLine15 = new DataColumn("Line15", typeof(double)));
                Columns.Add(columnLine16 = new DataColumn("Line16", typeof(double)));
                Columns.Add(columnLine17 = new DataColumn("Line17", typeof(double)));
                Columns.Add(columnLine18 = new DataColumn("Line18", typeof(double)));
                Columns.Add(columnLine19 = new DataColumn("Line19", typeof(double)));
                Columns.Add(columnL19O = new DataColumn("L19O", typeof(double)));
                Columns.Add(columnLine20 = new DataColumn("Line20", typeof(double)));
                Columns.Add(columnLine21 = new DataColumn("Line21", typeof(double)));
                Columns.Add(columnLine22 = new DataColumn("Line22", typeof(double)));
                Columns.Add(columnLine23 = new DataColumn("Line23", typeof(double)));
                Columns.Add(columnLine24 = new DataColumn("Line24", typeof(double)));
                Columns.Add(columnPart2 = new DataColumn("Part2", typeof(double)));
                Columns.Add(columnLine25 = new DataColumn("Line25", typeof(double)));
                Columns.Add(columnLine26 = new DataColumn("Line26", typeof(double)));
                Columns.Add(columnLine27 = new DataColumn("Line27", typeof(double)));
                Columns.Add(columnLine28 = new DataColumn("Line28", typeof(double)));
                Columns.Add(columnLine29 = new DataColumn("Line29", typeof(double)));
                Columns.Add(columnLine30 = new DataColumn("Line30", typeof(double)));
                Columns.Add(columnLine31 = new DataColumn("Line31", typeof(double)));
                Columns.Add(columnLine32 = new DataColumn("Line32", typeof(double)));
                Columns.Add(columnLine33 = new DataColumn("Line33", typeof(double)));
                Columns.Add(columnLine34 = new DataColumn("Line34", typeof(double)));
                Columns.Add(columnLine35 = new DataColumn("Line35", typeof(double)));
                Columns.Add(columnLine36 = new DataColumn("Line36", typeof(double)));
                Columns.Add(columnLine37 = new DataColumn("Line37", typeof(double)));
                Columns.Add(columnLine38 = new DataColumn("Line38", typeof(double)));
                Columns.Add(columnLine39 = new DataColumn("Line39", typeof(double)));
                Columns.Add(columnLine40 = new DataColumn("Line40", typeof(double)));
                Columns.Add(columnLine41 = new DataColumn("Line41", typeof(double)));
                Columns.Add(columnLine42 = new DataColumn("Line42", typeof(double)));
                Columns.Add(columnLine43 = new DataColumn("Line43", typeof(double)));
                Columns.Add(columnLine44 = new DataColumn("Line44", typeof(double)));
                Columns.Add(columnLine45 = new DataColumn("Line45", typeof(double)));
                Columns.Add(columnLine46 = new DataColumn("Line46", typeof(double)));
                Columns.Add(columnLine47 = new DataColumn("Line47", typeof(double)));
                Columns.Add(columnLine48 = new DataColumn("Line48", typeof(double)));
                Columns.Add(columnLine49 = new DataColumn("Line49", typeof(double)));
                Columns.Add(columnLine50 = new DataColumn("Line50", typeof(double)));
                Columns.Add(columnLine51 = new DataColumn("Line51", typeof(double)));
                Columns.Add(columnLine51Q = new DataColumn("Line51Q", typeof(double)));
                Columns.Add(columnLine52 = new DataColumn("Line52", typeof(double)));
                Columns.Add(columnLine53 = new DataColumn("Line53", typeof(double)));
                Columns.Add(columnLine54 = new DataColumn("Line54", typeof(double)));
                Columns.Add(columnLine55 = new DataColumn("Line55", typeof(double)));
                Columns.Add(columnLine56 = new DataColumn("Line56", typeof(double)));
            }
            internal void InitVars()
            {
                columnSIN = Columns["SIN"];
                columnSeq = Columns["Seq"];
                columnReqd = Columns["Reqd"];
                columnStreet = Columns["Street"];
                columnProv = Columns["Prov"];
                columnPC = Columns["PC"];
                columnCity = Columns["City"];
                columnCntry = Columns["Cntry"];
                columnL9955 = Columns["L9955"];
                columnL9954 = Columns["L9954"];
                columnLine1 = Columns["Line1"];
                columnLine2 = Columns["Line2"];
                columnLine3 = Columns["Line3"];
                columnL9956 = Columns["L9956"];
                columnLine4 = Columns["Line4"];
                columnLine5 = Columns["Line5"];
                columnLine6 = Columns["Line6"];
                columnLine7 = Columns["Line7"];
                columnLine8 = Columns["Line8"];
                columnLine9 = Columns["Line9"];
                columnLine10 = Columns["Line10"];
                columnLine11 = Columns["Line11"];
                columnLine12 = Columns["Line12"];
                columnLine13 = Columns["Line13"];
                columnLine14 = Columns["Line14"];
                columnLine15 = Columns["Line15"];
                columnLine16 = Columns["Line16"];
                columnLine17 = Columns["Line17"];
                columnLine18 = Columns["Line18"];
                columnLine19 = Columns["Line19"];
                columnL19O = Columns["L19O"];
                columnLine20 = Columns["Line20"];
                columnLine21 = Columns["Line21"];
                columnLine22 = Columns["Line22"];
                columnLine23 = Columns["Line23"];
                columnLine24 = Columns["Line24"];
                columnPart2 = Columns["Part2"];
                columnLine25 = Columns["Line25"];
                columnLine26 = Columns["Line26"];
                columnLine27 = Columns["Line27"];
                columnLine28 = Columns["Line28"];
                columnLine29 = Columns["Line29"];
                columnLine30 = Columns["Line30"];
                columnLine31 = Columns["Line31"];
                columnLine32 = Columns["Line32"];
                columnLine33 = Columns["Line33"];
                columnLine34 = Columns["Line34"];
                columnLine35 = Columns["Line35"];
                columnLine36 = Columns["Line36"];
                columnLine37 = Columns["Line37"];
                columnLine38 = Columns["Line38"];
                columnLine39 = Columns["Line39"];
                columnLine40 = Columns["Line40"];
                columnLine41 = Columns["Line41"];
                columnLine42 = Columns["Line42"];
                columnLine43 = Columns["Line43"];
                columnLine44 = Columns["Line44"];
                columnLine45 = Columns["Line45"];
                columnLine46 = Columns["Line46"];
                columnLine47 = Columns["Line47"];
                columnLine48 = Columns["Line48"];
                columnLine49 = Columns["Line49"];
                columnLine50 = Columns["Line50"];
                columnLine51 = Columns["Line51"];
                columnLine51Q = Columns["Line51Q"];
                columnLine52 = Columns["Line52"];
                columnLine53 = Columns["Line53"];
                columnLine54 = Columns["Line54"];
                columnLine55 = Columns["Line55"];
                columnLine56 = Columns["Line56"];
            }
        }

        public class T2091RowChangeEvent : TypedRowChangeEvent<T2091Row>
        {
            public T2091RowChangeEvent(T2091Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T2091RowChangeEventHandler(object sender, T2091RowChangeEvent e);

        public partial class T2124P1DataTable : TypedTable<T2124P1Row> { public T2124P1DataTable() : base("T2124P1") { } }

        public partial class T2124P2DataTable
        {
            public T2124P2DataTable() { TableName = "T2124P2"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnLg, columnLh, columnLh1, columnL9974, columnL9943, columnLj, columnL9945, columnL9946, columnL9946N, columnLi1_1, columnLi2_1, columnLi3_1, columnLi4_1, columnLi5_1, columnLi1, columnLi2, columnLi3, columnLi4, columnLi5, columnLiT, columnHeat, columnElec, columnIns, columnMaint, columnMorg, columnProp, columnOther, columnOtherD, columnSub1, columnPers, columnSub2, columnCapit, columnCarried, columnSub3, columnNinc, columnBusUse, columnTotal, columnP1name, columnP1Lname, columnP1Addr, columnP1Prov, columnP1PC, columnP1shr, columnP1per, columnP2name, columnP2Lname, columnP2Addr, columnP2Prov, columnP2PC, columnP2shr, columnP2per, columnP3name, columnP3Lname, columnP3Addr, columnP3Prov, columnP3PC, columnP3shr, columnP3per, columnP4name, columnP4Lname, columnP4Addr, columnP4Prov, columnP4PC, columnP4shr, columnP4per, columnP5name, columnP5Lname, columnP5Addr, columnP5Prov, columnP5PC, columnP5shr, columnP5per, columnL9931, columnL9932, columnL9933;
            private T2124P2RowChangeEventHandler T2124P2RowChanged, T2124P2RowChanging;
        }

        public class T2124P2RowChangeEvent : TypedRowChangeEvent<T2124P2Row>
        {
            public T2124P2RowChangeEvent(T2124P2Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T2124P2RowChangeEventHandler(object sender, T2124P2RowChangeEvent e);

        public partial class T2124P3DataTable
        {
            public T2124P3DataTable() { TableName = "T2124P3"; BeginInit(); InitColumns(); AddStatementColumns(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnA11, columnA12, columnA13, columnA14, columnA15, columnA16, columnA17, columnA18, columnA19, columnA110, columnA21, columnA22, columnA23, columnA24, columnA25, columnA26, columnA27, columnA28, columnA29, columnA210, columnA31, columnA32, columnA33, columnA34, columnA35, columnA36, columnA37, columnA38, columnA39, columnA310, columnA41_1, columnA42_1, columnA43_1, columnA44_1, columnA45_1, columnA46_1, columnA47_1, columnA48_1, columnA49_1, columnA410_1, columnA41, columnA42, columnA43, columnA44, columnA45, columnA46, columnA47, columnA48, columnA49, columnA410, columnA51, columnA52, columnA53, columnA54, columnA55, columnA56, columnA57, columnA58, columnA59, columnA510, columnA61, columnA62, columnA63, columnA64, columnA65, columnA66, columnA67, columnA68, columnA69, columnA610, columnA71, columnA72, columnA73, columnA74, columnA75, columnA76, columnA77, columnA78, columnA79, columnA710, columnA71_1, columnA72_1, columnA73_1, columnA74_1, columnA75_1, columnA76_1, columnA77_1, columnA78_1, columnA79_1, columnA710_1, columnA81, columnA82, columnA83, columnA84, columnA85, columnA86, columnA87, columnA88, columnA89, columnA810, columnA81_1, columnA82_1, columnA83_1, columnA84_1, columnA85_1, columnA86_1, columnA87_1, columnA88_1, columnA89_1, columnA810_1, columnA91, columnA92, columnA93, columnA94, columnA95, columnA96, columnA97, columnA98, columnA99, columnA910, columnA9T, columnA9TOver, columnA9Over, columnA101, columnA102, columnA103, columnA104, columnA105, columnA106, columnA107, columnA108, columnA109, columnA1010, columnB11, columnB12, columnB13, columnB14, columnB15, columnB16, columnB21, columnB22, columnB23, columnB24, columnB25, columnB26, columnB31, columnB32, columnB33, columnB34, columnB35, columnB36, columnB41, columnB42, columnB43, columnB44, columnB45, columnB46, columnB51, columnB52, columnB53, columnB54, columnB55, columnB56, columnBelg1, columnBelg2, columnBelg3, columnBelg4, columnBelg5, columnBelg6, columnL9925, columnC11, columnC12, columnC13, columnC14, columnC21, columnC22, columnC23, columnC24, columnC31, columnC32, columnC33, columnC34, columnC41, columnC42, columnC43, columnC44, columnC51, columnC52, columnC53, columnC54, columnCelg1, columnCelg2, columnCelg3, columnCelg4, columnL9927, columnD11, columnD12, columnD13, columnD21, columnD22, columnD23, columnD31, columnD32, columnD33, columnD41, columnD42, columnD43, columnD51, columnD52, columnD53, columnL9926, columnE11, columnE12, columnE13, columnE21, columnE22, columnE23, columnE31, columnE32, columnE33, columnE41, columnE42, columnE43, columnE51, columnE52, columnE53, columnL9928, columnL9923, columnL9924;
        }

        public partial class T2124P4DataTable
        {
            public T2124P4DataTable() { TableName = "T2124P4"; BeginInit(); InitClass(); AddStatementColumns(); EndInit(); }
            private DataColumn columnLineA, columnLineB, columnLineC, columnLineD, columnLineE, columnLineF, columnLineG, columnLineH, columnLineI, columnLineJ, columnElec1, columnElec2, columnResult, columnDayY1, columnDayY2, columnSIN, columnSeq, columnLa11, columnLa21, columnLa31, columnLa41, columnLa51, columnLa61, columnLa71, columnLa81, columnLa91, columnLa9_1, columnLa101, columnLa10_1, columnLa111, columnLa121, columnLa131, columnLa141, columnLa151, columnLa12, columnLa22, columnLa32, columnLa42, columnLa52, columnLa62, columnLa72, columnLa82, columnLa92, columnLa102, columnLa112, columnLa122, columnLa132, columnLa142, columnLa152, columnLaT, columnLba1, columnLbb1, columnLbi1, columnLbii1, columnLbT1, columnLba2, columnLbb2, columnLbi2, columnLbii2, columnLbT2, columnLc11, columnLc21, columnLc31, columnLc41, columnLc51, columnLci1, columnLc61, columnLcii1, columnLc71, columnLcT1, columnLc12, columnLc22, columnLc32, columnLc42, columnLc52, columnLci2, columnLc62, columnLcii2, columnLc72, columnLcT2, columnBN;
            private void InitClass()
            {
                Columns.Add(columnLineA = new DataColumn(global::A.GMD.N(5317), typeof(double)));
                Columns.Add(columnLineB = new DataColumn(global::A.GMD.N(15249), typeof(double)));
                Columns.Add(columnLineC = new DataColumn(global::A.GMD.N(15260), typeof(double)));
                Columns.Add(columnLineD = new DataColumn(global::A.GMD.N(16393), typeof(double)));
                Columns.Add(columnLineE = new DataColumn(global::A.GMD.N(5306), typeof(double)));
                Columns.Add(columnLineF = new DataColumn(global::A.GMD.N(16404), typeof(double)));
                Columns.Add(columnLineG = new DataColumn(global::A.GMD.N(1243), typeof(double)));
                Columns.Add(columnLineH = new DataColumn(global::A.GMD.N(16437), typeof(double)));
                Columns.Add(columnLineI = new DataColumn(global::A.GMD.N(1269), typeof(double)));
                Columns.Add(columnLineJ = new DataColumn(global::A.GMD.N(26409), typeof(double)));
                Columns.Add(columnElec1 = new DataColumn(global::A.GMD.N(397589), typeof(string)));
                Columns.Add(columnElec2 = new DataColumn(global::A.GMD.N(402324), typeof(string)));
                Columns.Add(columnResult = new DataColumn(global::A.GMD.N(394806), typeof(double)));
                Columns.Add(columnDayY1 = new DataColumn(global::A.GMD.N(1427338), typeof(int)));
                Columns.Add(columnDayY2 = new DataColumn(global::A.GMD.N(1427349), typeof(int)));
                Columns.Add(columnSIN = new DataColumn(global::A.GMD.N(7575), typeof(int)));
                Columns.Add(columnSeq = new DataColumn(global::A.GMD.N(5650), typeof(int)));
                Columns.Add(columnLa11 = new DataColumn(global::A.GMD.N(433453), typeof(int)));
                Columns.Add(columnLa21 = new DataColumn(global::A.GMD.N(433462), typeof(int)));
                Columns.Add(columnLa31 = new DataColumn(global::A.GMD.N(387472), typeof(double)));
                Columns.Add(columnLa41 = new DataColumn(global::A.GMD.N(1426161), typeof(double)));
                Columns.Add(columnLa51 = new DataColumn(global::A.GMD.N(387441), typeof(double)));
                Columns.Add(columnLa61 = new DataColumn(global::A.GMD.N(387423), typeof(double)));
                Columns.Add(columnLa71 = new DataColumn(global::A.GMD.N(387503), typeof(double)));
                Columns.Add(columnLa81 = new DataColumn(global::A.GMD.N(387396), typeof(double)));
                Columns.Add(columnLa91 = new DataColumn(global::A.GMD.N(433471), typeof(double)));
                Columns.Add(columnLa9_1 = new DataColumn(global::A.GMD.N(433480), typeof(string)));
                Columns.Add(columnLa101 = new DataColumn(global::A.GMD.N(433491), typeof(double)));
                Columns.Add(columnLa10_1 = new DataColumn(global::A.GMD.N(433502), typeof(string)));
                Columns.Add(columnLa111 = new DataColumn(global::A.GMD.N(1426170), typeof(double)));
                Columns.Add(columnLa121 = new DataColumn(global::A.GMD.N(1426181), typeof(double)));
                Columns.Add(columnLa131 = new DataColumn(global::A.GMD.N(387530), typeof(double)));
                Columns.Add(columnLa141 = new DataColumn(global::A.GMD.N(433515), typeof(double)));
                Columns.Add(columnLa151 = new DataColumn(global::A.GMD.N(1426192), typeof(double)));
                Columns.Add(columnLa12 = new DataColumn(global::A.GMD.N(433526), typeof(int)));
                Columns.Add(columnLa22 = new DataColumn(global::A.GMD.N(433535), typeof(double)));
                Columns.Add(columnLa32 = new DataColumn(global::A.GMD.N(387481), typeof(double)));
                Columns.Add(columnLa42 = new DataColumn(global::A.GMD.N(1426203), typeof(double)));
                Columns.Add(columnLa52 = new DataColumn(global::A.GMD.N(387450), typeof(double)));
                Columns.Add(columnLa62 = new DataColumn(global::A.GMD.N(387432), typeof(double)));
                Columns.Add(columnLa72 = new DataColumn(global::A.GMD.N(387512), typeof(double)));
                Columns.Add(columnLa82 = new DataColumn(global::A.GMD.N(387405), typeof(double)));
                Columns.Add(columnLa92 = new DataColumn(global::A.GMD.N(433544), typeof(double)));
                Columns.Add(columnLa102 = new DataColumn(global::A.GMD.N(433553), typeof(double)));
                Columns.Add(columnLa112 = new DataColumn(global::A.GMD.N(1426212), typeof(double)));
                Columns.Add(columnLa122 = new DataColumn(global::A.GMD.N(1426223), typeof(double)));
                Columns.Add(columnLa132 = new DataColumn(global::A.GMD.N(387541), typeof(double)));
                Columns.Add(columnLa142 = new DataColumn(global::A.GMD.N(433564), typeof(double)));
                Columns.Add(columnLa152 = new DataColumn(global::A.GMD.N(1426234), typeof(double)));
                Columns.Add(columnLaT = new DataColumn(global::A.GMD.N(1426245), typeof(double)));
                Columns.Add(columnLba1 = new DataColumn(global::A.GMD.N(433575), typeof(double)));
                Columns.Add(columnLbb1 = new DataColumn(global::A.GMD.N(1426252), typeof(double)));
                Columns.Add(columnLbi1 = new DataColumn(global::A.GMD.N(433584), typeof(double)));
                Columns.Add(columnLbii1 = new DataColumn(global::A.GMD.N(433593), typeof(int)));
                Columns.Add(columnLbT1 = new DataColumn(global::A.GMD.N(1426261), typeof(double)));
                Columns.Add(columnLba2 = new DataColumn(global::A.GMD.N(433604), typeof(double)));
                Columns.Add(columnLbb2 = new DataColumn(global::A.GMD.N(1426270), typeof(double)));
                Columns.Add(columnLbi2 = new DataColumn(global::A.GMD.N(433613), typeof(double)));
                Columns.Add(columnLbii2 = new DataColumn(global::A.GMD.N(433622), typeof(int)));
                Columns.Add(columnLbT2 = new DataColumn(global::A.GMD.N(1426279), typeof(double)));
                Columns.Add(columnLc11 = new DataColumn(global::A.GMD.N(433633), typeof(double)));
                Columns.Add(columnLc21 = new DataColumn(global::A.GMD.N(433642), typeof(double)));
                Columns.Add(columnLc31 = new DataColumn(global::A.GMD.N(433651), typeof(double)));
                Columns.Add(columnLc41 = new DataColumn(global::A.GMD.N(433660), typeof(double)));
                Columns.Add(columnLc51 = new DataColumn(global::A.GMD.N(1426288), typeof(double)));
                Columns.Add(columnLci1 = new DataColumn(global::A.GMD.N(433669), typeof(double)));
                Columns.Add(columnLc61 = new DataColumn(global::A.GMD.N(1426297), typeof(double)));
                Columns.Add(columnLcii1 = new DataColumn(global::A.GMD.N(433678), typeof(double)));
                Columns.Add(columnLc71 = new DataColumn(global::A.GMD.N(433689), typeof(double)));
                Columns.Add(columnLcT1 = new DataColumn(global::A.GMD.N(1426306), typeof(double)));
                Columns.Add(columnLc12 = new DataColumn(global::A.GMD.N(433698), typeof(double)));
                Columns.Add(columnLc22 = new DataColumn(global::A.GMD.N(433707), typeof(double)));
                Columns.Add(columnLc32 = new DataColumn(global::A.GMD.N(433716), typeof(double)));
                Columns.Add(columnLc42 = new DataColumn(global::A.GMD.N(433725), typeof(double)));
                Columns.Add(columnLc52 = new DataColumn(global::A.GMD.N(1426315), typeof(double)));
                Columns.Add(columnLci2 = new DataColumn(global::A.GMD.N(433734), typeof(double)));
                Columns.Add(columnLc62 = new DataColumn(global::A.GMD.N(1426324), typeof(double)));
                Columns.Add(columnLcii2 = new DataColumn(global::A.GMD.N(433743), typeof(double)));
                Columns.Add(columnLc72 = new DataColumn(global::A.GMD.N(433754), typeof(double)));
                Columns.Add(columnLcT2 = new DataColumn(global::A.GMD.N(1426333), typeof(double)));
                Columns.Add(columnBN = new DataColumn(global::A.GMD.N(1423789), typeof(string)));
            }
            private T2124P4RowChangeEventHandler T2124P4RowChanged, T2124P4RowChanging, T2124P4RowDeleted, T2124P4RowDeleting;
        }

        public class T2124P4RowChangeEvent : TypedRowChangeEvent<T2124P4Row>
        {
            public T2124P4RowChangeEvent(T2124P4Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T2124P4RowChangeEventHandler(object sender, T2124P4RowChangeEvent e);

        public partial class T2209DataTable : TypedTable<T2209Row> { public T2209DataTable() : base("T2209") { } }

        public partial class T2222DataTable : TypedTable<T2222Row> { public T2222DataTable() : base("T2222") { } }

        public partial class T2222AttDataTable : TypedTable<T2222AttRow> { public T2222AttDataTable() : base("T2222Att") { } }

        public partial class T4DataTable : TypedTable<T4Row> { public T4DataTable() : base("T4") { } }

        public partial class T4ARCADataTable : TypedTable<T4ARCARow> { public T4ARCADataTable() : base("T4ARCA") { } }

        public partial class T5DataTable : TypedTable<T5Row> { public T5DataTable() : base("T5") { } }

        public partial class T5004DataTable : TypedTable<T5004Row> { public T5004DataTable() : base("T5004") { } }

        public partial class T5013DataTable : TypedTable<T5013Row> { public T5013DataTable() : base("T5013") { } }

        public partial class T657P1DataTable : TypedTable<T657P1Row> { public T657P1DataTable() : base("T657P1") { } }

        public partial class T657P2DataTable : TypedTable<T657P2Row> { public T657P2DataTable() : base("T657P2") { } }

        public partial class T657P2_1DataTable : TypedTable<T657P2_1Row> { public T657P2_1DataTable() : base("T657P2_1") { } }

        public partial class T657P3DataTable
        {
            public T657P3DataTable() { TableName = "T657P3"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnA1, columnA2, columnA3, columnA4, columnA5, columnA6, columnA7, columnA8, columnA9, columnA10, columnA11, columnA12, columnA13, columnA14, columnA15, columnA16, columnA17, columnA18, columnB1, columnB2, columnB3, columnB4, columnB5, columnB6, columnB7, columnC1, columnC2, columnC3, columnC4, columnC5, columnC6, columnC7, columnC8, columnC9, columnC10, columnC11, columnD1, columnD2, columnE1, columnE2, columnE3, columnE4, columnE5, columnE6, columnE7, columnE8, columnE9, columnE10, columnE11, columnF1, columnF2, columnF3, columnF4, columnF5, columnF6, columnF7, columnF8, columnF9, columnF10, columnF11, columnF12, columnF13, columnF14, columnF15, columnF16, columnF17, columnF18, columnG1, columnG2, columnG3, columnG4, columnG5, columnG6, columnG7, columnG8, columnG9, columnG10, columnG11, columnG12, columnG13, columnG14, columnG15, columnG16, columnG17, columnG18, columnLa, columnLb, columnLc, columnLd, columnLe, columnLf, columnLg, columnLh, columnLi, columnLj, columnLk;
            private T657P3RowChangeEventHandler T657P3RowChanged, T657P3RowChanging, T657P3RowDeleted, T657P3RowDeleting;
        }

        public class T657P3RowChangeEvent : TypedRowChangeEvent<T657P3Row>
        {
            public T657P3RowChangeEvent(T657P3Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T657P3RowChangeEventHandler(object sender, T657P3RowChangeEvent e);

        public partial class T691DataTable { public T691DataTable() { TableName = "T691"; BeginInit(); InitClass(); EndInit(); } }

        public class T691RowChangeEvent : TypedRowChangeEvent<T691Row>
        {
            public T691RowChangeEvent(T691Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T691RowChangeEventHandler(object sender, T691RowChangeEvent e);

        public partial class T776P1DataTable : TypedTable<T776P1Row> { public T776P1DataTable() : base("T776P1") { } }

        public partial class T776P2DataTable
        {
            public T776P2DataTable() { TableName = "T776P2"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnA11, columnA12, columnA13, columnA14, columnA15, columnA16, columnA21, columnA22, columnA23, columnA24, columnA25, columnA26, columnA31, columnA32, columnA33, columnA34, columnA35, columnA36, columnA41_1, columnA42_1, columnA43_1, columnA44_1, columnA45_1, columnA46_1, columnA41, columnA42, columnA43, columnA44, columnA45, columnA46, columnA51, columnA52, columnA53, columnA54, columnA55, columnA56, columnA61, columnA62, columnA63, columnA64, columnA65, columnA66, columnA71, columnA72, columnA73, columnA74, columnA75, columnA76, columnA71_1, columnA72_1, columnA73_1, columnA74_1, columnA75_1, columnA76_1, columnA81, columnA82, columnA83, columnA84, columnA85, columnA86, columnA81_1, columnA82_1, columnA83_1, columnA84_1, columnA85_1, columnA86_1, columnA91, columnA92, columnA93, columnA94, columnA95, columnA96, columnA9T, columnA9TOv, columnA9Over, columnA101, columnA102, columnA103, columnA104, columnA105, columnA106, columnB11, columnB12, columnB13, columnB21, columnB22, columnB23, columnB31, columnB32, columnB33, columnB41, columnB42, columnB43, columnB51, columnB52, columnB53, columnBelg1, columnBelg2, columnBelg3, columnL9925, columnC11, columnC12, columnC13, columnC21, columnC22, columnC23, columnC31, columnC32, columnC33, columnC41, columnC42, columnC43, columnC51, columnC52, columnC53, columnCelg1, columnCelg2, columnCelg3, columnL9927, columnD11, columnD12, columnD13, columnD21, columnD22, columnD23, columnD31, columnD32, columnD33, columnD41, columnD42, columnD43, columnD51, columnD52, columnD53, columnL9926, columnE11, columnE12, columnE13, columnE21, columnE22, columnE23, columnE31, columnE32, columnE33, columnE41, columnE42, columnE43, columnE51, columnE52, columnE53, columnL9928, columnL9923, columnL9924;
            private T776P2RowChangeEventHandler T776P2RowChanged, T776P2RowChanging, T776P2RowDeleted;
        }

        public class T776P2RowChangeEvent : TypedRowChangeEvent<T776P2Row>
        {
            public T776P2RowChangeEvent(T776P2Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void T776P2RowChangeEventHandler(object sender, T776P2RowChangeEvent e);

        public partial class T778ListDataTable : TypedTable<T778ListRow> { public T778ListDataTable() : base("T778List") { } }

        public partial class T936DataTable : TypedTable<T936Row> { public T936DataTable() : base("T936") { } }

        public partial class TL2DataTable : TypedTable<TL2Row> { public TL2DataTable() : base("TL2") { } }

        public partial class UserCapitalGainDataTable
        {
            public UserCapitalGainDataTable() { TableName = "UserCapitalGain"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnNum_1, columnName_1, columnYear_1, columnLine131_1, columnAC_1, columnOE_1, columnLine132_1, columnNum_2, columnName_2, columnYear_2, columnLine131_2, columnAC_2, columnOE_2, columnLine132_2, columnNum_3, columnName_3, columnYear_3, columnLine131_3, columnAC_3, columnOE_3, columnLine132_3, columnNum_4, columnName_4, columnYear_4, columnLine131_4, columnAC_4, columnOE_4, columnLine132_4, columnNum_5, columnName_5, columnYear_5, columnLine131_5, columnAC_5, columnOE_5, columnLine132_5, columnNum_6, columnName_6, columnYear_6, columnLine131_6, columnAC_6, columnOE_6, columnLine132_6, columnNum_7, columnName_7, columnYear_7, columnLine131_7, columnAC_7, columnOE_7, columnLine132_7, columnNum_8, columnName_8, columnYear_8, columnLine131_8, columnAC_8, columnOE_8, columnLine132_8, columnNum_9, columnName_9, columnYear_9, columnLine131_9, columnAC_9, columnOE_9, columnLine132_9, columnNum_10, columnName_10, columnYear_10, columnLine131_10, columnAC_10, columnOE_10, columnLine132_10, columnLine131, columnLine132;
            private UserCapitalGainRowChangeEventHandler UserCapitalGainRowChanged, UserCapitalGainRowChanging, UserCapitalGainRowDeleted, UserCapitalGainRowDeleting;
        }

        public class UserCapitalGainRowChangeEvent : TypedRowChangeEvent<UserCapitalGainRow>
        {
            public UserCapitalGainRowChangeEvent(UserCapitalGainRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserCapitalGainRowChangeEventHandler(object sender, UserCapitalGainRowChangeEvent e);

        public partial class UserFederalTaxDataTable
        {
            private void InitClass()
            {
                Columns.Add(columnSIN = new DataColumn("SIN", typeof(int)));
                Columns.Add(columnLine1 = new DataColumn("Line1", typeof(double)));
                Columns.Add(columnLine8 = new DataColumn("Line8", typeof(double)));
                Columns.Add(columnLine2_1 = new DataColumn("Line2_1", typeof(double)));
                Columns.Add(columnLine3_1 = new DataColumn("Line3_1", typeof(double)));
                Columns.Add(columnLine4_1 = new DataColumn("Line4_1", typeof(double)));
                Columns.Add(columnLine6_1 = new DataColumn("Line6_1", typeof(double)));
                Columns.Add(columnLine7_1 = new DataColumn("Line7_1", typeof(double)));
                Columns.Add(columnLine8_1 = new DataColumn("Line8_1", typeof(double)));
                Columns.Add(columnLine2_2 = new DataColumn("Line2_2", typeof(double)));
                Columns.Add(columnLine3_2 = new DataColumn("Line3_2", typeof(double)));
                Columns.Add(columnLine4_2 = new DataColumn("Line4_2", typeof(double)));
                Columns.Add(columnLine6_2 = new DataColumn("Line6_2", typeof(double)));
                Columns.Add(columnLine7_2 = new DataColumn("Line7_2", typeof(double)));
                Columns.Add(columnLine8_2 = new DataColumn("Line8_2", typeof(double)));
                Columns.Add(columnLine2_3 = new DataColumn("Line2_3", typeof(double)));
                Columns.Add(columnLine3_3 = new DataColumn("Line3_3", typeof(double)));
                Columns.Add(columnLine4_3 = new DataColumn("Line4_3", typeof(double)));
                Columns.Add(columnLine6_3 = new DataColumn("Line6_3", typeof(double)));
                Columns.Add(columnLine7_3 = new DataColumn("Line7_3", typeof(double)));
                Columns.Add(columnLine8_3 = new DataColumn("Line8_3", typeof(double)));
                Columns.Add(columnLine2_4 = new DataColumn("Line2_4", typeof(double)));
                Columns.Add(columnLine3_4 = new DataColumn("Line3_4", typeof(double)));
                Columns.Add(columnLine4_4 = new DataColumn("Line4_4", typeof(double)));
                Columns.Add(columnLine6_4 = new DataColumn("Line6_4", typeof(double)));
                Columns.Add(columnLine7_4 = new DataColumn("Line7_4", typeof(double)));
                Columns.Add(columnLine8_4 = new DataColumn("Line8_4", typeof(double)));
                Columns.Add(columnLine2_5 = new DataColumn("Line2_5", typeof(double)));
                Columns.Add(columnLine3_5 = new DataColumn("Line3_5", typeof(double)));
                Columns.Add(columnLine4_5 = new DataColumn("Line4_5", typeof(double)));
                Columns.Add(columnLine6_5 = new DataColumn("Line6_5", typeof(double)));
                Columns.Add(columnLine7_5 = new DataColumn("Line7_5", typeof(double)));
                Columns.Add(columnLine8_5 = new DataColumn("Line8_5", typeof(double)));
                Columns.Add(columnLine300 = new DataColumn("Line300", typeof(double)));
                Columns.Add(columnLine301 = new DataColumn("Line301", typeof(double)));
                Columns.Add(columnLine302 = new DataColumn("Line302", typeof(double)));
                Columns.Add(columnLine303 = new DataColumn("Line303", typeof(double)));
                Columns.Add(columnLine303_4 = new DataColumn("Line303_4", typeof(double)));
                Columns.Add(columnLine303Over = new DataColumn("Line303Over", typeof(string)));
                Columns.Add(columnLine305 = new DataColumn("Line305", typeof(double)));
                Columns.Add(columnLine305_1 = new DataColumn("Line305_1", typeof(double)));
                Columns.Add(columnLine352 = new DataColumn("Line352", typeof(double)));
                Columns.Add(columnLine352_1 = new DataColumn("Line352_1", typeof(double)));
                Columns.Add(columnLine352_2 = new DataColumn("Line352_2", typeof(double)));
                Columns.Add(columnLine367 = new DataColumn("Line367", typeof(double)));
                Columns.Add(columnLine304 = new DataColumn("Line304", typeof(double)));
                Columns.Add(columnLine308 = new DataColumn("Line308", typeof(double)));
                Columns.Add(columnLine307 = new DataColumn("Line307", typeof(double)));
                Columns.Add(columnLine310 = new DataColumn("Line310", typeof(double)));
                Columns.Add(columnLine312 = new DataColumn("Line312", typeof(double)));
                Columns.Add(columnLine317 = new DataColumn("Line317", typeof(double)));
                Columns.Add(columnLine362 = new DataColumn("Line362", typeof(double)));
                Columns.Add(columnLine362_1 = new DataColumn("Line362_1", typeof(double)));
                Columns.Add(columnLine395 = new DataColumn("Line395", typeof(double)));
                Columns.Add(columnLine395_1 = new DataColumn("Line395_1", typeof(double)));
                Columns.Add(columnLine363 = new DataColumn("Line363", typeof(double)));
                Columns.Add(columnLine363_1 = new DataColumn("Line363_1", typeof(double)));
                Columns.Add(columnLine369 = new DataColumn("Line369", typeof(double)));
                Columns.Add(columnLine313_1 = new DataColumn("Line313_1", typeof(double)));
                Columns.Add(columnLine313 = new DataColumn("Line313", typeof(double)));
                Columns.Add(columnLine314 = new DataColumn("Line314", typeof(double)));
                Columns.Add(columnLine316 = new DataColumn("Line316", typeof(double)));
                Columns.Add(columnL316_lstYer = new DataColumn("L316_lstYer", typeof(string)));
                Columns.Add(columnLine318 = new DataColumn("Line318", typeof(double)));
                Columns.Add(columnLine318_1 = new DataColumn("Line318_1", typeof(double)));
                Columns.Add(columnLine319 = new DataColumn("Line319", typeof(double)));
                Columns.Add(columnLine323 = new DataColumn("Line323", typeof(double)));
                Columns.Add(columnLine324_1 = new DataColumn("Line324_1", typeof(double)));
                Columns.Add(columnLine324_2 = new DataColumn("Line324_2", typeof(double)));
                Columns.Add(columnLine324_3 = new DataColumn("Line324_3", typeof(double)));
                Columns.Add(columnLine324 = new DataColumn("Line324", typeof(double)));
                Columns.Add(columnLine326 = new DataColumn("Line326", typeof(double)));
                Columns.Add(columnLine330 = new DataColumn("Line330", typeof(double)));
                Columns.Add(columnLine330_1 = new DataColumn("Line330_1", typeof(double)));
                Columns.Add(columnLine330_2 = new DataColumn("Line330_2", typeof(double)));
                Columns.Add(columnLine330_A = new DataColumn("Line330_A", typeof(double)));
                Columns.Add(columnLine330_V = new DataColumn("Line330_V", typeof(double)));
                Columns.Add(columnLine330_M = new DataColumn("Line330_M", typeof(double)));
                Columns.Add(columnLine330_A2 = new DataColumn("Line330_A2", typeof(double)));
                Columns.Add(columnLine330_V2 = new DataColumn("Line330_V2", typeof(double)));
                Columns.Add(columnLine330_M2 = new DataColumn("Line330_M2", typeof(double)));
                Columns.Add(columnLine330QC = new DataColumn("Line330QC", typeof(double)));
                Columns.Add(columnL330_AO = new DataColumn("L330_AO", typeof(double)));
                Columns.Add(columnL330_AO2 = new DataColumn("L330_AO2", typeof(double)));
                Columns.Add(columnL330_N = new DataColumn("L330_N", typeof(double)));
                Columns.Add(columnL330_N2 = new DataColumn("L330_N2", typeof(double)));
                Columns.Add(columnLine330_TF = new DataColumn("Line330_TF", typeof(double)));
                Columns.Add(columnLine330_TP = new DataColumn("Line330_TP", typeof(double)));
                Columns.Add(columnLine330_FS = new DataColumn("Line330_FS", typeof(double)));
                Columns.Add(columnLine330_PS = new DataColumn("Line330_PS", typeof(double)));
                Columns.Add(columnLine330_O = new DataColumn("Line330_O", typeof(double)));
                Columns.Add(columnLine330_D = new DataColumn("Line330_D", typeof(double)));
                Columns.Add(columnLine330_DP = new DataColumn("Line330_DP", typeof(double)));
                Columns.Add(columnLine331 = new DataColumn("Line331", typeof(double)));
                Columns.Add(columnLine332 = new DataColumn("Line332", typeof(double)));
                Columns.Add(columnLine332_1 = new DataColumn("Line332_1", typeof(double)));
                Columns.Add(columnLine335 = new DataColumn("Line335", typeof(double)));
                Columns.Add(columnLine338 = new DataColumn("Line338", typeof(double)));
                Columns.Add(columnLine349 = new DataColumn("Line349", typeof(double)));
                Columns.Add(columnLine350 = new DataColumn("Line350", typeof(double)));
                Columns.Add(columnLine375 = new DataColumn("Line375", typeof(double)));
                Columns.Add(columnLine376 = new DataColumn("Line376", typeof(double)));
                Columns.Add(columnLine378 = new DataColumn("Line378", typeof(double)));
                Columns.Add(columnLine398 = new DataColumn("Line398", typeof(double)));
            }
            internal void InitVars()
            {
                columnSIN = Columns["SIN"];
                columnLine1 = Columns["Line1"];
                columnLine8 = Columns["Line8"];
                columnLine2_1 = Columns["Line2_1"];
                columnLine3_1 = Columns["Line3_1"];
                columnLine4_1 = Columns["Line4_1"];
                columnLine6_1 = Columns["Line6_1"];
                columnLine7_1 = Columns["Line7_1"];
                columnLine8_1 = Columns["Line8_1"];
                columnLine2_2 = Columns["Line2_2"];
                columnLine3_2 = Columns["Line3_2"];
                columnLine4_2 = Columns["Line4_2"];
                columnLine6_2 = Columns["Line6_2"];
                columnLine7_2 = Columns["Line7_2"];
                columnLine8_2 = Columns["Line8_2"];
                columnLine2_3 = Columns["Line2_3"];
                columnLine3_3 = Columns["Line3_3"];
                columnLine4_3 = Columns["Line4_3"];
                columnLine6_3 = Columns["Line6_3"];
                columnLine7_3 = Columns["Line7_3"];
                columnLine8_3 = Columns["Line8_3"];
                columnLine2_4 = Columns["Line2_4"];
                columnLine3_4 = Columns["Line3_4"];
                columnLine4_4 = Columns["Line4_4"];
                columnLine6_4 = Columns["Line6_4"];
                columnLine7_4 = Columns["Line7_4"];
                columnLine8_4 = Columns["Line8_4"];
                columnLine2_5 = Columns["Line2_5"];
                columnLine3_5 = Columns["Line3_5"];
                columnLine4_5 = Columns["Line4_5"];
                columnLine6_5 = Columns["Line6_5"];
                columnLine7_5 = Columns["Line7_5"];
                columnLine8_5 = Columns["Line8_5"];
                columnLine300 = Columns["Line300"];
                columnLine301 = Columns["Line301"];
                columnLine302 = Columns["Line302"];
                columnLine303 = Columns["Line303"];
                columnLine303_4 = Columns["Line303_4"];
                columnLine303Over = Columns["Line303Over"];
                columnLine305 = Columns["Line305"];
                columnLine305_1 = Columns["Line305_1"];
                columnLine352 = Columns["Line352"];
                columnLine352_1 = Columns["Line352_1"];
                columnLine352_2 = Columns["Line352_2"];
                columnLine367 = Columns["Line367"];
                columnLine304 = Columns["Line304"];
                columnLine308 = Columns["Line308"];
                columnLine307 = Columns["Line307"];
                columnLine310 = Columns["Line310"];
                columnLine312 = Columns["Line312"];
                columnLine317 = Columns["Line317"];
                columnLine362 = Columns["Line362"];
                columnLine362_1 = Columns["Line362_1"];
                columnLine395 = Columns["Line395"];
                columnLine395_1 = Columns["Line395_1"];
                columnLine363 = Columns["Line363"];
                columnLine363_1 = Columns["Line363_1"];
                columnLine369 = Columns["Line369"];
                columnLine313_1 = Columns["Line313_1"];
                columnLine313 = Columns["Line313"];
                columnLine314 = Columns["Line314"];
                columnLine316 = Columns["Line316"];
                columnL316_lstYer = Columns["L316_lstYer"];
                columnLine318 = Columns["Line318"];
                columnLine318_1 = Columns["Line318_1"];
                columnLine319 = Columns["Line319"];
                columnLine323 = Columns["Line323"];
                columnLine324_1 = Columns["Line324_1"];
                columnLine324_2 = Columns["Line324_2"];
                columnLine324_3 = Columns["Line324_3"];
                columnLine324 = Columns["Line324"];
                columnLine326 = Columns["Line326"];
                columnLine330 = Columns["Line330"];
                columnLine330_1 = Columns["Line330_1"];
                columnLine330_2 = Columns["Line330_2"];
                columnLine330_A = Columns["Line330_A"];
                columnLine330_V = Columns["Line330_V"];
                columnLine330_M = Columns["Line330_M"];
                columnLine330_A2 = Columns["Line330_A2"];
                columnLine330_V2 = Columns["Line330_V2"];
                columnLine330_M2 = Columns["Line330_M2"];
                columnLine330QC = Columns["Line330QC"];
                columnL330_AO = Columns["L330_AO"];
                columnL330_AO2 = Columns["L330_AO2"];
                columnL330_N = Columns["L330_N"];
                columnL330_N2 = Columns["L330_N2"];
                columnLine330_TF = Columns["Line330_TF"];
                columnLine330_TP = Columns["Line330_TP"];
                columnLine330_FS = Columns["Line330_FS"];
                columnLine330_PS = Columns["Line330_PS"];
                columnLine330_O = Columns["Line330_O"];
                columnLine330_D = Columns["Line330_D"];
                columnLine330_DP = Columns["Line330_DP"];
                columnLine331 = Columns["Line331"];
                columnLine332 = Columns["Line332"];
                columnLine332_1 = Columns["Line332_1"];
                columnLine335 = Columns["Line335"];
                columnLine338 = Columns["Line338"];
                columnLine349 = Columns["Line349"];
                columnLine350 = Columns["Line350"];
                columnLine375 = Columns["Line375"];
                columnLine376 = Columns["Line376"];
                columnLine378 = Columns["Line378"];
                columnLine398 = Columns["Line398"];
            }
        }

        public class UserFederalTaxRowChangeEvent : TypedRowChangeEvent<UserFederalTaxRow>
        {
            public UserFederalTaxRowChangeEvent(UserFederalTaxRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserFederalTaxRowChangeEventHandler(object sender, UserFederalTaxRowChangeEvent e);

        public partial class UserFedWorkSheetDataTable
        {
            public UserFedWorkSheetDataTable() { TableName = "UserFedWorkSheet"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLine1, columnLine2, columnLine3, columnLine4, columnLine5, columnLine235_1, columnLine235_2, columnLine235_3, columnLine235_4, columnLine235_5, columnLine235_6, columnLine235_7, columnLine235_8, columnLine235_9, columnLine235_10, columnLine235_11, columnLine235_12, columnLine235_13, columnLine235_14, columnLine235_15, columnLine235_16, columnLine235_17, columnLine235_18, columnLine235_19, columnLine235_20, columnLine235_21, columnLine235_1_1, columnLine235_1_2, columnLine235_1_3, columnLine235_1_4, columnLine301_1, columnLine301_2, columnLine301_3, columnLine301_4, columnLine301_5, columnLine301_6, columnLine301_6S, columnLine314_1, columnLine314_2, columnLine314_3, columnLine314_4, columnLine314_5, columnLine314_6, columnLine314_7, columnLine314_8, columnLine316, columnLine316_1, columnLine316_2, columnLine316_3, columnLine316_4, columnLine316_5, columnLine316_6, columnLine318, columnLine318_FN, columnLine318_LN, columnLine318_1, columnLine318_2, columnLine318_3, columnLine318_4, columnLine318_5, columnLine318_6, columnLine318_7, columnLine318_8, columnLine318_9, columnLine410_1_1, columnLine410_1_2, columnLine410_1_3, columnLine410_1_5, columnLine410_1_6, columnLine410_1_7, columnLine410_2_1, columnLine410_2_2, columnLine410_2_3, columnLine410_2_5, columnLine410_2_6, columnLine410_2_7, columnLine410_3_1, columnLine410_3_2, columnLine410_3_3, columnLine410_3_5, columnLine410_3_6, columnLine410_3_7, columnLine452_1, columnLine452_2, columnLine452_3, columnLine452_4, columnLine452_5, columnLine452_6, columnLine452_7, columnLine452_8, columnLine452_9, columnLine452_10, columnLine452_11, columnLine452_12, columnLine452_13, columnLine452_14, columnLine452_15, columnLine452_16;
            private UserFedWorkSheetRowChangeEventHandler UserFedWorkSheetRowChanged, UserFedWorkSheetRowChanging, UserFedWorkSheetRowDeleted, UserFedWorkSheetRowDeleting;
        }

        public class UserFedWorkSheetRowChangeEvent : TypedRowChangeEvent<UserFedWorkSheetRow>
        {
            public UserFedWorkSheetRowChangeEvent(UserFedWorkSheetRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserFedWorkSheetRowChangeEventHandler(object sender, UserFedWorkSheetRowChangeEvent e);

        public partial class UserIncomeDataTable : TypedTable<UserIncomeRow> { public UserIncomeDataTable() : base("UserIncome") { } }

        public partial class UserInfoDataTable
        {
            public UserInfoDataTable() { TableName = global::A.GMD.N(913); BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnFirstName, columnLastName, columnNameInit, columnTitle, columnInitial, columnNameChanged, columnFirstReturn, columnStreetNumb, columnAptNumb, columnStreetName, columnStName, columnFullAddress, columnCareOf, columnStreetNo, columnPoBox, columnRR, columnCity, columnProvTerr, columnPostalCode, columnResDec31, columnResCur, columnResSelf, columnDateOfBirth, columnPhoneHome, columnPhoneWork, columnPhExt, columnDateOfDeath, columnDateOfBankrupt, columnPostBankruptInc, columnLanguage, columnMaritalStatus, columnMaritStChg, columnLYNSame, columnLinkedReturn, columnSpouseSIN, columnSpouseFirstName, columnSpouseLastName, columnSpouseDOB, columnSpouseDOD, columnSpouceNetIncome, columnSpouceUCCB, columnSpouceUCCR, columnSpouceRDSPI, columnSpouceRDSPR, columnSpouceIncNill, columnSpouseSelfEmployed, columnSpouseNoInc, columnCitizen, columnElectionsCanada, columnGSTCredit, columnEntryDate, columnDepartureDate, columnSpouseEntryDate, columnSIN1, columnSIN2, columnWizardInfo, columnFirstNation, columnFirstNationId, columnTlicho, columnTlicho2, columnNetFile, columnNetExlude, columnThemeCL, columnTaxYear, columnAdrCh, columnMovDt, columnFileTmDt, columnConfirmation, columnEmail;
            private UserInfoRowChangeEventHandler UserInfoRowChanged, UserInfoRowChanging, UserInfoRowDeleted, UserInfoRowDeleting;
            public DataColumn SpouceNetIncomeColumn => ((ITypedTable)this).Column("SpouceNetIncome");
            public DataColumn SpouceRDSPIColumn => ((ITypedTable)this).Column("SpouceRDSPI");
            public DataColumn SpouceRDSPRColumn => ((ITypedTable)this).Column("SpouceRDSPR");
            public DataColumn SpouceUCCBColumn => ((ITypedTable)this).Column("SpouceUCCB");
            public DataColumn SpouceUCCRColumn => ((ITypedTable)this).Column("SpouceUCCR");
        }

        public class UserInfoRowChangeEvent : TypedRowChangeEvent<UserInfoRow>
        {
            public UserInfoRowChangeEvent(UserInfoRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserInfoRowChangeEventHandler(object sender, UserInfoRowChangeEvent e);

        public partial class UserNetFederalTaxDataTable
        {
            private void InitClass()
            {
                Columns.Add(columnSIN = new DataColumn("SIN", typeof(int)));
                Columns.Add(columnLine424 = new DataColumn("Line424", typeof(double)));
                Columns.Add(columnLine424_1 = new DataColumn("Line424_1", typeof(double)));
                Columns.Add(columnLine350 = new DataColumn("Line350", typeof(double)));
                Columns.Add(columnLine425 = new DataColumn("Line425", typeof(double)));
                Columns.Add(columnLine426 = new DataColumn("Line426", typeof(double)));
                Columns.Add(columnLine427 = new DataColumn("Line427", typeof(double)));
                Columns.Add(columnL427Over = new DataColumn("L427Over", typeof(string)));
                Columns.Add(columnLine428 = new DataColumn("Line428", typeof(double)));
                Columns.Add(columnLine429 = new DataColumn("Line429", typeof(double)));
                Columns.Add(columnLine429TOSI = new DataColumn("Line429TOSI", typeof(double)));
                Columns.Add(columnLine405 = new DataColumn("Line405", typeof(double)));
                Columns.Add(columnLine406 = new DataColumn("Line406", typeof(double)));
                Columns.Add(columnLine406_1 = new DataColumn("Line406_1", typeof(double)));
                Columns.Add(columnLine406_2 = new DataColumn("Line406_2", typeof(double)));
                Columns.Add(columnLine406_3 = new DataColumn("Line406_3", typeof(double)));
                Columns.Add(columnLine409 = new DataColumn("Line409", typeof(double)));
                Columns.Add(columnLine410 = new DataColumn("Line410", typeof(double)));
                Columns.Add(columnLine412 = new DataColumn("Line412", typeof(double)));
                Columns.Add(columnLine413 = new DataColumn("Line413", typeof(double)));
                Columns.Add(columnLine414 = new DataColumn("Line414", typeof(double)));
                Columns.Add(columnLine415 = new DataColumn("Line415", typeof(double)));
                Columns.Add(columnLine416 = new DataColumn("Line416", typeof(double)));
                Columns.Add(columnLine417 = new DataColumn("Line417", typeof(double)));
                Columns.Add(columnLine418_1 = new DataColumn("Line418_1", typeof(double)));
                Columns.Add(columnLine418_2 = new DataColumn("Line418_2", typeof(double)));
                Columns.Add(columnLine418_3 = new DataColumn("Line418_3", typeof(double)));
                Columns.Add(columnLine418 = new DataColumn("Line418", typeof(double)));
                Columns.Add(columnLine420 = new DataColumn("Line420", typeof(double)));
                Columns.Add(columnLine431 = new DataColumn("Line431", typeof(double)));
                Columns.Add(columnLine433 = new DataColumn("Line433", typeof(double)));
                Columns.Add(columnLine433_1 = new DataColumn("Line433_1", typeof(double)));
                Columns.Add(columnLine433_2 = new DataColumn("Line433_2", typeof(double)));
                Columns.Add(columnLine433_3 = new DataColumn("Line433_3", typeof(double)));
            }
        }

        public class UserNetFederalTaxRowChangeEvent : TypedRowChangeEvent<UserNetFederalTaxRow>
        {
            public UserNetFederalTaxRowChangeEvent(UserNetFederalTaxRow row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserNetFederalTaxRowChangeEventHandler(object sender, UserNetFederalTaxRowChangeEvent e);

        public partial class UserNetIncomeDataTable : TypedTable<UserNetIncomeRow> { public UserNetIncomeDataTable() : base("UserNetIncome") { } }

        public partial class UserSchedule11DataTable
        {
            public UserSchedule11DataTable() { TableName = "UserSchedule11"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnLine1, columnLine2, columnLine2_1, columnLine2_2, columnLine2_3, columnLine3, columnLine3_1, columnLine3_2, columnLine3_3, columnLine3_4, columnLine4, columnLine6_1, columnLine6_2, columnLine6_3, columnLine6_4, columnLine5, columnLine6, columnLine7, columnLine8, columnLine9, columnLine10, columnLine11, columnLine12, columnLine13, columnLine14, columnLine15, columnLine16, columnLine17, columnLine18, columnLine19, columnLine20, columnLine21, columnLine24_1, columnLine22, columnLine23, columnLine24, columnLine25, columnL345;
            private UserSchedule11RowChangeEventHandler UserSchedule11RowChanged, UserSchedule11RowChanging, UserSchedule11RowDeleted, UserSchedule11RowDeleting;
        }

        public class UserSchedule11RowChangeEvent : TypedRowChangeEvent<UserSchedule11Row>
        {
            public UserSchedule11RowChangeEvent(UserSchedule11Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserSchedule11RowChangeEventHandler(object sender, UserSchedule11RowChangeEvent e);

        public partial class UserSchedule2DataTable : TypedTable<UserSchedule2Row> { public UserSchedule2DataTable() : base("UserSchedule2") { } }

        public partial class UserSchedule3DataTable : TypedTable<UserSchedule3Row> { public UserSchedule3DataTable() : base("UserSchedule3") { } }

        public partial class UserSchedule4DataTable : TypedTable<UserSchedule4Row> { public UserSchedule4DataTable() : base("UserSchedule4") { } }

        public partial class UserSchedule7DataTable : TypedTable<UserSchedule7Row> { public UserSchedule7DataTable() : base("UserSchedule7") { } }

        public partial class UserSchedule9DataTable : TypedTable<UserSchedule9Row> { public UserSchedule9DataTable() : base("UserSchedule9") { } }

        public partial class UserT1Line104DataTable : TypedTable<UserT1Line104Row> { public UserT1Line104DataTable() : base("UserT1Line104") { } }

        public partial class UserT1Line115DataTable : TypedTable<UserT1Line115Row> { public UserT1Line115DataTable() : base("UserT1Line115") { } }

        public partial class UserT1Line130DataTable { public UserT1Line130DataTable() : base("UserT1Line130") { } }

        public partial class UserT2204DataTable
        {
        }

        public class UserT2204RowChangeEvent : TypedRowChangeEvent<UserT2204Row>
        {
            public UserT2204RowChangeEvent(UserT2204Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserT2204RowChangeEventHandler(object sender, UserT2204RowChangeEvent e);

        public partial class UserT3DataTable : TypedTable<UserT3Row> { public UserT3DataTable() : base("UserT3") { } }

        public partial class UserT4ADataTable : TypedTable<UserT4ARow> { public UserT4ADataTable() : base("UserT4A") { } }

        public partial class UserT4AOASDataTable : TypedTable<UserT4AOASRow> { public UserT4AOASDataTable() : base("UserT4AOAS") { } }

        public partial class UserT4APDataTable : TypedTable<UserT4APRow> { public UserT4APDataTable() : base("UserT4AP") { } }

        public partial class UserT4EDataTable : TypedTable<UserT4ERow> { public UserT4EDataTable() : base("UserT4E") { } }

        public partial class UserT4PSDataTable : TypedTable<UserT4PSRow> { public UserT4PSDataTable() : base("UserT4PS") { } }

        public partial class UserT4RIFDataTable : TypedTable<UserT4RIFRow> { public UserT4RIFDataTable() : base("UserT4RIF") { } }

        public partial class UserT4RSPDataTable : TypedTable<UserT4RSPRow> { public UserT4RSPDataTable() : base("UserT4RSP") { } }

        public partial class UserT5006DataTable
        {
            public UserT5006DataTable() { TableName = "UserT5006"; BeginInit(); InitClass(); EndInit(); }
            private DataColumn columnSIN, columnSeq, columnDesc, columnLine9, columnLine10, columnLine11, columnLine11_1;
            private UserT5006RowChangeEventHandler UserT5006RowChanged, UserT5006RowChanging, UserT5006RowDeleted, UserT5006RowDeleting;
        }

        public class UserT5006RowChangeEvent : TypedRowChangeEvent<UserT5006Row>
        {
            public UserT5006RowChangeEvent(UserT5006Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserT5006RowChangeEventHandler(object sender, UserT5006RowChangeEvent e);

        public partial class UserT5007DataTable
        {
        }

        public class UserT5007RowChangeEvent : TypedRowChangeEvent<UserT5007Row>
        {
            public UserT5007RowChangeEvent(UserT5007Row row, DataRowAction action) : base(row, action) { }
        }

        public delegate void UserT5007RowChangeEventHandler(object sender, UserT5007RowChangeEvent e);

        public partial class UserT778DataTable : TypedTable<UserT778Row> { public UserT778DataTable() : base("UserT778") { } }

        public partial class UserTaxableIncomeDataTable : TypedTable<UserTaxableIncomeRow> { public UserTaxableIncomeDataTable() : base("UserTaxableIncome") { } }

        public partial class UserTaxResultDataTable : TypedTable<UserTaxResultRow> { public UserTaxResultDataTable() : base("UserTaxResult") { } }
    }
}
