/*
 * Computes several schedules of a return as methods of the partial class JIS. It reads row 0 of
 * tables in IR, also ER when NR is set, and totals in MR. Results are written into schedule rows
 * (WR, TP_C, OR, TP_F, UR) and back into MR fields such as MR.UK, MR.VR, MR.NZ, MR.AZ and MR.KR.
 * Some members depend on others having run first: UQI and QQI read MR.KR written by XQI, VQI reads
 * TP_F.UI from XQI, OQI reads OR.GI from JQI, and TQI, the guard of HQI, reads TP_C.TI and FI set
 * by AQI. Fields on inactive paths are usually zeroed so earlier results do not linger. Two annex
 * table copies, a string splitter and a day counter complete the set.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using ZenleRex.TaxEngine2018;
using Netfile = ZenleRex.TaxEngine2018.QCNetfileDS;
namespace A
{
    public partial class JIS : RND
    {
        /// <summary>
        /// Fills WR in a fixed order: income totals, the components summed into V, II and MI
        /// (published to MR.UK), the capped amounts in KI, the amount TI reduced by L.IS, the
        /// conditional block guarded by RQI, and a final ZE step. Later steps reuse values computed
        /// earlier in the same call, such as M and D, so steps cannot be reordered freely.
        /// </summary>
        private void ZQI()
        {
            // N sums MR.DM and MR.L, and M adds MR.MI to it; M is reused later for HI and XI, so
            // changing it shifts those results too.
            WR.N = MR.DM + MR.L;
            WR.S = MR.MI;
            WR.M = WR.N + WR.S;
            WR.K = XA;
            WR.D = EMI(WR.M, WR.K);

            // When NR is set and both HK and WK match their lookup values, O.IN.EM is called with
            // the same value HK was compared against.
            if (NR)
            {
                if (HK.Equals(GMD.N(23621)) && WK.Equals(GMD.N(4020)))
                {
                    O.IN.EM(GMD.N(23621));
                }
            }

            bool bEligible = AJI;
            // A is reset before the checks so a value from a previous run never survives; it is
            // set only when the third flag holds and AJI is false.
            WR.A = 0d;
            // Z takes YA when the first flag holds and either AJI is false or the second flag also
            // holds; otherwise Z is zero. E.g. AJI true with only the first flag set gives Z = 0.
            if (TMI(WR, GMD.N(27813)) && (!bEligible || TMI(WR, GMD.N(27824))))
            {
                WR.Z = YA;
                if (TMI(WR, GMD.N(27835)) && !bEligible)
                {
                    WR.A = EMI(CH, IH * WR.W);
                }
            }
            else
            {
                WR.Z = 0d;
            }

            // B and L are age-gated: each is filled only at 65 or over, L also requires AJI, and
            // each is zeroed otherwise so no old value reaches V.
            if (BNI() >= 65)
            {
                WR.B = EH;
            }
            else
            {
                WR.B = 0d;
            }

            if (AJI && LNI() >= 65)
            {
                WR.L = NH;
            }
            else
            {
                WR.L = 0d;
            }

            // EI is cleared when AJI is false; when AJI is true it keeps its stored value unless
            // the SM branch further down replaces it.
            if (!AJI)
            { WR.EI = 0d; }

            // When either MR.HE or MR.WE passes ISI, IR's rows supply the first block; otherwise
            // every field of the block, TE and AE included, is zeroed.
            if (ISI(MR.HE) || ISI(MR.WE))
            {
                TaxQCDataRep.AOK TP_D250 = this.IR.TP_D250.Rows[0] as TaxQCDataRep.AOK;
                TaxQCDataRep.POK TP_D297 = this.IR.TP_D297.Rows[0] as TaxQCDataRep.POK;
                TaxQCDataRep.KPK TP_Q = this.IR.TP_Q.Rows[0] as TaxQCDataRep.KPK;
                double nPensionDiv = 0;
                bool bExcludeForeign = false;

                // The pension share is D scaled by P over O. E.g. D = 1000, P = 30 and O = 100
                // give 300. When P fails ISI the factor stays 0, so the share is 0.
                if (ISI(TP_Q.D))
                {
                    double nPCGFromDol = 0;

                    if (ISI(TP_Q.P))
                    {
                        nPCGFromDol = TP_Q.P / TP_Q.O;
                    }

                    nPensionDiv = TP_Q.D * nPCGFromDol;
                    // A share taken from IR's own row sets bExcludeForeign, so RE subtracts
                    // nothing while WE still subtracts the share.
                    bExcludeForeign = true;
                }
                // With NR set, a share on ER's row replaces IR's and clears the flag, so RE then
                // subtracts it; ER's share wins when both rows have one.
                if (NR)
                {
                    TaxQCDataRep.KPK TP_Q_PC = this.ER.TP_Q.Rows[0] as TaxQCDataRep.KPK;
                    if (ISI(TP_Q_PC.D))
                    {
                        double nPCGFromDol = 0;

                        if (ISI(TP_Q_PC.P))
                        {
                            nPCGFromDol = TP_Q_PC.P / TP_Q_PC.O;
                        }

                        nPensionDiv = TP_Q_PC.D * nPCGFromDol;
                        bExcludeForeign = false;
                    }
                }
                WR.RE = EMI(MR.HE + MR.WE, bExcludeForeign ? 0 : nPensionDiv);
                WR.FE = TP_D250.S;
                WR.HE = TP_D297.B + TP_D297.L + TP_D297.EI;
                WR.WE = EMI(MR.GS, nPensionDiv);
                // TE and AE are not assigned in this branch, so BE uses whatever they already
                // hold.
                WR.BE = WR.FE + WR.TE + WR.AE + WR.HE + WR.WE;
                WR.JE = EMI(WR.RE, WR.BE);
                // UE is MMI of JE and MH, then replaced by KH when FSI holds for the pair.
                WR.UE = MMI(WR.JE, MH);
                if (FSI(WR.UE, KH))
                {
                    WR.UE = KH;
                }
            }
            else
            {
                WR.RE = 0d;
                WR.FE = 0d;
                WR.TE = 0d;
                WR.AE = 0d;
                WR.HE = 0d;
                WR.WE = 0d;
                WR.BE = 0d;
                WR.JE = 0d;
                WR.UE = 0d;
            }

            // Mirrors the first block for KR using ER's rows, but the share lookups run in reverse
            // order: IR's share is read first with the flag cleared, then ER's own share overrides
            // it and sets the flag.
            if (NR)
            {
                if (ISI(KR.HE) || ISI(KR.WE))
                {
                    TaxQCDataRep.AOK TP_D250 = this.ER.TP_D250.Rows[0] as TaxQCDataRep.AOK;
                    TaxQCDataRep.POK TP_D297 = this.ER.TP_D297.Rows[0] as TaxQCDataRep.POK;
                    TaxQCDataRep.KPK TP_Q = this.ER.TP_Q.Rows[0] as TaxQCDataRep.KPK;
                    TaxQCDataRep.SOK TP_B = this.ER.TP_B.Rows[0] as TaxQCDataRep.SOK;
                    TaxQCDataRep.KPK TP_Q_PA = this.IR.TP_Q.Rows[0] as TaxQCDataRep.KPK;
                    double nPensionDiv = 0;
                    bool bExcludeForeign = false;

                    if (ISI(TP_Q_PA.D))
                    {
                        double nPCGFromDol_PA = 0;

                        if (ISI(TP_Q_PA.P))
                        {
                            nPCGFromDol_PA = TP_Q_PA.P / TP_Q_PA.O;
                        }

                        nPensionDiv = TP_Q_PA.D * nPCGFromDol_PA;
                        bExcludeForeign = false;
                    }

                    if (ISI(TP_Q.D))
                    {
                        double nPCGFromDol = 0;

                        if (ISI(TP_Q.P))
                        {
                            nPCGFromDol = TP_Q.P / TP_Q.O;
                        }

                        nPensionDiv = TP_Q.D * nPCGFromDol;
                        bExcludeForeign = true;
                    }

                    WR.QE = EMI(KR.HE + KR.WE, bExcludeForeign ? 0 : nPensionDiv);
                    WR.VE = TP_D250.S;
                    WR.GE = TP_B.TE;
                    WR.XE = TP_B.AE;
                    WR.YE = TP_D297.B + TP_D297.L + TP_D297.EI;
                    WR.CN = EMI(KR.GS, nPensionDiv);
                }
                else
                {
                    // IN, EN and MN are zeroed here too, but all three are recomputed after this
                    // block on every path.
                    WR.QE = 0d;
                    WR.VE = 0d;
                    WR.GE = 0d;
                    WR.XE = 0d;
                    WR.YE = 0d;
                    WR.CN = 0d;
                    WR.IN = 0d;
                    WR.EN = 0d;
                    WR.MN = 0d;
                }
            }
            else if (!AJI)
            {
                // Without NR and with AJI false, five inputs are zeroed but VE keeps its stored
                // value; with AJI true all of them keep their stored values.
                WR.QE = 0d;
                WR.GE = 0d;
                WR.XE = 0d;
                WR.YE = 0d;
                WR.CN = 0d;
            }

            // These run on every path, so they follow whatever the branches above left in VE
            // through CN and QE.
            WR.IN = WR.VE + WR.GE + WR.XE + WR.YE + WR.CN;
            WR.EN = EMI(WR.QE, WR.IN);
            WR.MN = MMI(WR.EN, MH);
            if (FSI(WR.MN, KH))
            { WR.MN = KH; }

            WR.U = WR.UE;
            WR.Q = WR.MN;
            // V totals the six components; II removes CI, the NMI of D and SH, from that total.
            WR.V = WR.Z + WR.A + WR.B + WR.L + WR.U + WR.Q;
            WR.CI = NMI(WR.D, SH);
            WR.II = EMI(WR.V, WR.CI);

            // With SM set and the flag not set, EI is fetched again through AZI, replacing the
            // value kept or cleared earlier.
            if (SM && !TMI(WR, GMD.N(22525)))
            { WR.EI = AZI(GMD.N(5944), GMD.N(27846)); }
            WR.MI = EMI(WR.II, WR.EI);
            MR.UK = WR.MI;

            WR.DI = VSI(O.TS.RL1, GMD.N(26409)) + VSI(IR.RL22, GMD.N(15249));
            WR.KI = L.RN;

            // Each of AN and PN is capped at FMD.R unless its own override flag holds. HN and JN
            // are capped at FMD.T, WN and UN at FMD.A, and MS and the two VSI totals are added
            // uncapped. E.g. AN = 5000 with R = 2000 and no override contributes 2000.
            double nMinimumPension = FMD.R;
            double nMinBasic = FMD.T;
            double nMinOther = FMD.A;
            bool bOverrideFirst = TMI(L, GMD.N(13065));
            bool bOverrideSecond = TMI(L, GMD.N(13080));
            WR.KI = (L.AN > nMinimumPension && !bOverrideFirst ? nMinimumPension : L.AN) + (L.PN > nMinimumPension && !bOverrideSecond ? nMinimumPension : L.PN);
            WR.KI += (L.HN > nMinBasic ? nMinBasic : L.HN) + (L.JN > nMinBasic ? nMinBasic : L.JN);
            WR.KI += (L.WN > nMinOther ? nMinOther : L.WN) + (L.UN > nMinOther ? nMinOther : L.UN);
            WR.KI += L.MS;
            WR.KI += VSI(O.TS.T4, GMD.N(13097)) + VSI(O.TS.UserT4A, GMD.N(13110));

            WR.TI = EMI(WR.KI + WR.DI + WR.ZI + BR.AM, WR.RI);
            WR.TI += L.ZS;
            WR.TI += L.SS;

            // OH and L.IS form a restorable cap. OH first restores IS if an earlier run lowered
            // it. Then, when IS exceeds TI and O.FS is false, OH keeps the larger entered amount
            // and IS is lowered to TI; otherwise OH is cleared. E.g. OH 0, IS 800 and TI 500 give
            // OH 800, IS 500 and TI 0, and the next run starts again from IS 800.
            if (OH > L.IS)
            {
                L.IS = OH;
            }

            if (L.IS > WR.TI && !O.FS)
            {
                if (OH < L.IS)
                {
                    OH = L.IS;
                }
                L.IS = WR.TI;
            }
            else
            {
                OH = 0d;
            }
            WR.TI -= L.IS;
            // With O.FS set, IS can exceed TI, so the subtraction can go below zero and is floored
            // here.
            if (WR.TI < 0d)
            {
                WR.TI = 0d;
            }

            // OI is TI less WI, the NMI of M and DH, and is published to MR.ED; when TI is not
            // positive, all four fields and MR.ED are zeroed.
            if (WR.TI > 0d)
            {
                WR.HI = WR.M;
                WR.WI = NMI(WR.HI, DH);
                WR.OI = EMI(WR.TI, WR.WI);
                MR.ED = WR.OI;
            }
            else
            {
                WR.OI = 0d;
                MR.ED = 0d;
                WR.WI = 0d;
                WR.HI = 0d;
            }
            WR.AI = WR.TI;
            WR.YI = AH;

            // All five conditions must hold: the flag, M at most ZH, BNI() at least 18, RQI above
            // RH, and HJI. Because && short-circuits, RQI is evaluated only when the earlier
            // conditions pass.
            if (TMI(WR, GMD.N(26400)) && WR.M <= ZH && BNI() >= 18 && RQI > RH && HJI)
            {
                TaxQCDataRep.AOK TP_D250 = this.IR.TP_D250.Rows[0] as TaxQCDataRep.AOK;
                WR.BI = WR.OI;
                WR.UI = TP_D250.D;
                WR.VI = WR.BI + WR.UI;
                // GI is NMI of VI and FH, bounded at TH; EE then removes IE, the NMI of CE (M less
                // YI) and HH.
                WR.GI = NMI(WR.VI, FH);
                if (FSI(WR.GI, TH))
                { WR.GI = TH; }
                WR.XI = WR.M;
                WR.CE = EMI(WR.XI, WR.YI);
                WR.IE = NMI(WR.CE, HH);
                WR.EE = EMI(WR.GI, WR.IE);
            }
            else
            {
                WR.BI = 0d;
                WR.UI = 0d;
                WR.VI = 0d;
                WR.GI = 0d;
                WR.XI = 0d;
                WR.CE = 0d;
                WR.IE = 0d;
                WR.EE = 0d;
            }

            // JI and QI copy BI and UI, which are zero when the conditions above fail.
            WR.JI = WR.BI;
            WR.QI = WR.UI;

            // Uses none of the values above: ME is EMI of NE and WH, DE adds KE, and ZE is the NMI
            // of DE and 0.2.
            WR.SE = WH;
            WR.ME = EMI(WR.NE, WR.SE);
            WR.DE = WR.ME + WR.KE;
            WR.ZE = NMI(WR.DE, 0.2);
        }

        /// <summary>
        /// Recomputed on each read from MR fields and IR's TP_L row. It starts from EMI of QI and
        /// VI, adds YI and IE, then takes EMI of that and the sum of NE, CS and ES. The positive
        /// TP_L amounts and two XNI lookups are added last. Negative TP_L amounts are skipped
        /// rather than subtracted. ZQI compares the result with RH.
        /// </summary>
        private double RQI
        {
            get
            {
                TaxQCDataRep.CPK TP_L = IR.TP_L.Rows[0] as TaxQCDataRep.CPK;
                double nMT = EMI(MR.QI, MR.VI) + MR.YI + MR.IE;
                double nAR = MR.NE;
                double nARF = MR.CS + MR.ES;
                double nAT = nAR + nARF;
                double nAU = EMI(nMT, nAT);
                double nHLPGamount = 0;
                if (TP_L.S > 0)
                {
                    nHLPGamount += TP_L.S;
                }
                if (TP_L.A > 0)
                {
                    nHLPGamount += TP_L.A;
                }
                if (TP_L.O > 0)
                {
                    nHLPGamount += TP_L.O;
                }
                if (TP_L.U > 0)
                {
                    nHLPGamount += TP_L.U;
                }
                if (TP_L.II > 0)
                {
                    nHLPGamount += TP_L.II;
                }

                double nFirstAddition = XNI(GMD.N(25981), GMD.N(5261));
                double nSecondAddition = XNI(GMD.N(25981), GMD.N(4867));
                return nAU + nHLPGamount + nFirstAddition + nSecondAddition;
            }
        }

        /// <summary>
        /// Maps an income to a rate percentage using the PH table. Column 0 holds ascending upper
        /// bounds and column 1 holds rates. Income at or below the first bound gives 75, and income at or
        /// above the last bound gives 26. Otherwise the first row whose bound is at or above the
        /// income supplies the rate. The final return 0 is only reached if PH's bounds are not
        /// ascending.
        /// </summary>
        private static double FQI(double lmnVar)
        {
            int iLen = PH.GetLength(0);
            if (lmnVar <= PH[0, 0]) { return 75d; }
            if (lmnVar >= PH[iLen - 1, 0]) { return 26d; }
            // Starts at row 1 because the bound in row 0 was handled above; each row covers the
            // range above the previous bound up to and including its own. AQI repeats this lookup
            // inline.
            for (int i = 1; i < iLen; i++)
            {
                if (lmnVar > PH[i - 1, 0])
                {
                    if (lmnVar <= PH[i, 0]) { return PH[i, 1]; }
                }
            }
            return 0d;
        }

        /// <summary>
        /// True when either TI or FI on IR's TP_C row passes ISI; HQI skips all of its checks when
        /// this is false.
        /// </summary>
        public bool TQI
        {
            get
            {
                TaxQCDataRep.MOK TP_C = this.IR.TP_C.Rows[0] as TaxQCDataRep.MOK;

                if (ISI(TP_C.TI) || ISI(TP_C.FI))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Sorts dependants into three groups by birth year against the reference year PSD.E,
        /// prices each group at a fixed amount per head, limits the total by B, applies the PH rate
        /// and then settles FI against the result. BH is reset and, in the same pass, counts
        /// dependants whose year-difference age is below 18.
        /// </summary>
        private void AQI()
        {
            TaxQCDataRep.MOK TP_C = this.IR.TP_C.Rows[0] as TaxQCDataRep.MOK;

            int iQualifyingDependants = 0;
            int Under18QualifyingDependants = 0;
            int Family18NetIncomeCounter = 0;
            BH = 0;
            // Any exception thrown while reading dependant rows is swallowed. The counts gathered
            // up to that point are kept and used below. A birth entry that cannot be read skips
            // only that dependant.
            try
            {
                foreach (DataRow oDependantRow in O.TS.Dependant.Rows)
                {
                    TaxDataRep.GJM TP_DC = oDependantRow as TaxDataRep.GJM;
                    if (oDependantRow == null)
                    {
                        continue;
                    }
                    // Dependants for which TE() or HE() returns true are left out of every count,
                    // BH included.
                    if (TP_DC.TE() || TP_DC.HE())
                    {
                        continue;
                    }

                    string yearMonth = TP_DC.M;
                    double Net = BAI(TP_DC.K, true);
                    int age = 0;
                    int birthdayYear = 0;
                    if (yearMonth.Length != 0)
                    {
                        // The first four characters of M are read as the birth year. A short or
                        // non-numeric prefix skips this dependant.
                        if (yearMonth.Length < 4 || !int.TryParse(yearMonth.Substring(0, 4), out birthdayYear))
                        {
                            continue;
                        }
                        // Age is a difference of years only, so the rest of M is ignored; a birth
                        // year after PSD.E gives a negative age, which lands in the age 6-or-under
                        // group below.
                        age = PSD.E - birthdayYear;
                        if (age < 18)
                        {
                            BH++;
                        }
                    }
                    // Only dependants with a birth entry and a Net passing ISI are grouped; a W
                    // matching the first lookup value puts one in the first group and skips the
                    // age tests.
                    if (yearMonth.Length != 0 && ISI(Net))
                    {
                        if (birthdayYear <= PSD.E && !TP_DC.EN())
                        {
                            if (TP_DC.W.Equals(GMD.N(478)))
                            {
                                Under18QualifyingDependants++;
                                continue;
                            }
                        }
                        // Age 6 or under counts in the second group. Ages 7 to 16, or 17 with EN()
                        // false and W matching the second value, count in the third group, but
                        // only when ZN() is true or P matches none of the eight listed values.
                        if (age <= 6)
                        {
                            iQualifyingDependants++;
                        }
                        else if (age <= 16 && age > 6 ||
                            age <= 17 && !TP_DC.EN() && TP_DC.W.Equals(GMD.N(475)))
                        {
                            if (TP_DC.ZN() ||
                            (!TP_DC.P.Equals(GMD.N(15749)) &&
                            !TP_DC.P.Equals(GMD.N(15771)) &&
                            !TP_DC.P.Equals(GMD.N(15944)) &&
                            !TP_DC.P.Equals(GMD.N(15967)) &&
                            !TP_DC.P.Equals(GMD.N(15762)) &&
                            !TP_DC.P.Equals(GMD.N(15784)) &&
                            !TP_DC.P.Equals(GMD.N(15923)) &&
                            !TP_DC.P.Equals(GMD.N(15990))))
                            { Family18NetIncomeCounter++; }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            TP_C.O = BAI((string)null, true);
            TP_C.P = VSI(GMD.N(26737), GMD.N(26409)) + VSI(GMD.N(5299), GMD.N(19053));
            if (NR)
            {
                TP_C.P += DZI.RK(GMD.N(26737), GMD.N(26409)) + DZI.RK(GMD.N(5299), GMD.N(19053));
            }
            TP_C.B = EMI(TP_C.O, TP_C.P);
            // Amounts per head: e.g. 2, 1 and 1 dependants in the three groups give 26000 + 9500 +
            // 5000 = 40500 for EI.
            TP_C.U = Under18QualifyingDependants * 13000d;
            TP_C.V = iQualifyingDependants * 9500d;
            TP_C.II = Family18NetIncomeCounter * 5000d;
            TP_C.L = Under18QualifyingDependants;
            TP_C.Q = iQualifyingDependants;
            TP_C.CI = Family18NetIncomeCounter;
            TP_C.EI = TP_C.U + TP_C.V + TP_C.II;

            // KI rebuilds the same income total that ZQI puts in WR.M, and the rate below is
            // chosen as FQI does, stopping at the first matching row.
            TP_C.NI = MR.DM + MR.L;
            TP_C.MI = MR.MI;
            TP_C.KI = TP_C.NI + TP_C.MI;

            // DI is B limited to EI.
            TP_C.DI = TP_C.B;
            if (TP_C.DI > TP_C.EI)
                TP_C.DI = TP_C.EI;

            int iLen = PH.GetLength(0);
            if (TP_C.KI <= PH[0, 0])
            {
                TP_C.ZI = 75;
            }
            else if (TP_C.KI >= PH[iLen - 1, 0])
            {
                TP_C.ZI = 26;
            }
            else
            {
                double nFamilyIncome = TP_C.KI;
                for (int i = 1; i < iLen; i++)
                {
                    if (nFamilyIncome > PH[i - 1, 0] && nFamilyIncome <= PH[i, 0])
                    {
                        TP_C.ZI = PH[i, 1];
                        break;
                    }
                }
            }

            // ZI is a percentage, so it is divided by 100 first; a ZI of 75 is passed as 0.75. If
            // no row matched, ZI keeps its stored value.
            TP_C.RI = NMI(TP_C.DI, TP_C.ZI / 100d);
            // An entered FI above RI is lowered to RI unless O.FS is set.
            if (TP_C.FI > TP_C.RI)
            {
                if (!O.FS) { TP_C.FI = TP_C.RI; }
            }

            // Without the flag, FI is RI when SM holds and ZK is false, and zero otherwise. With
            // the flag and SM set, O.OS picks what goes to ER's TP_C: AI through O.KM, or, after
            // FI is capped at RI, the remainder RI less FI through IMI.
            if (!TMI(TP_C, GMD.N(27861)))
            {
                if (SM)
                {
                    if (!ZK)
                    {
                        TP_C.FI = TP_C.RI;
                    }
                    else
                    {
                        TP_C.FI = 0d;
                    }
                }
                else
                {
                    TP_C.FI = 0d;
                }
            }
            else if (SM)
            {
                if (O.OS.Equals(GMD.N(27861)))
                {
                    O.KM(ER.TP_C, GMD.N(27861), TP_C.AI);
                }
                if (O.OS.Equals(GMD.N(26255)))
                {
                    if (TP_C.FI > TP_C.RI)
                    {
                        TP_C.FI = TP_C.RI;
                    }
                    double nRemaining = EMI(TP_C.RI, TP_C.FI);
                    IMI(ER.TP_C, GMD.N(26255), nRemaining);
                }
            }
            // TI is EMI of RI and FI after both pass through SMI, and is published to MR.VR.
            TP_C.TI = EMI(SMI(TP_C.RI), SMI(TP_C.FI));
            MR.VR = TP_C.TI;
        }

        /// <summary>
        /// Appends messages to oErrors in the order first, second, fourth, third; nothing is added
        /// when TQI is false.
        /// </summary>
        private void HQI(StringCollection oErrors)
        {
            if (!TQI)
            {
                return;
            }
            TaxQCDataRep.MOK TP_C = this.IR.TP_C.Rows[0] as TaxQCDataRep.MOK;
            // The first message is added only when none of the eight flags on TP_C is set.
            if (!TMI(TP_C, GMD.N(27872)) &&
                !TMI(TP_C, GMD.N(7828)) &&
                !TMI(TP_C, GMD.N(15473)) &&
                !TMI(TP_C, GMD.N(27879)) &&
                !TMI(TP_C, GMD.N(27886)) &&
                !TMI(TP_C, GMD.N(27893)) &&
                !TMI(TP_C, GMD.N(6370)) &&
                !TMI(TP_C, GMD.N(27900)))
            {
                oErrors.Add(VZK.R(UZK.ANNEXEC_ERROR1));
            }

            bool bMissingNumber = false;
            bool bOwnNumber = false;
            int iProviders = 0;
            int iRows = O.ZM(GMD.N(23984));
            // Rows with a non-blank provider name and an amount passing ESI are counted. Their
            // number has two lookup strings removed before parsing. A number that fails to parse
            // or is zero marks the row missing and skips the own-number check.
            for (int ix = 0; ix < iRows; ix++)
            {
                string szProvider = O.CK(GMD.N(23984), GMD.N(24003), ix);
                double nAmount = XNI(GMD.N(23984), GMD.N(24032), ix);
                if (szProvider.Trim().Length != 0 && ESI(nAmount))
                {
                    ulong nNumber = 0;
                    iProviders++;
                    if (!ulong.TryParse(O.CK(GMD.N(23984), GMD.N(24047), ix).Replace(GMD.N(224), "").Replace(GMD.N(327), ""), out nNumber) || nNumber <= 0)
                    {
                        if (ESI(nAmount))
                        {
                            bMissingNumber = true;
                            continue;
                        }
                    }
                    // A number equal to CI.E, or to CI.JI, after a cast to long, sets bOwnNumber.
                    if ((long)nNumber == CI.E || nNumber != 0 && (long)nNumber == CI.JI)
                    {
                        bOwnNumber = true;
                    }
                }
            }
            if (bMissingNumber)
            {
                oErrors.Add(VZK.R(UZK.ANNEXEC_ERROR2));
            }
            if (bOwnNumber)
            {
                oErrors.Add(VZK.R(UZK.ANNEXEC_ERROR4));
            }
            // The count includes rows whose number was missing, so more than 13 such rows adds the
            // third message.
            if (iProviders > 13)
            {
                oErrors.Add(VZK.R(UZK.ANNEXEC_ERROR3));
            }
        }

        /// <summary>
        /// True when any of nine OR fields passes ISI.
        /// </summary>
        public bool WQI
        {
            get
            {
                if (ISI(OR.S) || ISI(OR.D) || ISI(OR.R) || ISI(OR.B) || ISI(OR.U) ||
                    ISI(OR.V) || ISI(OR.EI) || ISI(OR.NI) || ISI(OR.IE))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Reads OR.GI, which JQI computes.
        /// </summary>
        public bool OQI
        {
            get
            {
                return ISI(OR.GI);
            }
        }

        /// <summary>
        /// Works on a copy, so oAnnexeE itself is not edited. When TP_E.GI is positive the copy is
        /// returned as is; otherwise D and Z are blanked on the rows the filter selects.
        /// AcceptChanges then marks every row of the copy as unchanged.
        /// </summary>
        private DataTable PQI(Netfile.AnnexeEDataTable oAnnexeE)
        {
            TaxQCDataRep.LOK TP_E = this.IR.TP_E.Rows[0] as TaxQCDataRep.LOK;
            DataTable oCopy = oAnnexeE.Copy();
            if (TP_E.GI > 0d)
            {
                oCopy.AcceptChanges();
                return oCopy;
            }
            foreach (DataRow oRow in oCopy.Select(GMD.N(27907)))
            {
                Netfile.QXK oLine = (Netfile.QXK)oRow;
                oLine.D = "";
                oLine.Z = "";
            }
            oCopy.AcceptChanges();
            return oCopy;
        }

        /// <summary>
        /// BPI runs after K is set and before T is summed, so whatever it writes to OR.D or OR.R is
        /// included in T. Z is one of two lookup values chosen by NSI(U.A), and A, M less T, goes
        /// to MR.NZ.
        /// </summary>
        private void BQI()
        {
            OR.N = MR.GD;
            OR.M = OR.N + OR.S;
            OR.K = MR.VD;
            BPI();
            if (NSI(U.A))
            {
                OR.Z = GMD.N(499);
            }
            else
            {
                OR.Z = GMD.N(576);
            }
            OR.T = OR.K + OR.D + OR.R;
            OR.A = OR.M - OR.T;
            MR.NZ = OR.A;
        }

        /// <summary>
        /// ZPI runs between L and the comparison, so the U it leaves is what L is compared against.
        /// When L exceeds U, L is used and U is cleared; otherwise U is used. E.g. L 400 and U 250
        /// give Q 400 and U 0. CI, EMI of Q and V, goes to MR.AZ.
        /// </summary>
        private void LQI()
        {
            OR.W = MR.FZ;
            OR.O = MR.TZ;
            OR.P = EMI(OR.W, OR.O);
            OR.L = EMI(OR.P, OR.B);
            ZPI();
            if (OR.L > OR.U)
            {
                OR.Q = OR.L;
                OR.U = 0d;
            }
            else
            {
                OR.Q = OR.U;
            }
            OR.CI = EMI(OR.Q, OR.V);
            OR.II = OR.CI;
            MR.AZ = OR.CI;
        }

        /// <summary>
        /// Two proportional steps share a pattern: a ratio of at most 1, rounded to four places
        /// with midpoints away from zero, is applied to ZI and then to JI. The ratio stays 0 when
        /// the divisor fails ISI or is smaller than the numerator.
        /// </summary>
        private void JQI()
        {
            OR.MI = OR.EI + OR.NI;
            OR.KI = 0d;
            OR.DI = EMI(OR.MI, OR.KI);
            double nRatio = 0d;
            // E.g. RI 1234 and FI 5000 give 0.2468, which goes to TI through NMI with 100 and
            // scales ZI into AI.
            if (ISI(OR.FI) && OR.FI >= OR.RI)
            {
                nRatio = System.Math.Round(OR.RI / OR.FI, 4, System.MidpointRounding.AwayFromZero);
            }
            OR.TI = NMI(nRatio, 100d);
            OR.AI = NMI(OR.ZI, nRatio);
            OR.YI = EMI(OR.DI, OR.AI);
            OR.PI = OR.AI;
            OR.HI = OR.EI;
            OR.WI = OR.NI;
            OR.OI = OR.HI + OR.WI;
            OR.BI = EMI(OR.OI, OR.PI);
            nRatio = 0d;
            if (ISI(OR.QI) && OR.QI >= OR.UI)
            {
                nRatio = System.Math.Round(OR.UI / OR.QI, 4, System.MidpointRounding.AwayFromZero);
            }
            OR.VI = NMI(nRatio, 100d);
            OR.GI = NMI(OR.JI, nRatio);
            OR.XI = EMI(OR.BI, OR.GI);
            // CE takes AI only when YI passes ISI and adds GI only when XI passes ISI; IE is NMI
            // of CE and 0.85.
            OR.CE = 0d;
            OR.IE = 0d;
            if (ISI(OR.YI))
            {
                OR.CE = OR.AI;
            }
            if (ISI(OR.XI))
            {
                OR.CE += OR.GI;
            }
            OR.IE = NMI(OR.CE, 0.85);
        }

        /// <summary>
        /// Reads MR.KR, which XQI writes, so it reflects the last XQI run.
        /// </summary>
        public bool UQI
        {
            get
            {
                return ISI(MR.KR);
            }
        }

        /// <summary>
        /// False whenever NSI(MR.KR) holds; otherwise true when any of ten TP_F fields passes ISI.
        /// </summary>
        public bool QQI
        {
            get
            {
                TaxQCDataRep.JOK TP_F = this.IR.TP_F.Rows[0] as TaxQCDataRep.JOK;
                if (NSI(MR.KR))
                {
                    return false;
                }
                if (ISI(TP_F.R) || ISI(TP_F.U) || ISI(TP_F.Q) || ISI(TP_F.V) || ISI(TP_F.EI) ||
                    ISI(TP_F.NI) || ISI(TP_F.KI) || ISI(TP_F.DI) || ISI(TP_F.AI) || ISI(TP_F.HI))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Like PQI for the F annex, except D and Z are blanked on the filtered rows only when FSI
        /// holds for TP_F.UI and XH, the comparison XQI uses to cap UI.
        /// </summary>
        private DataTable VQI(Netfile.AnnexeFDataTable oAnnexeF)
        {
            TaxQCDataRep.JOK TP_F = this.IR.TP_F.Rows[0] as TaxQCDataRep.JOK;
            DataTable oCopy = oAnnexeF.Copy();
            if (FSI(TP_F.UI, XH))
            {
                foreach (DataRow oRow in oCopy.Select(GMD.N(28093)))
                {
                    Netfile.VXK oLine = (Netfile.VXK)oRow;
                    oLine.D = "";
                    oLine.Z = "";
                }
            }
            oCopy.AcceptChanges();
            return oCopy;
        }

        /// <summary>
        /// Clears the fields set after the first threshold test in XQI; MI, DI, ZI, RI, FI and TI
        /// are not cleared and keep their stored values.
        /// </summary>
        private void GQI(TaxQCDataRep.JOK TP_F)
        {
            TP_F.WI = 0d;
            TP_F.OI = 0d;
            TP_F.PI = 0d;
            TP_F.JI = 0d;
            TP_F.UI = 0d;
            TP_F.VI = 0d;
            TP_F.GI = 0d;
            TP_F.YI = 0d;
            TP_F.CE = 0d;
            TP_F.EE = 0d;
        }

        private void XQI()
        {
            TaxQCDataRep.JOK TP_F = this.IR.TP_F.Rows[0] as TaxQCDataRep.JOK;
            TaxQCDataRep.AOK TP_D250 = this.IR.TP_D250.Rows[0] as TaxQCDataRep.AOK;
            TP_F.N = MR.VN;
            // Without the override flag S follows MR.QI; with it, an entered S above MR.QI is
            // lowered unless O.FS is set.
            if (!TMI(TP_F, GMD.N(28146)))
            {
                TP_F.S = MR.QI;
            }
            else if (TP_F.S > MR.QI)
            {
                if (!O.FS)
                {
                    TP_F.S = MR.QI;
                }
            }
            TP_F.K = MR.YI;
            TP_F.D = TP_F.S + TP_F.K;
            TP_F.Z = EMI(TP_F.N, TP_F.D);
            TP_F.T = MR.TE;
            TP_F.A = MR.UE;
            TP_F.W = MR.BE + MR.JE;
            TP_F.O = EMI(TP_F.A, TP_F.W);
            TP_F.P = MR.AN;
            TP_F.B = MR.HN;
            TP_F.L = MR.WN;
            TP_F.U = MR.DK;
            TP_F.CI = TP_F.R + TP_F.T + TP_F.O + TP_F.P + TP_F.B + TP_F.L + TP_F.U + TP_F.Q + TP_F.V;
            TP_F.II = EMI(TP_F.Z, TP_F.CI);
            TP_F.BI = QH;
            TP_F.IE = GH;
            TP_F.QI = 0d;
            TP_F.XI = VH;
            // When FSI fails for II and JH, MR.KR and the later fields are cleared and the method
            // returns before MI through TI are gathered.
            if (!FSI(TP_F.II, JH))
            {
                MR.KR = 0d;
                GQI(TP_F);
                return;
            }
            TP_F.MI = MR.YS;
            TP_F.DI = TP_D250.S + TP_D250.M + TP_D250.K + TP_D250.B + TP_D250.V + TP_D250.CI;
            TP_F.ZI = MR.GS;
            TP_F.RI = MR.RS;
            TP_F.FI = MR.TS;
            TP_F.TI = MR.BS;
            TP_F.WI = TP_F.EI + TP_F.NI + TP_F.MI + TP_F.KI + TP_F.DI + TP_F.ZI + TP_F.RI + TP_F.FI + TP_F.TI + TP_F.AI + TP_F.HI;
            TP_F.OI = EMI(TP_F.II, TP_F.WI);
            // Two exclusive results: FSI of OI and UH picks the first, bounded at YH; otherwise
            // the second, bounded at XH. Each branch zeroes the fields of the other, so MR.KR
            // holds the chosen result and only that set is non-zero.
            if (FSI(TP_F.OI, JH))
            {
                if (FSI(TP_F.OI, UH))
                {
                    TP_F.GI = TP_F.OI;
                    TP_F.YI = EMI(TP_F.GI, TP_F.XI);
                    // CE is NMI of YI and 0.01, and IE, taken from GH above, is added.
                    TP_F.CE = NMI(TP_F.YI, 0.01);
                    TP_F.EE = TP_F.CE + TP_F.IE;
                    if (FSI(TP_F.EE, YH))
                    {
                        TP_F.EE = YH;
                    }
                    MR.KR = TP_F.EE;
                    TP_F.PI = 0d;
                    TP_F.JI = 0d;
                    TP_F.UI = 0d;
                    TP_F.VI = 0d;
                }
                else
                {
                    TP_F.PI = TP_F.OI;
                    TP_F.JI = EMI(TP_F.PI, TP_F.BI);
                    TP_F.UI = NMI(TP_F.JI, 0.01);
                    if (FSI(TP_F.UI, XH))
                    {
                        TP_F.UI = XH;
                    }
                    // QI is set to zero above, so VI equals UI here.
                    TP_F.VI = TP_F.UI + TP_F.QI;
                    if (FSI(TP_F.VI, XH))
                    {
                        TP_F.VI = XH;
                    }
                    MR.KR = TP_F.VI;
                    TP_F.GI = 0d;
                    TP_F.YI = 0d;
                    TP_F.CE = 0d;
                    TP_F.EE = 0d;
                }
            }
            else
            {
                TP_F.PI = 0d;
                TP_F.JI = 0d;
                TP_F.UI = 0d;
                TP_F.VI = 0d;
                TP_F.GI = 0d;
                TP_F.YI = 0d;
                TP_F.CE = 0d;
                TP_F.EE = 0d;
                MR.KR = 0d;
            }
        }

        /// <summary>
        /// Reading this has side effects. For each of eight source strings that is non-empty and
        /// whose guard method returns false, CVI splits it into two UR fields. The result depends
        /// only on BS, MI and VD: true when BS or MI passes ISI, else whether VD does.
        /// </summary>
        public bool YQI
        {
            get
            {
                bool bHasAmounts;
                if (!ISI(UR.BS) && !ISI(UR.MI))
                {
                    bHasAmounts = ISI(UR.VD);
                }
                else
                {
                    bHasAmounts = true;
                }
                string szRest = "";
                if (!UR.RF() && UR.TI.Length > 0)
                {
                    UR.AI = CVI(UR.TI, out szRest);
                    UR.HI = szRest;
                }
                if (!UR.OF() && UR.WI.Length > 0)
                {
                    UR.OI = CVI(UR.WI, out szRest);
                    UR.PI = szRest;
                }
                if (!UR.FA() && UR.DE.Length > 0)
                {
                    UR.ZE = CVI(UR.DE, out szRest);
                    UR.RE = szRest;
                }
                if (!UR.PA() && UR.FE.Length > 0)
                {
                    UR.TE = CVI(UR.FE, out szRest);
                    UR.AE = szRest;
                }
                if (!UR.VP() && UR.QS.Length > 0)
                {
                    UR.VS = CVI(UR.QS, out szRest);
                    UR.GS = szRest;
                }
                if (!UR.EB() && UR.XS.Length > 0)
                {
                    UR.YS = CVI(UR.XS, out szRest);
                    UR.CM = szRest;
                }
                if (!UR.UL() && UR.BM.Length > 0)
                {
                    UR.LM = CVI(UR.BM, out szRest);
                    UR.JM = szRest;
                }
                if (!UR.CJ() && UR.UM.Length > 0)
                {
                    UR.QM = CVI(UR.UM, out szRest);
                    UR.VM = szRest;
                }
                return bHasAmounts;
            }
        }

        /// <summary>
        /// Strings of 11 characters or fewer come back whole with an empty remainder. Longer ones
        /// give the first 11 characters and at most the next 9; anything past 20 is dropped. E.g.
        /// 25 characters give 11 and 9 with 5 lost, and 15 give 11 and 4.
        /// </summary>
        private string CVI(string szValue, out string szRest)
        {
            string szFirst = "";
            szRest = "";
            if (szValue.Length <= 11)
            {
                szFirst = szValue;
            }
            else
            {
                szFirst = szValue.Substring(0, 11);
                if (szValue.Length > 20)
                {
                    szRest = szValue.Substring(11, 9);
                }
                else
                {
                    szRest = szValue.Substring(11);
                }
            }
            return szFirst;
        }

        /// <summary>
        /// Counts days from start to end inclusive, both read from UR as four-digit month-day
        /// strings in iYear. E.g. 0101 and 0131 give 30 + 1 = 31. It returns 0 when a column is
        /// null, a value is not four digits, the end is not after the start (equal dates give 0),
        /// or a date is invalid.
        /// </summary>
        private int IVI(int iYear, string szStartColumn, string szEndColumn)
        {
            int nStartMonth = 0;
            int nStartDay = 0;
            int nEndMonth = 0;
            int nEndDay = 0;
            if (!UR.IsNull(szStartColumn) && !UR.IsNull(szEndColumn))
            {
                string szStart = (string)UR[szStartColumn];
                string szEnd = (string)UR[szEndColumn];
                if (szStart.Length == 4 && szEnd.Length == 4 &&
                    int.TryParse(szStart.Substring(0, 2), out nStartMonth) &&
                    int.TryParse(szStart.Substring(2), out nStartDay) &&
                    int.TryParse(szEnd.Substring(0, 2), out nEndMonth) &&
                    int.TryParse(szEnd.Substring(2), out nEndDay))
                {
                    if (nStartMonth > 12 || nStartDay > 31 || nEndMonth > 12 || nEndDay > 31)
                    {
                        return 0;
                    }
                    try
                    {
                        // A month or day of 0, or a day past the end of its month, passes the
                        // range check above but makes the DateTime constructor throw, and the
                        // catch turns that into 0.
                        DateTime dtStart = new DateTime(iYear, nStartMonth, nStartDay);
                        DateTime dtEnd = new DateTime(iYear, nEndMonth, nEndDay);
                        if (dtEnd > dtStart)
                        {
                            TimeSpan tsSpan = dtEnd - dtStart;
                            return tsSpan.Days + 1;
                        }
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
            }
            return 0;
        }
    }
}
