/*
 * Computes contribution, deduction and credit figures for one return inside the partial LIS class,
 * reading and writing rows of engMgr.DataCache at the shared rowId. Results are copied into the
 * userIncome, userNetIncome, userFederalTax, userTaxResult and Netfile objects so that later steps
 * can read them. ProcessSchedule8 is the entry point for the contribution work. It picks either
 * the RC381 path or the FS8/FS8Q path and records that choice in usingRC381, which VFI and ETI
 * read. On the FS8 path it totals T4 slip earnings, prorates them by month counts from YTI, and
 * calls ETI or ITI to fill or clear the CPT20 row. Several methods skip clamping user-entered
 * fields while engMgr.Loading is true, so values stored on the rows survive a load.
 */
namespace A
{
    using System;
    using ZenleRex.TaxEngine2018;
    using System.Data;
    using static ZenleRex.TaxEngine2018.TaxDataRep;

    public abstract partial class LIS : PND
    {
        /// <summary>
        /// Fills the UserSchedule7 row at rowId. S and M come from two detail tables, and K and D
        /// each add at most 6000 to a pooled amount. The room P left after A and W is then shared
        /// between B and L, and the final Q is written to userNetIncome.R.
        /// </summary>
        private void JFI()
        {
            UserSchedule7Row schedule = this.engMgr.DataCache.UserSchedule7.Rows[this.rowId] as UserSchedule7Row;
            // If the row is absent or is not a UserSchedule7Row, the method returns before writing
            // anything.
            if (schedule == null)
            {
                return;
            }
            double remaining = 0.0;
            // S and M are kept only if the user is at most 71, a married spouse is at most 71, or
            // L is nonzero. Otherwise both are forced to zero, which also removes them from Z and
            // T below.
            if ((this.UserAge() <= 71) || ((this.IsMaried && (this.SpouseAge() <= 71)) || this.Nzero(schedule.L)))
            {
                schedule.S = this.GetDetailedAmount(this.engMgr.DataCache.RRSP1Details);
                schedule.M = this.GetDetailedAmount(this.engMgr.DataCache.RRSP2Details);
            }
            else
            {
                schedule.S = 0.0;
                schedule.M = 0.0;
            }
            // Example: K = 7500 and D = 2000 give pooled = 6000 + 2000 = 8000. Pooled is added to
            // Z here and to Q near the end, but it is left out of T and P.
            double pooled = 0.0;
            if (schedule.K > 6000.0)
            {
                pooled += 6000.0;
            }
            else
            {
                pooled += schedule.K;
            }
            if (schedule.D > 6000.0)
            {
                pooled += 6000.0;
            }
            else
            {
                pooled += schedule.D;
            }
            schedule.Z = (schedule.S + schedule.M) + pooled;
            schedule.R = schedule.N + schedule.Z;
            // T leaves out pooled, so A and W are limited only by N, S and M.
            schedule.T = (schedule.N + schedule.S) + schedule.M;
            // A is clamped to T first, and W is then trimmed so that O = A + W does not exceed T.
            // A therefore takes priority over W.
            if (schedule.A > schedule.T)
            {
                schedule.A = schedule.T;
            }
            schedule.O = schedule.A + schedule.W;
            if (schedule.O > schedule.T)
            {
                schedule.W = this.Sub(schedule.T, schedule.A);
                schedule.O = schedule.A + schedule.W;
            }
            // These two income lines receive whatever is left of AI and HI after A and W, so they
            // depend on the clamping just done.
            this.userIncome.Line129_2 = this.Sub(schedule.AI, schedule.A);
            this.userIncome.Line129_3 = this.Sub(schedule.HI, schedule.W);
            remaining = schedule.T - schedule.O;
            // Negative room is floored at zero. Example: T = 9000 and O = 10000 give P = 0.
            schedule.P = (remaining > 0.0) ? remaining : 0.0;
            schedule.ZI = this.Sub(schedule.DI, this.userNetIncome.N);
            // limit is the smaller of P less L and ZI. Example: P = 10000, L = 2000 and ZI = 5000
            // give limit = 5000.
            double limit = this.Sub(schedule.P, schedule.L);
            if (limit > schedule.ZI)
            {
                limit = schedule.ZI;
            }
            // B is reduced only when the engine is not loading, so a value read during a load
            // keeps what was stored.
            if (schedule.B > limit && this.engMgr.Loading == false)
            {
                schedule.B = limit;
            }
            schedule.U = schedule.B + schedule.L;
            schedule.Q = (schedule.U < schedule.P) ? schedule.U : schedule.P;
            // When L alone exceeds Q, L is cleared, U and Q are recomputed from B only, and an
            // S7Line240 error is reported. Notification is switched on just for the write to L and
            // then restored to its earlier setting.
            if (schedule.L > schedule.Q)
            {
                bool previous = this.engMgr.EnableInMemDbNotification;
                this.engMgr.EnableInMemDbNotification = true;
                schedule.L = 0.0;
                this.engMgr.EnableInMemDbNotification = previous;
                schedule.U = schedule.B + schedule.L;
                schedule.Q = (schedule.U < schedule.P) ? schedule.U : schedule.P;
                this.engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.S7Line240);
            }
            // Pooled is added to Q after the clamping, so the capped amounts are not limited by P.
            // V then takes pooled back out to measure the unused part of P, floored at zero.
            schedule.Q += pooled;
            this.userNetIncome.R = schedule.Q;
            schedule.V = schedule.P - (schedule.Q - pooled);
            if (schedule.V < 0.0)
            {
                schedule.V = 0.0;
            }
            // CI and EI are read from UserT4RSP last and feed nothing earlier in this method.
            schedule.CI = this.GetMultiValue(this.engMgr.DataCache.UserT4RSP, GMD.N(13813));
            schedule.EI = this.GetMultiValue(this.engMgr.DataCache.UserT4RSP, GMD.N(3833));
        }

        /// <summary>
        /// Resets net-income NI, Line310, S and Line448, then works the FS8Q row. Z = min(K, D), R
        /// is WN prorated by N/12, and A is read from T4 slips. With D zero the result is half of
        /// U; otherwise a longer chain through the I-suffixed fields gives half of OI. The result
        /// goes to userNetIncome.NI and userFederalTax.Line310. electionMade blocks the Line308 cap
        /// and the Line448 amount, and when D is nonzero it lets an overpayment be written instead.
        /// </summary>
        protected void UFI(bool electionMade)
        {
            // The row is used without a null check, so an FS8QRow must exist at rowId.
            FS8QRow schedule = this.engMgr.DataCache.FS8Q.Rows[this.rowId] as FS8QRow;
            this.userNetIncome.NI = 0.0;
            this.userFederalTax.Line310 = 0.0;
            this.userTaxResult.S = 0.0;
            this.userTaxResult.Line448 = 0.0;
            schedule.Z = schedule.K;
            if (schedule.Z > schedule.D)
            {
                schedule.Z = schedule.D;
            }
            schedule.R = this.DolMultiply(WN, schedule.N / 12.0);
            schedule.T = this.Sub(schedule.Z, schedule.R);
            // A is stored both in Netfile.L5033 and on the row.
            this.Netfile.L5033 = schedule.A = this.engMgr.GetMultiValue(this.engMgr.DataCache.T4, GMD.N(4797));
            schedule.W = this.DolMultiply(schedule.T, FN);
            schedule.O = this.Sub(schedule.A, schedule.W);
            this.userFederalTax.Line308 = schedule.A;
            // Line308 is capped at W only when no election is made and M is zero. M is read here
            // before it is reloaded further down, so this test and the Line448 test see the value
            // the row held on entry.
            if ((this.userFederalTax.Line308 > schedule.W) && (electionMade == false))
            {
                if (this.Zero(schedule.M))
                {
                    this.userFederalTax.Line308 = schedule.W;
                }
            }
            if ((this.engMgr.IsBankrupt == false) && (electionMade == false))
            {
                if (this.Zero(schedule.M))
                {
                    this.userTaxResult.Line448 = schedule.O;
                }
                else
                {
                    this.userTaxResult.Line448 = 0.0;
                }
            }
            else
            {
                this.userTaxResult.Line448 = 0.0;
            }
            // Amounts below 0.02, negatives included, are dropped to zero. Example: O = 0.01 gives
            // Line448 = 0.
            if (this.userTaxResult.Line448 < 0.02)
            {
                this.userTaxResult.Line448 = 0.0;
            }
            // The elected branch below writes under the same two keys and then replaces this
            // value.
            this.SetValue(GMD.N(5944), GMD.N(15072), this.userTaxResult.Line448);
            double excluded = this.GetMultiValue(this.engMgr.DataCache.T4, GMD.N(1190));
            // S prorates the value read under the two keys, less the T4 amount also subtracted in
            // QFI, by N/12, and is floored at zero. Example: 24000 less 0 with N = 6 gives 12000.
            schedule.S = this.DolMultiply(this.GetValue(GMD.N(15087), GMD.N(13813)) - excluded, schedule.N / 12.0);
            if (schedule.S < 0.0)
            {
                schedule.S = 0.0;
            }
            schedule.M = this.GetValue(GMD.N(15096), GMD.N(7905));
            this.Netfile.L371 = schedule.S;
            this.Netfile.L373 = schedule.M;
            // With D zero, P = min(S + M, ZN × N/12), and B is the same prorated WN amount as R. U
            // = (P − B) × HN, and half of U becomes Q.
            if (this.Zero(schedule.D))
            {
                schedule.P = schedule.S + schedule.M;
                double maximum = this.DolMultiply(ZN, schedule.N / 12.0);
                if (schedule.P > maximum)
                {
                    schedule.P = maximum;
                }
                schedule.B = this.DolMultiply(WN, schedule.N / 12.0);
                schedule.L = this.Sub(schedule.P, schedule.B);
                schedule.U = this.DolMultiply(schedule.L, HN);
                schedule.Q = this.DolMultiply(schedule.U, 0.5);
                this.userNetIncome.NI = schedule.Q;
                this.userFederalTax.Line310 = schedule.Q;
            }
            else
            {
                // With D nonzero, ZI = min(S + M, DI), where DI = (K − R) − KI. The result PI is
                // half of HI − WI, and WI is twice O.
                schedule.V = schedule.S + schedule.M;
                schedule.CI = schedule.A;
                schedule.II = this.Sub(schedule.A, schedule.W);
                schedule.EI = this.Sub(schedule.CI, schedule.II);
                schedule.NI = schedule.KI = this.DolMultiply(schedule.EI, AN);
                schedule.MI = this.Sub(schedule.K, schedule.R);
                schedule.DI = this.Sub(schedule.MI, schedule.KI);
                schedule.ZI = schedule.V;
                if (schedule.ZI > schedule.DI)
                {
                    schedule.ZI = schedule.DI;
                }
                schedule.RI = this.Sub(schedule.R, schedule.D);
                schedule.FI = this.Sub(schedule.V, schedule.MI);
                schedule.TI = this.Sub(schedule.RI, schedule.FI);
                schedule.AI = this.Sub(schedule.ZI, schedule.TI);
                schedule.HI = this.DolMultiply(schedule.AI, HN);
                schedule.WI = this.DolMultiply(schedule.O, 2.0);
                schedule.OI = this.Sub(schedule.HI, schedule.WI);
                // When not bankrupt and electionMade, half of WI − HI is written under the keys
                // used above and subtracted from Line308.
                if ((this.engMgr.IsBankrupt == false) && electionMade)
                {
                    double overpayment = this.DolMultiply(this.Sub(schedule.WI, schedule.HI), 0.5);
                    this.SetValue(GMD.N(5944), GMD.N(15072), overpayment);
                    this.userFederalTax.Line308 = this.Sub(this.userFederalTax.Line308, overpayment);
                }
                schedule.PI = this.DolMultiply(schedule.OI, 0.5);
                this.userNetIncome.NI = schedule.PI;
                this.userFederalTax.Line310 = schedule.PI;
            }
        }

        private double QFI
        {
            get
            {
                double excluded = this.GetMultiValue(this.engMgr.DataCache.T4, GMD.N(1190));
                return (((((this.userIncome.Line122 + this.userIncome.Line135) + this.userIncome.Line137) + this.userIncome.Line139) + this.userIncome.Line141) + this.userIncome.Line143) - excluded;
            }
        }

        /// <summary>
        /// Exposes usingRC381 as it was last set by ProcessSchedule8.
        /// </summary>
        public bool VFI
        {
            get
            {
                return this.usingRC381;
            }
        }

        /// <summary>
        /// Zeroes every column of the FS8 row except the one named by GMD.N(7575) when KI, Q or CI
        /// is positive. It then does the same for the FS8Q row, keyed on D, S or M. A row with none
        /// of those fields positive is left as it is, and both rows must exist at rowId.
        /// </summary>
        private void GFI()
        {
            FS8Row schedule = this.engMgr.DataCache.FS8.Rows[this.rowId] as FS8Row;
            FS8QRow quebecSchedule = this.engMgr.DataCache.FS8Q.Rows[this.rowId] as FS8QRow;
            if ((schedule.KI > 0.0) || ((schedule.Q > 0.0) || (schedule.CI > 0.0)))
            {
                foreach (DataColumn column in this.engMgr.DataCache.FS8.Columns)
                {
                    if (column.ColumnName.Equals(GMD.N(7575)) == false)
                    {
                        schedule[column] = 0.0;
                    }
                }
            }
            if ((quebecSchedule.D > 0.0) || ((quebecSchedule.S > 0.0) || (quebecSchedule.M > 0.0)))
            {
                foreach (DataColumn column in this.engMgr.DataCache.FS8Q.Columns)
                {
                    if (column.ColumnName.Equals(GMD.N(7575)) == false)
                    {
                        quebecSchedule[column] = 0.0;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same pattern for the RC381 row: once D, Z, NE or QN is positive, every column
        /// except the one named by GMD.N(7575) is set to zero.
        /// </summary>
        private void XFI()
        {
            RC381Row form = this.engMgr.DataCache.RC381.Rows[this.rowId] as RC381Row;
            if ((form.D > 0.0) || ((form.Z > 0.0) || ((form.NE > 0.0) || (form.QN > 0.0))))
            {
                foreach (DataColumn column in this.engMgr.DataCache.RC381.Columns)
                {
                    if (column.ColumnName.Equals(GMD.N(7575)) == false)
                    {
                        form[column] = 0.0;
                    }
                }
            }
        }

        /// <summary>
        /// When IAI holds, the RC381 path runs through KAI and the Schedule 8 rows are cleared.
        /// Otherwise RC381 is cleared and the FS8 and FS8Q rows are computed here from T4 slip
        /// earnings, month counts from YTI and maxima from SAI. usingRC381 records which path ran.
        /// </summary>
        protected override void ProcessSchedule8()
        {
            if (this.IAI)
            {
                this.usingRC381 = true;
                this.KAI(this.YS);
                this.ClearSchedule8();
            }
            else
            {
                this.usingRC381 = false;
                this.ClearRC381();
                FS8Row schedule = this.engMgr.DataCache.FS8.Rows[this.rowId] as FS8Row;
                FS8QRow quebecSchedule = this.engMgr.DataCache.FS8Q.Rows[this.rowId] as FS8QRow;
                // electionMade starts from HasSelfEmployment. This first value, not the one
                // widened below, is what gets mirrored into the spouse's UserInfo.
                bool electionMade = this.HasSelfEmployment;
                if (this.engMgr.IsLinkedReturns)
                {
                    // For linked returns, the spouse's UserInfo field is written only when its
                    // stored marker disagrees with electionMade.
                    bool storedAsZero = this.SpouseEngMgr.GetString(this.SpouseEngMgr.DataCache.UserInfo, GMD.N(724)).Equals(GMD.N(761));
                    if ((electionMade == true) && (storedAsZero == false))
                    {
                        this.SpouseEngMgr.SetData(this.SpouseEngMgr.DataCache.UserInfo, GMD.N(724), GMD.N(761));
                    }
                    else if ((electionMade == false) && (storedAsZero == true))
                    {
                        this.SpouseEngMgr.SetData(this.SpouseEngMgr.DataCache.UserInfo, GMD.N(724), GMD.N(15105));
                    }
                }
                // Any nonzero Line122 forces electionMade to true for the rest of the calculation.
                electionMade = this.Nzero(this.userIncome.Line122) ? true : electionMade;
                // Output lines are reset before the slip loop, so a path that sets nothing leaves
                // zeros rather than figures from an earlier run.
                this.userNetIncome.NI = 0.0;
                this.userFederalTax.Line310 = 0.0;
                this.userTaxResult.S = 0.0;
                this.userTaxResult.Line448 = 0.0;
                double otherEarnings = 0.0;
                double matchedEarnings = 0.0;
                double slipEarnings = 0.0;
                double electableEarnings = 0.0;
                this.Netfile.L371 = 0.0;
                // Each slip row is sorted by its province symbol: matched slips add to
                // matchedEarnings and all others add to otherEarnings. electableEarnings collects
                // Z and NE from every T4Row, whichever group it falls in.
                DataRowCollection rows = this.GetRows(GMD.N(1185));
                for (int index = 0; index < rows.Count; index++)
                {
                    DataRow row = null;
                    // A row that cannot be fetched is skipped.
                    try
                    {
                        row = rows[index];
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    T4Row slip = row as T4Row;
                    slipEarnings = 0.0;
                    bool matched = this.ProvicialSymbol(row[GMD.N(5541)].ToString()).Equals(GMD.N(1214));
                    // For a matched slip, the RL1 row at the same index supplies the earnings, so
                    // RL1 rows must line up one-to-one with the slip rows. A failed cast or lookup
                    // leaves slipEarnings at zero.
                    if (matched && (index < this.engMgr.DataCache.RL1.Rows.Count))
                    {
                        try
                        {
                            slipEarnings = (this.engMgr.DataCache.RL1.Rows[index] as RL1Row).P;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Earnings are taken in this order: the RL1 value, then the slip's P, then the
                    // sum of two slip columns capped at ZN. The last source is used only when the
                    // box under GMD.N(6437) is unchecked and the user is 18 to 70.
                    if (this.Zero(slipEarnings))
                    {
                        slipEarnings = slip.P;
                    }
                    if ((this.Zero(slipEarnings) && !this.IsChecked(row, GMD.N(6437))) && ((this.UserAge() >= 18) && (this.UserAge() <= 70)))
                    {
                        slipEarnings = Convert.ToDouble(row[GMD.N(4756)]);
                        slipEarnings += Convert.ToDouble(row[GMD.N(1190)]);
                        if (slipEarnings > ZN)
                        {
                            slipEarnings = ZN;
                        }
                    }
                    // A checked box under that key forces the slip's earnings to zero, even after
                    // the fallbacks.
                    if (this.IsChecked(row, GMD.N(6437)))
                    {
                        slipEarnings = 0.0;
                    }
                    // Z and NE are added only when the row casts to T4Row and the column is not
                    // null.
                    if (slip != null)
                    {
                        if (slip.IsZNull() == false)
                        {
                            electableEarnings += slip.Z;
                        }
                        if (slip.IsNENull() == false)
                        {
                            electableEarnings += slip.NE;
                        }
                    }
                    if (matched)
                    {
                        matchedEarnings += slipEarnings;
                    }
                    else
                    {
                        otherEarnings += slipEarnings;
                    }
                }
                // useQuebecPlan mirrors YS and selects which row's month count and maximum are
                // computed below.
                bool useQuebecPlan = this.YS;
                int age = this.UserAge();
                // fullYear starts from IsDeceased and is forced false outside ages 18 to 70. When
                // it is true and partialFlag is false, the prorating below uses 12 months instead
                // of the counted months.
                bool fullYear = this.IsDeceased;
                if ((age > 70) || (age < 18))
                {
                    fullYear = false;
                }
                bool periodFound = false;
                double exemption = WN;
                int quebecMonths = 12;
                int alternateMonths = -1;
                bool partialFlag = false;
                int eligibleMonths = 12;
                // YTI assigns every out parameter, replacing the initial values. Only the row
                // month counts are gated by the test that follows.
                int months = this.YTI(false, useQuebecPlan, out periodFound, out exemption, out quebecMonths, out partialFlag, out alternateMonths);
                // Both row month counts default to 12 and are replaced only when YTI reports
                // months or a period.
                schedule.NI = quebecSchedule.N = 12;
                if ((months != 0) || periodFound)
                {
                    // Without fullYear, the exemption from YTI is replaced by WN.
                    if (fullYear == false)
                    {
                        exemption = WN;
                    }
                    // With nonzero otherEarnings and an election, an alternate count other than −1
                    // goes to schedule.NI while eligibleMonths keeps the main count. Example:
                    // months = 7 and alternateMonths = 9 give NI = 9 and eligibleMonths = 7.
                    if (this.Nzero(otherEarnings) && electionMade)
                    {
                        if (alternateMonths != -1)
                        {
                            schedule.NI = alternateMonths;
                            eligibleMonths = months;
                        }
                        else
                        {
                            eligibleMonths = (schedule.NI = months);
                        }
                    }
                    else
                    {
                        eligibleMonths = (schedule.NI = months);
                    }
                    if (useQuebecPlan)
                    {
                        quebecSchedule.N = quebecMonths;
                    }
                }
                // Only the active plan's amount is prorated from ZN. For example, N = 6 gives half
                // of ZN.
                if (useQuebecPlan)
                {
                    quebecSchedule.K = this.DolMultiply(ZN, quebecSchedule.N / 12.0);
                }
                else
                {
                    schedule.MI = this.DolMultiply(ZN, schedule.NI / 12.0);
                }
                double maximumContribution = 0.0;
                double quebecMaximum = 0.0;
                // SAI fills both maximum amounts from age and the two month counts. A zero KI
                // selects the first branch further down.
                this.SAI(age, schedule.NI, quebecSchedule.N, out maximumContribution, out quebecMaximum);
                schedule.KI = maximumContribution;
                quebecSchedule.D = quebecMaximum;
                if (matchedEarnings > ZN)
                {
                    matchedEarnings = ZN;
                }
                if (otherEarnings > ZN)
                {
                    otherEarnings = ZN;
                }
                // The alternate plan is handled entirely by ProcessQCSchedule8 with the widened
                // electionMade; the rest of this method computes the FS8 row.
                if (useQuebecPlan)
                {
                    this.ProcessQCSchedule8(electionMade);
                }
                else
                {
                    // Q comes from the CPT20 row's B. A nonzero Q or CI suppresses both the
                    // Line308 cap and the Line448 amount below.
                    CPT20Row election = this.engMgr.DataCache.CPT20.Rows[this.rowId] as CPT20Row;
                    schedule.Q = election.B;
                    // DI = min(MI, KI), ZI is the exemption prorated by NI/12, and RI is the part
                    // of DI above ZI. Example: MI = 60000, KI = 50000, exemption 3600 and NI = 12
                    // give DI = 50000 and ZI = 3600.
                    schedule.DI = schedule.MI;
                    if (schedule.DI > schedule.KI)
                    {
                        schedule.DI = schedule.KI;
                    }
                    schedule.ZI = this.DolMultiply(exemption, schedule.NI / 12.0);
                    schedule.RI = this.Sub(schedule.DI, schedule.ZI);
                    // FI is read from T4 slips and mirrored to Netfile.L5034. When that total is
                    // zero but L5549 exceeds 1 with an election, only L5034 is set to 0.01 and FI
                    // stays zero.
                    this.Netfile.L5034 = schedule.FI = this.engMgr.GetMultiValue(this.engMgr.DataCache.T4, GMD.N(3894));
                    if (this.Zero(this.Netfile.L5034) && ((this.Netfile.L5549 > 1.0) && electionMade))
                    {
                        this.Netfile.L5034 = 0.01;
                    }
                    schedule.TI = this.DolMultiply(schedule.RI, RN);
                    schedule.AI = this.Sub(schedule.FI, schedule.TI);
                    this.userFederalTax.Line308 = schedule.FI;
                    // Without an election, and with Q and CI both zero, Line308 is capped at TI.
                    if ((this.userFederalTax.Line308 > schedule.TI) && !electionMade)
                    {
                        if (this.Zero(schedule.Q) && this.Zero(schedule.CI))
                        {
                            this.userFederalTax.Line308 = schedule.TI;
                        }
                    }
                    // Line448 takes AI only when not bankrupt, Q and CI are zero, and either no
                    // election is made or NI is zero. A zero NI also clears Line308, and any
                    // result under 0.02 is dropped afterwards.
                    if ((this.engMgr.IsBankrupt == false) && ((electionMade == false) || (schedule.NI == 0)))
                    {
                        if (this.Zero(schedule.Q) && this.Zero(schedule.CI))
                        {
                            this.userTaxResult.Line448 = schedule.AI;
                            if (schedule.NI == 0)
                            {
                                this.userFederalTax.Line308 = 0.0;
                            }
                        }
                        else
                        {
                            this.userTaxResult.Line448 = 0.0;
                        }
                    }
                    else
                    {
                        this.userTaxResult.Line448 = 0.0;
                    }
                    if (this.userTaxResult.Line448 < 0.02)
                    {
                        this.userTaxResult.Line448 = 0.0;
                    }
                    // Uses the same six income lines as QFI, but here the deduction is the NAI
                    // value of each T4 slip with a positive NE. Slip rows whose cast or call
                    // throws are skipped.
                    double pensionableEarnings = ((((this.userIncome.Line122 + this.userIncome.Line135) + this.userIncome.Line137) + this.userIncome.Line139) + this.userIncome.Line141) + this.userIncome.Line143;
                    double excludedEarnings = 0.0;
                    DataTable t4Table = this.engMgr.DataCache.T4;
                    if (t4Table != null)
                    {
                        for (int i = 0; i < t4Table.Rows.Count; i++)
                        {
                            try
                            {
                                T4Row t4Slip = t4Table.Rows[i] as T4Row;
                                if (t4Slip.NE > 0.0)
                                {
                                    excludedEarnings += this.NAI(t4Slip.NE);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    pensionableEarnings -= excludedEarnings;
                    // L371 is written only when something was excluded. Above 1 it takes the
                    // remainder, zero becomes 1.0, and any other value keeps the 0 set before the
                    // loop.
                    if (this.Nzero(excludedEarnings))
                    {
                        if (pensionableEarnings > 1.0)
                        {
                            this.Netfile.L371 = pensionableEarnings;
                        }
                        else if (this.Zero(pensionableEarnings))
                        {
                            this.Netfile.L371 = 1.0;
                        }
                    }
                    this.Netfile.L373 = 0.0;
                    this.Netfile.L399 = 0.0;
                    // With KI nonzero, the second branch runs only when an election is made or Q
                    // or CI is nonzero. Otherwise the FS8 fields keep their earlier values and
                    // only L373 and L399 are reset.
                    if (this.Zero(schedule.KI))
                    {
                        schedule.UI = 0.0;
                        // The month factor is 12 when fullYear holds and partialFlag does not, and
                        // NI otherwise. Example: NI = 4 without fullYear scales 36000 to 12000.
                        schedule.HI = this.DolMultiply(pensionableEarnings, (fullYear && !partialFlag ? 12.0 : schedule.NI) / 12.0);
                        this.Netfile.L373 = schedule.Q;
                        schedule.WI = schedule.HI + schedule.Q;
                        double maximumEarnings = this.DolMultiply(ZN, (fullYear && !partialFlag ? 12.0 : schedule.NI) / 12.0);
                        if (schedule.WI > maximumEarnings)
                        {
                            schedule.WI = maximumEarnings;
                        }
                        schedule.OI = this.DolMultiply(exemption, (fullYear && !partialFlag ? 12.0 : schedule.NI) / 12.0);
                        schedule.PI = this.Sub(schedule.WI, schedule.OI);
                        // BI is 0.099 of PI and JI is half of BI. BI goes to userTaxResult.S, and
                        // JI goes to both NI and Line310.
                        schedule.BI = this.DolMultiply(schedule.PI, 0.099);
                        schedule.JI = this.DolMultiply(schedule.BI, 0.5);
                        this.userTaxResult.S = schedule.BI;
                        this.userNetIncome.NI = schedule.JI;
                        this.userFederalTax.Line310 = schedule.JI;
                        // The other branch's fields are zeroed so that values from an earlier
                        // elected run do not stay on the row.
                        double cleared = 0.0;
                        schedule.FE = cleared;
                        schedule.RE = cleared;
                        schedule.ZE = cleared;
                        schedule.DE = cleared;
                        schedule.KE = cleared;
                        schedule.ME = cleared;
                        schedule.SE = cleared;
                        schedule.NE = cleared;
                        schedule.EE = cleared;
                        schedule.IE = cleared;
                        schedule.CE = cleared;
                        schedule.YI = cleared;
                        schedule.XI = cleared;
                        schedule.GI = cleared;
                        schedule.VI = cleared;
                        schedule.QI = cleared;
                        schedule.CI = cleared;
                        schedule.UI = cleared;
                    }
                    else if (electionMade || (!this.Zero(schedule.Q) || !this.Zero(schedule.CI)))
                    {
                        // This branch prorates by eligibleMonths rather than NI; the two differ
                        // only when YTI returned an alternate count.
                        schedule.UI = this.DolMultiply(pensionableEarnings, (fullYear && !partialFlag ? 12.0 : eligibleMonths) / 12.0);
                        this.Netfile.L373 = schedule.Q;
                        // When Netfile.L5030 is 5, ETI fills the CPT20 row and its result becomes
                        // CI and L399. Any other value zeros CI and clears CPT20 through ITI. ETI
                        // reads schedule.ZI, so it has to run after ZI is set above.
                        if (this.Netfile.L5030 == 5)
                        {
                            this.Netfile.L399 = schedule.CI = this.ETI(electableEarnings, schedule.NI, fullYear);
                        }
                        else
                        {
                            this.Netfile.L399 = schedule.CI = 0.0;
                            this.ITI();
                        }
                        // QI = UI + Q + CI, and EE = min(QI, IE), where IE = (MI − ZI) − YI. KE =
                        // EE − (NE − SE), DE is 0.099 of KE, and RE = DE − 2 × GI.
                        schedule.QI = schedule.UI + schedule.Q;
                        schedule.QI += schedule.CI;
                        schedule.VI = schedule.FI;
                        schedule.GI = this.Sub(schedule.VI, schedule.TI);
                        schedule.XI = this.Sub(schedule.VI, schedule.GI);
                        schedule.YI = this.DolMultiply(schedule.XI, TN);
                        schedule.CE = this.Sub(schedule.MI, schedule.ZI);
                        schedule.IE = this.Sub(schedule.CE, schedule.YI);
                        schedule.EE = schedule.QI;
                        if (schedule.EE > schedule.IE)
                        {
                            schedule.EE = schedule.IE;
                        }
                        schedule.NE = this.Sub(schedule.ZI, schedule.KI);
                        schedule.SE = this.Sub(schedule.QI, schedule.CE);
                        schedule.ME = this.Sub(schedule.NE, schedule.SE);
                        schedule.KE = this.Sub(schedule.EE, schedule.ME);
                        schedule.DE = this.DolMultiply(schedule.KE, 0.099);
                        schedule.ZE = this.DolMultiply(schedule.GI, 2.0);
                        schedule.RE = this.Sub(schedule.DE, schedule.ZE);
                        // When not bankrupt, electionMade, NI nonzero and Q and CI zero, Line448
                        // is half of ZE − DE; if that is positive it is taken off Line308. CI was
                        // just set by ETI, so a nonzero ETI result sends Line448 to zero.
                        if ((this.engMgr.IsBankrupt == false) && ((electionMade && (schedule.NI != 0)) && (this.Zero(schedule.Q) && this.Zero(schedule.CI))))
                        {
                            this.userTaxResult.Line448 = this.DolMultiply(this.Sub(schedule.ZE, schedule.DE), 0.5);
                            if (this.userTaxResult.Line448 > 0.0)
                            {
                                this.userFederalTax.Line308 = this.Sub(this.userFederalTax.Line308, this.userTaxResult.Line448);
                            }
                        }
                        else
                        {
                            this.userTaxResult.Line448 = 0.0;
                        }
                        // FE, half of RE, becomes NI and Line310, and the first branch's fields
                        // are cleared.
                        schedule.FE = this.DolMultiply(schedule.RE, 0.5);
                        this.userTaxResult.S = schedule.RE;
                        this.userNetIncome.NI = schedule.FE;
                        this.userFederalTax.Line310 = schedule.FE;
                        double cleared = 0.0;
                        schedule.HI = cleared;
                        schedule.WI = cleared;
                        schedule.OI = cleared;
                        schedule.PI = cleared;
                        schedule.BI = cleared;
                        schedule.JI = cleared;
                    }
                }
            }
        }

        /// <summary>
        /// True when SpouseNetIncome is below B.NE, or equal to it and E exceeds JI.
        /// </summary>
        protected bool CTI
        {
            get
            {
                // Returns true when SpouseNetIncome is lower than the user's Line236. On an exact
                // tie, a user SIN greater than SpouseSIN decides, so equal incomes with equal SINs
                // give false.
                if (this.SpouseNetIncome < this.userNetIncome.Line236)
                {
                    return true;
                }
                return (((this.SpouseNetIncome == this.userNetIncome.Line236) && (this.userInfo.SIN > this.userInfo.SpouseSIN)) ? true : false);
            }
        }

        /// <summary>
        /// Zeroes the CPT20 fields that ETI computes. The inputs ETI reads, such as MI, KI, ZI, RI,
        /// FI, HI, WI, BI and B, are left as they are.
        /// </summary>
        private void ITI()
        {
            CPT20Row election = this.engMgr.DataCache.CPT20.Rows[this.rowId] as CPT20Row;
            election.NI = 0.0;
            election.AI = 0.0;
            election.N = election.DI = 0.0;
            election.S = election.TI = 0.0;
            election.OI = 0.0;
            election.M = 0.0;
            election.K = 0.0;
            election.D = 0.0;
            election.Z = 0.0;
            election.R = 0.0;
            election.W = 0.0;
            election.T = 0.0;
            election.P = 0.0;
            election.L = 0.0;
        }

        /// <summary>
        /// Builds the CPT20 result and stores the returned L on the row as well. D = N + S + M,
        /// where N = NI + MI + KI, S = ZI + RI + FI and M = BI; D is capped at ZN and prorated. Z
        /// is then subtracted, followed by OI divided by RN and a T4 amount divided by FN, and
        /// finally B. CPT20, FS8 and RC381 rows must exist at rowId.
        /// </summary>
        private double ETI(double earnings, int months, bool fullYear)
        {
            CPT20Row election = this.engMgr.DataCache.CPT20.Rows[this.rowId] as CPT20Row;
            FS8Row schedule = this.engMgr.DataCache.FS8.Rows[this.rowId] as FS8Row;
            RC381Row form = this.engMgr.DataCache.RC381.Rows[this.rowId] as RC381Row;
            election.NI = earnings;
            election.AI = this.GetMultiValue(this.engMgr.DataCache.T4, GMD.N(3894));
            election.N = election.DI = (election.NI + election.MI) + election.KI;
            election.S = election.TI = (election.ZI + election.RI) + election.FI;
            election.OI = (election.AI + election.HI) + election.WI;
            election.M = election.BI;
            election.K = election.S + election.M;
            election.D = election.N + election.K;
            if (election.D > ZN)
            {
                election.D = ZN;
            }
            // Example: D = 30000 with months = 8 and fullYear false gives 20000.
            election.D = this.DolMultiply(election.D, (fullYear ? 12.0 : ((double) months)) / 12.0);
            // The source of Z depends on usingRC381, and Z is never allowed above N.
            if (this.usingRC381)
            {
                // The call from ProcessSchedule8 runs with usingRC381 false, so there Z comes from
                // schedule.ZI.
                election.Z = form.Q;
            }
            else
            {
                election.Z = schedule.ZI;
            }
            if (election.Z > election.N)
            {
                election.Z = election.N;
            }
            election.R = this.Sub(election.D, election.Z);
            election.W = election.OI;
            election.T = this.DolMultiply(election.W, (1.0 / RN));
            election.O = this.GetMultiValue(this.engMgr.DataCache.T4, GMD.N(4797));
            election.A = this.DolMultiply(election.O, (1.0 / FN));
            // P is R less both converted amounts, and L is P less B.
            election.P = this.Sub(election.R, election.T + election.A);
            election.L = this.Sub(election.P, election.B);
            return election.L;
        }

        /// <summary>
        /// Fills the UserSchedule9 row from an available pool built from slips and detail entries.
        /// FE takes from the pool first, then TE and AE, and the remainder joins Z, R and T in B. B
        /// is limited by a share of net income, split into three bands, and the taxed total SE is
        /// written through SetValue. Nothing is done when the row is absent.
        /// </summary>
        private void NTI()
        {
            UserSchedule9Row schedule9 = this.engMgr.DataCache.UserSchedule9.Rows[this.rowId] as UserSchedule9Row;
            if (schedule9 != null)
            {
                double taxLimit = this.userNetIncome.Line236;
                // A negative Line127 is added back, and a negative total becomes 0. Example:
                // Line236 = 50000 and Line127 = −3000 give taxLimit = 53000.
                if (this.userIncome.Line127 < 0.0)
                {
                    taxLimit -= this.userIncome.Line127;
                }
                if (taxLimit < 0.0)
                {
                    taxLimit = 0.0;
                }
                // AE is zeroed unless YS holds, so it reduces RE only when YS is true.
                if (this.YS == false)
                {
                    schedule9.AE = 0.0;
                }
                // S sums amounts under one key from T4 and UserT4A and under another key from
                // T5013.
                schedule9.S = (this.GetMultiValue(this.engMgr.DataCache.T4, GMD.N(15112)) + this.GetMultiValue(this.engMgr.DataCache.UserT4A, GMD.N(15112))) + this.GetMultiValue(this.engMgr.DataCache.T5013, GMD.N(15125));
                double available = this.GetDetailedAmount(this.engMgr.DataCache.S9Details);
                schedule9.M = available;
                available = (((schedule9.S + available) + this.GetValue(this.engMgr.DataCache.UserSchedule9, GMD.N(15140))) + this.GetValue(this.engMgr.DataCache.UserSchedule9, GMD.N(15153)));
                // FE and then TE are capped at what remains, but only outside loading, so stored
                // values survive a load even if they exceed the pool.
                if (schedule9.FE > available)
                {
                    if (this.engMgr.Loading == false)
                    {
                        schedule9.FE = available;
                    }
                }
                available = this.Sub(available, schedule9.FE);
                if (schedule9.TE > available)
                {
                    if (this.engMgr.Loading == false)
                    {
                        schedule9.TE = available;
                    }
                }
                schedule9.RE = this.Sub(available, schedule9.TE + schedule9.AE);
                schedule9.N = schedule9.RE;
                // For linked returns, FE is copied to the spouse's UserSchedule9 under the same
                // key that was added into available above.
                if (this.engMgr.IsLinkedReturns)
                {
                    this.SpouseEngMgr.SetData(this.SpouseEngMgr.DataCache.UserSchedule9, GMD.N(15140), schedule9.FE);
                }
                schedule9.V = schedule9.U = schedule9.Q = 0.0;
                schedule9.B = ((schedule9.N + schedule9.Z) + schedule9.R) + schedule9.T;
                // L is the full taxLimit when IsDead, and 75% of it otherwise.
                if (this.engMgr.IsDead)
                {
                    schedule9.L = taxLimit;
                }
                else
                {
                    schedule9.L = this.DolMultiply(taxLimit, 0.75);
                }
                // Below L, all of B counts. Otherwise CI = min(L + 25% of (A + W), taxLimit, B).
                // Example: taxLimit 40000, L 30000, B 35000 and A + W = 8000 give Q 2000, V 32000
                // and CI 32000.
                if (schedule9.B < schedule9.L)
                {
                    schedule9.CI = schedule9.B;
                }
                else
                {
                    schedule9.U = schedule9.A + schedule9.W;
                    schedule9.Q = this.DolMultiply(schedule9.U, 0.25);
                    schedule9.V = schedule9.Q + schedule9.L;
                    if (schedule9.V > taxLimit)
                    {
                        schedule9.V = taxLimit;
                    }
                    schedule9.CI = schedule9.V;
                    if (schedule9.CI > schedule9.B)
                    {
                        schedule9.CI = schedule9.B;
                    }
                }
                schedule9.HI = schedule9.CI + schedule9.II;
                // The first 200 of HI forms WI and the rest forms OI. Example: HI = 1200 gives WI
                // 200 and OI 1000.
                schedule9.WI = (schedule9.HI < 200.0) ? schedule9.HI : 200.0;
                schedule9.PI = schedule9.OI = schedule9.HI - schedule9.WI;
                // BI = PI − FI and JI = min(WI, FI). Their sum UI is then limited by GI, the part
                // of taxable income above 205842.
                schedule9.BI = this.Sub(schedule9.PI, schedule9.FI);
                schedule9.JI = schedule9.WI;
                if (schedule9.JI > schedule9.FI)
                {
                    schedule9.JI = schedule9.FI;
                }
                schedule9.UI = schedule9.BI + schedule9.JI;
                schedule9.QI = this.userTaxableIncome.Line260;
                schedule9.VI = 205842.0;
                schedule9.GI = this.Sub(schedule9.QI, schedule9.VI);
                schedule9.XI = schedule9.UI;
                if (schedule9.XI > schedule9.GI)
                {
                    schedule9.XI = schedule9.GI;
                }
                // When XI is positive it is carved out of OI to leave CE; otherwise CE is all of
                // OI.
                if (schedule9.XI > 0.0)
                {
                    schedule9.CE = this.Sub(schedule9.OI, schedule9.XI);
                }
                else
                {
                    schedule9.CE = schedule9.OI;
                }
                schedule9.EE = schedule9.WI;
                // The three bands XI, CE and EE are multiplied by 0.33, 0.29 and 0.15 and summed
                // into SE.
                schedule9.YI = this.DolMultiply(schedule9.XI, 0.33);
                schedule9.IE = this.DolMultiply(schedule9.CE, 0.29);
                schedule9.NE = this.DolMultiply(schedule9.EE, 0.15);
                schedule9.SE = (schedule9.YI + schedule9.IE) + schedule9.NE;
                this.SetValue(GMD.N(3257), GMD.N(15172), schedule9.SE);
            }
        }

        /// <summary>
        /// When the FS10 row exists, zeroes Netfile.L5029, Line375, Line376, Line378 and four FS10
        /// fields, and computes nothing.
        /// </summary>
        private void STI()
        {
            FS10Row schedule10 = this.engMgr.DataCache.FS10.Rows[this.rowId] as FS10Row;
            if (schedule10 != null)
            {
                this.Netfile.L5029 = 0;
                this.userFederalTax.Line375 = 0.0;
                this.userFederalTax.Line376 = 0.0;
                schedule10.N = 0.0;
                schedule10.Z = 0.0;
                schedule10.R = 0.0;
                schedule10.EI = 0.0;
                this.userFederalTax.Line378 = 0.0;
            }
        }

        /// <summary>
        /// Works the FS13 row. Unless the box under GMD.N(5490) is checked, everything is zeroed.
        /// Otherwise R is built from income less Line1_2 plus L5493 and L5494. If the UserT2204 NI
        /// does not exceed the threshold, P = min(R, PN less L5478) is multiplied by VN or UN into
        /// Line317 and userTaxResult.D. EAI runs with the rate flag on all three paths.
        /// </summary>
        private void MTI()
        {
            FS13Row moving = this.engMgr.DataCache.FS13.Rows[this.rowId] as FS13Row;
            UserT2204Row declaration = this.engMgr.DataCache.UserT2204.Rows[this.rowId] as UserT2204Row;
            this.Netfile.L5363_2 = 0.0;
            // The alternate rates and income threshold are chosen by whether ProvSymbol equals the
            // compared marker.
            bool usesAlternateRates = this.ProvSymbol.Equals(GMD.N(1214));
            if (this.IsChecked(moving, GMD.N(5490)) == false)
            {
                // When unchecked, the computed fields, L5493, L5494 and their Netfile mirror are
                // all cleared.
                moving.K = 0.0;
                moving.R = 0.0;
                moving.O = 0.0;
                moving.P = 0.0;
                moving.B = 0.0;
                this.userFederalTax.Line317 = 0.0;
                this.userTaxResult.D = 0.0;
                moving.L5494 = moving.L5493 = this.Netfile.L5363_2 = 0.0;
                this.EAI(usesAlternateRates);
            }
            else
            {
                moving.T = PN;
                double income = 0.0;
                income += this.userIncome.Line122;
                income += this.userIncome.Line135;
                income += this.userIncome.Line137;
                income += this.userIncome.Line139;
                income += this.userIncome.Line141;
                income += this.userIncome.Line143;
                moving.S = income;
                moving.K = this.Sub(moving.S, moving.Line1_2);
                moving.R = (moving.K + moving.L5493) + moving.L5494;
                this.Netfile.L5363_2 = moving.L5494;
                // income is reused to hold the threshold, GN or QN depending on the flag. A
                // declaration NI strictly above it zeroes P, B and the output lines but keeps K
                // and R.
                income = usesAlternateRates ? GN : QN;
                if (declaration.NI > income)
                {
                    moving.P = 0.0;
                    moving.B = 0.0;
                    this.userFederalTax.Line317 = 0.0;
                    this.userTaxResult.D = 0.0;
                    this.EAI(usesAlternateRates);
                }
                else
                {
                    // L5478 = userTaxResult.II + A, capped at PN, so O = PN − L5478 is the room
                    // left. Example: PN = 1000, L5478 = 300 and R = 500 give O = 700 and P = 500.
                    moving.L5478 = this.userTaxResult.II + moving.A;
                    if (moving.L5478 > PN)
                    {
                        moving.L5478 = PN;
                    }
                    moving.O = this.Sub(moving.T, moving.L5478);
                    moving.P = moving.R;
                    if (moving.P > moving.O)
                    {
                        moving.P = moving.O;
                    }
                    // VN applies when ProvSymbol matched and UN otherwise; the product is written
                    // to both output lines.
                    if (usesAlternateRates)
                    {
                        moving.B = this.DolMultiply(moving.P, VN);
                    }
                    else
                    {
                        moving.B = this.DolMultiply(moving.P, UN);
                    }
                    this.userFederalTax.Line317 = moving.B;
                    this.userTaxResult.D = moving.B;
                    this.EAI(usesAlternateRates);
                }
            }
        }
    }
}
