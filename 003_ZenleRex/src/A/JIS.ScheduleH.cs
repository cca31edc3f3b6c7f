/*
 * Fills derived values on several linked rows. SVI copies rate inputs into UR. Only when HK equals
 * one of two GMD codes does it run EVI, which ends by calling NVI to fill day counts and flag
 * strings, and then build four parallel capped-amount blocks whose pairs are summed into UR.BS and
 * UR.VD. RVI works on the first TP_J row: it caps twelve group amounts by a base times a rate,
 * counts matching groups, folds the group totals, the FVI total and other parts into a bounded
 * credit, and writes it to MR.YR, which KVI then tests. FVI recomputes every TPZ1029MD5 row and
 * returns their summed V, so DVI only sees amounts FVI has already written, and MVI reads the
 * first TP_H and TP_SD rows to append messages.
 */
namespace A
{
    using static ZenleRex.TaxEngine2018.TaxQCDataRep;
    using System;
    using System.Collections.Specialized;

    public partial class JIS : RND
    {
        /// <summary>
        /// Fills three sets of prior, current and next counts from IVI, one IVI call per value of
        /// PSD.E minus one, PSD.E and PSD.E plus one, each with its own pair of GMD keys. Each
        /// count is copied into two UR fields, and only the first copy is clamped to 365. Paired
        /// flag strings are then set from the unclamped local counts. A set whose guard fails keeps
        /// all three counts at 0, which leaves its flags empty.
        /// </summary>
        private void EVI()
        {
            int previousYearDays = 0;
            int currentYearDays = 0;
            int nextYearDays = 0;
            // UR.S is cleared whenever AJI is false, independent of the LNI check that follows.
            if (!AJI)
            {
                UR.S = "";
            }
            // Unless AJI is set and LNI() reaches 70, the first set is not computed and its counts
            // stay 0. Each of the seven UR text fields is cleared only when its paired check
            // method returns false. Example: AJI true with LNI() 65 still takes this branch.
            if (!(AJI && (LNI() >= 70)))
            {
                if (!UR.FZ())
                {
                    UR.Z = "";
                }
                if (!UR.AZ())
                {
                    UR.R = "";
                }
                if (!UR.LZ())
                {
                    UR.W = "";
                }
                if (!UR.UZ())
                {
                    UR.O = "";
                }
                if (!UR.CR())
                {
                    UR.L = "";
                }
                if (!UR.ER())
                {
                    UR.U = "";
                }
                if (!UR.JR())
                {
                    UR.NI = "";
                }
            }
            else
            {
                // Each of the three years uses a distinct pair of GMD keys; only the year argument
                // follows PSD.E.
                previousYearDays = this.IVI((PSD.E - 1), GMD.N(28157), GMD.N(28170));
                currentYearDays = this.IVI(PSD.E, GMD.N(28183), GMD.N(28196));
                nextYearDays = this.IVI((PSD.E + 1), GMD.N(28209), GMD.N(28222));
            }
            // UR.A, UR.B and UR.V keep the raw counts, while UR.T, UR.P and UR.Q receive copies
            // that are clamped just below.
            UR.T = (UR.A = previousYearDays);
            UR.P = (UR.B = currentYearDays);
            UR.Q = (UR.V = nextYearDays);
            // 0x16d is 365, so a raw count of 366 is stored as 365 in UR.T but stays 366 in UR.A.
            if (UR.T > 365)
            {
                UR.T = 0x16d;
            }
            if (UR.P > 365)
            {
                UR.P = 0x16d;
            }
            if (UR.Q > 365)
            {
                UR.Q = 0x16d;
            }
            int secondPreviousYearDays = 0;
            int secondCurrentYearDays = 0;
            int secondNextYearDays = 0;
            // The second set is computed only when UR.RF() is false and UR.TI is non-empty;
            // otherwise all three counts stay 0.
            if (!UR.RF())
            {
                if (UR.TI.Length > 0)
                {
                    secondPreviousYearDays = this.IVI((PSD.E - 1), GMD.N(28235), GMD.N(28248));
                    secondCurrentYearDays = this.IVI(PSD.E, GMD.N(28261), GMD.N(28274));
                    secondNextYearDays = this.IVI((PSD.E + 1), GMD.N(28287), GMD.N(28300));
                }
            }
            // UR.GI, UR.IE and UR.ME keep the raw counts; UR.VI, UR.CE and UR.SE get the clamped
            // copies.
            UR.VI = (UR.GI = secondPreviousYearDays);
            UR.CE = (UR.IE = secondCurrentYearDays);
            UR.SE = (UR.ME = secondNextYearDays);
            if (UR.VI > 365)
            {
                UR.VI = 0x16d;
            }
            if (UR.CE > 365)
            {
                UR.CE = 0x16d;
            }
            if (UR.SE > 365)
            {
                UR.SE = 0x16d;
            }
            int thirdPreviousYearDays = 0;
            int thirdCurrentYearDays = 0;
            int thirdNextYearDays = 0;
            // The third set uses the same guard pattern with UR.FA() and a non-empty UR.DE.
            if (!UR.FA())
            {
                if (UR.DE.Length > 0)
                {
                    thirdPreviousYearDays = this.IVI((PSD.E - 1), GMD.N(28313), GMD.N(28326));
                    thirdCurrentYearDays = this.IVI(PSD.E, GMD.N(28339), GMD.N(28352));
                    thirdNextYearDays = this.IVI((PSD.E + 1), GMD.N(28365), GMD.N(28378));
                }
            }
            // UR.QE, UR.YE and UR.MN keep the raw counts; UR.UE, UR.XE and UR.EN are clamped
            // below.
            UR.UE = (UR.QE = thirdPreviousYearDays);
            UR.XE = (UR.YE = thirdCurrentYearDays);
            UR.EN = (UR.MN = thirdNextYearDays);
            if (UR.UE > 365)
            {
                UR.UE = 0x16d;
            }
            if (UR.XE > 365)
            {
                UR.XE = 0x16d;
            }
            if (UR.EN > 365)
            {
                UR.EN = 0x16d;
            }
            // The flags use the unclamped local count. A count of 365 or 366 (0x16d, 0x16e) sets
            // UR.II; any other count above 182 (0xb6) sets UR.CI; anything else clears both. At
            // most one of the pair is set: 200 sets CI, 366 sets II, and 182 clears both.
            if ((currentYearDays == 0x16d) || (currentYearDays == 0x16e))
            {
                UR.CI = "";
                UR.II = GMD.N(499);
            }
            else if (currentYearDays > 0xb6)
            {
                UR.CI = GMD.N(499);
                UR.II = "";
            }
            else
            {
                UR.CI = "";
                UR.II = "";
            }
            // UR.EI is set when either window qualifies. The first needs previous plus current to
            // reach 365 while current is neither 365 nor 366, with AZ() and LZ() false and R and W
            // matching two GMD codes. The second needs current plus next to reach 365, with UZ()
            // and CR() false and O and L matching the same codes. Example: previous 200 plus
            // current 170 gives 370 and passes the sum test.
            if (((((previousYearDays + currentYearDays) >= 0x16d) && (currentYearDays != 0x16d) && (currentYearDays != 0x16e)) && (!UR.AZ() && (UR.R == GMD.N(17158)) && !UR.LZ() && (UR.W == GMD.N(17144)))) || (((currentYearDays + nextYearDays) >= 0x16d) && (!UR.UZ() && (UR.O == GMD.N(17158)) && !UR.CR() && (UR.L == GMD.N(17144)))))
            {
                UR.EI = GMD.N(499);
            }
            else
            {
                UR.EI = "";
            }
            // The same three-way choice is applied to the second set, writing UR.KN and UR.DN.
            if ((secondCurrentYearDays == 0x16d) || (secondCurrentYearDays == 0x16e))
            {
                UR.KN = "";
                UR.DN = GMD.N(499);
            }
            else if (secondCurrentYearDays > 0xb6)
            {
                UR.KN = GMD.N(499);
                UR.DN = "";
            }
            else
            {
                UR.KN = "";
                UR.DN = "";
            }
            // Second-set counterpart of the UR.EI test: QI and XI cover the previous window and YI
            // and EE the next window, each gated by its own check method.
            if (((((secondPreviousYearDays + secondCurrentYearDays) >= 0x16d) && (secondCurrentYearDays != 0x16d) && (secondCurrentYearDays != 0x16e)) && (!UR.ST() && (UR.QI == GMD.N(17158)) && !UR.FT() && (UR.XI == GMD.N(17144)))) || (((secondCurrentYearDays + secondNextYearDays) >= 0x16d) && (!UR.HT() && (UR.YI == GMD.N(17158)) && !UR.GT() && (UR.EE == GMD.N(17144)))))
            {
                UR.ZN = GMD.N(499);
            }
            else
            {
                UR.ZN = "";
            }
            // The same three-way choice for the third set writes UR.FN and UR.TN.
            if ((thirdCurrentYearDays == 0x16d) || (thirdCurrentYearDays == 0x16e))
            {
                UR.FN = "";
                UR.TN = GMD.N(499);
            }
            else if (thirdCurrentYearDays > 0xb6)
            {
                UR.FN = GMD.N(499);
                UR.TN = "";
            }
            else
            {
                UR.FN = "";
                UR.TN = "";
            }
            // Third-set counterpart of the UR.EI test, using JE/VE and GE/CN with their check
            // methods.
            if (((((thirdPreviousYearDays + thirdCurrentYearDays) >= 0x16d) && (thirdCurrentYearDays != 0x16d) && (thirdCurrentYearDays != 0x16e)) && (!UR.SH() && (UR.JE == GMD.N(17158)) && !UR.FH() && (UR.VE == GMD.N(17144)))) || (((thirdCurrentYearDays + thirdNextYearDays) >= 0x16d) && (!UR.AH() && (UR.GE == GMD.N(17158)) && !UR.JH() && (UR.CN == GMD.N(17144)))))
            {
                UR.AN = GMD.N(499);
            }
            else
            {
                UR.AN = "";
            }
            // EVI always ends with NVI, so all five sets of counts and flags are refreshed
            // together.
            this.NVI();
        }

        /// <summary>
        /// Computes two more sets of prior, current and next counts, guarded by UR.VP() with a
        /// non-empty UR.QS and by UR.UL() with a non-empty UR.BM. It stores raw and 365-clamped
        /// copies and sets the same three-way flag pairs and two-window flag as EVI, in its own UR
        /// fields.
        /// </summary>
        private void NVI()
        {
            int previousYearDays = 0;
            int currentYearDays = 0;
            int nextYearDays = 0;
            if (!UR.VP())
            {
                if (UR.QS.Length > 0)
                {
                    previousYearDays = this.IVI((PSD.E - 1), GMD.N(28391), GMD.N(28406));
                    currentYearDays = this.IVI(PSD.E, GMD.N(28421), GMD.N(28436));
                    nextYearDays = this.IVI((PSD.E + 1), GMD.N(28451), GMD.N(28466));
                }
            }
            // UR.DM, UR.TM and UR.OM keep the raw counts; UR.KM, UR.FM and UR.WM are clamped next.
            UR.KM = (UR.DM = previousYearDays);
            UR.FM = (UR.TM = currentYearDays);
            UR.WM = (UR.OM = nextYearDays);
            if (UR.KM > 365)
            {
                UR.KM = 0x16d;
            }
            if (UR.FM > 365)
            {
                UR.FM = 0x16d;
            }
            if (UR.WM > 365)
            {
                UR.WM = 0x16d;
            }
            int secondPreviousYearDays = 0;
            int secondCurrentYearDays = 0;
            int secondNextYearDays = 0;
            if (!UR.UL())
            {
                if (UR.BM.Length > 0)
                {
                    secondPreviousYearDays = this.IVI((PSD.E - 1), GMD.N(28481), GMD.N(28496));
                    secondCurrentYearDays = this.IVI(PSD.E, GMD.N(28511), GMD.N(28526));
                    secondNextYearDays = this.IVI((PSD.E + 1), GMD.N(28541), GMD.N(28556));
                }
            }
            // UR.EK, UR.DK and UR.TK keep the raw counts; UR.IK, UR.KK and UR.FK are clamped.
            UR.IK = (UR.EK = secondPreviousYearDays);
            UR.KK = (UR.DK = secondCurrentYearDays);
            UR.FK = (UR.TK = secondNextYearDays);
            if (UR.IK > 365)
            {
                UR.IK = 0x16d;
            }
            if (UR.KK > 365)
            {
                UR.KK = 0x16d;
            }
            if (UR.FK > 365)
            {
                UR.FK = 0x16d;
            }
            // The flags read the unclamped locals, so a count of 366 still takes the first branch
            // here.
            if ((currentYearDays == 0x16d) || (currentYearDays == 0x16e))
            {
                UR.AK = "";
                UR.HK = GMD.N(499);
            }
            else if (currentYearDays > 0xb6)
            {
                UR.AK = GMD.N(499);
                UR.HK = "";
            }
            else
            {
                UR.AK = "";
                UR.HK = "";
            }
            // UR.WK follows the same two-window rule as UR.EI, with SM/ZM and RM/AM as the matched
            // fields.
            if (((((previousYearDays + currentYearDays) >= 0x16d) && (currentYearDays != 0x16d) && (currentYearDays != 0x16e)) && (!UR.BB() && (UR.SM == GMD.N(17158)) && !UR.XB() && (UR.ZM == GMD.N(17144)))) || (((currentYearDays + nextYearDays) >= 0x16d) && (!UR.IL() && (UR.RM == GMD.N(17158)) && !UR.ZL() && (UR.AM == GMD.N(17144)))))
            {
                UR.WK = GMD.N(499);
            }
            else
            {
                UR.WK = "";
            }
            if ((secondCurrentYearDays == 0x16d) || (secondCurrentYearDays == 0x16e))
            {
                UR.BK = "";
                UR.JK = GMD.N(499);
            }
            else if (secondCurrentYearDays > 0xb6)
            {
                UR.BK = GMD.N(499);
                UR.JK = "";
            }
            else
            {
                UR.BK = "";
                UR.JK = "";
            }
            // UR.UK applies the two-window rule to the second set, with CK/NK and MK/ZK as the
            // matched fields.
            if (((((secondPreviousYearDays + secondCurrentYearDays) >= 0x16d) && (secondCurrentYearDays != 0x16d) && (secondCurrentYearDays != 0x16e)) && (!UR.AJ() && (UR.CK == GMD.N(17158)) && !UR.JJ() && (UR.NK == GMD.N(17144)))) || (((secondCurrentYearDays + secondNextYearDays) >= 0x16d) && (!UR.QJ() && (UR.MK == GMD.N(17158)) && !UR.IU() && (UR.ZK == GMD.N(17144)))))
            {
                UR.UK = GMD.N(499);
            }
            else
            {
                UR.UK = "";
            }
        }

        /// <summary>
        /// Copies NW, SW, DW and ZW into paired UR fields, then builds four amount blocks only when
        /// HK matches. Each block takes EMI of two inputs, multiplies the result by MW (blocks one
        /// and two) or RW (blocks three and four), and caps the product at KW. It then takes EMI
        /// with the copied NW or DW value, adds a month-prorated part, and bounds the entered
        /// result by a final EMI limit.
        /// </summary>
        private void SVI()
        {
            UR.WN = this.NW;
            UR.JN = this.SW;
            UR.SS = this.NW;
            UR.KS = this.SW;
            // VK and RD both take DW, and XK and TD both take ZW, feeding blocks three and four.
            UR.VK = (UR.RD = this.DW);
            UR.XK = (UR.TD = this.ZW);
            // When HK matches neither code, nothing below runs, so every amount field keeps its
            // previous value rather than being zeroed.
            if (this.HK.Equals(GMD.N(23668)) || this.HK.Equals(GMD.N(913)))
            {
                // EVI runs before the TMI checks on UR below.
                this.EVI();
                // UR.DI and UR.ZI are copied from CI only when this TMI check fails, and each only
                // when its own CI check returns false.
                if (!this.TMI(UR, GMD.N(28571)))
                {
                    if (!this.CI.FS())
                    {
                        UR.DI = this.CI.P;
                    }
                    if (!this.CI.YS())
                    {
                        UR.ZI = this.CI.II;
                    }
                }
                // UR.MI takes EW only when AJI holds, LNI() is at least 70 and any one of the four
                // TMI checks passes; every other path sets it to 0.
                if (this.AJI && (this.LNI() >= 70))
                {
                    if ((this.TMI(UR, GMD.N(28582)) || (this.TMI(UR, GMD.N(28589)) || this.TMI(UR, GMD.N(28596)) || this.TMI(UR, GMD.N(28603)))))
                    {
                        UR.MI = this.EW;
                    }
                    else
                    {
                        UR.MI = 0.0;
                    }
                }
                else
                {
                    UR.MI = 0.0;
                }
                int firstYear = 0;
                int firstMonth = 0;
                // Block one needs RF() and OF() false, non-empty UR.TI and UR.WI, and any of three
                // TMI checks; otherwise all seven of its fields are zeroed.
                if ((((!UR.RF() && !UR.OF()) && (UR.TI.Length > 0)) && (UR.WI.Length > 0)) && ((this.TMI(UR, GMD.N(24076)) || this.TMI(UR, GMD.N(15052)) || this.TMI(UR, GMD.N(24087)))))
                {
                    UR.UN = this.EMI(UR.PN, UR.JN);
                    UR.QN = UR.UN * this.MW;
                    // The ternary caps the product at KW. Example: UN 1000 with MW 0.5 gives QN
                    // 500, and a KW of 400 makes VN 400.
                    UR.VN = (UR.QN > this.KW) ? this.KW : UR.QN;
                    UR.GN = this.EMI(UR.WN, UR.VN);
                    UR.XN = 0.0;
                    // UR.JI must be exactly 8 characters, and its first 4 must parse to a year
                    // exactly 18 below PSD.E. Characters 5 and 6 then give a month count that
                    // prorates GN: GN 1200 with month 3 gives XN = 1200 / 12 × 3 = 300. A failed
                    // parse or a month of 0 leaves XN at 0.
                    if ((!UR.XF() && (UR.JI.Length == 8)) && (int.TryParse(UR.JI.Substring(0, 4), out firstYear) && ((this.PSD.E - firstYear) == 18)))
                    {
                        if ((int.TryParse(UR.JI.Substring(4, 2), out firstMonth) && (firstMonth > 0)) && (firstMonth > 0))
                        {
                            UR.XN = (UR.GN / 12.0) * firstMonth;
                        }
                    }
                    // CS adds the prorated part to UR.YN, and EMI of GN and CS gives the bound for
                    // UR.IS.
                    UR.CS = UR.YN + UR.XN;
                    double firstLimit = this.EMI(UR.GN, UR.CS);
                    // UR.IS is overwritten with the bound when UR.HO() is true or the TMI check on
                    // UR.ES fails. Otherwise the existing value is kept and is only pulled down to
                    // the bound when O.FS is false.
                    if (UR.HO() || !this.TMI(UR.ES))
                    {
                        UR.IS = firstLimit;
                    }
                    if ((UR.IS > firstLimit) && !this.O.FS)
                    {
                        UR.IS = firstLimit;
                    }
                }
                else
                {
                    UR.UN = 0.0;
                    UR.QN = 0.0;
                    UR.VN = 0.0;
                    UR.GN = 0.0;
                    UR.XN = 0.0;
                    UR.CS = 0.0;
                    UR.IS = 0.0;
                }
                int secondYear = 0;
                int secondMonth = 0;
                // Block two mirrors block one, with FA/PA guards, non-empty DE and FE, MS, KS and
                // SS inputs, and UR.WE as the 8-character year-month text.
                if ((((!UR.FA() && !UR.PA()) && (UR.DE.Length > 0)) && (UR.FE.Length > 0)) && ((this.TMI(UR, GMD.N(24172)) || this.TMI(UR, GMD.N(24183)) || this.TMI(UR, GMD.N(24194)))))
                {
                    UR.ZS = this.EMI(UR.MS, UR.KS);
                    UR.RS = UR.ZS * this.MW;
                    UR.FS = (UR.RS > this.KW) ? this.KW : UR.RS;
                    UR.TS = this.EMI(UR.SS, UR.FS);
                    UR.AS = 0.0;
                    // AS stays 0 whenever UR.CH() returns true, as XN does for XF() in block one.
                    if (!UR.CH())
                    {
                        if ((UR.WE.Length == 8) && (int.TryParse(UR.WE.Substring(0, 4), out secondYear) && ((this.PSD.E - secondYear) == 18)))
                        {
                            if ((int.TryParse(UR.WE.Substring(4, 2), out secondMonth) && (secondMonth > 0)) && (secondMonth > 0))
                            {
                                UR.AS = (UR.TS / 12.0) * secondMonth;
                            }
                        }
                    }
                    UR.WS = UR.HS + UR.AS;
                    double secondLimit = this.EMI(UR.TS, UR.WS);
                    // UR.OS is replaced by the bound when WP() is true or the TMI check on PS
                    // fails, and is otherwise only lowered when O.FS is false.
                    if (UR.WP() || !this.TMI(UR.PS))
                    {
                        UR.OS = secondLimit;
                    }
                    if ((UR.OS > secondLimit) && !this.O.FS)
                    {
                        UR.OS = secondLimit;
                    }
                }
                else
                {
                    UR.ZS = 0.0;
                    UR.RS = 0.0;
                    UR.FS = 0.0;
                    UR.TS = 0.0;
                    UR.AS = 0.0;
                    UR.WS = 0.0;
                    UR.OS = 0.0;
                }
                int thirdYear = 0;
                int thirdMonth = 0;
                // Block three uses RW instead of MW as its multiplier; the KW cap is shared by all
                // four blocks.
                if ((((!UR.VP() && !UR.EB()) && (UR.QS.Length > 0)) && (UR.XS.Length > 0)) && ((this.TMI(UR, GMD.N(24218)) || this.TMI(UR, GMD.N(24231)) || this.TMI(UR, GMD.N(24244)))))
                {
                    UR.YK = this.EMI(UR.GK, UR.XK);
                    UR.CD = UR.YK * this.RW;
                    UR.ED = (UR.CD > this.KW) ? this.KW : UR.CD;
                    UR.ND = this.EMI(UR.VK, UR.ED);
                    UR.SD = 0.0;
                    if (!UR.HB())
                    {
                        if ((UR.EM.Length == 8) && (int.TryParse(UR.EM.Substring(0, 4), out thirdYear) && ((this.PSD.E - thirdYear) == 18)))
                        {
                            if ((int.TryParse(UR.EM.Substring(4, 2), out thirdMonth) && (thirdMonth > 0)) && (thirdMonth > 0))
                            {
                                UR.SD = (UR.ND / 12.0) * thirdMonth;
                            }
                        }
                    }
                    UR.KD = UR.MD + UR.SD;
                    double thirdLimit = this.EMI(UR.ND, UR.KD);
                    // UR.DD follows the same overwrite-or-lower rule, driven by XQ() and the TMI
                    // check on ZD.
                    if (UR.XQ() || !this.TMI(UR.ZD))
                    {
                        UR.DD = thirdLimit;
                    }
                    if ((UR.DD > thirdLimit) && !this.O.FS)
                    {
                        UR.DD = thirdLimit;
                    }
                }
                else
                {
                    UR.YK = 0.0;
                    UR.CD = 0.0;
                    UR.ED = 0.0;
                    UR.ND = 0.0;
                    UR.SD = 0.0;
                    UR.KD = 0.0;
                    UR.DD = 0.0;
                }
                int fourthYear = 0;
                int fourthMonth = 0;
                // Block four pairs with block three through RW and the DW and ZW values copied at
                // the top.
                if ((((!UR.UL() && !UR.CJ()) && (UR.BM.Length > 0)) && (UR.UM.Length > 0)) && ((this.TMI(UR, GMD.N(24270)) || this.TMI(UR, GMD.N(24283)) || this.TMI(UR, GMD.N(24296)))))
                {
                    UR.AD = this.EMI(UR.FD, UR.TD);
                    UR.HD = UR.AD * this.RW;
                    UR.WD = (UR.HD > this.KW) ? this.KW : UR.HD;
                    UR.OD = this.EMI(UR.RD, UR.WD);
                    UR.PD = 0.0;
                    if (!UR.ZJ())
                    {
                        if ((UR.XM.Length == 8) && (int.TryParse(UR.XM.Substring(0, 4), out fourthYear) && ((this.PSD.E - fourthYear) == 18)))
                        {
                            if ((int.TryParse(UR.XM.Substring(4, 2), out fourthMonth) && (fourthMonth > 0)) && (fourthMonth > 0))
                            {
                                UR.PD = (UR.OD / 12.0) * fourthMonth;
                            }
                        }
                    }
                    UR.JD = UR.BD + UR.PD;
                    double fourthLimit = this.EMI(UR.OD, UR.JD);
                    // UR.UD is overwritten when GV() is true or the TMI check on QD fails, and
                    // otherwise only lowered when O.FS is false.
                    if (UR.GV() || !this.TMI(UR.QD))
                    {
                        UR.UD = fourthLimit;
                    }
                    if ((UR.UD > fourthLimit) && !this.O.FS)
                    {
                        UR.UD = fourthLimit;
                    }
                }
                else
                {
                    UR.AD = 0.0;
                    UR.HD = 0.0;
                    UR.WD = 0.0;
                    UR.OD = 0.0;
                    UR.PD = 0.0;
                    UR.JD = 0.0;
                    UR.UD = 0.0;
                }
                // BS sums blocks one and two and VD sums blocks three and four. Both use the
                // bounded results, so when O.FS is false each total stays within the sum of its
                // two limits.
                UR.BS = UR.IS + UR.OS;
                UR.VD = UR.DD + UR.UD;
            }
        }

        /// <summary>
        /// Appends message entries to C based on the first TP_H and TP_SD rows. It reads those rows
        /// without changing them and never clears C, so earlier entries are kept.
        /// </summary>
        private void MVI(StringCollection C)
        {
            VOK annexRow = IR.TP_H.Rows[0] as VOK;
            RPK detailRow = IR.TP_SD.Rows[0] as RPK;
            // AnnexeH_Line2 is added only when BS or MI passes ISI and all five TMI checks on the
            // annex row fail.
            if (this.ISI(annexRow.BS) || this.ISI(annexRow.MI))
            {
                if ((!this.TMI(annexRow, GMD.N(28610)) && !this.TMI(annexRow, GMD.N(28619))) && (!this.TMI(annexRow, GMD.N(28628)) && !this.TMI(annexRow, GMD.N(28637))) && !this.TMI(annexRow, GMD.N(28646)))
                {
                    C.Add(VZK.R(UZK.AnnexeH_Line2));
                }
            }
            // H00H84 needs one of CI, II, EI or NI to start with the GMD prefix while its own
            // check is false, and then either KMI false or LNI() below 70.
            if (((!annexRow.FR() && annexRow.CI.StartsWith(GMD.N(995))) || (!annexRow.HR() && annexRow.II.StartsWith(GMD.N(995)))) || ((!annexRow.OR() && annexRow.EI.StartsWith(GMD.N(995))) || (!annexRow.JR() && annexRow.NI.StartsWith(GMD.N(995)))))
            {
                if (!this.KMI || (this.LNI() < 70))
                {
                    C.Add(VZK.R(UZK.H00H84));
                }
            }
            // Both H00H84_52 entries depend on detailRow.Z starting with that prefix. They differ
            // only in their second argument, and both can be added in the same call.
            if (!detailRow.YI() && detailRow.Z.StartsWith(GMD.N(995)))
            {
                if (this.ISI(annexRow.IS) || this.ISI(annexRow.OS))
                {
                    C.Add(VZK.T(UZK.H00H84_52, GMD.N(16154)));
                }
                if (this.ISI(annexRow.MI))
                {
                    C.Add(VZK.T(UZK.H00H84_52, GMD.N(28655)));
                }
            }
        }
        /// <summary>
        /// Returns the ISI test of MR.YR. As a side effect, when that test holds and jRow.JD() is
        /// false, it strips a GMD separator from jRow.T and splits the rest into A (first 15
        /// characters) and W (next up to 15). Example: 40 compact characters give A as characters 0
        /// to 14 and W as 15 to 29, and the last 10 are dropped; 20 characters give W the last 5.
        /// </summary>
        public bool KVI
        {
            get
            {
                XOK jRow = IR.TP_J.Rows[0] as XOK;
                bool hasAmount = this.ISI(MR.YR);
                if (hasAmount && !jRow.JD())
                {
                    if (jRow.T.Length > 0)
                    {
                        string compact = jRow.T.Replace(GMD.N(27099), "");
                        // Text of up to 15 characters fills only A and leaves W unchanged.
                        if (compact.Length <= 15)
                        {
                            jRow.A = compact;
                        }
                        else
                        {
                            jRow.A = compact.Substring(0, 15);
                            if (compact.Length > 30)
                            {
                                jRow.W = compact.Substring(15, 15);
                            }
                            else
                            {
                                jRow.W = compact.Substring(15);
                            }
                        }
                    }
                }
                return hasAmount;
            }
        }

        /// <summary>
        /// Returns false for any index at or beyond the row count instead of reading past the
        /// table. Otherwise it tests the V amount that FVI stored on that row.
        /// </summary>
        public bool DVI(int C)
        {
            if (IR.TPZ1029MD5.Rows.Count <= C)
            {
                return false;
            }
            ILK row = IR.TPZ1029MD5.Rows[C] as ILK;
            return this.ISI(row.V);
        }
        
        /// <summary>
        /// Runs only when SSD.RE.PS equals one GMD code. For each of twelve column prefixes it
        /// reads a base column and a second TP_J column. When the second exceeds 80% of the base,
        /// it is rewritten to NMI of the base and 0.8; for example, base 1000 with a second value
        /// of 900 exceeds 800 and is rewritten.
        /// </summary>
        private void ZVI(XOK C)
        {
            if (this.SSD.RE.PS.Equals(GMD.N(23722)))
            {
                string[] strArr = new string[] { GMD.N(28660), GMD.N(28667), GMD.N(28674), GMD.N(28681), GMD.N(28688), GMD.N(28695), GMD.N(28702), GMD.N(28709), GMD.N(28716), GMD.N(28723), GMD.N(28730), GMD.N(28737) };
                for (int i = 0; i < 12; i++)
                {
                    double d = this.XNI(IR.TP_J, strArr[i] + GMD.N(475));
                    if (this.XNI(IR.TP_J, strArr[i] + GMD.N(478)) > (d * 0.8))
                    {
                        this.IMI(IR.TP_J, strArr[i] + GMD.N(478), this.NMI(d, 0.8));
                    }
                }
            }
        }
        /// <summary>
        /// Computes the credit on the first TP_J row. It chooses a limit and a rate, caps LM and
        /// VM, builds twelve group amounts and tracks matches, then combines the group total with
        /// the CK, FVI and HK parts. PW, the limit, GW and VW are then applied to give MR.YR. ZVI
        /// runs first because it can rewrite TP_J columns that the sums read.
        /// </summary>
        private void RVI()
        {
            XOK jRow = IR.TP_J.Rows[0] as XOK;
            double creditLimit = this.BW;
            this.ZVI(jRow);
            // When a check method returns true, its indicator is treated as empty, so it neither
            // qualifies nor counts as marked.
            string firstIndicator = jRow.FD() ? "" : jRow.K;
            string secondIndicator = jRow.AD() ? "" : jRow.D;
            bool firstQualifies = firstIndicator.StartsWith(GMD.N(995)) || firstIndicator.StartsWith(GMD.N(7217));
            bool secondQualifies = secondIndicator.StartsWith(GMD.N(995)) || secondIndicator.StartsWith(GMD.N(7217));
            bool firstMarked = firstIndicator.StartsWith(GMD.N(995));
            bool secondMarked = secondIndicator.StartsWith(GMD.N(995));
            // Limit choice: if both indicators qualify, both marked gives QW, one marked gives UW
            // and none marked gives JW. If only one qualifies, it gives LW when marked and BW
            // otherwise; if neither qualifies, BW is kept. Marked implies qualified, because both
            // tests share the first prefix.
            if (firstQualifies & secondQualifies)
            {
                if (firstMarked & secondMarked)
                {
                    creditLimit = this.QW;
                }
                else
                {
                    creditLimit = firstMarked | secondMarked ? this.UW : this.JW;
                }
            }
            else if (firstQualifies | secondQualifies)
            {
                creditLimit = firstMarked | secondMarked ? this.LW : this.BW;
            }
            // The rate defaults to FW. KMI false with the TMI check passing picks TW first;
            // otherwise BNI() and LNI() both at least 70 pick AW, or HW when either of two TMI
            // checks passes.
            double rate = this.FW;
            if (!this.KMI && this.TMI(jRow, GMD.N(28744)))
            {
                rate = this.TW;
            }
            else if ((this.BNI() >= 70) && (this.LNI() >= 70))
            {
                rate = this.AW;
                if (this.TMI(jRow, GMD.N(28744)) || this.TMI(jRow, GMD.N(28751)))
                {
                    rate = this.HW;
                }
            }
            // matchCount counts groups equal to VS. firstAmount holds the first later group that
            // misses VS but passes ESI, and firstAmountCount counts the groups equal to it.
            int matchCount = 0;
            double firstAmount = 0.0;
            int firstAmountCount = 0;
            bool firstAmountPending = true;
            // LM and VM are capped at XW before they feed JM and GM below.
            if (jRow.LM > this.XW)
            {
                jRow.LM = this.XW;
            }
            if (jRow.VM > this.XW)
            {
                jRow.VM = this.XW;
            }
            // RM, FM, TM, AM, HM and WM each sum the twelve fields of one input series.
            jRow.RM = jRow.PI + jRow.BI + jRow.JI + jRow.UI + jRow.QI + jRow.VI + jRow.GI + jRow.XI + jRow.YI + jRow.CE + jRow.IE + jRow.EE;
            jRow.FM = jRow.NE + jRow.SE + jRow.ME + jRow.KE + jRow.DE + jRow.ZE + jRow.RE + jRow.FE + jRow.TE + jRow.AE + jRow.HE + jRow.WE;
            jRow.TM = jRow.BE + jRow.JE + jRow.UE + jRow.QE + jRow.VE + jRow.GE + jRow.XE + jRow.YE + jRow.CN + jRow.IN + jRow.EN + jRow.MN;
            jRow.AM = jRow.KN + jRow.DN + jRow.ZN + jRow.RN + jRow.FN + jRow.TN + jRow.AN + jRow.HN + jRow.WN + jRow.PN + jRow.JN + jRow.UN;
            jRow.HM = jRow.QN + jRow.VN + jRow.GN + jRow.XN + jRow.YN + jRow.CS + jRow.IS + jRow.ES + jRow.SS + jRow.MS + jRow.KS + jRow.ZS;
            jRow.WM = jRow.RS + jRow.FS + jRow.TS + jRow.AS + jRow.HS + jRow.WS + jRow.OS + jRow.PS + jRow.BS + jRow.LS + jRow.JS + jRow.QS;
            // Each group amount adds the field at the same position from all six series, and is
            // replaced by its base times the rate when FSI holds for the pair. Example: a sum of
            // 500 with NI 1000 and rate 0.3 is checked against 300.
            jRow.VS = ((((jRow.PI + jRow.NE) + jRow.BE) + jRow.KN) + jRow.QN) + jRow.RS;
            if (this.FSI(jRow.VS, jRow.NI * rate))
            {
                jRow.VS = jRow.NI * rate;
            }
            // If VS fails ESI, no later group is compared with VS and matchCount stays 0.
            bool firstAbsent = !this.ESI(jRow.VS);
            if (!firstAbsent)
            {
                matchCount = 1;
            }
            jRow.GS = jRow.BI + jRow.SE + jRow.JE + jRow.DN + jRow.VN + jRow.FS;
            if (this.FSI(jRow.GS, jRow.MI * rate))
            {
                jRow.GS = jRow.MI * rate;
            }
            // GS is the first candidate for firstAmount, so it skips the firstAmountPending test,
            // which is always still true here.
            if (!firstAbsent && this.MSI(jRow.VS, jRow.GS))
            {
                matchCount++;
            }
            else if (this.ESI(jRow.GS))
            {
                firstAmount = jRow.GS;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            jRow.XS = jRow.JI + jRow.ME + jRow.UE + jRow.ZN + jRow.GN + jRow.TS;
            if (this.FSI(jRow.XS, jRow.KI * rate))
            {
                jRow.XS = jRow.KI * rate;
            }
            // From XS on, each group either matches VS, becomes firstAmount if none is set yet, or
            // adds to firstAmountCount when MSI pairs it with a firstAmount that passes ISI.
            if (!firstAbsent && this.MSI(jRow.VS, jRow.XS))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.XS))
            {
                firstAmount = jRow.XS;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.XS) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.YS = jRow.UI + jRow.KE + jRow.QE + jRow.RN + jRow.XN + jRow.AS;
            if (this.FSI(jRow.YS, jRow.DI * rate))
            {
                jRow.YS = jRow.DI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.YS))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.YS))
            {
                firstAmount = jRow.YS;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.YS) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.CM = jRow.QI + jRow.DE + jRow.VE + jRow.FN + jRow.YN + jRow.HS;
            if (this.FSI(jRow.CM, jRow.ZI * rate))
            {
                jRow.CM = jRow.ZI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.CM))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.CM))
            {
                firstAmount = jRow.CM;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.CM) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.IM = jRow.VI + jRow.ZE + jRow.GE + jRow.TN + jRow.CS + jRow.WS;
            if (this.FSI(jRow.IM, jRow.RI * rate))
            {
                jRow.IM = jRow.RI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.IM))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.IM))
            {
                firstAmount = jRow.IM;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.IM) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.EM = jRow.GI + jRow.RE + jRow.XE + jRow.AN + jRow.IS + jRow.OS;
            if (this.FSI(jRow.EM, jRow.FI * rate))
            {
                jRow.EM = jRow.FI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.EM))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.EM))
            {
                firstAmount = jRow.EM;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.EM) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.NM = jRow.XI + jRow.FE + jRow.YE + jRow.HN + jRow.ES + jRow.PS;
            if (this.FSI(jRow.NM, jRow.TI * rate))
            {
                jRow.NM = jRow.TI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.NM))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.NM))
            {
                firstAmount = jRow.NM;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.NM) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.SM = jRow.YI + jRow.TE + jRow.CN + jRow.WN + jRow.SS + jRow.BS;
            if (this.FSI(jRow.SM, jRow.AI * rate))
            {
                jRow.SM = jRow.AI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.SM))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.SM))
            {
                firstAmount = jRow.SM;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.SM) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.KM = jRow.CE + jRow.AE + jRow.IN + jRow.PN + jRow.MS + jRow.LS;
            if (this.FSI(jRow.KM, jRow.HI * rate))
            {
                jRow.KM = jRow.HI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.KM))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.KM))
            {
                firstAmount = jRow.KM;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.KM) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.DM = jRow.IE + jRow.HE + jRow.EN + jRow.JN + jRow.KS + jRow.JS;
            if (this.FSI(jRow.DM, jRow.WI * rate))
            {
                jRow.DM = jRow.WI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.DM))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.DM))
            {
                firstAmount = jRow.DM;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.DM) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            jRow.ZM = jRow.EE + jRow.WE + jRow.MN + jRow.UN + jRow.ZS + jRow.QS;
            if (this.FSI(jRow.ZM, jRow.OI * rate))
            {
                jRow.ZM = jRow.OI * rate;
            }
            if (!firstAbsent && this.MSI(jRow.VS, jRow.ZM))
            {
                matchCount++;
            }
            else if (firstAmountPending && this.ESI(jRow.ZM))
            {
                firstAmount = jRow.ZM;
                firstAmountPending = false;
                firstAmountCount = 1;
            }
            else if (this.MSI(firstAmount, jRow.ZM) && this.ISI(firstAmount))
            {
                firstAmountCount++;
            }
            // DR receives the first unmatched amount, the number of groups matching VS, and the
            // number of groups sharing firstAmount.
            this.DR.SZ = firstAmount;
            this.DR.IZ = matchCount;
            this.DR.FZ = firstAmountCount;
            // OM sums all twelve group amounts after their rate caps.
            jRow.OM = ((((((((((((jRow.VS + jRow.GS) + jRow.XS) + jRow.YS) + jRow.CM) + jRow.IM) + jRow.EM) + jRow.NM) + jRow.SM) + jRow.KM) + jRow.DM) + jRow.ZM));
            // PM is kept only when AJI is set and LNI() is at least 70; otherwise it is zeroed
            // before it enters BM.
            if (!this.AJI || (this.LNI() < 70))
            {
                jRow.PM = 0.0;
            }
            jRow.BM = jRow.OM + jRow.PM;
            // CK adds LM × WW × UM and VM × WW × XM. Example: LM 10, WW 2 and UM 3 give JM 20 and
            // QM 60.
            jRow.JM = jRow.LM * this.WW;
            jRow.QM = jRow.JM * jRow.UM;
            jRow.GM = jRow.VM * this.WW;
            jRow.YM = jRow.GM * jRow.XM;
            jRow.CK = jRow.QM + jRow.YM;
            // Reading FVI recomputes every TPZ1029MD5 row before returning their total, so this
            // line also refreshes those rows.
            jRow.IK = this.FVI;
            jRow.HK = ((jRow.EK + jRow.NK) + jRow.MK) + jRow.KK;
            // WK combines BM, CK, the FVI total and HK, which is the sum of four fields.
            jRow.WK = ((jRow.BM + jRow.CK) + jRow.IK) + jRow.HK;
            // PK, BK and QK all depend on the NSI check of EI; BK also needs AJI, and QK is EMI of
            // JK and OW.
            jRow.PK = this.NSI(jRow.EI) ? this.MR.DM : 0.0;
            jRow.BK = (this.AJI && this.NSI(jRow.EI)) ? this.MR.MI : 0.0;
            jRow.JK = jRow.PK + jRow.BK;
            jRow.UK = this.OW;
            jRow.QK = this.NSI(jRow.EI) ? this.EMI(jRow.JK, jRow.UK) : 0.0;
            jRow.VK = jRow.WK;
            // GK applies NMI with PW to the total and is then capped at the limit chosen at the
            // top.
            jRow.GK = this.NMI(jRow.VK, this.PW);
            if (jRow.GK > creditLimit)
            {
                jRow.GK = creditLimit;
            }
            // YK drops to 0 when either TMI check passes. XK applies GW to it, and CD is EMI of GK
            // and XK, capped at VW.
            jRow.YK = (this.TMI(jRow, GMD.N(28744)) || this.TMI(jRow, GMD.N(28751))) ? 0.0 : jRow.QK;
            jRow.XK = this.NMI(jRow.YK, this.GW);
            jRow.CD = this.EMI(jRow.GK, jRow.XK);
            if (jRow.CD > this.VW)
            {
                jRow.CD = this.VW;
            }
            // MR.YR receives the capped result, which KVI later tests.
            this.MR.YR = jRow.CD;
            // A value read from RL19 replaces MR.YR when it passes ISI, its three check methods
            // are false, and N, S and M all equal the same GMD code.
            double minimumAmount = this.VSI(IR.RL19, GMD.N(16393));
            if ((this.ISI(minimumAmount) && !jRow.SD()) && ((jRow.N.Equals(GMD.N(499)) && !jRow.KD()) && (jRow.S.Equals(GMD.N(499)) && (!jRow.ZD() && jRow.M.Equals(GMD.N(499))))))
            {
                this.MR.YR = minimumAmount;
            }
        }

        /// <summary>
        /// For every TPZ1029MD5 row, sets Q to L over U as a percentage, with 0 when U is 0.001 or
        /// less so that no division by zero or near-zero occurs. V is set to NMI of B and Q/100 and
        /// added to the total. Example: L 25 and U 100 give Q 25 and V = NMI(B, 0.25). Only rows
        /// whose V passes ISI get K and T rebuilt.
        /// </summary>
        private double FVI
        {
            get
            {
                double total = 0.0;
                for (int i = 0; i < IR.TPZ1029MD5.Rows.Count; i++)
                {
                    ILK row = (IR.TPZ1029MD5.Rows[i] as ILK);
                    if (row.U > 0.001)
                    {
                        row.Q = (row.L / row.U) * 100.0;
                    }
                    else
                    {
                        row.Q = 0.0;
                    }
                    row.V = this.NMI(row.B, row.Q / 100.0);
                    total += row.V;
                    if (this.ISI(row.V))
                    {
                        // K is cleared and rebuilt from D, Z and R. A separator follows D and Z
                        // only, so a row with just D set ends with a trailing separator.
                        row.K = "";
                        string text = "";
                        if (!row.TI() && (row.D.Length > 0))
                        {
                            text = row.D + GMD.N(362);
                        }
                        if (!row.HI() && (row.Z.Length > 0))
                        {
                            text = text + row.Z + GMD.N(362);
                        }
                        if (!row.OI() && (row.R.Length > 0))
                        {
                            text = text + row.R;
                        }
                        row.K = text;
                        // T is built the same way from A and W, with a separator only after A.
                        text = "";
                        if (!row.UI() && (row.A.Length > 0))
                        {
                            text = row.A + GMD.N(362);
                        }
                        if (!row.VI() && (row.W.Length > 0))
                        {
                            text = text + row.W;
                        }
                        row.T = text;
                    }
                }
                return total;
            }
        }
    }
}
