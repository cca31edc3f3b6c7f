/*
 * Computes a provincial income tax return for the province that ProvSymbol names, by subclassing
 * RND and supplying its amounts, rates and data-table hooks. The constructor sets shared limit
 * fields (AQ, HQ, WQ, PWS lines and scalar fields) that later validation and credit steps read.
 * HandleProvincialTax sends a changed section to ProcessP428 or ProcessP479. ProcessP428 fills the
 * P428 row from taxable income, credits and dependants, runs CalculateMinimumTax, then calls
 * ApplyCredits twice, and each pass reruns ProcessP479 to subtract the education rebate. Spouse
 * transfer amounts go through SII, which may copy them from the linked spouse return and then caps
 * and totals them in the PS2 row.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine2018.TaxDataRep;
using TaxDataRep = ZenleRex.TaxEngine2018.TaxDataRep;

///  所得税 サスカチュワン州
namespace A
{
    /// <summary>
    /// Most RND hooks are overridden to return a static amount or a field of the P428, PS2, PS11 or
    /// UserSchedule11 rows, and several return zero or do nothing.
    /// </summary>
    public class SND : RND
    {
        /// <summary>
        /// These limits must be in place before any processing. ValidateSpouseTransfer reads HQ.E
        /// and HQ.N as caps and WQ.N as the cap on transferRow.Z. Since WQ.N is 0, any positive Z
        /// is reset with an error. ProcessP428 and ValidateSpouseTransfer read PWS.Line5844_M1 and
        /// Line5844_M2 as the two CS limits.
        /// </summary>
        public SND(TaxEngineManager engine, int page) : base(engine, page)
        {
            AQ.C = 1275;
            AQ.E = 650;
            AQ.N = 0;
            AQ.S = 0.75;
            AQ.M = 0;
            AQ.K = 400;
            AQ.D = 0.5;
            AQ.Z = 300;
            AQ.R = 750;
            AQ.T = 0.3333;
            AQ.A = 475;
            PWS.Line5808_5 = 0.15;
            OQ = 9464.0;
            BQ = 9464.0;
            PWS.Line5844_1 = 9464.0;
            PWS.Line5844_3 = 2772.0;
            PWS.Line5844_M1 = 9464.0;
            PWS.Line5844_M2 = 18928.0;
            PWS.Line5872_2M = 2268.0;
            HQ.C = 36430.0;
            HQ.E = 4894.0;
            HQ.N = 1000.0;
            WQ.C = 0;
            WQ.E = 0;
            WQ.N = 0;
            JQ = 305;
            UQ = 152;
            QQ = 152;
            VQ = 76;
            userTaxResult.Line479 = 0;
        }


        /// <summary>
        /// These static amounts are shared by every instance. ProcessP428 scales BasicAmount,
        /// DependantMaxAmount and SpouseBaseAmount by ProrateFactor. SeniorSupplementAmount is also
        /// the cap on the spouse transfer M field.
        /// </summary>
        static double BasicAmount = 16065,
                    AgeAmount = 4894,
                    AgeIncomeThreshold = 36430,
                    SpouseBaseAmount = 17672,
                    SpouseMaxAmount = 16065,
                    DependantMaxAmount = 16065,
                    CaregiverBaseAmount = 17672,
                    CaregiverThreshold = 16179,
                    ChildAmount = 6094,
                    SeniorSupplementAmount = 1292,
                    CaregiverIncomeLimit = 25628,
                    DisabilityAmount = 9464;
        protected override double VCI
        {
            get { return AgeAmount; }
        }

        protected override double GCI
        {
            get { return AgeIncomeThreshold; }
        }

        protected override double XCI
        {
            get { return CaregiverBaseAmount; }
        }

        /// <summary>
        /// Unlike its neighbours, this returns the live P428.WE, so it reflects the last
        /// ProcessP428 run and the dependant cap applied there.
        /// </summary>
        protected override double YCI
        {
            get { return P428.WE; }
        }

        protected override double CII
        {
            get { return CaregiverThreshold; }
        }

        protected override double III
        {
            get { return CaregiverIncomeLimit; }
        }

        protected override double EII
        {
            get { return DisabilityAmount; }
        }


        /// <summary>
        /// A Function to clear all the mapping sections affected if Option 1 or Option 2 is selected
        /// </summary>
        public override void GX()
        {

            // Text fields become empty strings and amounts become zero. P428.IK and P479.V get
            // DollarInt instead of zero.
            P428.CN = "";
            P428.UE = "";
            P428.QE = "";
            P428.VE = "";

            P428.JE = 0;
            P428.LS = 0;
            P428.GN = 0;
            P428.KK = 0;
            P428.WK = 0;
            P428.PK = 0;
            P428.VK = 0;
            P428.KD = 0;
            P428.DD = 0;
            P428.TD = 0;
            P428.AD = 0;
            P428.HD = 0;
            P428.IK = DollarInt;

            P479.PN = 0;
            P479.L = "";
            P479.U = "";
            P479.Q = "";
            P479.V = DollarInt;

            // Assigning Line5860 stores into P428.KS through the override below.
            Line5860 = 0;

            // If there is no PS2 row for rowId, the method returns before ClearT1163 runs. The
            // transfer fields and T1163 are then left as they were.
            var transferRow = engMgr.DataCache.PS2.Rows[rowId] as TaxDataRep.PS2Row;
            if (transferRow == null)
                return;
            transferRow.N = transferRow.S = transferRow.M = transferRow.K = transferRow.D = transferRow.Z = 0;
            transferRow.R = 0;
            transferRow.T = transferRow.A = transferRow.W = 0;
            transferRow.O = 0;
            ClearT1163();
        }

        public override double Line5860
        {
            get { return P428.KS; }
            set { P428.KS = value; }
        }

        /// <summary>
        /// Returns the base result plus a bracket-dependent number chosen from P428.N. O and CI are
        /// the bracket limits that ProcessP428 writes. For example, with O = 45225 and CI = 129214,
        /// N = 50000 falls in the middle bracket and adds 12.75.
        /// </summary>
        protected override double PX(double value)
        {
            double baseValue = base.PX(value);
            double rate = 0;
            if (P428.N <= P428.O)
                rate = 10.75;
            else if (P428.N <= P428.CI && P428.N > P428.O)
                rate = 12.75;
            else
                rate = 14.75;
            return rate + baseValue;
        }

        public override string ProvSymbol
        {
            get { return "Saskatchewan"; }
        }

        protected string CX
        {
            get { return "SK479_EducRebate"; }
        }

        protected override double ACI
        {
            get
            {
                return P428.WD;
            }
        }

        protected override double BCI()
        {
            double total = 0;
            for (int line = 9; line <= 22; line++)
            {
                total += GetValue("TL2", "E" + Convert.ToString(line));
            }
            total += GetValue("C404", "P");
            total += P428.GN;
            total += userFederalTax.Line317;
            return total;
        }

        protected override int LII
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// These three getters read row 0 of UserSchedule11 whatever rowId is. Indexing Rows[0] of
        /// an empty table throws.
        /// </summary>
        protected override double JII
        {
            get
            {
                return ((TaxDataRep.UserSchedule11Row)engMgr.DataCache.UserSchedule11.Rows[0]).S;
            }
        }

        protected override int UII
        {
            get
            {
                return ((TaxDataRep.UserSchedule11Row)engMgr.DataCache.UserSchedule11.Rows[0]).Line3_1;
            }
        }

        protected override int QII
        {
            get
            {
                return ((TaxDataRep.UserSchedule11Row)engMgr.DataCache.UserSchedule11.Rows[0]).Line6_1;
            }
        }

        /// <summary>
        /// Columns 2, 3, 5 and 6 are fixed rates. Column 4 is write-only and stores into P428.FM,
        /// which ProcessP428 adds into AM.
        /// </summary>
        protected override double T1206LineCol2
        {
            get
            {
                return 0.145;
            }
        }

        protected override double T1206LineCol3
        {
            get
            {
                return 0.105;
            }
        }

        protected override double T1206LineCol4
        {
            set
            {
                P428.FM = value;
            }
        }

        protected override double T1206LineCol5
        {
            get
            {
                return 0.11;
            }
        }

        protected override double T1206LineCol6
        {
            get
            {
                return 0.03333;
            }
        }

        /// <summary>
        /// CK and ND are set during ProcessP428 and ApplyCredits, so these values are only current
        /// after that run.
        /// </summary>
        protected override double T1206LineCol7
        {
            get
            {
                return P428.CK;
            }
        }

        protected override double T1206LineCol8
        {
            get
            {
                return P428.ND;
            }
        }

        protected override double T1206LineCol9
        {
            get
            {
                return PS2.T;
            }
        }

        protected override double T1206LineCol10
        {
            get
            {
                return PS11.B;
            }
        }

        /// <summary>
        /// CS and IS are the amounts ProcessP428 computes, after capping or proration.
        /// </summary>
        protected override double T1206L5844
        {
            get
            {
                return P428.CS;
            }
        }

        protected override double T1206L5848
        {
            get
            {
                return P428.IS;
            }
        }

        protected double KY
        {
            get
            {
                return 47.50;
            }
        }

        /// <summary>
        /// P428.EM is the sum of QS and IM that ProcessP428 builds.
        /// </summary>
        protected double AX
        {
            get
            {
                return P428.EM;
            }
        }

        public override void ClaimCredits(bool enabled)
        {

        }

        protected override double HCI()
        {
            return 0;
        }

        protected override double WCI()
        {
            return 0;
        }

        protected override double OCI()
        {
            return 0;
        }

        protected override double PCI()
        {
            return 0;
        }

        public override void ClaimProvSpousalCredits(bool enabled)
        {

        }

        protected override double LCI
        {
            get
            {
                if (userTaxableIncome.Line260 > P428.O)
                {
                    return DolMultiply(P428.NM, 9.523809523809524) + userTaxableIncome.Line260TOSI;
                }
                return userTaxableIncome.Line260 + userTaxableIncome.Line260TOSI;
            }
        }

        /// <summary>
        /// Each of the three program slots (S/M/K, D/Z/R, T/A/W) is checked as a group. The outer
        /// test is false only when the type is 0, the amount is zero and the third field is zero,
        /// as judged by Zero and Nzero. Once any of the three is given, a missing type, amount or
        /// third field reports an incomplete message with that slot's code. For example, S = 2, M =
        /// 6400 and K = 0 reports "808".
        /// </summary>
        protected override StringCollection NetfileErrors
        {
            get
            {
                var rebate = engMgr.DataCache.SK479A.Rows[rowId] as TaxDataRep.SK479ARow;

                StringCollection messages = base.NetfileErrors;
                if (!(rebate.S == 0 && !Nzero(rebate.M)) || Nzero(rebate.K))
                {
                    if ((rebate.S == 0) || (Zero(rebate.M) || Zero(rebate.K)))
                        messages.Add(TaxEngineNLS.ErrorMessage1(MSGID.SKEduRebateIncomple, "808"));
                }

                if (!(rebate.D == 0 && !Nzero(rebate.Z)) || Nzero(rebate.R))
                {
                    if ((rebate.D == 0) || Zero(rebate.Z) || Zero(rebate.R))
                        messages.Add(TaxEngineNLS.ErrorMessage1(MSGID.SKEduRebateIncomple, "817"));

                }

                if (!(rebate.T == 0 && !Nzero(rebate.A)) || Nzero(rebate.W))
                {
                    if (rebate.T == 0 || (Zero(rebate.A) || Zero(rebate.W)))
                        messages.Add(TaxEngineNLS.ErrorMessage1(MSGID.SKEduRebateIncomple, "826"));
                }

                // The slots must be filled in order. Using slot 2 or 3 while slot 1 has no type,
                // or slot 3 while slot 2 has no type, adds a conflict message.
                if ((rebate.S == 0 && (rebate.D != 0 || rebate.T != 0)) || (rebate.D == 0 && rebate.T != 0))
                {
                    messages.Add(TaxEngineNLS.ErrorMessage(MSGID.SKEduRebateProgConflict));
                }

                return messages;
            }
        }

        /// <summary>
        /// Always returns a new empty collection, so the base class warnings are not passed on.
        /// </summary>
        protected override StringCollection NetfileWarnings
        {
            get
            {
                return new StringCollection();
            }
        }

        /// <summary>
        /// A zero amount always passes. Types 1 to 4 each require one exact amount: 3000, 6400,
        /// 15000 or 20000. Any other type, including 0, accepts any amount. For example, type 2
        /// with 5000 fails, reports the error with limit "6400" and lineNumber, and returns false
        /// so the caller zeroes the amount.
        /// </summary>
        bool ValidateEducationAmount(int programType, double amount, string lineNumber)
        {
            string limit = "";
            bool valid = true;

            if (DblEqual(amount, 0))
                return true;

            if (programType == 1)
            {
                if (!DblEqual(amount, 3000))
                {
                    limit = "3000";
                    valid = false;
                }
            }

            if (programType == 2)
            {
                if (!DblEqual(amount, 6400))
                {
                    limit = "6400";
                    valid = false;
                }
            }

            if (programType == 3)
            {
                if (!DblEqual(amount, 15000))
                {
                    limit = "15000";
                    valid = false;
                }
            }

            if (programType == 4)
            {
                if (!DblEqual(amount, 20000))
                {
                    limit = "20000";
                    valid = false;
                }
            }

            if (!valid)
                engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.SKEduRebateError, lineNumber, limit);

            return valid;
        }

        protected override void ProcessP479()
        {

            var rebate = engMgr.DataCache.SK479A.Rows[rowId] as TaxDataRep.SK479ARow;
            if (rebate == null)
                return;
            // A type outside 0 to 4 is reset to 0 before the amounts are validated. A slot reset
            // this way then accepts any amount, because ValidateEducationAmount passes type 0.
            if (rebate.S < 0 || rebate.S > 4)
            {
                rebate.S = 0;
                engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.SKEduTypeError, "", "843");
            }
            if (rebate.D < 0 || rebate.D > 4)
            {
                rebate.D = 0;
                engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.SKEduTypeError, "", "852");
            }

            if (rebate.T < 0 || rebate.T > 4)
            {
                rebate.T = 0;
                engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.SKEduTypeError, "", "861");
            }

            if (!ValidateEducationAmount(rebate.S, rebate.M, "886"))
                rebate.M = 0;

            if (!ValidateEducationAmount(rebate.D, rebate.Z, "893"))
                rebate.Z = 0;

            if (!ValidateEducationAmount(rebate.T, rebate.A, "900"))
                rebate.A = 0;


            // Each slot's claim is its amount capped by the slot's third field, and L is the sum
            // of the three claims. For example, M = 6400 and K = 5000 give O = 5000. Adding P =
            // 3000 and B = 0 gives L = 8000.
            rebate.O = rebate.M;
            if (rebate.O > rebate.K)
                rebate.O = rebate.K;

            rebate.P = rebate.Z;
            if (rebate.P > rebate.R)
                rebate.P = rebate.R;

            rebate.B = rebate.A;
            if (rebate.B > rebate.W)
                rebate.B = rebate.W;

            rebate.L = rebate.O + rebate.P + rebate.B;

            // U is 10% of L, and Q adds N to it. CI is the smaller of Q and P428.RD, and II is
            // what Sub leaves of Q after CI. With L = 8000, N = 0 and RD = 500: U = 800, Q = 800,
            // CI = 500 and II = 300.
            rebate.U = DolMultiply(rebate.L, 0.1);
            rebate.Q = rebate.N + rebate.U;
            rebate.V = P428.RD;
            rebate.CI = rebate.V;
            if (rebate.CI > rebate.Q)
                rebate.CI = rebate.Q;


            rebate.II = Sub(rebate.Q, rebate.CI);
        }

        protected override void ProcessP428()
        {
            // MII runs before the row lookup, so it runs even when there is no P428 row for rowId.
            MII();

            P428Row calc = engMgr.DataCache.P428.Rows[rowId] as TaxDataRep.P428Row;
            if (calc == null)
                return;


            MCE();

            // These bracket limits (O, CI) and base amounts (L, NI) match the ZI, WI, TI and BI
            // values CalculateMinimumTax sets, so both computations use the same brackets.
            calc.O = 45225;
            calc.L = 4749;
            calc.CI = 129214;
            calc.NI = 15247;
            // prorateFactor is only used for the senior supplement below. The float ProrateFactor
            // scales the other prorated amounts.
            bool prorate = engMgr.IsBankrupt;
            double prorateFactor = 1.0;
            if (prorate)
                prorateFactor = ProrateBankRuptFactor;

            float factor = ProrateFactor;

            calc.DE = DolMultiply(BasicAmount, factor);
            double amount = 0;

            calc.N = userTaxableIncome.Line260;

            amount = PWS.Line5816_3;
            double maxAmount = DolMultiply(DependantMaxAmount, factor);
            // WE is PWS.Line5816_3 capped at the prorated DependantMaxAmount.
            calc.WE = (amount > maxAmount) ? maxAmount : amount;
            // When the PQDR box is unchecked, BE always mirrors PWS.Line5820_5. When it is
            // checked, the user's BE is kept but lowered to that value if higher, except while the
            // engine is loading. XN and IS below follow the same pattern.
            if (!IsChecked(calc, "'PQDR'"))
            {
                 if (!DblEqual(calc.BE, PWS.Line5820_5))
                    calc.BE = PWS.Line5820_5;
            }
            else if (calc.BE > (PWS.Line5820_5))
                 if (!engMgr.Loading)
                    calc.BE = PWS.Line5820_5;

            // When P479 L is unchecked, JE becomes the child count. On a linked return it becomes
            // the count only when this person's net income is below the spouse's, and otherwise 0.
            // JE is then capped at the count and forced to 0 for a deceased person.
            int childCount = CountDependantChildren();
            if (!IsChecked(P479, "L"))
            {
                calc.JE = 0;
                if ((!engMgr.IsLinkedReturns) || (engMgr.IsLinkedReturns && userNetIncome.Line236 < userInfo.SpouceNetIncome))
                    calc.JE = childCount;
            }

            if (calc.JE > childCount)
                calc.JE = childCount;

            if (engMgr.IsDeceased)
                calc.JE = 0;

            // Line14 is the child amount times JE, prorated only for a new immigrant. For example,
            // two children give 2 × 6094 = 12188.
            calc.Line14 = calc.JE * ChildAmount;
            calc.Line14 = DolMultiply(calc.Line14, (IsNewImmigrant == false ? 1.0 : factor));
            // At 65 or over, the senior supplement is scaled by the bankruptcy factor when
            // bankrupt. Otherwise it is scaled by ProrateFactor only for a new immigrant.
            if (UserAge() >= 65)
            {
                if (prorate)
                    calc.WN = DolMultiply(SeniorSupplementAmount, prorateFactor);
                else
                    calc.WN = DolMultiply(SeniorSupplementAmount, (IsNewImmigrant == false ? 1.0 : factor));
            }
            else
            {
                calc.WN = 0;
            }
            calc.ZE = PWS.Line5808_7;
            calc.PN = userFederalTax.Line308;
            calc.JN = userFederalTax.Line310;
            calc.UN = userFederalTax.Line312;
            calc.VN = userFederalTax.Line314;
            // VN is capped at HQ.N, which the constructor sets to 1000. GN is capped at 10000.
            if (calc.VN > HQ.N)
                calc.VN = HQ.N;
            if (calc.GN > 10000)
                calc.GN = 10000;
            if (!IsChecked(calc, "'ATTI'"))
            {
                if (!DblEqual(calc.XN, PWS.Line5840_5))
                    calc.XN = PWS.Line5840_5;
            }
            else if (calc.XN > (PWS.Line5840_5))
                if (!engMgr.Loading)
                    calc.XN = PWS.Line5840_5;

            double dblCredit = 0;

            // Under 18: the credit is KI.UI plus KI.QI, capped at KI.VI, or 0 when KI.UI is not
            // positive. Otherwise the credit is KI.QI only when L.VE > 0. The result is then
            // scaled by ProrateBankRuptFactor.
            if (UserAge() < 18)
            {
                // With the constructor values, a Line5844_5 of 5000 gives 5000 + 9464 = 14464,
                // which is under the 18928 cap. A Line5844_5 of 12000 gives 21464, which is cut to
                // 18928.
                dblCredit = PWS.Line5844_5;

                if (dblCredit > 0)
                {
                    dblCredit += PWS.Line5844_M1;
                    calc.CS = (dblCredit > PWS.Line5844_M2) ? PWS.Line5844_M2 : dblCredit;
                }
                else
                {
                    calc.CS = 0;
                }
            }
            else if (userFederalTax.Line316 > 0)
            {
                calc.CS = PWS.Line5844_M1;
            }
            else
            {
                calc.CS = 0;
            }
            calc.CS = DolMultiply(calc.CS, ProrateBankRuptFactor);
            if (!IsChecked(calc, "'ILTI'"))
            {
                if (!DblEqual(calc.IS, PWS.Line5848_9))
                    calc.IS = PWS.Line5848_9;
            }
            else if (calc.IS > (PWS.Line5848_9))
                 if (!engMgr.Loading)
                    calc.IS = PWS.Line5848_9;
            calc.ES = userFederalTax.CN;
            calc.MS = GetMultiValue((DataTable)engMgr.DataCache.PS11, "'PS11_NLS'");
            // The prior-year transfer amount is prorated by ProrateFactor only for a bankrupt
            // return.
            calc.ZS = DolMultiply(GetValue((DataTable)engMgr.DataCache.PS2, "'N_P_fedprovterrprevius'"), engMgr.IsBankrupt == true ? factor : 1);
            calc.VS = GetValue((DataTable)engMgr.DataCache.UserSchedule9, "'QPP_etc_belowall'");
            calc.XS = GetValue((DataTable)engMgr.DataCache.UserSchedule9, "'QAR_above_emp'");

            // NM is the bracket tax: income above the bracket's lower limit times the bracket
            // rate, plus that bracket's base amount. For example, N = 60000 is in the middle
            // bracket: P = 14775, B = 1846.875 and NM = 1846.875 + 4749 = 6595.875.
            if (calc.N <= calc.O)
            {
                calc.M = calc.N;
                calc.D = calc.M - calc.K;
                calc.Z = calc.D * 0.105;
                calc.T = calc.Z + calc.R;
                calc.NM = calc.T;

            }
            else if (calc.N <= calc.CI && calc.N > calc.O)
            {
                calc.W = calc.N;
                calc.P = calc.W - calc.O;
                calc.B = calc.P * 0.125;
                calc.U = calc.B + calc.L;
                calc.NM = calc.U;
            }
            else
            {
                calc.V = calc.N;
                calc.II = calc.V - calc.CI;
                calc.EI = calc.II * 0.145;
                calc.MI = calc.EI + calc.NI;
                calc.NM = calc.MI;
            }

            // When not bankrupt, RE is prorated here. When bankrupt, RE stays full and HE is
            // prorated later instead.
            if (!prorate)
                calc.RE = DolMultiply(SpouseBaseAmount, factor);
            else
                calc.RE = (SpouseBaseAmount);

            if (IsMaried)
            {
                // TE is RE less the spouse's income, floored at 0, and HE is TE capped at
                // SpouseMaxAmount. For example, FE = 5000 gives TE = HE = 12672. FE = 1000 gives
                // TE = 16672 and HE = 16065. HE is zeroed when AM is false.
                calc.FE = userFederalTax.QI;
                amount = calc.RE - calc.FE;
                amount = ((amount < 0) ? 0 : amount);
                calc.TE = amount;
                calc.HE = ((amount > SpouseMaxAmount) ? SpouseMaxAmount : amount);
                if (prorate)
                    calc.HE = DolMultiply(calc.HE, factor);


                if (!AM)
                    calc.HE = 0;
            }
            else
            {
                calc.FE = calc.TE = calc.HE = 0;
            }

            if (calc.HE > 0)
            {
                if (userFederalTax.Line303 > 0)
                {
                    if (calc.WE > calc.HE && userFederalTax.Line305 > userFederalTax.Line303)
                    {
                        calc.HE = 0;
                    }
                    else
                    {
                        calc.WE = 0;
                    }
                }
            }

            calc.HS = userFederalTax.RS;
            amount = userNetIncome.Line236;
            if (userIncome.Line127 < 0)
            {
                amount -= userIncome.Line127;
            }

            amount *= 0.03;
            calc.FS = ((amount < PWS.Line5872_2M) ? amount : PWS.Line5872_2M);
            calc.RS = userFederalTax.Line330;
            calc.TS = Sub(calc.RS, calc.FS);
            calc.OS = calc.TS + calc.HS;
            // PS totals all credit amounts. QS is PS times 0.105, and GS and YS apply the 0.105
            // and 0.145 rates to the two Schedule 9 amounts. EM is QS + GS + YS.
            amount = calc.DE;
            amount += calc.ZE;
            amount += calc.HE;
            amount += calc.WE;
            amount += calc.BE;
            amount += calc.Line14;
            amount += calc.WN;
            amount += calc.PN;
            amount += userFederalTax.Line317;
            amount += calc.JN;
            amount += calc.UN;
            amount += calc.VN;
            amount += calc.GN;
            amount += calc.XN;
            amount += calc.CS;
            amount += calc.IS;
            amount += calc.ES;
            amount += calc.MS;
            amount += calc.TN;
            amount += calc.ZS;
            amount += calc.OS;
            amount += GetValue((DataTable)engMgr.DataCache.RC269, "'TL2'");

            calc.PS = amount;
            calc.QS = DolMultiply(amount, 0.105);
            calc.GS = DolMultiply(calc.VS, 0.105);
            calc.YS = DolMultiply(calc.XS, 0.145);
            calc.IM = calc.GS + calc.YS;
            calc.EM = calc.QS + calc.IM;
            // CalculateMinimumTax reads P428.NM, so it must run after the bracket tax above. It
            // writes KM, which is then taken from NM.
            CalculateMinimumTax();
            calc.ZM = calc.NM - calc.KM;

            calc.AM = calc.ZM + calc.FM;

            calc.WM = calc.EM;
            // OM comes from SCE with the same two rates as T1206 columns 5 and 6. JM is half of
            // the federal amount LM. QM is AM less the sum UM, through Sub.
            calc.OM = SCE(0.11, 0.03333);
            calc.LM = userNetFederalTax.Z;
            calc.JM = DolMultiply(calc.LM, 0.5);
            calc.UM = calc.WM + calc.OM + calc.JM;
            calc.QM = Sub(calc.AM, calc.UM);
            // VM is taken from T691 only when its EDI value is nonzero. Half of VM is added to QM
            // to give Line51.
            if (Nzero(GetValue((DataTable)engMgr.DataCache.T691, "'EDI'")))
            {
                calc.VM = Sub(GetValue((DataTable)engMgr.DataCache.T691, "'EDI_E'"), GetValue((DataTable)engMgr.DataCache.T691, "'EDI_DB'"));
            }
            else
            {
                calc.VM = 0;
            }
            calc.GM = DolMultiply(calc.VM, 0.5);
            calc.Line51 = calc.QM + calc.GM;

            // The first ApplyCredits pass runs with CK = 0 to get the ND that PTI uses. CK is then
            // read from T2209, and the second pass recomputes every amount that depends on it.
            calc.CK = 0;
            ApplyCredits(calc);

            PTI(calc.ND);
            calc.CK = GetValue((DataTable)engMgr.DataCache.T2209, "'TLF'"); 

            ApplyCredits(calc);

            // ApplyCredits already calls VTI on each pass, so a user aged 17 or under gets one
            // more VTI call after the second pass.
            if (UserAge() <= 17)
            {
                VTI();
            }

            ProcessTotals();
        }

        /// <summary>
        /// Reduces tax step by step. Each EMI leaves the remaining amount. It also recomputes the
        /// education rebate through ProcessP479 before using rebate.CI.
        /// </summary>
        private void ApplyCredits(P428Row calc)
        {
            // Each step takes the next credit off the running amount through Sub: Line51 less CK
            // gives Line53, then PWS.Line20 gives AK, BK gives UK, VK gives GK and ZD gives RD.
            calc.Line53 = Sub(calc.Line51, calc.CK);
            calc.TK = PWS.Line20;
            calc.AK = Sub(calc.Line53, calc.TK);
            // WK and PK are each capped at 875, and so is their sum BK. For example, 600 + 500
            // becomes 875.
            if (calc.WK > 875) calc.WK = 875;
            if (calc.PK > 875) calc.PK = 875;
            calc.BK = calc.WK + calc.PK;
            if (calc.BK > 875) calc.BK = 875;
            calc.UK = Sub(calc.AK, calc.BK);
            calc.GK = Sub(calc.UK, calc.VK);

            calc.ZD = calc.KD + calc.DD;

            calc.RD = Sub(calc.GK, calc.ZD);

            // ProcessP479 reads P428.RD into the rebate, so it runs after RD is set. rebate.CI is
            // read after it, so ND reflects the rebate computed on this pass.
            var rebate = engMgr.DataCache.SK479A.Rows[rowId] as TaxDataRep.SK479ARow;
            ProcessP479();

            calc.ND = Sub(calc.RD, rebate.CI);
            calc.MD = calc.ED;
            calc.FD = Sub(calc.ZD, calc.MD);
            VTI();
            // When not loading and TD + AD + HD exceed FD, HD is reduced first, then AD, and
            // finally TD is set to FD. For example, FD = 1000 with TD = 400, AD = 300 and HD = 500
            // gives HD = 300. FD = 500 gives HD = 0 and AD = 100.
            if (!engMgr.Loading)
            {
                if (calc.TD + calc.AD + calc.HD > calc.FD)
                {
                    double sTemp = calc.FD - (calc.TD + calc.AD);
                    if (sTemp >= 0)
                    {
                        calc.HD = sTemp;
                        return;
                    }
                    else
                    {
                        calc.HD = 0;

                        sTemp = calc.FD - calc.TD;
                        if (sTemp >= 0)
                        {
                            calc.AD = sTemp;
                            return;
                        }
                        else
                        {
                            calc.AD = 0;
                            calc.TD = calc.FD;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Counts dependants aged 18 or under at TaxEngineManager.E who pass the checks, and fills up to four
        /// slots in the dependant row. Dependants past the fourth are still counted.
        /// </summary>
        int CountDependantChildren()
        {
            var dependantRow = engMgr.DataCache.MBDep.Rows[rowId] as TaxDataRep.MBDepRow;
            var t778Row = engMgr.DataCache.UserT778.Rows[rowId] as TaxDataRep.UserT778Row;
            var fs5Row = engMgr.DataCache.FS5.Rows[rowId] as TaxDataRep.FS5Row;
            // If either row is missing, the method returns 0 before the slot-clearing loop, so the
            // dependant slots keep their old contents.
            if (t778Row == null || dependantRow == null)
                return 0;

            int count = 0;
            int slot = 1;
            foreach (DataRow row in engMgr.DataCache.Dependant.Rows)
            {
                var dependant = row as TaxDataRep.DependantRow;
                if (dependant.IsfnameNull())
                    continue;
                if (dependant.IsfnameNull())
                    continue;
                if (dependant.fname.Length == 0)
                    continue;
                if (dependant.D.Length == 0)
                    continue;

                if (GetString(fs5Row, "'PD'").Equals(dependant.fname) &&
                    GetString(fs5Row, "'PQR'").Equals(dependant.D) && Nzero(userFederalTax.Line305))
                {
                    continue;
                }

                if (dependant.IsdobNull())
                    continue;
                // dob must be exactly eight characters: the year in the first four, then two for
                // month and two for day, as the slot fields below read them. A dependant counts
                // only if TAX_YEAR minus the birth year is at most 18, so someone born 19 years
                // before TAX_YEAR is skipped.
                if (dependant.dob.Length != 8)
                    continue;
                int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));

                if (TaxEngineManager.TAX_YEAR - birthYear > 18)
                    continue;
                // Only dependants with no address are counted.
                if (dependant.IsaddrNull() || dependant.addr.Length == 0)
                {
                    // The slot counter stops filling after four, but count keeps rising, so the
                    // return value can exceed the number of filled slots.
                    if (slot <= 4)
                    {
                        string suffix = Convert.ToString(slot++);
                        dependantRow["QNM" + suffix] = dependant.S;
                        dependantRow["QUM" + suffix] = dependant.dob.Substring(0, 4);
                        dependantRow["QPM" + suffix] = dependant.dob.Substring(4, 2);
                        dependantRow["QQM" + suffix] = dependant.dob.Substring(6, 2);
                        dependantRow["QRM" + suffix] = dependant.IsZNull() == true ? "" : dependant.Z;
                        dependantRow["QSM" + suffix] = dependant.IsrelatNull() == true ? "" : dependant.relat;
                    }
                    count++;
                }
            }
            // Slots from the next unused one through four are blanked, so slots not filled on this
            // run are emptied.
            for (int i = slot; i <= 4; i++)
            {
                string suffix = Convert.ToString(i);
                dependantRow["QNM" + suffix] = "";
                dependantRow["QUM" + suffix] = "";
                dependantRow["QPM" + suffix] = "";
                dependantRow["QQM" + suffix] = "";
                dependantRow["QSM" + suffix] = "";
                dependantRow["QRM" + suffix] = "";
            }

            return count;
        }
        /// <summary>
        /// Copies the spouse's amounts only when fill is true and the UserSchedule2 designation box
        /// is unchecked. In every other case it zeroes N, M, K, S, D, Z, T and A but leaves R, W
        /// and O as they are.
        /// </summary>
        void FillSpouseTransfer(TaxDataRep.PS2Row transferRow, bool fill)
        {
            if (fill)
            {
                if (!IsChecked(engMgr.DataCache.UserSchedule2, "'ThereAreDesig777Numbers'"))
                {
                    

                    float factor = ProrateFactor;

                    transferRow.K = 0 + GetValue("A2", "A24");
                    transferRow.N = SP428.Line14;
                    transferRow.S = SP428.ZE;

                    transferRow.M = SP428.WN;

                    transferRow.D = SP428.CS;
                    transferRow.Z = IEI();
                    // The spouse income is converted as LCI does: above this return's P428.O, the
                    // spouse's NM is divided back by the 0.105 rate, and TOSI is then added.
                    double income = spUserTaxableIncome.Line260;
                    if (income > P428.O)
                    {
                        income = DolMultiply(SP428.NM, 9.523809523809524);
                    }

                    transferRow.T = income + spUserTaxableIncome.Line260TOSI;

                    transferRow.A = SP428.DE + SP428.PN + SP428.JN + SP428.UN + SP428.MS + SpouseEngMgr.GetValue((DataTable)SpouseEngMgr.DataCache.RC269, "TL2");
                    return;
                }
            }
            transferRow.N = 0;
            transferRow.M = 0;
            transferRow.K = 0;
            transferRow.S = 0;
            transferRow.D = 0;
            transferRow.Z = 0;
            transferRow.T = 0;
            transferRow.A = 0;
        }
        protected override double ZY
        {
            get
            {
                return GetValue((DataTable)engMgr.DataCache.PS2, "'N_P_fedprovterrprevius'");
            }
        }

        protected override void SII()
        {
            var transferRow = engMgr.DataCache.PS2.Rows[rowId] as TaxDataRep.PS2Row;
            if (transferRow == null)
                return;

            // Spouse figures are copied only for linked returns. Validation runs in all cases, so
            // amounts the user entered are still capped and totalled.
            if (engMgr.IsLinkedReturns)
            {
                FillSpouseTransfer(transferRow, true);
            }

            ValidateSpouseTransfer(transferRow);
        }
        void ValidateSpouseTransfer(TaxDataRep.PS2Row transferRow)
        {

            // When the person is not married, or the NETFILE flag is set, every transfer field is
            // cleared. The not-married error is raised only when the flag is unset and some amount
            // was nonzero, and the message key is chosen by language.
            if (!IsMaried || IsChecked(engMgr.DataCache.NETFILE, "'UNITED_KINGDOM'"))
            {
                if (!IsChecked(engMgr.DataCache.NETFILE, "'UNITED_KINGDOM'"))
                {
                    if (Nzero(transferRow.N + transferRow.S + transferRow.M + transferRow.K + transferRow.D + transferRow.Z) || Nzero(transferRow.T + transferRow.A))
                    {
                        var messageKey = "JI";
                        if (TaxEngineNLS.IsFrensh)
                        {
                            messageKey = "CJ";
                        }
                        engMgr.ReportError1(TaxEngineSeverity.ERROR, MSGID.NotMarried, messageKey);
                    }
                }

                transferRow.N = transferRow.S = transferRow.M = transferRow.K = transferRow.D = transferRow.Z = 0;
                transferRow.T = transferRow.A = transferRow.W = 0;
                transferRow.R = transferRow.O = 0;
                return;
            }

            // When the spouse is 65 or over, or F_tuitionS_e is empty, S and M are checked against
            // HQ.E and SeniorSupplementAmount and zeroed with an error if above. Otherwise both
            // are zeroed without an error.
            if (SpouseAge() >= 65 || GetString(userInfo, "'F_tuitionS_e'").Length == 0)
            {
                if (transferRow.S > HQ.E)
                {
                    transferRow.S = 0;
                    engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, (string)"", System.Convert.ToString(HQ.E));
                }
                if (transferRow.M > SeniorSupplementAmount)
                {
                    transferRow.M = 0;
                    engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, (string)"", System.Convert.ToString((SeniorSupplementAmount)));
                }
            }
            else
            {
                transferRow.S = transferRow.M = 0;
            }

            // For a return that isn't linked, K is taken from Schedule 2. K is then silently
            // capped at HQ.N, unlike the other fields, which are zeroed with an error.
            if (!engMgr.IsLinkedReturns)
                transferRow.K = GetValue((DataTable)engMgr.DataCache.UserSchedule2, "'QUR_MergedPensionPlans'");
            if (transferRow.K > HQ.N)
                transferRow.K = HQ.N;

            // A spouse age of 0 gets the Line5844_M1 limit, not the under-18 limit Line5844_M2.
            if (SpouseAge() < 18 && SpouseAge() != 0)
            {
                if (transferRow.D > PWS.Line5844_M2)
                {
                    transferRow.D = 0;
                    engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, (string)"", System.Convert.ToString((PWS.Line5844_M2)));
                }
            }
            else
            {
                if (transferRow.D > PWS.Line5844_M1)
                {
                    transferRow.D = 0;
                    engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, (string)"", System.Convert.ToString((PWS.Line5844_M1)));
                }
            }

            if (transferRow.Z > WQ.N)
            {
                transferRow.Z = 0;
                engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, (string)"", System.Convert.ToString((WQ.N)));
            }

            // R totals the six amounts, W is T less A, and O is R less W, both through Sub. For
            // example, R = 10000, T = 30000 and A = 25000 give W = 5000 and O = 5000. When XM is
            // false, everything is zeroed afterwards.
            transferRow.R = transferRow.N + transferRow.S + transferRow.M + transferRow.K + transferRow.D + transferRow.Z;
            transferRow.W = Sub(transferRow.T, transferRow.A);
            transferRow.O = Sub(transferRow.R, transferRow.W);
            if (!XM)
            {
                transferRow.N = transferRow.S = transferRow.M = transferRow.K = transferRow.D = transferRow.Z = 0;
                transferRow.T = transferRow.A = transferRow.W = 0;
                transferRow.O = transferRow.R = 0;
            }
        }
        /// <summary>
        /// Provincial minimum tax. It clears lines 18 to 24 except 21 for parts 1 to 3 and then
        /// recomputes them. The result is ZI.KM, which ProcessP428 subtracts from NM.
        /// </summary>
        void CalculateMinimumTax()
        {
            var minTax = engMgr.DataCache.T1237.Rows[rowId] as TaxDataRep.T1237Row;
            var schedule3 = engMgr.DataCache.UserSchedule3.Rows[rowId] as TaxDataRep.UserSchedule3Row;
            if (minTax == null)
                return;

            for (int part = 1; part < 4; part++)
            {
                for (int line = 18; line < 25; line++)
                {
                    if (line != 21)
                        minTax["TL2" + part.ToString() + ".E" + line.ToString()] = 0;
                }
            }
            // The bracket limits and base amounts are the same ones ProcessP428 writes into P428.
            minTax.ZI = 45225;
            minTax.TI = 4749;
            minTax.WI = 129214;
            minTax.BI = 15247;
            minTax.N = userTaxableIncome.Line260;
            minTax.S = schedule3.Line107 + schedule3.Line110 + schedule3.BE;
            minTax.M = (GetValue((DataTable)engMgr.DataCache.T2017, "'E6221'") + GetValue((DataTable)engMgr.DataCache.T2017, "'E6222'"));
            minTax.K = (minTax.S + minTax.M);
            minTax.Z = (minTax.K * 0.5);
            minTax.A = (userIncome.Line127);
            minTax.W = (minTax.R);
            minTax.P = (userTaxableIncome.Line253);
            minTax.B = (minTax.A - minTax.P);
            minTax.L = (minTax.Z < minTax.B ? minTax.Z : minTax.B);
            minTax.U = (userTaxableIncome.V);
            minTax.Q = (Sub(minTax.L, minTax.U));
            // When Q is not positive, V and YI are zero. Otherwise V is taxable income less Q, and
            // YI is the regular bracket tax P428.NM.
            if (minTax.Q <= 0)
            {
                minTax.V = 0;
                minTax.YI = 0;
            }
            else
            {
                minTax.V = Sub(minTax.N, minTax.Q);
                minTax.YI = P428.NM;
            }
            minTax.UI = 0;
            // V is taxed with the same three brackets and rates as NM in ProcessP428.
            if (minTax.V <= minTax.ZI)
            {
                minTax.CI = (minTax.V);
                minTax.EI = (minTax.CI - minTax.II);
                minTax.NI = (minTax.EI * 0.105);
                minTax.KI = (minTax.NI + minTax.MI);
                minTax.UI = (minTax.KI);
            }
            else
            {
                if (minTax.V <= minTax.WI && minTax.V > minTax.ZI)
                {
                    minTax.DI = (minTax.V);
                    minTax.RI = (minTax.DI - minTax.ZI);
                    minTax.FI = (minTax.RI * 0.125);
                    minTax.AI = (minTax.FI + minTax.TI);
                    minTax.UI = (minTax.AI);
                }
                else
                {
                    minTax.HI = (minTax.V);
                    minTax.OI = (minTax.HI - minTax.WI);
                    minTax.PI = (minTax.OI * 0.145);
                    minTax.JI = (minTax.PI + minTax.BI);
                    minTax.UI = (minTax.JI);
                }
            }

            // Q is taxed again at 0.105, and XI adds that to the bracket tax UI. KM is YI less XI.
            minTax.QI = minTax.Q;
            minTax.GI = DolMultiply(minTax.QI, 0.105);
            minTax.XI = minTax.UI + minTax.GI;
            minTax.CE = (minTax.XI);
            minTax.IE = (minTax.YI - minTax.CE);
            P428.KM = minTax.IE;
        }

        public override bool HandleProvincialTax(string section, string field, int page)
        {
            // C428_Amt reruns the whole calculation. C404 reruns only the rebate.
            switch (section)
            {
                case "C428_Amt":
                    ProcessP428();
                    return true;
                case "C404":
                    ProcessP479();
                    return true;
                case "TL2":
                    if (engMgr.IsLinkedReturns)
                    {
                        // On linked returns, changing PQDR sets the spouse's PQDR to the opposite
                        // of this return's P479 PQDR. When it is checked, this return's JE and the
                        // spouse's C404 'l' are also cleared. Notifications are forced on for
                        // these writes and the earlier setting is then restored.
                        if (field.Equals("'PQDR'"))
                        {
                            bool previous = engMgr.EnableInMemDbNotification;
                            engMgr.EnableInMemDbNotification = true;
                            if (IsChecked(P479, "'PQDR'"))
                            {
                                engMgr.SpouseEngineMgr.SetData("TL2", "'PQDR'", "NO");
                                if (P428.JE != 0)
                                {
                                    P428.JE = 0;
                                }
                                engMgr.SpouseEngineMgr.SetData("C404", "'l'", 0);
                            }
                            else
                            {
                                engMgr.SpouseEngineMgr.SetData("TL2", "'PQDR'", "YES");
                            }

                            engMgr.EnableInMemDbNotification = previous;
                        }
                    }

                    // TL2 changes are passed to the base class as a C404 change.
                    return base.HandleProvincialTax("C404");
            }
            return base.HandleProvincialTax(section);
        }

    }
}
