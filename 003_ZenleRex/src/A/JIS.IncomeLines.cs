/*
 * Computes a long chain of return figures on MR from slip tables on O.TS and IR, in a fixed order
 * inside JCI. JCI fills MR fields step by step and calls many helper steps between the sums, so a
 * field read late in the method often depends on a helper called earlier. CalculateTotalIncome and
 * CalculateNetIncome build the income and deduction totals. Each of them runs its inner pass
 * twice, once before and once after another step, so the second pass sees what that step wrote.
 * The Line246Total, Line250Total, Line276Total and Line297Total getters write into the first row
 * of their worksheet tables and set a code on MR as side effects, so reading them is not free of
 * effects.
 */
using static ZenleRex.TaxEngine2018.TaxDataRep;
using static ZenleRex.TaxEngine2018.TaxQCDataRep;
using System;
using System.Data;

namespace A
{
    public partial class JIS : RND
    {
        /// <summary>
        /// Leaves at once when MR is null. Otherwise every step runs in the order written, and
        /// moving a step can change results because later sums read fields that earlier helpers
        /// set. MR.FZ is compared at the TZ cap near the top but only assigned much further down,
        /// so that first comparison sees whatever FZ held before this call.
        /// </summary>
        protected override void JCI()
        {

            if (MR == null) {
                return;
            }
            MR.PK = MMI(KZ, XZI);


            WJI();
            if (NR) {
                // Under NR, MI comes from KR.DM plus KR.L, and KI becomes a GMD string or an empty
                // string depending on whether MI passes NSI.
                MR.MI = KR.DM + KR.L;
                if (NSI(MR.MI)) {
                    MR.KI = GMD.N(995);
                }
                else {
                    MR.KI = "";
                }
                MR.WE = XNI((DataTable) ER.TP_Q,GMD.N(7763));
                if (!O.FS) {
                    // TZ takes the magnitude of a negative KR.FZ and is then capped at MR.FZ. For
                    // example, KR.FZ of -250 gives TZ 250, and with MR.FZ at 100 the cap lowers TZ
                    // to 100. A non-negative KR.FZ gives 0.
                    if (KR.FZ<0d) {
                        MR.TZ = -KR.FZ;
                    }
                    else {
                        MR.TZ = 0d;
                    }

                    if (MR.TZ > MR.FZ) {
                        MR.TZ = MR.FZ;
                    }
                }
                MR.BR = XNI((DataTable) ER.TP_Q,GMD.N(14642));
                MR.PF = KR.TF;
            }
            else  {
                // Only when both NR and AJI are false are MI and WE reset to 0. With AJI set, they
                // keep the values they already held.
                if (!AJI) {
                    MR.MI = 0d;
                    MR.WE = 0d;
                }
            }
            // EUI runs only when HK and WK both match their GMD strings.
            if (HK.Equals(GMD.N(1185))) {
                if (WK.Equals(GMD.N(5541))) {
                    EUI();
                }
            }
            MR.AI = VSI((DataTable) O.TS.RL1,GMD.N(16437));
            double baseAmount = XNI((DataTable)O.TS.FS10,GMD.N(1917));
            // When the FS10 value passes NSI, the T4 sum is used instead as the base.
            if (NSI(baseAmount)) {
                baseAmount = VSI((DataTable)O.TS.T4,GMD.N(6411));
            }
            // The base is combined with BZ through MMI and then capped at EZ. XR gets EMI of AI
            // and this limit only when FSI(AI, limit) holds, and 0 otherwise.
            double limitedAmount = MMI(baseAmount, BZ);


            if (limitedAmount > EZ) {
                limitedAmount = EZ;
            }
            if (FSI(MR.AI, limitedAmount)) {
                MR.XR = EMI(MR.AI, limitedAmount);
            }
            else {
                MR.XR = 0d;
            }
            MR.FI = VSI((DataTable)O.TS.T4,GMD.N(3894));
            MR.HI = VSI((DataTable)O.TS.T4,GMD.N(4797));
            MR.WI = 0d;
            MR.TI = 0d;
            // Sorts each row returned by CMI into TI or WI, with the amount of each row capped at
            // RA.
            DataRowCollection rows = CMI(GMD.N(1185));
            bool hasAmount = false;
            int index;
            for (index = 0;index<rows.Count;index++)
            {
                DataRow row = null;
                // A row whose indexing throws is skipped and adds nothing to either total.
                try {
                    row = rows[index];
                }catch (Exception)
                {
                    continue;
                }

                double amount = 0d;
                YXM slip = row as YXM;
                // A row counts as linked when its QE test is false and the USI text of D matches
                // the GMD string.
                bool isLinked = !slip.QE() && USI(slip.D).Equals(GMD.N(1214));
                if (isLinked)
                {
                    // A linked row takes P from the RL1 row at the same index, so this relies on
                    // the two tables being aligned by position. Any exception here is swallowed
                    // and leaves the amount at 0.
                    if (index<O.TS.RL1.Rows.Count)
                    {
                        try {
                            amount = (O.TS.RL1.Rows[index] as GVM).P;
                        }
                        catch (Exception) {
                        }
                    }
                }
                if (NSI(amount)) {
                    amount = slip.P;
                }

                // hasAmount latches true at the first amount that passes ISI. It is tested before
                // the Z plus NE fallback and the flagged-row zeroing, so those later changes do
                // not affect it.
                if (!hasAmount) {
                    hasAmount = ISI(amount);
                }
                if (NSI(amount))
                {
                    // An amount that still passes NSI, on a row without the TMI flag, becomes Z
                    // plus NE once BNI() is 18 or more.
                    if (!TMI(row,GMD.N(6437))) {
                        if (BNI()>=18) {
                            amount = slip.Z;
                            amount += slip.NE;
                        }
                    }
                }
                // A row with the TMI flag contributes 0 whatever amount was picked above.
                if (TMI(row,GMD.N(6437))) {
                    amount = 0d;
                }

                if (amount>RA) {
                    amount = RA;
                }

                double otherAmount = slip.R;
                // Non-linked rows, and linked rows whose R passes ISI, add to TI. Every other
                // linked row adds to WI.
                if (!isLinked || ISI(otherAmount)) {
                    MR.TI += amount;
                }
                else  {
                    MR.WI += amount;
                }
            }

            // When no row set hasAmount and the two totals together stay under 3500, both are
            // cleared. For example, WI 1000 plus TI 2000 is 3000, so both go to 0, whereas a
            // combined 4000 would be kept.
            if (!hasAmount) {
                if (MR.WI + MR.TI <3500d) {
                    MR.WI = 0d;
                    MR.TI = 0d;
                }
            }
            MR.OI = VSI((DataTable)O.TS.RL1,GMD.N(16415));
            rows = O.TS.T4.Rows;
            DataRowCollection slipRows = O.TS.RL1.Rows;

            // The first QC_NETFILE row receives the M, B and L values written below.
            IWK netFile = IR.QC_NETFILE.Rows[0] as IWK;

            // Pairs each T4 row with the RL1 row at the same index, up to the shorter of the two
            // counts, and sets the L of the RL1 row. L takes P when XE is false and P passes ISI.
            // Otherwise it takes D capped at RA, for an unflagged row whose D exceeds ZA.
            // Otherwise it is 0. netFile.M ends up with the value from the last row that wrote it.
            for (index = 0;index<rows.Count && index<slipRows.Count;index++)
            {
                GVM slipRow = O.TS.RL1.Rows[index] as GVM;
                DataRow t4Row = rows[index];
                if (!slipRow.XE())
                {
                    if (ISI(slipRow.P))
                    {
                        slipRow.L = slipRow.P;
                        netFile.M = "";
                        continue;
                    }
                }
                if (!TMI(t4Row, GMD.N(6437))) {
                    if (slipRow.D>ZA) {
                        slipRow.L = slipRow.D;
                        if (slipRow.L>RA) {
                            slipRow.L = RA;
                        }
                        netFile.M = "";
                        continue;
                    }
                }

                if (TMI(t4Row,GMD.N(6437))) {
                    // A flagged row sets netFile.M to the GMD string only when MSI(D, CI) fails.
                    if (!MSI(slipRow.D,slipRow.CI)) {
                        netFile.M = GMD.N(499);
                    }
                }
                slipRow.L = 0d;
            }

            // OI is read again here so that it reflects the L values the loop above just rewrote.
            MR.OI = VSI((DataTable)O.TS.RL1,GMD.N(16415));
            MR.JI = IUI + VSI((DataTable)O.TS.RL1,GMD.N(5317))
                + VSI((DataTable)O.TS.RL1,GMD.N(26420)) + EMI(VSI((DataTable)IR.RL25,GMD.N(16393)), VSI((DataTable)IR.RL25,GMD.N(26914)));

            double line104 = XNI((DataTable)O.TS.UserT1Line104,GMD.N(15187));
            // PI is set only when line104 passes ISI; otherwise it keeps its earlier value.
            if (ISI(line104))
            {
                MR.PI = GMD.N(499);
            }
            
            double netFileAmount = XNI((DataTable)IR.QC_NETFILE,GMD.N(27102));

            MR.QI = MR.JI + MR.UI + line104 + netFileAmount;
            MR.GI = QualifyingSlipIncome;
            MR.VI = MR.GI + MR.XI + netFileAmount;
            MR.YI = LJI;
            // YI is captured right after LJI and passed to both CalculateTotalIncome calls, so
            // both passes use the same income even if YI changes in between.
            double savedIncome = MR.YI;
            MR.IE = GJI;
            MR.RE = VSI((DataTable)IR.RL6,GMD.N(5317));
            MR.FE = EMI(VSI((DataTable)O.TS.UserT4E,GMD.N(4756)), VSI((DataTable)O.TS.UserT4E,GMD.N(13577)));
            MR.TE = VSI((DataTable)O.TS.UserT4AOAS,GMD.N(4810));
            MR.AE = VSI((DataTable)IR.RL2,GMD.N(25801));
            MR.HE = VSI((DataTable)IR.RL2,GMD.N(5317)) + VSI((DataTable)IR.RL2,GMD.N(26888))
                + VSI((DataTable)IR.RL2,GMD.N(26901)) + VSI((DataTable)IR.RL2,GMD.N(27121)) + VSI((DataTable)IR.RL3,GMD.N(26409))
                + VSI((DataTable)IR.RL16,GMD.N(16393)) + XNI((DataTable)O.TS.UserT1Line115, GMD.N(4711))
                + XNI((DataTable)O.TS.UserT1Line115,GMD.N(13447)) + XNI((DataTable)O.TS.UserT1Line115,GMD.N(14036))
                + XNI((DataTable)O.TS.UserT1Line115,GMD.N(5834));
            // With O.WE set, one more RL2 column is added to HE.
            if (O.WE) {
                MR.HE += VSI((DataTable)IR.RL2,GMD.N(5306));
            }
            // Each of the four group sums is rounded to 2 decimals away from zero, so 10.125
            // becomes 10.13. The A groups include a VSI value divided by TZ or AZ, and the
            // products below multiply by those same factors.
            double firstGroupA = Math.Round(VSI((DataTable)IR.RL3,GMD.N(24954)) + VSI((DataTable)IR.RL16,GMD.N(25801)) +
                VSI((DataTable)IR.RL25,GMD.N(24954)) + VSI(GMD.N(135),GMD.N(5623))/TZ + MR.QE + MR.YE,2,MidpointRounding.AwayFromZero);
            double firstGroupB = Math.Round(VSI((DataTable)IR.RL3,GMD.N(25895))+VSI((DataTable)IR.RL16,GMD.N(25814))+
                VSI((DataTable)IR.RL25,GMD.N(25895)) + MR.GE + MR.CN,2,MidpointRounding.AwayFromZero);
            double secondGroupA = Math.Round(VSI((DataTable)IR.RL3,GMD.N(25882))+VSI((DataTable)IR.RL16,GMD.N(25829))+
                VSI((DataTable)IR.RL25,GMD.N(25882)) + VSI(GMD.N(135),GMD.N(14595))/AZ + MR.VE +MR.IN,2,MidpointRounding.AwayFromZero);
            double secondGroupB = Math.Round(VSI((DataTable)IR.RL3,GMD.N(25910)) + VSI((DataTable)IR.RL16,GMD.N(25842))
                + VSI((DataTable)IR.RL25,GMD.N(25910)) + MR.XE + MR.EN,2,MidpointRounding.AwayFromZero);
            MR.BE = firstGroupA + firstGroupB;
            MR.JE = secondGroupA + secondGroupB;
            
            // BE and JE are rounded again, scaled by TZ and AZ, summed and rounded a third time
            // into UE. For example, BE 150.00 with TZ 2 contributes 300.00.
            double combinedAmount = Math.Round(MR.BE,2,MidpointRounding.AwayFromZero)*TZ + Math.Round(MR.JE,2,MidpointRounding.AwayFromZero)*AZ;
            
            MR.UE = Math.Round(combinedAmount,2,MidpointRounding.AwayFromZero);
            MR.MN = VSI((DataTable)IR.RL3,GMD.N(16393)) + VSI((DataTable)IR.RL3,GMD.N(5306)) + VSI((DataTable)IR.RL3,GMD.N(16404)) + 
                VSI((DataTable)IR.RL3,GMD.N(16437)) + VSI((DataTable)IR.RL16,GMD.N(5306)) + VSI((DataTable)IR.RL16,GMD.N(16404)) + 
                VSI((DataTable)IR.RL16,GMD.N(26433)) + VSI((DataTable)IR.RL1O,GMD.N(26836)) + DFI();

            // Reads row P of UserSchedule4, and DN adds four of its fields.
            KCK schedule4 = O.TS.UserSchedule4.Rows[P] as KCK;

            MR.DN = schedule4.V + schedule4.II + schedule4.NI + schedule4.KI;
            MR.ZN = MR.MN + MR.KN + MR.DN;
            // VLI runs before CalculateDRBalance. AN keeps DR.T only when it is positive: K 500
            // against D plus Z of 700 gives T of -200 and AN of 0.
            VLI();
            CalculateDRBalance();
            if (DR.T>0d) {
                MR.AN = DR.T;
            }
            else  {
                MR.AN = 0d;
            }
            MR.HN = VSI((DataTable)IR.RL5,GMD.N(5317)) + VSI((DataTable)IR.RL5,GMD.N(15249));
            MR.QM = MR.JM + MR.UM;
            MR.WN = VJI;
            FOK line207 = IR.TP_D207.Rows[0] as FOK;
            ROK line154 = IR.TP_D154.Rows[0] as ROK;

            // line207.R and line154.Q are cleared before the two CalculateTotalIncome passes that
            // run around API.
            line207.R = 0d;
            line154.Q = 0d;
            CalculateTotalIncome(savedIncome);
            API();
            CalculateTotalIncome(savedIncome);
            // Under DMI, when DM and MI differ by MSI, a DM above MI zeroes the adjustment.
            // Otherwise an adjustment that passes NSI is replaced by CI.YI.
            double adjustment = II.O;
            if (DMI) {
                if (!MSI(MR.DM,MR.MI)) {
                    if (MR.DM>MR.MI) {
                        adjustment = 0d;
                    }
                    else  {
                        if (NSI(adjustment)) {
                            adjustment = CI.YI;
                        }

                    }
                }

            }
            MR.FM = adjustment + VSI(KF,GMD.N(26810));
            // Line276Total reads the 246 and 250 worksheet rows that CalculateNetIncome filled
            // through Line246Total and Line250Total.
            MR.ZM = Line276Total;
            MR.TM = SMI(MR.DM) + SMI(MR.ZM) + SMI(MR.FM);
            JPI();
            MR.HM = MR.WM + MR.OM + MR.PM;
            // WM alone gives 1, OM alone 3 and PM alone 4. Any second field that passes ISI gives
            // 80, so WM and PM together give 1 and then 80.
            int code = ISI(MR.WM) ? 1 : 0;
            if (ISI(MR.OM)) {
                code = code == 0 ? 3 : 80;
            }

            if (ISI(MR.PM)) {
                code = code == 0 ? 4 : 80;
            }
            MR.AM = code;
            OBI();
            MR.DK = XNI((DataTable)IR.TP_D154,GMD.N(5030));
            MR.RK = XNI((DataTable)O.TS.T1206,GMD.N(13603));
            MR.MK = MR.KK + MR.DK + MR.ZK + MR.RK + MR.FK;
            // Reading Line297Total also sets MR.TK.
            MR.AK = Line297Total;
            MR.HK = SMI(MR.HM) + SMI(MR.QM) + SMI(MR.VM) + SMI(MR.EK) + SMI(MR.NK) + SMI(MR.MK) + SMI(MR.AK);
            MR.WK = EMI(MR.TM,MR.HK);
            WGI();
            MR.BK = VSI((DataTable)IR.RL5,GMD.N(16415)) + GPI();
            // BK is replaced by the field MZ when FSI(BK, MZ) holds. This MZ is the class field,
            // not MR.MZ, which is assigned later.
            if (FSI(MR.BK,MZ)) {
                MR.BK = MZ;
            }

            MR.JK = EMI(MR.PK,MR.BK);
            KQI();
            // VK is zeroed when the fed worksheet flag is off. Otherwise it is recomputed from LZ
            // when the MR flag is off, or recomputed only if it exceeds LZ when the MR flag is on.
            if (!TMI((DataTable)O.TS.UserFedWorkSheet, GMD.N(12888))) {
                MR.VK = 0d;
            }
            else if (!TMI(MR,GMD.N(27134))) {
                MR.VK = MMI(LZ, XZI);
            }
            else if (MR.VK>LZ) {
                MR.VK = MMI(LZ, XZI);
            }
            PUI();
            BGI();
            GVI();
            MR.XK = MR.JK + MR.UK + MR.QK + MR.VK;
            MR.YK = MMI(MR.XK, 0.15d);
            MR.SD = MR.CD + MR.ED + MR.ND;
            MR.MD = MMI(MR.SD, 0.2d);
            IPI();
            // KD is capped at JZ. netFile.B and netFile.L are both cleared, and at most one of
            // them then receives KD: B when L.RE is positive, otherwise L when L.TE is positive.
            // DD records which GMD code applied.
            if (MR.KD>JZ) {
                MR.KD = JZ;
            }
            MR.DD = "";
            netFile.B = 0d;
            netFile.L = 0d;
            if (ISI(MR.KD)) {
                if (L.RE>0d) {
                    MR.DD = GMD.N(399);
                    netFile.B = MR.KD;
                }
                else  {
                    if (L.TE>0d) {
                        MR.DD = GMD.N(404);
                        netFile.L = MR.KD;
                    }
                }
            }
            OUI();
            MR.PD = EMI(B.A + B.O, MR.OD);
            MR.JD = MMI(MR.PD,0.1d);
            BOI();
            NWI();
            MR.VD = MR.YK + MR.MD + MR.KD + MR.ZD + MR.RD + MR.HD + MR.WD + MR.JD + MR.UD + MR.QD;
            MR.EZ = MR.VD;
            // NZ is GD reduced by EMI against the total VD just copied into EZ.
            MR.NZ = EMI(MR.GD,MR.EZ);
            BQI();
            BUI();
            // MZ reuses the four rounded group sums with their own factors HZ, WZ, OZ and PZ, then
            // rounds the result once more.
            MR.MZ = Math.Round(firstGroupA,2,MidpointRounding.AwayFromZero)*HZ + Math.Round(secondGroupA,2,MidpointRounding.AwayFromZero)*WZ
                + Math.Round(firstGroupB,2,MidpointRounding.AwayFromZero)*OZ + Math.Round(secondGroupB,2,MidpointRounding.AwayFromZero)*PZ;
            MR.MZ = Math.Round(MR.MZ,2,MidpointRounding.AwayFromZero);
            MR.KZ = VSI((DataTable)IR.RL26,GMD.N(15249)) + VSI((DataTable)IR.RL26,GMD.N(16393));
            CalculateRL10Credit();
            MR.RZ = MR.SZ + MR.MZ + MR.KZ + MR.DZ;
            MR.FZ = MR.NZ - MR.RZ;
            // With NR set, a negative FZ clears TZ; otherwise TZ is cleared only when AJI is
            // off.
            if (NR &&MR.FZ<0d) {
                MR.TZ = 0d;
            }
            else  {
                if (!AJI) {
                    MR.TZ = 0d;
                }

            }
            LQI();
            QOI();
            // BZ takes CR only when ZII is false, OZ is non-empty and the MR flag is off.
            // Otherwise it is 0.
            if (!MR.ZII() && MR.OZ.Length != 0 && !TMI(MR,GMD.N(27147))) {
                MR.BZ = CR;
            }
            else {
                MR.BZ = 0d;
            }
            MR.JZ = XNI(GMD.N(23749),GMD.N(3330)) + XNI(GMD.N(23749),GMD.N(13542));
            MR.UZ = VSI((DataTable)IR.RL19,GMD.N(5317)) + VSI((DataTable)IR.RL19,GMD.N(15249)) + 
                VSI((DataTable)IR.RL19,GMD.N(15260)) + VSI((DataTable)IR.RL19,GMD.N(16393)) + VSI((DataTable)IR.RL19,GMD.N(1243)) +
                VSI((DataTable)IR.RL19,GMD.N(16437));
            MR.VZ = MR.GZ + MR.XZ + MR.YZ + MR.CR + MR.IR + MR.ER;
            MR.QZ = UUI;
            MR.MR = 0d;
            // With VFI set, MR.MR comes from the first LE35 row; otherwise it comes from DR.OD.
            if (VFI)
            {
                GHK le35 = IR.LE35.Rows[0] as GHK;
                MR.MR = le35.CE;
            }
            else  {
                MR.MR = DR.OD;
            }
            XQI();
            HVI();
            MR.DR = BR.AM;
            MR.AR = MR.AZ + MR.HZ + MR.BZ + MR.JZ + MR.UZ + MR.VZ + MR.MR + MR.KR + MR.DR;
            double t4eAmount = VSI((DataTable)O.TS.UserT4E,GMD.N(4769));
            double rl6Amount = VSI((DataTable)IR.RL6,GMD.N(1243));
            // When MSI(t4eAmount, rl6Amount) holds, the T4E value is dropped, and HR then includes
            // only rl6Amount of the two.
            if (MSI(t4eAmount,rl6Amount)) {
                t4eAmount = 0d;
            }

            MR.HR = VSI((DataTable)O.TS.RL1,GMD.N(5306)) + VSI((DataTable)IR.RL2,GMD.N(26409))
                + rl6Amount + VSI((DataTable)IR.RL25,GMD.N(1269)) + t4eAmount + VSI((DataTable)O.TS.UserT4AOAS,GMD.N(4769));
            MR.OR = EMI(MR.HR,MR.WR);
            // IQI runs only under VFI and before Q.P is read.
            if (VFI) {
                IQI();
            }
            MR.QR = Q.P;
            AQI();
            DGI();
            MR.GR = ZR.UI;
            RVI();
            RBI();
            MR.SF = VUI;
            AWI();
            MR.KF = MR.OR + MR.BR + MR.JR + MR.UR + MR.QR + MR.VR + MR.GR + MR.XR +
                MR.YR + MR.CF + MR.IF + MR.SF;
            XUI();
            MR.ZF = MR.KF + MR.DF;
            MR.RF = MR.AR - MR.ZF;
            // Skipped entirely when O.FS is set. A negative RF clears OF, BF, PF and JF, sets FF
            // to its magnitude, caps TF at FF and derives AF. For example, RF of -500 with TF 800
            // gives FF 500 and TF 500. A zero or positive RF instead clears FF, AF and WF, sets OF
            // to RF, caps PF at OF and derives BF.
            if (!O.FS) {
                if (MR.RF<0d) {
                    MR.OF = 0d;
                    MR.BF = 0d;
                    MR.PF = 0d;
                    MR.JF = 0d;
                    MR.FF = -MR.RF;

                    if (MR.TF>MR.FF) {
                        MR.TF = MR.FF;
                    }
                    MR.AF = EMI(MR.FF, MR.TF);
                    // WF copies AF only when the MR flag is set, AF is at most 3000 and TF passes
                    // NSI.
                    if (TMI(MR, GMD.N(27166)) && MR.AF<= 3000d && NSI(MR.TF)) {
                        MR.WF = MR.AF;
                    }
                    else {
                        MR.WF = 0d;
                    }
                }
                else 
                {
                    MR.FF = 0d;
                    MR.AF = 0d;
                    MR.WF = 0d;
                    MR.FF = MR.AF = 0d;
                    MR.OF = MR.RF;
                    if (MR.PF>MR.OF) {
                        MR.PF = MR.OF;
                    }

                    MR.BF = EMI(MR.OF, MR.PF);
                }
            }
            // NQI also ends each CalculateNetIncome pass and runs here once more after the final
            // figures.
            NQI();
        }



        /// <summary>
        /// Builds the income total VN and the deduction parts, then runs CalculateNetIncome twice
        /// around MBI so that the second net figure sees what MBI wrote. savedIncome stands in for
        /// YI in VN.
        /// </summary>
        private void CalculateTotalIncome(double savedIncome)
        {
            IWK netFile = IR.QC_NETFILE.Rows[0] as IWK;
            MR.UN = XJI;
            QVI();
            MR.QN = XNI(GMD.N(15087),GMD.N(3846));
            // Each term passes through SMI before being added, and the deduction total NM is built
            // the same way.
            MR.VN = SMI(MR.QI) + SMI(savedIncome) + SMI(MR.IE) + SMI(MR.RE) + 
                SMI(MR.FE) + SMI(MR.TE) + SMI(MR.AE) + SMI(MR.HE)
                + SMI(MR.WE) + SMI(MR.UE) + SMI(MR.ZN) + SMI(MR.FN) +
                SMI(MR.TN) + SMI(MR.AN) + SMI(MR.HN) + SMI(MR.WN) +
                SMI(MR.UN) + SMI(MR.QN);
            MR.GN = CUI;
            MR.XN = VSI((DataTable)O.TS.RL1,GMD.N(16393));
            MR.CS = MR.XN + MR.YN;
            MR.ES = YJI;
            MR.MS = XNI((DataTable)O.TS.UserSchedule7,GMD.N(5541));
            MR.SS = XNI((DataTable)O.TS.UserSchedule7,GMD.N(4856))
                + XNI((DataTable)O.TS.UserSchedule7,GMD.N(4982));
            HUI();
            MR.RS = DR.RI;
            MR.AS = VSI((DataTable)IR.RL15,GMD.N(3881));
            MR.TS = MR.AS + MR.HS + MR.WS;
            SPI();
            // LS is reset before the net income passes.
            MR.LS = 0d;
            CalculateNetIncome(netFile);
            MBI();
            CalculateNetIncome(netFile);
        }

        private void CalculateNetIncome(IWK netFile)
        {
            MR.QS = B.KI;
            // JS is EMI of QS plus VS against netFile.CI.
            MR.JS = EMI(MR.QS + MR.VS, netFile.CI);
            AGI();
            JUI();
            // YS adds a shared XNI value to DR.PD, or to the first LE35 row's IE when VFI is set.
            if (!VFI) {
                MR.YS = XNI(GMD.N(23749),GMD.N(6424)) + DR.PD;
            }
            else  {
                GHK le35 = IR.LE35.Rows[0] as GHK;
                MR.YS = XNI(GMD.N(23749),GMD.N(6424)) + le35.IE;
            }
            RGI();
            MR.XS = Line246Total;
            MR.IM = Line250Total;
            YVI();
            MR.NM = SMI(MR.GN) + SMI(MR.CS) + SMI(MR.ES) + SMI(MR.MS) +
                SMI(MR.RS) + SMI(MR.FS) + SMI(MR.TS) + SMI(MR.BS) +
                SMI(MR.LS) + SMI(MR.JS) + SMI(MR.GS) + SMI(MR.XS) +
                SMI(MR.YS) + SMI(MR.IM) + SMI(MR.EM);
            MR.SM = MR.VN - MR.NM;
            MR.DM = SMI(MR.SM) + SMI(MR.KM);
            // A negative DM is raised to 0, so a deduction larger than income leaves DM at 0.
            if (MR.DM<0d) {
                MR.DM = 0d;
            }
            NQI();
        }



        /// <summary>
        /// Writes S, Z, L and CI into the first TP_D297 row and returns the sum of its 21 fields.
        /// WUI runs after Z is set and before L is read. The code stored in MR.TK is the
        /// single-field code of the first field that passes ISI (for example R alone gives 3) and
        /// 88 as soon as a second one does. TI gives 88 even when it is the only field.
        /// </summary>
        private double Line297Total
        {
            get {

                POK worksheet = IR.TP_D297.Rows[0] as POK;
                worksheet.S = MMI(V.M, 0.5d);
                worksheet.Z = worksheet.S + worksheet.M + worksheet.K + worksheet.D;
                WUI();
                worksheet.L = V.NI + V.DI + V.RI;
                worksheet.CI = DR.PI;
                double total = worksheet.Z + worksheet.R + worksheet.T + worksheet.A + worksheet.W + worksheet.O + worksheet.P + worksheet.B + worksheet.L + worksheet.U + worksheet.Q
                    + worksheet.CI + worksheet.II + worksheet.NI + worksheet.MI + worksheet.KI + worksheet.DI + worksheet.ZI + worksheet.RI + worksheet.FI + worksheet.TI;
                int code = 0;
                if (ISI(worksheet.Z)) {
                    code = 2;
                }

                if (ISI(worksheet.R)) {
                    code = code == 0 ? 3 : 88;
                }

                if (ISI(worksheet.T)) {
                    code = code == 0 ? 4 : 88;
                }

                if (ISI(worksheet.A)) {
                    code = code == 0 ? 5 : 88;
                }

                if (ISI(worksheet.W)) {
                    code = code == 0 ? 6 : 88;
                }

                if (ISI(worksheet.O)) {
                    code = code == 0 ? 7 : 88;
                }

                if (ISI(worksheet.P)) {
                    code = code == 0 ? 8 : 88;
                }

                if (ISI(worksheet.B)) {
                    code = code == 0 ? 9 : 88;
                }

                if (ISI(worksheet.L)) {
                    code = code == 0 ? 12 : 88 ;
                }

                if (ISI(worksheet.U)) {
                    code = code == 0 ? 13 : 88;
                }

                if (ISI(worksheet.Q)) {
                    code = code == 0 ? 14 : 88;
                }

                if (ISI(worksheet.CI)) {
                    code = code == 0 ? 16 : 88;
                }

                if (ISI(worksheet.II)) {
                    code = code == 0 ? 17 : 88;
                }

                if (ISI(worksheet.NI)) {
                    code = code == 0 ? 19 : 88;
                }

                if (ISI(worksheet.MI)) {
                    code = code == 0 ? 20 : 88;
                }

                if (ISI(worksheet.KI)) {
                    code = code == 0 ? 21 : 88;
                }

                if (ISI(worksheet.DI)) {
                    code = code == 0 ? 22 : 88;
                }

                if (ISI(worksheet.ZI)) {
                    code = code == 0 ? 23 : 88;
                }

                if (ISI(worksheet.RI)) {
                    code = code == 0 ? 24 : 88;
                }

                if (ISI(worksheet.FI)) {
                    code = code == 0 ? 25 : 88;
                }

                if (ISI(worksheet.TI)) {
                    code = 88;
                }

                MR.TK = code;
                return total;
            }
        }

        /// <summary>
        /// Sums D over the RL1 slips whose R passes SSI and whose D matches, by MSI, the sum of its
        /// six parts CI, II, EI, DI, OI and PI. Slips that fail either test add nothing, so an
        /// empty table gives 0.
        /// </summary>
        private double QualifyingSlipIncome
        {
            get {

                double total = 0d;
                foreach (GVM slip in O.TS.RL1.Rows) {
                    if (SSI(slip.R)) {
                        if (MSI(slip.D, slip.CI + slip.II + slip.EI + slip.DI + slip.OI + slip.PI)) {
                            total += slip.D;
                        }
                    }
                }
                return total;
            }
        }
        /// <summary>
        /// Returns 0 when none of the 13 checked fields passes ISI, the field's own code when
        /// exactly one does, and 77 when two or more do. For example, N alone gives 3, while N and
        /// S together give 77.
        /// </summary>
        private int GetLine250Code(AOK line250)
        {
            int code = 0;
            if (ISI(line250.N)) {
                code = 3;
            }

            if (ISI(line250.S)) {
                code = code == 0 ? 4 : 77;
            }

            if (ISI(line250.M)) {
                code = code == 0 ? 5 : 77;
            }

            if (ISI(line250.K)) {
                code = code == 0 ? 6 : 77;
            }

            if (ISI(line250.D)) {
                code = code == 0 ? 7 : 77;
            }

            if (ISI(line250.W)) {
                code = code == 0 ? 8 : 77;
            }

            if (ISI(line250.O)) {
                code = code == 0 ? 9 : 77;
            }

            if (ISI(line250.B)) {
                code = code == 0 ? 11 : 77;
            }

            if (ISI(line250.L)) {
                code = code == 0 ? 12 : 77;
            }

            if (ISI(line250.V)) {
                code = code == 0 ? 14 : 77;
            }

            if (ISI(line250.CI)) {
                code = code == 0 ? 15 : 77;
            }

            if (ISI(line250.II)) {
                code = code == 0 ? 16 : 77;
            }

            if (ISI(line250.MI)) {
                code = code == 0 ? 17 : 77 ;
            }

            return code;
        }

        /// <summary>
        /// Fills N, S, O, B and L of the first TP_D246 row from slip tables and returns the sum of
        /// all 16 fields. The other fields are taken as already stored. O is EMI of the T4E column
        /// against the RL6 amount, and L holds the RL6 amount itself.
        /// </summary>
        private double Line246Total
        {
            get {

                TOK line246 = IR.TP_D246.Rows[0] as TOK;
                line246.N = VSI((DataTable)O.TS.UserT4AOAS,GMD.N(4268));
                line246.S = VSI((DataTable)IR.RL5,GMD.N(16437));
                double rl6Amount = VSI((DataTable)IR.RL6,GMD.N(16393));
                line246.O = EMI(VSI((DataTable)O.TS.UserT4E,GMD.N(13251)), rl6Amount);
                line246.B = VSI((DataTable)IR.RL5,GMD.N(26675));
                line246.L = rl6Amount;
                return line246.N + line246.S + line246.M + line246.K + line246.D + line246.Z + line246.R + line246.T + line246.A
                    + line246.W + line246.O + line246.P + line246.B + line246.L + line246.U + line246.Q;
            }
        }

        /// <summary>
        /// Fills the first TP_D250 row, sets MR.CM through GetLine250Code and returns the sum of 13
        /// fields. W gathers Z, R, T and A, and MI gathers EI, NI and P. U is not part of the sum,
        /// but Line276Total reads it.
        /// </summary>
        private double Line250Total
        {
            get {
                
                AOK line250 = IR.TP_D250.Rows[0] as AOK;
                line250.N = B.EE;
                line250.S = XNI(GMD.N(5076), GMD.N(4316))
                    + B.YI;
                line250.M = VSI((DataTable)IR.RL2,GMD.N(1269));
                line250.K = B.XI;
                line250.W = line250.Z + line250.R + line250.T + line250.A;
                line250.P = VSI((DataTable)IR.RL20,GMD.N(15249));
                line250.MI = line250.EI + line250.NI + line250.P;
                // Without the row flag, U follows L. With or without the flag, U is then capped at
                // L.
                if (!TMI(line250,GMD.N(27185))) {
                    line250.U = line250.L;
                }

                if (line250.U>line250.L) {
                    line250.U = line250.L;
                }

                MR.CM = GetLine250Code(line250);
                return line250.N + line250.S + line250.M + line250.K + line250.D + line250.W + line250.O + line250.B
                    + line250.L + line250.V + line250.CI + line250.II + line250.MI;
            }
        }

        private double Line276Total
        {
            get {
                HOK line276 = IR.TP_D276.Rows[0] as HOK;
                AOK line250 = IR.TP_D250.Rows[0] as AOK;
                TOK line246 = IR.TP_D246.Rows[0] as TOK;
                line276.S = VSI((DataTable)IR.RL5,GMD.N(1269));
                line276.M = line246.K + line246.B;
                line276.K = line246.R;
                line276.D = line250.U;
                line276.W = XNI((DataTable)IR.TP_N,GMD.N(27196));
                double total = line276.S + line276.M + line276.K + line276.D + line276.Z + line276.R + line276.T + line276.A + line276.W;
                int code = 0;
                if (ISI(line276.S)) {
                    code = 1;
                }

                if (ISI(line276.M)) {
                    code = code == 0 ? 2 : 28;
                }

                if (ISI(line276.K)) {
                    code = code == 0 ? 3 : 28;
                }

                if (ISI(line276.D)) {
                    code = code == 0 ? 4 : 28;
                }

                if (ISI(line276.Z)) {
                    code = code == 0 ? 5 : 28;
                }

                if (ISI(line276.R)) {
                    code = code == 0 ? 6 : 28;
                }

                if (ISI(line276.T)) {
                    code = code == 0 ? 7 : 28;
                }

                if (ISI(line276.A)) {
                    code = code == 0 ? 8 : 28;
                }

                if (ISI(line276.W)) {
                    code = code == 0 ? 9 : 28;
                }

                MR.RM = code;
                return total;
            }
        }


        /// <summary>
        /// Sets DZ to 0 when BNI() is 65 or more. Otherwise it sorts each RL10 slip's amounts into
        /// rate buckets, limits them to 5000 in total and caps the resulting credit at 1250.
        /// </summary>
        private void CalculateRL10Credit()
        {
            double lowRateAmount = 0d;
            double highRateAmount = 0d;
            double midRateAmount = 0d;
            if (BNI()>=65)
            {
                MR.DZ = 0d;
                return;
            }
            DataTable slips = IR.RL10;
            int index;
            for (index = 0; index < slips.Rows.Count; index++)
            {
                SWK slip = slips.Rows[index] as SWK;
                // Each amount counts as 0 when its own flag method returns true.
                double firstAmount = slip.GI() ? 0d :  slip.W;
                double secondAmount = slip.YI() ? 0d : slip.O;
                // When the first or second amount exceeds 1, both go to the mid bucket and the
                // slip's third and fourth amounts are skipped. Otherwise the third and fourth
                // amounts go to the low bucket.
                if (firstAmount > 1d || secondAmount > 1d) {
                    midRateAmount += firstAmount;
                    midRateAmount += secondAmount;
                    continue;
                }
                double thirdAmount = slip.ZI()? 0d : slip.M;
                lowRateAmount += thirdAmount;
                double fourthAmount = slip.FI() ? 0d : slip.K;
                lowRateAmount += fourthAmount;
            }
            if (midRateAmount > 5000d) {
                midRateAmount = 5000d;
            }
            if (highRateAmount > 5000d) {
                highRateAmount = 5000d;
            }
            if (lowRateAmount > 5000d) {
                lowRateAmount = 5000d;
            }
            // When the buckets together exceed 5000, mid is limited by EMI of 5000 against high,
            // and low is reset to EMI of 5000 against high plus mid.
            if (lowRateAmount + midRateAmount + highRateAmount > 5000d) {
                midRateAmount = Math.Min(midRateAmount, EMI(5000d, highRateAmount));
                lowRateAmount = EMI(5000d, highRateAmount + midRateAmount);
            }
            MR.DZ = MMI(lowRateAmount, 0.15d) + MMI(midRateAmount, 0.2d) + MMI(highRateAmount, 0.25d);
            if (MR.DZ > 1250d) {
                MR.DZ = 1250d;
            }
        }

        /// <summary>
        /// T is K less the sum of D and Z. For example, K 1000, D 300 and Z 200 give R 500 and T
        /// 500, which JCI then copies into AN only when it is positive.
        /// </summary>
        private void CalculateDRBalance()
        {
            DR.K = II.KI;
            DR.R = DR.D + DR.Z;
            DR.T = DR.K - DR.R;
        }
    }
}
