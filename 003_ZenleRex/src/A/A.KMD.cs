 using System;

namespace A
{
    public class KMD : BIS
    {
        public KMD(PSD PublicOneTax)
            : base(PublicOneTax) { }
        public override String AG()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.MCK RowX = O.TS.UserSchedule3.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.MCK;
            ZenleRex.TaxEngine2018.TaxDataRep.MYM RowU = O.TS.T657P1.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.MYM;
            ZenleRex.TaxEngine2018.TaxDataRep.KYM Ruw = O.TS.T657P2.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.KYM;
            ZenleRex.TaxEngine2018.TaxDataRep.DYM RtU = O.TS.T657P2_1.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.DYM;
            ZenleRex.TaxEngine2018.TaxDataRep.ZYM Rvw = O.TS.T657P3.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.ZYM;
            ZenleRex.TaxEngine2018.TaxDataRep.RXM RowD = O.TS.T2017.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.RXM;
            if (RowU == null || Ruw == null || Rvw == null) return GMD.N(6057);
            // Items 5 to 14 are each computed with EMI from a pair of columns whose names are
            // built by concatenation. The results are stored and summed into WI.
            Rvw.BE = EMI(Rvw.RI, Rvw.QI);
            Rvw.JE = EMI(Rvw.FI, Rvw.VI);
            String at;
            double Total = 0.0;
            double AB68;
            for (int i = 5; i <= 14; ++i)
            {
                at = Convert.ToString(i);
                AB68 = EMI(Convert.ToDouble(Rvw[GMD.N(1901) + at]), Convert.ToDouble(Rvw[GMD.N(452) + at]));
                Rvw[GMD.N(416) + at] = AB68;
                Total += AB68;
            }
            RowU.WI = Total;
            // Some inputs are reduced before they are added: KS and SS by a third, IS by a
            // quarter, and FS is subtracted.
            Rvw.ZS = Rvw.KS / 3.0;
            Rvw.MS = Rvw.SS / 3.0;
            Rvw.ES = Rvw.IS * 0.25;
            Rvw.AS = Rvw.CS + Rvw.IS - Rvw.ES + Rvw.SS - Rvw.MS + Rvw.KS - Rvw.ZS +
                     Rvw.RS - Rvw.FS + Rvw.TS;
            RowU.N = RowX.CI + RowX.GI + RowX.BE + RowD.O + RowD.II;
            RowU.M = RowU.N;
            RowU.S = RowU.M * 0.5;
            RowU.K = 0.0;
            RowU.D = RowU.S + RowU.K;
            // The half-share of combined gains never goes below zero.
            if (RowU.D < 0.0) RowU.D = 0.0;
            double AB57 = XNI(O.TS.RC310, GMD.N(403322));
            if (AB57 < 0.0) AB57 = 0.0;
            RowU.Z = RowX.CD + AB57;
            RowU.T = RowX.JK;
            if (RowU.T < 0.0) RowU.T = 0.0;
            RowU.R = RowU.T * 0.5;
            RowU.A = RowU.Z - RowU.R;
            RowU.W = RowU.K;
            RowU.O = RowU.A + RowU.W;
            if (RowU.O < 0.0) RowU.O = 0.0;
            // P takes the smaller of D and O.
            RowU.P = RowU.D < RowU.O ? RowU.D : RowU.O;
            RowU.L = V.Q;
            if (RowU.L > RowU.A) RowU.L = RowU.A;
            if (RowU.L < 0.0) RowU.L = 0.0;
            RowU.U = XNI(GMD.N(4847), GMD.N(4982) );
            RowU.B = EMI(RowU.L, RowU.U);
            RowU.Q = B.V;
            RowU.V = RowU.B + RowU.Q;
            RowU.CI = EMI(RowU.P, RowU.V);
            RowU.RI = RowU.P + RowU.FI;
            RowU.TI = RowU.II + RowU.EI + RowU.NI + RowU.MI + RowU.KI + RowU.DI + RowU.ZI + RowU.RI;
            RowU.OI = RowU.V;
            RowU.PI = XNI(GMD.N(4847), GMD.N(15260));
            RowU.JI = RowU.AI + RowU.HI + RowU.WI + RowU.OI + RowU.PI + RowU.BI;
            RowU.UI = EMI(RowU.TI, RowU.JI);
            double dEndChange = 0.0;
            // The yearly limit blocks run in a fixed order. Each block starts from the amount
            // carried forward by the previous block, using Ruw.P, Ruw.MI, Ruw.BI, Ruw.ZS, Ruw.EE,
            // Ruw.HE and so on. Reordering them changes the result.
            if (RowU.TM() || !RowU.QI.StartsWith(GMD.N(7217)))
            {
                Ruw.N = 375000;
                Ruw.S = Rvw.AS;
                Ruw.M = EMI(Ruw.N, Ruw.S);
                Ruw.D = RowD.Z;
                Ruw.Z = RowD.II;
                Ruw.R = Ruw.D + Ruw.Z;
                Ruw.O = Ruw.R * 0.5;
                Ruw.P = Ruw.M;
                if (Ruw.P > Ruw.O) Ruw.P = Ruw.O;
                dEndChange = Ruw.P;
            }
            else
                Ruw.P = 0.0;
            if (RowU.HM() || !RowU.VI.StartsWith(GMD.N(7217)))
            {
                Ruw.B = 400000;
                Ruw.L = Rvw.AS;
                Ruw.U = EMI(Ruw.B, Ruw.L);
                Ruw.Q = RowD.Z;
                Ruw.V = RowD.II;
                Ruw.II = Ruw.Q + Ruw.V;
                if (Ruw.II < 0.0) Ruw.II = 0.0;
                Ruw.CI = Ruw.II * 0.5;
                Ruw.EI = Ruw.U;
                if (Ruw.EI > Ruw.CI) Ruw.EI = Ruw.CI;
                Ruw.NI = Ruw.P;
                if (Ruw.NI < 0.0) Ruw.NI = 0.0;
                Ruw.MI = Ruw.EI + Ruw.NI;
                dEndChange = Ruw.MI;
            }
            else
            {
                Ruw.EI = 0.0;
                Ruw.NI = Ruw.P;
                if (Ruw.NI < 0.0) Ruw.NI = 0.0;
                Ruw.MI = Ruw.EI + Ruw.NI;
                dEndChange = Ruw.MI;
            }
            if (RowU.OM() || !RowU.GI.StartsWith(GMD.N(7217)))
            {
                Ruw.KI = 406800;
                Ruw.DI = Rvw.AS;
                Ruw.ZI = EMI(Ruw.KI, Ruw.DI);
                Ruw.TI = RowD.O;
                Ruw.AI = RowD.II;
                Ruw.HI = Ruw.TI + Ruw.AI;
                if (Ruw.HI < 0.0) Ruw.HI = 0.0;
                Ruw.WI = Ruw.HI * 0.5;
                Ruw.OI = Ruw.ZI;
                if (Ruw.OI > Ruw.WI) Ruw.OI = Ruw.WI;
                Ruw.PI = Ruw.MI;
                if (NSI(Ruw.PI)) Ruw.PI = Ruw.P;
                if (Ruw.PI < 0.0) Ruw.PI = 0.0;
                Ruw.BI = Ruw.OI + Ruw.PI;
                dEndChange = Ruw.BI;
            }
            else
            {
                Ruw.OI = 0.0;
                Ruw.PI = Ruw.MI;
                if (NSI(Ruw.PI)) Ruw.PI = Ruw.P;
                if (Ruw.PI < 0.0) Ruw.PI = 0.0;
                Ruw.BI = Ruw.OI + Ruw.PI;
                dEndChange = Ruw.BI;
            }
            if (RowU.BM() || !RowU.XI.StartsWith(GMD.N(7217)))
            {
                Ruw.XN = 500000;
                Ruw.YN = Rvw.AS;
                Ruw.CS = EMI(Ruw.XN, Ruw.YN);
                Ruw.ES = RowD.A;
                // NMI is given ES and 0.5, where other blocks multiply by 0.5 directly.
                Ruw.IS = NMI(Ruw.ES, 0.5);
                Ruw.SS = Ruw.CS;
                if (Ruw.SS > Ruw.IS) Ruw.SS = Ruw.IS;
                Ruw.MS = Ruw.BI;
                Ruw.KS = Ruw.SS + Ruw.MS;
                Ruw.ZS = Ruw.KS;
                if (Ruw.ZS > Ruw.IS) Ruw.ZS = Ruw.IS;
                dEndChange = Ruw.ZS;
            }
            else
            {
                Ruw.SS = 0.0;
                Ruw.MS = Ruw.BI;
                Ruw.KS = Ruw.SS + Ruw.MS;
                Ruw.ZS = Ruw.KS;
                dEndChange = Ruw.ZS;
            }
            if (RowU.JM() || !RowU.YI.StartsWith(GMD.N(7217)))
            {
                Ruw.JI = 412088;
                Ruw.UI = Rvw.AS;
                // This limit is reduced by the amount already carried (dEndChange), not by Rvw.AS,
                // even though UI is set to Rvw.AS.
                Ruw.QI = EMI(Ruw.JI, dEndChange);
                Ruw.VI = RowD.A;
                Ruw.GI = RowD.II;
                Ruw.XI = Ruw.VI + Ruw.GI;
                if (Ruw.XI < 0.0) Ruw.XI = 0.0;
                Ruw.YI = Ruw.XI * 0.5;
                Ruw.CE = Ruw.QI;
                if (Ruw.CE > Ruw.YI) Ruw.CE = Ruw.YI;
                Ruw.IE = dEndChange;
                Ruw.EE = Ruw.CE + Ruw.IE;
                dEndChange = Ruw.EE;
            }
            else
            {
                Ruw.CE = 0.0;
                Ruw.IE = dEndChange;
                Ruw.EE = Ruw.CE + Ruw.IE;
                dEndChange = Ruw.EE;
            }
            if (RowU.QM() || !RowU.CE.StartsWith(GMD.N(7217)))
            {
                Ruw.SE = 500000;
                Ruw.ME = Rvw.AS;
                Ruw.KE = EMI(Ruw.SE, Ruw.ME + Ruw.EE);
                Ruw.DE = RowD.A;
                Ruw.RE = Ruw.DE * 0.5;
                if (Ruw.RE < 0.0) Ruw.RE = 0.0;
                Ruw.FE = Ruw.KE;
                if (Ruw.FE > Ruw.RE) Ruw.FE = Ruw.RE;
                Ruw.TE = Ruw.EE;
                Ruw.AE = Ruw.TE + Ruw.FE;
                Ruw.HE = Ruw.RE;
                // HE is the smaller of half of RowD.A and the running total. The else branch
                // leaves it uncapped.
                if (Ruw.HE > Ruw.AE) Ruw.HE = Ruw.AE;
                dEndChange = Ruw.HE;
            }
            else
            {
                Ruw.FE = 0.0;
                Ruw.TE = Ruw.EE;
                Ruw.AE = Ruw.TE + Ruw.FE;
                Ruw.HE = Ruw.AE;
            }
            dEndChange = Ruw.HE;
            if (RowU.GM() || !RowU.IE.StartsWith(GMD.N(7217)))
            {
                RtU.N = 417858;
                RtU.S = Rvw.AS;
                RtU.M = EMI(RtU.N, RtU.S);
                RtU.K = RowD.A;
                RtU.D = RowD.II;
                RtU.Z = RtU.K + RtU.D;
                RtU.R = RtU.Z * 0.5;
                RtU.T = RtU.M;
                if (RtU.T > RtU.R) RtU.T = RtU.R;
                RtU.A = dEndChange;
                RtU.W = RtU.T + RtU.A;
                dEndChange = RtU.W;
            }
            else
            {
                RtU.T = 0.0;
                RtU.A = dEndChange;
                RtU.W = RtU.T + RtU.A;
                dEndChange = RtU.W;
            }
            // A block runs only if ASI holds for each of the three amounts against RtU.M.
            if (ASI(RowU.CI, RtU.M) &&
                ASI(RowU.UI, RtU.M) &&
                ASI(RtU.W, RtU.M))
            {
                RtU.O = 500000;
                RtU.P = Rvw.AS;
                RtU.B = EMI(RtU.O, RtU.P);
                RtU.L = RowD.A;
                RtU.U = RtU.L * 0.5;
                RtU.Q = RtU.B;
                if (RtU.Q > RtU.U) RtU.Q = RtU.U;
                RtU.V = RtU.W;
                RtU.CI = RtU.Q + RtU.V;
                RtU.II = RtU.CI;
                if (RtU.II > RtU.U) RtU.II = RtU.U;
                dEndChange = RtU.II;
            }
            else
            {
                RtU.Q = 0.0;
                RtU.V = RtU.W;
                RtU.CI = RtU.Q + RtU.V;
                RtU.II = RtU.CI;
                dEndChange = RtU.II;
            }
            if (RowU.IK() || !RowU.NE.StartsWith(GMD.N(7217)))
            {
                Ruw.WE = 424126;
                Ruw.BE = Rvw.AS;
                Ruw.JE = EMI(Ruw.WE, Ruw.BE + dEndChange);
                Ruw.UE = RowX.CI;
                Ruw.QE = RowX.GI;
                Ruw.VE = RowX.BE;
                Ruw.GE = RowD.A;
                Ruw.XE = RowD.II;
                Ruw.YE = Ruw.UE + Ruw.QE + Ruw.VE + Ruw.GE + Ruw.XE;
                if (Ruw.YE < 0.0) Ruw.YE = 0.0;
                Ruw.CN = Ruw.YE * 0.5;
                Ruw.MN = Ruw.CN;
                if (Ruw.MN > Ruw.JE) Ruw.MN = Ruw.JE;
                Ruw.KN = dEndChange;
                Ruw.DN = Ruw.MN + Ruw.KN;
            }
            else
            {
                Ruw.MN = 0.0;
                Ruw.KN = dEndChange;
                Ruw.DN = Ruw.MN + Ruw.KN;
            }
            if (ASI(RowU.CI, Ruw.JE) &&
                ASI(RowU.UI, Ruw.JE) &&
                ASI(Ruw.DN, Ruw.JE))
            {
                Ruw.ZN = 500000;
                Ruw.RN = Rvw.AS;
                Ruw.FN = EMI(Ruw.ZN, Ruw.RN + Ruw.DN);
                Ruw.TN = RowX.GI;
                Ruw.AN = RowX.BE;
                Ruw.HN = RowD.A;
                Ruw.WN = Ruw.TN + Ruw.AN + Ruw.HN;
                if (Ruw.WN < 0.0) Ruw.WN = 0.0;
                Ruw.PN = Ruw.WN * 0.5;
                Ruw.QN = Ruw.PN;
                if (Ruw.QN > Ruw.FN) Ruw.QN = Ruw.FN;
                Ruw.VN = Ruw.DN;
                Ruw.GN = Ruw.QN + Ruw.VN;
                Total = RowU.CI;
                if (Total > RowU.UI) Total = RowU.UI;
                if (Total > Ruw.GN) Total = Ruw.GN;
                // TMI is passed the row and a field name. When it returns false, RI is set to the
                // smallest of CI, UI and the running total. When O.FS is false, RI is also never
                // allowed above that minimum.
                if (!TMI(Ruw, GMD.N(403333) )) Ruw.RI = Total;
                if (!O.FS && Total < Ruw.RI) Ruw.RI = Total;
            }
            else
            {
                Ruw.UN = Ruw.GN = 0.0;
                Ruw.WN = Ruw.FN = 0.0;
                Total = RowU.CI;
                if (Total > RowU.UI) Total = RowU.UI;
                if (Total > Ruw.DN) Total = Ruw.DN;
                if (!TMI(Ruw, GMD.N(403333) )) Ruw.RI = Total;
                if (!O.FS && Ruw.RI > Total) Ruw.RI = Total;
            }
            V.V = Ruw.RI;
            return GMD.N(6057);
        }
    }
}
