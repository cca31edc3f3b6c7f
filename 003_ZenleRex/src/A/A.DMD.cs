 using System;

namespace A
{
    public class DMD : BIS
    {
        public DMD(PSD PublicOneTax)
            : base(PublicOneTax) { }
        private void PTQE3Calc(ZenleRex.TaxEngine2018.TaxDataRep.RYM RowU)
        {
            ZenleRex.TaxEngine2018.TaxDataRep.GGM RowZ = O.TS.T1206.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.GGM;
            RowU.WM = RowU.JS;
            RowU.OM = RowU.UN;
            RowU.PM = RowZ.II;
            RowU.BM = EMI( RowU.OM, RowU.PM );
            RowU.LM = RowU.LS;
            RowU.JM = RowU.XN;
            RowU.UM = RowU.LM - RowU.JM;
            // Guards against dividing by zero. If VM is 0 or less, QM is zero.
            if (RowU.VM > 0)
                RowU.QM = RowU.UM * RowU.PS / RowU.VM;
            else
                RowU.QM = 0;
            RowU.GM = RowU.BM + RowU.QM;
            RowU.XM = EMI(RowU.WM, RowU.GM);
        }
        private void PTQE2Calc(ZenleRex.TaxEngine2018.TaxDataRep.RYM RowU)
        {
            ZenleRex.TaxEngine2018.TaxDataRep.GGM RowZ = O.TS.T1206.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.GGM;
            RowU.CK = RowU.PN;
            RowU.IK = RowZ.II;
            RowU.EK = RowU.CK - RowU.IK;
            RowU.NK = RowU.RN;
            RowU.MK = EMI( RowU.EK, RowU.NK );
            RowU.KK = RowU.YM;
            // KK is the smaller of YM and MK. DK is the part of YM above that.
            if (RowU.KK > RowU.MK) RowU.KK = RowU.MK;
            RowU.DK = RowU.YM - RowU.KK;
            PTQE3Calc(RowU);
            RowU.ZK = RowU.XM;
            RowU.RK = RowU.DK + RowU.ZK;
            RowU.TK = RowU.RK - RowU.FK;
        }
        private void PTQE1Calc(ZenleRex.TaxEngine2018.TaxDataRep.RYM RowU)
        {
            RowU.AK = RowU.FI;
            // VD is cleared when NSI holds for MD, and is computed again at the end of this
            // method.
            if (NSI(RowU.MD)) RowU.VD = 0.0;
            RowU.HK = V.V;
            RowU.WK = RowU.AK - RowU.HK;
            // Each input is multiplied by a factor (2, 3/2, 4/3, 2) before the results are added.
            // For example, GK=300 gives BK=450.
            RowU.PK = RowU.VK * 2.0;
            RowU.BK = RowU.GK * 3.0 / 2.0;
            RowU.JK = RowU.XK * 4.0 / 3.0;
            RowU.QK = RowU.CD * 2.0;
            RowU.ED = RowU.PK + RowU.BK + RowU.JK + RowU.UK + RowU.QK;
            RowU.ND = RowU.WK;
            if (RowU.ND > RowU.ED) RowU.ND = RowU.ED;
            RowU.SD = RowU.MD * 2.0;
            RowU.KD = RowU.TD * 2.0;
            RowU.ZD = RowU.HD * 4.0 / 3.0;
            RowU.RD = RowU.WD * 3.0 / 2.0;
            RowU.FD = RowU.OD * 2.0;
            RowU.PD = RowU.KD + RowU.ZD + RowU.RD + RowU.FD;
            RowU.BD = EMI( RowU.SD, RowU.PD );
            RowU.JD = RowU.ED - RowU.ND;
            RowU.UD = RowU.BD;
            if (RowU.UD > RowU.JD) RowU.UD = RowU.JD;
            // 80% of the remaining amount, capped at 2000. For example, UD=3000 gives 2400, which
            // is cut to 2000.
            RowU.QD = RowU.UD * 0.8;
            RowU.VD = RowU.QD;
            if (RowU.VD > 2000) RowU.VD = 2000;
            RowU.GD = RowU.ND * 0.8;
            RowU.XD = RowU.VD + RowU.GD;
            RowU.YD = V.Q;
            RowU.CZ = EMI( RowU.XD, RowU.YD );
        }
        public override String AG()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.GGM RowD = O.TS.T1206.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.GGM;
            ZenleRex.TaxEngine2018.TaxDataRep.RYM Row1 = O.TS.T691.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.RYM;
            if (Row1 == null) return GMD.N(6057);
            // The state of CM from the previous run decides the early return below.
            bool BigReturned = NSI(Row1.CM);
            Row1.N = B.IE - B.EE - V.TI;
            Row1.K = EMI( Row1.S, Row1.M );
            Row1.R = EMI( Row1.D, Row1.Z );
            Row1.O = Row1.T + Row1.A + Row1.W;
            Row1.V = Row1.B + Row1.L + Row1.U;
            Row1.CI = EMI( Row1.P, Row1.V );
            Row1.II = Row1.N + Row1.K + Row1.R + Row1.O + Row1.CI;
            double AB57 = XNI(O.TS.RC310, GMD.N(5350) );
            if (AB57 < 0.0) AB57 = 0.0;
            Row1.EI = XNI(GMD.N(1369), GMD.N(403350) ) + AB57;
            Row1.DI = XNI(GMD.N(16744), GMD.N(5030) ) + XNI(GMD.N(16744), GMD.N(5261) );
            // A negative EI zeroes RI, HI, FI and TI, but AI is still set from II.MI.
            if (Row1.EI < 0.0)
            {
                Row1.RI = 0.0;
                Row1.HI = 0.0;
                Row1.FI = 0.0;
                Row1.AI = II.MI;
                Row1.TI = 0.0;
            }
            else
            {
                Row1.RI = Row1.NI + Row1.MI + Row1.DI + Row1.ZI;
                Row1.FI = Row1.EI - Row1.RI;
                Row1.TI = Row1.FI * 0.3;
                Row1.AI = II.MI;
                // A positive FI uses 30% of it directly. Otherwise HI is capped at AI.
                if (Row1.FI > 0.0) Row1.HI = Row1.TI;
                else
                {
                    Row1.HI = Row1.TI;
                    if (Row1.HI > Row1.AI) Row1.HI = Row1.AI;
                }
            }
            Row1.WI = V.S;
            Row1.BI = VSI(GMD.N(1185), GMD.N(3925) ) + XNI(GMD.N(5054), GMD.N(5065) ) * 0.5;
            Row1.UI = Row1.BI;
            Row1.QI = Row1.JI;
            Row1.VI = EMI( Row1.UI, Row1.QI );
            Row1.GI = Row1.VI * 0.4;
            Row1.XI = Row1.JI + Row1.GI;
            Row1.YI = EMI( Row1.BI, Row1.XI );
            Row1.CE = VSI(GMD.N(1185), GMD.N(13427) );
            Row1.NE = Row1.CE + Row1.IE + Row1.EE;
            Row1.SE = Row1.NE * 0.6;
            Row1.RE = Row1.DE + Row1.ZE;
            Row1.FE = Row1.II + Row1.HI + Row1.WI + Row1.YI + Row1.SE + Row1.RE;
            Row1.UE = II.L;
            Row1.HE = II.Q;
            Row1.WE = Row1.HE * 0.137931;
            Row1.JE = EMI( Row1.UE, Row1.HE );
            Row1.BE = Row1.JE * 0.275362;
            Row1.TE = Row1.WE + Row1.BE;
            Row1.QE = B.V;
            Row1.AE = Row1.QE * 0.6;
            // PTQE1Calc must run before VE reads CZ.
            PTQE1Calc(Row1);
            Row1.VE = Row1.CZ;
            Row1.GE = Row1.TE + Row1.AE + Row1.VE;
            Row1.XE = EMI( Row1.FE, Row1.GE );
            Row1.YE = 40000;
            // An exemption of 40000 is taken off first, then 15% is applied. For example,
            // XE=100000 gives CN=60000 and EN=9000.
            Row1.CN = EMI( Row1.XE, Row1.YE );
            Row1.IN = Row1.CN;
            Row1.EN = Row1.IN * 0.15;
            Row1.MN = L.OS;
            Row1.KN = L.QE + L.XE + L.DN + L.ZN;
            Row1.DN = Row1.KN * 0.15;
            Row1.ZN = Row1.MN - Row1.DN + U.B;
            Row1.RN = EMI( Row1.EN, Row1.ZN );
            Row1.FN = U.S;
            Row1.TN = L.OS;
            Row1.AN = U.K;
            Row1.HN = U.D;
            Row1.WN = Row1.TN + Row1.AN + Row1.HN;
            Row1.PN = EMI( Row1.FN, Row1.WN );
            // PTQE2Calc fills KK, which is read on the next line. It calls PTQE3Calc, which reads
            // UN, LS and XN, and those are only assigned further down in this method, so it uses
            // the values the row held before.
            PTQE2Calc(Row1);
            Row1.JN = Row1.KK;
            Row1.UN = Row1.PN - Row1.JN;
            Row1.XN = XNI(GMD.N(3822), GMD.N(5541) );
            Row1.VN = XNI(GMD.N(7835), GMD.N(403365) );
            Row1.GN = Row1.UN + Row1.QN + Row1.VN;
            Row1.CS = Row1.XN + Row1.YN;
            Row1.IS = EMI( Row1.GN, Row1.CS );
            Row1.ES = U.V;
            if (CI.EI.Equals(GMD.N(394891) ) )
                Row1.SS = 0.0;
            else
                Row1.SS = XNI(GMD.N(7835), GMD.N(15428) );
            Row1.MS = U.EI;
            Row1.KS = Row1.ES + Row1.SS + Row1.MS;
            Row1.ZS = EMI( Row1.IS, Row1.KS );
            Row1.RS = XNI(GMD.N(3822), GMD.N(403376) );
            Row1.FS = XNI(GMD.N(3822), GMD.N(385501) );
            Row1.TS = Row1.RS + Row1.FS;
            Row1.AS = Row1.TS * 0.15;
            Row1.WS = XNI(GMD.N(3822), GMD.N(5030) );
            Row1.HS = Row1.WS * 0.666666;
            Row1.PS = Row1.HS + Row1.OS;
            Row1.BS = Row1.AS;
            if (Row1.BS > Row1.PS) Row1.BS = Row1.PS;
            Row1.LS = Row1.BS;
            // LS is never below XN.
            if (Row1.LS < Row1.XN) Row1.LS = Row1.XN;
            Row1.JS = Row1.RN;
            Row1.QS = Row1.LS;
            Row1.VS = EMI( Row1.JS, Row1.QS );
            Row1.GS = Row1.ZS;
            Row1.XS = Row1.QN;
            Row1.YS = EMI( Row1.GS, Row1.XS );
            Row1.CM = EMI( Row1.VS, Row1.YS );
            // When O.WE is set, CM is forced to zero.
            if (O.WE) Row1.CM = 0.0;
            if (NSI(Row1.CM))
            {
                // Twelve columns, with suffixes 96 to 107, are zeroed when NSI holds for CM.
                for (int i = 96; i < 108; i++) Row1[GMD.N(382766)+ Convert.ToString(i)] = 0.0;
                Row1.EM = RowD.OI;
                Row1.DM = RowD.OI;
                Row1.AM = RowD.JI;
                // Returns early only if CM did not meet NSI before this run. Otherwise execution
                // falls through to the final return value.
                if (!BigReturned) return GMD.N(6057);
            }
            else
            {
                Row1.IM = Row1.UN;
                Row1.SM = Row1.JS;
                Row1.RM = Row1.VS;
                Row1.EM = RowD.OI;
                Row1.NM = EMI( Row1.IM, Row1.EM );
                Row1.KM = Row1.NM;
                // KM is at least SM, and HM is at least AM.
                if (Row1.KM < Row1.SM) Row1.KM = Row1.SM;
                Row1.DM = RowD.OI;
                Row1.ZM = Row1.KM + Row1.DM;
                Row1.TM = Row1.RM + Row1.FM;
                Row1.AM = RowD.JI;
                Row1.HM = Row1.TM;
                if (Row1.HM < Row1.AM) Row1.HM = Row1.AM;
                if (ISI(Row1.CM))
                {
                    U.KI = Row1.HM;
                    return GMD.N(6057);
                }
            }
            return GMD.N(403391);
        }
    }
}
