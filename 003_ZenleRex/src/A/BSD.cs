using System;
using System.Data;

using static ZenleRex.TaxEngine2018.TaxDataRep;
namespace A
{
    public class BSD : BIS    {
        public BSD(PSD C)
            : base(C) {
        }
        /// <summary>
        /// Builds the sales tax return row from the GST370 row and the HST 13% and 14% rows at the
        /// same index P, and copies the net result to Q.FI.
        /// </summary>
        public override string AG() {
            OUM gstRow = O.TS.GST370.Rows[P] as OUM;
            DataRow hst12Row = O.TS.HST370_12.Rows[P];
            GUM hst13Row = O.TS.HST370_13.Rows[P] as GUM;
            XUM hst14Row = O.TS.HST370_14.Rows[P] as XUM;
            gstRow.N = CI.N + GMD.N(224) + YNI((DataRow)CI, GMD.N(16298));
            gstRow.S = PSD.N;
            double amount = 0;
            double total = 0;
            string index;
            // Nineteen lines are read, each stored as the first column minus the second and added
            // to the total. For example, 500 minus 120 stores 380.
            for (int i = 1; i <= 19; i++) {
                index = Convert.ToString(i);
                amount = Convert.ToDouble(gstRow[GMD.N(397255) + index]) - Convert.ToDouble(gstRow[GMD.N(397266) + index]);
                gstRow[GMD.N(397277) + index] = amount;
                total += amount;
            }
            gstRow.D = gstRow.EM = total;
            gstRow.Z = gstRow.NM = gstRow.SM - gstRow.KM;
            total = 0;
            // This table has twenty lines, one more than the first loop. The same subtract, store
            // and add pattern applies.
            for (int i = 1; i <= 20; i++) {
                index = Convert.ToString(i);
                amount = Convert.ToDouble(gstRow[GMD.N(397288) + index]) - Convert.ToDouble(gstRow[GMD.N(397299) + index]);
                gstRow[GMD.N(397310) + index] = amount;
                total += amount;
            }
            gstRow.GD = total;
            gstRow.SZ = gstRow.XD - gstRow.YD;
            // QD and IZ are forced to zero, so B, and therefore Q, is always zero here.
            gstRow.QD = 0;
            gstRow.IZ = 0;
            total = 0;
            for (int i = 1; i <= 20; i++) {
                index = Convert.ToString(i);
                amount = Convert.ToDouble(hst13Row[GMD.N(397288) + index]) - Convert.ToDouble(hst13Row[GMD.N(397299) + index]);
                hst13Row[GMD.N(397310) + index] = amount;
                total += amount;
            }
            gstRow.UD = total;
            gstRow.EZ = EMI(hst13Row.VE, hst13Row.GE);
            total = 0;
            for (int i = 1; i <= 20; i++) {
                index = Convert.ToString(i);
                amount = Convert.ToDouble(hst14Row[GMD.N(397288) + index]) - Convert.ToDouble(hst14Row[GMD.N(397299) + index]);
                hst14Row[GMD.N(397310) + index] = amount;
                total += amount;
            }
            gstRow.VD = total;
            gstRow.NZ = EMI(hst14Row.VE, hst14Row.GE);
            gstRow.R = gstRow.D + gstRow.Z;
            // Tax is taken out of a tax-included amount as rate over (100 + rate). For example,
            // 105 times 5/105 gives 5.
            gstRow.T = gstRow.R * 5 / 105F;
            gstRow.B = gstRow.QD + gstRow.IZ;
            gstRow.P = gstRow.UD + gstRow.EZ;
            gstRow.L = gstRow.VD + gstRow.NZ;
            gstRow.O = gstRow.GD + gstRow.SZ;
            gstRow.U = gstRow.O + gstRow.P + gstRow.B + gstRow.L;
            // Same extraction for 12, 13, 14 and 15 percent. For example, P = 113 gives V = 13.
            gstRow.Q = gstRow.B * 12 / 112F;
            gstRow.V = gstRow.P * 13 / 113F;
            gstRow.CI = gstRow.L * 14 / 114F;
            gstRow.II = gstRow.O * 15 / 115F;
            gstRow.EI = gstRow.Q + gstRow.V + gstRow.CI + gstRow.II;
            gstRow.RI = gstRow.DI + gstRow.ZI;
            gstRow.AI = gstRow.FI + gstRow.TI;
            gstRow.OI = gstRow.HI + gstRow.WI;
            gstRow.JI = gstRow.PI + gstRow.BI;
            gstRow.VI = gstRow.UI + gstRow.QI;
            gstRow.YI = gstRow.GI + gstRow.XI;
            gstRow.EE = gstRow.CE + gstRow.IE;
            gstRow.NE = gstRow.RI + gstRow.AI + gstRow.OI + gstRow.JI + gstRow.VI + gstRow.YI + gstRow.EE;
            // Each factor equals rate/(100 + rate) for 1, 2, 3, 7, 8, 9 and 10 percent. For
            // example, 1/101 is 0.0099 and 10/110 is 0.0909. NI below repeats this rebate total.
            gstRow.SE = NMI(gstRow.RI, 0.009900990099009901);
            gstRow.ME = NMI(gstRow.AI, 0.0196078431372549);
            gstRow.KE = NMI(gstRow.OI, 0.02912621359223301);
            gstRow.DE = NMI(gstRow.JI, 0.06542056074766354);
            gstRow.ZE = NMI(gstRow.VI, 0.07407407407407407);
            gstRow.RE = NMI(gstRow.YI, 0.08256880733944955);
            gstRow.FE = NMI(gstRow.EE, 0.09090909090909091);
            gstRow.TE = gstRow.SE + gstRow.ME + gstRow.KE + gstRow.DE + gstRow.ZE + gstRow.RE + gstRow.FE;
            gstRow.NI = gstRow.TE;
            // Total of the 5% tax, the tax for the 12 to 15 percent rates and the rate-based
            // rebates. It is passed on through Q.FI.
            gstRow.MI = gstRow.T + gstRow.EI + gstRow.NI;
            Q.FI = gstRow.MI;
            return GMD.N(3447);
        }
    }
}
