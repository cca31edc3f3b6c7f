namespace A
{
    using System;
    using System.Data;
    using static ZenleRex.TaxEngine2018.TaxDataRep;

    public abstract partial class LIS : PND
    {
        private void JFI()
        {
            // The row at index P may be of another type or absent; in that case nothing is
            // computed and no field is changed.
            DCK schedule = this.O.TS.UserSchedule7.Rows[this.P] as DCK;
            if (schedule == null)
            {
                return;
            }
            double remaining = 0.0;
            // Current-year amounts count only up to age 71 (or the spouse's age when KMI is set),
            // or when L already holds a value; otherwise both are forced to zero.
            if ((this.BNI() <= 71) || ((this.KMI && (this.LNI() <= 71)) || this.ISI(schedule.L)))
            {
                schedule.S = this.YSI(this.O.TS.RRSP1Details);
                schedule.M = this.YSI(this.O.TS.RRSP2Details);
            }
            else
            {
                schedule.S = 0.0;
                schedule.M = 0.0;
            }
            double pooled = 0.0;
            // Each pooled amount is capped at 6000 on its own, e.g. K = 7500 and D = 2000 give
            // pooled = 8000.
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
            schedule.T = (schedule.N + schedule.S) + schedule.M;
            // A is limited to T first, then W is cut so that A + W never exceeds T; the order
            // matters because W's limit depends on the already capped A.
            if (schedule.A > schedule.T)
            {
                schedule.A = schedule.T;
            }
            schedule.O = schedule.A + schedule.W;
            if (schedule.O > schedule.T)
            {
                schedule.W = this.EMI(schedule.T, schedule.A);
                schedule.O = schedule.A + schedule.W;
            }
            this.II.RI = this.EMI(schedule.AI, schedule.A);
            this.II.FI = this.EMI(schedule.HI, schedule.W);
            // P is the unused room, floored at zero, e.g. T = 10000 and O = 12000 give P = 0.
            remaining = schedule.T - schedule.O;
            schedule.P = (remaining > 0.0) ? remaining : 0.0;
            schedule.ZI = this.EMI(schedule.DI, this.B.N);
            double limit = this.EMI(schedule.P, schedule.L);
            if (limit > schedule.ZI)
            {
                limit = schedule.ZI;
            }
            // When FS is set the B amount is kept as entered, even above the limit.
            if (schedule.B > limit && this.O.FS == false)
            {
                schedule.B = limit;
            }
            schedule.U = schedule.B + schedule.L;
            schedule.Q = (schedule.U < schedule.P) ? schedule.U : schedule.P;
            // If L exceeds the deductible amount Q, L is cleared with YS forced on for the write
            // and then restored, and U and Q are recomputed without it before the message is
            // raised.
            if (schedule.L > schedule.Q)
            {
                bool previous = this.O.YS;
                this.O.YS = true;
                schedule.L = 0.0;
                this.O.YS = previous;
                schedule.U = schedule.B + schedule.L;
                schedule.Q = (schedule.U < schedule.P) ? schedule.U : schedule.P;
                this.O.BK(JZK.N, UZK.S7Line240);
            }
            // Pooled amounts are added after the cap against P, so they are never limited by the
            // unused room; V is floored at zero.
            schedule.Q += pooled;
            this.B.R = schedule.Q;
            schedule.V = (schedule.P - schedule.Q) - pooled;
            if (schedule.V < 0.0)
            {
                schedule.V = 0.0;
            }
            schedule.CI = this.VSI(this.O.TS.UserT4RSP, GMD.N(13813));
            schedule.EI = this.VSI(this.O.TS.UserT4RSP, GMD.N(3833));
        }

        /// <summary>
        /// Plan contribution schedule for the alternate plan; the outputs it writes are reset first
        /// so a branch that skips them leaves zero, not an old value.
        /// </summary>
        protected void UFI(bool electionMade)
        {
            WUM schedule = this.O.TS.FS8Q.Rows[this.P] as WUM;
            this.B.NI = 0.0;
            this.L.KE = 0.0;
            this.Q.S = 0.0;
            this.Q.Q = 0.0;
            // Z is the smaller of K and D; R and later maxima are prorated by N months out of 12,
            // e.g. N = 6 halves them.
            schedule.Z = schedule.K;
            if (schedule.Z > schedule.D)
            {
                schedule.Z = schedule.D;
            }
            schedule.R = this.NMI(WN, schedule.N / 12.0);
            schedule.T = this.EMI(schedule.Z, schedule.R);
            this.PI.IS = schedule.A = this.O.RK(this.O.TS.T4, GMD.N(4797));
            schedule.W = this.NMI(schedule.T, FN);
            schedule.O = this.EMI(schedule.A, schedule.W);
            this.L.SE = schedule.A;
            // Without an election, the recorded amount is lowered to the required maximum W only
            // when M is empty.
            if ((this.L.SE > schedule.W) && (electionMade == false))
            {
                if (this.NSI(schedule.M))
                {
                    this.L.SE = schedule.W;
                }
            }
            if ((this.O.UE == false) && (electionMade == false))
            {
                if (this.NSI(schedule.M))
                {
                    this.Q.Q = schedule.O;
                }
                else
                {
                    this.Q.Q = 0.0;
                }
            }
            else
            {
                this.Q.Q = 0.0;
            }
            // Amounts under 0.02 are treated as zero, so rounding residue is never reported as an
            // overpayment.
            if (this.Q.Q < 0.02)
            {
                this.Q.Q = 0.0;
            }
            this.IMI(GMD.N(5944), GMD.N(15072), this.Q.Q);
            double excluded = this.VSI(this.O.TS.T4, GMD.N(1190));
            schedule.S = this.NMI(this.XNI(GMD.N(15087), GMD.N(13813)) - excluded, schedule.N / 12.0);
            if (schedule.S < 0.0)
            {
                schedule.S = 0.0;
            }
            schedule.M = this.XNI(GMD.N(15096), GMD.N(7905));
            this.PI.NE = schedule.S;
            this.PI.SE = schedule.M;
            // When D is empty the simple path uses pensionable earnings capped at the prorated
            // maximum; otherwise the full worksheet below runs.
            if (this.NSI(schedule.D))
            {
                schedule.P = schedule.S + schedule.M;
                double maximum = this.NMI(ZN, schedule.N / 12.0);
                if (schedule.P > maximum)
                {
                    schedule.P = maximum;
                }
                schedule.B = this.NMI(WN, schedule.N / 12.0);
                schedule.L = this.EMI(schedule.P, schedule.B);
                schedule.U = this.NMI(schedule.L, HN);
                schedule.Q = this.NMI(schedule.U, 0.5);
                this.B.NI = schedule.Q;
                this.L.KE = schedule.Q;
            }
            else
            {
                schedule.V = schedule.S + schedule.M;
                schedule.CI = schedule.A;
                schedule.II = this.EMI(schedule.A, schedule.W);
                schedule.EI = this.EMI(schedule.CI, schedule.II);
                schedule.NI = schedule.KI = this.NMI(schedule.EI, AN);
                schedule.MI = this.EMI(schedule.K, schedule.R);
                schedule.DI = this.EMI(schedule.MI, schedule.KI);
                schedule.ZI = schedule.V;
                if (schedule.ZI > schedule.DI)
                {
                    schedule.ZI = schedule.DI;
                }
                schedule.RI = this.EMI(schedule.R, schedule.D);
                schedule.FI = this.EMI(schedule.V, schedule.MI);
                schedule.TI = this.EMI(schedule.RI, schedule.FI);
                schedule.AI = this.EMI(schedule.ZI, schedule.TI);
                schedule.HI = this.NMI(schedule.AI, HN);
                schedule.WI = this.NMI(schedule.O, 2.0);
                schedule.OI = this.EMI(schedule.HI, schedule.WI);
                // With an election and UE not set, half the excess of WI over HI is recorded as an
                // overpayment and taken off the recorded contribution.
                if ((this.O.UE == false) && electionMade)
                {
                    double overpayment = this.NMI(this.EMI(schedule.WI, schedule.HI), 0.5);
                    this.IMI(GMD.N(5944), GMD.N(15072), overpayment);
                    this.L.SE = this.EMI(this.L.SE, overpayment);
                }
                schedule.PI = this.NMI(schedule.OI, 0.5);
                this.B.NI = schedule.PI;
                this.L.KE = schedule.PI;
            }
        }

        /// <summary>
        /// Total employment-type income less the excluded amount read from the slips; it can be
        /// negative.
        /// </summary>
        private double QFI
        {
            get
            {
                double excluded = this.VSI(this.O.TS.T4, GMD.N(1190));
                return (((((this.II.CI + this.II.AI) + this.II.PI) + this.II.JI) + this.II.QI) + this.II.YI) - excluded;
            }
        }

        public bool VFI
        {
            get
            {
                return this.IK;
            }
        }

        private void GFI()
        {
            HUM schedule = this.O.TS.FS8.Rows[this.P] as HUM;
            WUM quebecSchedule = this.O.TS.FS8Q.Rows[this.P] as WUM;
            // Any nonzero key total clears every column of the row except the one named key
            // column, so the row identity survives the reset.
            if ((schedule.KI > 0.0) || ((schedule.Q > 0.0) || (schedule.CI > 0.0)))
            {
                foreach (DataColumn column in this.O.TS.FS8.Columns)
                {
                    if (column.ColumnName.Equals(GMD.N(7575)) == false)
                    {
                        schedule[column] = 0.0;
                    }
                }
            }
            if ((quebecSchedule.D > 0.0) || ((quebecSchedule.S > 0.0) || (quebecSchedule.M > 0.0)))
            {
                foreach (DataColumn column in this.O.TS.FS8Q.Columns)
                {
                    if (column.ColumnName.Equals(GMD.N(7575)) == false)
                    {
                        quebecSchedule[column] = 0.0;
                    }
                }
            }
        }

        private void XFI()
        {
            LVM form = this.O.TS.RC381.Rows[this.P] as LVM;
            if ((form.D > 0.0) || ((form.Z > 0.0) || ((form.NE > 0.0) || (form.QN > 0.0))))
            {
                foreach (DataColumn column in this.O.TS.RC381.Columns)
                {
                    if (column.ColumnName.Equals(GMD.N(7575)) == false)
                    {
                        form[column] = 0.0;
                    }
                }
            }
        }

        /// <summary>
        /// When IAI is set, only the Quebec-side path runs and the regular schedules are cleared;
        /// otherwise the other form is cleared and the full calculation runs.
        /// </summary>
        protected void YFI()
        {
            if (this.IAI)
            {
                this.IK = true;
                this.KAI(this.YS);
                this.GFI();
            }
            else
            {
                this.IK = false;
                this.XFI();
                HUM schedule = this.O.TS.FS8.Rows[this.P] as HUM;
                WUM quebecSchedule = this.O.TS.FS8Q.Rows[this.P] as WUM;
                bool electionMade = this.LSI;
                // When YE is set, the stored election marker is rewritten only if it disagrees
                // with electionMade, so an unchanged value is never written back.
                if (this.O.YE)
                {
                    bool storedAsZero = this.DZI.CK(this.DZI.TS.UserInfo, GMD.N(724)).Equals(GMD.N(761));
                    if ((electionMade == true) && (storedAsZero == false))
                    {
                        this.DZI.KM(this.DZI.TS.UserInfo, GMD.N(724), GMD.N(761));
                    }
                    else if ((electionMade == false) && (storedAsZero == true))
                    {
                        this.DZI.KM(this.DZI.TS.UserInfo, GMD.N(724), GMD.N(15105));
                    }
                }
                // Any amount in II.CI forces the election on, after the marker has been stored.
                electionMade = this.ISI(this.II.CI) ? true : electionMade;
                this.B.NI = 0.0;
                this.L.KE = 0.0;
                this.Q.S = 0.0;
                this.Q.Q = 0.0;
                double otherEarnings = 0.0;
                double matchedEarnings = 0.0;
                // Slip earnings are accumulated per row into matched or other totals; a row that
                // cannot be read is skipped rather than ending the loop, so one bad row never
                // blocks the remaining slips.
                double slipEarnings = 0.0;
                double electableEarnings = 0.0;
                this.PI.NE = 0.0;
                DataRowCollection rows = this.CMI(GMD.N(1185));
                for (int index = 0; index < rows.Count; index++)
                {
                    DataRow row = null;
                    try
                    {
                        row = rows[index];
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    YXM slip = row as YXM;
                    slipEarnings = 0.0;
                    bool matched = this.USI(row[GMD.N(5541)].ToString()).Equals(GMD.N(1214));
                    // The parallel table is indexed by the same position as the slip rows, so the
                    // bound check keeps a shorter table from throwing; a lookup that fails still
                    // leaves slipEarnings at zero.
                    if (matched && (index < this.O.TS.RL1.Rows.Count))
                    {
                        try
                        {
                            slipEarnings = (this.O.TS.RL1.Rows[index] as GVM).P;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (this.NSI(slipEarnings))
                    {
                        slipEarnings = slip.P;
                    }
                    // Earnings are rebuilt from the two row columns only when no amount was found
                    // yet, the row is not flagged, and the age is from 18 to 70; the rebuilt
                    // amount is capped at ZN.
                    if ((this.NSI(slipEarnings) && !this.TMI(row, GMD.N(6437))) && ((this.BNI() >= 18) && (this.BNI() <= 70)))
                    {
                        slipEarnings = Convert.ToDouble(row[GMD.N(4756)]);
                        slipEarnings += Convert.ToDouble(row[GMD.N(1190)]);
                        if (slipEarnings > ZN)
                        {
                            slipEarnings = ZN;
                        }
                    }
                    // A flagged row always contributes zero, even if an amount was found above.
                    if (this.TMI(row, GMD.N(6437)))
                    {
                        slipEarnings = 0.0;
                    }
                    if (slip != null)
                    {
                        if (slip.GE() == false)
                        {
                            electableEarnings += slip.Z;
                        }
                        if (slip.DK() == false)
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
                bool useQuebecPlan = this.YS;
                int age = this.BNI();
                bool fullYear = this.VRI;
                // Outside ages 18 to 70 the year is never treated as full, so later proration uses
                // the month count instead of 12.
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
                int months = this.YTI(false, useQuebecPlan, out periodFound, out exemption, out quebecMonths, out partialFlag, out alternateMonths);
                schedule.NI = quebecSchedule.N = 12;
                // Month counts are taken from YTI only when it reports months or a period;
                // otherwise both schedules keep 12 months.
                if ((months != 0) || periodFound)
                {
                    if (fullYear == false)
                    {
                        exemption = WN;
                    }
                    // With other earnings present and an election made, an alternate month count
                    // replaces the displayed months while the eligible months stay at the YTI
                    // result.
                    if (this.ISI(otherEarnings) && electionMade)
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
                if (useQuebecPlan)
                {
                    quebecSchedule.K = this.NMI(ZN, quebecSchedule.N / 12.0);
                }
                else
                {
                    schedule.MI = this.NMI(ZN, schedule.NI / 12.0);
                }
                double maximumContribution = 0.0;
                double quebecMaximum = 0.0;
                this.SAI(age, schedule.NI, quebecSchedule.N, out maximumContribution, out quebecMaximum);
                schedule.KI = maximumContribution;
                quebecSchedule.D = quebecMaximum;
                // Both earnings totals are capped at ZN after the loop, not per slip, so the cap
                // applies to the sum.
                if (matchedEarnings > ZN)
                {
                    matchedEarnings = ZN;
                }
                if (otherEarnings > ZN)
                {
                    otherEarnings = ZN;
                }
                if (useQuebecPlan)
                {
                    this.UFI(electionMade);
                }
                else
                {
                    QJM election = this.O.TS.CPT20.Rows[this.P] as QJM;
                    schedule.Q = election.B;
                    schedule.DI = schedule.MI;
                    if (schedule.DI > schedule.KI)
                    {
                        schedule.DI = schedule.KI;
                    }
                    schedule.ZI = this.NMI(exemption, schedule.NI / 12.0);
                    schedule.RI = this.EMI(schedule.DI, schedule.ZI);
                    this.PI.ES = schedule.FI = this.O.RK(this.O.TS.T4, GMD.N(3894));
                    // With no recorded amount but JI above 1 and an election, 0.01 is stored so
                    // the value is not read as empty.
                    if (this.NSI(this.PI.ES) && ((this.PI.JI > 1.0) && electionMade))
                    {
                        this.PI.ES = 0.01;
                    }
                    schedule.TI = this.NMI(schedule.RI, RN);
                    schedule.AI = this.EMI(schedule.FI, schedule.TI);
                    this.L.SE = schedule.FI;
                    if ((this.L.SE > schedule.TI) && !electionMade)
                    {
                        if (this.NSI(schedule.Q) && this.NSI(schedule.CI))
                        {
                            this.L.SE = schedule.TI;
                        }
                    }
                    // Excess contributions are refunded only without an election, or with zero
                    // months; with zero months the recorded contribution is also dropped.
                    if ((this.O.UE == false) && ((electionMade == false) || (schedule.NI == 0)))
                    {
                        if (this.NSI(schedule.Q) && this.NSI(schedule.CI))
                        {
                            this.Q.Q = schedule.AI;
                            if (schedule.NI == 0)
                            {
                                this.L.SE = 0.0;
                            }
                        }
                        else
                        {
                            this.Q.Q = 0.0;
                        }
                    }
                    else
                    {
                        this.Q.Q = 0.0;
                    }
                    if (this.Q.Q < 0.02)
                    {
                        this.Q.Q = 0.0;
                    }
                    double pensionableEarnings = ((((this.II.CI + this.II.AI) + this.II.PI) + this.II.JI) + this.II.QI) + this.II.YI;
                    double excludedEarnings = 0.0;
                    DataTable t4Table = this.O.TS.T4;
                    if (t4Table != null)
                    {
                        for (int i = 0; i < t4Table.Rows.Count; i++)
                        {
                            try
                            {
                                YXM t4Slip = t4Table.Rows[i] as YXM;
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
                    // Pensionable earnings are reduced by the excluded amounts; if anything was
                    // excluded, NE keeps the result but never less than 1 when it comes out empty.
                    pensionableEarnings -= excludedEarnings;
                    if (this.ISI(excludedEarnings))
                    {
                        if (pensionableEarnings > 1.0)
                        {
                            this.PI.NE = pensionableEarnings;
                        }
                        else if (this.NSI(pensionableEarnings))
                        {
                            this.PI.NE = 1.0;
                        }
                    }
                    this.PI.SE = 0.0;
                    this.PI.ME = 0.0;
                    // When KI is empty the short form applies and the election worksheet fields
                    // are cleared; otherwise the election worksheet runs and the short form fields
                    // are cleared.
                    if (this.NSI(schedule.KI))
                    {
                        schedule.UI = 0.0;
                        // Proration uses 12 months for a full year without a partial flag, else
                        // the schedule months; e.g. 6 months gives half of the earnings.
                        schedule.HI = this.NMI(pensionableEarnings, (fullYear && !partialFlag ? 12.0 : schedule.NI) / 12.0);
                        this.PI.SE = schedule.Q;
                        schedule.WI = schedule.HI + schedule.Q;
                        double maximumEarnings = this.NMI(ZN, (fullYear && !partialFlag ? 12.0 : schedule.NI) / 12.0);
                        if (schedule.WI > maximumEarnings)
                        {
                            schedule.WI = maximumEarnings;
                        }
                        schedule.OI = this.NMI(exemption, (fullYear && !partialFlag ? 12.0 : schedule.NI) / 12.0);
                        schedule.PI = this.EMI(schedule.WI, schedule.OI);
                        // The 0.099 rate applies to earnings above the prorated exemption, and
                        // half of the result becomes the deduction, e.g. 10000 gives 990 and 495.
                        schedule.BI = this.NMI(schedule.PI, 0.099);
                        schedule.JI = this.NMI(schedule.BI, 0.5);
                        this.Q.S = schedule.BI;
                        this.B.NI = schedule.JI;
                        this.L.KE = schedule.JI;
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
                    else if (electionMade || (!this.NSI(schedule.Q) || !this.NSI(schedule.CI)))
                    {
                        schedule.UI = this.NMI(pensionableEarnings, (fullYear && !partialFlag ? 12.0 : eligibleMonths) / 12.0);
                        this.PI.SE = schedule.Q;
                        // The election amount is computed only when KE equals 5; any other value
                        // clears the election form through ITI.
                        if (this.PI.KE == 5)
                        {
                            this.PI.ME = schedule.CI = this.ETI(electableEarnings, schedule.NI, fullYear);
                        }
                        else
                        {
                            this.PI.ME = schedule.CI = 0.0;
                            this.ITI();
                        }
                        schedule.QI = schedule.UI + schedule.Q;
                        schedule.QI += schedule.CI;
                        schedule.VI = schedule.FI;
                        schedule.GI = this.EMI(schedule.VI, schedule.TI);
                        schedule.XI = this.EMI(schedule.VI, schedule.GI);
                        schedule.YI = this.NMI(schedule.XI, TN);
                        schedule.CE = this.EMI(schedule.MI, schedule.ZI);
                        schedule.IE = this.EMI(schedule.CE, schedule.YI);
                        schedule.EE = schedule.QI;
                        if (schedule.EE > schedule.IE)
                        {
                            schedule.EE = schedule.IE;
                        }
                        schedule.NE = this.EMI(schedule.ZI, schedule.KI);
                        schedule.SE = this.EMI(schedule.QI, schedule.CE);
                        schedule.ME = this.EMI(schedule.NE, schedule.SE);
                        schedule.KE = this.EMI(schedule.EE, schedule.ME);
                        schedule.DE = this.NMI(schedule.KE, 0.099);
                        schedule.ZE = this.NMI(schedule.GI, 2.0);
                        schedule.RE = this.EMI(schedule.DE, schedule.ZE);
                        // A refund under an election is half the excess of ZE over DE and is taken
                        // off the recorded contribution when positive.
                        if ((this.O.UE == false) && ((electionMade && (schedule.NI != 0)) && (this.NSI(schedule.Q) && this.NSI(schedule.CI))))
                        {
                            this.Q.Q = this.NMI(this.EMI(schedule.ZE, schedule.DE), 0.5);
                            if (this.Q.Q > 0.0)
                            {
                                this.L.SE = this.EMI(this.L.SE, this.Q.Q);
                            }
                        }
                        else
                        {
                            this.Q.Q = 0.0;
                        }
                        schedule.FE = this.NMI(schedule.RE, 0.5);
                        this.Q.S = schedule.RE;
                        this.B.NI = schedule.FE;
                        this.L.KE = schedule.FE;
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
        /// True when FZI is below B.NE, or equal to it and E exceeds JI.
        /// </summary>
        protected bool CTI
        {
            get
            {
                if (this.FZI < this.B.NE)
                {
                    return true;
                }
                return (((this.FZI == this.B.NE) && (this.CI.E > this.CI.JI)) ? true : false);
            }
        }

        private void ITI()
        {
            QJM election = this.O.TS.CPT20.Rows[this.P] as QJM;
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
        /// Fills the election form and returns its final amount L; the earnings total is capped at
        /// ZN before proration by months out of 12, or by 12 when fullYear is set.
        /// </summary>
        private double ETI(double earnings, int months, bool fullYear)
        {
            QJM election = this.O.TS.CPT20.Rows[this.P] as QJM;
            HUM schedule = this.O.TS.FS8.Rows[this.P] as HUM;
            LVM form = this.O.TS.RC381.Rows[this.P] as LVM;
            election.NI = earnings;
            election.AI = this.VSI(this.O.TS.T4, GMD.N(3894));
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
            election.D = this.NMI(election.D, (fullYear ? 12.0 : ((double) months)) / 12.0);
            // The source of Z depends on IK, and Z is never allowed above N.
            if (this.IK)
            {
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
            election.R = this.EMI(election.D, election.Z);
            election.W = election.OI;
            // Multiplying by 1/RN and 1/FN turns the recorded amounts back into earnings at those
            // rates.
            election.T = this.NMI(election.W, (1.0 / RN));
            election.O = this.VSI(this.O.TS.T4, GMD.N(4797));
            election.A = this.NMI(election.O, (1.0 / FN));
            election.P = this.EMI(election.R, election.T + election.A);
            election.L = this.EMI(election.P, election.B);
            return election.L;
        }

        private void NTI()
        {
            ZCK schedule9 = this.O.TS.UserSchedule9.Rows[this.P] as ZCK;
            if (schedule9 != null)
            {
                // A negative II.MI is added back to the limit, which is then floored at zero.
                double taxLimit = this.B.NE;
                if (this.II.MI < 0.0)
                {
                    taxLimit -= this.II.MI;
                }
                if (taxLimit < 0.0)
                {
                    taxLimit = 0.0;
                }
                if (this.YS == false)
                {
                    schedule9.AE = 0.0;
                }
                schedule9.S = (this.VSI(this.O.TS.T4, GMD.N(15112)) + this.VSI(this.O.TS.UserT4A, GMD.N(15112))) + this.VSI(this.O.TS.T5013, GMD.N(15125));
                double available = this.YSI(this.O.TS.S9Details);
                schedule9.M = available;
                available = (((schedule9.S + available) + this.XNI(this.O.TS.UserSchedule9, GMD.N(15140))) + this.XNI(this.O.TS.UserSchedule9, GMD.N(15153)));
                // FE and then TE are each capped at what remains, unless FS is set.
                if (schedule9.FE > available)
                {
                    if (this.O.FS == false)
                    {
                        schedule9.FE = available;
                    }
                }
                available = this.EMI(available, schedule9.FE);
                if (schedule9.TE > available)
                {
                    if (this.O.FS == false)
                    {
                        schedule9.TE = available;
                    }
                }
                schedule9.RE = this.EMI(available, schedule9.TE + schedule9.AE);
                schedule9.N = schedule9.RE;
                if (this.O.YE)
                {
                    this.DZI.KM(this.DZI.TS.UserSchedule9, GMD.N(15140), schedule9.FE);
                }
                schedule9.V = schedule9.U = schedule9.Q = 0.0;
                schedule9.B = ((schedule9.N + schedule9.Z) + schedule9.R) + schedule9.T;
                // Without BE only 75% of the limit applies; above it, a quarter of A + W is added,
                // but never more than the full limit or B.
                if (this.O.BE)
                {
                    schedule9.L = taxLimit;
                }
                else
                {
                    schedule9.L = this.NMI(taxLimit, 0.75);
                }
                if (schedule9.B < schedule9.L)
                {
                    schedule9.CI = schedule9.B;
                }
                else
                {
                    schedule9.U = schedule9.A + schedule9.W;
                    schedule9.Q = this.NMI(schedule9.U, 0.25);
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
                // The first 200 of the total is kept apart and credited at 0.15; the rest is split
                // between the 0.33 and 0.29 rates by the income above VI, e.g. QI = 210842 gives
                // GI = 5000.
                schedule9.WI = (schedule9.HI < 200.0) ? schedule9.HI : 200.0;
                schedule9.PI = schedule9.OI = schedule9.HI - schedule9.WI;
                schedule9.BI = this.EMI(schedule9.PI, schedule9.FI);
                schedule9.JI = schedule9.WI;
                if (schedule9.JI > schedule9.FI)
                {
                    schedule9.JI = schedule9.FI;
                }
                schedule9.UI = schedule9.BI + schedule9.JI;
                schedule9.QI = this.V.AI;
                schedule9.VI = 205842.0;
                schedule9.GI = this.EMI(schedule9.QI, schedule9.VI);
                schedule9.XI = schedule9.UI;
                if (schedule9.XI > schedule9.GI)
                {
                    schedule9.XI = schedule9.GI;
                }
                if (schedule9.XI > 0.0)
                {
                    schedule9.CE = this.EMI(schedule9.OI, schedule9.XI);
                }
                else
                {
                    schedule9.CE = schedule9.OI;
                }
                schedule9.EE = schedule9.WI;
                schedule9.YI = this.NMI(schedule9.XI, 0.33);
                schedule9.IE = this.NMI(schedule9.CE, 0.29);
                schedule9.NE = this.NMI(schedule9.EE, 0.15);
                schedule9.SE = (schedule9.YI + schedule9.IE) + schedule9.NE;
                this.IMI(GMD.N(3257), GMD.N(15172), schedule9.SE);
            }
        }

        /// <summary>
        /// Clears this schedule and its linked outputs; nothing here computes values.
        /// </summary>
        private void STI()
        {
            KUM schedule10 = this.O.TS.FS10.Rows[this.P] as KUM;
            if (schedule10 != null)
            {
                this.PI.TN = 0;
                this.L.PS = 0.0;
                this.L.BS = 0.0;
                schedule10.N = 0.0;
                schedule10.Z = 0.0;
                schedule10.R = 0.0;
                schedule10.EI = 0.0;
                this.L.LS = 0.0;
            }
        }

        private void MTI()
        {
            RUM moving = this.O.TS.FS13.Rows[this.P] as RUM;
            HCK declaration = this.O.TS.UserT2204.Rows[this.P] as HCK;
            this.PI.BE = 0.0;
            // The alternate rates and income threshold are chosen by whether IX equals the
            // compared marker.
            bool usesAlternateRates = this.IX.Equals(GMD.N(1214));
            // When the row is not flagged, all moving outputs are cleared but EAI still runs so
            // dependent values are refreshed.
            if (this.TMI(moving, GMD.N(5490)) == false)
            {
                moving.K = 0.0;
                moving.R = 0.0;
                moving.O = 0.0;
                moving.P = 0.0;
                moving.B = 0.0;
                this.L.ZE = 0.0;
                this.Q.D = 0.0;
                moving.Z = moving.D = this.PI.BE = 0.0;
                this.EAI(usesAlternateRates);
            }
            else
            {
                moving.T = PN;
                double income = 0.0;
                income += this.II.CI;
                income += this.II.AI;
                income += this.II.PI;
                income += this.II.JI;
                income += this.II.QI;
                income += this.II.YI;
                moving.S = income;
                moving.K = this.EMI(moving.S, moving.M);
                moving.R = (moving.K + moving.D) + moving.Z;
                this.PI.BE = moving.Z;
                income = usesAlternateRates ? GN : QN;
                // Income on the declaration above the selected threshold makes the deduction zero.
                if (declaration.NI > income)
                {
                    moving.P = 0.0;
                    moving.B = 0.0;
                    this.L.ZE = 0.0;
                    this.Q.D = 0.0;
                    this.EAI(usesAlternateRates);
                }
                else
                {
                    // W is capped at PN, and the deductible amount P is the lesser of R and PN
                    // less W.
                    moving.W = this.Q.II + moving.A;
                    if (moving.W > PN)
                    {
                        moving.W = PN;
                    }
                    moving.O = this.EMI(moving.T, moving.W);
                    moving.P = moving.R;
                    if (moving.P > moving.O)
                    {
                        moving.P = moving.O;
                    }
                    if (usesAlternateRates)
                    {
                        moving.B = this.NMI(moving.P, VN);
                    }
                    else
                    {
                        moving.B = this.NMI(moving.P, UN);
                    }
                    this.L.ZE = moving.B;
                    this.Q.D = moving.B;
                    this.EAI(usesAlternateRates);
                }
            }
        }
    }
}
