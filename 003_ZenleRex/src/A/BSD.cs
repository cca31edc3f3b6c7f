/*
 * Fills one return row from the engine's data cache. For three row sets it turns each numbered
 * pair of columns into a difference column and sums those differences into totals. It combines
 * those totals with paired fields into line values, scales them by fixed ratios, and writes the
 * final line into the user's tax result as Line457.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Data;

using static ZenleRex.TaxEngine2018.TaxDataRep;
namespace A
{
    public class BSD : TaxFormProcessor    {
        public BSD(TaxEngineManager C)
            : base(C) {
        }
        public override string ProcessForm() {
            // Rows are found by the inherited rowId. gstRow, hst13Row and hst14Row come through
            // as-casts, so a row of any other type gives null and the first member access on it
            // throws.
            GST370Row gstRow = engMgr.DataCache.GST370.Rows[rowId] as GST370Row;
            DataRow hst12Row = engMgr.DataCache.HST370_12.Rows[rowId];
            HST370_13Row hst13Row = engMgr.DataCache.HST370_13.Rows[rowId] as HST370_13Row;
            HST370_14Row hst14Row = engMgr.DataCache.HST370_14.Rows[rowId] as HST370_14Row;
            // The display name is the first name, a separator string, and one more column read
            // through GetString.
            gstRow.Fname = userInfo.FirstName + GMD.N(224) + GetString((DataRow)userInfo, GMD.N(16298));
            gstRow.year = TaxEngineManager.TAX_YEARST;
            double amount = 0;
            double total = 0;
            string index;
            for (int i = 1; i <= 19; i++) {
                index = Convert.ToString(i);
                amount = Convert.ToDouble(gstRow[GMD.N(397255) + index]) - Convert.ToDouble(gstRow[GMD.N(397266) + index]);
                gstRow[GMD.N(397277) + index] = amount;
                total += amount;
            }
            // The same total goes to both Line1 and GSTA.
            gstRow.Line1 = gstRow.GSTA = total;
            gstRow.Line2 = gstRow.GSTB = gstRow.GSTB1 - gstRow.GSTB2;
            total = 0;
            // This loop runs over 20 indices with a second set of column names. The same three
            // names are reused for hst13Row and hst14Row below.
            for (int i = 1; i <= 20; i++) {
                index = Convert.ToString(i);
                amount = Convert.ToDouble(gstRow[GMD.N(397288) + index]) - Convert.ToDouble(gstRow[GMD.N(397299) + index]);
                gstRow[GMD.N(397310) + index] = amount;
                total += amount;
            }
            gstRow.HSTE = total;
            gstRow.CCA_E = gstRow.HSTD1 - gstRow.HSTD2;
            // HSTB and CCA_B are forced to zero, so Line7_2 and Line9 always come out as 0.
            gstRow.HSTB = 0;
            gstRow.CCA_B = 0;
            total = 0;
            for (int i = 1; i <= 20; i++) {
                index = Convert.ToString(i);
                amount = Convert.ToDouble(hst13Row[GMD.N(397288) + index]) - Convert.ToDouble(hst13Row[GMD.N(397299) + index]);
                hst13Row[GMD.N(397310) + index] = amount;
                total += amount;
            }
            gstRow.HSTC = total;
            gstRow.CCA_C = Sub(hst13Row.VE, hst13Row.GE);
            total = 0;
            for (int i = 1; i <= 20; i++) {
                index = Convert.ToString(i);
                amount = Convert.ToDouble(hst14Row[GMD.N(397288) + index]) - Convert.ToDouble(hst14Row[GMD.N(397299) + index]);
                hst14Row[GMD.N(397310) + index] = amount;
                total += amount;
            }
            gstRow.HSTD = total;
            gstRow.CCA_D = Sub(hst14Row.VE, hst14Row.GE);
            // Line4 is Line3 scaled by 5/105. For example, Line3 = 2100 gives Line4 = 100.
            gstRow.Line3 = gstRow.Line1 + gstRow.Line2;
            gstRow.Line4 = gstRow.Line3 * 5 / 105F;
            gstRow.Line7_2 = gstRow.HSTB + gstRow.CCA_B;
            gstRow.Line7_1 = gstRow.HSTC + gstRow.CCA_C;
            gstRow.Line7_3 = gstRow.HSTD + gstRow.CCA_D;
            gstRow.Line7 = gstRow.HSTE + gstRow.CCA_E;
            gstRow.Line8 = gstRow.Line7 + gstRow.Line7_1 + gstRow.Line7_2 + gstRow.Line7_3;
            // Each group is scaled by n/(100+n), with n being 12, 13, 14 and 15. For example,
            // Line7 = 1150 gives Line12 = 150.
            gstRow.Line9 = gstRow.Line7_2 * 12 / 112F;
            gstRow.Line10 = gstRow.Line7_1 * 13 / 113F;
            gstRow.Line11 = gstRow.Line7_3 * 14 / 114F;
            gstRow.Line12 = gstRow.Line7 * 15 / 115F;
            gstRow.Line13 = gstRow.Line9 + gstRow.Line10 + gstRow.Line11 + gstRow.Line12;
            // Seven pairs are summed into A3 through G3, and L6486 holds their grand total.
            gstRow.A3 = gstRow.A1 + gstRow.A2;
            gstRow.B3 = gstRow.B1 + gstRow.B2;
            gstRow.C3 = gstRow.C1 + gstRow.C2;
            gstRow.D3 = gstRow.D1 + gstRow.D2;
            gstRow.E3 = gstRow.E1 + gstRow.E2;
            gstRow.F3 = gstRow.F1 + gstRow.F2;
            gstRow.G3 = gstRow.G1 + gstRow.G2;
            gstRow.L6486 = gstRow.A3 + gstRow.B3 + gstRow.C3 + gstRow.D3 + gstRow.E3 + gstRow.F3 + gstRow.G3;
            // Each pair total goes through DolMultiply with its own fixed factor, and the factors
            // rise from A3 to G3. F12 collects the seven results.
            gstRow.F5 = DolMultiply(gstRow.A3, 0.009900990099009901);
            gstRow.F6 = DolMultiply(gstRow.B3, 0.0196078431372549);
            gstRow.F7 = DolMultiply(gstRow.C3, 0.02912621359223301);
            gstRow.F8 = DolMultiply(gstRow.D3, 0.06542056074766354);
            gstRow.F9 = DolMultiply(gstRow.E3, 0.07407407407407407);
            gstRow.F10 = DolMultiply(gstRow.F3, 0.08256880733944955);
            gstRow.F11 = DolMultiply(gstRow.G3, 0.09090909090909091);
            gstRow.F12 = gstRow.F5 + gstRow.F6 + gstRow.F7 + gstRow.F8 + gstRow.F9 + gstRow.F10 + gstRow.F11;
            gstRow.Line14 = gstRow.F12;
            // Line15 adds the three parts and is copied to Line457 on the shared tax result.
            gstRow.Line15 = gstRow.Line4 + gstRow.Line13 + gstRow.Line14;
            userTaxResult.Line457 = gstRow.Line15;
            return GMD.N(3447);
        }
    }
}
