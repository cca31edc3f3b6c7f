/*
 * Works out Quebec return schedules for one person and writes the results into a TaxQCDataRep that
 * is shared through the engine manager. The constructor binds typed rows at rowId and several
 * lookup tables to fields, and the methods then read and write those rows. The Process and Compute
 * methods fill in schedule lines. The Require properties report whether a schedule applies, and
 * some of them also copy address fields into the form whenever they are read. The Validate methods
 * add messages to a caller's StringCollection. RequireTP1029_SA and RequireTP752_HA only give
 * current answers after ProcessTP1029_SA and ProcessTP752_HA have run.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using ZenleRex;
using A;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary>
        /// Re-entry guard for the processUserInfo call in ProcessTP752_HA.
        /// </summary>
        private bool TS;
        private bool IL;
        private const double TL = 424126;
        private const double ML = 500000;
        /// <summary>
        /// Data set that every row field below is taken from. The constructor reuses the engine
        /// manager's RepDB when it is a TaxQCDataRep, so several processors can work on the same
        /// tables.
        /// </summary>
        private TaxQCDataRep JB;
        private TaxQCDataRep WB;
        private bool CB;
        private TaxQCDataRep.TP_DRow SB;
        /// <summary>
        /// Compared with SB in WJJ. While it is null, WJJ returns false without reading userInfo.
        /// </summary>
        private TaxQCDataRep.TP_DRow HB;
        private TaxQCDataRep.TP_GRRow BB;
        private TaxQCDataRep.TP_PRow YB;
        private TaxQCDataRep.TP_P1Row QB;
        private TaxQCDataRep.TP_TRow XB;
        private TaxQCDataRep.TP_RRow GB;
        private TaxQCDataRep.TP_BRow UB;
        private TaxQCDataRep.TP_ERow RB;
        private TaxQCDataRep.TP_KRow KB;
        private TaxQCDataRep.TP_ORow PB;
        private TaxQCDataRep.TP_HRow DB;
        private TaxQCDataRep.TP776_42Row VB;
        private DataTable OB;
        private DataTable IB;
        private DataTable ZB;
        private DataTable EB;
        private DataTable TB;
        private DataTable FY;
        private DataTable JY;
        private DataTable WY;
        private DataTable CY;
        private bool SX;
        private int YX;
        private double FG;
        private int WG;
        private bool IR;

        private static double VS = 400;
        private static double OS = 36600;
        private static double IS = 200;
        private static double ZS = 36600;
        private static double AS = 200;
        private static double ES = 22500;
        private static double MS = 4000;
        private static double FL = 4000;
        private static double JL = 0.75;
        private static double WL = 16356;
        private static double SL = 19694;
        private static double HL = 10574;
        private static double BL = 13536;
        private static double YL = 300;
        private static double QL = 600;
        private static double XL = 51340;
        private static double GL = 77005;
        private static double UL = 165005;
        private static double RL = 0.7;
        private static double KL = 0.039;
        private static double PL = 13.2;
        private static double DL = 13.9;
        private static int VL = 261;
        private static double OL = 104765;
        private static double ZL = 1160;
        private static double EL = 1660;
        private static int W = 0;
        /// <summary>
        /// Static, so a single value is shared by all instances rather than kept for each return.
        /// </summary>
        private static string ValidationText = "";
        /// <summary>
        /// Holds the carriage-return character, code 13.
        /// </summary>
        private static char FH = Convert.ToChar(13);
        private static QCNetfileDS JH = null;
        
        
        private static double WH = 405.52;
        private static double CH = 1829.6;
        private static double SH = 1150;
        private static double HH = 13510.8;
        private static double BH = 15012;
        private static double YH = 0.0495;
        private static double QH = 0.054;
        private static double XH = 0.108;
        private static double GH = 1.38;
        private static double UH = 1.16;
        private static double RH = 0.16422;
        private static double KH = 0.08178;
        private static double PH = 0.163668;
        private static double DH = 0.072848;
        private static double VH = 0.00548;
        private static double NH = 3334;
        private static double OH = 450;
        private static double IH = 136195;
        private static double ZH = 500;
        private static double AH = 1000;
        private static double EH = 125;
        private static double TH = 41505;
        private static double MH = 40;
        private static double FB = 35;
        
        private static double SY = 15000;
        private static double LY = 30000;
        private static double HY = 0.5;
        private static double BY = 0.15;
        private static double YY = 0.05;
        private static double QY = 0.15;
        private static double XY = 5000;
        private static double GY = 5000;
        private static double UY = 5000;
        private static double RY = 11000;
        private static double KY = 3000;
        private static double PY = 9000;
        private static double DY = 7000;
        private static double VY = 5000;
        private static double NY = 3000;
        private static double OY = 11000;
        private static double IY = 9000;
        private static double ZY = 7000;
        private static double AY = 5000;
        private static double EY = 600;
        private static double TY = 34030;
        private static double MY = 1650;
        private static double FQ = 43055;
        private static double JQ = 86105;
        private static double WQ = 104765;
        private static double CQ = 0.15;
        private static double SQ = 0.2;
        private static double LQ = 0.24;
        private static double HQ = 0.2575;
        private static double BQ = 6458.25;
        private static double YQ = 15068.25;
        private static double QQ = 19546.65;
        private static double XQ = 200;
        private static double GQ = 50;
        private static double UQ = 0.85;
        private static double RQ = 0.75;
        private static double KQ = 155;
        private static double DQ = 0.6;
        private static double VQ = 0.6;
        private static double NQ = 40000;
        private static double OQ = 0.15;
        private static double IQ = 18.51852;
        private static double ZQ = 3500;
        /// <summary>
        /// Set once from TaxProcessor.CppPensionableInc when the class is first initialized. A
        /// later change to that value does not reach this copy.
        /// </summary>
        private static double AQ = TaxProcessor.CppPensionableInc;
        private static double EQ = 3500;
        private static double TQ = 0.108;
        private static double MQ = 5659.2;
        private static double FX = 2;
        private static double JX = 0.5;
        private static double WX = 0.03;
        private static StringCollection CX = null;
        private static double LX = 5768;
        private static double HX = 4202;
        private static double BX = 350.16;
        private static double QX = 34030;
        private static double XX = 1721;
        private static double GX = 2124;
        private static double UX = 177;
        private static double RX = 3158;
        private static double KX = 3158;
        private static double PX = 0.1875;
        private static double DX = 1.25;
        private static double VX = 2805;
        private static double NX = 0.03;
        private static double OX = 46610;
        private static double IX = 3030;
        private static double ZX = 0.25;
        private static double AX = 1185;
        private static double EX = 22910;
        private static double TX = 0.05;
        private static double MX = 250;
        /// <summary>
        /// Two-column table with 31 rows. The first column rises from 35345 to 157525 and the
        /// second falls from 75 to 28.
        /// </summary>
        private static int[,] JG = new[,] {
            {35345, 75},
            {36655, 74},
            {37970, 73},
            {39270, 72},
            {40580, 71},
            {41885, 70},
            {43210, 69},
            {44515, 68},
            {45820, 67},
            {47120, 66},
            {48445, 65},
            {49750, 64},
            {51055, 63},
            {52360, 62},
            {53675, 61},
            {96875, 60},
            {139070, 57},
            {140395, 54},
            {141710, 52},
            {143025, 50},
            {144345, 48},
            {145665, 46},
            {146975, 44},
            {148300, 42},
            {149615, 40},
            {150920, 38},
            {152250, 36},
            {153565, 34},
            {154895, 32},
            {156210, 30},
            {157525, 28},
        };

        private static double CG = 14665;
        private static double SG = 50985;
        /// <summary>
        /// Static initializers run in declaration order, so HG receives CG's 14665 and BG receives
        /// SG's 50985, because both sources are declared above.
        /// </summary>
        private static double HG = CG;
        private static double BG = SG;
        private static double YG = 150;
        private static double QG = 150;
        private static double XG = 1000;
        private static double GG = 850;
        private static double RG = 29665;
        private static double KG = 1015;
        private static double PG = 1185;
        private static double DG = 23700;
        private static double VG = 0.16;
        private static double NG = 533;
        private static double OG = 533;
        private static double IG = 23700;
        private static double AG = 0.16;
        private static double EG = 0.65;
        private static double TG = 0.75;
        private static double MG = 0.7;
        private static double FU = 0.8;

        private static double JU = 0.05;
        private static double WU = 57400;
        private static double CU = 0.35;
        private static double SU = 6825;
        private static double LU = 8925;
        private static double HU = 13650;
        private static double BU = 15750;
        private static double YU = 17850;
        private static double XU = 17850;
        private static double GU = 0.03;
        private static double UU = 600;
        private static double RU = 10102;
        private static double KU = 6051;
        private static double PU = 5585;
        private static double DU = 9442;
        private static double VU = 16120;
        private static double OU = 26120;
        private static double IU = 26120;
        private static double ZU = 16120;
        private static double AU = 3410;
        private static double EU = 6560;
        private static double TU = 10000;
        private static double MU = 13410;
        private static double FR = 5000;
        private static double JR = 5000;
        private static double WR = 0.0665;
        private static double CR = 0.0998;
        private static double HR = 0.0335;
        private static double BR = 0.0501;
        private static double YR = 332.5;
        private static double QR = 167.5;
        private static double XR = 641.5;
        private static double GR = 55.58;
        private static double UR = 51.33;
        private static double KR = 641.5;
        private static double DR = 55.58;
        private static double VR = 51.33;
        private static double NR = 5000;
        private static double OR = 667;
        private static double ZR = 0.5;
        private static double AR = 57400;
        private static double ER = 5200;
        private static double MR = 0.3;
        private static double FK = 0.03;
        private static double JK = 200;
        private static double WK = 16356;
        private static double CK = 19694;
        private static double HK = 10574;
        private static double BK = 13536;
        private static double YK = 3600;
        private static double QK = 1200;
        private static double XK = 2400;
        private static double GK = 1200;
        private static double UK = 16356;
        private static double RK = 19694;
        private static double KK = 10574;
        private static double PK = 13536;
        private static double DK = 2000;
        private static double VK = 74000;
        private static double NK = 0.00973;
        private static double IK = 720.02;
        private static double ZK = 0.43679;
        private static double AK = 74000;
        private static double EK = 0.00548;
        private static double TK = 4538;
        private static double MK = 5768;
        private static double FP = 2884;
        private static double JP = 6.66;
        private static double WP = 378.16;
        private static double LP = 0.08;
        private static double HP = 0.2;

        public QuebecTaxProcessor(TaxEngineManager currentEngineMgr, int rowNumber, bool newDb) : base(currentEngineMgr, rowNumber)
        {
            
            // The data set is shared through the engine manager. It is created and registered with
            // AddQuebecDB only when the manager holds none.
            JB = currentEngineMgr.RepDB as TaxQCDataRep;
            if (JB == null)
            {
                JB = new TaxQCDataRep();
                currentEngineMgr.AddQuebecDB(JB, currentEngineMgr.SIN, newDb);
            }
            
            // The TP_* rows are taken at rowId, while the TP1029_*, TP752_HA, TP_274 and TP_D462
            // rows used later are always read at index 0. Each table must already hold a row at
            // rowId, or the indexer throws here.
            SB = (TaxQCDataRep.TP_DRow) JB.TP_D.Rows[rowId];
            
            BB = (TaxQCDataRep.TP_GRRow) JB.TP_GR.Rows[rowId];
            YB = (TaxQCDataRep.TP_PRow) JB.TP_P.Rows[rowId];
            QB = (TaxQCDataRep.TP_P1Row) JB.TP_P1.Rows[rowId];
            XB = (TaxQCDataRep.TP_TRow) JB.TP_T.Rows[rowId];
            GB = (TaxQCDataRep.TP_RRow) JB.TP_R.Rows[rowId];
            UB = (TaxQCDataRep.TP_BRow) JB.TP_B.Rows[rowId];
            KB = (TaxQCDataRep.TP_KRow) JB.TP_K.Rows[rowId];
            RB = (TaxQCDataRep.TP_ERow) JB.TP_E.Rows[rowId];
            PB = (TaxQCDataRep.TP_ORow) JB.TP_O.Rows[rowId];
            DB = (TaxQCDataRep.TP_HRow) JB.TP_H.Rows[rowId];
            VB = (TaxQCDataRep.TP776_42Row) JB.TP776_42.Rows[rowId];
            // The tables are located by name through the engine manager. EB comes directly from
            // DataCache.UserT4A, and CY and JY come from the Quebec data set itself.
            OB = engMgr.FindTable(GS.C(1079));
            IB = engMgr.FindTable(GS.C(4147));
            ZB = engMgr.FindTable(GS.C(4633));
            EB = engMgr.DataCache.UserT4A;
            TB = engMgr.FindTable(GS.C(14206));
            FY = engMgr.FindTable(GS.C(7780));
            WY = engMgr.FindTable(GS.C(5193));
            CY = JB.RL1O;
            JY = JB.RL2;
            PWS.Line5872_3M = 100000000;
            // An exception from RefreshSlips or FillQuebecIdentification is discarded, so construction still completes. Fields
            // that those calls would set may then keep their defaults.
            try {
                RefreshSlips();
                FillQuebecIdentification();
            } catch (Exception) {
            }



            // WB starts out null here. CopySpouseTP1029_BFLine23 reads it, so it has to be assigned
            // before that method is called.
            WB = null;
            CB = false;
        }

        /// <summary>
        /// Reflects the last ProcessTP1029_SA run, because L35 is only written there.
        /// </summary>
        public bool RequireTP1029_SA
        {
            get
            {
                // Reads stored state only. It shows the L35 written by the most recent
                // ProcessTP1029_SA, and stays at whatever was saved before if that method has not
                // run.
                TaxQCDataRep.TP_D462Row TP_D462Row = (TaxQCDataRep.TP_D462Row)JB.TP_D462.Rows[0];
                return Nzero(TP_D462Row.L35);
            }
        }
        private void ClearUnusedTP1029_SASections(TaxQCDataRep.TP1029_SARow row, int section)
        {
            double tmpAsgn;
            if (section == 0)
            {
                // tmpAsgn is 0 after each chained assignment, and the second line of each pair
                // reuses it, so all the lines in that group end at zero.
                row.Line10 = row.Line14 = tmpAsgn = 0;
            }

            if (section != 1)
            {
                row.Line28 = row.Line32 = tmpAsgn = 0;
                row.Line20 = row.Line24 = row.Line26 = tmpAsgn;
            }

            if (section != 2)
            {
                row.Line44 = row.Line48 = tmpAsgn = 0;
                row.Line36 = row.Line40 = row.Line42 = tmpAsgn;
            }

            if (section != 3)
            {
                row.Line60 = tmpAsgn = 0;
                row.Line52 = row.Line56 = row.Line58 = tmpAsgn;
            }
                    

        }

        /// <summary>
        /// Computes the senior assistance amount on TP1029_SA and stores it in TP_D462.L35. Exactly
        /// one of the three sections is filled, depending on who is 70 or older and who has not
        /// opted out. The others are cleared through ClearUnusedTP1029_SASections.
        /// </summary>
        private void ProcessTP1029_SA()
        {
            TaxQCDataRep.TP1029_SARow row = (TaxQCDataRep.TP1029_SARow)JB.TP1029_SA.Rows[0];
            TaxQCDataRep.TP_D462Row TP_D462Row = (TaxQCDataRep.TP_D462Row)JB.TP_D462.Rows[0];
            bool IsMaried = IsQcMaried;
            int userAge = UserAge();
            int SpAge = 0;
            if (IsMaried)
            {
                SpAge = SpouseAge();
            }
            // The constant lines are written before the age test, so they are filled even when no
            // section applies.
            row
                .Line18 = VS;
            row
                .Line22 = OS;
            row
                .Line34 = IS;
            row
                .Line38 = ZS;
            row
                .Line50 = AS;
            row
                .Line54 = ES;
            // L35 is reset first, so every early return below leaves 0 unless a section stores its
            // own result.
            TP_D462Row
                .L35 = 0;
            // An unmarried person keeps SpAge at 0, so only the user's age matters for them. For
            // example, a user of 68 with a spouse of 69 returns here with every section cleared.
            if ((userAge < 70) && (SpAge < 70))
            {
                this.ClearUnusedTP1029_SASections(row, 0);
                return;
            }
            // A missing NoClm value counts as claiming, so only an explicit check opts the user
            // out. The same holds for SpNoClm and the spouse.
            bool userClaims = userAge >= 70 && (row.IsNoClmNull() || !IsChecked(row.NoClm));
            
            bool spouseClaims = SpAge >= 70 && (row.IsSpNoClmNull() || !IsChecked(row.SpNoClm));
            row
                .Line10 = SB.Line275;
            // Line12 is forced to 0 for a person who is not married, so Line14 equals Line10
            // alone.
            row
                .Line12 = IsMaried ? SB.Line51 : 0;
            row
                .Line14 = row.Line10 + row.Line12;
            // Section 1 applies only when both partners are 70 or older and neither opted out.
            // Line30 is not computed here, so the value already stored on the row is subtracted.
            if (userClaims & spouseClaims)
            {
                row
                    .Line20 = row.Line14;
                row
                    .Line24 = Sub(row.Line20, row.Line22);
                row
                    .Line26 = DolMultiplyQC(row.Line24, 0.05);
                row
                    .Line28 = Sub(row.Line18, row.Line26);
                row
                    .Line32 = Sub(row.Line28, row.Line30);
                TP_D462Row
                    .L35 = row.Line32;
                this.ClearUnusedTP1029_SASections(row, 1);
                return;
            }
            // This is reached only when the two partners do not both claim. Section 2 covers a
            // claiming user who has a spouse (SpAge above 0) and a spouse who claims alone. For
            // example, a user of 72 with a spouse of 65 gives userClaims true and SpAge 65, so
            // section 2 applies.
            if ((userClaims && SpAge > 0) || (spouseClaims && !userClaims))
            {
                row
                    .Line36 = row.Line14;
                row
                    .Line40 = Sub(row.Line36, row.Line38);
                row
                    .Line42 = DolMultiplyQC(row.Line40, 0.05);
                row
                    .Line44 = Sub(row.Line34, row.Line42);
                row
                    .Line48 = Sub(row.Line44, row.Line46);
                TP_D462Row
                    .L35 = row.Line48;
                this.ClearUnusedTP1029_SASections(row, 2);
                return;
            }
            // Only a claiming user with SpAge 0 remains here, such as an unmarried user of 72.
            if (userClaims)
            {
                row
                    .Line52 = row.Line14;
                row
                    .Line56 = Sub(row.Line52, row.Line54);
                row
                    .Line58 = DolMultiplyQC(row.Line56, 0.05);
                row
                    .Line60 = Sub(row.Line50, row.Line58);
                TP_D462Row
                    .L35 = row.Line60;
                this.ClearUnusedTP1029_SASections(row, 3);
                return;
            }
            // Reached when someone is 70 or older but every such person opted out. All sections
            // are cleared and L35 stays 0.
            this.ClearUnusedTP1029_SASections(row, 0);
        }

        /// <summary>
        /// Reading this property writes L5A on TP752_HA. It is true only when Claim is checked and
        /// Line38, as left by ProcessTP752_HA, is greater than 0.
        /// </summary>
        public bool RequireTP752_HA
        {
            get
            {
                TaxQCDataRep.TP752_HARow TP752_HARow = (TaxQCDataRep.TP752_HARow)JB.TP752_HA.Rows[0];
                TP752_HARow.L5A = GS.C(1108);
                if (!TP752_HARow.IsClaimNull())
                {
                    if (IsChecked(TP752_HARow.Claim)) {
                            return TP752_HARow.Line38  >0? true : false;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Reading RequireTP752_HA here still carries out the L5A write done by the getter.
        /// </summary>
        private void ValidateTP752_HA(StringCollection errors)
        {
            if (!RequireTP752_HA)
            {
                return;
            }
        }

        private void ProcessTP752_HA()
        {
            TaxQCDataRep.TP752_HARow TP752_HARow = (TaxQCDataRep.TP752_HARow)JB.TP752_HA.Rows[0];
            // Line35 is fixed at 750 on every run, including the unclaimed path, and serves as the
            // upper limit for Line37.
            TP752_HARow
                .Line35 = 750;
            // When no claim is made, every computed line and the copy in SB.Line396 are zeroed, so
            // an earlier credit does not remain.
            if (TP752_HARow.IsClaimNull() || !IsChecked(TP752_HARow.Claim))
            {
                TP752_HARow
                    .Line38 = TP752_HARow.Line37
                    = TP752_HARow.Line30 = TP752_HARow.Line29 = TP752_HARow.Line28 = TP752_HARow.Line27 
                    = TP752_HARow.Line26 = TP752_HARow.Line25 = 0;
                SB
                    .Line396 = 0;
                return;
            }
            TP752_HARow
                .Line25 = SB.Line401;
            TP752_HARow
                .Line26 = SB.Line359 + SB.Line361 + SB.Line367;
            TP752_HARow
                .Line27 = DolMultiply(TP752_HARow.Line26, 0.15);
            TP752_HARow
                .Line28 = SB.Line391 + SB.Line397;
            TP752_HARow
                .Line29 = TP752_HARow.Line27 + TP752_HARow.Line28;
            TP752_HARow
                .Line30 = Sub(TP752_HARow.Line25, TP752_HARow.Line29);
            TP752_HARow
                .Line37 = Sub(TP752_HARow.Line35, TP752_HARow.Line36);
            // Line38 is the smaller of Line30 and Line37. For example, with Line30 at 900 and
            // Line37 at 750 (Line36 at 0 and Sub a plain difference), Line38 becomes 750.
            TP752_HARow
                .Line38 = TP752_HARow.Line30;
            if (TP752_HARow.Line38 > TP752_HARow.Line37)
            {
                TP752_HARow
                    .Line38 = TP752_HARow.Line37;
            }
            // The credit is copied into SB.Line396 before the address block runs, so an exception
            // there does not undo it.
            SB
                .Line396 = TP752_HARow.Line38;
            // Any exception while filling the address is discarded. The credit lines already
            // written stay in place, and some address fields may be left empty or unchanged.
            try
            {
                if (!TP752_HARow.IsIsHomeNull())
                {
                    if (IsChecked(TP752_HARow.IsHome))
                    {
                        // TS is set before processUserInfo is called and cleared after it, so a
                        // nested call that comes back here skips the refresh and uses userInfo as
                        // it stands.
                        if (!TS)
                        {
                            TS = true;
                            processUserInfo("");
                            TS = false;
                        }
                        TP752_HARow
                            .L4_1 = ((!userInfo.IsAptNumbNull()) ? userInfo.AptNumb : "");
                        if (!userInfo.IsStreetNumbNull())
                        {
                            // Only the first 10 characters of the street number are kept. For
                            // example, "123456789012" becomes "1234567890".
                            if (userInfo.StreetNumb.Length > 10)
                            {
                                TP752_HARow
                                    .L4_2 = userInfo.StreetNumb.Substring(0, 10);
                            }
                            else
                            {
                                TP752_HARow
                                    .L4_2 = userInfo.StreetNumb;
                            }
                        }
                        else
                        {
                            TP752_HARow
                                .L4_2 = "";
                        }
                        // This address part comes from the TP_D row, not from userInfo.
                        TP752_HARow
                            .L4_3 = (!SB.IsStCpRRNull() ? SB.StCpRR : "");
                        
                        TP752_HARow
                            .L5 = ((!userInfo.IsCityNull()) ? userInfo.City : "");
                        TP752_HARow
                            .L5A = GS.C(1108);
                        TP752_HARow
                            .L6 = ((!userInfo.IsPostalCodeNull()) ? userInfo.PostalCode : "");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Besides returning the result, the getter copies City, Prov and PC from the T2091 row
        /// into TP_274 L9, L9_1 and L10 each time the result is true.
        /// </summary>
        public bool RequireTP274
        {
            get
            {
                TaxDataRep.T2091Row T2091Row = (TaxDataRep.T2091Row)this.engMgr.DataCache.T2091.Rows[this.rowId];
                TaxQCDataRep.TP_274Row TP_274Row = (TaxQCDataRep.TP_274Row)this.JB.TP_274.Rows[0];
                bool result;
                // Any one of three conditions is enough: L9954 is nonzero, L9956 is not 0, or
                // L9955 is present and exactly 4 characters long.
                if (T2091Row != null && ((this.Nzero(T2091Row.L9954) || T2091Row.L9956 != 0) || (!T2091Row.IsL9955Null() && T2091Row.L9955.Length == 4)))
                {
                    TP_274Row.L9 = (T2091Row.IsCityNull() ? "" : T2091Row.City);
                    TP_274Row.L9_1 = (T2091Row.IsProvNull() ? "" : T2091Row.Prov);
                    TP_274Row.L10 = (T2091Row.IsPCNull() ? "" : T2091Row.PC);
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }
        }

        protected override void DoQCTP274()
        {
        }

        private void ValidateTP274(StringCollection errors)
        {
            if (!RequireTP274)
            {
                return;
            }
            TaxQCDataRep.TP_274Row TP_274Row = (TaxQCDataRep.TP_274Row)JB.TP_274.Rows[0];
            // A null IND1 counts as a failure, and the null check comes first so StartsWith is
            // never called on a missing value.
            if (TP_274Row.IsIND1Null() || TP_274Row.IND1.StartsWith(GS.C(889)) == false)  {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.TP274_IND1Error));
            }
            // IND2, IND3 and IND4 are checked together, so any number of failures among them adds
            // only one TermsError message.
            if (TP_274Row.IsIND2Null() || TP_274Row.IND2.StartsWith(GS.C(889))==false || TP_274Row.IsIND3Null() || TP_274Row.IND3.StartsWith(GS.C(889))==false ||TP_274Row.IsIND4Null() || TP_274Row.IND4.StartsWith(GS.C(889))==false)
            {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.TP274_TermsError));
            }


        }

        public bool RequireTP1029_TM
        {
            get
            {
                TaxQCDataRep.TP1029_TMRow TP1029_TMRow = (TaxQCDataRep.TP1029_TMRow)JB.TP1029_TM.Rows[0];
                bool result = Nzero(TP1029_TMRow.Line46);
                if (result)
                {
                    TP1029_TMRow
                        .Line20_1 = ((!userInfo.IsAptNumbNull()) ? userInfo.AptNumb : "");
                    TP1029_TMRow
                        .Line20_2 = ((!userInfo.IsStreetNumbNull()) ? userInfo.StreetNumb : "");
                    TP1029_TMRow
                        .Line20_3 = ((!userInfo.IsStreetNameNull()) ? userInfo.StreetName : "");
                    TP1029_TMRow
                        .Line21 = ((!userInfo.IsCityNull()) ? userInfo.City : "");
                    TP1029_TMRow
                        .Line22 = ((!userInfo.IsPostalCodeNull()) ? userInfo.PostalCode : "");
                }
                return result;
            }
        }

        private double ComputeTP1029_TM()
        {
            TaxQCDataRep.TP1029_TMRow TP1029_TMRow = (TaxQCDataRep.TP1029_TMRow)JB.TP1029_TM.Rows[0];
            double result;
            // For 65 and older, Line41 and Line43 are each capped at 500 and the capped values are
            // written back, so Line44 is at most 1000. For example, inputs of 700 and 300 give 500
            // + 300 = 800.
            if (UserAge() >= 65)
            {
                if (TP1029_TMRow.Line41 > 500)
                {
                    TP1029_TMRow
                        .Line41 = 500;
                }
                if (TP1029_TMRow.Line43 > 500)
                {
                    TP1029_TMRow
                        .Line43 = 500;
                }
                TP1029_TMRow
                    .Line44 = TP1029_TMRow.Line41 + TP1029_TMRow.Line43;
                TP1029_TMRow
                    .Line46 = Sub(TP1029_TMRow.Line44, TP1029_TMRow.Line45);
                result = TP1029_TMRow.Line46;
            }
            else
            {
                // Under 65 the entered amounts are discarded and 0 is returned. Line45 is left as
                // it was.
                TP1029_TMRow
                    .Line41 = TP1029_TMRow.Line43 = TP1029_TMRow.Line44 = 0;
                TP1029_TMRow
                    .Line46 = 0;
                result = 0;
            }
            return result;
        }

        public bool RequireTP1029_BF
        {
            get
            {
                TaxQCDataRep.TP1029_BFRow TP1029_BFRow = (TaxQCDataRep.TP1029_BFRow)JB.TP1029_BF.Rows[0];
                // Tests only Line98, which ClearTP1029_BFResult sets to 0.
                return Nzero(TP1029_BFRow.Line98);
            }
        }

        private void CopySpouseTP1029_BFLine23()
        {
            TaxQCDataRep.TP1029_BFRow TP1029_BFRow = (TaxQCDataRep.TP1029_BFRow)JB.TP1029_BF.Rows[0];
            // Reads from WB, so WB must hold a data set with a TP1029_BF row before this is
            // called.
            TaxQCDataRep.TP1029_BFRow sourceRow = (TaxQCDataRep.TP1029_BFRow)WB.TP1029_BF.Rows[0];
            // A null source leaves the current Line23 as it is, rather than clearing it.
            if (!sourceRow.IsLine23Null())
            {
                TP1029_BFRow
                    .Line23 = sourceRow.Line23;
            }
        }

        private void ClearTP1029_BFResult()
        {
            TaxQCDataRep.TP1029_BFRow TP1029_BFRow = (TaxQCDataRep.TP1029_BFRow)JB.TP1029_BF.Rows[0];
            SB
                .Line460 = (TP1029_BFRow.Line81 = TP1029_BFRow.Line84 = TP1029_BFRow.Line90 = TP1029_BFRow.Line96 = TP1029_BFRow.Line98 = 0);
        }

        /// <summary>
        /// True when SB.Line299 is greater than HB.Line299. When the two are equal, the tie goes to
        /// the larger of userInfo.SIN and SpouseSIN. For example, with both lines at 50000 and SIN
        /// greater than SpouseSIN, the result is true.
        /// </summary>
        private bool WJJ
        {
            get
            {
                if (HB == null)
                {
                    return false;
                }
                if (SB.Line299 > HB.Line299)
                {
                    return true;
                }
                else
                {
                    // An exact double comparison, so the SIN tiebreak is used only when both
                    // Line299 values are identical.
                    if (SB.Line299 == HB.Line299)
                    {
                        if (userInfo.SIN > userInfo.SpouseSIN)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
    }
}
