namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The codes and names the farming statement (T1163/T1175) reads: its tables and columns,
    /// the answers stored in them, the row selectors of CODE_DESC_ARRAY and the field codes of
    /// its fixed-format netfile records ("&lt;code&gt;value", as TaxFormProcessor.WriteXMLRecord).
    /// </summary>
    public partial class TaxFormT1163Processor
    {
        // tables: the statement's three parts, the capital cost allowance schedule (T1175)
        const string DE057 = "T1163P1", DE058 = "T1163P2", DE022 = "T1163P3", DE070 = "T1175P1";
        // the taxpayer's information: table, names, province
        static readonly string T1_Str = global::A.GMD.N(913), WT_Name1 = global::A.GMD.N(395574), WT_Name2 = global::A.GMD.N(395593), WT_Prov = global::A.GMD.N(459020);
        const string WT_L9301 = "L9301";

        // row selectors of CODE_DESC_ARRAY (part 0 line codes D..., part 2 rows) and short answers
        const string N1 = "1", N2 = "2", SB = "B", SF = "F";
        const string S0 = "0", S_Y = "Y", S_N = "N", S_X = "X", S_99 = "99", N4 = "N", N9 = "00000000";
        const string S_AB = "AB", S_ON = "ON", S_QC = "QC", S_PE = "PE", S_CitySep = ", ", _s = " ", ST = "";
        const string D14510 = "14510", D14600 = "14600", D6270 = "6270";
        // the months and days of the fiscal period (for the out-of-range message)
        const string FRTR = "12", FRTD = "31";
        // the oil and gas extraction activities (NAICS 211) and their description
        const string N7 = "211", c_PetroleumAndNatural = "Oil and gas extraction";
        const string NScheduleAccountMethod = "T1163", NNAICSCode = "6229", NNAICSCode2 = "6230";

        // columns of the statement
        const string WT_Type = "Seq", N3 = "P";
        const string WT_StYear = "StYear", WT_StMon = "StMon", WT_StDay = "StDay";
        const string WT_CpYear = "FrmYear", WT_CpMon = "FrmMon", WT_CpDay = "FrmDay";
        const string WT_CpYear1 = "ToYear", WT_CpMon1 = "ToMon", WT_CpDay1 = "ToDay";
        const string WT_Odesc = "Odesc", WT_CtName1 = "CtName1", WT_CtName2 = "CtName2", WT_CtName3 = "CtName3";
        const string CN_FarmAct = "CpPrd", CN_FarmName = "FarmName", CN_FarmPC = "FarmPC", CN_MainProv = "FarmProv";
        const string CN_CTSTRT = "CtAdr", CN_CTCITY = "Ctcity", CN_CTPROV = "CtPr", CN_CTPC = "CtPC";
        const string CN_AccpMthd = "AccpMthd", CN_FinalYear = "FinalYear", CN_PartYN = "PartYN", CN_PNameSfx = "Name";
        const string CN_Lalfec = "Lalfec", CN_Ldiving = "Ldiving", CN_Ltenant = "Ltenant", CN_GSTNum = "GSTNum";
        const string CN_ContactPerson = "ContactPerson", CN_Q = "Q", CN_Q_1 = "Q_1", CN_AAFC = "AAFC";
        const string CN_L14239 = "L14239", CN_Line14141 = "Line14141", CN_Line1 = "Line1";

        // fixed-format netfile field codes
        const string N1102 = "<1102>", N6421 = "<6421>", N6200 = "<6200>", N6203 = "<6203>", N6204 = "<6204>", N6208 = "<6208>";
        const string N6210 = "<6210>", N6221 = "<6221>", N6224 = "<6224>", N6225 = "<6225>", N6226 = "<6226>", N6227 = "<6227>";
        const string N6228 = "<6228>", N6229 = "<6229>", N6232 = "<6232>", N6233 = "<6233>", N6235 = "<6235>", N6237 = "<6237>";
        const string N6240 = "<6240>", N6241 = "<6241>", N6241P = "<6241>", N6242 = "<6242>", N6242P = "<6242>", N6244 = "<6244>";
        const string N6247 = "<6247>", N6249 = "<6249>", N6251 = "<6251>", N6253 = "<6253>", N6255 = "<6255>", N6257 = "<6257>";
        const string N6258 = "<6258>", N6260 = "<6260>", N6261 = "<6261>", N6262 = "<6262>", N6263 = "<6263>", N6264 = "<6264>";
        const string N6265 = "<6265>", N6266 = "<6266>", N6268 = "<6268>", N6377 = "<6377>", NContactInd = "<ContactPersonIndicator>";

        /// <summary>
        /// The farming income on the return: gross (line 168, set by ProcessForm) and net after
        /// the restricted farm loss (line 141).
        /// </summary>
        void SetFarmingFields()
        {
            userIncome.Line141 = s1.L9946_1;
        }
    }
}
