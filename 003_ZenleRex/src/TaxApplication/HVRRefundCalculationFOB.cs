/*
 * Computes a long chain of derived amounts on XH in AKF, reading slip tables (RL1, T4 and others
 * under B.XT and UH) and fields that earlier statements set, so the order of statements is the
 * order of dependencies. The getters JMF, UMF, EMF and DMF each return a total and, while doing
 * so, write intermediate fields into the first row of their own table, and JMF, EMF and DMF also
 * set a line code on XH. GMF and WMF group steps that are run twice, so fields they compute are
 * recomputed after ZPF and JYF run. Most line codes follow one pattern: 0 when no field passes
 * TTF, a code for that field when one does, and a shared code (88, 80, 77 or 28) when several do.
 * XMF fills capped amount buckets from RL10 rows, and ZMF sets PH.D, which AKF then reads.
 */
using System;
using System.Linq;
using System.Data;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace TaxApplication
{
    public partial class HVR : OKW
    {
        /// <summary>
        /// Runs every step in one fixed order; many later sums read fields written a few statements
        /// earlier (for example TW reads NW, and BJ reads YJ from XMF), so moving a step can make a
        /// sum read a value left over from a previous run.
        /// </summary>
        protected override void AKF()
        {
            // With no XH there is nothing to write into, so every step is skipped.
            if(XH == null)
                return;

            // NW is set first because TW reads it much further down, through LLF(XH.NW, XH.RW).
            XH.NW = JLF(PJ, FHF);

            YQF();

            // In the DH case GF is ZH.PL plus ZH.A. The WF text depends on whether GTF holds for
            // that sum.
            if (DH)
            {
                XH.GF = ZH.PL + ZH.A;
                if (GTF(XH.GF))
                {
                    XH.WF = SRW.R(995);
                }
                else
                {
                    XH.WF = "";
                }

                XH.QN = FTF(EH.TP_Q, SRW.R(7763));
                // MJ is the negation of ZH.QJ when ZH.QJ is negative, otherwise 0. It is then
                // limited to the QJ already on XH. Example: ZH.QJ = -120 and XH.QJ = 80 give MJ =
                // 80. MJ can be cleared again after QJ is recomputed further down.
                if (!B.DT)
                {

                    if (ZH.QJ < 0)
                    {
                        XH.MJ = -ZH.QJ;
                    }
                    else
                    {
                        XH.MJ = 0;
                    }

                    if (XH.MJ > XH.QJ) XH.MJ = XH.QJ;

                }

                XH.OH = FTF(EH.TP_Q, SRW.R(14642));

                XH.AS = ZH.YS;
            }
            else if (!ZQF)
            {
                XH.GF = 0;
                XH.QN = 0;
            }

            // LMF runs only when KW and FW both equal their specific strings.
            if (KW.Equals(SRW.R(1185)))
            {
                if (FW.Equals(SRW.R(5541)))
                {
                    LMF();
                }
            }

            XH.XF = VTF(B.XT.RL1, SRW.R(16437));

            // When GTF holds for the FS10 amount, the T4 total is used instead.
            double baseAmount = FTF(B.XT.FS10, SRW.R(1917));
            if (GTF(baseAmount)) baseAmount = VTF(B.XT.T4, SRW.R(6411));

            // The JLF result is limited to at most EJ, the class member and not XH.EJ, before it
            // is compared with XF.
            double cappedAmount = JLF(baseAmount, KH); if (cappedAmount > EJ) cappedAmount = EJ;

            if (DTF(XH.XF, cappedAmount))
            {
                XH.TS = LLF(XH.XF, cappedAmount);
            }
            else
            {
                XH.TS = 0;
            }


            XH.UF = VTF(B.XT.T4, SRW.R(3894));
            XH.ZF = VTF(B.XT.T4, SRW.R(4797));

            // PF and DF are cleared before the loop below adds to them.
            XH.PF = 0;
            XH.DF = 0;

            DataRowCollection slipRows = RLF(SRW.R(1185));

            bool isVerySmall = false;

            int k;
            // Walks the slip rows by index. If looking up a row throws, that row is skipped and
            // adds nothing to PF or DF.
            for (k = 0; k < slipRows.Count; k++)
            {
                DataRow row = null;
                try
                {
                    row = slipRows[k];
                }
                catch (Exception ex)
                {
                    continue;
                }

                double amount = 0;

                ZenleRex.TaxEngine2018.TaxDataRep.EAL slip = row as ZenleRex.TaxEngine2018.TaxDataRep.EAL;
               

                bool hasLinkedSlip = false;

                // A slip counts as linked when CN() is false and OTF of its S matches a specific
                // string. Its amount is then taken from the RL1 row at the same index, so the two
                // tables are paired by position. When RL1 has fewer rows, the amount stays 0.
                if (!slip.CN() && OTF(slip.S).Equals(SRW.R(1214)))
                {
                    hasLinkedSlip = true;
                    if (k < B.XT.RL1.Rows.Count)
                    {
                        try
                        {
                            ZenleRex.TaxEngine2018.TaxDataRep.SML rl1Slip = B.XT.RL1.Rows[k] as ZenleRex.TaxEngine2018.TaxDataRep.SML;
                            amount = rl1Slip.Q;
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }

                // When GTF holds for the linked amount, or the slip is not linked, the slip's own
                // Q is used.
                if (GTF(amount))
                    amount = slip.Q;

                // Once any slip's amount passes TTF, isVerySmall stays true for the rest of the
                // loop and blocks the threshold check after it.
                if (!isVerySmall)
                {
                    isVerySmall = TTF(amount);
                }

                // An amount that still meets GTF is replaced by U plus GN, but only for an
                // unflagged row and only when MRF() is at least 18.
                if (GTF(amount))
                {
                    if (!XLF(row, SRW.R(6437)))
                    {
                        if (MRF() >= 18)
                        {
                            amount = slip.U;
                            amount += slip.GN;
                        }
                    }
                }

                // A flagged row always contributes 0, whatever amount was chosen above.
                if (XLF(row, SRW.R(6437)))
                {
                    amount = 0;
                }

                if (amount > WE) amount = WE;

                double eAmount = slip.E;
                // Unlinked slips, and linked slips whose E passes TTF, add to DF. Other linked
                // slips add to PF.
                if (!hasLinkedSlip || TTF(eAmount))
                {
                    XH.DF += amount;
                }
                else
                {
                    XH.PF += amount;
                }


            }


            // When no slip's amount passed TTF and PF plus DF is under 3500, both are cleared.
            // Example: PF 1000 and DF 2000 sum to 3000, so both become 0. PF 2000 and DF 2000 sum
            // to 4000, so both are kept.
            if (!isVerySmall)
            {
                if (XH.PF + XH.DF < 3500)
                {
                    XH.PF = 0;
                    XH.DF = 0;
                }
            }

            // YF is computed again after the loop below has written each RL1 row's A.
            XH.YF = VTF(B.XT.RL1, SRW.R(16415));

            DataRowCollection t4Rows = B.XT.T4.Rows;
            DataRowCollection rl1Rows = B.XT.RL1.Rows;

            // The first QC_NETFILE row has its L set inside the loop. Each pass can overwrite it,
            // so the last T4/RL1 pair that sets L decides its value.
            ZenleRex.TaxEngine2018.TaxQCDataRep.PUG netFileRow = UH.QC_NETFILE.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.PUG;


            // Pairs T4 and RL1 rows by index and stops at the shorter table. Rows past that point
            // keep their previous A.
            for (int i = 0; i < t4Rows.Count && i < rl1Rows.Count; i++)
            {
                ZenleRex.TaxEngine2018.TaxDataRep.SML rl1Slip = rl1Rows[i] as ZenleRex.TaxEngine2018.TaxDataRep.SML;
                DataRow t4Row = t4Rows[i];


                // When FR() is false and Q passes TTF, A takes Q, L is cleared, and the remaining
                // rules are skipped for that row.
                if (!rl1Slip.FR())
                {
                    if (TTF(rl1Slip.Q))
                    {
                        rl1Slip.A = rl1Slip.Q;
                        netFileRow.L = "";
                        continue;
                    }
                }

                // For an unflagged T4 row with S above GE, A takes S limited to WE. Example: if WE
                // were 5000, an S of 6000 would give 5000.
                if (!XLF(t4Row, SRW.R(6437)))
                {
                    if (rl1Slip.S > GE)
                    {

                        rl1Slip.A = rl1Slip.S;
                        if (rl1Slip.A > WE) rl1Slip.A = WE;

                        netFileRow.L = "";

                        continue;
                    }
                }

                // A flagged row sets L to a marker string when JTF does not hold for S and KF.
                if (XLF(t4Row, SRW.R(6437)))
                {
                    if (!JTF(rl1Slip.S, rl1Slip.KF))
                    {
                        netFileRow.L = SRW.R(499);
                    }
                }

                // Every row that none of the rules above handled ends with A cleared.
                rl1Slip.A = 0;
            }

            XH.YF = VTF(B.XT.RL1, SRW.R(16415));
            XH.MF = TMF +
                    VTF(B.XT.RL1, SRW.R(5317)) +
                    VTF(B.XT.RL1, SRW.R(26420)) +
                    LLF(
                      VTF(UH.RL25, SRW.R(16393)),
                      VTF(UH.RL25, SRW.R(26914))
                    );



            // BF is set when tS passes TTF and is not cleared here otherwise.
            double tS = FTF(B.XT.UserT1Line104, SRW.R(15187));
            if (TTF(tS))
            {
                XH.BF = SRW.R(499);
            }

            double tC = FTF(UH.QC_NETFILE, SRW.R(27102));

            XH.AF = XH.MF + XH.IF + tS + tC;
            XH.CF = HMF;
            XH.OF = XH.CF + XH.VF + tC;
            // The KN value is kept in kn so that both GMF passes receive the same value, even if
            // KN changes in between.
            XH.KN = IQF;
            double kn = XH.KN;
            XH.RN = KMF;
            XH.DN = VTF(UH.RL6, SRW.R(5317));
            XH.XN = LLF(VTF(B.XT.UserT4E, SRW.R(4756)), VTF(B.XT.UserT4E, SRW.R(13577)));
            XH.ZN = VTF(B.XT.UserT4AOAS, SRW.R(4810));
            XH.PN = VTF(UH.RL2, SRW.R(25801));
            XH.YN = VTF(UH.RL2, SRW.R(5317)) +
                    VTF(UH.RL2, SRW.R(26888)) +
                    VTF(UH.RL2, SRW.R(26901)) +
                    VTF(UH.RL2, SRW.R(27121)) +
                    VTF(UH.RL3, SRW.R(26409)) +
                    VTF(UH.RL16, SRW.R(16393)) +
                    FTF(B.XT.UserT1Line115, SRW.R(4711)) +
                    FTF(B.XT.UserT1Line115, SRW.R(13447)) +
                    FTF(B.XT.UserT1Line115, SRW.R(14036)) +
                    FTF(B.XT.UserT1Line115, SRW.R(5834));
            // One more RL2 amount is added to YN only when B.QN is true.
            if (B.QN)
                XH.YN += VTF(UH.RL2, SRW.R(5306));
            // Division binds tighter than addition, so only the SRW.R(135) amount is divided by
            // MJ; the three table sums and XH.CN and XH.NR are added undivided. Example: table
            // sums of 100, that amount 50 and MJ 2 give 125 before rounding to cents, half away
            // from zero. The four parts are kept as locals because XH.ZJ reuses them with other
            // multipliers.
            double mjPart1 = Math.Round((VTF(UH.RL3, SRW.R(24954)) + VTF(UH.RL16, SRW.R(25801)) + VTF(UH.RL25, SRW.R(24954))) + VTF(SRW.R(135), SRW.R(5623)) / MJ + XH.CN + XH.NR, 2, MidpointRounding.AwayFromZero);
            double mjPart2 = Math.Round((VTF(UH.RL3, SRW.R(25895)) + VTF(UH.RL16, SRW.R(25814)) + VTF(UH.RL25, SRW.R(25895))) + XH.KR + XH.GR, 2, MidpointRounding.AwayFromZero);
            double ijPart1 = Math.Round((VTF(UH.RL3, SRW.R(25882)) + VTF(UH.RL16, SRW.R(25829)) + VTF(UH.RL25, SRW.R(25882))) + VTF(SRW.R(135), SRW.R(14595)) / IJ + XH.VN + XH.WR, 2, MidpointRounding.AwayFromZero);
            double ijPart2 = Math.Round((VTF(UH.RL3, SRW.R(25910)) + VTF(UH.RL16, SRW.R(25842)) + VTF(UH.RL25, SRW.R(25910))) + XH.FR + XH.JR, 2, MidpointRounding.AwayFromZero);
            XH.MN = mjPart1 + mjPart2;
            XH.IN = ijPart1 + ijPart2;
            // MN and IN are each rounded to cents before they are scaled by MJ and IJ, and the
            // weighted sum is rounded again.
            double weightedTotal = Math.Round(XH.MN, 2, MidpointRounding.AwayFromZero) * MJ + Math.Round(XH.IN, 2, MidpointRounding.AwayFromZero) * IJ;
            XH.AN = Math.Round(weightedTotal, 2, MidpointRounding.AwayFromZero);
            XH.HR = VTF(UH.RL3, SRW.R(16393)) +
                    VTF(UH.RL3, SRW.R(5306)) +
                    VTF(UH.RL3, SRW.R(16404)) +
                    VTF(UH.RL3, SRW.R(16437)) +
                    VTF(UH.RL16, SRW.R(5306)) +
                    VTF(UH.RL16, SRW.R(16404)) +
                    VTF(UH.RL16, SRW.R(26433)) +
                    VTF(UH.RL1O, SRW.R(26836)) +
                    SSF();
            // Reads the UserSchedule4 row at index Q, not the first row.
            ZenleRex.TaxEngine2018.TaxDataRep.QOL schedule4Row = B.XT.UserSchedule4.Rows[Q] as ZenleRex.TaxEngine2018.TaxDataRep.QOL;
            XH.ER = schedule4Row.V + schedule4Row.FF + schedule4Row.TF + schedule4Row.WF;
            XH.DR = XH.HR + XH.UR + XH.ER;
            VBF();
            // ZMF sets PH.D, which is read right after. A negative or zero PH.D leaves BR at 0.
            ZMF();
            if (PH.D > 0)
            {
                XH.BR = PH.D;
            }
            else
            {
                XH.BR = 0;
            }
            XH.QR = VTF(UH.RL5, SRW.R(5317)) + VTF(UH.RL5, SRW.R(15249));
            XH.WG = XH.TG + XH.GG;
            XH.MR = VQF;
            ZenleRex.TaxEngine2018.TaxQCDataRep.VEG d207Row = UH.TP_D207.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.VEG;
            ZenleRex.TaxEngine2018.TaxQCDataRep.CEG d154Row = UH.TP_D154.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.CEG;
            // These two fields are cleared before the first GMF pass, so it does not start from
            // values left by an earlier run.
            d207Row.E = 0;
            d154Row.C = 0;
            // GMF runs, then ZPF, then GMF again with the same kn, so everything GMF derives (VR,
            // the WMF results, PL) is recomputed after ZPF.
            GMF(kn);
            ZPF();
            GMF(kn);
            double lineAmount = FF.B;
            // When SLF holds and JTF does not hold for PL and GF, a PL above GF zeroes the line
            // amount. Otherwise a line amount that meets GTF is replaced by KF.KN. PL here comes
            // from the second GMF pass.
            if (SLF)
            {
                if (!JTF(XH.PL, XH.GF))
                {
                    if (XH.PL > XH.GF)
                        lineAmount = 0d;
                    else if (GTF(lineAmount))
                        lineAmount = KF.KN;
                }
            }
            XH.QL = lineAmount + VTF(SS, SRW.R(26810));
            XH.YL = DMF;
            XH.ML = WLF(XH.PL) + WLF(XH.YL) + WLF(XH.QL);
            APF();
            XH.OL = XH.VL + XH.KG + XH.FG;
            // IL becomes 0 when none of VL, KG and FG passes TTF, 1 for VL alone, 3 for KG alone,
            // 4 for FG alone, and 80 for any two or three of them.
            int segregator = 0;
            if (TTF(XH.VL))
            {
                ++segregator;
            }
            if (TTF(XH.KG))
            {
                segregator = segregator == 0 ? 3 : 80;
            }
            if (TTF(XH.FG))
            {
                segregator = segregator == 0 ? 4 : 80;
            }
            XH.IL = segregator;
            BYF();
            XH.MG = FTF(UH.TP_D154, SRW.R(5030));
            XH.AG = FTF(B.XT.T1206, SRW.R(13603));
            XH.BG = XH.QG + XH.MG + XH.IG + XH.AG + XH.OG;
            // Reading JMF also writes TP_D297 fields and XH.CG.
            XH.VG = JMF;
            XH.KW = WLF(XH.OL) + WLF(XH.WG) + WLF(XH.JG) + WLF(XH.PG) + WLF(XH.YG) + WLF(XH.BG) + WLF(XH.VG);
            XH.FW = LLF(XH.ML, XH.KW);
            YOF();
            // RW is replaced by the class member ZJ when DTF holds. XH.ZJ is computed later and is
            // a different value.
            XH.RW = VTF(UH.RL5, SRW.R(16415)) + KYF();
            if (DTF(XH.RW, ZJ))
            {
                XH.RW = ZJ;
            }
            XH.TW = LLF(XH.NW, XH.RW);
            HIF();
            // WW is 0 when the worksheet flag is absent. It is set from FH when the XH flag is
            // absent. When both flags are present, the existing WW is kept unless it exceeds FH,
            // in which case it is set from FH.
            if (!XLF(B.XT.UserFedWorkSheet, SRW.R(12888)))
            {
                XH.WW = 0;
            }
            else if (!XLF(XH, SRW.R(27134)))
            {
                XH.WW = JLF(FH, FHF);
            }
            else if (XH.WW > FH)
            {
                XH.WW = JLF(FH, FHF);
            }
            QMF();
            MOF();
            KOF();
            XH.HW = XH.TW + XH.LW + XH.GW + XH.WW;
            XH.SW = JLF(XH.HW, 0.15);
            XH.XW = XH.UW + XH.EW + XH.DW;
            XH.ZW = JLF(XH.XW, 0.2);
            TPF();
            // PW is limited by the class member NH, not by XH.NH, which is set further down.
            if (XH.PW > NH)
            {
                XH.PW = NH;
            }
            // YW and both netFileRow amounts are reset, so at most one of M and A gets PW. M gets
            // it when A.DN is positive, otherwise A gets it when A.ZN is positive, and both stay 0
            // when PW fails TTF.
            XH.YW = "";
            netFileRow.M = 0.0;
            netFileRow.A = 0.0;
            if (TTF(XH.PW))
            {
                if (A.DN > 0)
                {
                    XH.YW = SRW.R(399);
                    netFileRow.M = XH.PW;
                }
                else if (A.ZN > 0)
                {
                    XH.YW = SRW.R(404);
                    netFileRow.A = XH.PW;
                }
            }
            BMF();
            XH.KJ = LLF(M.Z + M.B, XH.VW);
            XH.NJ = JLF(XH.KJ, 0.1);
            MZF();
            GXF();
            XH.GJ = XH.SW + XH.ZW + XH.PW + XH.BW + XH.QW + XH.OW + XH.CW + XH.NJ + XH.RJ + XH.TJ;
            // EJ is a plain copy of GJ, and DJ is derived from WJ and that total.
            XH.EJ = XH.GJ;
            XH.DJ = LLF(XH.WJ, XH.EJ);
            MIF();
            MMF();
            // Unlike the weighting used for AN, each of the four parts gets its own multiplier
            // here (AJ, OJ, CJ, VJ), and the result is rounded again to cents.
            XH.ZJ = Math.Round(mjPart1, 2, MidpointRounding.AwayFromZero) * AJ + Math.Round(ijPart1, 2, MidpointRounding.AwayFromZero) * OJ + Math.Round(mjPart2, 2, MidpointRounding.AwayFromZero) * CJ + Math.Round(ijPart2, 2, MidpointRounding.AwayFromZero) * VJ;
            XH.ZJ = Math.Round(XH.ZJ, 2, MidpointRounding.AwayFromZero);
            XH.PJ = VTF(UH.RL26, SRW.R(15249)) + VTF(UH.RL26, SRW.R(16393));
            // XMF must set YJ before BJ adds it.
            XMF();
            XH.BJ = XH.XJ + XH.ZJ + XH.PJ + XH.YJ;
            XH.QJ = XH.DJ - XH.BJ;
            // MJ, computed near the start from the earlier QJ, is cleared when the new QJ is
            // negative in the DH case, and always cleared when ZQF is false.
            if (DH)
            {
                if (XH.QJ < 0)
                {
                    XH.MJ = 0;
                }
            }

            if (!ZQF)
                XH.MJ = 0;

            IIF();
            CZF();
            // KH takes SH only when UFF() is false, CJ is non-empty and the flag is absent. Every
            // other case gives 0.
            if (!XH.UFF())
            {
                if (XH.CJ.Length != 0)
                {
                    if (!XLF(XH, SRW.R(27147)))
                    {
                        XH.KH = SH;
                    }
                    else
                    {
                        XH.KH = 0;
                    }
                }
                else
                {
                    XH.KH = 0;
                }
            }
            else
            {
                XH.KH = 0;
            }

            XH.NH = FTF(SRW.R(23749), SRW.R(3330)) + FTF(SRW.R(23749), SRW.R(13542));
            XH.RH = VTF(UH.RL19, SRW.R(5317)) +
                    VTF(UH.RL19, SRW.R(15249)) +
                    VTF(UH.RL19, SRW.R(15260)) +
                    VTF(UH.RL19, SRW.R(16393)) +
                    VTF(UH.RL19, SRW.R(1243)) +
                    VTF(UH.RL19, SRW.R(16437));
            XH.GH = XH.WH + XH.JH + XH.HH + XH.SH + XH.UH + XH.EH;
            XH.TH = OMF;
            XH.XH = 0;
            // When VSF holds, XH.XH comes from the first LE35 row's FN; otherwise it comes from
            // PH.VW.
            if (VSF)
            {
                ZenleRex.TaxEngine2018.TaxQCDataRep.EUG le35Row = UH.LE35.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.EUG;
                XH.XH = le35Row.FN;
            }
            else
            {
                XH.XH = PH.VW;
            }
            FAF();
            PAF();
            XH.PH = OH.IL;
            XH.QH = XH.IJ + XH.AJ + XH.KH + XH.NH + XH.RH + XH.GH + XH.XH + XH.ZH + XH.PH;
            double t4eAmount = VTF(B.XT.UserT4E, SRW.R(4769));
            double rl6Amount = VTF(UH.RL6, SRW.R(1243));
            // When JTF holds for the T4E and RL6 amounts, only the RL6 amount enters MH.
            if (JTF(t4eAmount, rl6Amount))
            {
                t4eAmount = 0;
            }

            XH.MH = VTF(B.XT.RL1, SRW.R(5306)) + VTF(UH.RL2, SRW.R(26409)) + rl6Amount + VTF(UH.RL25, SRW.R(1269)) + t4eAmount +
                    VTF(B.XT.UserT4AOAS, SRW.R(4769));
            XH.AH = LLF(XH.MH, XH.IH);
 
            // TIF runs only in the VSF case.
            if (VSF)
            {
                TIF();
            }

            XH.KS = C.Q;
            ZIF();
            SOF();
            XH.RS = YH.IF;
            EAF();
            EYF();
            XH.JS = VMF;
            ZXF();

            XH.SS = XH.AH + XH.OH + XH.CH + XH.VH + XH.KS + XH.FS + XH.RS + XH.TS + XH.LS + XH.GS + XH.WS + XH.JS;
            FIF();
            XH.XS = XH.SS + XH.ES;
            XH.ZS = XH.QH - XH.XS;
            // The balance fields are settled only when B.DT is false; otherwise they keep their
            // existing values.
            if (!B.DT)
            {
                // A negative ZS clears the IS group and turns the shortfall into PS. YS is limited
                // to PS, and MS takes BS only when the flag is present, BS is at most 3000 and GTF
                // holds for YS. Example: ZS -500 and YS 700 give PS 500 and YS 500.
                if (XH.ZS < 0)
                {
                    XH.IS = 0;
                    XH.OS = 0;
                    XH.AS = 0;
                    XH.CS = 0;
                    XH.PS = -XH.ZS;
                    if (XH.YS > XH.PS) XH.YS = XH.PS;
                    XH.BS = LLF(XH.PS, XH.YS);
                    if (XLF(XH, SRW.R(27166)))
                    {
                        if (XH.BS <= 3000 && GTF(XH.YS))
                        {
                            XH.MS = XH.BS;
                        }
                        else
                        {
                            XH.MS = 0;
                        }
                    }
                    else
                    {
                        XH.MS = 0;
                    }
                }
                else
                {
                    // A zero or positive ZS clears the PS group, moves ZS into IS, limits AS to IS
                    // and derives OS from the two.
                    XH.PS = 0;
                    XH.BS = 0;
                    XH.MS = 0;
                    XH.PS = XH.BS = 0;
                    XH.IS = XH.ZS;
                    if (XH.AS > XH.IS) XH.AS = XH.IS;
                    XH.OS = LLF(XH.IS, XH.AS);
                }
            }


            GIF();
        }

        /// <summary>
        /// Builds VR from the AKF-side totals, including the passed kn. It then runs WMF twice
        /// around JYF, so PL and the WMF fields reflect what JYF changes. AKF calls this twice,
        /// around ZPF.
        /// </summary>
        private void GMF(double kn)
        {
            ZenleRex.TaxEngine2018.TaxQCDataRep.PUG netFileRow = UH.QC_NETFILE.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.PUG;
            XH.OR = FMF;
            CAF();
            XH.CR = FTF(SRW.R(15087), SRW.R(3846));

            // Each term goes through WLF before being summed. WMF subtracts DL from this VR to get
            // XL.
            XH.VR = WLF(XH.AF) +
                    WLF(kn) +
                    WLF(XH.RN) +
                    WLF(XH.DN) +
                    WLF(XH.XN) +
                    WLF(XH.ZN) +
                    WLF(XH.PN) +
                    WLF(XH.YN) +
                    WLF(XH.QN) +
                    WLF(XH.AN) +
                    WLF(XH.DR) +
                    WLF(XH.ZR) +
                    WLF(XH.YR) +
                    WLF(XH.BR) +
                    WLF(XH.QR) +
                    WLF(XH.MR) +
                    WLF(XH.OR) +
                    WLF(XH.CR);

            XH.KT = RMF;
            XH.FT = VTF(B.XT.RL1, SRW.R(16393));
            XH.TT = XH.FT + XH.RT;
            XH.GT = NMF;
            XH.JT = FTF(B.XT.UserSchedule7, SRW.R(5541));
            XH.WT = FTF(B.XT.UserSchedule7, SRW.R(4856)) + FTF(B.XT.UserSchedule7, SRW.R(4982));
            PMF();
            XH.ET = PH.SF;
            XH.ZT = VTF(UH.RL15, SRW.R(3881));
            XH.XT = XH.ZT + XH.QT + XH.MT;
            WPF();
            // FL is cleared before either WMF pass, so DL never includes an FL left from an
            // earlier run.
            XH.FL = 0;
            WMF(netFileRow);
            JYF();
            WMF(netFileRow);
        }
        /// <summary>
        /// Reads VR, which GMF sets first, and ends with PL, which is never below 0 and which AKF
        /// compares with GF. The netFileRow passed in supplies the KF that RL is derived against.
        /// </summary>
        private void WMF(ZenleRex.TaxEngine2018.TaxQCDataRep.PUG netFileRow)
        {
            XH.TL = M.WF;
            XH.RL = LLF(XH.TL + XH.GL, netFileRow.KF);
            ZOF();
            AMF();
            // HL adds PH.KJ normally, or the first LE35 row's RN when VSF holds, matching the VSF
            // choice made in AKF for XH.XH.
            if (!VSF)
            {
                XH.HL = FTF(SRW.R(23749), SRW.R(6424)) + PH.KJ;
            }
            else
            {
                ZenleRex.TaxEngine2018.TaxQCDataRep.EUG le35Row = UH.LE35.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.EUG;
                XH.HL = FTF(SRW.R(23749), SRW.R(6424)) + le35Row.RN;
            }
            EOF();
            // Reading UMF and EMF writes fields into TP_D246 and TP_D250 and sets XH.SL, which DMF
            // later reads as inputs.
            XH.JL = UMF;
            XH.UL = EMF;
            NOF();
            XH.DL = WLF(XH.KT) + WLF(XH.TT) + WLF(XH.GT) + WLF(XH.JT) + WLF(XH.ET) + WLF(XH.DT) + WLF(XH.XT) + WLF(XH.KL) + WLF(XH.FL) + WLF(XH.RL) + WLF(XH.WL) + WLF(XH.JL) + WLF(XH.HL) + WLF(XH.UL) + WLF(XH.EL);
            XH.XL = XH.VR - XH.DL;
            XH.PL = WLF(XH.XL) + WLF(XH.ZL);
            // A negative sum is floored to 0, so PL is never negative.
            if (XH.PL < 0)
            {
                XH.PL = 0;
            }

            // GIF runs at the end of each WMF pass and again at the end of AKF.
            GIF();
        }
        /// <summary>
        /// The getter writes T, U, A and KF into the first TP_D297 row and calls YMF between
        /// setting U and setting A, so every read repeats those writes. It returns the sum of 21
        /// fields and leaves the line code in XH.CG.
        /// </summary>
        private double JMF
        {
            get
            {

                ZenleRex.TaxEngine2018.TaxQCDataRep.LDG d297Row = UH.TP_D297.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.LDG;
                // T is derived from V.L with JLF and then folded into U together with L, W and S.
                d297Row.T = JLF(V.L, 0.5);
                d297Row.U = d297Row.T + d297Row.L + d297Row.W + d297Row.S;
                YMF();
                d297Row.A = V.TF + V.JF + V.SF;
                d297Row.KF = PH.BF;
                double total = d297Row.U + d297Row.E + d297Row.D + d297Row.Z + d297Row.P + d297Row.B + d297Row.Q + d297Row.M + d297Row.A + d297Row.O + d297Row.C + d297Row.KF + d297Row.FF + d297Row.TF + d297Row.GF + d297Row.WF + d297Row.JF + d297Row.HF + d297Row.SF + d297Row.UF + d297Row.DF;
                int lineCode = 0;
                if (TTF(d297Row.U))
                {
                    lineCode = 2;
                }
                if (TTF(d297Row.E))
                {
                    lineCode = lineCode == 0 ? 3 : 88;
                }
                if (TTF(d297Row.D))
                {
                    lineCode = lineCode == 0 ? 4 : 88;
                }
                if (TTF(d297Row.Z))
                {
                    lineCode = lineCode == 0 ? 5 : 88;
                }
                if (TTF(d297Row.P))
                {
                    lineCode = lineCode == 0 ? 6 : 88;
                }
                if (TTF(d297Row.B))
                {
                    lineCode = lineCode == 0 ? 7 : 88;
                }
                if (TTF(d297Row.Q))
                {
                    lineCode = lineCode == 0 ? 8 : 88;
                }
                if (TTF(d297Row.M))
                {
                    lineCode = lineCode == 0 ? 9 : 88;
                }
                if (TTF(d297Row.A))
                {
                    lineCode = lineCode == 0 ? 12 : 88;
                }
                if (TTF(d297Row.O))
                {
                    lineCode = lineCode == 0 ? 13 : 88;
                }
                if (TTF(d297Row.C))
                {
                    lineCode = lineCode == 0 ? 14 : 88;
                }
                if (TTF(d297Row.KF))
                {
                    lineCode = lineCode == 0 ? 16 : 88;
                }
                if (TTF(d297Row.FF))
                {
                    lineCode = lineCode == 0 ? 17 : 88;
                }
                if (TTF(d297Row.TF))
                {
                    lineCode = lineCode == 0 ? 19 : 88;
                }
                if (TTF(d297Row.GF))
                {
                    lineCode = lineCode == 0 ? 20 : 88;
                }
                if (TTF(d297Row.WF))
                {
                    lineCode = lineCode == 0 ? 21 : 88;
                }
                if (TTF(d297Row.JF))
                {
                    lineCode = lineCode == 0 ? 22 : 88;
                }
                if (TTF(d297Row.HF))
                {
                    lineCode = lineCode == 0 ? 23 : 88;
                }
                if (TTF(d297Row.SF))
                {
                    lineCode = lineCode == 0 ? 24 : 88;
                }
                if (TTF(d297Row.UF))
                {
                    lineCode = lineCode == 0 ? 25 : 88;
                }
                // Unlike the other fields, DF sets 88 even when it is the only field passing TTF.
                // Example: E alone gives 3, E and D give 88, DF alone gives 88.
                if (TTF(d297Row.DF))
                {
                    lineCode = 88;
                }
                XH.CG = lineCode;
                return total;
            }
        }
        /// <summary>
        /// Sums S over the RL1 rows where WTF holds for E and JTF holds for S and the sum of the
        /// six listed fields. Rows failing either test add nothing, and with no rows the result is
        /// 0.
        /// </summary>
        private double HMF
        {
            get
            {
                double total = 0;
                foreach (DataRow row in B.XT.RL1.Rows)
                {
                    ZenleRex.TaxEngine2018.TaxDataRep.SML slip = (ZenleRex.TaxEngine2018.TaxDataRep.SML)row;
                    if (WTF(slip.E))
                    {
                        if (JTF(slip.S, slip.KF + slip.FF + slip.RF + slip.JF + slip.YF + slip.BF))
                        {
                            total += slip.S;
                        }
                    }
                }
                return total;
            }
        }
        /// <summary>
        /// Returns 0 when no field passes TTF, one code when exactly one does (for example 11 for M
        /// alone), and 77 when two or more do; the order of the checks has no effect on the result.
        /// </summary>
        private int SMF(ZenleRex.TaxEngine2018.TaxQCDataRep.FDG row)
        {
            int code = 0;

            if (TTF(row.R))
            {
                code = 3;
            }
            if (TTF(row.T))
            {
                code = code == 0 ? 4 : 77;
            }
            if (TTF(row.L))
            {
                code = code == 0 ? 5 : 77;
            }
            if (TTF(row.W))
            {
                code = code == 0 ? 6 : 77;
            }
            if (TTF(row.S))
            {
                code = code == 0 ? 7 : 77;
            }
            if (TTF(row.P))
            {
                code = code == 0 ? 8 : 77;
            }
            if (TTF(row.B))
            {
                code = code == 0 ? 9 : 77;
            }
            if (TTF(row.M))
            {
                code = code == 0 ? 11 : 77;
            }
            if (TTF(row.A))
            {
                code = code == 0 ? 12 : 77;
            }
            if (TTF(row.V))
            {
                code = code == 0 ? 14 : 77;
            }
            if (TTF(row.KF))
            {
                code = code == 0 ? 15 : 77;
            }
            if (TTF(row.FF))
            {
                code = code == 0 ? 16 : 77;
            }
            if (TTF(row.GF))
            {
                code = code == 0 ? 17 : 77;
            }
            return code;
        }
        /// <summary>
        /// Writes R, T, B, M and A into the first TP_D246 row and returns the sum of its 16 fields.
        /// The RL6 amount is stored in A and also used in the LLF that yields B. DMF later reads
        /// this row's W, M and E.
        /// </summary>
        private double UMF
        {
            get
            {

                ZenleRex.TaxEngine2018.TaxQCDataRep.KDG d246Row = UH.TP_D246.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.KDG;
                d246Row.R = VTF(B.XT.UserT4AOAS, SRW.R(4268));
                d246Row.T = VTF(UH.RL5, SRW.R(16437));
                double rl6Amount = VTF(UH.RL6, SRW.R(16393));
                d246Row.B = LLF(VTF(B.XT.UserT4E, SRW.R(13251)), rl6Amount);
                d246Row.M = VTF(UH.RL5, SRW.R(26675));
                d246Row.A = rl6Amount;
                return d246Row.R + d246Row.T + d246Row.L + d246Row.W + d246Row.S + d246Row.U + d246Row.E + d246Row.D + d246Row.Z + d246Row.P + d246Row.B + d246Row.Q + d246Row.M + d246Row.A + d246Row.O + d246Row.C;
            }
        }
        /// <summary>
        /// Writes several fields into the first TP_D250 row, limits O to A, sets XH.SL through SMF
        /// and returns the sum of 13 fields. P already holds U, E, D and Z, and GF holds RF, TF and
        /// Q, so those enter the sum through P and GF.
        /// </summary>
        private double EMF
        {
            get
            {
                ZenleRex.TaxEngine2018.TaxQCDataRep.FDG d250Row = UH.TP_D250.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.FDG;
                d250Row.R = M.TN;
                d250Row.T = FTF(SRW.R(5076), SRW.R(4316)) + M.KN;
                d250Row.L = VTF(UH.RL2, SRW.R(1269));
                d250Row.W = M.VF;
                d250Row.P = d250Row.U + d250Row.E + d250Row.D + d250Row.Z;
                d250Row.Q = VTF(UH.RL20, SRW.R(15249));
                d250Row.GF = d250Row.RF + d250Row.TF + d250Row.Q;
                // O is set to A when the flag is absent. In either case it is then limited to at
                // most A; DMF reads O as its S field.
                if (!XLF(d250Row, SRW.R(27185)))
                {
                    d250Row.O = d250Row.A;
                }
                if (d250Row.O > d250Row.A)
                {
                    d250Row.O = d250Row.A;
                }
                XH.SL = SMF(d250Row);
                return d250Row.R + d250Row.T + d250Row.L + d250Row.W + d250Row.S + d250Row.P + d250Row.B + d250Row.M + d250Row.A + d250Row.V + d250Row.KF + d250Row.FF + d250Row.GF;
            }
        }
        private double DMF
        {
            get
            {
               
                // Reads the TP_D250 and TP_D246 rows that EMF and UMF fill. Those getters run
                // inside WMF, during GMF, before AKF reads this one.
                ZenleRex.TaxEngine2018.TaxQCDataRep.NDG d276Row = UH.TP_D276.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.NDG;
                ZenleRex.TaxEngine2018.TaxQCDataRep.FDG d250Row = UH.TP_D250.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.FDG;
                ZenleRex.TaxEngine2018.TaxQCDataRep.KDG d246Row = UH.TP_D246.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.KDG;
                // The total is taken after the fields are reassigned, so it uses the values from
                // this pass, as does the line code.
                d276Row.T = VTF(UH.RL5, SRW.R(1269));
                d276Row.L = d246Row.W + d246Row.M;
                d276Row.W = d246Row.E;
                d276Row.S = d250Row.O;
                d276Row.P = FTF(UH.TP_N, SRW.R(27196));
                double total = d276Row.T + d276Row.L + d276Row.W + d276Row.S + d276Row.U + d276Row.E + d276Row.D + d276Row.Z + d276Row.P;
                int lineCode = 0;
                // Line code 1 to 9 for a single field passing TTF, 28 for two or more, and 0 for
                // none, stored in XH.BL.
                if (TTF(d276Row.T))
                {
                    lineCode = 1;
                }
                if (TTF(d276Row.L))
                {
                    lineCode = lineCode == 0 ? 2 : 28;
                }
                if (TTF(d276Row.W))
                {
                    lineCode = lineCode == 0 ? 3 : 28;
                }
                if (TTF(d276Row.S))
                {
                    lineCode = lineCode == 0 ? 4 : 28;
                }
                if (TTF(d276Row.U))
                {
                    lineCode = lineCode == 0 ? 5 : 28;
                }
                if (TTF(d276Row.E))
                {
                    lineCode = lineCode == 0 ? 6 : 28;
                }
                if (TTF(d276Row.D))
                {
                    lineCode = lineCode == 0 ? 7 : 28;
                }
                if (TTF(d276Row.Z))
                {
                    lineCode = lineCode == 0 ? 8 : 28;
                }
                if (TTF(d276Row.P))
                {
                    lineCode = lineCode == 0 ? 9 : 28;
                }
                XH.BL = lineCode;
                return total;
            }
        }
        /// <summary>
        /// Sets YJ to 0 when MRF() is at least 65. Otherwise it adds up the RL10 amounts into
        /// capped buckets and limits YJ to 1250.
        /// </summary>
        private void XMF()
        {
            double amount15 = 0;
            double amount25 = 0;
            double amount20 = 0;
            if (MRF() >= 65)
            {
                XH.YJ = 0;
                return;
            }
            DataTable rl10 = UH.RL10;
            int i;
            for (i = 0; i < rl10.Rows.Count; i++)
            {
                ZenleRex.TaxEngine2018.TaxQCDataRep.QUG rl10Row = rl10.Rows[i] as ZenleRex.TaxEngine2018.TaxQCDataRep.QUG;
                // P and B count only when CF() and KN() are false. Either one exceeding 1 sends
                // both to amount20; otherwise L and W, subject to HF() and UF(), go to amount15.
                // Example: P 0.5 and B 0.8 take the amount15 path.
                double firstAmount = !rl10Row.CF() ? rl10Row.P : 0;
                double secondAmount = !rl10Row.KN() ? rl10Row.B : 0;
                if (firstAmount > 1 || secondAmount > 1)
                {
                    amount20 += firstAmount;
                    amount20 += secondAmount;
                }
                else
                {
                    double thirdAmount = !rl10Row.HF() ? rl10Row.L : 0;
                    amount15 += thirdAmount;
                    double fourthAmount = !rl10Row.UF() ? rl10Row.W : 0;
                    amount15 += fourthAmount;
                }
            }
            if (amount20 > 5000)
            {
                amount20 = 5000;
            }
            if (amount25 > 5000)
            {
                amount25 = 5000;
            }
            if (amount15 > 5000)
            {
                amount15 = 5000;
            }
            // Each bucket is first capped at 5000. When their combined total still exceeds 5000,
            // amount20 is limited by LLF(5000, amount25) and amount15 is rederived from what
            // remains.
            if (amount15 + amount20 + amount25 > 5000)
            {
                amount20 = Math.Min(amount20, LLF(5000, amount25));
                amount15 = LLF(5000, amount25 + amount20);
            }
            XH.YJ = JLF(amount15, 0.15) + JLF(amount20, 0.2) + JLF(amount25, 0.25);
            if (XH.YJ > 1250)
            {
                XH.YJ = 1250;
            }
        }
        /// <summary>
        /// Example: W 1000, S 400 and U 700 give E 1100 and D -100, and AKF then sets BR to 0
        /// because D is not positive.
        /// </summary>
        private void ZMF()
        {
            PH.W = FF.WF;
            PH.E = PH.S + PH.U;
            PH.D = PH.W - PH.E;
        }
    }
}
