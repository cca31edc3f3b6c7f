 /*
  * Computes the T657P1, T657P2 and T657P2_1 rows at rowId from the T657P3 row, the UserSchedule3
  * and T2017 rows and the shared user* values, and writes the final Ruw.RI into
  * userTaxableIncome.V. First it sums the T657P3 fields and builds the RowU totals. Then it runs a
  * chain of blocks, each working against a fixed limit reduced by Rvw.Lk. A block is computed only
  * when its flag string on RowU is null or does not start with GMD.N(7217); otherwise it passes
  * the earlier amount forward unchanged. The running amount moves through dEndChange and through
  * Ruw or RtU fields, so the blocks must keep this order.
  */
 using System;
 using ZenleRex.TaxEngine2018;

namespace A
{
    public class KMD : TaxFormProcessor
    {
        public KMD(TaxEngineManager PublicOneTax)
            : base(PublicOneTax) { }
        public override String ProcessForm()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.UserSchedule3Row RowX = engMgr.DataCache.UserSchedule3.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserSchedule3Row;
            ZenleRex.TaxEngine2018.TaxDataRep.T657P1Row RowU = engMgr.DataCache.T657P1.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T657P1Row;
            ZenleRex.TaxEngine2018.TaxDataRep.T657P2Row Ruw = engMgr.DataCache.T657P2.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T657P2Row;
            ZenleRex.TaxEngine2018.TaxDataRep.T657P2_1Row RtU = engMgr.DataCache.T657P2_1.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T657P2_1Row;
            ZenleRex.TaxEngine2018.TaxDataRep.T657P3Row Rvw = engMgr.DataCache.T657P3.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T657P3Row;
            ZenleRex.TaxEngine2018.TaxDataRep.T2017Row RowD = engMgr.DataCache.T2017.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T2017Row;
            // Only RowU, Ruw and Rvw are null-checked. RowX, RtU and RowD are used below and must
            // exist at rowId.
            if (RowU == null || Ruw == null || Rvw == null) return GMD.N(6057);
            Rvw.F8 = Sub(Rvw.C1, Rvw.D1);
            Rvw.F9 = Sub(Rvw.C2, Rvw.D2);
            String at;
            double Total = 0.0;
            double AB68;
            for (int i = 5; i <= 14; ++i)
            {
                at = Convert.ToString(i);
                AB68 = Sub(Convert.ToDouble(Rvw[GMD.N(1901) + at]), Convert.ToDouble(Rvw[GMD.N(452) + at]));
                Rvw[GMD.N(416) + at] = AB68;
                Total += AB68;
            }
            RowU.WI = Total;
            Rvw.Lg = Rvw.Lf / 3.0;
            Rvw.Le = Rvw.Ld / 3.0;
            Rvw.Lc = Rvw.Lb * 0.25;
            // Lk removes a quarter of Lb and a third of Ld and of Lf from the sum. Example: Lb =
            // 400, Ld = 300 and Lf = 600, with the other terms zero, give Lc = 100, Le = 100, Lg =
            // 200 and Lk = 900. Every block below subtracts Lk from its limit.
            Rvw.Lk = Rvw.La + Rvw.Lb - Rvw.Lc + Rvw.Ld - Rvw.Le + Rvw.Lf - Rvw.Lg +
                     Rvw.Lh - Rvw.Li + Rvw.Lj;
            RowU.N = RowX.Line107 + RowX.Line110 + RowX.BE + RowD.O + RowD.II;
            RowU.M = RowU.N;
            RowU.S = RowU.M * 0.5;
            // K is fixed at zero, so D is half of N floored at zero, and W adds nothing to A when
            // O is formed.
            RowU.K = 0.0;
            RowU.D = RowU.S + RowU.K;
            if (RowU.D < 0.0) RowU.D = 0.0;
            double AB57 = GetValue(engMgr.DataCache.RC310, GMD.N(403322));
            if (AB57 < 0.0) AB57 = 0.0;
            RowU.Z = RowX.CD + AB57;
            RowU.T = RowX.JK;
            if (RowU.T < 0.0) RowU.T = 0.0;
            RowU.R = RowU.T * 0.5;
            RowU.A = RowU.Z - RowU.R;
            RowU.W = RowU.K;
            RowU.O = RowU.A + RowU.W;
            if (RowU.O < 0.0) RowU.O = 0.0;
            // P is the smaller of D and O. L below is Line253 clamped to the range 0 to A.
            // Example: Line253 = 5000 and A = 3000 give L = 3000.
            RowU.P = RowU.D < RowU.O ? RowU.D : RowU.O;
            RowU.L = userTaxableIncome.Line253;
            if (RowU.L > RowU.A) RowU.L = RowU.A;
            if (RowU.L < 0.0) RowU.L = 0.0;
            RowU.U = GetValue(GMD.N(4847), GMD.N(4982) );
            RowU.B = Sub(RowU.L, RowU.U);
            RowU.Q = userNetIncome.V;
            RowU.V = RowU.B + RowU.Q;
            RowU.CI = Sub(RowU.P, RowU.V);
            // FI, II, EI, NI, MI, KI, DI, ZI, AI, HI and BI on RowU are not assigned in this
            // method, so their stored values flow into RI, TI and JI.
            RowU.RI = RowU.P + RowU.FI;
            RowU.TI = RowU.II + RowU.EI + RowU.NI + RowU.MI + RowU.KI + RowU.DI + RowU.ZI + RowU.RI;
            RowU.OI = RowU.V;
            RowU.PI = GetValue(GMD.N(4847), GMD.N(15260));
            RowU.JI = RowU.AI + RowU.HI + RowU.WI + RowU.OI + RowU.PI + RowU.BI;
            RowU.UI = Sub(RowU.TI, RowU.JI);
            double dEndChange = 0.0;
            // Ruw.P is the smaller of Sub(375000, Lk) and half of RowD.Z plus RowD.II. When the
            // flag skips this block, P is zero, and later blocks still read it through NI and PI.
            if (RowU.IsQINull() || !RowU.QI.StartsWith(GMD.N(7217)))
            {
                Ruw.N = 375000;
                Ruw.S = Rvw.Lk;
                Ruw.M = Sub(Ruw.N, Ruw.S);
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
            // Both branches overwrite dEndChange with MI, so the first block's amount reaches this
            // block only through Ruw.P, which NI floors at zero. Example: U = 3000, CI = 1000 and
            // P = 500 give EI = 1000, NI = 500 and MI = 1500.
            if (RowU.IsVINull() || !RowU.VI.StartsWith(GMD.N(7217)))
            {
                Ruw.B = 400000;
                Ruw.L = Rvw.Lk;
                Ruw.U = Sub(Ruw.B, Ruw.L);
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
            if (RowU.IsGINull() || !RowU.GI.StartsWith(GMD.N(7217)))
            {
                Ruw.KI = 406800;
                Ruw.DI = Rvw.Lk;
                Ruw.ZI = Sub(Ruw.KI, Ruw.DI);
                Ruw.TI = RowD.O;
                Ruw.AI = RowD.II;
                Ruw.HI = Ruw.TI + Ruw.AI;
                if (Ruw.HI < 0.0) Ruw.HI = 0.0;
                Ruw.WI = Ruw.HI * 0.5;
                Ruw.OI = Ruw.ZI;
                if (Ruw.OI > Ruw.WI) Ruw.OI = Ruw.WI;
                // A zero MI falls back to P, so PI still carries the first block's amount when the
                // second block produced nothing.
                Ruw.PI = Ruw.MI;
                if (Zero(Ruw.PI)) Ruw.PI = Ruw.P;
                if (Ruw.PI < 0.0) Ruw.PI = 0.0;
                Ruw.BI = Ruw.OI + Ruw.PI;
                dEndChange = Ruw.BI;
            }
            else
            {
                Ruw.OI = 0.0;
                Ruw.PI = Ruw.MI;
                if (Zero(Ruw.PI)) Ruw.PI = Ruw.P;
                if (Ruw.PI < 0.0) Ruw.PI = 0.0;
                Ruw.BI = Ruw.OI + Ruw.PI;
                dEndChange = Ruw.BI;
            }
            // ZS is SS plus the carried BI, capped at IS; the else branch passes BI on without
            // that cap. Example: CS = 2000 and IS = 4000 give SS = 2000, and with BI = 3000, KS =
            // 5000 and ZS = 4000.
            if (RowU.IsXINull() || !RowU.XI.StartsWith(GMD.N(7217)))
            {
                Ruw.XN = 500000;
                Ruw.YN = Rvw.Lk;
                Ruw.CS = Sub(Ruw.XN, Ruw.YN);
                Ruw.ES = RowD.A;
                Ruw.IS = DolMultiply(Ruw.ES, 0.5);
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
            // EE is the smaller of QI and YI, plus the carried amount. YI is half of RowD.A plus
            // RowD.II, floored at zero.
            if (RowU.IsYINull() || !RowU.YI.StartsWith(GMD.N(7217)))
            {
                Ruw.JI = 412088;
                Ruw.UI = Rvw.Lk;
                // This limit is reduced by the amount claimed before (UI) and the amount already
                // carried (dEndChange).
                Ruw.QI = Sub(Ruw.JI, Ruw.UI + dEndChange);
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
            if (RowU.IsCENull() || !RowU.CE.StartsWith(GMD.N(7217)))
            {
                Ruw.SE = 500000;
                Ruw.ME = Rvw.Lk;
                Ruw.KE = Sub(Ruw.SE, Ruw.ME + Ruw.EE);
                Ruw.DE = RowD.A;
                Ruw.RE = Ruw.DE * 0.5;
                if (Ruw.RE < 0.0) Ruw.RE = 0.0;
                Ruw.FE = Ruw.KE;
                if (Ruw.FE > Ruw.RE) Ruw.FE = Ruw.RE;
                Ruw.TE = Ruw.EE;
                Ruw.AE = Ruw.TE + Ruw.FE;
                Ruw.HE = Ruw.RE;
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
            // The else branch above does not set dEndChange, so this line takes the carry from HE
            // for both branches.
            dEndChange = Ruw.HE;
            if (RowU.IsIENull() || !RowU.IE.StartsWith(GMD.N(7217)))
            {
                RtU.N = 417858;
                RtU.S = Rvw.Lk;
                RtU.M = Sub(RtU.N, RtU.S);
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
            // RtU.M is assigned only in the first branch above. When that branch is skipped, these
            // comparisons use the value already stored in the row. The 500000 block runs only when
            // all three DblGtEq1 checks pass.
            if (DblGtEq1(RowU.CI, RtU.M) &&
                DblGtEq1(RowU.UI, RtU.M) &&
                DblGtEq1(RtU.W, RtU.M))
            {
                RtU.O = 500000;
                RtU.P = Rvw.Lk;
                RtU.B = Sub(RtU.O, RtU.P);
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
            if (RowU.IsNENull() || !RowU.NE.StartsWith(GMD.N(7217)))
            {
                Ruw.WE = 424126;
                Ruw.BE = Rvw.Lk;
                // JE is the limit after Lk and the carried amount are taken off. MN is half of the
                // five summed inputs, floored at zero and capped at JE. Ruw.JE is set only here,
                // yet the test below reads it either way.
                Ruw.JE = Sub(Ruw.WE, Ruw.BE + dEndChange);
                Ruw.UE = RowX.Line107;
                Ruw.QE = RowX.Line110;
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
            if (DblGtEq1(RowU.CI, Ruw.JE) &&
                DblGtEq1(RowU.UI, Ruw.JE) &&
                DblGtEq1(Ruw.DN, Ruw.JE))
            {
                Ruw.ZN = 500000;
                Ruw.RN = Rvw.Lk;
                Ruw.FN = Sub(Ruw.ZN, Ruw.RN + Ruw.DN);
                Ruw.TN = RowX.Line110;
                Ruw.AN = RowX.BE;
                Ruw.HN = RowD.A;
                Ruw.WN = Ruw.TN + Ruw.AN + Ruw.HN;
                if (Ruw.WN < 0.0) Ruw.WN = 0.0;
                Ruw.PN = Ruw.WN * 0.5;
                Ruw.QN = Ruw.PN;
                if (Ruw.QN > Ruw.FN) Ruw.QN = Ruw.FN;
                Ruw.VN = Ruw.DN;
                Ruw.GN = Ruw.QN + Ruw.VN;
                // Total becomes the smallest of RowU.CI, RowU.UI and GN. Example: CI = 5000, UI =
                // 4000 and GN = 4500 give 4000.
                Total = RowU.CI;
                if (Total > RowU.UI) Total = RowU.UI;
                if (Total > Ruw.GN) Total = Ruw.GN;
                // With the GMD.N(403333) box unchecked, RI takes Total. With it checked, the
                // stored RI is kept, but outside engMgr.Loading it is lowered to Total when
                // larger. Example: a checked RI = 6000 with Total = 4000 gives RI = 4000.
                if (!IsChecked(Ruw, GMD.N(403333) )) Ruw.RI = Total;
                if (!engMgr.Loading && Total < Ruw.RI) Ruw.RI = Total;
            }
            else
            {
                // This path clears UN, GN, WN and FN and limits Total by DN instead of GN.
                Ruw.UN = Ruw.GN = 0.0;
                Ruw.WN = Ruw.FN = 0.0;
                Total = RowU.CI;
                if (Total > RowU.UI) Total = RowU.UI;
                if (Total > Ruw.DN) Total = Ruw.DN;
                if (!IsChecked(Ruw, GMD.N(403333) )) Ruw.RI = Total;
                if (!engMgr.Loading && Ruw.RI > Total) Ruw.RI = Total;
            }
            // DMD's PTQE1Calc also reads userTaxableIncome.V, as L131.
            userTaxableIncome.V = Ruw.RI;
            return GMD.N(6057);
        }
    }
}
