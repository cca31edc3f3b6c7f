/*
 * Works out capital gain and schedule amounts for one return row. AG drives the work: unless its
 * flag is set, it first runs ComputeCapitalGains and ComputeScheduleTotals. It then adds T3 slip
 * amounts, halves the result into userIncome.Line127, reruns dependent processors when that
 * differs from stored values, copies figures to a linked spouse return, and calls one more
 * processor.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Data;

using static ZenleRex.TaxEngine2018.TaxDataRep;
namespace A
{
    public class YSD : TaxFormProcessor    {
        /// <summary>
        /// Read once in the constructor at rowId. FIE and ComputeScheduleTotals write and read it.
        /// </summary>
        private UserCapitalGainRow capitalGainRow;
        public YSD(TaxEngineManager C)
            : base(C) {
            capitalGainRow = engMgr.DataCache.UserCapitalGain.Rows[rowId] as UserCapitalGainRow;
        }
        /// <summary>
        /// Sums proceeds, cost and expenses over rows whose marker column is null, contains one
        /// string or starts with another. Gain is proceeds minus cost minus expenses, so a row of
        /// 1000, 600 and 50 adds 350. With no table, TE and WE are set to zero while AE and HE keep
        /// their earlier values.
        /// </summary>
        public void FIE() {
            double proceeds = 0;
            double cost = 0;
            double expenses = 0;
            double gain = 0;
            DataTable table = engMgr.FindTable(GMD.N(14518));
            if (table == null) {
                capitalGainRow.TE = proceeds;
                capitalGainRow.WE = gain;
                return;
            }
            foreach (DataRow row in table.Rows) {
                // Any conversion failure in a row is ignored. A row is added only when all of its
                // values convert, so a partly read row is not counted.
                try {
                    if (row.IsNull(GMD.N(14529)) || row[GMD.N(14529)].ToString().Contains(GMD.N(397338)) || row[GMD.N(14529)].ToString().StartsWith(GMD.N(995))) {
                        double rowProceeds = Convert.ToDouble(row[GMD.N(4361)]);
                        double rowCost = Convert.ToDouble(row[GMD.N(4268)]);
                        double rowExpenses = Convert.ToDouble(row[GMD.N(14578)]);
                        proceeds += rowProceeds;
                        cost += rowCost;
                        expenses += rowExpenses;
                        gain += rowProceeds - rowCost - rowExpenses;
                    }
                } catch (Exception) {
                }
            }
            capitalGainRow.AE = cost;
            capitalGainRow.HE = expenses;
            capitalGainRow.TE = proceeds;
            capitalGainRow.WE = gain;
        }
        /// <summary>
        /// A row counts only when all three columns are non-null. Its first value is added to
        /// proceeds, and the value minus the other two is written back to the row and added to
        /// gain. The catch sits outside the loop, so an exception ends the scan but keeps the
        /// totals from earlier rows.
        /// </summary>
        private double ComputeCapitalGains() {
            UserCapitalGainRow row = engMgr.DataCache.UserCapitalGain.Rows[rowId] as UserCapitalGainRow;
            if (row == null) return 0;
            DataTable table = engMgr.DataCache.Tables[GMD.N(31092)];
            double totalProceeds = 0; double totalGain = 0;
            if (table != null) {
                try {
                    for (int i = 0; i < table.Rows.Count; i++) {
                        if (!table.Rows[i].IsNull(table.Columns[GMD.N(5103)])) {
                            if (!table.Rows[i].IsNull(table.Columns[GMD.N(397349)])) {
                                if (!table.Rows[i].IsNull(table.Columns[GMD.N(397354)])) {
                                    double amount = Convert.ToDouble(table.Rows[i][GMD.N(5103)]);
                                    totalProceeds += amount;
                                    amount = amount - Convert.ToDouble(table.Rows[i][GMD.N(397349)]) - Convert.ToDouble(table.Rows[i][GMD.N(397354)]);
                                    totalGain += amount;
                                    table.Rows[i][GMD.N(1333)] = amount;
                                }
                            }
                        }
                    }
                } catch (Exception) {
                }
            }
            // QE and XE are set before FIE runs, and FIE then writes AE, HE, TE and WE.
            capitalGainRow.QE = totalProceeds; capitalGainRow.XE = totalGain;
            FIE();
            // For indices 1 to 8, each result column gets the first column minus two others. For
            // example, 900 − 400 − 100 stores 400.
            for (int i = 1; i <= 8; i++) {
                row[GMD.N(397359) + i.ToString()] = Convert.ToDouble(row[GMD.N(397376) + i.ToString()]) - Convert.ToDouble(row[GMD.N(397393) + i.ToString()]) - Convert.ToDouble(row[GMD.N(397400) + i.ToString()]);
            }
            double sum = 0;
            // Both sums run to index 10. Indices 9 and 10 of the result column are summed as
            // already stored.
            for (int i = 1; i <= 10; i++) sum += Convert.ToDouble(row[GMD.N(397376) + i.ToString()]);
            row[GMD.N(5103)] = sum;
            sum = 0;
            for (int i = 1; i <= 10; i++) sum += Convert.ToDouble(row[GMD.N(397359) + i.ToString()]);
            row[GMD.N(1333)] = sum;
            // When ZN is positive and RN is zero, RN gets a tiny nonzero value. RN feeds FK in
            // ComputeScheduleTotals.
            if (row.ZN > 0) {
                if (Zero(row.RN)) {
                    row.RN = 0.000005;
                }
            }
            return sum;
        }
        /// <summary>
        /// Each block sets a gross line to the sum of its parts and a net line to a part minus two
        /// deductions, then adds the nets into group totals. Nothing is written when the schedule
        /// row is missing.
        /// </summary>
        private void ComputeScheduleTotals() {
            UserSchedule3Row schedule = engMgr.DataCache.UserSchedule3.Rows[rowId] as UserSchedule3Row;
            if (schedule == null)
                return;
            schedule.Line106 = schedule.R + schedule.T;
            schedule.U = schedule.R - schedule.O - schedule.B;
            schedule.Q = schedule.T - schedule.P - schedule.L;
            schedule.V = GetT3Value(GMD.N(13251)) + GetMultiValue(GMD.N(135), GMD.N(1396));
            schedule.Line107 = schedule.U + schedule.Q + schedule.V;
            schedule.Line109 = schedule.TI + schedule.AI;
            schedule.UI = schedule.TI - schedule.OI - schedule.BI;
            schedule.Line110_2 = schedule.AI - schedule.PI - schedule.JI;
            schedule.VI = GetT3Value(GMD.N(15598)) + GetMultiValue(GMD.N(135), GMD.N(13946));
            schedule.Line110 = schedule.UI + schedule.Line110_2 + schedule.VI;
            schedule.Line123 = schedule.ME + schedule.KE;
            schedule.HE = schedule.ME - schedule.RE - schedule.TE;
            schedule.WE = schedule.KE - schedule.FE - schedule.AE;
            schedule.BE = schedule.HE + schedule.WE;
            schedule.UE = schedule.Line107 + schedule.Line110 + schedule.BE;
            schedule.Line136 = schedule.MN + schedule.KN + schedule.DN + schedule.ZN;
            schedule.VN = schedule.MN - schedule.TN - schedule.PN;
            schedule.GN = schedule.KN - schedule.AN - schedule.JN;
            schedule.XN = schedule.DN - schedule.HN - schedule.UN;
            schedule.YN = schedule.ZN - schedule.WN - schedule.QN;
            schedule.CS = schedule.VN + schedule.GN + schedule.XN + schedule.YN;
            schedule.Line151 = schedule.AS + schedule.HS + schedule.WS;
            schedule.VS = schedule.AS - schedule.BS - schedule.JS;
            schedule.GS = schedule.HS - schedule.LS - schedule.QS;
            schedule.YS = schedule.VS + schedule.GS + schedule.Line153_3;
            schedule.Line154 = schedule.KM + schedule.DM;
            schedule.WM = schedule.KM - schedule.FM - schedule.AM;
            schedule.OM = schedule.DM - schedule.TM - schedule.HM;
            schedule.BM = schedule.WM + schedule.OM;
            schedule.XM = schedule.Line158Pd - schedule.VM - schedule.GM;
            schedule.CK = schedule.XM + schedule.YM;
            // Only CK and RK are clamped at zero. The other nets may go negative.
            if (schedule.CK < 0)
                schedule.CK = 0;
            schedule.DK = schedule.Line159Pd - schedule.MK - schedule.KK;
            schedule.RK = schedule.DK - schedule.ZK;
            if (schedule.RK < 0)
                schedule.RK = 0;
            // FK includes capitalGainRow.RN, so ComputeCapitalGains has to run before this method.
            schedule.FK = schedule.Line107 + schedule.Line110 + schedule.BE + capitalGainRow.RN + schedule.CS + schedule.YS + schedule.BM + schedule.CK + schedule.RK;
        }
        public override string ProcessForm() {
            return AG(false);
        }
        /// <summary>
        /// With C true the recomputation is skipped and the stored FK and other lines are reused.
        /// Both the normal path and the missing-row path return the same string.
        /// </summary>
        public string AG(bool C) {
            UserSchedule3Row schedule = engMgr.DataCache.UserSchedule3.Rows[rowId] as UserSchedule3Row;
            if (schedule == null) return GMD.N(6057);
            if (!C) {
                ComputeCapitalGains();
                ComputeScheduleTotals();
            }
            schedule.TK = schedule.FK - schedule.AK;
            schedule.BK = GetMultiValue(GMD.N(135), GMD.N(25611)) + GetT5Value(GMD.N(4810)) + GetMultiValue(GMD.N(5668), GMD.N(3846));
            double gainTotal = 0, lossTotal = 0, otherTotal = 0;
            bool hasAmount = false;
            DataTable slipTable = engMgr.DataCache.UserT3;
            if (slipTable != null) {
                // share and amount live outside the loop, but share is reset to 1 for each slip.
                double share = 1, amount = 0;
                foreach (DataRow dataRow in slipTable.Rows) {
                    try {
                        // A row that is not a UserT3Row gives null, and the exception that follows
                        // is caught, so that slip is skipped. Amounts added before an exception in
                        // a row stay in the totals.
                        UserT3Row slip = dataRow as UserT3Row;
                        share = 1;
                        // K is read as a percent. K = 40 gives 0.4. A negative value gives 0,
                        // while zero or anything above 100 (for example 150) gives 1.
                        if (!slip.IsKNull())
                            share = slip.K / 100;
                        if (share < 0)
                            share = 0;
                        else if (DblEqual(share, 0) || share > 1) {
                            share = 1;
                        }
                        if (!slip.IsDNull()) {
                            amount = slip.D * share;
                            // hasAmount turns true once any scaled amount is nonzero under ZeroDol
                            // and stays true.
                            if (!hasAmount)
                                hasAmount = !ZeroDol(amount);
                            gainTotal = gainTotal + amount;
                        }
                        if (!slip.IsBNull()) {
                            amount = slip.B * share;
                            if (!hasAmount)
                                hasAmount = !ZeroDol(amount);
                            lossTotal = lossTotal + amount;
                        }
                        if (!slip.IsLNull()) {
                            amount = slip.L * share;
                            if (!hasAmount)
                                hasAmount = !ZeroDol(amount);
                            lossTotal = lossTotal + amount;
                        }
                        if (!slip.IsIINull()) {
                            amount = slip.II * share;
                            if (!hasAmount)
                                hasAmount = !ZeroDol(amount);
                            otherTotal = otherTotal + amount;
                        }
                    } catch (Exception) {
                    }
                }
            }
            // JK is gains minus losses minus the other amounts. UK copies it, except when JK is
            // zero although some slip had a nonzero amount, in which case UK is 1. For example, D
            // = 100 and B = 100 give JK = 0 and UK = 1.
            schedule.UK = schedule.JK = gainTotal - lossTotal - otherTotal;
            if (ZeroDol(schedule.JK) & hasAmount)
                schedule.UK = 1;
            schedule.HK = schedule.TK + schedule.BK + schedule.JK;
            schedule.GK = schedule.HK - schedule.VK;
            schedule.YK = schedule.GK + schedule.XK;
            // CD is half of YK through DolMultiply, so YK = 3000 gives 1500. Line127 takes CD when
            // it is positive or the return is flagged deceased, and otherwise 0.
            schedule.CD = DolMultiply(schedule.YK, 0.5);
            if (schedule.CD > 0 || engMgr.IsDeceased) userIncome.Line127 = schedule.CD; else userIncome.Line127 = 0;
            T1ARow t1aRow = engMgr.DataCache.T1A.Rows[rowId] as T1ARow;
            // The dependent processor reruns when Line127 differs from t1aRow.B, or when a
            // negative CD does not match −AE.
            if (!DblEqual(userIncome.Line127, t1aRow.B) || (schedule.CD < 0 && !DblEqual(schedule.CD, -t1aRow.AE))) {
                TaxFormProcessor dependentForm = engMgr.GetProcessor(GMD.N(13479), 0);
                if (dependentForm != null) {
                    dependentForm.ProcessForm();
                }
            }
            // For linked returns, Line127, BE and BM are copied into the spouse return.
            if (engMgr.IsLinkedReturns) {
                engMgr.SetData(engMgr.SpouseReturnId, GMD.N(7283), GMD.N(397407), userIncome.Line127);
                engMgr.SetData(engMgr.SpouseReturnId, GMD.N(7283), GMD.N(396757), schedule.BE);
                engMgr.SetData(engMgr.SpouseReturnId, GMD.N(7283), GMD.N(396772), schedule.BM);
            }
            // This processor runs whenever it is found, whatever the results above.
            TaxFormProcessor nextForm = engMgr.GetProcessor(GMD.N(15615), 0);
            if (nextForm != null)
            {
                nextForm.ProcessForm();
            }
            return GMD.N(6057);
        }
    }
}
